/*
 * Provides an amount filter that accepts a signed decimal with at most two fractional digits and
 * turns it into a filter condition. Keystrokes are screened in edWartosc_KeyPress. SprawdzKwote
 * then pads the text to two decimals, and all three outputs (the FILTR, the entered value and the
 * description text) go through it, so they agree. In attribute mode the FILTR matches the field
 * name in NAZWA and the amount in WARTOSC or WARTOSC_WYSWIETLANA, as chosen by
 * CzyWartoscWyswietlana. Empty input yields null everywhere.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Wzorcowe;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls
{
    public class UCFiltrKwota : UCWzorFiltr
    {
        /// <summary>
        /// When true, the amount is matched against an attribute value column, paired with a NAZWA
        /// column holding the field name.
        /// </summary>
        private bool _czyAtrybutDok = false;
        /// <summary>
        /// Read only in attribute mode: when true, the amount goes into WARTOSC_WYSWIETLANA instead
        /// of WARTOSC.
        /// </summary>
        private bool _czyWartoscWyswietlana = false;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox edWartosc;
        private System.Windows.Forms.Label lblNazwa;

        public bool CzyAtrybutDokumentu
        {
            get { return _czyAtrybutDok; }
            set { _czyAtrybutDok = value; }
        }

        public bool CzyWartoscWyswietlana
        {
            get { return _czyWartoscWyswietlana; }
            set { _czyWartoscWyswietlana = value; }
        }

        public UCFiltrKwota()
        {
            InitializeComponent();
        }

        public UCFiltrKwota(string tabela, string pole, string opisFiltru)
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
        /// The width is the label plus the 175-pixel editor plus the inherited controls' width;
        /// this runs on load because the parameterless constructor leaves the label at its designer
        /// text.
        /// </summary>
        private void UstawKontrolki()
        {
            lblNazwa.Text = string.Format("{0}:", OpisFiltru);
            edWartosc.Width = 175;
            this.Width = lblNazwa.Width + edWartosc.Width + ZwrocSzerokoscKontrolekDziedziczonych();
        }

        public override void CzyscFiltry()
        {
            edWartosc.Text = "";
        }

        protected override FILTR ZwrocObiektXMLDanych()
        {
            FILTR filtr = new FILTR { TABELA = this.Tabela };
            // The text goes through SprawdzKwote, as the value is stored with two decimals; a lone
            // "." or "-" adds no condition.
            string kwota = string.IsNullOrWhiteSpace(edWartosc.Text) ? "" : SprawdzKwote(edWartosc);
            if (kwota != "")
            {
                if (!CzyAtrybutDokumentu)
                {
                    KOLUMNA k = new KOLUMNA { NAZWA = this.Pole, WARTOSC = kwota.ExtQuoteString("'"), WARUNEK = "=" };
                    filtr.KOLUMNY.Add(k);
                }
                else
                {
                    // The first column names the attribute and the second one carries the
                    // normalised amount.
                    KOLUMNA k1 = new KOLUMNA { NAZWA = "NAZWA", WARTOSC = Pole.ExtQuoteString("'"), WARUNEK = "=" };
                    string nazwaWartosci = "";
                    if (!_czyWartoscWyswietlana)
                    {
                        nazwaWartosci = "WARTOSC";
                    }
                    else
                    {
                        nazwaWartosci = "WARTOSC_WYSWIETLANA";
                    }
                    KOLUMNA k2 = new KOLUMNA { NAZWA = nazwaWartosci, WARTOSC = kwota.ExtQuoteString("'"), WARUNEK = "=" };
                    filtr.KOLUMNY.Add(k1);
                    filtr.KOLUMNY.Add(k2);
                }
            }
            // Returns null when no column was added, which means the box held nothing usable.
            if (filtr.KOLUMNY.Count > 0)
                return filtr;
            else
                return null;
        }



        /// <summary>
        /// The value is returned already normalised, so "5" comes back as "5.00".
        /// </summary>
        protected override string ZwrocWartoscWprowadzona()
        {
            if (!string.IsNullOrWhiteSpace(edWartosc.Text))
                return SprawdzKwote(edWartosc);
            return null;
        }
        /// <summary>
        /// Uses the same normalisation, so "3" gives "description: 3.00".
        /// </summary>
        protected override string ZwrocWarunekFiltruTekst()
        {
            string war = "";
            if (!string.IsNullOrWhiteSpace(edWartosc.Text))
            {
                war = OpisFiltru + ": " + SprawdzKwote(edWartosc);
            }
            if (war != "")
                return war;
            return null;
        }
    

        /// <summary>
        /// Formatowanie kwoty do dwóch miejsc po przecinku. Przypisanie "0" na początek, jeżeli wpisana była samo ".00"
        /// </summary>
        private string SprawdzKwote(TextBox tekst)
        {
            // Starts from the raw text and returns it unchanged only when it is empty.
            string wart = tekst.Text;
            if (tekst.TextLength > 0)
            {
                // The condition is true for any text except a lone "." or "-", which becomes "".
                if (((tekst.TextLength == 1) && (tekst.Text != ".") && (tekst.Text != "-")) || tekst.TextLength != 1)
                {
                    int i = tekst.Text.IndexOf('.');
                    // With no dot, ".00" is appended; "7" becomes "7.00".
                    if (i > -1)
                    {
                        if (i == 0)
                        {
                            // Appends enough zeros to put two digits after the dot. The count is
                            // (i + 3) - length; for ".5", i = 0 and the length is 2, so one zero
                            // gives ".50". Math.Max keeps the count at or above zero when more
                            // digits are already present.
                            wart = wart + new string('0', Math.Max(0, (i + 3) - tekst.TextLength));
                            // A leading dot gets a "0" in front, so ".50" becomes "0.50".
                            wart = "0" + wart;
                        }

                        else
                            wart = wart + new string('0', Math.Max(0, (i + 3) - tekst.TextLength));
                    }
                    else
                        wart += ".00";
                }
                else
                    wart = "";
            }
            return wart;
        }

        #region ZdarzeniaKontrolek
        /// <summary>
        /// A comma is rewritten to a dot before any check, so both separators behave the same;
        /// letters and other symbols are rejected.
        /// </summary>
        private void edWartosc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',')
                e.KeyChar = '.';

            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.') && (e.KeyChar != '-') && (e.KeyChar != ','))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                // A second dot is refused.
                if ((sender as TextBox).Text.IndexOf('.') > -1)
                {
                    e.Handled = true;
                }
            }
            // A minus sign is accepted only while the box is empty, which places it first.
            if (e.KeyChar == '-')
                if ((sender as TextBox).Text.Length > 0)
                    e.Handled = true;

            // Once the text holds a dot followed by two digits, every key except backspace (char
            // 8) is refused.
            if (Regex.IsMatch(edWartosc.Text, @"\.\d\d") && e.KeyChar != 8)
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Pressing Enter moves focus to the next control in the parent's tab order.
        /// </summary>
        private void edWartosc_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))
            {
                this.Parent.SelectNextControl((Control)sender, true, true, true, true);
            }
        }
        #endregion ZdarzeniaKontrolek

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
            this.edWartosc = new System.Windows.Forms.TextBox();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // edWartosc
            // 
            this.edWartosc.Dock = System.Windows.Forms.DockStyle.Right;
            this.edWartosc.Location = new System.Drawing.Point(159, 3);
            this.edWartosc.Name = "edWartosc";
            this.edWartosc.Size = new System.Drawing.Size(150, 20);
            this.edWartosc.TabIndex = 1;
            this.edWartosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edWartosc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edWartosc_KeyDown);
            this.edWartosc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edWartosc_KeyPress);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblNazwa.Location = new System.Drawing.Point(108, 3);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Padding = new System.Windows.Forms.Padding(3, 3, 5, 0);
            this.lblNazwa.Size = new System.Drawing.Size(51, 16);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Atrybut:";
            // 
            // UCFiltrKwota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.edWartosc);
            this.Name = "UCFiltrKwota";
            this.Size = new System.Drawing.Size(333, 26);
            this.Controls.SetChildIndex(this.edWartosc, 0);
            this.Controls.SetChildIndex(this.lblNazwa, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
