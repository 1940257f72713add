using System.ServiceModel;
using System.CodeDom.Compiler;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.WS_CSK
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "http://CSK.WebService/", ConfigurationName = "WS_CSK.UslugiSoap")]
    public interface UslugiSoap
    {
        [OperationContract(Action = "http://CSK.WebService/MetodaInfo", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        RezultatMetody MetodaInfo(string nazwaMetody);

        [OperationContract(Action = "http://CSK.WebService/Wykonaj", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        RezultatMetody Wykonaj(string metodaXml, string daneXml);

        [OperationContract(Action = "http://CSK.WebService/WykonajPobierzPlik", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        RezultatPlik WykonajPobierzPlik(string metodaXml);

        [OperationContract(Action = "http://CSK.WebService/WykonajZapiszPlik", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        WykonajZapiszPlikResponse WykonajZapiszPlik(WykonajZapiszPlikRequest request);
    }
}
