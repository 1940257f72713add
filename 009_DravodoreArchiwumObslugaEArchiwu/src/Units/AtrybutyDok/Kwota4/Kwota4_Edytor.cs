/*
 * WinForms editor for an amount or exchange rate kept to four decimal places, with an optional NBP
 * button. Typed characters are limited to digits, one dot and a minus in an empty box. Reading
 * Wartosc pads the text through SprawdzKwote, while writing it stores the text unchanged. The
 * button opens a rate form, given a currency list from the dictionary named in the constructor,
 * and writes the returned rate into Wartosc. Both validation handlers only set WalidacjaOK to
 * true.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.Kwota4
{
    public partial class Kwota4_Edytor : UserControl, IAtrybutDok_Edytor
    {
        /// <summary>
        /// Name of the dictionary whose values become the currency list in the rate form; when it
        /// is null or whitespace, no list is passed.
        /// </summary>
        string _NazwaSlownikaWalut;

        public Kwota4_Edytor(bool czyKursWaluty, string nazwaSlownikaWalut)
        {
            InitializeComponent();
            _NazwaSlownikaWalut = nazwaSlownikaWalut;

            // The button and the spacer panel beside it are shown or hidden together; when they
            // are hidden, the text box docked with Fill takes the freed width.
            btKursNBP.Visible = czyKursWaluty;
            panelOdstep.Visible = czyKursWaluty;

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
                // Read-only also disables the button, so a rate cannot be written into a locked
                // field through btKursNBP.
                this.btKursNBP.Enabled = !value;
            }
        }

        public string Wartosc
        {
            get
            {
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

        private void Kwota4_Edytor_Validated(object sender, EventArgs e)
        {
            this.WalidacjaOK = true;
        }

        private void Kwota4_Edytor_Validating(object sender, CancelEventArgs e)
        {
            this.WalidacjaOK = true;
        }

        /// <summary>
        /// pobiera wartosc z konsolek i formatuje do kwoty
        /// </summary>
        /// <returns></returns>
        private string SprawdzKwote(TextBox tekst)
        {
            // Same padding as the two-decimal editor, but to four places: "3" gives "3.0000",
            // "1.5" gives "1.5000" (dot at 1, so 1+5-3 = 3 zeros), and ".25" gives "0.2500". Empty
            // text, a lone "." or a lone "-" yields an empty string.
            string sKwota = tekst.Text;
            if (tekst.TextLength > 0)
            {
                if ((tekst.TextLength == 1 && tekst.Text != "." && tekst.Text != "-") || tekst.TextLength > 1)
                {
                    //ustawiam cztery miejsca po przecinku
                    int iP = tekst.Text.IndexOf('.');
                    if (iP > -1)
                    {
                        if (iP == 0)
                        {
                            sKwota += new String('0', Math.Max(0, (iP + 5) - tekst.TextLength));
                            sKwota = "0" + sKwota;
                        }
                        else
                        {
                            sKwota += new String('0', Math.Max(0, (iP + 5) - tekst.TextLength));
                        }
                    }
                    else
                    {
                        sKwota += ".0000";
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
            if (e.KeyChar == ',')
                e.KeyChar = '.';

            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.') && (e.KeyChar != '-') && (e.KeyChar != ','))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if ((e.KeyChar == '.') || (e.KeyChar == ','))
            { 
                if (((sender as TextBox).Text.IndexOf('.') > -1))
                {
                    e.Handled = true;
                }
            }

            //only allow '-' if value dont exists
            if ((e.KeyChar == '-') && ((sender as TextBox).Text.Length > 0))
            {
                e.Handled = true;
            }

            //ograniczenie do ustalonej ilosci miejsc po przecinku
            if (Regex.IsMatch(edWartosc.Text, @"\.\d\d\d\d") && e.KeyChar != (char)Keys.Back)
            {
                // Reached once four digits follow a dot: every key except Backspace is then
                // refused, wherever the caret is.
                e.Handled = true;
            }
        }


        private void edWartosc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                // Enter advances focus along the parent's tab order, as Tab would.
                this.Parent.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        private void btKursNBP_Click(object sender, EventArgs e)
        {
            var form = new Forms.FormObslugaComPobranieKursuWaluty();
            if (!_NazwaSlownikaWalut.ExtIsNullOrWhitespace())
            {
                // Only the WAD_WARTOSC value of each dictionary entry is kept, as the array of
                // currencies offered by the form.
                form.ListaWalut = DAL.ProceduryDM.DM_AtrybutyDok.SlownikWartosciAtrybutowDokLista(Zaloguj.UtworzDBContext(), _NazwaSlownikaWalut, false)
                    .Select(x => x.WAD_WARTOSC).ToArray();
            }
            if (form.Wyswietl())
            {
                if (form.Kurs != null)
                {
                    // F4 with the invariant culture gives a dot separator and four decimals, so
                    // 4.2 becomes "4.2000". This matches what the key filter and SprawdzKwote
                    // expect.
                    this.Wartosc = form.Kurs.Value.ToString("F4", System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                    UzytkiDialog.Komunikat("Nie wpisano wartości kursu");
            }
        }
    }
}
