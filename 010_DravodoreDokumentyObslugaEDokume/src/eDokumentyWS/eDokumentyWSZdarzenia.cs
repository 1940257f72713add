// Wygenerowane w stylu wsdl.exe (brakujące części pośrednika eDokumentyWS): nagłówki SOAP, metody pomocnicze,
// delegaty i argumenty zdarzeń asynchronicznego API - tylko to, czego kod pośrednika używa.
namespace Dravodor.eDokumenty.ObslugaEDokumenty.eDokumentyWS {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.docs-service.example/eDokumenty/eDokumentyWS/")]
    [XmlRoot(Namespace="http://www.docs-service.example/eDokumenty/eDokumentyWS/", IsNullable=false)]
    public partial class ParametryLogowania : System.Web.Services.Protocols.SoapHeader {
        public string Uzytkownik;
        [XmlElement(DataType="base64Binary")]
        public byte[] Haslo;
        public string IdAplikacji;
        public string WersjaAplikacji;
        public string WersjaPelnaAplikacji;
        public bool ZwrocZaszyfrowaneDane;
        public string AplikacjaKlienta_Uzytkownik;
        public string AplikacjaKlienta_Nazwa;
        public string AplikacjaKlienta_Wersja;
        public string AplikacjaKlienta_AdresIP;
        public string AplikacjaKlienta_IdAplikacji;
    }

    [XmlType(Namespace="http://www.docs-service.example/eDokumenty/eDokumentyWS/")]
    [XmlRoot(Namespace="http://www.docs-service.example/eDokumenty/eDokumentyWS/", IsNullable=false)]
    public partial class ParametryWyniku : System.Web.Services.Protocols.SoapHeader {
    }

