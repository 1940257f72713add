using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    /// <summary>
    /// Wybór miejsc powstawania zysku (MPZ_LISTA) firmy IdFirmy.
    /// </summary>
    public class FormObslugaComMpzLista : WzorObslugaComPrzyciski
    {
        public int IdFirmy;
        private IContainer components = null;
        private Controls.KDataGridView gv;

        public FormObslugaComMpzLista()
        {
            InitializeComponent();
            this.gv.DataSource = this.BsDane;
            this.UkryjPanelFiltrow();
            this.KonfigurujGrid(gv);
            this.Text = "Wybór MPZ";
            this.kluczNazwa = "ID_MPZ_INT";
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
            this.BsDane.DataSource = DM_MPZ.MpzLista(DBCtx, IdFirmy, ObslugaEArchiwum.eA.Konfig.Uzytkownik.IdUzytk, null);
        }

        private void Lista_OnKonfigurujKontrolki(object sender, EventArgs e)
        {
            this.GridDodajKolumneTekst(this.gv, "Kod", "KOD", true, true);
            this.GridDodajKolumneTekst(this.gv, "Nazwa", "NAZWA", true, true);
            this.GridDodajKolumneTekst(this.gv, "Kod FK MPK", "KOD_FK_MPK", true, true);
            this.GridDodajKolumneTekst(this.gv, "Konto", "KONTO", true, true);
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
            this.Name = "FormObslugaComMpzLista";
            ((ISupportInitialize)(this.gv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
