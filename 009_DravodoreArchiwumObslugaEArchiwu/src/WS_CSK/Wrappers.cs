/*
 * Message contracts for UslugiSoap.WykonajZapiszPlik: the request sends method XML, file bytes and
 * file name as separate unwrapped body parts, and the response carries one RezultatPlik.
 */
using System.ServiceModel;
using System.CodeDom.Compiler;
using Dravodor.eArchiwum.ObslugaEArchiwum.WS_CSK;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.WS_CSK
{
    [MessageContract(IsWrapped = false)]
    public partial class WykonajZapiszPlikRequest
    {
        /// <summary>
        /// Order fixes the body sequence as metodaXml, then plik, then nazwaPliku; changing it
        /// reorders the outgoing XML.
        /// </summary>
        [MessageBodyMember(Namespace = "http://CSK.WebService/", Order = 0)]
        public string metodaXml;
        
        [MessageBodyMember(Order = 1)]
        public byte[] plik;
        
        [MessageBodyMember(Namespace = "http://CSK.WebService/", Order = 2)]
        public string nazwaPliku;
        
        /// <summary>
        /// Leaves all three fields null so they can be set afterwards.
        /// </summary>
        public WykonajZapiszPlikRequest()
        {
        }
        
        public WykonajZapiszPlikRequest(string metodaXml, byte[] plik, string nazwaPliku)
        {
            this.metodaXml = metodaXml;
            this.plik = plik;
            this.nazwaPliku = nazwaPliku;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class WykonajZapiszPlikResponse
    {
        /// <summary>
        /// Because the contract is unwrapped, the RezultatPlik element sits directly in the SOAP
        /// body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://CSK.WebService/", Order = 0)]
        public RezultatPlik Body;
        
        public WykonajZapiszPlikResponse()
        {
        }
        
        public WykonajZapiszPlikResponse(RezultatPlik Body)
        {
            this.Body = Body;
        }
    }
}
