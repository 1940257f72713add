/*
 * An editor for a bank account attribute that stores an account number and currency as XML of
 * RachunekBankowyWalutaXML. Both text boxes are display-only. The value changes either through the
 * Wartosc setter, which parses XML into _Rachunek, or through the "..." button, which opens the
 * account list of the document's contractor. Each path replaces _Rachunek and then copies its
 * fields into the boxes. Read-only mode disables the button.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms;
using System;

using System.ComponentModel;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.RachunekBankowyWaluta
{
    public partial class RachunekBankowyWaluta_Edytor : UserControl, IAtrybutDok_Edytor
    {
        #region Właściwości

        public Dokument.Dokument Dokument { get; set; }

        public bool WalidacjaOK { get; set; }

        public string KomunikatWalidacji { get; set; }

        /// <summary>
        /// This holds the current account. Wartosc serializes it on every read, and each path in
        /// this class replaces it with a new object rather than editing it.
        /// </summary>
        private RachunekBankowyWalutaXML _Rachunek = new RachunekBankowyWalutaXML();

        #endregion

        #region Konstruktor
        public RachunekBankowyWaluta_Edytor()
        {
            InitializeComponent();

            // tylko podglad i do wyboru
            txtWartosc.ReadOnly = true;
            txtWaluta.ReadOnly = true;
            // With TabStop off, tabbing skips the two read-only boxes.
            txtWartosc.TabStop = false;
            txtWaluta.TabStop = false;

        }
        #endregion

        #region Właściwości
        public Control KontrolkaEdycyjna => txtWartosc;

        public Boolean TylkoOdczyt
        {
            get
            {
                return !btWybierz.Enabled;
            }
            set
            {
                btWybierz.Enabled = !value;
            }
        }

        public String Wartosc
        {
            // The value is rebuilt from _Rachunek on each read, so the text boxes themselves are
            // never read.
            get { return _Rachunek.ExtToXml(false, true, true); }
            set { WczytajWartosc(value); }
        }

        public Control KontrolkaDoBledu => this;


        #endregion

        #region Odfiltrowanie wartosci w txt

        private void WczytajWartosc(string s)
        {
            // A null or whitespace value resets the account to an empty object, which clears both
            // boxes.
            if (!s.ExtIsNullOrWhitespace())
            {
                try
                {
                    _Rachunek = s.ExtXmlToObj<RachunekBankowyWalutaXML>();
                }
                catch (Exception ex)
                {
                    _Rachunek = new RachunekBankowyWalutaXML();
                    // On a parse failure the editor keeps working with an empty account, and the
                    // error is passed to the shared exception handler with a message.
                    ex.ExtObsluzWyjatek("Błąd podczas wczytywania numeru rachunku");
                }
            }
            else
            {
                _Rachunek = new RachunekBankowyWalutaXML();
            }
            OdswiezWartosciKontrolek();
        }

        private void OdswiezWartosciKontrolek()
        {
            txtWartosc.Text = _Rachunek.Numer;
            txtWaluta.Text = _Rachunek.Waluta;
        }

        #endregion

        #region Poszczególne akcje
        private void PotwierdzanieKorekt_Edytor_Validated(object sender, EventArgs e)
        {
            this.WalidacjaOK = true;
        }

        private void PotwierdzanieKorekt_Edytor_Validating(object sender, CancelEventArgs e)
        {
            this.WalidacjaOK = true;
        }

        private void btWybierz_Click(object sender, EventArgs e)
        {
            if (!this.TylkoOdczyt)
            {
                // This throws before the list opens if there is no document or it has no
                // contractor id.
                SprawdzCzyWybranoKontrahenta();
                // A cancelled list also replaces the previous account, in this case with an empty
                // number and currency.
                _Rachunek = WybierzRachunekZListy();
                OdswiezWartosciKontrolek();
            }
        }

        private void SprawdzCzyWybranoKontrahenta()
        {
            if (this.Dokument == null || !this.Dokument.IdKontrah.HasValue)
                throw new Exception("Nie wybrano kontrahenta");
        }

        private RachunekBankowyWalutaXML WybierzRachunekZListy()
        {
            object o;
            // Wybierz reports the chosen row through an out object, which is cast to the account
            // list record. The formatted account number and the currency symbol are taken from it.
            if (new FormObslugaComKontrahKontaLista(this.Dokument.IdKontrah).Wybierz(out o))
            {
                KONTRAH_KONTA_LISTA rachunek = (KONTRAH_KONTA_LISTA)o;
                return new RachunekBankowyWalutaXML
                {
                    Numer = rachunek.KOK_NR_KONTA_FMT,
                    Waluta = rachunek.KOK_SYMBOL_WALUTY
                };
            }
            else
            {
                return new RachunekBankowyWalutaXML { Numer = string.Empty, Waluta = string.Empty };
            }
        }
        #endregion
    }
}