    public partial class eDokumentyWS {
        private void OnDokumentDodajIgnorujacBladWeryfikacjiPodpisuOperationCompleted(object arg) {
            if ((this.DokumentDodajIgnorujacBladWeryfikacjiPodpisuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DokumentDodajIgnorujacBladWeryfikacjiPodpisuCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }

    public abstract class WynikiEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        protected WynikiEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>Wyniki wywołania: [0] wartość zwracana, dalej parametry out</summary>
        public object[] Results {
            get {
                this.RaiseExceptionIfNecessary();
                return this.results;
            }
        }
    }

    public delegate void AkceptOdbDaneXmlCompletedEventHandler(object sender, AkceptOdbDaneXmlCompletedEventArgs e);
    public class AkceptOdbDaneXmlCompletedEventArgs : WynikiEventArgs { internal AkceptOdbDaneXmlCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void AkceptOdbDodajCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AkceptOdbListaXmlCompletedEventHandler(object sender, AkceptOdbListaXmlCompletedEventArgs e);
    public class AkceptOdbListaXmlCompletedEventArgs : WynikiEventArgs { internal AkceptOdbListaXmlCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void AkceptOdbUsunCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AkceptOdbZmienCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CRM_DodajAkceptacjeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CallCompletedEventHandler(object sender, CallCompletedEventArgs e);
    public class CallCompletedEventArgs : WynikiEventArgs { internal CallCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void CzyIstniejeDokumentCompletedEventHandler(object sender, CzyIstniejeDokumentCompletedEventArgs e);
    public class CzyIstniejeDokumentCompletedEventArgs : WynikiEventArgs { internal CzyIstniejeDokumentCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokPowiazaneDodajPowiazanieCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DokPowiazaneListaIdNadrzednychXMLCompletedEventHandler(object sender, DokPowiazaneListaIdNadrzednychXMLCompletedEventArgs e);
    public class DokPowiazaneListaIdNadrzednychXMLCompletedEventArgs : WynikiEventArgs { internal DokPowiazaneListaIdNadrzednychXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokPowiazaneListaIdPowiazanychXMLCompletedEventHandler(object sender, DokPowiazaneListaIdPowiazanychXMLCompletedEventArgs e);
    public class DokPowiazaneListaIdPowiazanychXMLCompletedEventArgs : WynikiEventArgs { internal DokPowiazaneListaIdPowiazanychXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokPowiazaneListaPelnaPowiazanychWgNipXMLCompletedEventHandler(object sender, DokPowiazaneListaPelnaPowiazanychWgNipXMLCompletedEventArgs e);
    public class DokPowiazaneListaPelnaPowiazanychWgNipXMLCompletedEventArgs : WynikiEventArgs { internal DokPowiazaneListaPelnaPowiazanychWgNipXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokPowiazaneListaPelnaPowiazanychXMLCompletedEventHandler(object sender, DokPowiazaneListaPelnaPowiazanychXMLCompletedEventArgs e);
    public class DokPowiazaneListaPelnaPowiazanychXMLCompletedEventArgs : WynikiEventArgs { internal DokPowiazaneListaPelnaPowiazanychXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokPowiazaneUsunPowiazanieCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DokumentCzyMoznaZmienicStatusObieguCompletedEventHandler(object sender, DokumentCzyMoznaZmienicStatusObieguCompletedEventArgs e);
    public class DokumentCzyMoznaZmienicStatusObieguCompletedEventArgs : WynikiEventArgs { internal DokumentCzyMoznaZmienicStatusObieguCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentDodajCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DokumentDodajIgnorujacBladWeryfikacjiPodpisuCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DokumentDodajWgNipCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DokumentDodajWgNip_v2CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DokumentDodajWgNip_v2_oldCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DokumentHistoriaStatusowObieguListaXMLCompletedEventHandler(object sender, DokumentHistoriaStatusowObieguListaXMLCompletedEventArgs e);
    public class DokumentHistoriaStatusowObieguListaXMLCompletedEventArgs : WynikiEventArgs { internal DokumentHistoriaStatusowObieguListaXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentInformacjeWwwEWyslaneXMLCompletedEventHandler(object sender, DokumentInformacjeWwwEWyslaneXMLCompletedEventArgs e);
    public class DokumentInformacjeWwwEWyslaneXMLCompletedEventArgs : WynikiEventArgs { internal DokumentInformacjeWwwEWyslaneXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentLogZwrocWwwEWyslaneXMLCompletedEventHandler(object sender, DokumentLogZwrocWwwEWyslaneXMLCompletedEventArgs e);
    public class DokumentLogZwrocWwwEWyslaneXMLCompletedEventArgs : WynikiEventArgs { internal DokumentLogZwrocWwwEWyslaneXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentSprawdzPlikCompletedEventHandler(object sender, DokumentSprawdzPlikCompletedEventArgs e);
    public class DokumentSprawdzPlikCompletedEventArgs : WynikiEventArgs { internal DokumentSprawdzPlikCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentSprawdzPodpisCompletedEventHandler(object sender, DokumentSprawdzPodpisCompletedEventArgs e);
    public class DokumentSprawdzPodpisCompletedEventArgs : WynikiEventArgs { internal DokumentSprawdzPodpisCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentUstawNumerSegregatoraCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DokumentUstawZrodloPapieruCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DokumentUsunCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DokumentWycofajStatusObieguZaksiegowaneCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DokumentWyslijDoOdbiorcyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DokumentWyslijEmailCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DokumentZmienDatePotwierdzeniaDostawyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DokumentZmienStatusGospMagCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DokumentZmienStatusObieguCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DokumentZmienStatusZgodnosciCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DokumentZmienUwagiStatusuObieguCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DokumentZwrocAdresyEmailXmlCompletedEventHandler(object sender, DokumentZwrocAdresyEmailXmlCompletedEventArgs e);
    public class DokumentZwrocAdresyEmailXmlCompletedEventArgs : WynikiEventArgs { internal DokumentZwrocAdresyEmailXmlCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentZwrocCSVCompletedEventHandler(object sender, DokumentZwrocCSVCompletedEventArgs e);
    public class DokumentZwrocCSVCompletedEventArgs : WynikiEventArgs { internal DokumentZwrocCSVCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentZwrocDaneXMLCompletedEventHandler(object sender, DokumentZwrocDaneXMLCompletedEventArgs e);
    public class DokumentZwrocDaneXMLCompletedEventArgs : WynikiEventArgs { internal DokumentZwrocDaneXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentZwrocNumerSegregatoraCompletedEventHandler(object sender, DokumentZwrocNumerSegregatoraCompletedEventArgs e);
    public class DokumentZwrocNumerSegregatoraCompletedEventArgs : WynikiEventArgs { internal DokumentZwrocNumerSegregatoraCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentZwrocStatusZgodnosciCompletedEventHandler(object sender, DokumentZwrocStatusZgodnosciCompletedEventArgs e);
    public class DokumentZwrocStatusZgodnosciCompletedEventArgs : WynikiEventArgs { internal DokumentZwrocStatusZgodnosciCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentZwrocSzablonXslCompletedEventHandler(object sender, DokumentZwrocSzablonXslCompletedEventArgs e);
    public class DokumentZwrocSzablonXslCompletedEventArgs : WynikiEventArgs { internal DokumentZwrocSzablonXslCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentZwrocTrescCompletedEventHandler(object sender, DokumentZwrocTrescCompletedEventArgs e);
    public class DokumentZwrocTrescCompletedEventArgs : WynikiEventArgs { internal DokumentZwrocTrescCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentZwrocTrescZTranslacjaCompletedEventHandler(object sender, DokumentZwrocTrescZTranslacjaCompletedEventArgs e);
    public class DokumentZwrocTrescZTranslacjaCompletedEventArgs : WynikiEventArgs { internal DokumentZwrocTrescZTranslacjaCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentZwrocTrescZTranslacja_v2CompletedEventHandler(object sender, DokumentZwrocTrescZTranslacja_v2CompletedEventArgs e);
    public class DokumentZwrocTrescZTranslacja_v2CompletedEventArgs : WynikiEventArgs { internal DokumentZwrocTrescZTranslacja_v2CompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentyListaIdXMLCompletedEventHandler(object sender, DokumentyListaIdXMLCompletedEventArgs e);
    public class DokumentyListaIdXMLCompletedEventArgs : WynikiEventArgs { internal DokumentyListaIdXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentyListaPelnaDlaFiltrowXMLCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DokumentyListaPelnaStronicowanaDlaFiltrowXMLCompletedEventHandler(object sender, DokumentyListaPelnaStronicowanaDlaFiltrowXMLCompletedEventArgs e);
    public class DokumentyListaPelnaStronicowanaDlaFiltrowXMLCompletedEventArgs : WynikiEventArgs { internal DokumentyListaPelnaStronicowanaDlaFiltrowXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentyListaPelnaStronicowanaXMLCompletedEventHandler(object sender, DokumentyListaPelnaStronicowanaXMLCompletedEventArgs e);
    public class DokumentyListaPelnaStronicowanaXMLCompletedEventArgs : WynikiEventArgs { internal DokumentyListaPelnaStronicowanaXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentyListaWwwEObiegEksportCompletedEventHandler(object sender, DokumentyListaWwwEObiegEksportCompletedEventArgs e);
    public class DokumentyListaWwwEObiegEksportCompletedEventArgs : WynikiEventArgs { internal DokumentyListaWwwEObiegEksportCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentyListaWwwEObiegXMLCompletedEventHandler(object sender, DokumentyListaWwwEObiegXMLCompletedEventArgs e);
    public class DokumentyListaWwwEObiegXMLCompletedEventArgs : WynikiEventArgs { internal DokumentyListaWwwEObiegXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentyListaWwwEWyslaneEksportCompletedEventHandler(object sender, DokumentyListaWwwEWyslaneEksportCompletedEventArgs e);
    public class DokumentyListaWwwEWyslaneEksportCompletedEventArgs : WynikiEventArgs { internal DokumentyListaWwwEWyslaneEksportCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentyListaWwwEWyslaneXMLCompletedEventHandler(object sender, DokumentyListaWwwEWyslaneXMLCompletedEventArgs e);
    public class DokumentyListaWwwEWyslaneXMLCompletedEventArgs : WynikiEventArgs { internal DokumentyListaWwwEWyslaneXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentyListaWwwKancelariaEksportCompletedEventHandler(object sender, DokumentyListaWwwKancelariaEksportCompletedEventArgs e);
    public class DokumentyListaWwwKancelariaEksportCompletedEventArgs : WynikiEventArgs { internal DokumentyListaWwwKancelariaEksportCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentyListaWwwKancelariaXMLCompletedEventHandler(object sender, DokumentyListaWwwKancelariaXMLCompletedEventArgs e);
    public class DokumentyListaWwwKancelariaXMLCompletedEventArgs : WynikiEventArgs { internal DokumentyListaWwwKancelariaXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentyListaWwwPrzegladDokumentowEksportCompletedEventHandler(object sender, DokumentyListaWwwPrzegladDokumentowEksportCompletedEventArgs e);
    public class DokumentyListaWwwPrzegladDokumentowEksportCompletedEventArgs : WynikiEventArgs { internal DokumentyListaWwwPrzegladDokumentowEksportCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentyWgZmianNumeruSegregatoraListaXMLCompletedEventHandler(object sender, DokumentyWgZmianNumeruSegregatoraListaXMLCompletedEventArgs e);
    public class DokumentyWgZmianNumeruSegregatoraListaXMLCompletedEventArgs : WynikiEventArgs { internal DokumentyWgZmianNumeruSegregatoraListaXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void DokumentyZwrocDaneXMLCompletedEventHandler(object sender, DokumentyZwrocDaneXMLCompletedEventArgs e);
    public class DokumentyZwrocDaneXMLCompletedEventArgs : WynikiEventArgs { internal DokumentyZwrocDaneXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void ExecuteCompletedEventHandler(object sender, ExecuteCompletedEventArgs e);
    public class ExecuteCompletedEventArgs : WynikiEventArgs { internal ExecuteCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FakturaCzyMozliweAnulowanieCompletedEventHandler(object sender, FakturaCzyMozliweAnulowanieCompletedEventArgs e);
    public class FakturaCzyMozliweAnulowanieCompletedEventArgs : WynikiEventArgs { internal FakturaCzyMozliweAnulowanieCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FakturaDodajCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void FakturaDodajWgNipCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void FakturaDodajWgNip_v2CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void FakturaDodajZTranslacjaCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void FakturaDodaj_v2CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void FakturaEtapyObieguListaXMLCompletedEventHandler(object sender, FakturaEtapyObieguListaXMLCompletedEventArgs e);
    public class FakturaEtapyObieguListaXMLCompletedEventArgs : WynikiEventArgs { internal FakturaEtapyObieguListaXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FakturaHistoriaStatusowObieguListaXMLCompletedEventHandler(object sender, FakturaHistoriaStatusowObieguListaXMLCompletedEventArgs e);
    public class FakturaHistoriaStatusowObieguListaXMLCompletedEventArgs : WynikiEventArgs { internal FakturaHistoriaStatusowObieguListaXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FakturaHistoriaeObiegCompletedEventHandler(object sender, FakturaHistoriaeObiegCompletedEventArgs e);
    public class FakturaHistoriaeObiegCompletedEventArgs : WynikiEventArgs { internal FakturaHistoriaeObiegCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FakturaUtworzObrazDuplikatuWZalacznikuCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void FakturaZmienStatusObieguCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void FakturaZwrocDaneXMLCompletedEventHandler(object sender, FakturaZwrocDaneXMLCompletedEventArgs e);
    public class FakturaZwrocDaneXMLCompletedEventArgs : WynikiEventArgs { internal FakturaZwrocDaneXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FakturaZwrocStatusObieguCompletedEventHandler(object sender, FakturaZwrocStatusObieguCompletedEventArgs e);
    public class FakturaZwrocStatusObieguCompletedEventArgs : WynikiEventArgs { internal FakturaZwrocStatusObieguCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FakturaZwrocTrescCompletedEventHandler(object sender, FakturaZwrocTrescCompletedEventArgs e);
    public class FakturaZwrocTrescCompletedEventArgs : WynikiEventArgs { internal FakturaZwrocTrescCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FakturyListaIdXMLCompletedEventHandler(object sender, FakturyListaIdXMLCompletedEventArgs e);
    public class FakturyListaIdXMLCompletedEventArgs : WynikiEventArgs { internal FakturyListaIdXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FakturyListaIdXML_v5CompletedEventHandler(object sender, FakturyListaIdXML_v5CompletedEventArgs e);
    public class FakturyListaIdXML_v5CompletedEventArgs : WynikiEventArgs { internal FakturyListaIdXML_v5CompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FakturyListaPelnaDlaFiltrowWgNipXMLCompletedEventHandler(object sender, FakturyListaPelnaDlaFiltrowWgNipXMLCompletedEventArgs e);
    public class FakturyListaPelnaDlaFiltrowWgNipXMLCompletedEventArgs : WynikiEventArgs { internal FakturyListaPelnaDlaFiltrowWgNipXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FakturyListaPelnaDlaFiltrowXMLCompletedEventHandler(object sender, FakturyListaPelnaDlaFiltrowXMLCompletedEventArgs e);
    public class FakturyListaPelnaDlaFiltrowXMLCompletedEventArgs : WynikiEventArgs { internal FakturyListaPelnaDlaFiltrowXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FakturyListaPelnaDlaListyOdbiorcowXMLCompletedEventHandler(object sender, FakturyListaPelnaDlaListyOdbiorcowXMLCompletedEventArgs e);
    public class FakturyListaPelnaDlaListyOdbiorcowXMLCompletedEventArgs : WynikiEventArgs { internal FakturyListaPelnaDlaListyOdbiorcowXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FakturyListaPelnaDlaListyOdbiorcowXML_v2CompletedEventHandler(object sender, FakturyListaPelnaDlaListyOdbiorcowXML_v2CompletedEventArgs e);
    public class FakturyListaPelnaDlaListyOdbiorcowXML_v2CompletedEventArgs : WynikiEventArgs { internal FakturyListaPelnaDlaListyOdbiorcowXML_v2CompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FakturyListaPelnaDlaNipOdbiorcyXMLCompletedEventHandler(object sender, FakturyListaPelnaDlaNipOdbiorcyXMLCompletedEventArgs e);
    public class FakturyListaPelnaDlaNipOdbiorcyXMLCompletedEventArgs : WynikiEventArgs { internal FakturyListaPelnaDlaNipOdbiorcyXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FakturyListaPelnaDlaNipOdbiorcyXML_v2CompletedEventHandler(object sender, FakturyListaPelnaDlaNipOdbiorcyXML_v2CompletedEventArgs e);
    public class FakturyListaPelnaDlaNipOdbiorcyXML_v2CompletedEventArgs : WynikiEventArgs { internal FakturyListaPelnaDlaNipOdbiorcyXML_v2CompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FakturyListaPelnaStronicowanaDlaFiltrow2XMLCompletedEventHandler(object sender, FakturyListaPelnaStronicowanaDlaFiltrow2XMLCompletedEventArgs e);
    public class FakturyListaPelnaStronicowanaDlaFiltrow2XMLCompletedEventArgs : WynikiEventArgs { internal FakturyListaPelnaStronicowanaDlaFiltrow2XMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FakturyListaPelnaStronicowanaDlaFiltrowXMLCompletedEventHandler(object sender, FakturyListaPelnaStronicowanaDlaFiltrowXMLCompletedEventArgs e);
    public class FakturyListaPelnaStronicowanaDlaFiltrowXMLCompletedEventArgs : WynikiEventArgs { internal FakturyListaPelnaStronicowanaDlaFiltrowXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXMLCompletedEventHandler(object sender, FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXMLCompletedEventArgs e);
    public class FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXMLCompletedEventArgs : WynikiEventArgs { internal FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML_v2CompletedEventHandler(object sender, FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML_v2CompletedEventArgs e);
    public class FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML_v2CompletedEventArgs : WynikiEventArgs { internal FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML_v2CompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FakturyWgStatusuObieguListaIdXMLCompletedEventHandler(object sender, FakturyWgStatusuObieguListaIdXMLCompletedEventArgs e);
    public class FakturyWgStatusuObieguListaIdXMLCompletedEventArgs : WynikiEventArgs { internal FakturyWgStatusuObieguListaIdXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FakturyWgStatusuZgodnosciListaIdXMLCompletedEventHandler(object sender, FakturyWgStatusuZgodnosciListaIdXMLCompletedEventArgs e);
    public class FakturyWgStatusuZgodnosciListaIdXMLCompletedEventArgs : WynikiEventArgs { internal FakturyWgStatusuZgodnosciListaIdXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FirmaDodajCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void FirmaDodajAkceptacjeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void FirmaSprawdzCzyIstniejeCompletedEventHandler(object sender, FirmaSprawdzCzyIstniejeCompletedEventArgs e);
    public class FirmaSprawdzCzyIstniejeCompletedEventArgs : WynikiEventArgs { internal FirmaSprawdzCzyIstniejeCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FirmaZmienAkceptacjeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void FirmyDaneXmlCompletedEventHandler(object sender, FirmyDaneXmlCompletedEventArgs e);
    public class FirmyDaneXmlCompletedEventArgs : WynikiEventArgs { internal FirmyDaneXmlCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FirmyListaEmailXMLCompletedEventHandler(object sender, FirmyListaEmailXMLCompletedEventArgs e);
    public class FirmyListaEmailXMLCompletedEventArgs : WynikiEventArgs { internal FirmyListaEmailXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void FirmyListaPelnaXMLCompletedEventHandler(object sender, FirmyListaPelnaXMLCompletedEventArgs e);
    public class FirmyListaPelnaXMLCompletedEventArgs : WynikiEventArgs { internal FirmyListaPelnaXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void IHurt_NadawcyZamowienListaXmlCompletedEventHandler(object sender, IHurt_NadawcyZamowienListaXmlCompletedEventArgs e);
    public class IHurt_NadawcyZamowienListaXmlCompletedEventArgs : WynikiEventArgs { internal IHurt_NadawcyZamowienListaXmlCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void IHurt_ZamowieniaListaXmlCompletedEventHandler(object sender, IHurt_ZamowieniaListaXmlCompletedEventArgs e);
    public class IHurt_ZamowieniaListaXmlCompletedEventArgs : WynikiEventArgs { internal IHurt_ZamowieniaListaXmlCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void ITCardFakturyDodajCompletedEventHandler(object sender, ITCardFakturyDodajCompletedEventArgs e);
    public class ITCardFakturyDodajCompletedEventArgs : WynikiEventArgs { internal ITCardFakturyDodajCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void ITCardPlikiDodajCompletedEventHandler(object sender, ITCardPlikiDodajCompletedEventArgs e);
    public class ITCardPlikiDodajCompletedEventArgs : WynikiEventArgs { internal ITCardPlikiDodajCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void ITCardRaportyDodajCompletedEventHandler(object sender, ITCardRaportyDodajCompletedEventArgs e);
    public class ITCardRaportyDodajCompletedEventArgs : WynikiEventArgs { internal ITCardRaportyDodajCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void ITCardZaakceptujPlikDoImportuCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void KontrahenciListaPelnaXMLCompletedEventHandler(object sender, KontrahenciListaPelnaXMLCompletedEventArgs e);
    public class KontrahenciListaPelnaXMLCompletedEventArgs : WynikiEventArgs { internal KontrahenciListaPelnaXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void KontrolaDodajCompletedEventHandler(object sender, KontrolaDodajCompletedEventArgs e);
    public class KontrolaDodajCompletedEventArgs : WynikiEventArgs { internal KontrolaDodajCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void KontrolaDodajKontroleraCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void KontrolaUsunCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void KontrolaUsunKontroleraCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void KontrolaZmienCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void KontrolaZwrocDaneXMLCompletedEventHandler(object sender, KontrolaZwrocDaneXMLCompletedEventArgs e);
    public class KontrolaZwrocDaneXMLCompletedEventArgs : WynikiEventArgs { internal KontrolaZwrocDaneXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void KontroleAktywneListaXMLCompletedEventHandler(object sender, KontroleAktywneListaXMLCompletedEventArgs e);
    public class KontroleAktywneListaXMLCompletedEventArgs : WynikiEventArgs { internal KontroleAktywneListaXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void KontroleListaXMLCompletedEventHandler(object sender, KontroleListaXMLCompletedEventArgs e);
    public class KontroleListaXMLCompletedEventArgs : WynikiEventArgs { internal KontroleListaXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void KontrolerDodajCompletedEventHandler(object sender, KontrolerDodajCompletedEventArgs e);
    public class KontrolerDodajCompletedEventArgs : WynikiEventArgs { internal KontrolerDodajCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void KontrolerUsunCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void KontrolerZmienCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void KontrolerZwrocDaneXMLCompletedEventHandler(object sender, KontrolerZwrocDaneXMLCompletedEventArgs e);
    public class KontrolerZwrocDaneXMLCompletedEventArgs : WynikiEventArgs { internal KontrolerZwrocDaneXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void KontrolerzyListaXMLCompletedEventHandler(object sender, KontrolerzyListaXMLCompletedEventArgs e);
    public class KontrolerzyListaXMLCompletedEventArgs : WynikiEventArgs { internal KontrolerzyListaXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void LoginSprawdzCzyIstniejeCompletedEventHandler(object sender, LoginSprawdzCzyIstniejeCompletedEventArgs e);
    public class LoginSprawdzCzyIstniejeCompletedEventArgs : WynikiEventArgs { internal LoginSprawdzCzyIstniejeCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void NadawcyListaPelnaXMLCompletedEventHandler(object sender, NadawcyListaPelnaXMLCompletedEventArgs e);
    public class NadawcyListaPelnaXMLCompletedEventArgs : WynikiEventArgs { internal NadawcyListaPelnaXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void OBREREN_PotwierdzKorekteCompletedEventHandler(object sender, OBREREN_PotwierdzKorekteCompletedEventArgs e);
    public class OBREREN_PotwierdzKorekteCompletedEventArgs : WynikiEventArgs { internal OBREREN_PotwierdzKorekteCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void PingCompletedEventHandler(object sender, PingCompletedEventArgs e);
    public class PingCompletedEventArgs : WynikiEventArgs { internal PingCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void PobranieDodajCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void PsbDokumentyListaCompletedEventHandler(object sender, PsbDokumentyListaCompletedEventArgs e);
    public class PsbDokumentyListaCompletedEventArgs : WynikiEventArgs { internal PsbDokumentyListaCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void PunktySprzedazyListaPelnaXMLCompletedEventHandler(object sender, PunktySprzedazyListaPelnaXMLCompletedEventArgs e);
    public class PunktySprzedazyListaPelnaXMLCompletedEventArgs : WynikiEventArgs { internal PunktySprzedazyListaPelnaXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void SlAplikacjiNadListaXmlCompletedEventHandler(object sender, SlAplikacjiNadListaXmlCompletedEventArgs e);
    public class SlAplikacjiNadListaXmlCompletedEventArgs : WynikiEventArgs { internal SlAplikacjiNadListaXmlCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void SprawdzParametryLogowaniaCompletedEventHandler(object sender, SprawdzParametryLogowaniaCompletedEventArgs e);
    public class SprawdzParametryLogowaniaCompletedEventArgs : WynikiEventArgs { internal SprawdzParametryLogowaniaCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void TestPolaczeniaZWebServiceCompletedEventHandler(object sender, TestPolaczeniaZWebServiceCompletedEventArgs e);
    public class TestPolaczeniaZWebServiceCompletedEventArgs : WynikiEventArgs { internal TestPolaczeniaZWebServiceCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void UzytkownicyWwwListaXMLCompletedEventHandler(object sender, UzytkownicyWwwListaXMLCompletedEventArgs e);
    public class UzytkownicyWwwListaXMLCompletedEventArgs : WynikiEventArgs { internal UzytkownicyWwwListaXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void UzytkownikPSDodajCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UzytkownikPSDodajFirmeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UzytkownikPSDodajFirmeWgNipCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UzytkownikPSDodajKluczPublicznyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UzytkownikPSDodajPunktSprzedazyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UzytkownikPSSprawdzFirmeCompletedEventHandler(object sender, UzytkownikPSSprawdzFirmeCompletedEventArgs e);
    public class UzytkownikPSSprawdzFirmeCompletedEventArgs : WynikiEventArgs { internal UzytkownikPSSprawdzFirmeCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void UzytkownikPSSprawdzFirmeWgNipCompletedEventHandler(object sender, UzytkownikPSSprawdzFirmeWgNipCompletedEventArgs e);
    public class UzytkownikPSSprawdzFirmeWgNipCompletedEventArgs : WynikiEventArgs { internal UzytkownikPSSprawdzFirmeWgNipCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void UzytkownikPSZablokujKluczCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UzytkownikPSZmienDatyPunktuSprzedazyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UzytkownikPSZwrocDaneKluczaXmlCompletedEventHandler(object sender, UzytkownikPSZwrocDaneKluczaXmlCompletedEventArgs e);
    public class UzytkownikPSZwrocDaneKluczaXmlCompletedEventArgs : WynikiEventArgs { internal UzytkownikPSZwrocDaneKluczaXmlCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void UzytkownikSprawdzCzyIstniejeCompletedEventHandler(object sender, UzytkownikSprawdzCzyIstniejeCompletedEventArgs e);
    public class UzytkownikSprawdzCzyIstniejeCompletedEventArgs : WynikiEventArgs { internal UzytkownikSprawdzCzyIstniejeCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void UzytkownikWwwDodajCompletedEventHandler(object sender, UzytkownikWwwDodajCompletedEventArgs e);
    public class UzytkownikWwwDodajCompletedEventArgs : WynikiEventArgs { internal UzytkownikWwwDodajCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void UzytkownikWwwZmienCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UzytkownikWwwZwrocDaneXMLCompletedEventHandler(object sender, UzytkownikWwwZwrocDaneXMLCompletedEventArgs e);
    public class UzytkownikWwwZwrocDaneXMLCompletedEventArgs : WynikiEventArgs { internal UzytkownikWwwZwrocDaneXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void UzytkownikZalogowanyZwrocUprawnieniaXMLCompletedEventHandler(object sender, UzytkownikZalogowanyZwrocUprawnieniaXMLCompletedEventArgs e);
    public class UzytkownikZalogowanyZwrocUprawnieniaXMLCompletedEventArgs : WynikiEventArgs { internal UzytkownikZalogowanyZwrocUprawnieniaXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void UzytkownikZmienHasloCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UzytkownikZmienHaslo2CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void WyszukajKontrahentowWCskXmlCompletedEventHandler(object sender, WyszukajKontrahentowWCskXmlCompletedEventArgs e);
    public class WyszukajKontrahentowWCskXmlCompletedEventArgs : WynikiEventArgs { internal WyszukajKontrahentowWCskXmlCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void ZalacznikDaneCompletedEventHandler(object sender, ZalacznikDaneCompletedEventArgs e);
    public class ZalacznikDaneCompletedEventArgs : WynikiEventArgs { internal ZalacznikDaneCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void ZalacznikDodajCompletedEventHandler(object sender, ZalacznikDodajCompletedEventArgs e);
    public class ZalacznikDodajCompletedEventArgs : WynikiEventArgs { internal ZalacznikDodajCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void ZalacznikDodajWgNipCompletedEventHandler(object sender, ZalacznikDodajWgNipCompletedEventArgs e);
    public class ZalacznikDodajWgNipCompletedEventArgs : WynikiEventArgs { internal ZalacznikDodajWgNipCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void ZalacznikDodajWgNip_v2CompletedEventHandler(object sender, ZalacznikDodajWgNip_v2CompletedEventArgs e);
    public class ZalacznikDodajWgNip_v2CompletedEventArgs : WynikiEventArgs { internal ZalacznikDodajWgNip_v2CompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void ZalacznikDodaj_v2CompletedEventHandler(object sender, ZalacznikDodaj_v2CompletedEventArgs e);
    public class ZalacznikDodaj_v2CompletedEventArgs : WynikiEventArgs { internal ZalacznikDodaj_v2CompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void ZalacznikUsunCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ZalacznikUsun_v2CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ZalacznikZwrocCompletedEventHandler(object sender, ZalacznikZwrocCompletedEventArgs e);
    public class ZalacznikZwrocCompletedEventArgs : WynikiEventArgs { internal ZalacznikZwrocCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void ZalacznikZwroc_v2CompletedEventHandler(object sender, ZalacznikZwroc_v2CompletedEventArgs e);
    public class ZalacznikZwroc_v2CompletedEventArgs : WynikiEventArgs { internal ZalacznikZwroc_v2CompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXMLCompletedEventHandler(object sender, ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXMLCompletedEventArgs e);
    public class ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXMLCompletedEventArgs : WynikiEventArgs { internal ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void ZalacznikiListaPelnaDlaPaczkiFakturyXMLCompletedEventHandler(object sender, ZalacznikiListaPelnaDlaPaczkiFakturyXMLCompletedEventArgs e);
    public class ZalacznikiListaPelnaDlaPaczkiFakturyXMLCompletedEventArgs : WynikiEventArgs { internal ZalacznikiListaPelnaDlaPaczkiFakturyXMLCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void ZwrocSzablonXslPodgladXmlCompletedEventHandler(object sender, ZwrocSzablonXslPodgladXmlCompletedEventArgs e);
    public class ZwrocSzablonXslPodgladXmlCompletedEventArgs : WynikiEventArgs { internal ZwrocSzablonXslPodgladXmlCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public delegate void __TestCompletedEventHandler(object sender, __TestCompletedEventArgs e);
    public class __TestCompletedEventArgs : WynikiEventArgs { internal __TestCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
}
