/*
 * Carries what a preview needs: the file bytes, their format and id, the file name and type, save
 * and external-view options, a PDF mode, blocked extensions, an optional converter, and a KSeF
 * invoice number and QR link.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.Wzorce;


namespace Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow
{
    public class ParametryPodgladu
    {

        public byte[] Dane;
        public KontrolkaPodgladPlikow.FormatDanych FormatDanych;
        public int? IdDanych;
        public bool MozliwoscZapisu;
        public string NazwaPliku;
        public bool CzyBlokowacPodgladZewnetrzny;

        public TrybPodgladuPdf TrybPodgladuPdf;

        public string ZablokowaneRozszerzenia;

        public string TypPliku;

        public IKonwerterDanychDoPodgladu KonwerterDanych;

        public string NrKsefFaktury;

        public string LinkKoduQrFakturyKsef;

    }
}
