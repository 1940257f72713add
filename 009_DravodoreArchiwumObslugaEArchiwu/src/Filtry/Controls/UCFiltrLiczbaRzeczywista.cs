/*
 * Text box filter for a real number that sends the typed text as an equality condition. The
 * condition is on column Pole, or, for document attributes, on the attribute name plus its WARTOSC
 * or WARTOSC_WYSWIETLANA column. Key handling limits typing to digits, one decimal point and a
 * leading minus, and turns a comma into a point. Enter moves focus to the next control. Blank text
 * gives null from every result method.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Wzorcowe;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls
{
    public class UCFiltrLiczbaRzeczywista : UCWzorFiltr
    {
        public UCFiltrLiczbaRzeczywista()
        {
            InitializeComponent();
        }

        public UCFiltrLiczbaRzeczywista(string tabela, string pole, string opisFiltru)
            : base(tabela, pole, opisFiltru)
        {
            InitializeComponent();
            lblNazwa.Text = String.Format("{0}:", OpisFiltru);
        }

        public bool CzyAtrybutDokumentu
        {
            get { return _czyAtrybutDok; }
            set { _czyAtrybutDok = value; }
        }
        bool _czyAtrybutDok = false;

        public bool CzyWartoscWyswietlana
        {
            get { return _czyWartoscWyswietlana; }
            set { _czyWartoscWyswietlana = value; }
        }
        /// <summary>
        /// Chooses the attribute column for the comparison: WARTOSC when false, WARTOSC_WYSWIETLANA
        /// when true. It matters only when CzyAtrybutDokumentu is set.
        /// </summary>
        bool _czyWartoscWyswietlana = false;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!Uzytki.DesignMode)
                UstawKontrolki();
        }

        private void UstawKontrolki()
        {
            lblNazwa.Text = String.Format("{0}:", OpisFiltru);
            edWartosc.Width = 175;
            this.Width = lblNazwa.Width + edWartosc.Width + ZwrocSzerokoscKontrolekDziedziczonych();
        }

        public override void CzyscFiltry()
        {
            edWartosc.Text = "";
        }

        protected override FILTR ZwrocObiektXMLDanych()
        {
            FILTR filtr = new FILTR() { TABELA = Tabela };
            if (!String.IsNullOrWhiteSpace(edWartosc.Text))
            {
                if (!CzyAtrybutDokumentu)
                {
                    // The condition is fixed at "="; unlike the combo and date filters, this
                    // control has no configurable condition.
                    KOLUMNA kol = new KOLUMNA { NAZWA = Pole, WARTOSC = edWartosc.Text.ExtQuoteString("'"), WARUNEK = "=" };
                    filtr.KOLUMNY.Add(kol);
                }
                else
                {
                    // Attribute filter: NAZWA must equal the attribute name in Pole, and the
                    // column chosen below must equal the quoted text.
                    KOLUMNA kol1 = new KOLUMNA() { NAZWA = "NAZWA", WARTOSC = Pole.ExtQuoteString("'"), WARUNEK = "=" };
                    string czyWartoscWyswietlana="";
                    if(!_czyWartoscWyswietlana)
                        czyWartoscWyswietlana = "WARTOSC";
                    else
                        czyWartoscWyswietlana = "WARTOSC_WYSWIETLANA";
                    KOLUMNA kol2 = new KOLUMNA() { NAZWA = czyWartoscWyswietlana, WARTOSC = edWartosc.Text.ExtQuoteString("'"), WARUNEK = "=" };
                    filtr.KOLUMNY.Add(kol1);
                    filtr.KOLUMNY.Add(kol2);
                }
            }

            if (filtr.KOLUMNY.Count > 0)
                return filtr;
            else
                return null;
        }

        protected override string ZwrocWartoscWprowadzona()
        {
            // SprawdzKwote returns the box text unchanged, so the entered value is the raw text.
            if (!String.IsNullOrWhiteSpace(edWartosc.Text))
                return SprawdzKwote(edWartosc);
            else
                return null;
        }

        protected override string ZwrocWarunekFiltruTekst()
        {
            string opis = "";
            if (!string.IsNullOrWhiteSpace(edWartosc.Text))
            {
                opis = OpisFiltru + ": " + SprawdzKwote(edWartosc);
            }

            if (opis != "")
                return opis;
            else
                return null;
        }

        private string SprawdzKwote(TextBox tekst)
        {
            return tekst.Text;
        }

        private void edWartosc_KeyPress(object sender, KeyPressEventArgs e)
        {//tylko liczby i kropka
            // The comma is replaced first, so every later check sees a point. For example, typing
            // 3,5 stores 3.5.
            if (e.KeyChar == ',')
                e.KeyChar = '.';

            // Other printable characters are rejected; control characters such as Backspace pass
            // through.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-' && e.KeyChar != ',')
                e.Handled = true;

            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                // A second decimal point is refused, whether it was typed as a point or a comma.
                if ((sender as TextBox).Text.IndexOf('.') > -1)
                {
                    e.Handled = true;
                }
            }

            // A minus is accepted only while the box is empty, so -2.5 can be typed but 2-5
            // cannot.
            if (e.KeyChar == '-' && ((sender as TextBox).Text).Length > 0)
                e.Handled = true;
        }

        private void edWartosc_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus forward through the parent's tab-stop controls, including nested
            // ones and wrapping past the last.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                this.Parent.SelectNextControl((Control)sender, true, true, true, true);
        }

        private IContainer components = null;
        private TextBox edWartosc;
        private Label lblNazwa;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.edWartosc = new TextBox();
            this.lblNazwa = new Label();
            this.SuspendLayout();
            // 
            // edWartosc
            // 
            this.edWartosc.Dock = DockStyle.Right;
            this.edWartosc.Location = new Point(126, 3);
            this.edWartosc.Name = "edWartosc";
            this.edWartosc.Size = new Size(150, 20);
            this.edWartosc.TabIndex = 1;
            this.edWartosc.TextAlign = HorizontalAlignment.Right;
            this.edWartosc.KeyDown += new KeyEventHandler(this.edWartosc_KeyDown);
            this.edWartosc.KeyPress += new KeyPressEventHandler(this.edWartosc_KeyPress);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Dock = DockStyle.Right;
            this.lblNazwa.Location = new Point(75, 3);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Padding = new Padding(3, 3, 5, 0);
            this.lblNazwa.Size = new Size(51, 16);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Atrybut:";
            // 
            // UCFiltrLiczbaRzeczywista
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.edWartosc);
            this.Name = "UCFiltrLiczbaRzeczywista";
            this.Size = new Size(300, 26);
            this.Controls.SetChildIndex(this.edWartosc, 0);
            this.Controls.SetChildIndex(this.lblNazwa, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
