using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Linq;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using Dravodor.eArchiwum.ObslugaEArchiwum.Controls;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe.WlasciwosciOkna
{
	/// <summary>
	/// Klasa implementuje obsługę zapisywania właściwości otwartych okien aplikacji. Utworzona by nie zaśmiecać kodu okien instrukcjami, które wykorzystywane są
	/// przez wiele okien. Właściwości okna przechowywane są w bazie danych w postaci XML.
	/// </summary>
	public class WlasciwosciOknaObsluga : IDisposable
	{
		/// <summary>
		/// Parametr wskazujący na formatkę.
		/// </summary>
		private Form formatka;

		/// <summary>
		/// Konstruktor obsługi, gdzie przekazywana jest formatka, która ma być obsługiwana.
		/// </summary>
		/// <param name="form">Formatka wywołująca tą obsługę.</param>
		public WlasciwosciOknaObsluga(Form form)
		{
			// Handlers are attached only when both a form and a logged-in user exist, because the
			// database lookups key on the user's id; with a null user nothing is ever restored or
			// saved.
			formatka = form;
			if (formatka != null && eA.Konfig.Uzytkownik != null)
			{
				formatka.Load += OnLoad;
				formatka.Shown += formatka_Shown;
				formatka.FormClosed += OnFormClosed;
			}
		}

		/// <summary>
		/// obsluga zdarzenia shown
		/// </summary>
		private void formatka_Shown(object sender, EventArgs e)
		{
			// The cast assumes the handled form derives from WzorObslugaComForm; any other form
			// type makes this throw an invalid cast.
			if (!((WzorObslugaComForm)formatka).ZapisujUstawieniaOkna)
			{
				return;
			}
			try
			{
				// Restoring runs on Shown rather than Load, so saved sizes and splitter distances
				// land on a form whose layout has already been performed.
				string WlasciwosciOkna = OdczytajWlasciwosciOknaZBazy();
				if (WlasciwosciOkna != null)
				{
					OdczytajWlasciwosciOkna(WlasciwosciOkna);
				}
			}
			catch (Exception ex)
			{
				// A corrupt or outdated saved layout is reported but never stops the window from
				// opening.
				ex.ExtObsluzWyjatek("Błąd podczas odczytu ustawień okna.");
			}

		}


		#region IDisposable Members

		/// <summary>
		/// Procedura realizuje zwolnienie wykorzystywanej formatki.
		/// </summary>
		public void Dispose()
		{
			// Disposing this helper also disposes the form it manages.
			formatka.Dispose();
		}

		#endregion

		/// <summary>
		/// Procedura odczytuje właściwości okna, które aktualnie zostały zapisane do bazy danych dla bieżącego użytkownika.
		/// </summary>
		private string OdczytajWlasciwosciOknaZBazy()
		{
			using (var ctx = eA.UtworzDBContext())
			{
				string xml = DM_Ogolne.DBZwrocWartoscString(ctx,
						"WLASCIWOSCI_OKIEN_COM", "WLASCIWOSCI",
						"NAZWA_OKNA=@NAZWA_OKNA AND ID_UZYTK=@ID_UZYTK",
						new System.Data.SqlClient.SqlParameter("@NAZWA_OKNA", formatka.Name),
						new System.Data.SqlClient.SqlParameter("@ID_UZYTK", eA.Konfig.Uzytkownik.IdUzytk)
						);
				// The database value is returned unchanged; null means no row exists for this
				// window name and user.
				if (xml != null)
				{
					return xml;
				}
				return null;
			}
		}
		/// <summary>Wyczysc wlasciwosci okna zapisane jesli w bazie danych</summary>
		public void WyczyscWlasciwosciOknaWBazie()
		{
			using (var ctx = eA.UtworzDBContext())
			{
				ctx.Open();
				var nazwaOkna = formatka.Name;
				// The existence check runs on the open connection before the transaction starts,
				// so it is not part of the transaction.
				bool CzyIstnieja = CzyWlasciwosciOknaSaWBazie(ctx);

				using (var tx = ctx.BeginTransaction())
				{
					if (CzyIstnieja)
					{
						// The row is kept and only its XML is set to null; nothing is inserted
						// when no row exists.
						DM_Okno.WlasciwosciOknaZmien(tx, nazwaOkna, null);
					}
					tx.Commit();
				}
			}
		}
		/// <summary>
		/// Procedura służy do zapisania właściwości obsługiwanej formatki, w formie xml, do bazy danych.
		/// </summary>
		private void ZapiszWlasciwosciOknaWBazie(string xml)
		{
			using (var ctx = eA.UtworzDBContext())
			{
				ctx.Open();
				var nazwaOkna = formatka.Name;
				// Chooses between update and insert so that each window name and user pair keeps
				// at most one row.
				bool CzyIstnieja = CzyWlasciwosciOknaSaWBazie(ctx);

				using (var tx = ctx.BeginTransaction())
				{
					if (CzyIstnieja)
					{
						DM_Okno.WlasciwosciOknaZmien(tx, nazwaOkna, xml);
					}
					else
					{
						DM_Okno.WlasciwosciOknaDodaj(tx, nazwaOkna, xml);
					}
					tx.Commit();
				}
			}
		}

		/// <summary>
		/// Sprawdza, czy właściwości obsługiwanego okna są zapisane do bazy danych.
		/// </summary>
		private bool CzyWlasciwosciOknaSaWBazie(System.Data.SqlClient.SqlConnection ctx)
		{
			string nazwaOkna = DM_Ogolne.DBZwrocWartoscString(ctx,
						"WLASCIWOSCI_OKIEN_COM", "NAZWA_OKNA",
						"NAZWA_OKNA=@NAZWA_OKNA AND ID_UZYTK=@ID_UZYTK",
						new System.Data.SqlClient.SqlParameter("@NAZWA_OKNA", formatka.Name),
						new System.Data.SqlClient.SqlParameter("@ID_UZYTK", eA.Konfig.Uzytkownik.IdUzytk)
					);
			// A row whose NAZWA_OKNA is blank is treated as missing, which leads to an insert of a
			// second row.
			return !nazwaOkna.ExtIsNullOrWhitespace();
		}

		/// <summary>
		/// implementacja funkcji do odczytania właściwości okna z XML-a i ustawienia ich na formatce
		/// </summary>
		/// <param name="xml">Właściwości okna w postaci XML.</param>
		public void OdczytajWlasciwosciOkna(string xml)
		{
			// A null or blank value from the database leaves the form's designer layout unchanged.
			if (string.IsNullOrWhiteSpace(xml))
			{
				return;
			}

			// deserializacja z XML-a
			UstawieniaOkienComSerialize ustOkna = new UstawieniaOkienComSerialize();
			XmlSerializer serializer = new XmlSerializer(typeof(UstawieniaOkienComSerialize));
			using (StringReader reader = new StringReader(xml))
			{
				ustOkna = (UstawieniaOkienComSerialize)serializer.Deserialize(reader);
			}


			// najpierw ustawienie statu okna i rozmiaru

			formatka.WindowState = (FormWindowState)ustOkna.StanOkna;


			// A maximized window keeps its own bounds; the stored position and size apply only to
			// the normal state.
			if (formatka.WindowState != FormWindowState.Maximized)
			{
				// ustawianie pozycji okna i rozmiaru okna
				int x = ustOkna.Polozenie.X;
				int y = ustOkna.Polozenie.Y;
				int width = ustOkna.Rozmiar.Width;
				int height = ustOkna.Rozmiar.Height;

				// korekta okna na wszelki wypadek - pozycja na ekranie, jesli uzytkownik zmienil rozdzielczosc monitora na mniejsza itp.
				Rectangle rect = Screen.GetBounds(new Point(x, y));
				// GetBounds returns the screen nearest the point, so a window saved on a monitor
				// that is gone or has a lower resolution is moved to that screen's top-left
				// corner.
				if (x > rect.X + rect.Width || y > rect.Y + rect.Height)
				{
					x = rect.X;
					y = rect.Y;
				}
				if (x < rect.X || y < rect.Y)
				{
					x = rect.X;
					y = rect.Y;
				}

				// Width and Height are set again after DesktopBounds; only the position is
				// corrected, so an oversized saved size is kept.
				formatka.DesktopBounds = new Rectangle(x,y,width,height);
                formatka.Width =width;
                formatka.Height = height;


            }

			foreach (var kontrolkaDGV in ustOkna.Kontrolki.KontrolkiDataGridView)
			{
				// Controls are found by name at any depth; renaming a control in the designer
				// drops its saved settings without an error.
				DataGridView dg = formatka.Controls.Find(kontrolkaDGV.Nazwa, true).FirstOrDefault() as DataGridView;
				List<UstawieniaOkienComSerialize.Kolumna> kolumnaOkna = kontrolkaDGV.Kolumny;
				if (dg != null)
				{
					foreach (DataGridViewColumn gridKolumna in dg.Columns)
					{
						// Hidden columns are skipped, matching the save side, which stores only
						// visible columns.
						if (gridKolumna.Visible)
						{
							UstawieniaOkienComSerialize.Kolumna kolumna = kolumnaOkna.FirstOrDefault(n => n.NazwaKolumny == gridKolumna.Name);
							if (kolumna != null)
							{
								try
								{
									// The saved index is capped at the current column count minus
									// one, so a grid that lost columns still accepts it; for
									// example, index 7 with 5 columns becomes 4.
									gridKolumna.DisplayIndex = Math.Min(kolumna.DisplayIndex, dg.Columns.Count - 1);
								}
								catch (Exception ex)
								{
									ex.ExtObsluzWyjatek();
								}
								gridKolumna.Width = kolumna.Width;
							}
						}
					}
				}
			}

			// Columns are matched by their saved position Index rather than by name, so saved
			// settings assume the same column count and order as when they were saved.
			foreach (var listViewZHeaders in ustOkna.Kontrolki.KontrolkiTreeViewColumns)
			{
				TreeViewColumns lvzh = formatka.Controls.Find(listViewZHeaders.Nazwa, true).FirstOrDefault() as TreeViewColumns;

				List<UstawieniaOkienComSerialize.Kolumna> kolumnaOkna = listViewZHeaders.Kolumny;
				if (lvzh != null)
				{
					foreach (UstawieniaOkienComSerialize.Kolumna kolumna in kolumnaOkna)
					{
						lvzh.Columns[kolumna.Index].Text = kolumna.Tekst;
						lvzh.Columns[kolumna.Index].DisplayIndex = kolumna.DisplayIndex;
						lvzh.Columns[kolumna.Index].Width = kolumna.Width;
					}
				}
			}

			foreach (var splitContainers in ustOkna.Kontrolki.KontrolkiSplitContainer)
			{
				SplitContainer spc = formatka.Controls.Find(splitContainers.Nazwa, true).FirstOrDefault() as SplitContainer;
				if (spc != null)
				{
					// A saved width of 0 would cause a division by zero, so the distance is used
					// as stored.
					if (splitContainers.Width == 0)
					{
						spc.SplitterDistance = splitContainers.SplitterDistance;
					}
					else
					{
						// The distance is scaled by the width ratio, e.g. 300 saved at width 1000
						// becomes 240 at width 800.
						spc.SplitterDistance = (splitContainers.SplitterDistance * spc.Width) / splitContainers.Width;
					}
				}
			}
		}

		/// <summary>
		/// procedura do obsługi zdarzenia Load
		/// </summary>
		private void OnLoad(object sender, EventArgs e)
		{
		}

		private void DodajSplitter(SplitContainer spc, UstawieniaOkienComSerialize Okno)
		{
			UstawieniaOkienComSerialize.KontrolkaSplitContainer Splittery = new UstawieniaOkienComSerialize.KontrolkaSplitContainer();
			Splittery.Nazwa = spc.Name;
			Splittery.SplitterDistance = spc.SplitterDistance;
			// The container width is stored so the distance can be rescaled when the window opens
			// at a different width.
			Splittery.Width = spc.Width;
			(Okno.Kontrolki.KontrolkiSplitContainer).Add(Splittery);
		}

		private void DodajDataGridView(DataGridView dgv, UstawieniaOkienComSerialize Okno)
		{
			UstawieniaOkienComSerialize.KontrolkaDataGridView kontrolkadgv = new UstawieniaOkienComSerialize.KontrolkaDataGridView();
			kontrolkadgv.Nazwa = dgv.Name;

			foreach (DataGridViewColumn column in dgv.Columns)
			{
				if (column.Visible)
				{
					UstawieniaOkienComSerialize.Kolumna kolumna = new UstawieniaOkienComSerialize.Kolumna();
					kolumna.NazwaKolumny = column.Name;
					kolumna.Tekst = column.HeaderText;
					kolumna.Width = column.Width;
					kolumna.DisplayIndex = column.DisplayIndex;
					kolumna.Index = column.Index;
					(kontrolkadgv.Kolumny).Add(kolumna);
				}
			}
			Okno.Kontrolki.KontrolkiDataGridView.Add(kontrolkadgv);
		}

		private void DodajTreeViewColumns(TreeViewColumns tvc, UstawieniaOkienComSerialize Okno)
		{
			UstawieniaOkienComSerialize.KontrolkaTreeViewColumns kontrolkalvzh = new UstawieniaOkienComSerialize.KontrolkaTreeViewColumns();
			kontrolkalvzh.Nazwa = tvc.Name;

			foreach (ColumnHeader column in tvc.Columns)
			{
				UstawieniaOkienComSerialize.Kolumna kolumna = new UstawieniaOkienComSerialize.Kolumna();
				kolumna.NazwaKolumny = column.Name;
				kolumna.Tekst = column.Text;
				kolumna.Width = column.Width;
				kolumna.DisplayIndex = column.DisplayIndex;
				kolumna.Index = column.Index;
				(kontrolkalvzh.Kolumny).Add(kolumna);
			}
			Okno.Kontrolki.KontrolkiTreeViewColumns.Add(kontrolkalvzh);
		}

		/// <summary>
		/// Procedura do pobierania kolejnych kontrolek formatki wraz z kontrolkami w nich zagnieżdżonymi.
		/// </summary>
		/// <param name="root">Kontrolka, od której zaczyna się przeglądanie.</param>
		/// <returns>Wszystkie kontrolki z hierarchii.</returns>
		private IEnumerable<Control> GetControlHierarchy(Control root)
		{
			// Walks breadth-first, so outer controls are visited before the controls nested in
			// them.
			var queue = new Queue<Control>();

			queue.Enqueue(root);
			do
			{
				Control control = queue.Dequeue();
				yield return control;

				foreach (var child in control.Controls.OfType<Control>())
					queue.Enqueue(child);
			} while (queue.Count > 0);
		}
		/// <summary>
		/// Procedura przechowuje właściwości wszystkich, potencjalnie wstępnie postawionych na formatce, kontrolek i wrzuca to do bazy. Znika cała
		/// zapisana dotychczas hierarchia lub odnośnie do formatki, ustawiana nowa.
		/// </summary>
		private void ZapiszWlasciwosciOkna()
		{
			if (!((WzorObslugaComForm)formatka).ZapisujUstawieniaOkna)
			{
				return;
			}
			// Minimized windows are not saved, so their bounds never replace the last normal
			// layout.
			if (formatka.WindowState == FormWindowState.Minimized)
			{
				return;
			}
			UstawieniaOkienComSerialize Okno = new UstawieniaOkienComSerialize();
			Okno.Nazwa = formatka.Name;
			Okno.StanOkna = (int)formatka.WindowState;
			Okno.Polozenie.X = formatka.DesktopBounds.X;
			Okno.Polozenie.Y = formatka.DesktopBounds.Y;
			Okno.Rozmiar.Width = formatka.DesktopBounds.Width;
			Okno.Rozmiar.Height = formatka.DesktopBounds.Height;

			// The hierarchy is fully materialized before the switch walks it.
			foreach (Control control in GetControlHierarchy(formatka).ToList<Control>())
			{
				switch (control)
				{
					case SplitContainer _:
						DodajSplitter(control as SplitContainer, Okno);
						break;
					case DataGridView _:
						DodajDataGridView(control as DataGridView, Okno);
						break;
					// Each control matches the first case that fits it; a control that is both a
					// DataGridView and a TreeViewColumns is stored only as a DataGridView.
					case TreeViewColumns _:
						DodajTreeViewColumns(control as TreeViewColumns, Okno);
						break;
				}
			}

			// serializacja do XML-a
			XmlSerializer serializer = new XmlSerializer(typeof(UstawieniaOkienComSerialize));
			string xml = null;
			using (StringWriter writer = new StringWriter())
			{
				serializer.Serialize(writer, Okno);
				xml = writer.ToString();
			}
			ZapiszWlasciwosciOknaWBazie(xml);
		}

		/// <summary>
		/// Procedura realizuje wszystko przy zamykaniu okna - zapis jego parametrów do bazy danych tak, by sie na kolejnym starcie otworzyła identycznie
		/// </summary>
		private void OnFormClosed(object sender, FormClosedEventArgs e)
		{
			// The handler is detached first so this form saves its settings only once.
			formatka.FormClosed -= OnFormClosed;
			ZapiszWlasciwosciOkna();
		}
	}
}
