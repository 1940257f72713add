using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    /// <summary>
    /// Wybór otwartego miejsca archiwizacji (MIEJSCA_ARCH_LISTA) dla rodzaju dokumentu IdSRodzajowDok.
    /// </summary>
    public class FormObslugaComMiejscaArchLista : WzorObslugaComPrzyciski
    {
        public int? IdSRodzajowDok;
        private IContainer components = null;
        private Controls.KDataGridView gv;

        public FormObslugaComMiejscaArchLista()
        {
            InitializeComponent();
            this.gv.DataSource = this.BsDane;
            this.UkryjPanelFiltrow();
            this.KonfigurujGrid(gv);
            this.Text = "Wybór miejsca archiwizacji";
            this.kluczNazwa = "MAR_ID_MIEJSCA_ARCH";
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
            this.BsDane.DataSource = DM_MiejscaArch.MiejsceArchLista(DBCtx, IdSRodzajowDok, false, null, null, null);
        }

        private void Lista_OnKonfigurujKontrolki(object sender, EventArgs e)
        {
            this.GridDodajKolumneTekst(this.gv, "Miejsce", "MAR_WARTOSC", true, true);
            this.GridDodajKolumneTekst(this.gv, "Słownik", "SMA_NAZWA", true, true);
            this.GridDodajKolumneTekst(this.gv, "Licznik", "MAR_LICZNIK", true, true);
            this.GridDodajKolumneTekst(this.gv, "Utworzył", "LOGIN_UTW", true, true);
            this.GridDodajKolumneTekst(this.gv, "Data utworzenia", "MAR_DATA_UTW", true, true);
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
            this.Name = "FormObslugaComMiejscaArchLista";
            ((ISupportInitialize)(this.gv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
