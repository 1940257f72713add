using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow {

    public partial class KontrolkaPodgladPlikow : UserControl {

        #region Typy

        /// <summary>
        /// DOK, EPUB and MHT have no case in the viewer factory and end up in the external program.
        /// </summary>
        public enum FormatDanych {
            PDF,
            JPEG,
            INNY,
            XML,
			HTML,
            TXT,
            DOK,
            EPUB,
            MHT
        }
        #endregion

        #region Pola

        private FormatDanych _FormatDanych;
        private string _TypPliku;
        private IKontrolkaPodgladuIntf _KontrolkaPodgladu;
        
        // Do przechowywania danych ostatniego obiektu przekazanego do wyswietlania
        // Jest to potrzebne do gdyby byla zmieniana konfiguracja podgladu (np tryb podgladu danych PDF)
        // wtedy obiekt przekazany do tego mozna odrzucic na korzysc Zmodyfikowanego przekazania parametrow
        // Nowy obiekt trzeba by stworzyc ponownie opierajac sie na tych zapisanych danych
        private ParametryPodgladu _parametryPodgladu;
        /// <summary>
        /// Nullable so the first call always differs from it and forces a viewer to be built.
        /// </summary>
        private TrybPodgladuPdf? _poprzedniTrybPodgladuPdf;

        #endregion

        #region Zdarzenia
        /// <summary>
        /// Zdarzenie zglaszane do zewnątrz w momencie kiedy wymagane jest aby dokonać zapamiętania podglądanych danych w bazie danych
        /// </summary>
        public event ZapamietajEventHandler ZapamietajEvent;
        #endregion

        public KontrolkaPodgladPlikow() {

            InitializeComponent();

            if (!Units.Uzytki.DesignMode) {
                KonfigurujComboBox_WyborTrybuPodgladuPdf();
            }
        }

        private void KonfigurujComboBox_WyborTrybuPodgladuPdf() {
            List<string> listaOpcji = new List<string>();
            listaOpcji.Add(Enum.GetName(typeof(TrybPodgladuPdf), TrybPodgladuPdf.ActiveX));         // COM
            listaOpcji.Add(Enum.GetName(typeof(TrybPodgladuPdf), TrybPodgladuPdf.WebBrowser));
            listaOpcji.Add(Enum.GetName(typeof(TrybPodgladuPdf), TrybPodgladuPdf.System));          // Systemowy

            comboBoxWyborTrybuPodgladuPdf.Items.AddRange(listaOpcji.ToArray());
            // Falls back from the user's saved mode to the configured mode, then to System when
            // both are blank.
            comboBoxWyborTrybuPodgladuPdf.Text = eA.Konfig.COM_TrybPodgladuPDFUzytkownika.ExtIsNullOrWhitespace(eA.Konfig.COM_TrybPodgladuPDF).ExtIsNullOrWhitespace(Enum.GetName(typeof(TrybPodgladuPdf), TrybPodgladuPdf.System));

            // Obsluga zmiany trybu wyswietlania - trzeba ponowic wyswietlenie danych w nowym trybie
            comboBoxWyborTrybuPodgladuPdf.SelectedIndexChanged += (s, ea) => {
                // Null before the first display and after clearing, so changing the mode with
                // nothing shown does nothing.
                if (_parametryPodgladu != null) {
                    // Uzytkownik zmienil tryb podgladu

                    TrybPodgladuPdf zachowanyTrybPodgladuPdf = _parametryPodgladu.TrybPodgladuPdf;
                    // The mode is changed only for this one rebuild and restored in finally, so
                    // the caller's parameters keep their mode even if rebuilding throws.
                    try {
                        _parametryPodgladu.TrybPodgladuPdf = Uzytki.ZwrocTrybPodgladuPdf(comboBoxWyborTrybuPodgladuPdf.Text.ExtIsNullOrWhitespace(eA.Konfig.COM_TrybPodgladuPDF));
                        // Saved before rebuilding, so the choice persists even if the new viewer
                        // fails to show.
                        eA.Konfig.UstawWartosc(eA.Konfig.Nazwy.COM_TrybPodgladuPDFUzytkownika, comboBoxWyborTrybuPodgladuPdf.Text);
                        Inicjalizuj(_parametryPodgladu);
                    } finally {
                        _parametryPodgladu.TrybPodgladuPdf = zachowanyTrybPodgladuPdf;
                    }
                }
            };
        }

        /// <summary>
        /// Dokonuje inicjalizacji podgladu dla wybranego typu danych.
        /// Najpierw kontrolka podgladu jest inicjalizowana na podstawie przekazanych parametrow a nastepnie podgladu sa przekazane przez parametry.
        /// </summary>
        public void Inicjalizuj(ParametryPodgladu parametryPodgladu) {
            // The mode selector is shown only for PDF, but its value is part of the rebuild check
            // for every format.
            panelWyborTrybuPodgladuPdf.Visible = parametryPodgladu.FormatDanych == FormatDanych.PDF;
            _parametryPodgladu = parametryPodgladu;
            // A new viewer is built only when format, file type or PDF mode differ; otherwise the
            // current viewer is reused with new data.
            if (_KontrolkaPodgladu == null || _FormatDanych != parametryPodgladu.FormatDanych || _TypPliku != parametryPodgladu.TypPliku || _poprzedniTrybPodgladuPdf != parametryPodgladu.TrybPodgladuPdf) {
                _poprzedniTrybPodgladuPdf = parametryPodgladu.TrybPodgladuPdf;
                _FormatDanych = parametryPodgladu.FormatDanych;
                _TypPliku = parametryPodgladu.TypPliku;

                // Usuniecie podgladu jesli byl poprzednio wyswietlany
                if (_KontrolkaPodgladu != null) {
                    // Detach before disposing so the old viewer raises no save request after
                    // removal.
                    Controls.Remove((Control)_KontrolkaPodgladu);
                    _KontrolkaPodgladu.ZapamietajEvent -= HandleZapamietaj;
                    _KontrolkaPodgladu.Wyczysc();               // Wyczyszczenie podgladu
                    _KontrolkaPodgladu.Dispose();
                }


                // Creating the viewer can throw; at that point the old viewer is already disposed
                // while the field still refers to it.
                _KontrolkaPodgladu = FabrykaPodgladow.ZwrocPodglad(_FormatDanych, parametryPodgladu.TrybPodgladuPdf, parametryPodgladu.TypPliku);
                _KontrolkaPodgladu.ZapamietajEvent += HandleZapamietaj;

                // Okreslenie wlasciwosci wyswietlania komponentu w kontrolce
                Controls.Add((Control)_KontrolkaPodgladu);
                ((Control)_KontrolkaPodgladu).Dock = DockStyle.Fill;
                ((Control)_KontrolkaPodgladu).BringToFront();
            }

            // Wyswietlenie podgladu
            _KontrolkaPodgladu.Inicjalizuj(parametryPodgladu);
        }

        /// <summary>
        /// Wyczyszczenie wyświetlacza oraz komponentu proadgladu danych
        /// </summary>
        public void Wyczysc() {
            // Cleared first so a later mode change does not redisplay data that was cleared.
            _parametryPodgladu = null;

            if (_KontrolkaPodgladu != null) {
                _KontrolkaPodgladu.Wyczysc();                                       // Wyczyszczenie podgladu
                Controls.Remove((Control)_KontrolkaPodgladu);
                _KontrolkaPodgladu.ZapamietajEvent -= HandleZapamietaj;
                _KontrolkaPodgladu.Dispose();
                _KontrolkaPodgladu = null;                                          // Bez tego nie wyswietlalo nastepniego komponentu - wyswietlal sie niewidoczny poprzedni (!?)
            }
        }

        /// <summary>
        /// Forwards the inner viewer's save request unchanged; with no subscriber the request is
        /// dropped.
        /// </summary>
        private void HandleZapamietaj(int? idDanych, byte[] dane) {

            // Zgłoszenie zdarzenia na zewnątrz tej kontrolki (w czasie kiedy kontrolka wewnętrzna zgłasza, że trzeba zapamiętać dane)
            if (ZapamietajEvent != null) {
                ZapamietajEvent(idDanych, dane);
            }
        }
    }
}
