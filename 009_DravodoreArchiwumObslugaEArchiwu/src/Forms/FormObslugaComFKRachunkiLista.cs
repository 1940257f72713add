using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units.WSiFK_public_Wrapper_Klasy;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    /// <summary>
    /// Wybór rachunku bankowego kontrahenta z systemu FK (usługa WSiFK_public, FKRachunkiKontrahenta).
    /// </summary>
    public class FormObslugaComFKRachunkiLista : WzorObslugaComPrzyciski
    {
        private readonly string _KrhId;
        private IContainer components = null;
        private Controls.KDataGridView gv;

        public FormObslugaComFKRachunkiLista(string krhId)
        {
            InitializeComponent();
            _KrhId = krhId;
            this.gv.DataSource = this.BsDane;
            this.UkryjPanelFiltrow();
            this.KonfigurujGrid(gv);
            this.Text = "Rachunki kontrahenta w FK";
            this.kluczNazwa = "Numer";
            this.UkryjPrzyciskiEdycji();
            this.PrzegladanieVisible = false;
            this.OnPobierzDane += new EventHandler(Lista_OnPobierzDane);
            this.OnKonfigurujKontrolki += new EventHandler(Lista_OnKonfigurujKontrolki);
            this.gv.DoubleClick += (s, e) => WybierzBiezacyRekordJesliJest();
        }

        public bool Wybierz(out FKRachunkiKontrahenta_Rachunek rachunek)
        {
            object wybrany;
            bool wynik = Wybierz(out wybrany);
            rachunek = wybrany as FKRachunkiKontrahenta_Rachunek;
            return wynik && rachunek != null;
        }

        private void Lista_OnPobierzDane(object sender, EventArgs e)
        {
            if (Units.Uzytki.DesignMode)
                return;
            this.BsDane.DataSource = new WSiFK_public_Wrapper().Execute__FKRachunkiKontrahenta(_KrhId).Rachunki;
        }

        private void Lista_OnKonfigurujKontrolki(object sender, EventArgs e)
        {
            this.GridDodajKolumneTekst(this.gv, "Numer", "NumerWysw", true, true);
            this.GridDodajKolumneTekst(this.gv, "Waluta", "SymbolWaluty", true, true);
            this.GridDodajKolumneTekst(this.gv, "Podstawowy", "Podstawowy", true, true);
            this.GridDodajKolumneTekst(this.gv, "Nazwa", "Nazwa", true, true);
            this.GridDodajKolumneTekst(this.gv, "Bank", "NazwaBanku", true, true);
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
            ((ISupportInitialize)(this.gv)).BeginInit();
            this.SuspendLayout();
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
            this.Name = "FormObslugaComFKRachunkiLista";
            ((ISupportInitialize)(this.gv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
