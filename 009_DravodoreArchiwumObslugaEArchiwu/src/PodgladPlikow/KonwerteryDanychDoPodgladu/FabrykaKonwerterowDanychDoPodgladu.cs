using System.Net;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using Dravodor.ObslugaKSeF;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.KonwerteryDanychDoPodgladu
{
    /// <summary>
    /// Dobiera konwerter danych pliku na HTML podglądu według formatu i symbolu typu pliku; null, gdy plik
    /// pokazuje się bez konwersji.
    /// </summary>
    public static class FabrykaKonwerterowDanychDoPodgladu
    {
        public static IKonwerterDanychDoPodgladu ZwrocKonwerterDanych(KontrolkaPodgladPlikow.FormatDanych formatDanych, string symbolTypuPliku)
        {
            if (formatDanych != KontrolkaPodgladPlikow.FormatDanych.XML)
                return null;
            if (symbolTypuPliku == Stale.TypyPlikow_Symbole.FakturaSprzedazyKsef || symbolTypuPliku == Stale.TypyPlikow_Symbole.FakturaZakupuKsef)
                return new KonwerterFakturaKsefNaHtml();
            if (symbolTypuPliku == Stale.TypyPlikow_Symbole.UpoKsef)
                return new KonwerterXmlNaHtml();
            return null;
        }
    }

    /// <summary>
    /// Faktura KSeF (XML) na HTML wizualizacji według arkusza stylów jej schematu.
    /// </summary>
    internal class KonwerterFakturaKsefNaHtml : IKonwerterDanychDoPodgladu
    {
        public object KonwertujDane(byte[] daneWejsciowe)
        {
            var proxyDane = eA.Konfig.Proxy;
            IWebProxy proxy = proxyDane == null ? null : UzytkiWeb.ZwrocProxy(proxyDane.Serwer, proxyDane.Port, proxyDane.Login, proxyDane.Haslo);
            return new KSeFUzytki().Faktura_WygenerujHtml(daneWejsciowe, proxy);
        }
    }

    /// <summary>
    /// Dowolny XML (np. UPO) na HTML z wcięciami i kolorowaniem znaczników.
    /// </summary>
    internal class KonwerterXmlNaHtml : IKonwerterDanychDoPodgladu
    {
        public object KonwertujDane(byte[] daneWejsciowe)
        {
            return new KSeFUzytki().XmlNaHtml(daneWejsciowe);
        }
    }
}
