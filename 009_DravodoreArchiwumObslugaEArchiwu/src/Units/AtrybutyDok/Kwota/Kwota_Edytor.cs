/*
 * WinForms editor for a money amount kept to two decimal places. edWartosc_KeyPress limits typed
 * characters to digits, one dot and a minus in an empty box. Reading Wartosc pads the raw text
 * through SprawdzKwote, while writing it stores the text unchanged. Both validation handlers only
 * set WalidacjaOK to true, and Enter moves focus to the next control.
 */
using System;
using System.ComponentModel;

using System.Text.RegularExpressions;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.Kwota
{
    public partial class Kwota_Edytor : UserControl, IAtrybutDok_Edytor
    { 

        public Kwota_Edytor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// samo pole TextBox
        /// </summary>
        public Control KontrolkaEdycyjna
        {
            get { return this.edWartosc; }
        }
        public Control KontrolkaDoBledu
        {
            get { return this; }
        }

        public bool TylkoOdczyt
        {
            get
            {
                return this.edWartosc.ReadOnly;
            }
            set
            {
                this.edWartosc.ReadOnly = value;
            }
        }

        public string Wartosc
        {
            get
            {
                // The getter returns padded text, not the raw Text; the setter below writes the
                // value as given, so it skips both the key filter and the padding.
                return SprawdzKwote(edWartosc);
            }
            set
            {
                edWartosc.Text = value;
            }
        }

        public bool WalidacjaOK { get; set; }
        public string KomunikatWalidacji { get; set; }
        public Dokument.Dokument Dokument { get; set; }


        private void Kwota_Edytor_Validated(object sender, EventArgs e)
        {
            this.WalidacjaOK = true;
        }

        private void Kwota_Edytor_Validating(object sender, CancelEventArgs e)
        {
            // Cancel is never set, so focus can always leave the control.
            this.WalidacjaOK = true;
        }

        /// <summary>
        /// pobiera wartosc z konsolek i formatuje do kwoty
        /// </summary>
        /// <returns></returns>
        private string SprawdzKwote(TextBox tekst)
        {
            // Pads to two decimals: "12" becomes "12.00", "12.5" becomes "12.50" (dot at 2, so
            // 2+3-4 = 1 zero), and ".5" becomes "0.50". Text with two or more digits after the dot
            // gets no zeros, empty text stays empty, and a lone "." or "-" gives an empty string.
            string sKwota = tekst.Text;
            if (tekst.TextLength > 0)
            {
                if ((tekst.TextLength == 1 && tekst.Text != "." && tekst.Text != "-") || tekst.TextLength != 1)
                    {
                    //ustawiam dwa miejsca po przecinku
                    int iP = tekst.Text.IndexOf('.');
                    if (iP > -1)
                    {
                        if (iP == 0)
                        {

                            sKwota += new String('0', Math.Max(0, (iP + 3) - tekst.TextLength));
                            sKwota = "0" + sKwota;
                        }
                        else
                        {
                            sKwota += new String('0', Math.Max(0, (iP + 3) - tekst.TextLength));
                        }
                    }
                    else
                    {
                        sKwota += ".00";
                    }
                }
                else
                {
                    sKwota = "";
                }
            }
            return sKwota;
        }

        
        /// <summary>
        /// edycja w polu kwota. a dokladnie przetwarzanie wpisywanego tekstu
        /// </summary>
        private void edWartosc_KeyPress(object sender, KeyPressEventArgs e)
        {
            //dzik dla kropki
            if (e.KeyChar == ',')
                e.KeyChar = '.';

            // The comma has already become a dot, so either separator works; any other character
            // that is not a control key or a digit is dropped.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.') && (e.KeyChar != '-') && e.KeyChar != ',')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if ((e.KeyChar == '.') && ((sender as TextBox).Text.IndexOf('.') > -1))
            {
                e.Handled = true;
            }

            //only allow '-' at the beginning of the field
            if ((e.KeyChar == '-') && ((sender as TextBox).Text.Length > 0))
            {
                e.Handled = true;
            }

            // Once a dot is followed by two digits, every key except Backspace is refused,
            // including digits typed before the dot. The minus rule above checks only the text
            // length, so '-' is accepted only in an empty box.
            if (Regex.IsMatch(edWartosc.Text, @"\.\d\d") && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }


        private void edWartosc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                // Enter acts like Tab: focus moves forward through the parent's tab stops,
                // entering nested containers and wrapping round at the end.
                this.Parent.SelectNextControl((Control)sender, true, true, true, true);
            }
        }
    }
}
