using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe
{
    /// <summary>
    /// Wzór okna wyboru z jednej listy (bez filtrów i przycisków edycji): siatka z podanymi kolumnami tekstowymi, wiersze
    /// z ZwrocDane przy każdym wczytaniu, wybór przyciskiem albo podwójnym kliknięciem.
    /// </summary>
    public abstract class WzorObslugaComWyborZListy : WzorObslugaComPrzyciski
    {
        private readonly (string naglowek, string pole)[] _Kolumny;
        private IContainer components = null;
        private Controls.KDataGridView gv;

        protected WzorObslugaComWyborZListy(string tytul, string kluczNazwa, params (string naglowek, string pole)[] kolumny)
        {
            InitializeComponent();
            _Kolumny = kolumny;
            this.gv.DataSource = this.BsDane;
            this.UkryjPanelFiltrow();
            this.KonfigurujGrid(gv);
            this.Text = tytul;
            this.kluczNazwa = kluczNazwa;
            this.UkryjPrzyciskiEdycji();
            this.PrzegladanieVisible = false;
            this.OnPobierzDane += new EventHandler(Lista_OnPobierzDane);
            this.OnKonfigurujKontrolki += new EventHandler(Lista_OnKonfigurujKontrolki);
            this.gv.DoubleClick += (s, e) => WybierzBiezacyRekordJesliJest();
        }

        /// <summary>Wiersze listy.</summary>
        protected abstract object ZwrocDane();

        private void Lista_OnPobierzDane(object sender, EventArgs e)
        {
            if (Units.Uzytki.DesignMode)
                return;
            this.BsDane.DataSource = ZwrocDane();
        }

        private void Lista_OnKonfigurujKontrolki(object sender, EventArgs e)
        {
            foreach (var kolumna in _Kolumny)
                this.GridDodajKolumneTekst(this.gv, kolumna.naglowek, kolumna.pole, true, true);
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
            // Nazwa okna (pod nią zapisywany jest układ okna użytkownika) to nazwa klasy pochodnej.
            this.Name = GetType().Name;
            ((ISupportInitialize)(this.gv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
