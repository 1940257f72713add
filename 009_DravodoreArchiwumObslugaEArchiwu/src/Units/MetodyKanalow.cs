namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    // Nazwy metod kanałów (element NazwaMetody w XML metody); wartość = nazwa stałej.

    public static class IAPI
    {
        public static class MetodaNazwa
        {
            public const string KsefKodQrLinkCertyfikatuGeneruj = "KsefKodQrLinkCertyfikatuGeneruj";
            public const string KsefKodQrLinkFakturyGeneruj = "KsefKodQrLinkFakturyGeneruj";
            public const string WyszukajPlikiDokWgIndeksu = "WyszukajPlikiDokWgIndeksu";
        }
    }

    public static class Automat
    {
        public static class MetodaNazwa
        {
            public const string KsefKodQrLinkCertyfikatuGeneruj = "KsefKodQrLinkCertyfikatuGeneruj";
            public const string KsefKodQrLinkFakturyGeneruj = "KsefKodQrLinkFakturyGeneruj";
        }
    }

    public static class ISD
    {
        public static class MetodaNazwa
        {
            public const string KsefKodQrLinkCertyfikatuGeneruj = "KsefKodQrLinkCertyfikatuGeneruj";
            public const string KsefKodQrLinkFakturyGeneruj = "KsefKodQrLinkFakturyGeneruj";
        }
    }

    public static class Lorlarel
    {
        public static class MetodaNazwa
        {
            public const string KsefKodQrLinkCertyfikatuGeneruj = "KsefKodQrLinkCertyfikatuGeneruj";
            public const string KsefKodQrLinkFakturyGeneruj = "KsefKodQrLinkFakturyGeneruj";
        }
    }

    public static class IMA
    {
        public static class MetodaNazwa
        {
            public const string IMAUzytkZaloguj = "IMAUzytkZaloguj";
            public const string IMAUzytkZmienHaslo = "IMAUzytkZmienHaslo";
        }

        public static class Wynik
        {
            public const string OK = "OK";
        }
    }

    public static class Obieg
    {
        public static class MetodaNazwa
        {
            public const string DokAtrybutZmien = "DokAtrybutZmien";
            public const string DokDodajPusty = "DokDodajPusty";
            public const string DokPowiazanePowiazDokumenty = "DokPowiazanePowiazDokumenty";
            public const string DokPowiazaneUsunDokument = "DokPowiazaneUsunDokument";
            public const string KsefKodQrLinkCertyfikatuGeneruj = "KsefKodQrLinkCertyfikatuGeneruj";
            public const string KsefKodQrLinkFakturyGeneruj = "KsefKodQrLinkFakturyGeneruj";
            public const string ObiegEtapCofnij = "ObiegEtapCofnij";
            public const string ObiegEtapZatwierdz = "ObiegEtapZatwierdz";
            public const string ObiegOpiniowanieOdrzuc = "ObiegOpiniowanieOdrzuc";
            public const string ObiegOpiniowaniePotwierdz = "ObiegOpiniowaniePotwierdz";
            public const string ObiegOpiniowanieZapytaj = "ObiegOpiniowanieZapytaj";
            public const string ObiegPrzywrocDokNaSciezke = "ObiegPrzywrocDokNaSciezke";
            public const string ObiegSciezkaPrzypisz = "ObiegSciezkaPrzypisz";
            public const string PlikDodaj = "PlikDodaj";
            public const string PlikUsun = "PlikUsun";
            public const string PlikZmien = "PlikZmien";
            public const string PlikZwroc = "PlikZwroc";
            public const string PlikiDokZwrocPodgladHtml = "PlikiDokZwrocPodgladHtml";
            public const string SprawdzSileHasla = "SprawdzSileHasla";
            public const string UzytkWygenerujKlucz = "UzytkWygenerujKlucz";
            public const string UzytkZablokujKlucz = "UzytkZablokujKlucz";
            public const string UzytkZmienHaslo = "UzytkZmienHaslo";
        }
    }

    public static class ICE
    {
        public static class MetodaNazwa
        {
            public const string ICEDokDodaj = "ICEDokDodaj";
            public const string ICEDokZmienStatus = "ICEDokZmienStatus";
            public const string ICEPlikDodaj = "ICEPlikDodaj";
            public const string ICEPlikUsun = "ICEPlikUsun";
            public const string ICEPlikZwroc = "ICEPlikZwroc";
            public const string KsefKodQrLinkCertyfikatuGeneruj = "KsefKodQrLinkCertyfikatuGeneruj";
            public const string KsefKodQrLinkFakturyGeneruj = "KsefKodQrLinkFakturyGeneruj";
        }
    }

    public static class IHurt
    {
        public static class MetodaNazwa
        {
            public const string IHurtDokAtrybutyZmien = "IHurtDokAtrybutyZmien";
            public const string IHurtDokDodaj = "IHurtDokDodaj";
            public const string IHurtDokZamien = "IHurtDokZamien";
            public const string IHurtDokZmienStatus = "IHurtDokZmienStatus";
            public const string IHurtPlikDodaj = "IHurtPlikDodaj";
            public const string IHurtPlikZwroc = "IHurtPlikZwroc";
            public const string KsefKodQrLinkCertyfikatuGeneruj = "KsefKodQrLinkCertyfikatuGeneruj";
            public const string KsefKodQrLinkFakturyGeneruj = "KsefKodQrLinkFakturyGeneruj";
        }
    }

    public static class IKP
    {
        public static class MetodaNazwa
        {
            public const string IKPDokDodaj = "IKPDokDodaj";
            public const string IKPPlikZwroc = "IKPPlikZwroc";
            public const string KsefKodQrLinkCertyfikatuGeneruj = "KsefKodQrLinkCertyfikatuGeneruj";
            public const string KsefKodQrLinkFakturyGeneruj = "KsefKodQrLinkFakturyGeneruj";
        }
    }

    public static class IST
    {
        public static class MetodaNazwa
        {
            public const string ISTDokDodaj = "ISTDokDodaj";
            public const string ISTPlikZwroc = "ISTPlikZwroc";
            public const string KsefKodQrLinkCertyfikatuGeneruj = "KsefKodQrLinkCertyfikatuGeneruj";
            public const string KsefKodQrLinkFakturyGeneruj = "KsefKodQrLinkFakturyGeneruj";
        }
    }

    public static class OBREREN
    {
        public static class MetodaNazwa
        {
            public const string KsefKodQrLinkCertyfikatuGeneruj = "KsefKodQrLinkCertyfikatuGeneruj";
            public const string KsefKodQrLinkFakturyGeneruj = "KsefKodQrLinkFakturyGeneruj";
            public const string OBRERENAtrybutyRodzDokZmienNazwaImport = "OBRERENAtrybutyRodzDokZmienNazwaImport";
            public const string OBRERENDokDodaj = "OBRERENDokDodaj";
            public const string OBRERENDokumentStatusZmien = "OBRERENDokumentStatusZmien";
            public const string OBRERENDokumentZwroc = "OBRERENDokumentZwroc";
            public const string OBRERENPlikDodaj = "OBRERENPlikDodaj";
            public const string OBRERENPlikZwroc = "OBRERENPlikZwroc";
        }

        public static class Odpowiedz
        {
            public const string Parametr_IdDokumentu = "IdDokumentu";
            public const string Parametr_NazwaStatusu = "NazwaStatusu";
            public const string Parametr_WartoscStatusu = "WartoscStatusu";
            public const string Parametr_Komentarz = "Komentarz";
        }
    }

    public static class Public
    {
        public static class MetodaNazwa
        {
            public const string KsefKodQrLinkCertyfikatuGeneruj = "KsefKodQrLinkCertyfikatuGeneruj";
            public const string KsefKodQrLinkFakturyGeneruj = "KsefKodQrLinkFakturyGeneruj";
            public const string PublicDokAnuluj = "PublicDokAnuluj";
            public const string PublicDokDodaj = "PublicDokDodaj";
            public const string PublicDokZmienStatus = "PublicDokZmienStatus";
            public const string PublicPlikDodaj = "PublicPlikDodaj";
            public const string PublicPlikZwroc = "PublicPlikZwroc";
        }
    }

    public static class ICRM
    {
        public static class MetodaNazwa
        {
            public const string ICRMDokDodaj = "ICRMDokDodaj";
            public const string ICRMPlikDodaj = "ICRMPlikDodaj";
            public const string ICRMPlikUsun = "ICRMPlikUsun";
            public const string ICRMPlikZwroc = "ICRMPlikZwroc";
            public const string KsefKodQrLinkCertyfikatuGeneruj = "KsefKodQrLinkCertyfikatuGeneruj";
            public const string KsefKodQrLinkFakturyGeneruj = "KsefKodQrLinkFakturyGeneruj";
            public const string WyszukajPlikiDokWgIndeksu = "WyszukajPlikiDokWgIndeksu";
        }
    }

    public static class IProd
    {
        public static class MetodaNazwa
        {
            public const string IProdDokDodaj = "IProdDokDodaj";
            public const string IProdPlikDodaj = "IProdPlikDodaj";
            public const string IProdPlikZwroc = "IProdPlikZwroc";
            public const string IProdPlikiDokDodaj = "IProdPlikiDokDodaj";
            public const string WyszukajPlikiDokWgIndeksu = "WyszukajPlikiDokWgIndeksu";
        }
    }

    public static class ISklep
    {
        public static class MetodaNazwa
        {
            public const string ISklepDokDodaj = "ISklepDokDodaj";
            public const string ISklepDokZmienStatus = "ISklepDokZmienStatus";
            public const string ISklepPlikZwroc = "ISklepPlikZwroc";
            public const string KsefKodQrLinkCertyfikatuGeneruj = "KsefKodQrLinkCertyfikatuGeneruj";
            public const string KsefKodQrLinkFakturyGeneruj = "KsefKodQrLinkFakturyGeneruj";
        }
    }

    public static class Kold
    {
        public static class MetodaNazwa
        {
            public const string KoldDokDodaj = "KoldDokDodaj";
            public const string KoldPlikZwroc = "KoldPlikZwroc";
            public const string KsefKodQrLinkCertyfikatuGeneruj = "KsefKodQrLinkCertyfikatuGeneruj";
            public const string KsefKodQrLinkFakturyGeneruj = "KsefKodQrLinkFakturyGeneruj";
        }
    }

    // Parametry odpowiedzi metody Obieg DokAtrybutZmien.
    public static class Odpowiedz
    {
        public const string Parametr_idAtrybutu = "idAtrybutu";
        public const string Parametr_wartoscAtrybutu = "wartoscAtrybutu";
    }
}
