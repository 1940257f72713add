/*
 * Provides a filter for one whole number, typed into a plain text box whose KeyPress handler
 * accepts only digits and control characters. The three-argument constructor and OnLoad set the
 * label from the description, and OnLoad also sizes the control. ZwrocObiektXMLDanych either
 * matches the field directly with one equality column, or, in attribute mode, matches column NAZWA
 * to the field name and column WARTOSC to the number. Unlike the amount filters, the text is
 * passed through unchanged, with no padding, and blank input yields null from every output.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Wzorcowe;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls
{
    //Filtr pozwalający na wprowadzenie pojedynczej liczby całkowitej
    public class UCFiltrLiczbaCalkowita : UCWzorFiltr
    {
        /// <summary>
        /// When true, the number is compared with column WARTOSC and the field name with NAZWA,
        /// instead of the number being matched against the field itself.
        /// </summary>
        private bool _czyAtrybutDok = false;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.TextBox pceTekst;

        public bool CzyAtrybutDokumentu
        {
            get { return _czyAtrybutDok; }
            set { _czyAtrybutDok = value; }
        }

        public bool _UkryjOpcjeWyszukiwania
        {
            set { }
        }

        public UCFiltrLiczbaCalkowita()
        {
            InitializeComponent();
        }

        public UCFiltrLiczbaCalkowita(string tabela, string pole, string opisFiltru)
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
                UstawKontrolki();
            }
        }

        /// <summary>
        /// The width is the label plus the 175-pixel box plus whatever the base class reports for
        /// its own controls; this is called only outside design mode.
        /// </summary>
        private void UstawKontrolki()
        {
            lblNazwa.Text = string.Format("{0}:", OpisFiltru);
            pceTekst.Width = 175;

            this.Width = lblNazwa.Width + pceTekst.Width + ZwrocSzerokoscKontrolekDziedziczonych();

        }

        public override void CzyscFiltry()
        {
            pceTekst.Text = "";
        }

        protected override FILTR ZwrocObiektXMLDanych()
        {
            FILTR filtr = new FILTR { TABELA = this.Tabela };

            // Whitespace-only text counts as empty and adds no column.
            if (!string.IsNullOrWhiteSpace(pceTekst.Text))
            {
                if (!CzyAtrybutDokumentu)
                {
                    KOLUMNA k = new KOLUMNA { NAZWA = this.Pole, WARTOSC = pceTekst.Text.ExtQuoteString("'"), WARUNEK = "=" };
                    filtr.KOLUMNY.Add(k);
                }
                else
                {
                    // The attribute is picked by the field name and its value is compared with the
                    // typed number, both with "=".
                    KOLUMNA k1 = new KOLUMNA { NAZWA = "NAZWA", WARTOSC = Pole.ExtQuoteString("'"), WARUNEK = "=" };
                    KOLUMNA k2 = new KOLUMNA { NAZWA = "WARTOSC", WARTOSC = pceTekst.Text.ExtQuoteString("'"), WARUNEK = "=" };
                    filtr.KOLUMNY.Add(k1);
                    filtr.KOLUMNY.Add(k2);
                }
            }
            // Returns null when no column exists, so an empty box produces no filter.
            if (filtr.KOLUMNY.Count > 0)
                return filtr;
            else
                return null;
        }

        /// <summary>
        /// Returns the raw text, for example "42", with no conversion to a number.
        /// </summary>
        protected override string ZwrocWartoscWprowadzona()
        {
            if (!string.IsNullOrWhiteSpace(pceTekst.Text))
                return pceTekst.Text;
            return null;
        }

        /// <summary>
        /// Joins the description and the number; for example, "Count" with "42" gives "Count: 42".
        /// </summary>
        protected override string ZwrocWarunekFiltruTekst()
        {
            string war = "";
            if (!string.IsNullOrWhiteSpace(pceTekst.Text))
            {
                war = OpisFiltru + ": " + pceTekst.Text;
            }
            if (war != "")
                return war;
            return null;
        }

        /// <summary>
        /// Only digits and control keys such as backspace pass, so no minus sign or separator can
        /// be typed.
        /// </summary>
        private void pceTekst_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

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
            this.lblNazwa = new System.Windows.Forms.Label();
            this.pceTekst = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblNazwa.Location = new System.Drawing.Point(75, 3);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Padding = new System.Windows.Forms.Padding(3, 3, 5, 0);
            this.lblNazwa.Size = new System.Drawing.Size(51, 16);
            this.lblNazwa.TabIndex = 8;
            this.lblNazwa.Text = "Atrybut:";
            // 
            // pceTekst
            // 
            this.pceTekst.Dock = System.Windows.Forms.DockStyle.Right;
            this.pceTekst.Location = new System.Drawing.Point(126, 3);
            this.pceTekst.Name = "pceTekst";
            this.pceTekst.Size = new System.Drawing.Size(150, 20);
            this.pceTekst.TabIndex = 7;
            this.pceTekst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pceTekst_KeyPress);
            // 
            // UCFiltrLiczbaCalkowita
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.pceTekst);
            this.Name = "UCFiltrLiczbaCalkowita";
            this.Size = new System.Drawing.Size(300, 26);
            this.Controls.SetChildIndex(this.pceTekst, 0);
            this.Controls.SetChildIndex(this.lblNazwa, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
