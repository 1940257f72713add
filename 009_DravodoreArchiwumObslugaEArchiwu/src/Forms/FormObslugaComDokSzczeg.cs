using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;
using Dravodor.eArchiwum.ObslugaEArchiwum.UserControls;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units.Dokument;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    /// <summary>
    /// Okno dokumentu: dane nagłówka, atrybuty (edytory z FA_AtrybutyDok) oraz zakładki plików z podglądem, obiegu,
    /// dokumentów powiązanych, statusów i podpisów bieżącego pliku. W podglądzie przycisk "Edytuj" zamyka okno z WybranoPrzelaczenieWTrybEdycji,
    /// a wołający otwiera dokument ponownie w trybie edycji; w edycji OK zapisuje zmienione atrybuty.
    /// </summary>
    public class FormObslugaComDokSzczeg : WzorObslugaComSzczegolyForm
    {
        private readonly Dokument _Dokument;
        private readonly List<KeyValuePair<ATRYBUTY_DOK, IAtrybutDok_Edytor>> _Edytory = new List<KeyValuePair<ATRYBUTY_DOK, IAtrybutDok_Edytor>>();

        public bool CzyWywolanieZCOM;
        public bool CzyEdycjaZabroniona;
        public string UwagiDoPlikow;
        public Guid? AltPlikuDoDomyslnegoPodgladu;
        public bool WybranoPrzelaczenieWTrybEdycji;
        internal ObslugaEArchiwumFacade.CallbackInfoZwrotne _CallbackInfoZwrotne;

        private Label lblNaglowek;
        private TableLayoutPanel tlpAtrybuty;
        private Label lblUwagi;
        private TabControl tabs;
        private DokPlikiCtl dokPlikiCtl;
        private DokObiegCtl dokObiegCtl;
        private DokPowDokCtl dokPowDokCtl;
        private DokStatusyCtl dokStatusyCtl;
        private PodpisyCtl podpisyCtl;
        private Button btWlaczEdycje;

        public FormObslugaComDokSzczeg(Dokument dokument)
        {
            _Dokument = dokument;
            InitializeComponent();
            this.OnPobierzDane += FormObslugaComDokSzczeg_OnPobierzDane;
            this.OnPobierzDanePo += FormObslugaComDokSzczeg_OnPobierzDanePo;
            this.OnSprawdzPoprawnoscDanych += FormObslugaComDokSzczeg_OnSprawdzPoprawnoscDanych;
            this.OnZapisEdytuj += FormObslugaComDokSzczeg_OnZapisEdytuj;
            this.Shown += FormObslugaComDokSzczeg_Shown;
        }

        private void FormObslugaComDokSzczeg_OnPobierzDane(object sender, EventArgs e)
        {
            _Dokument.AtrybutyDok.Odswiez();
            _dane = _Dokument.CzyJestWBazie ? _Dokument : null;
        }

        private void FormObslugaComDokSzczeg_OnPobierzDanePo(object sender, EventArgs e)
        {
            bool tylkoOdczyt = _czyPrzegladanie || _Dokument.CzyBlokadaEdycji == true;
            Text = string.Format("Dokument: {0} [{1}]", _Dokument.RodzajDok.Nazwa, _Dokument.IdDok);
            lblNaglowek.Text = string.Format("Rodzaj: {0}\r\nOpis: {1}\r\nKontrahent: {2}", _Dokument.RodzajDok.Nazwa, _Dokument.PoleOpisowe, ZwrocOpisKontrahenta());

            _Edytory.Clear();
            tlpAtrybuty.Controls.Clear();
            tlpAtrybuty.RowCount = 0;
            using (SqlConnection con = ObslugaEArchiwum.eA.UtworzDBContext())
            {
                foreach (ATRYBUTY_DOK atrybut in _Dokument.AtrybutyDok.Lista.Where(a => a.SAD_CZY_AKTYWNY))
                {
                    Control kontrolka;
                    try
                    {
                        S_TYPOW_ATRYBUTOW_DOK typ = DM_AtrybutyDok.STypowAtrybutowRekord(con, atrybut.SAD_ID_S_TYPOW_ATRYBUTOW_DOK);
                        IAtrybutDok_Edytor edytor = FA_AtrybutyDok.UtworzFabryke(typ, atrybut).UtworzEdytor();
                        edytor.Dokument = _Dokument;
                        edytor.Wartosc = atrybut.WARTOSC;
                        edytor.TylkoOdczyt = tylkoOdczyt || atrybut.CZY_TYLKO_DO_ODCZYTU;
                        edytor.Dock = DockStyle.Fill;
                        _Edytory.Add(new KeyValuePair<ATRYBUTY_DOK, IAtrybutDok_Edytor>(atrybut, edytor));
                        kontrolka = (Control)edytor;
                    }
                    catch (Exception ex)
                    {
                        // Rodzaj atrybutu bez edytora: wartość tylko do odczytu z opisem błędu.
                        kontrolka = new TextBox { ReadOnly = true, Dock = DockStyle.Fill, Text = atrybut.WARTOSC_WYSWIETLANA ?? atrybut.WARTOSC };
                        new ToolTip().SetToolTip(kontrolka, ex.Message);
                    }
                    tlpAtrybuty.RowCount++;
                    tlpAtrybuty.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                    tlpAtrybuty.Controls.Add(new Label { Text = (atrybut.CZY_WYMAGANY ? "* " : "") + atrybut.SAD_NAZWA, AutoSize = true, Anchor = AnchorStyles.Left | AnchorStyles.Top }, 0, tlpAtrybuty.RowCount - 1);
                    tlpAtrybuty.Controls.Add(kontrolka, 1, tlpAtrybuty.RowCount - 1);
                }
            }

            lblUwagi.Text = UwagiDoPlikow;
            lblUwagi.Visible = !UwagiDoPlikow.ExtIsNullOrWhitespace();
            btWlaczEdycje.Visible = _czyPrzegladanie && !CzyEdycjaZabroniona && _Dokument.CzyBlokadaEdycji != true;
        }

        /// <summary>
        /// Zakładki plików i podpisów tylko wyświetlają pliki, ich podgląd i podpisy, więc w trybie podglądu dokumentu zostają włączone.
        /// </summary>
        protected override bool WylaczKontrolki_Pomijanie(Control control)
        {
            return control == dokPlikiCtl || control == podpisyCtl || base.WylaczKontrolki_Pomijanie(control);
        }

        private string ZwrocOpisKontrahenta()
        {
            if (_Dokument.IdKontrah == null)
                return "";
            using (SqlCtx ctx = new SqlCtx(false))
            {
                var kth = Dal.KONTRAH_DANE__ZCtx(ctx, _Dokument.IdKontrah).FirstOrDefault();
                return kth == null ? "" : kth.ID_KONTRAHENTA + " " + kth.NAZWA_SKR;
            }
        }

        private void FormObslugaComDokSzczeg_Shown(object sender, EventArgs e)
        {
            // Zakładki wczytują dane dopiero przy pokazaniu okna (podgląd plików potrzebuje ParentForm).
            // Podpisy pokazują bieżący plik listy plików.
            BindingSource bsPliki = (BindingSource)SiatkaPlikow.DataSource;
            bsPliki.CurrentChanged += (s, a) => PokazPodpisy(bsPliki.Current as PLIKI_DOK_LISTA);
            dokPlikiCtl.KonfigurujWyglad();
            dokPlikiCtl.IdDok = _Dokument.IdDok;
            PokazPodpisy(bsPliki.Current as PLIKI_DOK_LISTA);
            dokObiegCtl.IdDok = _Dokument.IdDok;
            dokPowDokCtl.IdKontrahenta = ZwrocIdKontrahenta();
            dokPowDokCtl.PominDok = true;
            if (_czyPrzegladanie)
                dokPowDokCtl.UkryjPanelPrzyciski();
            dokPowDokCtl.KonfigurujWyglad();
            dokPowDokCtl.IdDok = _Dokument.IdDok;
            dokStatusyCtl.CzyEdytowalny = !_czyPrzegladanie;
            dokStatusyCtl.KonfigurujWyglad();
            dokStatusyCtl.IdDok = _Dokument.IdDok;
            if (AltPlikuDoDomyslnegoPodgladu != null)
                UstawPlikDoPodgladu(AltPlikuDoDomyslnegoPodgladu.Value);
        }

        private DataGridView SiatkaPlikow => dokPlikiCtl.Controls.Find("gcPlikiDok", true).FirstOrDefault() as DataGridView;

        /// <summary>
        /// Podpisy wybranego pliku; bez pliku lista jest pusta, a nagłówek podpowiada wybór pliku.
        /// </summary>
        private void PokazPodpisy(PLIKI_DOK_LISTA plik)
        {
            podpisyCtl.IdPlikiDok = plik?.ID_PLIKI_DOK;
            podpisyCtl.Opis = plik?.NAZWA;
        }

        /// <summary>
        /// Ustawia na liście plików wskazany plik (przy włączonym automatycznym podglądzie lista od razu go pokazuje).
        /// </summary>
        private void UstawPlikDoPodgladu(Guid altPliku)
        {
            tabs.SelectedTab = tabs.TabPages[0];
            DataGridView grid = SiatkaPlikow;
            if (grid == null)
                return;
            foreach (DataGridViewRow wiersz in grid.Rows)
            {
                PLIKI_DOK_LISTA plik = wiersz.DataBoundItem as PLIKI_DOK_LISTA;
                DataGridViewCell komorka = wiersz.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (plik != null && plik.ALT_PLIKI_DOK == altPliku && komorka != null)
                {
                    grid.CurrentCell = komorka;
                    return;
                }
            }
        }

        private string ZwrocIdKontrahenta()
        {
            if (_Dokument.IdKontrah == null)
                return null;
            using (SqlCtx ctx = new SqlCtx(false))
                return Dal.KONTRAH_DANE__ZCtx(ctx, _Dokument.IdKontrah).Select(k => k.ID_KONTRAHENTA).FirstOrDefault();
        }

        private void FormObslugaComDokSzczeg_OnSprawdzPoprawnoscDanych(object sender, SprawdzPoprawnoscDanychEventArgs e)
        {
            foreach (var para in _Edytory)
            {
                Control kontrolka = (Control)para.Value;
                kontrolka.Focus();
                ValidateChildren();
                if (!para.Value.WalidacjaOK)
                {
                    UzytkiDialog.Okno(string.Format("{0}: {1}", para.Key.SAD_NAZWA, para.Value.KomunikatWalidacji ?? "nieprawidłowa wartość"));
                    e.cancel = true;
                    return;
                }
                if (para.Key.CZY_WYMAGANY && para.Value.Wartosc.ExtIsNullOrWhitespace())
                {
                    UzytkiDialog.Okno(string.Format("Atrybut {0} jest wymagany", para.Key.SAD_NAZWA));
                    e.cancel = true;
                    return;
                }
            }
        }

        private void FormObslugaComDokSzczeg_OnZapisEdytuj(object sender, EventArgs e)
        {
            using (SqlConnection con = ObslugaEArchiwum.eA.UtworzDBContext())
            {
                con.Open();
                using (SqlTransaction trans = con.BeginTransaction())
                {
                    foreach (var para in _Edytory)
                    {
                        string wartosc = para.Value.Wartosc;
                        if (wartosc == para.Key.WARTOSC || para.Value.TylkoOdczyt)
                            continue;
                        if (para.Key.ID_ATRYBUTY != null)
                            DM_AtrybutyDok.AtrybutyDokZmien(trans, para.Key.ID_ATRYBUTY, wartosc);
                        else
                            para.Key.ID_ATRYBUTY = DM_AtrybutyDok.AtrybutyDokDodaj(trans, _Dokument.IdDok, para.Key.SAD_ID_S_ATRYBUTOW_DOK, wartosc);
                        para.Key.WARTOSC = wartosc;
                    }
                    trans.Commit();
                }
            }
            if (_CallbackInfoZwrotne != null && _CallbackInfoZwrotne.InfoZwrotne != null)
                _CallbackInfoZwrotne.InfoZwrotne(_Dokument.AltDok.ToString());
        }

        private void btWlaczEdycje_Click(object sender, EventArgs e)
        {
            WybranoPrzelaczenieWTrybEdycji = true;
            Close();
        }

        private void InitializeComponent()
        {
            this.lblNaglowek = new Label();
            this.tlpAtrybuty = new TableLayoutPanel();
            this.lblUwagi = new Label();
            this.tabs = new TabControl();
            this.dokPlikiCtl = new DokPlikiCtl();
            this.dokObiegCtl = new DokObiegCtl();
            this.dokPowDokCtl = new DokPowDokCtl();
            this.dokStatusyCtl = new DokStatusyCtl();
            this.podpisyCtl = new PodpisyCtl();
            this.btWlaczEdycje = new Button();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            this.lblNaglowek.Dock = DockStyle.Top;
            this.lblNaglowek.Name = "lblNaglowek";
            this.lblNaglowek.Size = new Size(1000, 48);
            this.tlpAtrybuty.AutoScroll = true;
            this.tlpAtrybuty.ColumnCount = 2;
            this.tlpAtrybuty.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tlpAtrybuty.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpAtrybuty.Dock = DockStyle.Left;
            this.tlpAtrybuty.Name = "tlpAtrybuty";
            this.tlpAtrybuty.Width = 450;
            this.lblUwagi.Dock = DockStyle.Top;
            this.lblUwagi.ForeColor = Color.DarkRed;
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Visible = false;
            this.tabs.Dock = DockStyle.Fill;
            this.tabs.Name = "tabs";
            DodajZakladke("Pliki", this.dokPlikiCtl, "dokPlikiCtl");
            DodajZakladke("Obieg", this.dokObiegCtl, "dokObiegCtl");
            DodajZakladke("Dokumenty powiązane", this.dokPowDokCtl, "dokPowDokCtl");
            DodajZakladke("Statusy", this.dokStatusyCtl, "dokStatusyCtl");
            DodajZakladke("Podpisy", this.podpisyCtl, "podpisyCtl");
            this.btWlaczEdycje.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btWlaczEdycje.Location = new Point(542, 2);
            this.btWlaczEdycje.Name = "btWlaczEdycje";
            this.btWlaczEdycje.Size = new Size(75, 21);
            this.btWlaczEdycje.Text = "&Edytuj";
            this.btWlaczEdycje.Visible = false;
            this.btWlaczEdycje.Click += new EventHandler(this.btWlaczEdycje_Click);
            this.panelControl1.Controls.Add(this.btWlaczEdycje);
            this.panelControl2.Controls.Add(this.tabs);
            this.panelControl2.Controls.Add(this.lblUwagi);
            this.panelControl2.Controls.Add(this.tlpAtrybuty);
            this.panelControl2.Controls.Add(this.lblNaglowek);
            this.ClientSize = new Size(1100, 700);
            this.Name = "FormObslugaComDokSzczeg";
            this.Text = "Dokument";
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void DodajZakladke(string tytul, Control kontrolka, string nazwa)
        {
            kontrolka.Dock = DockStyle.Fill;
            kontrolka.Name = nazwa;
            TabPage strona = new TabPage(tytul) { Name = "tp" + nazwa };
            strona.Controls.Add(kontrolka);
            tabs.TabPages.Add(strona);
        }
    }
}
