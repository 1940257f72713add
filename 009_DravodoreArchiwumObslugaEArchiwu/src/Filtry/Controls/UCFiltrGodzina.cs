/*
 * Lets the user type a time of day into a box masked as "00:00" and turns it into a filter
 * condition for the base filter class. The three-argument constructor, and later OnLoad, put the
 * description on the label and size the control. ZwrocObiektXMLDanych builds a FILTR in one of two
 * ways: a single equality column on the field, or, for a document attribute, a pair of columns
 * holding the name and the value. When no time is typed, the filter and the description text are
 * both null.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Wzorcowe;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls
{
    public class UCFiltrGodzina : UCWzorFiltr
    {
        /// <summary>
        /// When true, the field name is matched in column NAZWA and the time in column WARTOSC,
        /// instead of the time being matched against the field itself.
        /// </summary>
        private bool _czyAtrybutDok = false;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.MaskedTextBox pceTekst;

        public bool CzyAtrybutDokumentu
        {
            get { return _czyAtrybutDok; }
            set { _czyAtrybutDok = value; }
        }

        public bool _UkryjOpcjeWyszukiwania
        {
            set { }
        }

        public UCFiltrGodzina()
        {
            InitializeComponent();
        }

        public UCFiltrGodzina(string tabela, string pole, string opisFiltru)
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
        /// The total width is the label width, plus the fixed 175-pixel editor, plus the width that
        /// ZwrocSzerokoscKontrolekDziedziczonych reports for the base class's own controls.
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

            // An empty time adds no column, so the check on the column count below returns null.
            if (!CzyWartoscJestPusta())
            {
                if (!CzyAtrybutDokumentu)
                {
                    KOLUMNA k = new KOLUMNA { NAZWA = this.Pole, WARTOSC = pceTekst.Text.ExtQuoteString("'"), WARUNEK = "=" };
                    filtr.KOLUMNY.Add(k);
                }
                else
                {
                    // The field name itself becomes the value compared with column NAZWA.
                    KOLUMNA k1 = new KOLUMNA { NAZWA = "NAZWA", WARTOSC = Pole.ExtQuoteString("'"), WARUNEK = "=" };
                    KOLUMNA k2 = new KOLUMNA { NAZWA = "WARTOSC", WARTOSC = pceTekst.Text.ExtQuoteString("'"), WARUNEK = "=" };
                    filtr.KOLUMNY.Add(k1);
                    filtr.KOLUMNY.Add(k2);
                }
            }
            // A filter with no columns returns null rather than an empty FILTR.
            if (filtr.KOLUMNY.Count > 0)
                return filtr;
            else
                return null;
        }

        /// <summary>
        /// The mask's ":" literal can stay in Text even when nothing is typed, so it is removed
        /// before trimming; a partly typed time such as "12:" is not empty.
        /// </summary>
        private bool CzyWartoscJestPusta()
        {
            return (pceTekst.Text.Replace(":", "").Trim() == string.Empty);
        }

        protected override string ZwrocWartoscWprowadzona()
        {
            if (!string.IsNullOrWhiteSpace(pceTekst.Text))
                return pceTekst.Text;
            return null;
        }

        /// <summary>
        /// Joins the description and the typed time; for example, the description "Start" with
        /// "08:30" gives "Start: 08:30".
        /// </summary>
        protected override string ZwrocWarunekFiltruTekst()
        {
            string war = "";
            if (!CzyWartoscJestPusta())
            {
                war = OpisFiltru + ": " + pceTekst.Text;
            }
            if (war != "")
                return war;
            return null;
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
            this.pceTekst = new System.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblNazwa.Location = new System.Drawing.Point(38, 3);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Padding = new System.Windows.Forms.Padding(3, 3, 5, 0);
            this.lblNazwa.Size = new System.Drawing.Size(51, 16);
            this.lblNazwa.TabIndex = 13;
            this.lblNazwa.Text = "Atrybut:";
            // 
            // pceTekst
            // 
            this.pceTekst.Dock = System.Windows.Forms.DockStyle.Right;
            this.pceTekst.Location = new System.Drawing.Point(89, 3);
            this.pceTekst.Mask = "00:00";
            this.pceTekst.Name = "pceTekst";
            this.pceTekst.Size = new System.Drawing.Size(150, 20);
            this.pceTekst.TabIndex = 12;
            // 
            // UCFiltrGodzina
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.pceTekst);
            this.Name = "UCFiltrGodzina";
            this.Size = new System.Drawing.Size(263, 26);
            this.Controls.SetChildIndex(this.pceTekst, 0);
            this.Controls.SetChildIndex(this.lblNazwa, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
