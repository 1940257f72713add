/*
 * Implements a base dialog for viewing, editing or adding one record. Przegladaj, Edytuj and Dodaj
 * set the mode flags and the key. Przegladaj and Edytuj load the record through OnPobierzDane
 * handlers, which must fill _dane, before the form is shown. Once the form is shown,
 * OnUtworzKontrolki handlers build the fields, usually through DodajKontrolke, which places label
 * and control pairs in a TableLayoutPanel bound to _dane. In view mode the inputs in panelControl2
 * are then locked, and OnKonfigurujKontrolki runs. Closing with OK in edit or add mode validates
 * required fields, then raises the save events, and any failure keeps the form open.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.Controls;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using Dravodor.eArchiwum.ObslugaEArchiwum.UserControls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;


namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe
{
	public class WzorObslugaComSzczegolyForm : WzorObslugaComForm
	{
		/// <summary>
		/// Created in the constructor only outside the designer, and disposed and set to null in
		/// FormClosed. DodajKontrolke passes it to DM_Ogolne for column size lookups.
		/// </summary>
		public SqlConnection DBCtx;
		/// <summary>
		/// An int view of kluczWartosc: an empty or null key gives null, and "12" gives 12. A key
		/// that is not numeric makes int.Parse throw FormatException.
		/// </summary>
		protected Nullable<int> KluczWartoscInt
		{	
			get
			{
				if (String.IsNullOrEmpty(kluczWartosc)) return null;
				return int.Parse(kluczWartosc);
			}
			set
			{
				kluczWartosc = value.ExtToString();
			}
		}
		/// <summary>
		/// True when the form was opened with Show rather than ShowDialog. btAnuluj_Click relies on
		/// it to close the form explicitly.
		/// </summary>
		protected bool _CzyOknoNiemodalne;
		/// <summary>
		/// Obiekt, który przypisany jest do wartości kontrolek.
		/// </summary>
		protected object _dane;
		/// <summary>
		/// The record key as text. Przegladaj and Edytuj set it before loading, so OnPobierzDane
		/// handlers can read it. After Dodaj ends with OK, whatever it holds is returned as the new
		/// key.
		/// </summary>
		protected string kluczWartosc;
		/// <summary>
		/// Okno służy do przeglądania.
		/// Blokuje kontrolki.
		/// </summary>
		protected bool _czyPrzegladanie;
		/// <summary>
		/// Set by Edytuj and Dodaj. It makes OK save through ZapiszDane and makes any other close
		/// ask for confirmation.
		/// </summary>
		protected bool _czyEdycja;
		/// <summary>
		/// Set only by Dodaj. It selects OnZapisDodaj over OnZapisEdytuj and enables the Dodawanie
		/// flags in DodajKontrolke.
		/// </summary>
		protected bool _czyNowy;
		private System.ComponentModel.IContainer components;
		private TableLayoutPanel tlp;
		private ErrorProvider errorProvider1;
		protected Panel panelControl1;
		protected Panel panelControl2;
		protected Button btOK;
		protected Button btAnuluj;
		#region Delegaty
		/// <summary>
		/// A handler of OnSprawdzPoprawnoscDanych sets cancel to true to veto the save, which keeps
		/// the form open.
		/// </summary>
		public class SprawdzPoprawnoscDanychEventArgs : EventArgs
		{
			private bool _cancel;
			public bool cancel { get { return _cancel; } set { _cancel = value; } }
		}
		public delegate void SprawdzPoprawnoscDanychDelegate(object sender, SprawdzPoprawnoscDanychEventArgs e);
		#endregion	
		#region Zdarzenia
		/// <summary>
		/// Handlers must assign _dane; PobierzDane throws if it is still null afterwards, and only
		/// then raises OnPobierzDanePo.
		/// </summary>
		[Category("_Dravodor")]
		public event EventHandler OnPobierzDane;
		[Category("_Dravodor")]
		public event EventHandler OnPobierzDanePo;
		[Category("_Dravodor")]
		public event SprawdzPoprawnoscDanychDelegate OnSprawdzPoprawnoscDanych;
		[Category("_Dravodor")]
		public event EventHandler OnUtworzKontrolki;
		[Category("_Dravodor")]
		public event EventHandler OnKonfigurujKontrolki;
		/// <summary>
		/// Raised after validation succeeds and before whichever of OnZapisEdytuj or OnZapisDodaj
		/// applies.
		/// </summary>
		[Category("_Dravodor")]
		public event EventHandler OnZapisPrzed;
		[Category("_Dravodor")]
		public event EventHandler OnZapisEdytuj;
		[Category("_Dravodor")]
		public event EventHandler OnZapisDodaj;
		#endregion
		//------------------------
		protected bool KorzystacZTableLayoutPanel = true;
		/// <summary>
		/// Maps a bound field name to a nullability override set by DodajKontrolke's nullAble.
		/// False makes SprawdzDane treat the field as required whatever its property type. Adding
		/// the same field twice makes Dictionary.Add throw.
		/// </summary>
		protected Dictionary<string, bool> polaObowiazkowe = new Dictionary<string, bool>();
		public WzorObslugaComSzczegolyForm()
		{
			if (!Uzytki.DesignMode)
			{
				DBCtx = ObslugaEArchiwum.eA.UtworzDBContext();
			}
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		#region Przegladanie	
		/// <summary>
		/// View mode hides OK and relabels the cancel button. Loading happens before ShowDialog, so
		/// a missing record throws to the caller before any window appears.
		/// </summary>
		public void Przegladaj(string klucz)
		{
			_czyPrzegladanie = true;
			btOK.Visible = false;
			btAnuluj.Text = "Zamknij";
			kluczWartosc = klucz;
			PobierzDane();
			ShowDialog();
		}
		/// <summary>
		/// Same as the modal overload, except that a true flag shows the form modelessly.
		/// btAnuluj_Click then closes it through _CzyOknoNiemodalne.
		/// </summary>
		public void Przegladaj(string klucz, bool czyOknoNiemodalne)
		{
			_czyPrzegladanie = true;
			_CzyOknoNiemodalne = czyOknoNiemodalne;
			btOK.Visible = false;
			btAnuluj.Text = "Zamknij";
			kluczWartosc = klucz;
			PobierzDane();
			if (czyOknoNiemodalne)
				Show();
			else
				ShowDialog();
		}
		#endregion
		#region Edytuj
		/// <returns>true jeżeli rekord został zmodyfikowany i zapisany pomyślnie. False jeżeli użytkownik anulował zmiany</returns>
		public bool Edytuj(string klucz)
		{
			// Set before PobierzDane so that OnPobierzDane handlers can use the key.
			kluczWartosc = klucz;
			_czyEdycja = true;
			PobierzDane();
			ShowDialog();
			// DialogResult stays OK only when FormClosing saved successfully, because a failed
			// save resets it to None.
			return DialogResult == DialogResult.OK;
		}
		public bool Edytuj(string klucz, bool czyOknoNiemodalne)
		{
			kluczWartosc = klucz;
			_czyEdycja = true;
			_CzyOknoNiemodalne = czyOknoNiemodalne;
			PobierzDane();
			if (czyOknoNiemodalne)
			{
				// The OK button's DialogResult does not close a form opened with Show, so
				// btOK_Click closes it.
				btOK.Click += btOK_Click;
				Show();
			}
			else
				ShowDialog();
			return DialogResult == DialogResult.OK;
		}
		/// <summary>
		/// Only closes the form. The OK result set by the button is still what FormClosing checks
		/// to decide on saving.
		/// </summary>
		void btOK_Click(object sender, EventArgs e)
		{
			Close();
		}
		#endregion
		#region Dodaj
		/// <returns>true jeżeli rekord został zmodyfikowany i zapisany pomyślnie. False jeżeli użytkownik anulował zmiany</returns>
		public virtual bool Dodaj(out string klucz)
		{
			klucz = string.Empty;
			// No record is loaded here, so _dane is neither fetched nor checked for null in add
			// mode.
			_czyEdycja = true;
			_czyNowy = true;
			ShowDialog();
			if (DialogResult == DialogResult.OK)
			{
				// The key is copied out only on OK; otherwise the caller gets string.Empty.
				klucz = kluczWartosc;
			}
			return DialogResult == DialogResult.OK;
		}
		/// <returns>true jeżeli rekord został zmodyfikowany i zapisany pomyślnie. False jeżeli użytkownik anulował zmiany</returns>
		public virtual bool Dodaj(out string klucz, bool czyOknoNiemodalne)
		{
			klucz = string.Empty;
			_CzyOknoNiemodalne = czyOknoNiemodalne;
			_czyEdycja = true;
			_czyNowy = true;
			if (czyOknoNiemodalne)
			{
				btOK.Click += btOK_Click;
				Show();
			}
			else
				ShowDialog();

			if (DialogResult == DialogResult.OK)
			{
				klucz = kluczWartosc;
			}
			return DialogResult == DialogResult.OK;
		}
		#endregion
		/// <summary>
		/// Jeżeli rekord nie zostanie pobrany albo z jakiegoś powodu okaże się nullem to rzuca wyjątkiem.
		/// </summary>
		void PobierzDane()
		{
			if (OnPobierzDane != null)
				OnPobierzDane(this, EventArgs.Empty);
			// Przegladaj and Edytuj call this before showing, so this exception reaches their
			// caller.
			if (_dane == null)
				throw new Exception("Rekord nie został odnaleziony z powodu modyfikacji lub usunięcia.");
			if (OnPobierzDanePo != null)
				OnPobierzDanePo(this, EventArgs.Empty);
		}
		/// <summary>
		/// Zwraca dane w momencie wywołania. Z powodu, że pobieranie operuje na referencji a nie na kopii.
		/// Jeżeli w locie będziesz chciał coś sobie wyciągnąć i później zrobić porównanie z wartościami to dane
		/// w obiekcie będą już z wartością.
		/// </summary>
		object RekordBiezacy()
		{
			return _dane;
		}
		protected TDane RekordBiezacyGen<TDane>()
		{
			// A direct cast: an _dane of an incompatible type throws InvalidCastException.
			return (TDane)RekordBiezacy();
		}
		void UtworzKontrolki()
		{
			if (OnUtworzKontrolki != null)
				OnUtworzKontrolki(this, EventArgs.Empty);
		}
		/// <summary>
		/// Kontrolki z tej listy nie są podlegające ustawieniu w tryb tylko do odczytu gdy okno pracuje w trybie podglądu
		/// </summary>
		protected virtual bool WylaczKontrolki_Pomijanie(Control control)
		{
			// tlp is skipped entirely, so controls built by DodajKontrolke in it are never locked
			// here; they get their read-only state when created. Overrides can skip more controls.
			if (control == this.tlp)
				return true;
			if (control is Label)
				return true;
			return false;
		}
		void SprawdzCzyDozwolonaKontrolka(Control control)
		{
		}
		/// <summary>
		/// Rekurencyjne wyłączanie wszystkich kontrolek. Wyłącza wszytkie kontrolki, które mogą przyjmować dane. CheckBox, TextBox itp.
		/// </summary>
		void WylaczKontrolki(Control obiektGlowny)
		{
			// Recurses into any control that has children, and only changes leaves.
			foreach (Control control in obiektGlowny.Controls)
			{
				SprawdzCzyDozwolonaKontrolka(control);
				if (WylaczKontrolki_Pomijanie(control))
				{
					continue;
				}
				// A container with children is never disabled itself; only its leaf descendants
				// are.
				if (control.HasChildren)
				{
					WylaczKontrolki(control);
				}
				else
				{
					// A TextBox becomes read-only rather than disabled, and Labels are left
					// unchanged.
					if (control is TextBox)
					{
						((TextBox)(object)control).ReadOnly = true;
					}
					else if (control is ComboBox)
					{
						((ComboBox)(object)control).Enabled = false;
					}
					else if (control is DateTimePicker)
					{
						((DateTimePicker)(object)control).Enabled = false;
					}
					else if (control is Label)
					{
					}
					else
					{
						control.Enabled = false;
					}
				}
			}
		}
		/// <summary>
		/// Binds to the current _dane, so _dane must be set before controls are created. In view
		/// and edit mode, PobierzDane sets it before Shown.
		/// </summary>
		protected void DodajDataBindings(Control control, string nazwaKolumny)
		{
			DodajDataBindings(control, _dane, nazwaKolumny);
		}
		void KonfigurujKontrolki()
		{
			if (OnKonfigurujKontrolki != null)
			{
				// Suspending layout lets handlers add or change many controls with one layout
				// pass. The finally block resumes layout even if a handler throws.
				tlp.SuspendLayout();
				try
				{
					OnKonfigurujKontrolki(this, EventArgs.Empty);
				}
				finally
				{
					tlp.ResumeLayout();
				}
			}
		}
		/// <summary>
		/// Runs after the form first appears, so the fields are built on a visible form. The order
		/// is create, then lock in view mode only, then configure.
		/// </summary>
		private void WzorSzczegolyForm_Shown(object sender, EventArgs e)
		{
			if (!Uzytki.DesignMode)
			{
				UtworzKontrolki();
				if (_czyPrzegladanie)
				{
					WylaczKontrolki(panelControl2);
				}
				KonfigurujKontrolki();
			}
		}
		/// <summary>
		/// Values combine with |. For example, DodawanieUkryj | EdycjaTylkoOdczyt omits the field
		/// when adding and shows it read-only when editing.
		/// </summary>
		[Flags]
		protected enum TrybKontrolki
		{
			Brak = 0,
			PodgladUkryj = 0x1,//ukryje kontrolkę w trybie podglądu - przegladania
			DodawanieTylkoOdczyt = 0x2,
			DodawanieUkryj = 0x4,
			EdycjaTylkoOdczyt = 0x8,
			EdycjaUkryj = 0x10,
		}
		/// <summary>
		/// Dodaje kontrolkę do panelu TableLayout
		/// </summary>
		/// <param name="opis">Opis pola</param>
		/// <param name="pole">Nazwa pola z modelu</param>
		/// <param name="typ">Typ kontrolki</param>
		/// <param name="tryb">Tryby kontrolki</param>
		/// <param name="controlName">Nazwa kontrolki dynamicznej</param>
		/// <param name="nullAble">Określa czy pole może być puste</param>
		protected Control DodajKontrolke(string opis, string pole, Type typ, TrybKontrolki tryb = TrybKontrolki.Brak, string controlName = "", Nullable<bool> nullAble = null,
			string tabela = null, bool czyUstawiacRozmiar = false)
		{
			return DodajKontrolke(this.tlp, opis, pole, typ, tryb, controlName, nullAble, tabela, czyUstawiacRozmiar);
		}
		protected Control DodajKontrolke(TableLayoutPanel panel, string opis, string pole, Type typ, TrybKontrolki tryb = TrybKontrolki.Brak, string controlName = "", Nullable<bool> nullAble = null,
			string tabela = null, bool czyUstawiacRozmiar = false)
		{
			// Returns null when the mode hides the field, so callers must allow for null. Edit
			// mode means _czyEdycja without _czyNowy, because Dodaj sets both flags.
			if ((_czyPrzegladanie && tryb.HasFlag(TrybKontrolki.PodgladUkryj)) ||
				(_czyNowy && tryb.HasFlag(TrybKontrolki.DodawanieUkryj)) ||
				(!_czyNowy && _czyEdycja && tryb.HasFlag(TrybKontrolki.EdycjaUkryj)))
				return null;
			// Read-only starts from view mode, and the add and edit flags can only turn it on.
			bool czyTylkoOdczyt = _czyPrzegladanie;
			if (_czyNowy && tryb.HasFlag(TrybKontrolki.DodawanieTylkoOdczyt))
				czyTylkoOdczyt = true;
			if (!_czyNowy && _czyEdycja && tryb.HasFlag(TrybKontrolki.EdycjaTylkoOdczyt))
				czyTylkoOdczyt = true;

			Label lbl = new Label() { Text = opis };
			// The label name is built from the description, so two fields with the same
			// description get labels with equal names.
			lbl.Name = "kontrolkaDynamicznalbl_" + opis;
			lbl.Anchor = AnchorStyles.Right;
			lbl.AutoSize = false;
			lbl.TextAlign = ContentAlignment.MiddleRight;
			lbl.AutoEllipsis = true;
			lbl.Dock = DockStyle.Top;

			//miejsce na deklarację pól
			Control control = null;

			// Types are matched by simple Name, not identity. Any type not listed below throws.
			if (typ.Name.Equals(typeof(TextBox).Name))
			{
				// A read-only TextBox stays enabled so its text can still be selected, while the
				// other kinds are disabled instead.
				control = new TextBox() { TabStop = (czyTylkoOdczyt == false) };
				(control as TextBox).ReadOnly = (czyTylkoOdczyt == true);
				// Caps MaxLength at the database column size, which is skipped in the designer or
				// when the lookup returns null.
				if (czyUstawiacRozmiar && !Uzytki.DesignMode)
				{
					var maxRozmiar = DM_Ogolne.ZwrocMaksRozmiarKolumny(DBCtx, tabela, pole);
					if (maxRozmiar != null)
						(control as TextBox).MaxLength = maxRozmiar.Value;
				}
			}
			else if (typ.Name.Equals(typeof(DateTimePicker).Name))
				control = new DateTimePicker() { Enabled = (czyTylkoOdczyt == false), TabStop = (czyTylkoOdczyt == false) };
			else if (typ.Name.Equals(typeof(CheckBox).Name))
				control = new CheckBox() { Text = "", Enabled = (czyTylkoOdczyt == false), TabStop = (czyTylkoOdczyt == false) };
			else if (typ.Name.Equals(typeof(NumericUpDown).Name))
				control = new NumericUpDown() { Text = "", Enabled = (czyTylkoOdczyt == false), TabStop = (czyTylkoOdczyt == false) };
			else if (typ.Name.Equals(typeof(UCtlChooseItem).Name))
				control = new UCtlChooseItem() { Text = "", Enabled = (czyTylkoOdczyt == false), TabStop = (czyTylkoOdczyt == false) };
			else if (typ.Name.Equals(typeof(ComboBox).Name))
				control = new ComboBox() { Text = "", Enabled = (czyTylkoOdczyt == false), TabStop = (czyTylkoOdczyt == false) };
			else if (typ.Name.Equals(typeof(Panel).Name))
				control = new Panel() { Text = "", Enabled = (czyTylkoOdczyt == false), TabStop = (czyTylkoOdczyt == false), AutoSizeMode = AutoSizeMode.GrowAndShrink, AutoSize = true };
			else if (typ.Name.Equals(typeof(KontrahentPracownikCtl).Name))
				control = new KontrahentPracownikCtl() { Text = "", Enabled = (czyTylkoOdczyt == false), TabStop = (czyTylkoOdczyt == false) };
			else if (typ.Name.Equals(typeof(Edytor_NumerRachunkuWalutaFK).Name))
				control = new Edytor_NumerRachunkuWalutaFK() { Text = "", Enabled = (czyTylkoOdczyt == false), TabStop = (czyTylkoOdczyt == false) };
			else
				throw new Exception("Nie obsługiwany typ kontrolki");

			if (!string.IsNullOrWhiteSpace(controlName))
				control.Name = controlName;

			// A blank field name adds an unbound control. nullAble is recorded only when given.
			if (!String.IsNullOrWhiteSpace(pole))
			{
				if (nullAble != null)
				{
					polaObowiazkowe.Add(pole, nullAble.Value);
				}
				DodajDataBindings(control, pole);
			}
			// The designer starts tlp with RowCount 1, so the first control goes to row 0 without
			// growing it. The next call sees 2 controls, uses row 1, and raises RowCount to 2.
			int nowyWiersz = panel.RowCount;
			if (panel.Controls.Count == 0)
				nowyWiersz = 0;
			else
				panel.RowCount += 1;
			control.Dock = DockStyle.Top;
			panel.Controls.Add(lbl, 0, nowyWiersz);
			// With four columns the control goes to column 2; otherwise it goes to the last
			// column, which for tlp's two columns is column 1.
			if (panel.ColumnCount == 4)
				panel.Controls.Add(control, panel.ColumnCount - 2, nowyWiersz);
			else
				panel.Controls.Add(control, panel.ColumnCount - 1, nowyWiersz);
			// One AutoSize row style is added per field, so each row fits its tallest control.
			panel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			return control;

		}
		private void WzorSzczegolyForm_Load(object sender, EventArgs e)
		{
			if (!Uzytki.DesignMode)
			{
				// A derived form sets KorzystacZTableLayoutPanel to false before Load to hide tlp.
				if (!KorzystacZTableLayoutPanel)
				{
					tlp.Visible = false;
				}
			}
		}
		private void WzorSzczegolyForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// In edit or add mode a failed save cancels the close. It also resets DialogResult to
			// None, so Edytuj and Dodaj do not report success.
			if (DialogResult == System.Windows.Forms.DialogResult.OK)//kliknął ze OK
			{
				if (_czyEdycja && !ZapiszDane())
				{
					e.Cancel = true;
					DialogResult = DialogResult.None;
				}
			}
			else
			{
				// Closing without OK asks for confirmation only in edit or add mode; view mode
				// closes directly.
				if (_czyEdycja)
				{
					if (!UzytkiDialog.Pytanie(this, "Czy zamknąć bez zapisywania?"))
					{
						e.Cancel = true;
						DialogResult = System.Windows.Forms.DialogResult.None;
					}
				}
			}
		}
		/// <summary>
		/// Any exception from validation or save handlers goes to ObsluzWyjatek and returns false,
		/// which keeps the form open.
		/// </summary>
		bool ZapiszDane()
		{
			try
			{
				if (!SprawdzPoprawnoscDanych())
					return false;
				if (OnZapisPrzed != null)
					OnZapisPrzed(this, EventArgs.Empty);
				if (!_czyNowy)
				{
					if (OnZapisEdytuj != null)
						OnZapisEdytuj(this, EventArgs.Empty);
				}
				else
				{
					if (OnZapisDodaj != null)
						OnZapisDodaj(this, EventArgs.Empty);
				}
				return true;
			}
			catch (Exception ex)
			{
				ex.ObsluzWyjatek();
				return false;
			}
		}
		bool SprawdzPoprawnoscDanych()
		{
			try
			{
				// The bound-field check over the whole form runs first; the custom event runs only
				// if it passes.
				if (!SprawdzDane(this))
					return false;
				if (this.OnSprawdzPoprawnoscDanych != null)
				{
					SprawdzPoprawnoscDanychEventArgs arg = new SprawdzPoprawnoscDanychEventArgs();
					OnSprawdzPoprawnoscDanych(this, arg);
					if (arg.cancel)
						return false;
				}
				return true;
			}
			catch (Exception e)
			{
				// Exceptions, including those SprawdzDane wraps with control names, are shown in a
				// message box and count as failed validation.
				System.Windows.Forms.MessageBox.Show(e.ExtZwrocWyjatki());
				return false;
			}

		}
		private void WzorSzczegolyForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Setting the field to null after disposing prevents a second Dispose and signals that
			// the connection is gone.
			if (DBCtx != null)
			{
				DBCtx.Dispose();
				DBCtx = null;
			}
		}
		/// <summary>
		/// Recursive check of required bound fields in the subtree. It keeps checking after a
		/// failure so every empty field gets an icon, and focus ends on the last one found. It
		/// returns false if any field anywhere is empty.
		/// </summary>
		private bool SprawdzDane(Control control)
		{
			try
			{
				bool pustePola = true;
				// Kopia listy kontrolek: pod Mono ErrorProvider.SetError dokłada do rodzica kontrolkę ikony błędu, a pętla po
				// zmieniającej się liście nie kończyłaby się.
				foreach (Control ctrl in new ArrayList(control.Controls))
				{
					try 
					{
						// Clears the previous error icon so fields that are now filled stop
						// showing the warning.
						// Pod Mono ikona błędu trafia do rodzica kontrolki, a TabControl przyjmuje tylko zakładki.
						if (!(ctrl is TabPage))
							errorProvider1.SetError(ctrl, "");
						foreach (System.Windows.Forms.Binding binding in ctrl.DataBindings)
						{
							// Bindings whose source has no rows are skipped.
							if (binding.BindingManagerBase.Count > 0)
							{
								bool czyNullable = true;
								System.Reflection.PropertyInfo prop = null;
								// Falls back to the control's text when no matching property is
								// found.
								object wartosc = ctrl.Text;

								// For a list source, the first item whose type has the bound
								// property supplies both the type test and the value.
								if (binding.DataSource is IList)
								{
									for (int i = 0; i < ((IList)binding.DataSource).Count; i++)
									{
										var typ = ((IList)binding.DataSource)[i].GetType();
										prop = typ.GetProperty(binding.BindingMemberInfo.BindingField);
										if (prop != null)
										{
											//To jest hack. Nie działa jeżeli pole jest typu nullable i podany dla niego [Required] atrybut.
											czyNullable = (!prop.PropertyType.IsValueType || (Nullable.GetUnderlyingType(prop.PropertyType) != null));
											wartosc = prop.GetValue(((IList)binding.DataSource)[i], null);
											break;
										}
									}
									// An entry from DodajKontrolke overrides the type-based guess.
									if (this.polaObowiazkowe.ContainsKey(binding.BindingMemberInfo.BindingField))
										czyNullable = this.polaObowiazkowe[binding.BindingMemberInfo.BindingField];
								}
								else
								{
									prop = binding.DataSource.GetType().GetProperty(binding.BindingMemberInfo.BindingField);
									if (prop != null)
									{
										//To jest hack. Nie działa jeżeli pole jest typu nullable i podany dla niego [Required] atrybut.
										czyNullable = (!prop.PropertyType.IsValueType || (Nullable.GetUnderlyingType(prop.PropertyType) != null));
										wartosc = prop.GetValue(binding.DataSource, null);
									}

									if (this.polaObowiazkowe.ContainsKey(binding.BindingMemberInfo.BindingField))
										czyNullable = this.polaObowiazkowe[binding.BindingMemberInfo.BindingField];
								}
								// A required value fails only when null or whitespace. For
								// example, a non-nullable int holding 0 gives "0" and passes.
								if (!czyNullable)//nie jest null'em czyli wymagane
								{
									if (wartosc == null || string.IsNullOrWhiteSpace(wartosc.ToString()))
									{
										errorProvider1.SetError(ctrl, "Pole " + binding.BindingMemberInfo.BindingField + " nie może być puste");
										errorProvider1.SetIconAlignment(ctrl, ErrorIconAlignment.TopLeft);
										ctrl.Focus();
										pustePola = false;
									}
								}
							}
						}
						// Child failures propagate upward, so a nested empty field fails the whole
						// form.
						if (!SprawdzDane(ctrl))
							pustePola = false;
					}
					catch (Exception ex)
					{
						// Each nesting level wraps the exception again with its own control name.
						throw new Exception("Błąd przy sprawdzaniu poprawności danych. Kontrolka: " + ctrl.Name, ex);
					}
				}
				return pustePola;
			}
			catch (Exception ex)
			{
				throw new Exception("Błąd przy sprawdzaniu poprawności danych. Kontrolka: " + control.Name, ex);
			}
		}

		private void btAnuluj_Click(object sender, EventArgs e)
		{
			// A form opened with Show is not closed by the button's DialogResult, so it is closed
			// here; FormClosing still asks before discarding an edit.
			if (_CzyOknoNiemodalne)
				Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Docks panelControl1 at the bottom, tlp at the top and panelControl2 to fill the rest.
		/// The OK and Cancel DialogResults close a modal form and tell FormClosing which path to
		/// take.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WzorObslugaComSzczegolyForm));
			this.panelControl1 = new Panel();
			this.btOK = new Button();
			this.btAnuluj = new Button();
			this.tlp = new TableLayoutPanel();
			this.panelControl2 = new Panel();
			this.errorProvider1 = new ErrorProvider(this.components);
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = BorderStyle.FixedSingle;
			this.panelControl1.Controls.Add(this.btOK);
			this.panelControl1.Controls.Add(this.btAnuluj);
			this.panelControl1.Dock = DockStyle.Bottom;
			this.panelControl1.Location = new Point(0, 523);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new Size(784, 25);
			this.panelControl1.TabIndex = 2;
			// 
			// btOK
			// 
			this.btOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btOK.DialogResult = DialogResult.OK;
			this.btOK.Image = ((Image)(resources.GetObject("btOK.Image")));
			this.btOK.ImageAlign = ContentAlignment.MiddleLeft;
			this.btOK.Location = new Point(623, 2);
			this.btOK.Name = "btOK";
			this.btOK.Size = new Size(75, 21);
			this.btOK.TabIndex = 3;
			this.btOK.Text = "&OK";
			this.btOK.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.btOK.UseVisualStyleBackColor = true;
			// 
			// btAnuluj
			// 
			this.btAnuluj.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btAnuluj.DialogResult = DialogResult.Cancel;
			this.btAnuluj.Image = ((Image)(resources.GetObject("btAnuluj.Image")));
			this.btAnuluj.ImageAlign = ContentAlignment.MiddleLeft;
			this.btAnuluj.Location = new Point(704, 2);
			this.btAnuluj.Name = "btAnuluj";
			this.btAnuluj.Size = new Size(75, 21);
			this.btAnuluj.TabIndex = 2;
			this.btAnuluj.Text = "&Anuluj";
			this.btAnuluj.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.btAnuluj.UseVisualStyleBackColor = true;
			this.btAnuluj.Click += new EventHandler(this.btAnuluj_Click);
			// 
			// tlp
			// 
			this.tlp.AutoSize = true;
			this.tlp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tlp.ColumnCount = 2;
			this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 75F));
			this.tlp.Dock = DockStyle.Top;
			this.tlp.Location = new Point(0, 0);
			this.tlp.Name = "tlp";
			this.tlp.RowCount = 1;
			this.tlp.RowStyles.Add(new RowStyle());
			this.tlp.Size = new Size(784, 0);
			this.tlp.TabIndex = 3;
			// 
			// panelControl2
			// 
			this.panelControl2.Dock = DockStyle.Fill;
			this.panelControl2.Location = new Point(0, 0);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new Size(784, 523);
			this.panelControl2.TabIndex = 4;
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// WzorObslugaComSzczegolyForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(784, 562);
			this.Controls.Add(this.panelControl2);
			this.Controls.Add(this.tlp);
			this.Controls.Add(this.panelControl1);
			this.Name = "WzorObslugaComSzczegolyForm";
			this.Text = "WzorSzczegolyForm";
			this.FormClosing += new FormClosingEventHandler(this.WzorSzczegolyForm_FormClosing);
			this.FormClosed += new FormClosedEventHandler(this.WzorSzczegolyForm_FormClosed);
			this.Load += new EventHandler(this.WzorSzczegolyForm_Load);
			this.Shown += new EventHandler(this.WzorSzczegolyForm_Shown);
			this.Controls.SetChildIndex(this.panelControl1, 0);
			this.Controls.SetChildIndex(this.tlp, 0);
			this.Controls.SetChildIndex(this.panelControl2, 0);
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
