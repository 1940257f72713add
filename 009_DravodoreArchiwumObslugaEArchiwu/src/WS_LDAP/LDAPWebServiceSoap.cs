using System.ServiceModel;
using System.CodeDom.Compiler;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.WS_LDAP
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Name = "LDAP WebServiceSoap", Namespace = "LDAP_WS", ConfigurationName = "WS_LDAP.LDAPWebServiceSoap")]
    public interface LDAPWebServiceSoap
    {
        [OperationContract(Action = "LDAP_WS/TestPolaczenia", ReplyAction = "*")]
        TestPolaczeniaResponse TestPolaczenia(TestPolaczeniaRequest request);

        [OperationContract(Action = "LDAP_WS/LiczbaDniDoWygasnieciaHasla", ReplyAction = "*")]
        LiczbaDniDoWygasnieciaHaslaResponse LiczbaDniDoWygasnieciaHasla(LiczbaDniDoWygasnieciaHaslaRequest request);

        [OperationContract(Action = "LDAP_WS/JednostkiKosztowe", ReplyAction = "*")]
        JednostkiKosztoweResponse JednostkiKosztowe(JednostkiKosztoweRequest request);

        [OperationContract(Action = "LDAP_WS/PrzelozeniPracownika", ReplyAction = "*")]
        PrzelozeniPracownikaResponse PrzelozeniPracownika(PrzelozeniPracownikaRequest request);

        [OperationContract(Action = "LDAP_WS/TelefonKomorkowyPracownika", ReplyAction = "*")]
        TelefonKomorkowyPracownikaResponse TelefonKomorkowyPracownika(TelefonKomorkowyPracownikaRequest request);

        [OperationContract(Action = "LDAP_WS/PrzelozeniPracownikaStanowiska", ReplyAction = "*")]
        PrzelozeniPracownikaStanowiskaResponse PrzelozeniPracownikaStanowiska(PrzelozeniPracownikaStanowiskaRequest request);

        [OperationContract(Action = "LDAP_WS/PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacji", ReplyAction = "*")]
        PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiResponse PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacji(PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiRequest request);

        [OperationContract(Action = "LDAP_WS/PodwladniPracownikaStanowiska", ReplyAction = "*")]
        PodwladniPracownikaStanowiskaResponse PodwladniPracownikaStanowiska(PodwladniPracownikaStanowiskaRequest request);

        [OperationContract(Action = "LDAP_WS/PodwladniPracownikaStanowiskaBezPrawAplikacji", ReplyAction = "*")]
        PodwladniPracownikaStanowiskaBezPrawAplikacjiResponse PodwladniPracownikaStanowiskaBezPrawAplikacji(PodwladniPracownikaStanowiskaBezPrawAplikacjiRequest request);

        [OperationContract(Action = "LDAP_WS/Stanowiska", ReplyAction = "*")]
        StanowiskaResponse Stanowiska(StanowiskaRequest request);

        [OperationContract(Action = "LDAP_WS/UmowyPracownikow", ReplyAction = "*")]
        UmowyPracownikowResponse UmowyPracownikow(UmowyPracownikowRequest request);

        [OperationContract(Action = "LDAP_WS/JednostkiDrzewo", ReplyAction = "*")]
        JednostkiDrzewoResponse JednostkiDrzewo(JednostkiDrzewoRequest request);

        [OperationContract(Action = "LDAP_WS/PrzelozeniJednostki", ReplyAction = "*")]
        PrzelozeniJednostkiResponse PrzelozeniJednostki(PrzelozeniJednostkiRequest request);

        [OperationContract(Action = "LDAP_WS/UmowyPracownikow2", ReplyAction = "*")]
        UmowyPracownikow2Response UmowyPracownikow2(UmowyPracownikow2Request request);

        [OperationContract(Action = "LDAP_WS/Wykonaj", ReplyAction = "*")]
        WykonajResponse Wykonaj(WykonajRequest request);
    }
}
