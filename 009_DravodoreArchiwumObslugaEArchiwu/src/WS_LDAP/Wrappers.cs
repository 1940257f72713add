/*
 * Request and response message contracts, one pair per LDAPWebServiceSoap operation, each holding
 * a single Body object. Because IsWrapped is false, no extra wrapper element is emitted. Instead
 * the Body member's Name supplies the body root: the operation name for requests, and that name
 * plus Response for replies, all in the LDAP_WS namespace. A caller builds a RequestBody, wraps it
 * here, passes it to the matching operation and reads the reply's Body. Every class has a
 * parameterless constructor that leaves Body null and a constructor that assigns it.
 */
using System.ServiceModel;
using System.CodeDom.Compiler;
using Dravodor.eArchiwum.ObslugaEArchiwum.WS_LDAP;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.WS_LDAP
{
    [MessageContract(IsWrapped = false)]
    public partial class TestPolaczeniaRequest
    {
        /// <summary>
        /// Emitted as the TestPolaczenia element in LDAP_WS; renaming it changes the body sent
        /// under the LDAP_WS/TestPolaczenia action.
        /// </summary>
        [MessageBodyMember(Name = "TestPolaczenia", Namespace = "LDAP_WS", Order = 0)]
        public TestPolaczeniaRequestBody Body;
        
        /// <summary>
        /// Leaves Body null until it is assigned.
        /// </summary>
        public TestPolaczeniaRequest()
        {
        }
        
        /// <summary>
        /// Stores the given body; passing null yields the same state as the parameterless
        /// constructor.
        /// </summary>
        public TestPolaczeniaRequest(TestPolaczeniaRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class TestPolaczeniaResponse
    {
        /// <summary>
        /// The reply root is TestPolaczeniaResponse, the operation name plus Response, and is read
        /// into Body when the call returns.
        /// </summary>
        [MessageBodyMember(Name = "TestPolaczeniaResponse", Namespace = "LDAP_WS", Order = 0)]
        public TestPolaczeniaResponseBody Body;
        
        public TestPolaczeniaResponse()
        {
        }
        
        public TestPolaczeniaResponse(TestPolaczeniaResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class LiczbaDniDoWygasnieciaHaslaRequest
    {
        /// <summary>
        /// Request root LiczbaDniDoWygasnieciaHasla; Order 0 is the only body position, because
        /// each contract here has exactly one member.
        /// </summary>
        [MessageBodyMember(Name = "LiczbaDniDoWygasnieciaHasla", Namespace = "LDAP_WS", Order = 0)]
        public LiczbaDniDoWygasnieciaHaslaRequestBody Body;
        
        public LiczbaDniDoWygasnieciaHaslaRequest()
        {
        }
        
        public LiczbaDniDoWygasnieciaHaslaRequest(LiczbaDniDoWygasnieciaHaslaRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class LiczbaDniDoWygasnieciaHaslaResponse
    {
        /// <summary>
        /// Response root LiczbaDniDoWygasnieciaHaslaResponse in LDAP_WS, paired with the
        /// LiczbaDniDoWygasnieciaHasla operation.
        /// </summary>
        [MessageBodyMember(Name = "LiczbaDniDoWygasnieciaHaslaResponse", Namespace = "LDAP_WS", Order = 0)]
        public LiczbaDniDoWygasnieciaHaslaResponseBody Body;
        
        public LiczbaDniDoWygasnieciaHaslaResponse()
        {
        }
        
        public LiczbaDniDoWygasnieciaHaslaResponse(LiczbaDniDoWygasnieciaHaslaResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class JednostkiKosztoweRequest
    {
        /// <summary>
        /// Request root JednostkiKosztowe, sent under the LDAP_WS/JednostkiKosztowe action declared
        /// on the service interface.
        /// </summary>
        [MessageBodyMember(Name = "JednostkiKosztowe", Namespace = "LDAP_WS", Order = 0)]
        public JednostkiKosztoweRequestBody Body;
        
        public JednostkiKosztoweRequest()
        {
        }
        
        public JednostkiKosztoweRequest(JednostkiKosztoweRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class JednostkiKosztoweResponse
    {
        /// <summary>
        /// Reply of JednostkiKosztowe; callers read the result through Body after the call.
        /// </summary>
        [MessageBodyMember(Name = "JednostkiKosztoweResponse", Namespace = "LDAP_WS", Order = 0)]
        public JednostkiKosztoweResponseBody Body;
        
        public JednostkiKosztoweResponse()
        {
        }
        
        public JednostkiKosztoweResponse(JednostkiKosztoweResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PrzelozeniPracownikaRequest
    {
        /// <summary>
        /// Request root PrzelozeniPracownika in LDAP_WS; its element name and namespace must stay
        /// in step with the operation's Action prefix.
        /// </summary>
        [MessageBodyMember(Name = "PrzelozeniPracownika", Namespace = "LDAP_WS", Order = 0)]
        public PrzelozeniPracownikaRequestBody Body;
        
        public PrzelozeniPracownikaRequest()
        {
        }
        
        public PrzelozeniPracownikaRequest(PrzelozeniPracownikaRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PrzelozeniPracownikaResponse
    {
        /// <summary>
        /// Response root PrzelozeniPracownikaResponse; its body type differs from the request's, so
        /// the two cannot be swapped.
        /// </summary>
        [MessageBodyMember(Name = "PrzelozeniPracownikaResponse", Namespace = "LDAP_WS", Order = 0)]
        public PrzelozeniPracownikaResponseBody Body;
        
        public PrzelozeniPracownikaResponse()
        {
        }
        
        public PrzelozeniPracownikaResponse(PrzelozeniPracownikaResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class TelefonKomorkowyPracownikaRequest
    {
        /// <summary>
        /// Request root TelefonKomorkowyPracownika, carrying a
        /// TelefonKomorkowyPracownikaRequestBody as the sole body part.
        /// </summary>
        [MessageBodyMember(Name = "TelefonKomorkowyPracownika", Namespace = "LDAP_WS", Order = 0)]
        public TelefonKomorkowyPracownikaRequestBody Body;
        
        public TelefonKomorkowyPracownikaRequest()
        {
        }
        
        /// <summary>
        /// Assigns the body as passed; nothing here checks it for null.
        /// </summary>
        public TelefonKomorkowyPracownikaRequest(TelefonKomorkowyPracownikaRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class TelefonKomorkowyPracownikaResponse
    {
        /// <summary>
        /// Reply root TelefonKomorkowyPracownikaResponse, returned by the
        /// TelefonKomorkowyPracownika operation.
        /// </summary>
        [MessageBodyMember(Name = "TelefonKomorkowyPracownikaResponse", Namespace = "LDAP_WS", Order = 0)]
        public TelefonKomorkowyPracownikaResponseBody Body;
        
        public TelefonKomorkowyPracownikaResponse()
        {
        }
        
        public TelefonKomorkowyPracownikaResponse(TelefonKomorkowyPracownikaResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PrzelozeniPracownikaStanowiskaRequest
    {
        /// <summary>
        /// Request root PrzelozeniPracownikaStanowiska. This is a separate operation from
        /// PrzelozeniPracownika, with its own element and body type.
        /// </summary>
        [MessageBodyMember(Name = "PrzelozeniPracownikaStanowiska", Namespace = "LDAP_WS", Order = 0)]
        public PrzelozeniPracownikaStanowiskaRequestBody Body;
        
        public PrzelozeniPracownikaStanowiskaRequest()
        {
        }
        
        public PrzelozeniPracownikaStanowiskaRequest(PrzelozeniPracownikaStanowiskaRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PrzelozeniPracownikaStanowiskaResponse
    {
        /// <summary>
        /// Response root PrzelozeniPracownikaStanowiskaResponse, following the name-plus-Response
        /// pattern.
        /// </summary>
        [MessageBodyMember(Name = "PrzelozeniPracownikaStanowiskaResponse", Namespace = "LDAP_WS", Order = 0)]
        public PrzelozeniPracownikaStanowiskaResponseBody Body;
        
        public PrzelozeniPracownikaStanowiskaResponse()
        {
        }
        
        public PrzelozeniPracownikaStanowiskaResponse(PrzelozeniPracownikaStanowiskaResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiRequest
    {
        /// <summary>
        /// The element name repeats the operation name exactly as
        /// PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacji, so it must stay in step with the
        /// interface method's Action.
        /// </summary>
        [MessageBodyMember(Name = "PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacji", Namespace = "LDAP_WS", Order = 0)]
        public PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiRequestBody Body;
        
        public PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiRequest()
        {
        }
        
        public PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiRequest(PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiResponse
    {
        /// <summary>
        /// Response root is that same long operation name plus Response, in LDAP_WS.
        /// </summary>
        [MessageBodyMember(Name = "PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiResponse", Namespace = "LDAP_WS", Order = 0)]
        public PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiResponseBody Body;
        
        public PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiResponse()
        {
        }
        
        public PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiResponse(PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PodwladniPracownikaStanowiskaRequest
    {
        /// <summary>
        /// Request root PodwladniPracownikaStanowiska, paired with the
        /// LDAP_WS/PodwladniPracownikaStanowiska action.
        /// </summary>
        [MessageBodyMember(Name = "PodwladniPracownikaStanowiska", Namespace = "LDAP_WS", Order = 0)]
        public PodwladniPracownikaStanowiskaRequestBody Body;
        
        public PodwladniPracownikaStanowiskaRequest()
        {
        }
        
        public PodwladniPracownikaStanowiskaRequest(PodwladniPracownikaStanowiskaRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PodwladniPracownikaStanowiskaResponse
    {
        /// <summary>
        /// Response root PodwladniPracownikaStanowiskaResponse, read into Body after the call.
        /// </summary>
        [MessageBodyMember(Name = "PodwladniPracownikaStanowiskaResponse", Namespace = "LDAP_WS", Order = 0)]
        public PodwladniPracownikaStanowiskaResponseBody Body;
        
        public PodwladniPracownikaStanowiskaResponse()
        {
        }
        
        public PodwladniPracownikaStanowiskaResponse(PodwladniPracownikaStanowiskaResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PodwladniPracownikaStanowiskaBezPrawAplikacjiRequest
    {
        /// <summary>
        /// The BezPrawAplikacji variant has its own element and body type, distinct from
        /// PodwladniPracownikaStanowiska.
        /// </summary>
        [MessageBodyMember(Name = "PodwladniPracownikaStanowiskaBezPrawAplikacji", Namespace = "LDAP_WS", Order = 0)]
        public PodwladniPracownikaStanowiskaBezPrawAplikacjiRequestBody Body;
        
        public PodwladniPracownikaStanowiskaBezPrawAplikacjiRequest()
        {
        }
        
        public PodwladniPracownikaStanowiskaBezPrawAplikacjiRequest(PodwladniPracownikaStanowiskaBezPrawAplikacjiRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PodwladniPracownikaStanowiskaBezPrawAplikacjiResponse
    {
        /// <summary>
        /// Response root PodwladniPracownikaStanowiskaBezPrawAplikacjiResponse in LDAP_WS.
        /// </summary>
        [MessageBodyMember(Name = "PodwladniPracownikaStanowiskaBezPrawAplikacjiResponse", Namespace = "LDAP_WS", Order = 0)]
        public PodwladniPracownikaStanowiskaBezPrawAplikacjiResponseBody Body;
        
        public PodwladniPracownikaStanowiskaBezPrawAplikacjiResponse()
        {
        }
        
        public PodwladniPracownikaStanowiskaBezPrawAplikacjiResponse(PodwladniPracownikaStanowiskaBezPrawAplikacjiResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class StanowiskaRequest
    {
        /// <summary>
        /// Request root Stanowiska, sent as the only body part under the LDAP_WS/Stanowiska action.
        /// </summary>
        [MessageBodyMember(Name = "Stanowiska", Namespace = "LDAP_WS", Order = 0)]
        public StanowiskaRequestBody Body;
        
        public StanowiskaRequest()
        {
        }
        
        public StanowiskaRequest(StanowiskaRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class StanowiskaResponse
    {
        /// <summary>
        /// Response root StanowiskaResponse, whose content is held in a StanowiskaResponseBody.
        /// </summary>
        [MessageBodyMember(Name = "StanowiskaResponse", Namespace = "LDAP_WS", Order = 0)]
        public StanowiskaResponseBody Body;
        
        public StanowiskaResponse()
        {
        }
        
        public StanowiskaResponse(StanowiskaResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class UmowyPracownikowRequest
    {
        /// <summary>
        /// Request root UmowyPracownikow in LDAP_WS.
        /// </summary>
        [MessageBodyMember(Name = "UmowyPracownikow", Namespace = "LDAP_WS", Order = 0)]
        public UmowyPracownikowRequestBody Body;
        
        public UmowyPracownikowRequest()
        {
        }
        
        public UmowyPracownikowRequest(UmowyPracownikowRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class UmowyPracownikowResponse
    {
        /// <summary>
        /// Response root UmowyPracownikowResponse, returned by the UmowyPracownikow operation.
        /// </summary>
        [MessageBodyMember(Name = "UmowyPracownikowResponse", Namespace = "LDAP_WS", Order = 0)]
        public UmowyPracownikowResponseBody Body;
        
        public UmowyPracownikowResponse()
        {
        }
        
        public UmowyPracownikowResponse(UmowyPracownikowResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class JednostkiDrzewoRequest
    {
        /// <summary>
        /// Request root JednostkiDrzewo, sent under the LDAP_WS/JednostkiDrzewo action.
        /// </summary>
        [MessageBodyMember(Name = "JednostkiDrzewo", Namespace = "LDAP_WS", Order = 0)]
        public JednostkiDrzewoRequestBody Body;
        
        public JednostkiDrzewoRequest()
        {
        }
        
        public JednostkiDrzewoRequest(JednostkiDrzewoRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class JednostkiDrzewoResponse
    {
        /// <summary>
        /// Response root JednostkiDrzewoResponse, whose content is held in a
        /// JednostkiDrzewoResponseBody.
        /// </summary>
        [MessageBodyMember(Name = "JednostkiDrzewoResponse", Namespace = "LDAP_WS", Order = 0)]
        public JednostkiDrzewoResponseBody Body;
        
        public JednostkiDrzewoResponse()
        {
        }
        
        public JednostkiDrzewoResponse(JednostkiDrzewoResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PrzelozeniJednostkiRequest
    {
        /// <summary>
        /// Request root PrzelozeniJednostki. This differs from PrzelozeniPracownika in both element
        /// and body type.
        /// </summary>
        [MessageBodyMember(Name = "PrzelozeniJednostki", Namespace = "LDAP_WS", Order = 0)]
        public PrzelozeniJednostkiRequestBody Body;
        
        public PrzelozeniJednostkiRequest()
        {
        }
        
        public PrzelozeniJednostkiRequest(PrzelozeniJednostkiRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PrzelozeniJednostkiResponse
    {
        /// <summary>
        /// Response root PrzelozeniJednostkiResponse in LDAP_WS.
        /// </summary>
        [MessageBodyMember(Name = "PrzelozeniJednostkiResponse", Namespace = "LDAP_WS", Order = 0)]
        public PrzelozeniJednostkiResponseBody Body;
        
        public PrzelozeniJednostkiResponse()
        {
        }
        
        public PrzelozeniJednostkiResponse(PrzelozeniJednostkiResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class UmowyPracownikow2Request
    {
        /// <summary>
        /// Kept separate from UmowyPracownikow: element UmowyPracownikow2 has its own body type, so
        /// the two contracts are not interchangeable.
        /// </summary>
        [MessageBodyMember(Name = "UmowyPracownikow2", Namespace = "LDAP_WS", Order = 0)]
        public UmowyPracownikow2RequestBody Body;
        
        public UmowyPracownikow2Request()
        {
        }
        
        public UmowyPracownikow2Request(UmowyPracownikow2RequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class UmowyPracownikow2Response
    {
        /// <summary>
        /// Response root UmowyPracownikow2Response, paired only with the UmowyPracownikow2
        /// operation.
        /// </summary>
        [MessageBodyMember(Name = "UmowyPracownikow2Response", Namespace = "LDAP_WS", Order = 0)]
        public UmowyPracownikow2ResponseBody Body;
        
        public UmowyPracownikow2Response()
        {
        }
        
        public UmowyPracownikow2Response(UmowyPracownikow2ResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class WykonajRequest
    {
        /// <summary>
        /// This is the LDAP_WS Wykonaj operation, not UslugiSoap.Wykonaj from WS_CSK, which takes
        /// plain strings and returns RezultatMetody.
        /// </summary>
        [MessageBodyMember(Name = "Wykonaj", Namespace = "LDAP_WS", Order = 0)]
        public WykonajRequestBody Body;
        
        public WykonajRequest()
        {
        }
        
        public WykonajRequest(WykonajRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class WykonajResponse
    {
        /// <summary>
        /// Response root WykonajResponse in LDAP_WS; the result is reached through Body.
        /// </summary>
        [MessageBodyMember(Name = "WykonajResponse", Namespace = "LDAP_WS", Order = 0)]
        public WykonajResponseBody Body;
        
        public WykonajResponse()
        {
        }
        
        /// <summary>
        /// Stores the reply body; this is the last of the two constructors every contract here
        /// provides.
        /// </summary>
        public WykonajResponse(WykonajResponseBody Body)
        {
            this.Body = Body;
        }
    }
}
