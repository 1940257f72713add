namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe
{
	using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
	using static Dravodor.eArchiwum.ObslugaEArchiwum.Units.Konfig.Uprawnienia;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Data.SqlClient;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;

	/// <summary>Wzorzec dla formularzy-list umożliwiający jedynie własny obsługę połączenia z bazą danych i ich życia</summary>
	/// <description>Formularz listy powinien dziedziczyć z tego formularza</description>
	public partial class WzorObslugaComListaForm : Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe.WzorObslugaComForm
	{
		public SqlConnection DBCtx;  //zamiast ObslugaEArchiwum.DBCtx
		[Category("_Dravodor")]
		public string ID_S_PRAWA_PREFIKS { get { return _idSPrawaPrefiks; } set { _idSPrawaPrefiks = value; } } string _idSPrawaPrefiks;
		[Category("_Dravodor")]
		public string ID_S_PRAWA_NADRZ { get { return _idSPrawaNadrz; } set { _idSPrawaNadrz = value; } } string _idSPrawaNadrz;
		protected bool _wybor;
		protected Uprawnienie uprawnienia;
		protected string kluczNazwa;
		protected DataTable dtTabela;
		protected DataView dvTabela {
			get {
				if (this.dtTabela != null)
					return this.dtTabela.DefaultView;
				else
					return null;
			}
		}

		public delegate void UtworzFormularzDelegate(Object sender, UtworzFormularzEventArgs e);
		/// <summary>Odpalane przez formularz żeby stworzyć formularz potomny typu WzorObslugaComSzczegolyForm.</summary>
		[Category("_Dravodor")]
		public event UtworzFormularzDelegate OnUtworzFormularzSzczegolow;
		public class UtworzFormularzEventArgs : EventArgs
		{
			public enum TrybEnum { Dodaj, Edytuj, Przegladaj }

			Form _formularz;
			TrybEnum _tryb;
			public Form formularz { get { return _formularz; } set { _formularz = value; } }
			public TrybEnum tryb { get { return _tryb; } set { _tryb = value; } }
		}

		/// <summary>Przekazanie rekordu w zdarzeniu</summary>
		public delegate void PrzekazRekordDelegate(Object sender, PrzekazRekordEventArgs e);
		[Category("_Dravodor")]
		public event PrzekazRekordDelegate OnRekordUsun;
		[Category("_Dravodor")]
		public event PrzekazRekordDelegate OnRekordWybrano;
		public class PrzekazRekordEventArgs
		{
			DataRow _dataRow; public DataRow dataRow { get { return _dataRow; } set { _dataRow = value; } }
		}

		[Category("_Dravodor")]
		public event EventHandler OnFiltrOdswiezDane;

		[Category("_Dravodor")]
		public event EventHandler OnDodajKolumnyDoGrida;

		[Category("_Dravodor")]
		public event EventHandler OnPobierzDane;

		[Category("_Dravodor")]
		public event EventHandler OnPobierzDanePo;

		[Category("_Dravodor")]
		public event EventHandler OnRekordZmiana;

		[Category("_Dravodor")]
		public event EventHandler OnKonfigurujKontrolki;

		bool _czyAkcjaNaZmianeRekordu = true;
		bool _przegladanieEnabled = true;
		bool _dodanieEnabled = true;
		bool _edycjaEnabled = true;
		bool _usuwanieEnabled = true;

		//Konstruktor
		public WzorObslugaComListaForm()
		{
			// In the designer no database connection is created, so DBCtx stays null there.
			if (!Uzytki.DesignMode)
				this.DBCtx = ObslugaEArchiwum.eA.UtworzDBContext();

			InitializeComponent();

			this.dtTabela = null;
			// Columns come from OnDodajKolumnyDoGrida and GridPrzypiszKolumnyZDataSeta, not from
			// the table schema.
			this.gridView1.AutoGenerateColumns = false;
		}

		/// <summary>Dodaje wywołanie przycisków + ustala dtTabela.DefaultView dla DataSource</summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (Uzytki.DesignMode)
			{
				return;
			}
			if (this.OnDodajKolumnyDoGrida != null)
				this.OnDodajKolumnyDoGrida(this, EventArgs.Empty);

			this.PobierzDane(null);

			// Subscribed after the first PobierzDane, because the binding manager for dvTabela
			// only exists once the handler has created dtTabela; PobierzDane must leave dtTabela
			// non-null here.
			BindingContext[this.dvTabela].CurrentChanged += new EventHandler(List_PositionChanged);

			// Without ID_S_PRAWA_NADRZ uprawnienia stays null and buttons follow only the *Enabled
			// flags.
			if (!string.IsNullOrWhiteSpace(this.ID_S_PRAWA_NADRZ))
				uprawnienia = eA.Konfig.Uprawnienia.OdczytajUprawnieniePrzyciskowWgIdSPrawNadrz(ID_S_PRAWA_PREFIKS, ID_S_PRAWA_NADRZ);
			UstawPrawaDoPrzyciskow();

			this.ActiveControl = this.gridView1;
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			if (Uzytki.DesignMode)
				return;

			// Grid configuration runs on Shown, after the data was loaded in OnLoad.
			this.KonfigurujGrid(this.gridView1);
		}

		private void UstawPrawaDoPrzyciskow()
		{
			// Permissions are applied in full only when there is a current row; an empty list gets
			// the states UstawPrzyciskiListy sets for it, now with the permissions read.
			bool puste_dane = RekordBiezacy() == null;
			if (uprawnienia != null && !puste_dane)
			{
				this.btPrzegladaj.Enabled = uprawnienia.Dostep;
				this.btDodaj.Enabled = uprawnienia.Dodawanie;
				this.btEdytuj.Enabled = uprawnienia.Zmiana;
				this.btUsun.Enabled = uprawnienia.Usuwanie;
			}
			else if (uprawnienia != null)
				UstawPrzyciskiListy();
		}

		private DataRow RekordBiezacy()
		{
			// Returns null when no table is loaded or the list is empty, so callers must check
			// before indexing the row.
			if (this.dvTabela == null
				|| this.BindingContext[this.dvTabela] == null
				|| this.BindingContext[this.dvTabela].Count == 0
				)
				return null;
			else
				return ((DataRowView)(this.BindingContext[this.dvTabela].Current)).Row;
		}

		protected Row RekordBiezacyGen<Row>() where Row : DataRow
		{
			return (Row)this.RekordBiezacy();
		}

		// onPositionChanged
		private void List_PositionChanged(Object sender, EventArgs e)
		{
			this.RekordZmiana();
		}

		//Uwaga! wywoływana w OnLoad
		/// <summary>Pobiera dane dla grida. Klucz służy to odnalezienia pasującego rekordu</summary>
		/// <param name="klucz"></param>
		protected void PobierzDane(string klucz)
		{
			// While reloading, position changes fired by Clear and by rebinding only refresh
			// WyborMozliwy; button states and OnRekordZmiana wait until the single RekordZmiana
			// call after the finally block, so subscribers see the final current row once.
			this._czyAkcjaNaZmianeRekordu = false;
			try
			{
				int poz = -1;
				if (this.dtTabela != null)
				{
					// The old position is read before Clear, because after Clear the binding
					// manager has no rows and its position is no longer the one the user had.
					poz = this.BindingContext[this.dvTabela].Position;
					this.dtTabela.Clear();
				}
				// The OnPobierzDane handler is expected to fill or replace dtTabela; the columns
				// and DataSource below are bound to whatever table it leaves.
				if (this.OnPobierzDane != null)
					this.OnPobierzDane(this, EventArgs.Empty);

				Uzytki.GridPrzypiszKolumnyZDataSeta(this.gridView1, this.dtTabela);
				this.gridView1.DataSource = this.dvTabela;
				// With no key the previous index is restored, so after a plain refresh the cursor
				// stays on the same row number, even if that row now holds a different record.
				if (klucz == null)
				{
					if (poz != -1)
						this.BindingContext[this.dvTabela].Position = poz;
				}
				else
				{
					// The key is compared as text against kluczNazwa, so the key passed in must be
					// the ToString form of the key column value, e.g. "42" for an int 42.
					for (int i = 0; i < this.dvTabela.Count; i++)
					{
						if (this.dvTabela[i][this.kluczNazwa].ToString() == klucz)
						{
							this.BindingContext[this.dvTabela].Position = i;
							// A hidden grid cannot focus or select rows, so only the binding
							// position is moved.
							if (this.gridView1.Visible == false)
								break;

							this.gridView1.ClearSelection();
							foreach (DataGridViewRow row in this.gridView1.Rows)
								if (row.Index == i)
									row.Selected = true;
							this.gridView1.Focus();
							break;
						}
					}
				}
			}
			finally {
				// Reset in finally so a throwing OnPobierzDane handler does not leave the form
				// ignoring record changes for good.
				this._czyAkcjaNaZmianeRekordu = true;
			}
			this.RekordZmiana();

			if (this.OnPobierzDanePo != null)
				this.OnPobierzDanePo(this, EventArgs.Empty);
		}

		private void PobierzDane()
		{
			this.PobierzDane(null);
			this.BindingContext[this.dvTabela].CurrentChanged += new EventHandler(List_PositionChanged);
		}

		/// <summary>Zmiana rekordu</summary>
		/// <returns></returns>
		private void RekordZmiana()
		{
			// WyborMozliwy is set before the early return so a picker gets its OK button even
			// during a reload.
			if (this._wybor && RekordBiezacy() != null)
				this.WyborMozliwy = true;
			if (this._czyAkcjaNaZmianeRekordu == false)
				return;
			this.UstawPrzyciskiListy();

			if (this.OnRekordZmiana != null)
				this.OnRekordZmiana(this, EventArgs.Empty);
		}

		/// <summary>Ustawianie dostępności przycisków listy</summary>
		private void UstawPrzyciskiListy()
		{
			bool bPuste = RekordBiezacy() == null;

			//jeżeli nie ma uprawnień
			if (uprawnienia == null)
			{
				this.btDodaj.Enabled = this._dodanieEnabled;

				if (bPuste)
				{
					this.btEdytuj.Enabled = false;
					this.btPrzegladaj.Enabled = false;
					this.btUsun.Enabled = false;

					//jeżeli w grid'zie nie ma rekordów
					this.btOk.Enabled = this.WyborMozliwy && !bPuste;
				}
				else
				{
					this.btEdytuj.Enabled = this._edycjaEnabled;
					this.btPrzegladaj.Enabled = this._przegladanieEnabled;
					this.btUsun.Enabled = this._usuwanieEnabled;

					//jeżeli jest zaznaczony rekord w grid'zie
					this.btOk.Enabled = this.WyborMozliwy && !bPuste;
				}

				return;
			}

			//jeżeli są uprawnienia
			if (bPuste)
			{
				this.btDodaj.Enabled = this._dodanieEnabled && uprawnienia.Dodawanie;
				this.btEdytuj.Enabled = false;
				this.btPrzegladaj.Enabled = false;
				this.btUsun.Enabled = false;

				//jeżeli w grid'zie nie ma rekordów
				this.btOk.Enabled = this.WyborMozliwy && !bPuste;
			}
			else
			{
				if (this._dodanieEnabled)
					this.btDodaj.Enabled = uprawnienia.Dodawanie;
				else
					this.btDodaj.Enabled = this._dodanieEnabled;

				if (this._edycjaEnabled)
					this.btEdytuj.Enabled = uprawnienia.Zmiana;
				else
					this.btEdytuj.Enabled = this._edycjaEnabled;

				if (this._usuwanieEnabled)
					this.btUsun.Enabled = uprawnienia.Usuwanie;
				else
					this.btUsun.Enabled = this._usuwanieEnabled;

				if (this._przegladanieEnabled)
					this.btPrzegladaj.Enabled = uprawnienia.Dostep;
				else
					this.btPrzegladaj.Enabled = this._przegladanieEnabled;

				//jeżeli jest zaznaczony rekord w grid'zie
				this.btOk.Enabled = this.WyborMozliwy && !bPuste;
			}
		}

		protected bool PrzegladanieVisible { get { return this.btPrzegladaj.Visible; } set { this.btPrzegladaj.Visible = value; } }
		protected bool DodawanieVisible { get { return this.btDodaj.Visible; } set { this.btDodaj.Visible = value; } }
		protected bool EdycjaVisible { get { return this.btEdytuj.Visible; } set { this.btEdytuj.Visible = value; } }
		protected bool UsuwanieVisible { get { return this.btUsun.Visible; } set { this.btUsun.Visible = value; } }

		/// <summary>
		/// Setting any of these flags immediately recalculates all list buttons for the current
		/// row.
		/// </summary>
		protected bool PrzegladanieEnabled { get { return this._przegladanieEnabled; } set { this._przegladanieEnabled = value; UstawPrzyciskiListy(); } }
		protected bool DodawanieEnabled { get { return this._dodanieEnabled; } set { this._dodanieEnabled = value; UstawPrzyciskiListy(); } }
		protected bool EdycjaEnabled { get { return this._edycjaEnabled; } set { this._edycjaEnabled = value; UstawPrzyciskiListy(); } }
		protected bool UsuwanieEnabled { get { return this._usuwanieEnabled; } set { this._usuwanieEnabled = value; UstawPrzyciskiListy(); } }

		/// <summary>Wyświetla okno z możliwością wybrania rekordu z listy</summary>
		/// <param name="wybranyRekord"></param>
		/// <param name="id">Zawiera Identyfikator wybranego rektordu</param>
		/// <returns></returns>
		public bool Wybierz(out DataRow wybranyRekord, out String id)
		{
			_wybor=true;
			// Enabled first so that the WyborMozliwy setter, which only writes when _wybor is
			// true, has a defined starting state.
			this.btOk.Enabled = true;	//bo on jest domyślny

			//WAŻNE: tu trzeba ustawić lokalizację przycisku anuluj
			this.btAnuluj.Location = new Point(this.btZamknij.Location.X, this.btZamknij.Location.Y);
			this.btAnuluj.Visible = true;
			this.btOk.Visible = true;
			this.btZamknij.Visible = false;

			this.UstawPrzyciskiListy();

			// Escape then cancels and Enter confirms; btOk and btAnuluj already carry OK and
			// Cancel as their DialogResult.
			this.CancelButton = this.btAnuluj;
			this.AcceptButton = this.btOk;
			if (this.Wyswietl())
			{
				//Pobierz akutalny rec. id w bazie
				wybranyRekord = this.RekordBiezacy();
				// id is null when there is no current row; otherwise it is the ToString of the key
				// column, e.g. "42".
				if (wybranyRekord == null || wybranyRekord[this.kluczNazwa] == null)
					id = null;
				else
					id = wybranyRekord[this.kluczNazwa].ToString();

				var przekazRekordEventArgs = new PrzekazRekordEventArgs();
				przekazRekordEventArgs.dataRow = wybranyRekord;
				//Wywołaj info o wybranym rekordzie
				if (this.OnRekordWybrano != null)
					this.OnRekordWybrano(this, przekazRekordEventArgs);

				return true;
			}
			else
			{
				wybranyRekord = null;
				id = null;
				return false;
			}
		}

		/// <summary>Wyświetla okno z możliwością wybrania rekordu z listy</summary>
		/// <param name="wybranyRekord"></param>
		/// <returns></returns>
		public bool Wybierz(out DataRow wybranyRekord)
		{
			string id = null;
			return this.Wybierz(out wybranyRekord, out id);
		}

		/// <summary>Wyświetla okno z możliwością wybrania rekordu z listy</summary>
		/// <param name="id">Null gdy nie wybrano</param>
		/// <returns>true - wybrano rekord, false - wybrany rekord nie wskazany poprzez id lub nie wybrano</returns>
		public bool Wybierz(out int? id)
		{
			DataRow wybranyRekord = null;
			string sid;
			bool r = this.Wybierz(out wybranyRekord, out sid);
            id = string.IsNullOrEmpty(sid) ? null : (int?)int.Parse(sid);
			return r;
		}

		/// <summary>Wyświetla okno z możliwością wybrania rekordu z listy</summary>
		/// <param name="id">Null gdy nie wybrano</param>
		/// <returns>true - wybrano rekord, false - wybrany rekord nie wskazany poprzez id lub nie wybrano</returns>
		public bool Wybierz(out string id)
		{
			DataRow wybranyRekord = null;
			return this.Wybierz(out wybranyRekord, out id);
		}

		/// <summary>Wyświetla okno z możliwością wybrania wielu rekordów z listy i zwraca je</summary>
		/// <param name="wybraneRekordy"></param>
		/// <returns></returns>
		public bool WybierzWiele(out DataRow[] wybraneRekordy)
		{
			wybraneRekordy = null;
			_wybor = true;

			this.btOk.Enabled = true;	//bo on jest domyślny
			// Multi-select is turned on only for this picker mode.
			this.gridView1.MultiSelect = true;
			//WAŻNE: tu trzeba ustawić lokalizację przycisku anuluj
			this.btAnuluj.Location = new Point(this.btZamknij.Location.X, this.btZamknij.Location.Y);
			this.btAnuluj.Visible = true;
			this.btOk.Visible = true;
			this.btZamknij.Visible = false;
			this.UstawPrzyciskiListy();

			this.CancelButton = this.btAnuluj;
			this.AcceptButton = this.btOk;
			if (this.Wyswietl())
			{
				List<Int32> intaki = new List<Int32>();
				foreach (DataGridViewRow r in gridView1.SelectedRows)
				{
					intaki.Add(r.Index);
				}

				Int32[] indeksy = intaki.ToArray();
				if (indeksy.Length > 0)
				{
					wybraneRekordy = new DataRow[indeksy.Length];
				}
				for (int i = 0; i < indeksy.Length; i++)
				{
					wybraneRekordy[i] = (gridView1.SelectedRows[i].DataBoundItem as DataRowView).Row;
				}
				return true;
			}
			else
				return false;
		}

		/// <summary>Usuwa obecny rekord z gridu i z dtTabela</summary>
		protected void UsunRekord()
		{
			DataRow dr = this.RekordBiezacy();
			var przekazRekordEventArgs = new PrzekazRekordEventArgs();
			przekazRekordEventArgs.dataRow = dr;
			if (this.OnRekordUsun != null)
				this.OnRekordUsun(this, przekazRekordEventArgs);
			else
				throw new Exception(string.Format("(Klasa: {0}): {1}", this.ToString(), "nie przypisano zdarzenia OnRekordUsun"));

			if (this.dtTabela.Rows.IndexOf(przekazRekordEventArgs.dataRow)>=0)
				this.dtTabela.Rows.Remove(przekazRekordEventArgs.dataRow);
		}

		private void btUsun_Click(object sender, EventArgs e)
		{
			// Deletion happens only after the user confirms the question.
			if (UzytkiDialog.Pytanie(this, $"Czy usunąć?"))
				UsunRekord();
		}

		protected void GridDodajKolumneTekst(string headerText, string columnName, bool readOnly = true, bool widoczna = true)
		{
			GridDodajKolumneTekst(gridView1, headerText, columnName, readOnly, widoczna);
		}
		protected void GridDodajKolumneCheckBox(string headerText, string columnName, bool readOnly = true, bool widoczna = true)
		{
			GridDodajKolumneCheckBox(gridView1, headerText, columnName, readOnly, widoczna);
		}

		private void WzorListForm_Shown(object sender, EventArgs e)
		{
			if (Uzytki.DesignMode)
				return;
			this.KonfigurujKontrolki();
		}

		/// <summary>Przekazuje zdarzenie OnKonfigurujKontrolki</summary>
		private void KonfigurujKontrolki()
		{
			if (this.OnKonfigurujKontrolki != null)
				this.OnKonfigurujKontrolki(this, EventArgs.Empty);
		}

		delegate UtworzFormularzEventArgs UtworzFormularzSzczegInvokeDelegate(UtworzFormularzEventArgs e);
		/// <summary>Zdarzenie OnUtworzFormularzSzczegolow.
		/// Metoda DesignMode zapobiega odpaleniu tego zdarzenia w projektancie. Poza tym możemy nie podepnąć zdarzenia konfigurując kontrolki.
		/// </summary>
		/// <param name="tryb"></param>
		/// <returns></returns>
		protected WzorObslugaComSzczegolyForm UtworzFormularzSzczeg(UtworzFormularzEventArgs.TrybEnum tryb)
		{
			UtworzFormularzEventArgs e = new UtworzFormularzEventArgs();
			e.tryb=tryb;

			if (this.OnUtworzFormularzSzczegolow != null)
				this.OnUtworzFormularzSzczegolow(this, e);
			else
				throw new Exception(string.Format("(Klasa: {0}): {1}", this.ToString(), "nie przypisano zdarzenia OnUtworzFormularz"));

			if (e.formularz == null)
				throw new Exception(string.Format("(Klasa: {0}): {1}", this.ToString(), "formularzSzczegolow==null"));

			return (WzorObslugaComSzczegolyForm)e.formularz;
		}

		/// <summary>Metoda otwiera okno podglądu rekordu w nowym oknie</summary>
		private void Przegladaj()
		{
			WzorObslugaComSzczegolyForm fr = this.UtworzFormularzSzczeg(UtworzFormularzEventArgs.TrybEnum.Przegladaj);
			DataRow dr = this.RekordBiezacy();
			fr.Przegladaj(dr[kluczNazwa].ToString());
		}

		/// <summary>Metoda otwiera okno edycji rekordu w nowym oknie</summary>
		private void Edytuj()
		{
			WzorObslugaComSzczegolyForm fr = this.UtworzFormularzSzczeg(UtworzFormularzEventArgs.TrybEnum.Edytuj);
			DataRow dr = this.RekordBiezacy();
			// Only a confirmed edit reloads: the filter is restored first, then the data is
			// fetched and the cursor moved back to the edited key.
			if (fr.Edytuj(dr[kluczNazwa].ToString()))
			{
				//ustawic wczesniejszy filtr
				if (this.OnFiltrOdswiezDane != null)
					this.OnFiltrOdswiezDane(this, EventArgs.Empty);
				this.PobierzDane(dr[kluczNazwa].ToString());
			}
		}

		/// <summary>Metoda otwiera okno dodawania rekordu w nowym oknie</summary>
		private void Dodaj()
		{
			string id;

			// For a new record the detail form returns the new key, which PobierzDane uses to
			// select it after the reload.
			if (this.UtworzFormularzSzczeg(UtworzFormularzEventArgs.TrybEnum.Dodaj).Dodaj(out id))
			{
				//ustawic wczesniejszy filtr
				if (this.OnFiltrOdswiezDane != null)
					this.OnFiltrOdswiezDane(this, EventArgs.Empty);
				this.PobierzDane(id);
			}
		}

		private void btPrzegladaj_Click(object sender, EventArgs e)
		{
			this.Przegladaj();
		}

		private void btEdytuj_Click(object sender, EventArgs e)
		{
			this.Edytuj();
		}

		private void btDodaj_Click(object sender, EventArgs e)
		{
			this.Dodaj();
		}

		private void gvLista_CellDoubleClick(Object sender, DataGridViewCellEventArgs e)
		{
			// RowIndex -1 is the header row, which is ignored.
			if (e.RowIndex != -1)
			{
				// In picker mode a double click closes with OK; outside it, the same gesture opens
				// the preview when that is allowed and shown.
				if (this.WyborMozliwy)
					this.DialogResult = DialogResult.OK;
				if (!this._wybor && this.PrzegladanieEnabled && this.PrzegladanieVisible && this.btPrzegladaj.Enabled)
					this.Przegladaj();
			}
		}

		private void gvLista_KeyDown(Object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Handled so the grid does not move to the next row on Enter before the action
				// runs.
				e.Handled = true;
				//musi być w KeyDown
				if (!this._wybor)
				{
					if (this.PrzegladanieEnabled && this.PrzegladanieVisible && this.btPrzegladaj.Enabled && this.RekordBiezacy() != null)
						this.Przegladaj();
				}
				else
				{
					if (this.WyborMozliwy)
						this.DialogResult = DialogResult.OK;
				}
			}
		}

		//=============================================================================================
		// Grupa metod obsługujących poprawne zamknięcie i przywrócenie okna po wywołaniu/zamknięciu 
		//=============================================================================================
		private void WzorListForm_Activated(object sender, EventArgs e)
		{
		}
		private void WzorListForm_Enter(object sender, EventArgs e)
		{
		}

		private void WzorListForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The connection is owned by this form and is released when it closes; it is null in
			// design mode.
			if (this.DBCtx != null)
			{
				this.DBCtx.Dispose();
				this.DBCtx = null;
			}
		}

		//====opcja tryb wyboru==============================================================================

		/// <summary>Po wywolaniu metody Wybierze tą metodę można przywrócić do poprzedniego stanu</summary>
		/// <param name="value"></param>
		public Boolean WyborMozliwy { get { return this._wybor && this.btOk.Enabled; } set { if (this._wybor) this.btOk.Enabled = value; } }
		/// <summary>Ukrywa panel przycisków</summary>
		public void UkryjPanelPrzyciskow() {//czyli tylko przegląda i wybiera
			this.panelPrzyciskiEdycji.Visible = false;
		}

		/// <summary>Obsługa podwójnego kliknięcia w wiersz grida.</summary>
		/// <param name="view"></param>
		/// <param name="pt">Punkt kursora w gridview</param>
		private void DoRowDoubleClick(DataGridView view, Point pt)
		{
		}

		private void gridView1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Clicks == 2 && e.Button == MouseButtons.Left)
			{
				Point pt = (sender as DataGridView).PointToClient(Control.MousePosition);
				this.DoRowDoubleClick(this.gridView1, pt);
			}
		}

		private void gridView1_SelectionChanged(object sender, EventArgs e)
		{
			this.RekordZmiana();
		}

	}
}
