using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units.Dokument;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    /// <summary>
    /// Lista dokumentów (DOK_LISTA) wybranego rodzaju z panelem filtrów UCDokumentyFiltry; podgląd i edycja dokumentu
    /// w FormObslugaComDokSzczeg. Także wybór dokumentu do powiązania (WybierzZFiltremKontrahent).
    /// </summary>
    public class FormObslugaComDokLista2 : WzorObslugaComPrzyciski
    {
        /// <summary>
        /// Parametry startowe listy (kanał OknoDokumentyLista).
        /// </summary>
        public class Parametry
        {
            public int? IdRodzajuDok;
            public string Mpz;
            public string Atrybuty1;
            public string Atrybuty2;
            public DateTime? DataWprowadzeniaOd;
            public DateTime? DataWprowadzeniaDo;
            public string IdKontrahenta;
            public string LoginUzytkownika;
            public bool CzyDozwolonaZmianaRodzajuDok = true;
        }

        private IContainer components = null;
        private Controls.KDataGridView gv;
        private UCDokumentyFiltry filtry;
        private ComboBox cbRodzajDok;
        private bool _WczytujDane = true;

        public FormObslugaComDokLista2()
        {
            InitializeComponent();
            this.gv.DataSource = this.BsDane;
            this.KonfigurujGrid(gv);
            this.Text = "Dokumenty";
            this.kluczNazwa = "ID_DOK";
            this.DodawanieVisible = false;
            this.UsuwanieVisible = false;
            this.uprawnienia = new Units.Konfig.Uprawnienia.Uprawnienie { Dostep = true, Zmiana = true };
            this.OnPobierzDane += new EventHandler(Lista_OnPobierzDane);
            this.OnKonfigurujKontrolki += new EventHandler(Lista_OnKonfigurujKontrolki);
            this.OnUtworzFormularzSzczegolow += Lista_OnUtworzFormularzSzczegolow;
            this.filtry.Szukaj += (s, e) => PobierzDane(null);
            this.gv.DoubleClick += Gv_DoubleClick;
            this.Load += FormObslugaComDokLista2_Load;
        }

        private void FormObslugaComDokLista2_Load(object sender, EventArgs e)
        {
            if (Units.Uzytki.DesignMode)
                return;
            cbRodzajDok.DisplayMember = "NAZWA";
            cbRodzajDok.ValueMember = "ID_S_RODZAJOW_DOK";
            cbRodzajDok.DataSource = DM_Dok.DokSRodzajowDokLista(DBCtx).Where(r => !r.CZY_FOLDER).OrderBy(r => r.NAZWA).ToList();
            cbRodzajDok.SelectedValue = (object)filtry.IdSRodzajDok ?? -1;
            cbRodzajDok.SelectedIndexChanged += (s, ev) =>
            {
                filtry.IdSRodzajDok = cbRodzajDok.SelectedValue as int?;
                PobierzDane(null);
            };
            filtry.ZakonczonoWczytywanieFormatki = true;
            filtry.UstawSzerokoscFiltrow();
        }

        public void WyswietlZParametrami(Parametry parametry)
        {
            UstawParametry(parametry);
            Wyswietl();
        }

        /// <summary>
        /// Wybór dokumentu kontrahenta o podanym rodzaju (powiązanie dokumentów); null gdy nic nie wybrano.
        /// </summary>
        public bool WybierzZFiltremKontrahent(out int? idDok, string idKontrahenta, int? idRodzajuDok)
        {
            UstawParametry(new Parametry { IdRodzajuDok = idRodzajuDok, IdKontrahenta = idKontrahenta, CzyDozwolonaZmianaRodzajuDok = true });
            filtry.UstawFiltrDataUtworzeniaOd(null);
            filtry.UstawFiltrDataUtworzeniaDo(null);
            return Wybierz(out idDok);
        }

        private void UstawParametry(Parametry p)
        {
            _WczytujDane = false;
            try
            {
                filtry.IdSRodzajDok = p.IdRodzajuDok;
                filtry.IdKontrahenta = p.IdKontrahenta;
                filtry.UstawFiltrMpz(p.Mpz);
                filtry.UstawFiltrOpis(p.Atrybuty1);
                filtry.UstawFiltrOpis2(p.Atrybuty2);
                if (p.DataWprowadzeniaOd != null)
                    filtry.UstawFiltrDataUtworzeniaOd(p.DataWprowadzeniaOd);
                if (p.DataWprowadzeniaDo != null)
                    filtry.UstawFiltrDataUtworzeniaDo(p.DataWprowadzeniaDo);
                if (!p.LoginUzytkownika.ExtIsNullOrWhitespace())
                    filtry.UstawFiltrUzytkownicy(p.LoginUzytkownika);
                cbRodzajDok.Enabled = p.CzyDozwolonaZmianaRodzajuDok;
            }
            finally
            {
                _WczytujDane = true;
            }
        }

        private void Lista_OnPobierzDane(object sender, EventArgs e)
        {
            if (Units.Uzytki.DesignMode || !_WczytujDane)
                return;
            this.BsDane.DataSource = new SortableBindingList<DOK_LISTA>(DM_Dok.DokLista(DBCtx, filtry.IdSRodzajDok, filtry.ZwrocFiltryXml(), filtry.IdRodzajuDokUkryjPowiazaneZRodzDok));
        }

        private void Lista_OnUtworzFormularzSzczegolow(object sender, UtworzFormularzEventArgs e)
        {
            e.formularz = new FormObslugaComDokSzczeg(new Dokument((int)ZwrocWartoscPolaKlucz()));
        }

        private void Gv_DoubleClick(object sender, EventArgs e)
        {
            if (WyborMozliwy)
                WybierzBiezacyRekordJesliJest();
            else if (RekordBiezacy() != null)
                UtworzFormularzSzczeg(UtworzFormularzEventArgs.TrybEnum.Przegladaj).Przegladaj(ZwrocWartoscPolaKlucz().ToString());
        }

        private void Lista_OnKonfigurujKontrolki(object sender, EventArgs e)
        {
            this.GridDodajKolumneTekst(this.gv, "Id", "ID_DOK", true, true);
            this.GridDodajKolumneTekst(this.gv, "Rodzaj", "NAZWA_RODZ_DOK", true, true);
            this.GridDodajKolumneTekst(this.gv, "Opis", "POLE_OPISOWE", true, true);
            this.GridDodajKolumneTekst(this.gv, "Opis 2", "POLE_OPISOWE2", true, true);
            this.GridDodajKolumneTekst(this.gv, "Kontrahent", "ID_KONTRAHENTA", true, true);
            this.GridDodajKolumneTekst(this.gv, "Nazwa", "NAZWA_SKR", true, true);
            this.GridDodajKolumneTekst(this.gv, "NIP", "NIP", true, true);
            this.GridDodajKolumneTekst(this.gv, "Miejsce arch.", "MIEJSCE_ARCH_PLUS_NR", true, true);
            this.GridDodajKolumneTekst(this.gv, "Dodał", "LOGIN", true, true);
            this.GridDodajKolumneTekst(this.gv, "Data dodania", "DATA_DOD", true, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.gv = new Controls.KDataGridView();
            this.filtry = new UCDokumentyFiltry();
            this.cbRodzajDok = new ComboBox();
            ((ISupportInitialize)(this.gv)).BeginInit();
            this.SuspendLayout();
            this.cbRodzajDok.Dock = DockStyle.Top;
            this.cbRodzajDok.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRodzajDok.Name = "cbRodzajDok";
            this.filtry.Dock = DockStyle.Fill;
            this.filtry.Name = "filtry";
            this.panelFiltry.Controls.Add(this.filtry);
            this.panelFiltry.Controls.Add(this.cbRodzajDok);
            this.spcGlowny.SplitterDistance = 260;
            this.gv.AllowUserToAddRows = false;
            this.gv.AllowUserToDeleteRows = false;
            this.gv.AutoGenerateColumns = false;
            this.gv.Dock = DockStyle.Fill;
            this.gv.KZezwolNaFiltrowanie = true;
            this.gv.Name = "gv";
            this.gv.ReadOnly = true;
            this.gv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.panelGlowny.Controls.Add(this.gv);
            this.ClientSize = new Size(1200, 760);
            this.Name = "FormObslugaComDokLista2";
            ((ISupportInitialize)(this.gv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
