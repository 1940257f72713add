using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Dravodor.ObslugaKSeF.UserControls
{
	/// <summary>
	/// Podgląd danych pliku jako tekstu: XML z wcięciami, z opcjonalnym przyciskiem sprawdzenia poprawności XML.
	/// </summary>
	internal class CtlPodgladDanych : UserControl
	{
		private readonly Label lblPlik;
		private readonly Button btnSprawdzXml;
		private readonly TextBox txtDane;
		private readonly Panel pnlGora;
		private byte[] _dane;

		public CtlPodgladDanych()
		{
			lblPlik = new Label { AutoSize = true, Location = new Point(3, 8), Name = "lblPlik" };
			btnSprawdzXml = new Button { Text = "Sprawdź XML", Dock = DockStyle.Right, Width = 110, Name = "btnSprawdzXml" };
			btnSprawdzXml.Click += (o, e) => MessageBox.Show(this, SprawdzXml(), "Sprawdzenie XML");
			pnlGora = new Panel { Dock = DockStyle.Top, Height = 28, Name = "pnlGora" };
			pnlGora.Controls.Add(lblPlik);
			pnlGora.Controls.Add(btnSprawdzXml);
			txtDane = new TextBox
			{
				Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both,
				WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 9F), Name = "txtDane"
			};
			Controls.Add(txtDane);
			Controls.Add(pnlGora);
		}

		public bool ACzyWyswietlacPrzyciskSprawdzaniaXml
		{
			get => btnSprawdzXml.Visible;
			set => btnSprawdzXml.Visible = value;
		}

		public string Tekst => txtDane.Text;

		/// <summary>
		/// Wyświetla dane pliku.
		/// </summary>
		/// <param name="dane">Treść pliku.</param>
		/// <param name="nazwaPliku">Nazwa pokazywana nad treścią.</param>
		/// <param name="czyFormatowacXml">XML pokazywany z wcięciami (gdy dane nie są poprawnym XML - jak są).</param>
		/// <param name="czyPokazacNazwePliku">Czy pokazać nazwę pliku.</param>
		/// <param name="czyPokazacRozmiar">Czy dopisać do nazwy rozmiar w bajtach.</param>
		/// <param name="czyTylkoDoOdczytu">Czy treść jest tylko do odczytu.</param>
		/// <param name="czyZawijacWiersze">Czy zawijać długie wiersze.</param>
		public void WyswietlDane(byte[] dane, string nazwaPliku, bool czyFormatowacXml, bool czyPokazacNazwePliku,
			bool czyPokazacRozmiar, bool czyTylkoDoOdczytu, bool czyZawijacWiersze)
		{
			_dane = dane ?? new byte[0];
			lblPlik.Visible = czyPokazacNazwePliku;
			lblPlik.Text = nazwaPliku + (czyPokazacRozmiar ? $" ({_dane.Length} B)" : "");
			txtDane.ReadOnly = czyTylkoDoOdczytu;
			txtDane.WordWrap = czyZawijacWiersze;
			string tekst = Encoding.UTF8.GetString(_dane).TrimStart('\uFEFF');
			if (czyFormatowacXml)
			{
				try
				{
					var dok = new XmlDocument();
					dok.LoadXml(tekst);
					var sb = new StringBuilder();
					using (var xw = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
					{
						dok.Save(xw);
					}
					tekst = sb.ToString();
				}
				catch (XmlException)
				{
					// Not XML: the data is shown as plain text.
				}
			}
			txtDane.Text = tekst.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
		}

		private string SprawdzXml()
		{
			try
			{
				using (var xr = XmlReader.Create(new MemoryStream(_dane ?? new byte[0])))
				{
					while (xr.Read()) { }
				}
				return "XML jest poprawny składniowo.";
			}
			catch (XmlException ex)
			{
				return $"Błąd XML: {ex.Message}";
			}
		}
	}
}
