using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.Wzorce
{
    /// <summary>
    /// Kontrolka bazowa podglądów: przechowuje parametry podglądu, przy pierwszej inicjalizacji konfiguruje
    /// kontrolki, a następnie wyświetla podgląd. Klasy pochodne nadpisują KonfigurujKontrolki, WyswietlPodglad i Wyczysc.
    /// </summary>
    public class WzorPodgladCtl : UserControl, IKontrolkaPodgladuIntf
    {
        protected ParametryPodgladu _parametryPodgladu;

        private bool _czySkonfigurowano = false;

        /// <summary>
        /// Zdarzenie zgłaszane, gdy podglądane dane trzeba zapamiętać w bazie danych.
        /// </summary>
        public event ZapamietajEventHandler ZapamietajEvent;

        public bool CzySzybkieWklejanie { get; set; }

        /// <summary>
        /// Zapamiętuje parametry i wyświetla podgląd; kontrolki są konfigurowane raz, gdy parametry są już znane.
        /// </summary>
        public void Inicjalizuj(ParametryPodgladu parametryPodgladu)
        {
            _parametryPodgladu = parametryPodgladu;
            if (!_czySkonfigurowano)
            {
                _czySkonfigurowano = true;
                KonfigurujKontrolki();
            }
            WyswietlPodglad();
        }

        protected virtual void KonfigurujKontrolki()
        {
        }

        protected virtual void WyswietlPodglad()
        {
        }

        public virtual void Wyczysc()
        {
        }
    }
}
