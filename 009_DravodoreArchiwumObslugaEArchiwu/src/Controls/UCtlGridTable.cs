using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Dravodor.Tools;
using Dravodor.eArchiwum.ObslugaEArchiwum;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Controls
{
	public partial class UCtlGridTable : UserControl
	{
		/// <summary>
		/// Null until a non-blank NazwaKolumnyZaznaczenie is set; the set, clear and invert
		/// handlers do nothing while it is null.
		/// </summary>
		private DataGridViewCheckBoxColumn kolZaznaczanie;
		private string _NazwaKolumnyZaznaczenie;
		public string NazwaKolumnyKlucza;
		private string _Naglowek;
		private bool _tylkoOdczyt;
		/// <summary>
		/// Write-only; true hides the checkbox panel and the selection column, and the stored flag
		/// is applied again whenever NazwaKolumnyZaznaczenie is set.
		/// </summary>
		public bool TylkoOdczyt
		{
			set
			{
				_tylkoOdczyt = value;
				if (_tylkoOdczyt)
				{
					panelCheckboksy.Visible = false;
				}
				if (kolZaznaczanie != null)
				{
					kolZaznaczanie.Visible = _tylkoOdczyt == false;
				}
			}
		}

		public UCtlGridTable()
		{
			InitializeComponent();
			// Runs after InitializeComponent, so the values set here override the designer's, for
			// example KDymekWlaczony ends up false.
			UstawGridView();
		}

		private void UstawGridView()
		{
			GridView1.KDymekWlaczony = false;
			GridView1.AllowUserToAddRows = false;
			GridView1.AllowUserToDeleteRows = false;
			GridView1.AllowUserToOrderColumns = true;
			GridView1.AllowUserToResizeRows = false;
			GridView1.AutoGenerateColumns = false;
			GridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			GridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			GridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			GridView1.EditMode = DataGridViewEditMode.EditOnKeystroke;
			GridView1.KZezwolNaFiltrowanie = true;
			GridView1.MultiSelect = false;
			GridView1.RowHeadersWidth = 20;
			GridView1.ShowEditingIcon = false;

			// Keeps the caption count in step when the grid reports a change in its record count.
			GridView1.A_OnZmianaLiczbyRekordow += GridView1_A_OnZmianaLiczbyRekordow;
		}

		public DataRowView BiezacyRekord
		{
			get {
				return (DataRowView)bindingSource1.Current;
			}
		}

		public string Naglowek
		{
			get
			{
				return _Naglowek;
			}
			set
			{
				_Naglowek = value;
				OdswiezNaglowek();
			}
		}

		/// <summary>
		/// The count comes from the DataView, so only rows passing its filter are counted; with
		/// Naglowek "Pliki" and 3 visible rows the caption is "Pliki [3]", and with no Lista it is
		/// "Pliki [0]".
		/// </summary>
		public void OdswiezNaglowek()
		{
			int iloscElem = 0;

			if (this.Lista != null)
			{
				iloscElem = Lista.Count;
			}
			this.groupBox1.Text = _Naglowek + " [" + iloscElem.ToString() + "]";
		}

		public string NazwaKolumnyZaznaczenie
		{
			get
			{
				return _NazwaKolumnyZaznaczenie;
			}
			set
			{
				if (value.ExtIsNullOrWhitespace() == false)
				{
					_NazwaKolumnyZaznaczenie = value;

					// The first non-blank name creates the column; later names only rebind the
					// existing column to the new field.
					if (kolZaznaczanie == null)
					{
						UtworzKolumneZaznaczenie();
					}
					else
					{
						kolZaznaczanie.DataPropertyName = _NazwaKolumnyZaznaczenie;
					}
				}
				else
				{
					_NazwaKolumnyZaznaczenie = null;
					if (kolZaznaczanie != null)
					{
						kolZaznaczanie = null;
					}
				}
				if (kolZaznaczanie != null)
				{
					kolZaznaczanie.Visible = _tylkoOdczyt == false;
				}
			}
		}

		public DataView Lista
		{
			get
			{
				return (DataView)bindingSource1.DataSource;
			}
			set
			{
				bindingSource1.DataSource = value;
				OdswiezNaglowek();
				OdswiezKontrolkeGrid();
			}
		}

		public void DodajKolumne(DataGridViewColumn col)
		{
			if (col != null)
			{
				GridView1.Columns.Add(col);
			}
		}

		/// <summary>
		/// Only bool, string and decimal are mapped: bool gives a checkbox column, the other two
		/// give text columns, and any other type throws. Every column made here is read-only and
		/// sortable, and its Name equals the field name.
		/// </summary>
		public void DodajKolumne( string naglowek, string pole, int szerokosc, Type typ, DataGridViewContentAlignment alignment = DataGridViewContentAlignment.NotSet)
		{
			DataGridViewColumn kol;

			if (typ == typeof(bool))
			{
				kol = new DataGridViewCheckBoxColumn();
			}
			else if (typ == typeof(string))
			{
				kol = new DataGridViewTextBoxColumn();
			}
			else if (typ == typeof(decimal))
			{
				kol = new DataGridViewTextBoxColumn();
			}
			else
			{
				throw new Exception("Nieobsługiwany typ kolumny: " + typ.Name);
			}
			kol.HeaderText = naglowek;
			kol.DataPropertyName = pole;
			kol.Name = pole;
			kol.Width = szerokosc;
			kol.SortMode = DataGridViewColumnSortMode.Automatic;
			kol.ReadOnly = true;
			kol.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			kol.DefaultCellStyle.Alignment = alignment;

			DodajKolumne(kol);
		}

		public void OdswiezKontrolkeGrid()
		{
			GridView1.Refresh();
		}

		internal void DodajRekord(DataRowView rek)
		{
			// The key is checked against every row of the underlying table, including rows hidden
			// by the view's filter, by comparing text forms; ImportRow then adds a copy of the
			// given row.
			if (SprawdzCzyIstnieje(rek.Row[this.NazwaKolumnyKlucza]) == false)
			{
				Lista.Table.ImportRow(rek.Row);
			}
		}

		private bool SprawdzCzyIstnieje(Object klucz)
		{
			foreach (DataRow r in Lista.Table.Rows)
			{
				if (r[NazwaKolumnyKlucza].ExtIsDBNull("").ExtToString() == klucz.ExtIsDBNull("").ExtToString())
				{
					return true;
				}
			}
			return false;
		}

		internal void UsunRekord(DataRowView rek)
		{
			Lista.Table.Rows.Remove(rek.Row);
		}

		/// <summary>
		/// Must be paired with OdblokujOdswiezanie; it suspends only the grid's layout.
		/// </summary>
		internal void ZablokujOdswiezanie()
		{
			GridView1.SuspendLayout();
		}

		internal void OdblokujOdswiezanie()
		{
			GridView1.ResumeLayout();
		}

		private void UtworzKolumneZaznaczenie()
		{
			if (kolZaznaczanie == null)
			{
				// DisplayIndex 0 with Frozen keeps this column first and fixed during horizontal
				// scrolling, and unlike the DodajKolumne columns it stays editable.
				kolZaznaczanie = new DataGridViewCheckBoxColumn()
				{
					HeaderText = ""
					,
					DataPropertyName = _NazwaKolumnyZaznaczenie
					,
					DisplayIndex = 0
					,
					Width = 20
					,
					ReadOnly = false
					,
					Frozen = true
				};
				GridView1.Columns.Add(kolZaznaczanie);
			}
		}

		public void SprawdzPodlaczenieDanych()
		{
			if (bindingSource1.DataSource == null)
			{
				throw new Exception("Błąd podłączenia danych do grida");
			}
		}

		private void cbZaznaczWszystko_Click(object sender, EventArgs e)
		{
			if (kolZaznaczanie != null)
			{
				// Iterates the view, so rows hidden by its filter keep their values.
				foreach (DataRowView rek in Lista)
				{
					rek[_NazwaKolumnyZaznaczenie] = true;
				}
				OdswiezKontrolkeGrid();
			}
		}

		private void cbWyczyscZaznaczenie_Click(object sender, EventArgs e)
		{
			if (kolZaznaczanie != null)
			{
				foreach (DataRowView rek in Lista)
				{
					rek[_NazwaKolumnyZaznaczenie] = false;
				}
				OdswiezKontrolkeGrid();
			}
		}

		private void cbPrzelaczZaznaczenie_Click(object sender, EventArgs e)
		{
			if (kolZaznaczanie != null)
			{
				foreach (DataRowView rek in Lista)
				{
					rek[_NazwaKolumnyZaznaczenie] = !(bool)(rek[_NazwaKolumnyZaznaczenie]);
				}
				OdswiezKontrolkeGrid();
			}
		}

		private void GridView1_A_OnZmianaLiczbyRekordow(object sender, KDataGridView.A_OnZmianaLiczbyRekordowEventArgs e)
		{
			OdswiezNaglowek();
		}
	}
}
