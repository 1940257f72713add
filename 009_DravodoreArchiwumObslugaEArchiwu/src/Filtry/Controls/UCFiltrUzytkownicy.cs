using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Wzorcowe;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls
{
    /// <summary>
    /// Filtr użytkownika: tekst szukany w loginie, imieniu albo nazwisku (wybór z listy rodzajów, na które pozwalają
    /// właściwości SzukajPo...). Stan trzyma w FiltrUzytkownikKlasaDane.
    /// </summary>
    public class UCFiltrUzytkownicy : UCWzorFiltr
    {
        private readonly FiltrUzytkownikKlasaDane dane = new FiltrUzytkownikKlasaDane();
        private Label lblNazwa;
        private ComboBox cbRodzaj;
        private TextBox edTekst;

        public UCFiltrUzytkownicy()
        {
            InitializeComponent();
        }

        [Category("_Dravodor")]
        public bool SzukajPoLoginie { get { return dane.FiltrUzytkownikDane.czySzukajPoLoginie; } set { dane.FiltrUzytkownikDane.czySzukajPoLoginie = value; UstawRodzaje(); } }

        [Category("_Dravodor")]
        public bool SzukajPoImieniu { get { return dane.FiltrUzytkownikDane.czySzukajPoImieniu; } set { dane.FiltrUzytkownikDane.czySzukajPoImieniu = value; UstawRodzaje(); } }

        [Category("_Dravodor")]
        public bool SzukajPoNazwisku { get { return dane.FiltrUzytkownikDane.czySzukajPoNazwisku; } set { dane.FiltrUzytkownikDane.czySzukajPoNazwisku = value; UstawRodzaje(); } }

        [Category("_Dravodor")]
        public bool SzukajPoUzytZeSlownika { get { return dane.FiltrUzytkownikDane.czySzukajPoSlowniku; } set { dane.FiltrUzytkownikDane.czySzukajPoSlowniku = value; } }

        private void UstawRodzaje()
        {
            object biezacy = cbRodzaj.SelectedItem;
            var rodzaje = new List<string>();
            if (SzukajPoLoginie) rodzaje.Add("Login");
            if (SzukajPoImieniu) rodzaje.Add("Imię");
            if (SzukajPoNazwisku) rodzaje.Add("Nazwisko");
            cbRodzaj.Items.Clear();
            cbRodzaj.Items.AddRange(rodzaje.ToArray());
            if (biezacy != null && rodzaje.Contains((string)biezacy))
                cbRodzaj.SelectedItem = biezacy;
            else if (rodzaje.Count > 0)
                cbRodzaj.SelectedIndex = 0;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!Uzytki.DesignMode)
                lblNazwa.Text = OpisFiltru;
        }

        public void UstawWartoscLogin(string login)
        {
            if (!SzukajPoLoginie)
                SzukajPoLoginie = true;
            cbRodzaj.SelectedItem = "Login";
            edTekst.Text = login;
        }

        public FILTR ZwrocDaneZFiltrow()
        {
            return ZwrocObiektXMLDanych();
        }

        public override void CzyscFiltry()
        {
            edTekst.Text = "";
        }

        private string ZwrocKolumne()
        {
            switch (cbRodzaj.SelectedItem as string)
            {
                case "Imię": return "IMIE";
                case "Nazwisko": return "NAZWISKO";
                case "Login": return "LOGIN";
                default: return null;
            }
        }

        protected override FILTR ZwrocObiektXMLDanych()
        {
            string kolumna = ZwrocKolumne();
            if (string.IsNullOrWhiteSpace(edTekst.Text) || kolumna == null)
                return null;
            FILTR filtr = new FILTR { TABELA = this.Tabela };
            filtr.KOLUMNY.Add(new KOLUMNA { NAZWA = kolumna, WARTOSC = ("%" + edTekst.Text.Trim() + "%").ExtQuoteString("'"), WARUNEK = "LIKE" });
            return filtr;
        }

        protected override string ZwrocWartoscWprowadzona()
        {
            return string.IsNullOrWhiteSpace(edTekst.Text) ? null : edTekst.Text;
        }

        protected override string ZwrocWarunekFiltruTekst()
        {
            return string.IsNullOrWhiteSpace(edTekst.Text) ? null : OpisFiltru + " " + cbRodzaj.Text + ": " + edTekst.Text;
        }

        private void InitializeComponent()
        {
            this.lblNazwa = new Label();
            this.cbRodzaj = new ComboBox();
            this.edTekst = new TextBox();
            this.SuspendLayout();
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Dock = DockStyle.Left;
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Padding = new Padding(0, 3, 0, 0);
            this.cbRodzaj.Dock = DockStyle.Left;
            this.cbRodzaj.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRodzaj.Name = "cbRodzaj";
            this.cbRodzaj.Width = 75;
            this.cbRodzaj.TabIndex = 0;
            this.edTekst.Dock = DockStyle.Fill;
            this.edTekst.Name = "edTekst";
            this.edTekst.TabIndex = 1;
            this.Controls.Add(this.edTekst);
            this.Controls.Add(this.cbRodzaj);
            this.Controls.Add(this.lblNazwa);
            this.Name = "UCFiltrUzytkownicy";
            this.Size = new Size(228, 26);
            this.ResumeLayout(false);
            this.PerformLayout();
            UstawRodzaje();
        }
    }
}
