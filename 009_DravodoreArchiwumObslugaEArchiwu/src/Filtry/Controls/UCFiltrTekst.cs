using System;
using System.Drawing;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Wzorcowe;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls
{
    /// <summary>
    /// Pole filtra tekstowego: szuka wpisanego tekstu jako fragmentu wartości (LIKE '%tekst%').
    /// </summary>
    public class UCFiltrTekst : UCWzorFiltr
    {
        private Label lblNazwa;
        private TextBox edTekst;

        public bool CzyAtrybutDokumentu { get; set; }

        public UCFiltrTekst()
        {
            InitializeComponent();
        }

        public UCFiltrTekst(string tabela, string pole, string opisFiltru)
            : base(tabela, pole, opisFiltru)
        {
            InitializeComponent();
            lblNazwa.Text = string.Format("{0}:", OpisFiltru);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!Uzytki.DesignMode)
            {
                lblNazwa.Text = string.Format("{0}:", OpisFiltru);
                edTekst.Width = 175;
                this.Width = lblNazwa.Width + edTekst.Width + ZwrocSzerokoscKontrolekDziedziczonych();
            }
        }

        public void UstawWartosc(string wartosc)
        {
            edTekst.Text = wartosc;
        }

        public override void CzyscFiltry()
        {
            edTekst.Text = "";
        }

        protected override FILTR ZwrocObiektXMLDanych()
        {
            if (string.IsNullOrWhiteSpace(edTekst.Text))
                return null;

            FILTR filtr = new FILTR { TABELA = this.Tabela };
            string wzorzec = ("%" + edTekst.Text.Trim() + "%").ExtQuoteString("'");
            if (!CzyAtrybutDokumentu)
                filtr.KOLUMNY.Add(new KOLUMNA { NAZWA = this.Pole, WARTOSC = wzorzec, WARUNEK = "LIKE" });
            else
            {
                filtr.KOLUMNY.Add(new KOLUMNA { NAZWA = "NAZWA", WARTOSC = Pole.ExtQuoteString("'"), WARUNEK = "=" });
                filtr.KOLUMNY.Add(new KOLUMNA { NAZWA = "WARTOSC", WARTOSC = wzorzec, WARUNEK = "LIKE" });
            }
            return filtr;
        }

        protected override string ZwrocWartoscWprowadzona()
        {
            return string.IsNullOrWhiteSpace(edTekst.Text) ? null : edTekst.Text;
        }

        protected override string ZwrocWarunekFiltruTekst()
        {
            return string.IsNullOrWhiteSpace(edTekst.Text) ? null : OpisFiltru + ": " + edTekst.Text;
        }

        private void InitializeComponent()
        {
            this.lblNazwa = new Label();
            this.edTekst = new TextBox();
            this.SuspendLayout();
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Dock = DockStyle.Left;
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Padding = new Padding(0, 3, 0, 0);
            this.lblNazwa.Text = "Tekst:";
            this.edTekst.Dock = DockStyle.Right;
            this.edTekst.Name = "edTekst";
            this.edTekst.Size = new Size(150, 20);
            this.edTekst.TabIndex = 0;
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.edTekst);
            this.Name = "UCFiltrTekst";
            this.Size = new Size(228, 26);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
