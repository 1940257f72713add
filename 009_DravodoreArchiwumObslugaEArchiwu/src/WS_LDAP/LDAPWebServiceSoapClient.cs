using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.WS_LDAP {
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LDAPWebServiceSoapClient : System.ServiceModel.ClientBase<LDAPWebServiceSoap>, LDAPWebServiceSoap {

        [DebuggerStepThroughAttribute()]
        public LDAPWebServiceSoapClient() {
        }

        [DebuggerStepThroughAttribute()]
        public LDAPWebServiceSoapClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        [DebuggerStepThroughAttribute()]
        public LDAPWebServiceSoapClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        [DebuggerStepThroughAttribute()]
        public LDAPWebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        [DebuggerStepThroughAttribute()]
        public LDAPWebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }
        
        [DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TestPolaczeniaResponse LDAPWebServiceSoap.TestPolaczenia(TestPolaczeniaRequest request) {
            return base.Channel.TestPolaczenia(request);
        }

        [DebuggerStepThroughAttribute()]
        public string TestPolaczenia(string text) {
            TestPolaczeniaRequest inValue = new TestPolaczeniaRequest();
            inValue.Body = new TestPolaczeniaRequestBody();
            inValue.Body.text = text;
            TestPolaczeniaResponse retVal = ((WS_LDAP.LDAPWebServiceSoap)(this)).TestPolaczenia(inValue);
            return retVal.Body.TestPolaczeniaResult;
        }

        [DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        LiczbaDniDoWygasnieciaHaslaResponse LDAPWebServiceSoap.LiczbaDniDoWygasnieciaHasla(LiczbaDniDoWygasnieciaHaslaRequest request) {
            return base.Channel.LiczbaDniDoWygasnieciaHasla(request);
        }

        [DebuggerStepThroughAttribute()]
        public string LiczbaDniDoWygasnieciaHasla(string serwerLdap, string loginUzytkownika, string hasloUzytkownika) {
            LiczbaDniDoWygasnieciaHaslaRequest inValue = new LiczbaDniDoWygasnieciaHaslaRequest();
            inValue.Body = new LiczbaDniDoWygasnieciaHaslaRequestBody();
            inValue.Body.serwerLdap = serwerLdap;
            inValue.Body.loginUzytkownika = loginUzytkownika;
            inValue.Body.hasloUzytkownika = hasloUzytkownika;
            LiczbaDniDoWygasnieciaHaslaResponse retVal = ((WS_LDAP.LDAPWebServiceSoap)(this)).LiczbaDniDoWygasnieciaHasla(inValue);
            return retVal.Body.LiczbaDniDoWygasnieciaHaslaResult;
        }

        [DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JednostkiKosztoweResponse LDAPWebServiceSoap.JednostkiKosztowe(JednostkiKosztoweRequest request) {
            return base.Channel.JednostkiKosztowe(request);
        }

        [DebuggerStepThroughAttribute()]
        public int JednostkiKosztowe(string idAplikacji, string hasloAplikacji, string idFirmy, string loginUzytkownika, out string daneXml, out string komunikatBledu) {
            JednostkiKosztoweRequest inValue = new JednostkiKosztoweRequest();
            inValue.Body = new JednostkiKosztoweRequestBody();
            inValue.Body.idAplikacji = idAplikacji;
            inValue.Body.hasloAplikacji = hasloAplikacji;
            inValue.Body.idFirmy = idFirmy;
            inValue.Body.loginUzytkownika = loginUzytkownika;
            JednostkiKosztoweResponse retVal = ((WS_LDAP.LDAPWebServiceSoap)(this)).JednostkiKosztowe(inValue);
            daneXml = retVal.Body.daneXml;
            komunikatBledu = retVal.Body.komunikatBledu;
            return retVal.Body.JednostkiKosztoweResult;
        }

        [DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        PrzelozeniPracownikaResponse LDAPWebServiceSoap.PrzelozeniPracownika(PrzelozeniPracownikaRequest request) {
            return base.Channel.PrzelozeniPracownika(request);
        }

        [DebuggerStepThroughAttribute()]
        public int PrzelozeniPracownika(string idAplikacji, string hasloAplikacji, string idFirmy, string idKthAltPracownika, out string daneXml, out string komunikatBledu) {
            PrzelozeniPracownikaRequest inValue = new PrzelozeniPracownikaRequest();
            inValue.Body = new PrzelozeniPracownikaRequestBody();
            inValue.Body.idAplikacji = idAplikacji;
            inValue.Body.hasloAplikacji = hasloAplikacji;
            inValue.Body.idFirmy = idFirmy;
            inValue.Body.idKthAltPracownika = idKthAltPracownika;
            PrzelozeniPracownikaResponse retVal = ((WS_LDAP.LDAPWebServiceSoap)(this)).PrzelozeniPracownika(inValue);
            daneXml = retVal.Body.daneXml;
            komunikatBledu = retVal.Body.komunikatBledu;
            return retVal.Body.PrzelozeniPracownikaResult;
        }

        [DebuggerStepThroughAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        TelefonKomorkowyPracownikaResponse LDAPWebServiceSoap.TelefonKomorkowyPracownika(TelefonKomorkowyPracownikaRequest request) {
            return base.Channel.TelefonKomorkowyPracownika(request);
        }

        [DebuggerStepThroughAttribute()]
        public int TelefonKomorkowyPracownika(string idAplikacji, string hasloAplikacji, string idFirmy, string idKthAltPracownika, out string daneXml, out string komunikatBledu) {
            TelefonKomorkowyPracownikaRequest inValue = new TelefonKomorkowyPracownikaRequest();
            inValue.Body = new TelefonKomorkowyPracownikaRequestBody();
            inValue.Body.idAplikacji = idAplikacji;
            inValue.Body.hasloAplikacji = hasloAplikacji;
            inValue.Body.idFirmy = idFirmy;
            inValue.Body.idKthAltPracownika = idKthAltPracownika;
            TelefonKomorkowyPracownikaResponse retVal = ((WS_LDAP.LDAPWebServiceSoap)(this)).TelefonKomorkowyPracownika(inValue);
            daneXml = retVal.Body.daneXml;
            komunikatBledu = retVal.Body.komunikatBledu;
            return retVal.Body.TelefonKomorkowyPracownikaResult;
        }

        [DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        PrzelozeniPracownikaStanowiskaResponse LDAPWebServiceSoap.PrzelozeniPracownikaStanowiska(PrzelozeniPracownikaStanowiskaRequest request) {
            return base.Channel.PrzelozeniPracownikaStanowiska(request);
        }

        [DebuggerStepThroughAttribute()]
        public int PrzelozeniPracownikaStanowiska(string idAplikacji, string hasloAplikacji, string idFirmy, string loginUzytkownika, out string daneXml, out string komunikatBledu) {
            PrzelozeniPracownikaStanowiskaRequest inValue = new PrzelozeniPracownikaStanowiskaRequest();
            inValue.Body = new PrzelozeniPracownikaStanowiskaRequestBody();
            inValue.Body.idAplikacji = idAplikacji;
            inValue.Body.hasloAplikacji = hasloAplikacji;
            inValue.Body.idFirmy = idFirmy;
            inValue.Body.loginUzytkownika = loginUzytkownika;
            PrzelozeniPracownikaStanowiskaResponse retVal = ((WS_LDAP.LDAPWebServiceSoap)(this)).PrzelozeniPracownikaStanowiska(inValue);
            daneXml = retVal.Body.daneXml;
            komunikatBledu = retVal.Body.komunikatBledu;
            return retVal.Body.PrzelozeniPracownikaStanowiskaResult;
        }

        [DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiResponse LDAPWebServiceSoap.PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacji(PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiRequest request) {
            return base.Channel.PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacji(request);
        }

        [DebuggerStepThroughAttribute()]
        public int PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacji(string idAplikacji, string hasloAplikacji, string idAplikacjiPrzelozonych, string idFirmy, out string daneXml, out string komunikatBledu) {
            PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiRequest inValue = new PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiRequest();
            inValue.Body = new PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiRequestBody();
            inValue.Body.idAplikacji = idAplikacji;
            inValue.Body.hasloAplikacji = hasloAplikacji;
            inValue.Body.idAplikacjiPrzelozonych = idAplikacjiPrzelozonych;
            inValue.Body.idFirmy = idFirmy;
            PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiResponse retVal = ((WS_LDAP.LDAPWebServiceSoap)(this)).PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacji(inValue);
            daneXml = retVal.Body.daneXml;
            komunikatBledu = retVal.Body.komunikatBledu;
            return retVal.Body.PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiResult;
        }

        [DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        PodwladniPracownikaStanowiskaResponse LDAPWebServiceSoap.PodwladniPracownikaStanowiska(PodwladniPracownikaStanowiskaRequest request) {
            return base.Channel.PodwladniPracownikaStanowiska(request);
        }

        [DebuggerStepThroughAttribute()]
        public int PodwladniPracownikaStanowiska(string idAplikacji, string hasloAplikacji, string idFirmy, string loginUzytkownika, out string daneXml, out string komunikatBledu) {
            PodwladniPracownikaStanowiskaRequest inValue = new PodwladniPracownikaStanowiskaRequest();
            inValue.Body = new PodwladniPracownikaStanowiskaRequestBody();
            inValue.Body.idAplikacji = idAplikacji;
            inValue.Body.hasloAplikacji = hasloAplikacji;
            inValue.Body.idFirmy = idFirmy;
            inValue.Body.loginUzytkownika = loginUzytkownika;
            PodwladniPracownikaStanowiskaResponse retVal = ((WS_LDAP.LDAPWebServiceSoap)(this)).PodwladniPracownikaStanowiska(inValue);
            daneXml = retVal.Body.daneXml;
            komunikatBledu = retVal.Body.komunikatBledu;
            return retVal.Body.PodwladniPracownikaStanowiskaResult;
        }

        [DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        PodwladniPracownikaStanowiskaBezPrawAplikacjiResponse LDAPWebServiceSoap.PodwladniPracownikaStanowiskaBezPrawAplikacji(PodwladniPracownikaStanowiskaBezPrawAplikacjiRequest request) {
            return base.Channel.PodwladniPracownikaStanowiskaBezPrawAplikacji(request);
        }

        [DebuggerStepThroughAttribute()]
        public int PodwladniPracownikaStanowiskaBezPrawAplikacji(string idAplikacji, string hasloAplikacji, string idFirmy, string loginUzytkownika, out string daneXml, out string komunikatBledu) {
            PodwladniPracownikaStanowiskaBezPrawAplikacjiRequest inValue = new PodwladniPracownikaStanowiskaBezPrawAplikacjiRequest();
            inValue.Body = new PodwladniPracownikaStanowiskaBezPrawAplikacjiRequestBody();
            inValue.Body.idAplikacji = idAplikacji;
            inValue.Body.hasloAplikacji = hasloAplikacji;
            inValue.Body.idFirmy = idFirmy;
            inValue.Body.loginUzytkownika = loginUzytkownika;
            PodwladniPracownikaStanowiskaBezPrawAplikacjiResponse retVal = ((WS_LDAP.LDAPWebServiceSoap)(this)).PodwladniPracownikaStanowiskaBezPrawAplikacji(inValue);
            daneXml = retVal.Body.daneXml;
            komunikatBledu = retVal.Body.komunikatBledu;
            return retVal.Body.PodwladniPracownikaStanowiskaBezPrawAplikacjiResult;
        }

        [DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        StanowiskaResponse LDAPWebServiceSoap.Stanowiska(StanowiskaRequest request) {
            return base.Channel.Stanowiska(request);
        }

        [DebuggerStepThroughAttribute()]
        public int Stanowiska(string idAplikacji, string hasloAplikacji, string idFirmy, out string daneXml, out string komunikatBledu) {
            StanowiskaRequest inValue = new StanowiskaRequest();
            inValue.Body = new StanowiskaRequestBody();
            inValue.Body.idAplikacji = idAplikacji;
            inValue.Body.hasloAplikacji = hasloAplikacji;
            inValue.Body.idFirmy = idFirmy;
            StanowiskaResponse retVal = ((WS_LDAP.LDAPWebServiceSoap)(this)).Stanowiska(inValue);
            daneXml = retVal.Body.daneXml;
            komunikatBledu = retVal.Body.komunikatBledu;
            return retVal.Body.StanowiskaResult;
        }

        [DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        UmowyPracownikowResponse LDAPWebServiceSoap.UmowyPracownikow(UmowyPracownikowRequest request) {
            return base.Channel.UmowyPracownikow(request);
        }

        [DebuggerStepThroughAttribute()]
        public int UmowyPracownikow(string idAplikacji, string hasloAplikacji, string idFirmy, string deneWejscioweXml, out string daneXml, out string komunikatBledu) {
            UmowyPracownikowRequest inValue = new UmowyPracownikowRequest();
            inValue.Body = new UmowyPracownikowRequestBody();
            inValue.Body.idAplikacji = idAplikacji;
            inValue.Body.hasloAplikacji = hasloAplikacji;
            inValue.Body.idFirmy = idFirmy;
            inValue.Body.deneWejscioweXml = deneWejscioweXml;
            UmowyPracownikowResponse retVal = ((WS_LDAP.LDAPWebServiceSoap)(this)).UmowyPracownikow(inValue);
            daneXml = retVal.Body.daneXml;
            komunikatBledu = retVal.Body.komunikatBledu;
            return retVal.Body.UmowyPracownikowResult;
        }

        [DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JednostkiDrzewoResponse LDAPWebServiceSoap.JednostkiDrzewo(JednostkiDrzewoRequest request) {
            return base.Channel.JednostkiDrzewo(request);
        }

        [DebuggerStepThroughAttribute()]
        public int JednostkiDrzewo(string idAplikacji, string hasloAplikacji, string idFirmy, out string daneXml, out string komunikatBledu) {
            JednostkiDrzewoRequest inValue = new JednostkiDrzewoRequest();
            inValue.Body = new JednostkiDrzewoRequestBody();
            inValue.Body.idAplikacji = idAplikacji;
            inValue.Body.hasloAplikacji = hasloAplikacji;
            inValue.Body.idFirmy = idFirmy;
            JednostkiDrzewoResponse retVal = ((WS_LDAP.LDAPWebServiceSoap)(this)).JednostkiDrzewo(inValue);
            daneXml = retVal.Body.daneXml;
            komunikatBledu = retVal.Body.komunikatBledu;
            return retVal.Body.JednostkiDrzewoResult;
        }

        [DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        PrzelozeniJednostkiResponse LDAPWebServiceSoap.PrzelozeniJednostki(PrzelozeniJednostkiRequest request) {
            return base.Channel.PrzelozeniJednostki(request);
        }

        [DebuggerStepThroughAttribute()]
        public int PrzelozeniJednostki(string idAplikacji, string hasloAplikacji, string idFirmy, string idMpz, out string daneXml, out string komunikatBledu) {
            PrzelozeniJednostkiRequest inValue = new PrzelozeniJednostkiRequest();
            inValue.Body = new PrzelozeniJednostkiRequestBody();
            inValue.Body.idAplikacji = idAplikacji;
            inValue.Body.hasloAplikacji = hasloAplikacji;
            inValue.Body.idFirmy = idFirmy;
            inValue.Body.idMpz = idMpz;
            PrzelozeniJednostkiResponse retVal = ((WS_LDAP.LDAPWebServiceSoap)(this)).PrzelozeniJednostki(inValue);
            daneXml = retVal.Body.daneXml;
            komunikatBledu = retVal.Body.komunikatBledu;
            return retVal.Body.PrzelozeniJednostkiResult;
        }

        [DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        UmowyPracownikow2Response LDAPWebServiceSoap.UmowyPracownikow2(UmowyPracownikow2Request request) {
            return base.Channel.UmowyPracownikow2(request);
        }

        [DebuggerStepThroughAttribute()]
        public int UmowyPracownikow2(string idAplikacji, string hasloAplikacji, string idFirmy, string deneWejscioweXml, out string daneXml, out string komunikatBledu) {
            UmowyPracownikow2Request inValue = new UmowyPracownikow2Request();
            inValue.Body = new UmowyPracownikow2RequestBody();
            inValue.Body.idAplikacji = idAplikacji;
            inValue.Body.hasloAplikacji = hasloAplikacji;
            inValue.Body.idFirmy = idFirmy;
            inValue.Body.deneWejscioweXml = deneWejscioweXml;
            UmowyPracownikow2Response retVal = ((WS_LDAP.LDAPWebServiceSoap)(this)).UmowyPracownikow2(inValue);
            daneXml = retVal.Body.daneXml;
            komunikatBledu = retVal.Body.komunikatBledu;
            return retVal.Body.UmowyPracownikow2Result;
        }

        [DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        WykonajResponse LDAPWebServiceSoap.Wykonaj(WykonajRequest request) {
            return base.Channel.Wykonaj(request);
        }

        [DebuggerStepThroughAttribute()]
        public int Wykonaj(string parametry, string deneWejscioweXml, out string daneXml, out string komunikatBledu) {
            WykonajRequest inValue = new WykonajRequest();
            inValue.Body = new WykonajRequestBody();
            inValue.Body.parametry = parametry;
            inValue.Body.deneWejscioweXml = deneWejscioweXml;
            WykonajResponse retVal = ((WS_LDAP.LDAPWebServiceSoap)(this)).Wykonaj(inValue);
            daneXml = retVal.Body.daneXml;
            komunikatBledu = retVal.Body.komunikatBledu;
            return retVal.Body.WykonajResult;
        }
    }
}
