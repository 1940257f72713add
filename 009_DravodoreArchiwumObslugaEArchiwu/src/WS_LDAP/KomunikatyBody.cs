using System.Runtime.Serialization;

// Treści komunikatów (elementy Body z Wrappers.cs) tych operacji LDAP_WS, których nie ma w Reference.cs;
// pola takie, jak je wypełnia i czyta LDAPWebServiceSoapClient.
namespace Dravodor.eArchiwum.ObslugaEArchiwum.WS_LDAP
{
    [DataContract(Namespace = "LDAP_WS")]
    public partial class TestPolaczeniaRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string text;
    }

    [DataContract(Namespace = "LDAP_WS")]
    public partial class PodwladniPracownikaStanowiskaBezPrawAplikacjiRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string idAplikacji;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string hasloAplikacji;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string idFirmy;
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string loginUzytkownika;
    }

    [DataContract(Namespace = "LDAP_WS")]
    public partial class StanowiskaRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string idAplikacji;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string hasloAplikacji;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string idFirmy;
    }

    [DataContract(Namespace = "LDAP_WS")]
    public partial class UmowyPracownikowRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string idAplikacji;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string hasloAplikacji;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string idFirmy;
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string deneWejscioweXml;
    }

    [DataContract(Namespace = "LDAP_WS")]
    public partial class JednostkiDrzewoRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string idAplikacji;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string hasloAplikacji;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string idFirmy;
    }

    [DataContract(Namespace = "LDAP_WS")]
    public partial class PrzelozeniJednostkiRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string idAplikacji;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string hasloAplikacji;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string idFirmy;
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string idMpz;
    }

    [DataContract(Namespace = "LDAP_WS")]
    public partial class UmowyPracownikow2RequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string idAplikacji;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string hasloAplikacji;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string idFirmy;
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string deneWejscioweXml;
    }

    [DataContract(Namespace = "LDAP_WS")]
    public partial class WykonajRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string parametry;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string deneWejscioweXml;
    }

    [DataContract(Namespace = "LDAP_WS")]
    public partial class TestPolaczeniaResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string TestPolaczeniaResult;
    }

    [DataContract(Namespace = "LDAP_WS")]
    public partial class LiczbaDniDoWygasnieciaHaslaResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string LiczbaDniDoWygasnieciaHaslaResult;
    }

    [DataContract(Namespace = "LDAP_WS")]
    public partial class PodwladniPracownikaStanowiskaResponseBody
    {
        [DataMember(Order = 0)]
        public int PodwladniPracownikaStanowiskaResult;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string daneXml;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string komunikatBledu;
    }

    [DataContract(Namespace = "LDAP_WS")]
    public partial class PodwladniPracownikaStanowiskaBezPrawAplikacjiResponseBody
    {
        [DataMember(Order = 0)]
        public int PodwladniPracownikaStanowiskaBezPrawAplikacjiResult;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string daneXml;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string komunikatBledu;
    }

    [DataContract(Namespace = "LDAP_WS")]
    public partial class StanowiskaResponseBody
    {
        [DataMember(Order = 0)]
        public int StanowiskaResult;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string daneXml;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string komunikatBledu;
    }

    [DataContract(Namespace = "LDAP_WS")]
    public partial class UmowyPracownikowResponseBody
    {
        [DataMember(Order = 0)]
        public int UmowyPracownikowResult;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string daneXml;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string komunikatBledu;
    }

    [DataContract(Namespace = "LDAP_WS")]
    public partial class JednostkiDrzewoResponseBody
    {
        [DataMember(Order = 0)]
        public int JednostkiDrzewoResult;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string daneXml;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string komunikatBledu;
    }

    [DataContract(Namespace = "LDAP_WS")]
    public partial class PrzelozeniJednostkiResponseBody
    {
        [DataMember(Order = 0)]
        public int PrzelozeniJednostkiResult;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string daneXml;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string komunikatBledu;
    }

    [DataContract(Namespace = "LDAP_WS")]
    public partial class UmowyPracownikow2ResponseBody
    {
        [DataMember(Order = 0)]
        public int UmowyPracownikow2Result;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string daneXml;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string komunikatBledu;
    }

    [DataContract(Namespace = "LDAP_WS")]
    public partial class WykonajResponseBody
    {
        [DataMember(Order = 0)]
        public int WykonajResult;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string daneXml;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string komunikatBledu;
    }

}
