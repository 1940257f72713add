using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    /// <summary>
    /// Wybór waluty ze słownika walut systemu FK (usługa WSiFK_public, FKWaluty); zwraca symbol.
    /// </summary>
    public class FormObslugaComFKWalutyLista : WzorObslugaComPrzyciski
    {
        private IContainer components = null;
        private Controls.KDataGridView gv;

        public FormObslugaComFKWalutyLista()
        {
            InitializeComponent();
            this.gv.DataSource = this.BsDane;
            this.UkryjPanelFiltrow();
            this.KonfigurujGrid(gv);
            this.Text = "Waluty w FK";
            this.kluczNazwa = "Symbol";
            this.UkryjPrzyciskiEdycji();
            this.PrzegladanieVisible = false;
            this.OnPobierzDane += new EventHandler(Lista_OnPobierzDane);
            this.OnKonfigurujKontrolki += new EventHandler(Lista_OnKonfigurujKontrolki);
            this.gv.DoubleClick += (s, e) => WybierzBiezacyRekordJesliJest();
        }

        private void Lista_OnPobierzDane(object sender, EventArgs e)
        {
            if (Units.Uzytki.DesignMode)
                return;
            this.BsDane.DataSource = new WSiFK_public_Wrapper().Execute__FKWaluty().FKWaluty;
        }

        private void Lista_OnKonfigurujKontrolki(object sender, EventArgs e)
        {
            this.GridDodajKolumneTekst(this.gv, "Symbol", "Symbol", true, true);
            this.GridDodajKolumneTekst(this.gv, "Nazwa", "Nazwa", true, true);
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
            this.Name = "FormObslugaComFKWalutyLista";
            ((ISupportInitialize)(this.gv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
