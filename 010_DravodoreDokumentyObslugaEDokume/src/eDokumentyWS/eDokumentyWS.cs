namespace Dravodor.eDokumenty.ObslugaEDokumenty.eDokumentyWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="eDokumentyWSSoap", Namespace="http://www.docs-service.example/eDokumenty/eDokumentyWS/")]
    public partial class eDokumentyWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private ParametryLogowania parametryLogowaniaValueField;
        
        private System.Threading.SendOrPostCallback DokumentHistoriaStatusowObieguListaXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentZwrocDaneXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentyZwrocDaneXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentyListaPelnaStronicowanaXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentZwrocTrescZTranslacjaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentWyslijDoOdbiorcyOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentWycofajStatusObieguZaksiegowaneOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentCzyMoznaZmienicStatusObieguOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentZmienStatusObieguOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentZmienDatePotwierdzeniaDostawyOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentZwrocCSVOperationCompleted;
        
        private System.Threading.SendOrPostCallback PsbDokumentyListaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CallOperationCompleted;
        
        private System.Threading.SendOrPostCallback OBREREN_PotwierdzKorekteOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginSprawdzCzyIstniejeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UzytkownikPSSprawdzFirmeWgNipOperationCompleted;
        
        private System.Threading.SendOrPostCallback UzytkownikPSDodajFirmeWgNipOperationCompleted;
        
        private System.Threading.SendOrPostCallback IHurt_ZamowieniaListaXmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback IHurt_NadawcyZamowienListaXmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback AkceptOdbListaXmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback AkceptOdbDaneXmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback WyszukajKontrahentowWCskXmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback AkceptOdbDodajOperationCompleted;
        
        private System.Threading.SendOrPostCallback AkceptOdbZmienOperationCompleted;
        
        private System.Threading.SendOrPostCallback AkceptOdbUsunOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZalacznikDaneOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturaUtworzObrazDuplikatuWZalacznikuOperationCompleted;
        
        private System.Threading.SendOrPostCallback SlAplikacjiNadListaXmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback FirmyDaneXmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentZwrocAdresyEmailXmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentWyslijEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback UzytkownikZmienHaslo2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentyListaWwwKancelariaEksportOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentyListaWwwEObiegEksportOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentyListaWwwEWyslaneEksportOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentyListaWwwEWyslaneXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentInformacjeWwwEWyslaneXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentLogZwrocWwwEWyslaneXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentZmienUwagiStatusuObieguOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentyListaWwwPrzegladDokumentowEksportOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentyListaWwwEObiegXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentyListaWwwKancelariaXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentZwrocTrescZTranslacja_v2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CRM_DodajAkceptacjeOperationCompleted;
        
        private System.Threading.SendOrPostCallback __TestOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITCardPlikiDodajOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITCardFakturyDodajOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITCardRaportyDodajOperationCompleted;
        
        private System.Threading.SendOrPostCallback ITCardZaakceptujPlikDoImportuOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestPolaczeniaZWebServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentDodajWgNipOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentDodajOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentDodajWgNip_v2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentDodajWgNip_v2_oldOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturyListaIdXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturyListaIdXML_v5OperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentyListaIdXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturaDodajOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturaDodaj_v2OperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturaDodajWgNipOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturaDodajWgNip_v2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentZwrocTrescOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturaZwrocTrescOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentUsunOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokPowiazaneDodajPowiazanieOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentZwrocStatusZgodnosciOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentZmienStatusZgodnosciOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokPowiazaneListaIdPowiazanychXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokPowiazaneListaIdNadrzednychXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZalacznikDodajOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZalacznikDodaj_v2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ZalacznikZwrocOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZalacznikZwroc_v2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ZalacznikUsunOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZalacznikUsun_v2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentUstawNumerSegregatoraOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentUstawZrodloPapieruOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentZwrocNumerSegregatoraOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturaZwrocStatusObieguOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturaZmienStatusObieguOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokPowiazaneUsunPowiazanieOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturaCzyMozliweAnulowanieOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturyListaPelnaDlaListyOdbiorcowXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturyListaPelnaDlaListyOdbiorcowXML_v2OperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturyListaPelnaDlaFiltrowXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentZwrocSzablonXslOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZwrocSzablonXslPodgladXmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokPowiazaneListaPelnaPowiazanychXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturaZwrocDaneXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZalacznikiListaPelnaDlaPaczkiFakturyXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback UzytkownikZmienHasloOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturyWgStatusuObieguListaIdXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturyWgStatusuZgodnosciListaIdXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback CzyIstniejeDokumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback SprawdzParametryLogowaniaOperationCompleted;
        
        private System.Threading.SendOrPostCallback FirmyListaPelnaXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback KontrahenciListaPelnaXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback KontroleAktywneListaXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturyListaPelnaStronicowanaDlaFiltrowXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturaHistoriaeObiegOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturaEtapyObieguListaXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback PobranieDodajOperationCompleted;
        
        private System.Threading.SendOrPostCallback PingOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentyWgZmianNumeruSegregatoraListaXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturyListaPelnaDlaNipOdbiorcyXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturyListaPelnaDlaNipOdbiorcyXML_v2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UzytkownikZalogowanyZwrocUprawnieniaXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback KontroleListaXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback KontrolaDodajOperationCompleted;
        
        private System.Threading.SendOrPostCallback KontrolaZmienOperationCompleted;
        
        private System.Threading.SendOrPostCallback KontrolaUsunOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturyListaPelnaStronicowanaDlaFiltrow2XMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback KontrolerzyListaXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback KontrolerDodajOperationCompleted;
        
        private System.Threading.SendOrPostCallback KontrolerZmienOperationCompleted;
        
        private System.Threading.SendOrPostCallback KontrolerUsunOperationCompleted;
        
        private System.Threading.SendOrPostCallback KontrolaDodajKontroleraOperationCompleted;
        
        private System.Threading.SendOrPostCallback KontrolaUsunKontroleraOperationCompleted;
        
        private System.Threading.SendOrPostCallback KontrolerZwrocDaneXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback KontrolaZwrocDaneXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback UzytkownicyWwwListaXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback UzytkownikWwwDodajOperationCompleted;
        
        private System.Threading.SendOrPostCallback UzytkownikWwwZmienOperationCompleted;
        
        private System.Threading.SendOrPostCallback UzytkownikWwwZwrocDaneXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturyListaPelnaDlaFiltrowWgNipXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokPowiazaneListaPelnaPowiazanychWgNipXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZalacznikDodajWgNipOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZalacznikDodajWgNip_v2OperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturaHistoriaStatusowObieguListaXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback FirmaSprawdzCzyIstniejeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UzytkownikPSDodajOperationCompleted;
        
        private System.Threading.SendOrPostCallback UzytkownikPSDodajFirmeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UzytkownikPSSprawdzFirmeOperationCompleted;
        
        private System.Threading.SendOrPostCallback FirmaDodajOperationCompleted;
        
        private System.Threading.SendOrPostCallback UzytkownikSprawdzCzyIstniejeOperationCompleted;

        private ParametryWyniku parametryWynikuValueField;
        
        private System.Threading.SendOrPostCallback FirmyListaEmailXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturaDodajZTranslacjaOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML_v2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentZmienStatusGospMagOperationCompleted;
        
        private System.Threading.SendOrPostCallback UzytkownikPSDodajKluczPublicznyOperationCompleted;
        
        private System.Threading.SendOrPostCallback PunktySprzedazyListaPelnaXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback UzytkownikPSDodajPunktSprzedazyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UzytkownikPSZmienDatyPunktuSprzedazyOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentSprawdzPlikOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentyListaPelnaStronicowanaDlaFiltrowXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback UzytkownikPSZablokujKluczOperationCompleted;
        
        private System.Threading.SendOrPostCallback UzytkownikPSZwrocDaneKluczaXmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback NadawcyListaPelnaXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentSprawdzPodpisOperationCompleted;
        
        private System.Threading.SendOrPostCallback FirmaDodajAkceptacjeOperationCompleted;
        
        private System.Threading.SendOrPostCallback FirmaZmienAkceptacjeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentDodajIgnorujacBladWeryfikacjiPodpisuOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentyListaPelnaDlaFiltrowXMLOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public eDokumentyWS() {
            this.Url = Dravodor.eDokumenty.ObslugaEDokumenty.Properties.Settings.Default.ObslugaEDokumenty_eDokumentyWS_eDokumentyWS;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public ParametryLogowania ParametryLogowaniaValue {
            get {
                return this.parametryLogowaniaValueField;
            }
            set {
                this.parametryLogowaniaValueField = value;
            }
        }

        public ParametryWyniku ParametryWynikuValue {
            get {
                return this.parametryWynikuValueField;
            }
            set {
                this.parametryWynikuValueField = value;
            }
        }
        
        new public string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        new public bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event DokumentHistoriaStatusowObieguListaXMLCompletedEventHandler DokumentHistoriaStatusowObieguListaXMLCompleted;
        
        /// <remarks/>
        public event DokumentZwrocDaneXMLCompletedEventHandler DokumentZwrocDaneXMLCompleted;
        
        /// <remarks/>
        public event DokumentyZwrocDaneXMLCompletedEventHandler DokumentyZwrocDaneXMLCompleted;
        
        /// <remarks/>
        public event DokumentyListaPelnaStronicowanaXMLCompletedEventHandler DokumentyListaPelnaStronicowanaXMLCompleted;
        
        /// <remarks/>
        public event DokumentZwrocTrescZTranslacjaCompletedEventHandler DokumentZwrocTrescZTranslacjaCompleted;
        
        /// <remarks/>
        public event DokumentWyslijDoOdbiorcyCompletedEventHandler DokumentWyslijDoOdbiorcyCompleted;
        
        /// <remarks/>
        public event DokumentWycofajStatusObieguZaksiegowaneCompletedEventHandler DokumentWycofajStatusObieguZaksiegowaneCompleted;
        
        /// <remarks/>
        public event ExecuteCompletedEventHandler ExecuteCompleted;
        
        /// <remarks/>
        public event DokumentCzyMoznaZmienicStatusObieguCompletedEventHandler DokumentCzyMoznaZmienicStatusObieguCompleted;
        
        /// <remarks/>
        public event DokumentZmienStatusObieguCompletedEventHandler DokumentZmienStatusObieguCompleted;
        
        /// <remarks/>
        public event DokumentZmienDatePotwierdzeniaDostawyCompletedEventHandler DokumentZmienDatePotwierdzeniaDostawyCompleted;
        
        /// <remarks/>
        public event DokumentZwrocCSVCompletedEventHandler DokumentZwrocCSVCompleted;
        
        /// <remarks/>
        public event PsbDokumentyListaCompletedEventHandler PsbDokumentyListaCompleted;
        
        /// <remarks/>
        public event CallCompletedEventHandler CallCompleted;
        
        /// <remarks/>
        public event OBREREN_PotwierdzKorekteCompletedEventHandler OBREREN_PotwierdzKorekteCompleted;
        
        /// <remarks/>
        public event LoginSprawdzCzyIstniejeCompletedEventHandler LoginSprawdzCzyIstniejeCompleted;
        
        /// <remarks/>
        public event UzytkownikPSSprawdzFirmeWgNipCompletedEventHandler UzytkownikPSSprawdzFirmeWgNipCompleted;
        
        /// <remarks/>
        public event UzytkownikPSDodajFirmeWgNipCompletedEventHandler UzytkownikPSDodajFirmeWgNipCompleted;
        
        /// <remarks/>
        public event IHurt_ZamowieniaListaXmlCompletedEventHandler IHurt_ZamowieniaListaXmlCompleted;
        
        /// <remarks/>
        public event IHurt_NadawcyZamowienListaXmlCompletedEventHandler IHurt_NadawcyZamowienListaXmlCompleted;
        
        /// <remarks/>
        public event AkceptOdbListaXmlCompletedEventHandler AkceptOdbListaXmlCompleted;
        
        /// <remarks/>
        public event AkceptOdbDaneXmlCompletedEventHandler AkceptOdbDaneXmlCompleted;
        
        /// <remarks/>
        public event WyszukajKontrahentowWCskXmlCompletedEventHandler WyszukajKontrahentowWCskXmlCompleted;
        
        /// <remarks/>
        public event AkceptOdbDodajCompletedEventHandler AkceptOdbDodajCompleted;
        
        /// <remarks/>
        public event AkceptOdbZmienCompletedEventHandler AkceptOdbZmienCompleted;
        
        /// <remarks/>
        public event AkceptOdbUsunCompletedEventHandler AkceptOdbUsunCompleted;
        
        /// <remarks/>
        public event ZalacznikDaneCompletedEventHandler ZalacznikDaneCompleted;
        
        /// <remarks/>
        public event FakturaUtworzObrazDuplikatuWZalacznikuCompletedEventHandler FakturaUtworzObrazDuplikatuWZalacznikuCompleted;
        
        /// <remarks/>
        public event SlAplikacjiNadListaXmlCompletedEventHandler SlAplikacjiNadListaXmlCompleted;
        
        /// <remarks/>
        public event FirmyDaneXmlCompletedEventHandler FirmyDaneXmlCompleted;
        
        /// <remarks/>
        public event DokumentZwrocAdresyEmailXmlCompletedEventHandler DokumentZwrocAdresyEmailXmlCompleted;
        
        /// <remarks/>
        public event DokumentWyslijEmailCompletedEventHandler DokumentWyslijEmailCompleted;
        
        /// <remarks/>
        public event UzytkownikZmienHaslo2CompletedEventHandler UzytkownikZmienHaslo2Completed;
        
        /// <remarks/>
        public event DokumentyListaWwwKancelariaEksportCompletedEventHandler DokumentyListaWwwKancelariaEksportCompleted;
        
        /// <remarks/>
        public event DokumentyListaWwwEObiegEksportCompletedEventHandler DokumentyListaWwwEObiegEksportCompleted;
        
        /// <remarks/>
        public event DokumentyListaWwwEWyslaneEksportCompletedEventHandler DokumentyListaWwwEWyslaneEksportCompleted;
        
        /// <remarks/>
        public event DokumentyListaWwwEWyslaneXMLCompletedEventHandler DokumentyListaWwwEWyslaneXMLCompleted;
        
        /// <remarks/>
        public event DokumentInformacjeWwwEWyslaneXMLCompletedEventHandler DokumentInformacjeWwwEWyslaneXMLCompleted;
        
        /// <remarks/>
        public event DokumentLogZwrocWwwEWyslaneXMLCompletedEventHandler DokumentLogZwrocWwwEWyslaneXMLCompleted;
        
        /// <remarks/>
        public event DokumentZmienUwagiStatusuObieguCompletedEventHandler DokumentZmienUwagiStatusuObieguCompleted;
        
        /// <remarks/>
        public event DokumentyListaWwwPrzegladDokumentowEksportCompletedEventHandler DokumentyListaWwwPrzegladDokumentowEksportCompleted;
        
        /// <remarks/>
        public event DokumentyListaWwwEObiegXMLCompletedEventHandler DokumentyListaWwwEObiegXMLCompleted;
        
        /// <remarks/>
        public event DokumentyListaWwwKancelariaXMLCompletedEventHandler DokumentyListaWwwKancelariaXMLCompleted;
        
        /// <remarks/>
        public event DokumentZwrocTrescZTranslacja_v2CompletedEventHandler DokumentZwrocTrescZTranslacja_v2Completed;
        
        /// <remarks/>
        public event CRM_DodajAkceptacjeCompletedEventHandler CRM_DodajAkceptacjeCompleted;
        
        /// <remarks/>
        public event __TestCompletedEventHandler __TestCompleted;
        
        /// <remarks/>
        public event ITCardPlikiDodajCompletedEventHandler ITCardPlikiDodajCompleted;
        
        /// <remarks/>
        public event ITCardFakturyDodajCompletedEventHandler ITCardFakturyDodajCompleted;
        
        /// <remarks/>
        public event ITCardRaportyDodajCompletedEventHandler ITCardRaportyDodajCompleted;
        
        /// <remarks/>
        public event ITCardZaakceptujPlikDoImportuCompletedEventHandler ITCardZaakceptujPlikDoImportuCompleted;
        
        /// <remarks/>
        public event TestPolaczeniaZWebServiceCompletedEventHandler TestPolaczeniaZWebServiceCompleted;
        
        /// <remarks/>
        public event DokumentDodajWgNipCompletedEventHandler DokumentDodajWgNipCompleted;
        
        /// <remarks/>
        public event DokumentDodajCompletedEventHandler DokumentDodajCompleted;
        
        /// <remarks/>
        public event DokumentDodajWgNip_v2CompletedEventHandler DokumentDodajWgNip_v2Completed;
        
        /// <remarks/>
        public event DokumentDodajWgNip_v2_oldCompletedEventHandler DokumentDodajWgNip_v2_oldCompleted;
        
        /// <remarks/>
        public event FakturyListaIdXMLCompletedEventHandler FakturyListaIdXMLCompleted;
        
        /// <remarks/>
        public event FakturyListaIdXML_v5CompletedEventHandler FakturyListaIdXML_v5Completed;
        
        /// <remarks/>
        public event DokumentyListaIdXMLCompletedEventHandler DokumentyListaIdXMLCompleted;
        
        /// <remarks/>
        public event FakturaDodajCompletedEventHandler FakturaDodajCompleted;
        
        /// <remarks/>
        public event FakturaDodaj_v2CompletedEventHandler FakturaDodaj_v2Completed;
        
        /// <remarks/>
        public event FakturaDodajWgNipCompletedEventHandler FakturaDodajWgNipCompleted;
        
        /// <remarks/>
        public event FakturaDodajWgNip_v2CompletedEventHandler FakturaDodajWgNip_v2Completed;
        
        /// <remarks/>
        public event DokumentZwrocTrescCompletedEventHandler DokumentZwrocTrescCompleted;
        
        /// <remarks/>
        public event FakturaZwrocTrescCompletedEventHandler FakturaZwrocTrescCompleted;
        
        /// <remarks/>
        public event DokumentUsunCompletedEventHandler DokumentUsunCompleted;
        
        /// <remarks/>
        public event DokPowiazaneDodajPowiazanieCompletedEventHandler DokPowiazaneDodajPowiazanieCompleted;
        
        /// <remarks/>
        public event DokumentZwrocStatusZgodnosciCompletedEventHandler DokumentZwrocStatusZgodnosciCompleted;
        
        /// <remarks/>
        public event DokumentZmienStatusZgodnosciCompletedEventHandler DokumentZmienStatusZgodnosciCompleted;
        
        /// <remarks/>
        public event DokPowiazaneListaIdPowiazanychXMLCompletedEventHandler DokPowiazaneListaIdPowiazanychXMLCompleted;
        
        /// <remarks/>
        public event DokPowiazaneListaIdNadrzednychXMLCompletedEventHandler DokPowiazaneListaIdNadrzednychXMLCompleted;
        
        /// <remarks/>
        public event ZalacznikDodajCompletedEventHandler ZalacznikDodajCompleted;
        
        /// <remarks/>
        public event ZalacznikDodaj_v2CompletedEventHandler ZalacznikDodaj_v2Completed;
        
        /// <remarks/>
        public event ZalacznikZwrocCompletedEventHandler ZalacznikZwrocCompleted;
        
        /// <remarks/>
        public event ZalacznikZwroc_v2CompletedEventHandler ZalacznikZwroc_v2Completed;
        
        /// <remarks/>
        public event ZalacznikUsunCompletedEventHandler ZalacznikUsunCompleted;
        
        /// <remarks/>
        public event ZalacznikUsun_v2CompletedEventHandler ZalacznikUsun_v2Completed;
        
        /// <remarks/>
        public event DokumentUstawNumerSegregatoraCompletedEventHandler DokumentUstawNumerSegregatoraCompleted;
        
        /// <remarks/>
        public event DokumentUstawZrodloPapieruCompletedEventHandler DokumentUstawZrodloPapieruCompleted;
        
        /// <remarks/>
        public event DokumentZwrocNumerSegregatoraCompletedEventHandler DokumentZwrocNumerSegregatoraCompleted;
        
        /// <remarks/>
        public event FakturaZwrocStatusObieguCompletedEventHandler FakturaZwrocStatusObieguCompleted;
        
        /// <remarks/>
        public event FakturaZmienStatusObieguCompletedEventHandler FakturaZmienStatusObieguCompleted;
        
        /// <remarks/>
        public event DokPowiazaneUsunPowiazanieCompletedEventHandler DokPowiazaneUsunPowiazanieCompleted;
        
        /// <remarks/>
        public event FakturaCzyMozliweAnulowanieCompletedEventHandler FakturaCzyMozliweAnulowanieCompleted;
        
        /// <remarks/>
        public event FakturyListaPelnaDlaListyOdbiorcowXMLCompletedEventHandler FakturyListaPelnaDlaListyOdbiorcowXMLCompleted;
        
        /// <remarks/>
        public event FakturyListaPelnaDlaListyOdbiorcowXML_v2CompletedEventHandler FakturyListaPelnaDlaListyOdbiorcowXML_v2Completed;
        
        /// <remarks/>
        public event FakturyListaPelnaDlaFiltrowXMLCompletedEventHandler FakturyListaPelnaDlaFiltrowXMLCompleted;
        
        /// <remarks/>
        public event DokumentZwrocSzablonXslCompletedEventHandler DokumentZwrocSzablonXslCompleted;
        
        /// <remarks/>
        public event ZwrocSzablonXslPodgladXmlCompletedEventHandler ZwrocSzablonXslPodgladXmlCompleted;
        
        /// <remarks/>
        public event DokPowiazaneListaPelnaPowiazanychXMLCompletedEventHandler DokPowiazaneListaPelnaPowiazanychXMLCompleted;
        
        /// <remarks/>
        public event FakturaZwrocDaneXMLCompletedEventHandler FakturaZwrocDaneXMLCompleted;
        
        /// <remarks/>
        public event ZalacznikiListaPelnaDlaPaczkiFakturyXMLCompletedEventHandler ZalacznikiListaPelnaDlaPaczkiFakturyXMLCompleted;
        
        /// <remarks/>
        public event UzytkownikZmienHasloCompletedEventHandler UzytkownikZmienHasloCompleted;
        
        /// <remarks/>
        public event FakturyWgStatusuObieguListaIdXMLCompletedEventHandler FakturyWgStatusuObieguListaIdXMLCompleted;
        
        /// <remarks/>
        public event FakturyWgStatusuZgodnosciListaIdXMLCompletedEventHandler FakturyWgStatusuZgodnosciListaIdXMLCompleted;
        
        /// <remarks/>
        public event CzyIstniejeDokumentCompletedEventHandler CzyIstniejeDokumentCompleted;
        
        /// <remarks/>
        public event SprawdzParametryLogowaniaCompletedEventHandler SprawdzParametryLogowaniaCompleted;
        
        /// <remarks/>
        public event FirmyListaPelnaXMLCompletedEventHandler FirmyListaPelnaXMLCompleted;
        
        /// <remarks/>
        public event KontrahenciListaPelnaXMLCompletedEventHandler KontrahenciListaPelnaXMLCompleted;
        
        /// <remarks/>
        public event KontroleAktywneListaXMLCompletedEventHandler KontroleAktywneListaXMLCompleted;
        
        /// <remarks/>
        public event FakturyListaPelnaStronicowanaDlaFiltrowXMLCompletedEventHandler FakturyListaPelnaStronicowanaDlaFiltrowXMLCompleted;
        
        /// <remarks/>
        public event FakturaHistoriaeObiegCompletedEventHandler FakturaHistoriaeObiegCompleted;
        
        /// <remarks/>
        public event FakturaEtapyObieguListaXMLCompletedEventHandler FakturaEtapyObieguListaXMLCompleted;
        
        /// <remarks/>
        public event PobranieDodajCompletedEventHandler PobranieDodajCompleted;
        
        /// <remarks/>
        public event PingCompletedEventHandler PingCompleted;
        
        /// <remarks/>
        public event DokumentyWgZmianNumeruSegregatoraListaXMLCompletedEventHandler DokumentyWgZmianNumeruSegregatoraListaXMLCompleted;
        
        /// <remarks/>
        public event FakturyListaPelnaDlaNipOdbiorcyXMLCompletedEventHandler FakturyListaPelnaDlaNipOdbiorcyXMLCompleted;
        
        /// <remarks/>
        public event FakturyListaPelnaDlaNipOdbiorcyXML_v2CompletedEventHandler FakturyListaPelnaDlaNipOdbiorcyXML_v2Completed;
        
        /// <remarks/>
        public event UzytkownikZalogowanyZwrocUprawnieniaXMLCompletedEventHandler UzytkownikZalogowanyZwrocUprawnieniaXMLCompleted;
        
        /// <remarks/>
        public event KontroleListaXMLCompletedEventHandler KontroleListaXMLCompleted;
        
        /// <remarks/>
        public event KontrolaDodajCompletedEventHandler KontrolaDodajCompleted;
        
        /// <remarks/>
        public event KontrolaZmienCompletedEventHandler KontrolaZmienCompleted;
        
        /// <remarks/>
        public event KontrolaUsunCompletedEventHandler KontrolaUsunCompleted;
        
        /// <remarks/>
        public event FakturyListaPelnaStronicowanaDlaFiltrow2XMLCompletedEventHandler FakturyListaPelnaStronicowanaDlaFiltrow2XMLCompleted;
        
        /// <remarks/>
        public event KontrolerzyListaXMLCompletedEventHandler KontrolerzyListaXMLCompleted;
        
        /// <remarks/>
        public event KontrolerDodajCompletedEventHandler KontrolerDodajCompleted;
        
        /// <remarks/>
        public event KontrolerZmienCompletedEventHandler KontrolerZmienCompleted;
        
        /// <remarks/>
        public event KontrolerUsunCompletedEventHandler KontrolerUsunCompleted;
        
        /// <remarks/>
        public event KontrolaDodajKontroleraCompletedEventHandler KontrolaDodajKontroleraCompleted;
        
        /// <remarks/>
        public event KontrolaUsunKontroleraCompletedEventHandler KontrolaUsunKontroleraCompleted;
        
        /// <remarks/>
        public event KontrolerZwrocDaneXMLCompletedEventHandler KontrolerZwrocDaneXMLCompleted;
        
        /// <remarks/>
        public event KontrolaZwrocDaneXMLCompletedEventHandler KontrolaZwrocDaneXMLCompleted;
        
        /// <remarks/>
        public event UzytkownicyWwwListaXMLCompletedEventHandler UzytkownicyWwwListaXMLCompleted;
        
        /// <remarks/>
        public event UzytkownikWwwDodajCompletedEventHandler UzytkownikWwwDodajCompleted;
    }
}
