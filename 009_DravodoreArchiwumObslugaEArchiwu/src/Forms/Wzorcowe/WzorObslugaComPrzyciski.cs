/*
 * A reusable list form. A BindingSource is refilled by whoever handles OnPobierzDane, a right-hand
 * panel holds Podgląd/Dodaj/Zmień/Usuń buttons, and a bottom panel holds Wybierz/Anuluj/Zamknij.
 * Outside design mode the constructor opens a SQL connection, which FormClosed disposes. Load
 * fetches data, then hooks bsDane.CurrentChanged, then reads permissions. After that, every change
 * of the current record goes through RekordZmiana, which recomputes which buttons are enabled in
 * UstawPrzyciskiListy. The edit buttons get their detail form from the OnUtworzFormularzSzczegolow
 * handler and reload the list after a successful add or edit. The Wybierz overloads switch the
 * form into selection mode before showing it through Wyswietl.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using static Dravodor.eArchiwum.ObslugaEArchiwum.Units.Konfig.Uprawnienia;
using Dravodor.eArchiwum.ObslugaEArchiwum;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe
{
    public partial class WzorObslugaComPrzyciski : WzorObslugaComForm
    {
        /// <summary>
        /// Created in the constructor only outside design mode, and disposed and set to null in
        /// FormClosed, so it is null both in the designer and after the form has closed.
        /// </summary>
        public System.Data.SqlClient.SqlConnection DBCtx;

        #region Events

        #region Public Events

        /// <summary>
        /// Raised by PobierzDane after bsDane.DataSource has been set to null; the handler supplies
        /// the rows, and PobierzDane then restores the position or searches for the key in whatever
        /// the handler left in bsDane.
        /// </summary>
        [Category("_Dravodor")]
        public event EventHandler OnPobierzDane;

        /// <summary>
        /// Raised last in PobierzDane, after RekordZmiana, so handlers see the buttons already
        /// updated for the reloaded list.
        /// </summary>
        [Category("_Dravodor")]
        public event EventHandler OnPobierzDanePo;

        /// <summary>
        /// Raised from RekordZmiana after the buttons are updated; suppressed while PobierzDane is
        /// swapping the data source, then raised once for the final position.
        /// </summary>
        [Category("_Dravodor")]
        public event EventHandler OnRekordZmiana;

        /// <summary>
        /// Raised from the Shown handler outside design mode, which runs after Load has already
        /// fetched data and permissions.
        /// </summary>
        [Category("_Dravodor")]
        public event EventHandler OnKonfigurujKontrolki;

        /// <summary>
        /// Raised by UsunRekord with the current record; UsunRekord throws when no handler is
        /// attached.
        /// </summary>
        [Category("_Dravodor")]
        public event PrzekazRekordDelegate OnRekordUsun;

        /// <summary>
        /// Raised by Wybierz(out object, out string) only when Wyswietl returns true, after the out
        /// values are filled; WybierzWiele does not raise it.
        /// </summary>
        [Category("_Dravodor")]
        public event PrzekazRekordDelegate OnRekordWybrano;

        /// <summary>
        /// UtworzFormularzSzczeg needs exactly one answer from this event: a handler must put a
        /// form deriving from WzorObslugaComSzczegolyForm into e.formularz, or the call throws.
        /// </summary>
        [Category("_Dravodor")]
        public event UtworzFormularzDelegate OnUtworzFormularzSzczegolow;

        #endregion Public Events

        #region UtworzFormularz

        /// <summary>
        /// Carries the requested mode into the OnUtworzFormularzSzczegolow handler and the created
        /// form back out through formularz.
        /// </summary>
        public class UtworzFormularzEventArgs : EventArgs
        {
            /// <summary>
            /// One value per edit button: Dodaj for btDodaj, Edytuj for btEdytuj, Przegladaj for
            /// btPrzegladaj.
            /// </summary>
            public enum TrybEnum { Dodaj, Edytuj, Przegladaj }

            private TrybEnum _tryb;
            public TrybEnum tryb { get { return _tryb; } set { _tryb = value; } }

            private Form _formularz;
            /// <summary>
            /// formularz do zwrócenia
            /// </summary>
            public Form formularz { get { return _formularz; } set { _formularz = value; } }

            private bool _anuluj;
            public bool Anuluj { get { return _anuluj; } set { _anuluj = value; } }
        }
        public delegate void UtworzFormularzDelegate(object sender, UtworzFormularzEventArgs e);

        #endregion UtworzFormularz

        #region PrzekazRekord
        /// <summary>
        /// Holds whatever RekordBiezacy returned, which for a DataTable source is a DataRowView and
        /// otherwise the list item itself; it does not derive from EventArgs.
        /// </summary>
        public class PrzekazRekordEventArgs
        {
            private object _dataRow;
            public object dataRow
            {
                get { return _dataRow; }
                set { _dataRow = value; }
            }
        }
        public delegate void PrzekazRekordDelegate(object sender, PrzekazRekordEventArgs e);
        #endregion PrzekazRekord

        #endregion Events

        #region Private Fields

        /// <summary>
        /// Re-entrance guard for Bind, so a nested call during binding returns at once.
        /// </summary>
        private bool binding = false;
        /// <summary>
        /// CurrencyManager taken from the form's BindingContext for the source passed to Bind; Bind
        /// moves it to position 0 when it starts at -1.
        /// </summary>
        private CurrencyManager listManager;
        /// <summary>
        /// Read by WybierzWiele: when it holds a DataGridView the selected grid rows are returned,
        /// otherwise only the current record.
        /// </summary>
        protected object glownaLista = null;

        private Type frmSzczegolyTyp = null;
        private object[] frmSzczegolyParametry = null;

        /// <summary>
        /// False only while PobierzDane replaces and repositions the data, so CurrentChanged events
        /// fired in that window skip the button update and OnRekordZmiana.
        /// </summary>
        private bool _czyAkcjaNaZmianeRekordu = true;

        /// <summary>
        /// Name of the key column or property; PobierzDane with a non-null key and
        /// ZwrocWartoscPolaKlucz both look it up, so it has to be set before they run.
        /// </summary>
        protected string kluczNazwa;

        /// <summary>
        /// Starts as a default Uprawnienie; Load replaces it when ID_S_PRAWA_NADRZ is not blank.
        /// UstawPrzyciskiListy combines it with the four *Enabled flags below.
        /// </summary>
        protected Uprawnienie uprawnienia = new Uprawnienie();
        /// <summary>
        /// Selection mode flag, set by Wybierz and WybierzWiele; it gates WyborMozliwy and the OK
        /// re-enabling in RekordZmiana.
        /// </summary>
        protected bool _wybor = false;
        protected bool _multiWybor = false;
        /// <summary>
        /// Per-form upper limits for the four edit buttons: when a flag is false,
        /// UstawPrzyciskiListy keeps its button disabled whatever the permissions say.
        /// </summary>
        bool _przegladanieEnabled = true;
        bool _dodanieEnabled = true;
        bool _edycjaEnabled = true;
        bool _usuwanieEnabled = true;

        /// <summary>
        /// Backing fields of ID_S_PRAWA_PREFIKS and ID_S_PRAWA_NADRZ, passed together to the
        /// permission lookup in Load.
        /// </summary>
        private string _idSPrawaPrefiks;
        private string _idSPrawaNadrz;

        /// <summary>
        /// Created in InitializeComponent inside components; the BindingSource property setter can
        /// replace it with another instance or set it to null.
        /// </summary>
        private BindingSource bsDane;
        private System.Windows.Forms.Panel panelCaleOkno;
        protected System.Windows.Forms.Panel panelPrzyciskiEdycji;
        private System.Windows.Forms.Button btUsun;
        private System.Windows.Forms.Button btEdytuj;
        private System.Windows.Forms.Button btDodaj;
        private System.Windows.Forms.Button btPrzegladaj;
        protected System.Windows.Forms.Panel panelPrzyciskiFormatki;
        protected System.Windows.Forms.Button btAnuluj;
        protected System.Windows.Forms.Button btOk;
        protected System.Windows.Forms.Button btZamknij;

        /// <summary>
        /// Both are empty after InitializeComponent: panelFiltry sits in the 40-pixel top pane of
        /// spcGlowny and panelGlowny in the bottom pane, and derived forms reach them as protected
        /// fields.
        /// </summary>
        protected System.Windows.Forms.Panel panelFiltry;
        protected Panel panelGlowny;
        protected SplitContainer spcGlowny;

        #endregion Private Fields

        #region constructor

        /// <summary>
        /// The connection is skipped in design mode, so a form hosted by the designer never opens
        /// one.
        /// </summary>
        public WzorObslugaComPrzyciski()
        {
            if (!Uzytki.DesignMode)
            {
                DBCtx = ObslugaEArchiwum.eA.UtworzDBContext();
            }
            InitializeComponent();
           
        }

        #endregion constructor

        #region Properties

        /// <summary>
        /// Returns the current bsDane, which may be an instance assigned later through the
        /// BindingSource property rather than the designer's one.
        /// </summary>
        protected System.Windows.Forms.BindingSource BsDane { get { return bsDane; } }

        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Depth-first search through the child controls for a DataGridView whose DataSource is
        /// this very bsDane instance; it returns true at the first match and false when the whole
        /// tree has none.
        /// </summary>
        private bool ZnajdzGownaListe(Control ctrl)
        {
            bool result = false;
            foreach (Control c in ctrl.Controls)
            {
                if (c is System.Windows.Forms.DataGridView && (c as System.Windows.Forms.DataGridView).DataSource == bsDane)
                {
                    result = true;
                }

                if (result)
                {
                    return true;
                }
                else
                {
                    if (ZnajdzGownaListe(c)) { return true; }
                }
            }
            return false;
        }

        /// <summary>
        /// Odczytuje obiekty (rekordy) do bsDane
        /// </summary>
        /// <param name="klucz">wartość pola klucza głównego, do zaznaczenia po odczycie (akceptuje null)</param>
        protected void PobierzDane(string klucz)
        {
            // Set before anything else and restored in finally, so an exception from the
            // OnPobierzDane handler cannot leave record-change handling switched off.
            _czyAkcjaNaZmianeRekordu = false;
            try
            {
                // The position is remembered by index before the source is cleared. For example,
                // if the cursor was on row 5, a reload with a null key puts Position back to 5. On
                // the first load DataSource is still null, so apPos stays -1 and nothing is
                // restored.
                int apPos = -1;
                if (bsDane != null && bsDane.DataSource != null)
                {
                    apPos = bsDane.Position;
                    bsDane.DataSource = null;

                }

                if (OnPobierzDane != null)
                {
                    OnPobierzDane(this, EventArgs.Empty);
                }
                
                if (klucz == null)
                {
                    if (apPos != -1)
                        bsDane.Position = apPos;
                }
                else
                {
                    // Linear search by key. The generic argument of the DataSource type (T for a
                    // List<T>) supplies the kluczNazwa property, and each row's value is compared
                    // as a string. For example, with klucz "42" and rows whose keys are 7 and 42,
                    // Position becomes 1. A non-generic source such as a DataTable gives no
                    // generic argument, so no row is matched.
                    for (int i = 0; i < bsDane.Count; i++)
                    {
                        Type[] parTyps = (bsDane.DataSource.GetType()).GetGenericArguments();

                        if (parTyps.Length > 0)
                        {
                            if (parTyps[0].GetProperty(this.kluczNazwa).GetValue(bsDane[i], null).ToString() == klucz)
                            {
                                bsDane.Position = i;
                                break;
                            }
                        }
                    }
                }
            }finally
            {
                _czyAkcjaNaZmianeRekordu = true;
            }
            
            // Runs with the flag already true, so the buttons and OnRekordZmiana reflect the final
            // position exactly once per reload.
            RekordZmiana();
            if (OnPobierzDanePo != null)
            {
                OnPobierzDanePo(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Ukrycie przycisków edycji.
        /// </summary>
        internal void UkryjPrzyciskiEdycji()
        {
            // Hides Dodaj, Zmień and Usuń; Podgląd stays visible.
            this.DodawanieVisible = false;
            this.EdycjaVisible = false;
            this.UsuwanieVisible = false;
        }

        /// <summary>
        /// Odczytuje obiekty (rekordy) do bsDane
        /// </summary>
        private void PobierzDane()
        {
          // Reload that restores the previous position by index instead of by key; Edytuj uses it.
          PobierzDane(null);
        }

        /// <summary>
        /// Attached to bsDane.CurrentChanged in Load; forwards every change of the current item to
        /// RekordZmiana.
        /// </summary>
        private void List_PositionChanged(object sender, EventArgs e)
        {
            RekordZmiana();
        }

        /// <summary>
        /// The first PobierzDane runs before CurrentChanged is hooked and calls RekordZmiana
        /// itself. At that point the buttons are set from the default permissions, and
        /// UstawPrzyciskiListy applies them again once the real permissions are read.
        /// </summary>
        private void WzorPrzyciski_Load(object sender, EventArgs e)
        {
            if (!Uzytki.DesignMode)
            {

                this.PobierzDane(null);
                this.bsDane.CurrentChanged += new EventHandler(List_PositionChanged);

                // Permissions are read only for a non-blank ID_S_PRAWA_NADRZ; otherwise the
                // default Uprawnienie created with the field stays in force.
                if (ID_S_PRAWA_NADRZ != null && !string.IsNullOrWhiteSpace(ID_S_PRAWA_NADRZ) )
                {
                    uprawnienia = ObslugaEArchiwum.eA.Konfig.Uprawnienia.OdczytajUprawnieniePrzyciskowWgIdSPrawNadrz(
                        _idSPrawaPrefiks, _idSPrawaNadrz);
                    UstawPrzyciskiListy(uprawnienia);

                }
                
            }
        }

        private void WzorPrzyciski_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only a left-button double click on a DataGridView is acted on; the cursor is
            // converted to the grid's client coordinates before being passed to
            // DoGridRowDoubleClick.
            if (e.Clicks == 2)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    if (sender is System.Windows.Forms.DataGridView)
                    {
                        Point pt = (sender as System.Windows.Forms.DataGridView).PointToClient(Control.MousePosition);
                        DoGridRowDoubleClick(sender as System.Windows.Forms.DataGridView, pt);
                    }
                }
            }
        }

        private void DoGridRowDoubleClick(System.Windows.Forms.DataGridView view, Point pt)
        {
        }

        /// <summary>
        /// Copies the four permission flags straight onto the buttons, ignoring the *Enabled limits
        /// and whether a record is current; it does nothing when uprawnienia is null.
        /// </summary>
        private void UstawPrawaDoPrzyciskow()
        {
            if (uprawnienia != null)
            {
                btPrzegladaj.Enabled = uprawnienia.Dostep;
                btDodaj.Enabled = uprawnienia.Dodawanie;
                btEdytuj.Enabled = uprawnienia.Zmiana;
                btUsun.Enabled = uprawnienia.Usuwanie;
            }
        }

        private void WzorPrzyciski_Shown(object sender, EventArgs e)
        {
            if (!Uzytki.DesignMode)
            {
                KonfigurujKontrolki();
            }
            // Searches from the form itself, so grids nested at any depth in the panels are found.
            ZnajdzGownaListe(this);
        }


        /// <summary>
        /// Umożliwia wybór rekordu z listy i zamknięcie formularza
        /// </summary>
        public bool WyborMozliwy
        {
            get
            {
                // True only in selection mode and while btOk is enabled. UstawPrzyciskiListy sets
                // btOk from this value, so once OK is disabled (for example on an empty list) it
                // stays off until RekordZmiana sets WyborMozliwy back to true for a current
                // record.
                return this._wybor && this.btOk.Enabled;
            }
            set
            {
                // Ignored outside selection mode, so a list form opened normally never has its OK
                // button enabled through this setter.
                if (this._wybor)
                {
                    this.btOk.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Ukrywa panel z prawej strony formatki gdzie są przyciski:
        /// Przeglądaj, Dodaj, Edytuj, Usuń
        /// </summary>
        public void UkryjPanelPrzyciskow()
        {
            // The panel is docked right, so hiding it lets the fill-docked spcGlowny take the
            // freed 120 pixels of width.
            this.panelPrzyciskiEdycji.Visible = false;
        }

        /// <summary>
        /// Ukrywa panel z u góry formatki gdzie są zwykle w pole filtrowania listy po nazwie, lub przyciski które wyświetlają inne listy
        /// dodatkowo zwijany jest Panel1 podzielnika, aby lista zajmowała całą wysokość
        /// </summary>
        public void UkryjPanelFiltrow()
        {
            this.panelFiltry.Visible = false;
            // Collapsing Panel1 as well as hiding the panel stops the 40-pixel top pane from
            // staying as an empty strip above the list.
            this.spcGlowny.Panel1Collapsed=true ;
        }

        private void KonfigurujKontrolki()
        {
            if (OnKonfigurujKontrolki != null) OnKonfigurujKontrolki(this, EventArgs.Empty);
        }

        #region Visible
        /// <summary>
        /// These change visibility only and take no part in the permission logic, so a hidden
        /// button can still be enabled.
        /// </summary>
        protected bool PrzegladanieVisible { get { return btPrzegladaj.Visible; } set { btPrzegladaj.Visible = value; } }
        protected bool DodawanieVisible { get { return btDodaj.Visible; } set { btDodaj.Visible = value; } }
        protected bool EdycjaVisible { get { return btEdytuj.Visible; } set { btEdytuj.Visible = value; } }
        protected bool UsuwanieVisible { get { return btUsun.Visible; } set { btUsun.Visible = value; } }
        #endregion Visible
        #region Enabled
        /// <summary>
        /// Each setter stores its limit and at once recomputes all buttons against the current
        /// record and uprawnienia.
        /// </summary>
        protected bool PrzegladanieEnabled 
        { 
            get { return _przegladanieEnabled; } 
            set { _przegladanieEnabled = value; UstawPrzyciskiListy(uprawnienia); } 
        }
        protected bool DodawanieEnabled
        {
            get { return _dodanieEnabled; }
            set { _dodanieEnabled = value; UstawPrzyciskiListy(uprawnienia); }
        }
        protected bool EdycjaEnabled
        {
            get { return _edycjaEnabled; }
            set { _edycjaEnabled = value; UstawPrzyciskiListy(uprawnienia); }
        }
        protected bool UsuwanieEnabled
        {
            get { return _usuwanieEnabled; }
            set { _usuwanieEnabled = value; UstawPrzyciskiListy(uprawnienia); }
        }
        #endregion Enabled

        /// <summary>
        /// Rekord biezacy
        /// </summary>
        /// <returns></returns>
        protected object RekordBiezacy()
        {
            // Null only when the list has no current item (Position -1); otherwise whatever
            // bsDane.Current holds.
            if ((bsDane.Current == null) && (bsDane.Position == -1))
                return null;
            else
                return bsDane.Current;
        }

        /// <summary>
        /// Wartosc pola klucza głównego rekordu biezacego (wg ustawienia kluczNazwa)
        /// </summary>
        /// <returns></returns>
        public object ZwrocWartoscPolaKlucz()
        {
            // For a DataRowView the key comes from the named column; any other item goes through
            // the ExtZwrocWartoscProperty extension. For example, a DataTable row whose key column
            // holds 12 returns the boxed 12, which Przegladaj and Edytuj turn into the string
            // "12".
            object obj = bsDane.Current;
            if ((obj == null) && (bsDane.Position == -1))
                return null;
            if (obj is DataRowView)
                return ((DataRowView)obj).Row[this.kluczNazwa];
            else
                return obj.ExtZwrocWartoscProperty(this.kluczNazwa);
        }

        /// <summary>
        /// Ustawienie 
        /// </summary>
        /// <param name="prawo"></param>
        protected void UstawPrzyciskiListy(Uprawnienie prawo)
        {
            // Permission mapping: Dostep drives Podgląd, Dodawanie drives Dodaj, Zmiana drives
            // Zmień and Usuwanie drives Usuń. On an empty list only Dodaj can be enabled.
            bool pusta = RekordBiezacy() == null;
            if (prawo == null)
            {
                // With no permission object, Dodaj follows its limit alone, even on an empty list.
                btDodaj.Enabled = _dodanieEnabled;
                if (pusta)
                {
                    btEdytuj.Enabled = false;
                    btPrzegladaj.Enabled = false;
                    btUsun.Enabled = false;
                    btOk.Enabled = WyborMozliwy && !pusta;
                }
                else
                {
                    btEdytuj.Enabled = _edycjaEnabled;
                    btPrzegladaj.Enabled = _przegladanieEnabled;
                    btUsun.Enabled = _usuwanieEnabled;
                    btOk.Enabled = WyborMozliwy && !pusta;
                }
            }
            else
            {
                // With permissions, a button is enabled only when both its limit and its
                // permission allow it. For example, _edycjaEnabled true with Zmiana false disables
                // Zmień, and _edycjaEnabled false disables it whatever Zmiana says.
                if (pusta)
                {
                    if (_dodanieEnabled)
                        btDodaj.Enabled = prawo.Dodawanie;
                    else
                        btDodaj.Enabled = _dodanieEnabled;
                    btEdytuj.Enabled = false;
                    btPrzegladaj.Enabled = false;
                    btUsun.Enabled = false;
                    btOk.Enabled = WyborMozliwy && !pusta;
                }
                else
                {
                    if (_dodanieEnabled)
                        this.btDodaj.Enabled = prawo.Dodawanie;
                    else
                        this.btDodaj.Enabled = _dodanieEnabled;
                    if (_edycjaEnabled)
                        this.btEdytuj.Enabled = prawo.Zmiana;
                    else
                        this.btEdytuj.Enabled = _edycjaEnabled;
                    if (_usuwanieEnabled)
                        btUsun.Enabled = prawo.Usuwanie;
                    else
                        this.btUsun.Enabled = _usuwanieEnabled;
                    if (_przegladanieEnabled)
                        btPrzegladaj.Enabled = prawo.Dostep;
                    else
                        this.btPrzegladaj.Enabled = _przegladanieEnabled;

                    // In every branch OK also needs a current record, so an empty list disables
                    // Wybierz even in selection mode.
                    btOk.Enabled = WyborMozliwy && !pusta;
                }
            }
        }

        /// <summary>
        /// Metoda ta wykonuje się zawsze gdy zmienia się rekord na liście
        /// wywoływana ze zdarzenia CurrentChanged bsDane oraz po odczycie danych
        /// </summary>
        private void RekordZmiana()
        {
            // Runs even while reloading is in progress, so after a reload in selection mode OK
            // comes back as soon as a record is current.
            if (_wybor && RekordBiezacy() != null) WyborMozliwy = true;

                if (!_czyAkcjaNaZmianeRekordu)
                {
                    return;
                }

            
            
            UstawPrzyciskiListy(uprawnienia);

            if (OnRekordZmiana != null) OnRekordZmiana(this, EventArgs.Empty);
        }

        /// <summary>
        /// Formatka z 
        /// </summary>
        /// <param name="wybranyRekord"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Wybierz(out object wybranyRekord, out string id)
        {
            // btOk is enabled before UstawPrzyciskiListy runs, because that method reads
            // WyborMozliwy, which depends on btOk.Enabled; done the other way round, OK would stay
            // disabled.
            _wybor = true;
            _multiWybor = false;
            this.btOk.Enabled = true;
            // Anuluj moves to Zamknij's spot (x 704 instead of 542) and Zamknij is hidden, so the
            // visible pair is Wybierz at 623 and Anuluj at 704. Enter and Esc are then mapped to
            // them.
            btAnuluj.Location = new Point(btZamknij.Location.X, btZamknij.Location.Y);
            btAnuluj.Visible = true;
            btOk.Visible = true;
            btZamknij.Visible = false;
            UstawPrzyciskiListy(uprawnienia);
            CancelButton = btAnuluj;
            AcceptButton = btOk;
            if (Wyswietl())
            {

                // id is the key converted to a string, or null when there is no current record or
                // its key is null.
                wybranyRekord = RekordBiezacy();
                object idObj = ZwrocWartoscPolaKlucz();
                id = null;
                if (idObj != null)
                    id = idObj.ToString();

                PrzekazRekordEventArgs prrea = new PrzekazRekordEventArgs();
                prrea.dataRow = RekordBiezacy();
                if (OnRekordWybrano != null)
                    OnRekordWybrano(this, prrea);

                return true;
            }
            else
            {
                wybranyRekord = null;
                id = null;
                return false;
            }
        }

        /// <summary>
        /// Formatka z 
        /// </summary>
        /// <param name="wybranyRekord"></param>
        /// <returns></returns>
        public bool Wybierz(out object wybranyRekord)
        {
            string id = null;
            return this.Wybierz(out wybranyRekord, out id); 
        }

        /// <summary>
        /// The key string is parsed as an int, for example "42" gives 42, and a null or empty key
        /// gives null. A non-numeric key makes Int32.Parse throw a FormatException after the dialog
        /// has closed.
        /// </summary>
        public bool Wybierz(out Nullable<int> id)
        {
            object wybranyRekord = null;
            string id1 = null;

            bool result = Wybierz(out wybranyRekord, out id1);

            id=!string.IsNullOrEmpty(id1)?(Nullable<int>)Int32.Parse(id1):null;
            
            return result;
        }
        public bool Wybierz(out string id)
        {
            object wybranyRekord = null;
           
            return this.Wybierz(out wybranyRekord,out id);
        }

        /// <summary>
        /// Nastąpi zaznaczenie w formatce nadrzędnej. Wczytanie zaznaczonego rekordu do bieżącej formatki.
        /// </summary>
        public void Zaznacz()
        {

        }

        /// <summary>
        /// Same selection setup as Wybierz but with _multiWybor set, and it raises no
        /// OnRekordWybrano.
        /// </summary>
        public bool WybierzWiele(out object[] wybraneRekordy)
        {
            wybraneRekordy = null;
            _wybor = true;
            _multiWybor = true;
            this.btOk.Enabled = true;
            btAnuluj.Location = new Point(btZamknij.Location.X, btZamknij.Location.Y);
            btAnuluj.Visible = true;
            btOk.Visible = true;
            btZamknij.Visible = false;
            UstawPrzyciskiListy(uprawnienia);
            CancelButton = btAnuluj;
            AcceptButton = btOk;
            if (Wyswietl())
            {
                // With a grid the result holds one DataRow per selected row, taken from each row's
                // DataBoundItem as a DataRowView, so the grid must be bound to DataRowView items.
                // With no selected rows the array stays null while the method still returns true.
                if (this.glownaLista is System.Windows.Forms.DataGridView)
                {
                    System.Collections.Generic.List<int> idICSH = new System.Collections.Generic.List<int>();
                    foreach (System.Windows.Forms.DataGridViewRow row in  (this.glownaLista as System.Windows.Forms.DataGridView).SelectedRows)
                    {
                        idICSH.Add(row.Index);
                    }

                    int[] idInt = idICSH.ToArray();
                    if (idInt.Length > 0)
                        wybraneRekordy = new DataRow[idInt.Length];


                    for (int i = 0; i < idInt.Length; i++)
                    {
                        wybraneRekordy[i] = ((this.glownaLista as System.Windows.Forms.DataGridView).SelectedRows[i].DataBoundItem as System.Data.DataRowView).Row;
                        
                    }
                }
                else
                {
                    // Without a grid, a one-element array holds the current record, which is null
                    // on an empty list.
                    wybraneRekordy = new object[1];
                    wybraneRekordy[0] = RekordBiezacy();
                }
                return true;
            }
            else
            {
                wybraneRekordy = null;
                return false;
            }
        }
        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Throws when no handler is attached or the handler leaves formularz null; a form of any
        /// other type fails at the cast with InvalidCastException.
        /// </summary>
        protected WzorObslugaComSzczegolyForm UtworzFormularzSzczeg(UtworzFormularzEventArgs.TrybEnum tryb)
        {
            UtworzFormularzEventArgs ufea = new UtworzFormularzEventArgs();
            ufea.tryb = tryb;
            if (this.OnUtworzFormularzSzczegolow != null)
                this.OnUtworzFormularzSzczegolow(this, ufea);
            else
                throw new Exception(string.Format("(Klasa: {0}): {1}", this.ToString(), "nie przypisano zdarzenia OnUtworzFormularz"));

            if (ufea.formularz == null)
                throw new Exception(string.Format("(Klasa: {0}): {1}", this.ToString(), "formularzSzczegolow==null"));

            return (WzorObslugaComSzczegolyForm)ufea.formularz;
        }

        private void Przegladaj()
        {
            // Reached only with a current record, because UstawPrzyciskiListy disables Podgląd on
            // an empty list; the key is passed to the detail form as a string.
            UtworzFormularzSzczeg(UtworzFormularzEventArgs.TrybEnum.Przegladaj).
                Przegladaj(this.ZwrocWartoscPolaKlucz().ToString());
        }

        private void btPrzegladaj_Click(object sender, EventArgs e)
        {
            Przegladaj();
        }

        private void Dodaj()
        {
            string idNew;
            // The detail form reports whether the list should be reloaded and gives back the new
            // key, so the reload can move the cursor to the added record.
            bool wykonajWczytanie = UtworzFormularzSzczeg(UtworzFormularzEventArgs.TrybEnum.Dodaj).
                Dodaj(out idNew);

            if (wykonajWczytanie)
            {
                PobierzDane(idNew);
            }
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            Dodaj();
        }

        private void Edytuj()
        {
            WzorObslugaComSzczegolyForm lfs = UtworzFormularzSzczeg(UtworzFormularzEventArgs.TrybEnum.Edytuj);

            // Reloads only when the detail form's Edytuj returns true, keeping the cursor on the
            // same row index.
            if (lfs != null && lfs.Edytuj(this.ZwrocWartoscPolaKlucz().ToString()))
                PobierzDane();
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            Edytuj();
        }

        protected void UsunRekord()
        {
            // Only raises OnRekordUsun; this method neither removes the row nor reloads the list,
            // so any such effect comes from the handler.
            object obj = RekordBiezacy();

            PrzekazRekordEventArgs prrea = new PrzekazRekordEventArgs();
            prrea.dataRow = obj;

            if (this.OnRekordUsun != null)
                this.OnRekordUsun(this, prrea);
            else
                throw new Exception(string.Format("(Klasa: {0}): {1}", this, "nie przypisano zdarzenia OnRekordUsun"));
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            // The record is deleted only when the user confirms the question in the dialog.
            if (UzytkiDialog.Pytanie(this,string.Format("Czy usunąć?")))
            {
                UsunRekord();
            }
        }
        #endregion Private Methods

        [Category("_Dravodor")]
        [DefaultValueAttribute(null)]
        [AttributeProvider(typeof(IListSource))]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Binding Source")]
        public object BindingSource
        {
            get
            {
                return bsDane;
            }
            set
            {
                // Accepts null, an IList or an IListSource and throws otherwise. Bind then casts
                // the value to System.Windows.Forms.BindingSource, so any other IList passes this
                // check but fails the cast.
                if (value != null &&
                    !(value is IList) &&
                    !(value is IListSource))
                {
                    throw new Exception("Bad DataSource For Complex Binding");
                }

                // Assigning the same instance again is a no-op; null clears bsDane without going
                // through Bind.
                if (bsDane == value) return;

                if (value == null)
                {
                    bsDane = null;
                    return;
                }
                Bind(value);
            }
        }



        private void Bind(object newDataSource)
        {
            // The guard is reset in finally, so an exception during binding does not block later
            // calls.
            if (binding) return;
            binding = true;
            try
            {
                if (newDataSource != null && BindingContext != null)
                {
                    // The CurrencyManager comes from the form's BindingContext; when the form has
                    // none, listManager stays null and no position is adjusted.
                    listManager = (CurrencyManager)BindingContext[newDataSource];
                }
                else
                {
                    listManager = null;
                }

                bsDane = (System.Windows.Forms.BindingSource)newDataSource;

                if (listManager != null && listManager.Position == -1)
                {
                    listManager.Position = 0;
                }
            }
            finally
            {
                binding = false;
            }
        }

        [Browsable(false)]
        [Description("Formatka szczegółów Typ")]
        public Type FormSzczegolyTyp { get { return frmSzczegolyTyp; } set { frmSzczegolyTyp = value; } }

        [Browsable(false)]
        [Category("_Dravodor")]
        [Description("Formatka szczegółów")]
        public object[] FormSzczegolyParametry { get { return frmSzczegolyParametry; } set { frmSzczegolyParametry = value; } }


        /// <summary>
        /// Must be set before Load: a non-blank value makes Load read the button permissions using
        /// it together with ID_S_PRAWA_PREFIKS.
        /// </summary>
        [Category("_Dravodor")]
        public string ID_S_PRAWA_NADRZ { get { return _idSPrawaNadrz; } set { _idSPrawaNadrz = value; } }

        [Category("_Dravodor")]
        public string ID_S_PRAWA_PREFIKS { get { return _idSPrawaPrefiks; } set { _idSPrawaPrefiks = value; } }

        private void WzorObslugaComPrzyciski_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Nulling after Dispose makes a repeated close skip the connection instead of
            // disposing it twice.
            if (DBCtx != null)
            {
                DBCtx.Dispose();
                DBCtx = null;
            }
        }

        protected void WybierzBiezacyRekordJesliJest()
        {
                // Closes with DialogResult.OK only in selection mode with OK enabled and a current
                // record; in any other state the call does nothing.
                if (WyborMozliwy && RekordBiezacy() != null)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
        }
    }

}
