using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    /// <summary>
    /// Wybór kontrahenta (KONTRAH_LISTA, typ "K") z filtrami tekstowymi po nazwie i NIP-ie.
    /// </summary>
    public class FormObslugaComKontrahenciLista : WzorObslugaComPrzyciski
    {
        private readonly string _Typ;
        private IContainer components = null;
        protected Controls.KDataGridView gv;
        protected UCFiltryWObrebieJednejTabeli filtry;

        public FormObslugaComKontrahenciLista()
            : this("K")
        {
            Text = "Wybór kontrahenta";
            filtry.DodajFiltrTekst("Symbol", "ID_KONTRAHENTA");
            filtry.DodajFiltrTekst("Nazwa", "NAZWA_SKR");
            filtry.DodajFiltrTekst("NIP", "NIP");
        }

        protected FormObslugaComKontrahenciLista(string typ)
        {
            _Typ = typ;
            InitializeComponent();
            this.gv.DataSource = this.BsDane;
            this.KonfigurujGrid(gv);
            this.kluczNazwa = "ID_KONTRAH";
            this.UkryjPrzyciskiEdycji();
            this.PrzegladanieVisible = false;
            this.OnPobierzDane += new EventHandler(Lista_OnPobierzDane);
            this.OnKonfigurujKontrolki += new EventHandler(Lista_OnKonfigurujKontrolki);
            this.filtry.Szukaj += (s, e) => PobierzDane(null);
            this.gv.DoubleClick += (s, e) => WybierzBiezacyRekordJesliJest();
        }

        private void Lista_OnPobierzDane(object sender, EventArgs e)
        {
            if (Units.Uzytki.DesignMode)
                return;
            this.BsDane.DataSource = DM_PracownicyKontrahenci.KontrahLista(DBCtx, filtry.ZwrocFiltryXml(), _Typ);
        }

        protected virtual void Lista_OnKonfigurujKontrolki(object sender, EventArgs e)
        {
            this.GridDodajKolumneTekst(this.gv, "Symbol", "ID_KONTRAHENTA", true, true);
            this.GridDodajKolumneTekst(this.gv, "Nazwa", "NAZWA_SKR", true, true);
            this.GridDodajKolumneTekst(this.gv, "Nazwa pełna", "NAZWA_PELNA_1", true, true);
            this.GridDodajKolumneTekst(this.gv, "NIP", "NIP", true, true);
            this.GridDodajKolumneTekst(this.gv, "Miasto", "MIASTO", true, true);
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
            this.filtry = new UCFiltryWObrebieJednejTabeli();
            ((ISupportInitialize)(this.gv)).BeginInit();
            this.SuspendLayout();
            this.filtry.Dock = DockStyle.Fill;
            this.filtry.Name = "filtry";
            this.panelFiltry.Controls.Add(this.filtry);
            this.gv.AllowUserToAddRows = false;
            this.gv.AllowUserToDeleteRows = false;
            this.gv.AutoGenerateColumns = false;
            this.gv.Dock = DockStyle.Fill;
            this.gv.KZezwolNaFiltrowanie = true;
            this.gv.Name = "gv";
            this.gv.ReadOnly = true;
            this.gv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.panelGlowny.Controls.Add(this.gv);
            this.ClientSize = new Size(784, 562);
            this.Name = "FormObslugaComKontrahenciLista";
            ((ISupportInitialize)(this.gv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
