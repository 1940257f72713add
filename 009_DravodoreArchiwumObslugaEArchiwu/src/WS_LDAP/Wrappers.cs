using System.ServiceModel;
using System.CodeDom.Compiler;
using Dravodor.eArchiwum.ObslugaEArchiwum.WS_LDAP;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.WS_LDAP
{
    [MessageContract(IsWrapped = false)]
    public partial class TestPolaczeniaRequest
    {
        /// <summary>
        /// Every request in this file puts identyfikator first with no explicit Namespace, then the
        /// LDAP and login parts in "LDAP_WS". Order and namespaces must match the service contract
        /// or the server will not bind the parts.
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public string identyfikator;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 1)]
        public string nazwaLDAP;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 2)]
        public string nazwaFirmy;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 3)]
        public string nazwaLogowania;
        
        /// <summary>
        /// Login password goes as plain message content. How it is protected depends only on the
        /// binding configured under "WS_LDAP.LDAPWebServiceSoap".
        /// </summary>
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 4)]
        public string hasloLogowania;
        
        /// <summary>
        /// WCF creates the message through this constructor and then fills the fields.
        /// </summary>
        public TestPolaczeniaRequest()
        {
        }
        
        /// <summary>
        /// Arguments keep the wire order, Order 0 to 4.
        /// </summary>
        public TestPolaczeniaRequest(string identyfikator, string nazwaLDAP, string nazwaFirmy, string nazwaLogowania, string hasloLogowania)
        {
            this.identyfikator = identyfikator;
            this.nazwaLDAP = nazwaLDAP;
            this.nazwaFirmy = nazwaFirmy;
            this.nazwaLogowania = nazwaLogowania;
            this.hasloLogowania = hasloLogowania;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class TestPolaczeniaResponse
    {
        /// <summary>
        /// Unwrapped reply: the RezultatMetody element is the whole body, and Body stays null if it
        /// is missing.
        /// </summary>
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 0)]
        public RezultatMetody Body;
        
        public TestPolaczeniaResponse()
        {
        }
        
        public TestPolaczeniaResponse(RezultatMetody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class LiczbaDniDoWygasnieciaHaslaRequest
    {
        /// <summary>
        /// Same five-part layout as TestPolaczeniaRequest. Keep the Order values in step with the
        /// service.
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public string identyfikator;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 1)]
        public string nazwaLDAP;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 2)]
        public string nazwaFirmy;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 3)]
        public string nazwaLogowania;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 4)]
        public string hasloLogowania;
        
        public LiczbaDniDoWygasnieciaHaslaRequest()
        {
        }
        
        public LiczbaDniDoWygasnieciaHaslaRequest(string identyfikator, string nazwaLDAP, string nazwaFirmy, string nazwaLogowania, string hasloLogowania)
        {
            this.identyfikator = identyfikator;
            this.nazwaLDAP = nazwaLDAP;
            this.nazwaFirmy = nazwaFirmy;
            this.nazwaLogowania = nazwaLogowania;
            this.hasloLogowania = hasloLogowania;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class LiczbaDniDoWygasnieciaHaslaResponse
    {
        /// <summary>
        /// Result arrives as RezultatMetody, like every LDAP reply here.
        /// </summary>
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 0)]
        public RezultatMetody Body;
        
        public LiczbaDniDoWygasnieciaHaslaResponse()
        {
        }
        
        public LiczbaDniDoWygasnieciaHaslaResponse(RezultatMetody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class JednostkiKosztoweRequest
    {
        /// <summary>
        /// Identifier has no explicit Namespace, unlike the LDAP and login members after it.
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public string identyfikator;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 1)]
        public string nazwaLDAP;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 2)]
        public string nazwaFirmy;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 3)]
        public string nazwaLogowania;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 4)]
        public string hasloLogowania;
        
        public JednostkiKosztoweRequest()
        {
        }
        
        public JednostkiKosztoweRequest(string identyfikator, string nazwaLDAP, string nazwaFirmy, string nazwaLogowania, string hasloLogowania)
        {
            this.identyfikator = identyfikator;
            this.nazwaLDAP = nazwaLDAP;
            this.nazwaFirmy = nazwaFirmy;
            this.nazwaLogowania = nazwaLogowania;
            this.hasloLogowania = hasloLogowania;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class JednostkiKosztoweResponse
    {
        /// <summary>
        /// Body is null if the unwrapped reply holds no RezultatMetody element.
        /// </summary>
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 0)]
        public RezultatMetody Body;
        
        public JednostkiKosztoweResponse()
        {
        }
        
        public JednostkiKosztoweResponse(RezultatMetody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PrzelozeniPracownikaRequest
    {
        /// <summary>
        /// Same part order as the other LDAP requests: identifier, LDAP name, company, login,
        /// password.
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public string identyfikator;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 1)]
        public string nazwaLDAP;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 2)]
        public string nazwaFirmy;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 3)]
        public string nazwaLogowania;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 4)]
        public string hasloLogowania;
        
        public PrzelozeniPracownikaRequest()
        {
        }
        
        public PrzelozeniPracownikaRequest(string identyfikator, string nazwaLDAP, string nazwaFirmy, string nazwaLogowania, string hasloLogowania)
        {
            this.identyfikator = identyfikator;
            this.nazwaLDAP = nazwaLDAP;
            this.nazwaFirmy = nazwaFirmy;
            this.nazwaLogowania = nazwaLogowania;
            this.hasloLogowania = hasloLogowania;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PrzelozeniPracownikaResponse
    {
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 0)]
        public RezultatMetody Body;
        
        public PrzelozeniPracownikaResponse()
        {
        }
        
        public PrzelozeniPracownikaResponse(RezultatMetody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class TelefonKomorkowyPracownikaRequest
    {
        /// <summary>
        /// Identifier first, with no explicit Namespace. The remaining parts are in "LDAP_WS".
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public string identyfikator;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 1)]
        public string nazwaLDAP;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 2)]
        public string nazwaFirmy;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 3)]
        public string nazwaLogowania;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 4)]
        public string hasloLogowania;
        
        public TelefonKomorkowyPracownikaRequest()
        {
        }
        
        public TelefonKomorkowyPracownikaRequest(string identyfikator, string nazwaLDAP, string nazwaFirmy, string nazwaLogowania, string hasloLogowania)
        {
            this.identyfikator = identyfikator;
            this.nazwaLDAP = nazwaLDAP;
            this.nazwaFirmy = nazwaFirmy;
            this.nazwaLogowania = nazwaLogowania;
            this.hasloLogowania = hasloLogowania;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class TelefonKomorkowyPracownikaResponse
    {
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 0)]
        public RezultatMetody Body;
        
        public TelefonKomorkowyPracownikaResponse()
        {
        }
        
        public TelefonKomorkowyPracownikaResponse(RezultatMetody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PrzelozeniPracownikaStanowiskaRequest
    {
        /// <summary>
        /// Layout matches the other single-query LDAP requests. Reordering the fields breaks
        /// binding on the server.
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public string identyfikator;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 1)]
        public string nazwaLDAP;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 2)]
        public string nazwaFirmy;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 3)]
        public string nazwaLogowania;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 4)]
        public string hasloLogowania;
        
        public PrzelozeniPracownikaStanowiskaRequest()
        {
        }
        
        public PrzelozeniPracownikaStanowiskaRequest(string identyfikator, string nazwaLDAP, string nazwaFirmy, string nazwaLogowania, string hasloLogowania)
        {
            this.identyfikator = identyfikator;
            this.nazwaLDAP = nazwaLDAP;
            this.nazwaFirmy = nazwaFirmy;
            this.nazwaLogowania = nazwaLogowania;
            this.hasloLogowania = hasloLogowania;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PrzelozeniPracownikaStanowiskaResponse
    {
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 0)]
        public RezultatMetody Body;
        
        public PrzelozeniPracownikaStanowiskaResponse()
        {
        }
        
        public PrzelozeniPracownikaStanowiskaResponse(RezultatMetody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiRequest
    {
        /// <summary>
        /// Same five body parts in fixed Order 0 to 4.
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public string identyfikator;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 1)]
        public string nazwaLDAP;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 2)]
        public string nazwaFirmy;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 3)]
        public string nazwaLogowania;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 4)]
        public string hasloLogowania;
        
        public PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiRequest()
        {
        }
        
        public PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiRequest(string identyfikator, string nazwaLDAP, string nazwaFirmy, string nazwaLogowania, string hasloLogowania)
        {
            this.identyfikator = identyfikator;
            this.nazwaLDAP = nazwaLDAP;
            this.nazwaFirmy = nazwaFirmy;
            this.nazwaLogowania = nazwaLogowania;
            this.hasloLogowania = hasloLogowania;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiResponse
    {
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 0)]
        public RezultatMetody Body;
        
        public PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiResponse()
        {
        }
        
        public PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiResponse(RezultatMetody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PodwladniPracownikaStanowiskaRequest
    {
        /// <summary>
        /// Identifier first, then the four "LDAP_WS" parts in the declared order.
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public string identyfikator;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 1)]
        public string nazwaLDAP;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 2)]
        public string nazwaFirmy;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 3)]
        public string nazwaLogowania;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 4)]
        public string hasloLogowania;
        
        public PodwladniPracownikaStanowiskaRequest()
        {
        }
        
        public PodwladniPracownikaStanowiskaRequest(string identyfikator, string nazwaLDAP, string nazwaFirmy, string nazwaLogowania, string hasloLogowania)
        {
            this.identyfikator = identyfikator;
            this.nazwaLDAP = nazwaLDAP;
            this.nazwaFirmy = nazwaFirmy;
            this.nazwaLogowania = nazwaLogowania;
            this.hasloLogowania = hasloLogowania;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PodwladniPracownikaStanowiskaResponse
    {
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 0)]
        public RezultatMetody Body;
        
        public PodwladniPracownikaStanowiskaResponse()
        {
        }
        
        public PodwladniPracownikaStanowiskaResponse(RezultatMetody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PodwladniPracownikaStanowiskaBezPrawAplikacjiRequest
    {
        /// <summary>
        /// Same wire layout as PodwladniPracownikaStanowiskaRequest.
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public string identyfikator;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 1)]
        public string nazwaLDAP;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 2)]
        public string nazwaFirmy;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 3)]
        public string nazwaLogowania;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 4)]
        public string hasloLogowania;
        
        public PodwladniPracownikaStanowiskaBezPrawAplikacjiRequest()
        {
        }
        
        public PodwladniPracownikaStanowiskaBezPrawAplikacjiRequest(string identyfikator, string nazwaLDAP, string nazwaFirmy, string nazwaLogowania, string hasloLogowania)
        {
            this.identyfikator = identyfikator;
            this.nazwaLDAP = nazwaLDAP;
            this.nazwaFirmy = nazwaFirmy;
            this.nazwaLogowania = nazwaLogowania;
            this.hasloLogowania = hasloLogowania;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PodwladniPracownikaStanowiskaBezPrawAplikacjiResponse
    {
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 0)]
        public RezultatMetody Body;
        
        public PodwladniPracownikaStanowiskaBezPrawAplikacjiResponse()
        {
        }
        
        public PodwladniPracownikaStanowiskaBezPrawAplikacjiResponse(RezultatMetody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class StanowiskaRequest
    {
        /// <summary>
        /// Five-part request, like the other LDAP queries here.
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public string identyfikator;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 1)]
        public string nazwaLDAP;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 2)]
        public string nazwaFirmy;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 3)]
        public string nazwaLogowania;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 4)]
        public string hasloLogowania;
        
        public StanowiskaRequest()
        {
        }
        
        public StanowiskaRequest(string identyfikator, string nazwaLDAP, string nazwaFirmy, string nazwaLogowania, string hasloLogowania)
        {
            this.identyfikator = identyfikator;
            this.nazwaLDAP = nazwaLDAP;
            this.nazwaFirmy = nazwaFirmy;
            this.nazwaLogowania = nazwaLogowania;
            this.hasloLogowania = hasloLogowania;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class StanowiskaResponse
    {
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 0)]
        public RezultatMetody Body;
        
        public StanowiskaResponse()
        {
        }
        
        public StanowiskaResponse(RezultatMetody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class UmowyPracownikowRequest
    {
        /// <summary>
        /// Identifier first, with no Namespace, then the login data in "LDAP_WS".
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public string identyfikator;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 1)]
        public string nazwaLDAP;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 2)]
        public string nazwaFirmy;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 3)]
        public string nazwaLogowania;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 4)]
        public string hasloLogowania;
        
        public UmowyPracownikowRequest()
        {
        }
        
        public UmowyPracownikowRequest(string identyfikator, string nazwaLDAP, string nazwaFirmy, string nazwaLogowania, string hasloLogowania)
        {
            this.identyfikator = identyfikator;
            this.nazwaLDAP = nazwaLDAP;
            this.nazwaFirmy = nazwaFirmy;
            this.nazwaLogowania = nazwaLogowania;
            this.hasloLogowania = hasloLogowania;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class UmowyPracownikowResponse
    {
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 0)]
        public RezultatMetody Body;
        
        public UmowyPracownikowResponse()
        {
        }
        
        public UmowyPracownikowResponse(RezultatMetody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class JednostkiDrzewoRequest
    {
        /// <summary>
        /// Same part order and namespaces as the other LDAP requests.
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public string identyfikator;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 1)]
        public string nazwaLDAP;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 2)]
        public string nazwaFirmy;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 3)]
        public string nazwaLogowania;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 4)]
        public string hasloLogowania;
        
        public JednostkiDrzewoRequest()
        {
        }
        
        public JednostkiDrzewoRequest(string identyfikator, string nazwaLDAP, string nazwaFirmy, string nazwaLogowania, string hasloLogowania)
        {
            this.identyfikator = identyfikator;
            this.nazwaLDAP = nazwaLDAP;
            this.nazwaFirmy = nazwaFirmy;
            this.nazwaLogowania = nazwaLogowania;
            this.hasloLogowania = hasloLogowania;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class JednostkiDrzewoResponse
    {
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 0)]
        public RezultatMetody Body;
        
        public JednostkiDrzewoResponse()
        {
        }
        
        public JednostkiDrzewoResponse(RezultatMetody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PrzelozeniJednostkiRequest
    {
        /// <summary>
        /// Identifier has no explicit Namespace. The other parts are in "LDAP_WS".
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public string identyfikator;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 1)]
        public string nazwaLDAP;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 2)]
        public string nazwaFirmy;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 3)]
        public string nazwaLogowania;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 4)]
        public string hasloLogowania;
        
        public PrzelozeniJednostkiRequest()
        {
        }
        
        public PrzelozeniJednostkiRequest(string identyfikator, string nazwaLDAP, string nazwaFirmy, string nazwaLogowania, string hasloLogowania)
        {
            this.identyfikator = identyfikator;
            this.nazwaLDAP = nazwaLDAP;
            this.nazwaFirmy = nazwaFirmy;
            this.nazwaLogowania = nazwaLogowania;
            this.hasloLogowania = hasloLogowania;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class PrzelozeniJednostkiResponse
    {
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 0)]
        public RezultatMetody Body;
        
        public PrzelozeniJednostkiResponse()
        {
        }
        
        public PrzelozeniJednostkiResponse(RezultatMetody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class UmowyPracownikow2Request
    {
        /// <summary>
        /// Same layout as UmowyPracownikowRequest, sent under its own action.
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public string identyfikator;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 1)]
        public string nazwaLDAP;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 2)]
        public string nazwaFirmy;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 3)]
        public string nazwaLogowania;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 4)]
        public string hasloLogowania;
        
        public UmowyPracownikow2Request()
        {
        }
        
        public UmowyPracownikow2Request(string identyfikator, string nazwaLDAP, string nazwaFirmy, string nazwaLogowania, string hasloLogowania)
        {
            this.identyfikator = identyfikator;
            this.nazwaLDAP = nazwaLDAP;
            this.nazwaFirmy = nazwaFirmy;
            this.nazwaLogowania = nazwaLogowania;
            this.hasloLogowania = hasloLogowania;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class UmowyPracownikow2Response
    {
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 0)]
        public RezultatMetody Body;
        
        public UmowyPracownikow2Response()
        {
        }
        
        public UmowyPracownikow2Response(RezultatMetody Body)
        {
            this.Body = Body;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class WykonajRequest
    {
        /// <summary>
        /// Generic call. The usual five parts come first, and metodaXml and daneXml follow as Order
        /// 5 and 6.
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public string identyfikator;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 1)]
        public string nazwaLDAP;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 2)]
        public string nazwaFirmy;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 3)]
        public string nazwaLogowania;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 4)]
        public string hasloLogowania;
        
        /// <summary>
        /// Both XML arguments go as strings, so the caller must supply already-serialized XML text.
        /// </summary>
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 5)]
        public string metodaXml;
        
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 6)]
        public string daneXml;
        
        public WykonajRequest()
        {
        }
        
        /// <summary>
        /// Argument order follows the wire order, Order 0 to 6.
        /// </summary>
        public WykonajRequest(string identyfikator, string nazwaLDAP, string nazwaFirmy, string nazwaLogowania, string hasloLogowania, string metodaXml, string daneXml)
        {
            this.identyfikator = identyfikator;
            this.nazwaLDAP = nazwaLDAP;
            this.nazwaFirmy = nazwaFirmy;
            this.nazwaLogowania = nazwaLogowania;
            this.hasloLogowania = hasloLogowania;
            this.metodaXml = metodaXml;
            this.daneXml = daneXml;
        }
    }
    
    [MessageContract(IsWrapped = false)]
    public partial class WykonajResponse
    {
        /// <summary>
        /// Like every other reply here, only RezultatMetody comes back, and Body is null if it is
        /// absent.
        /// </summary>
        [MessageBodyMember(Namespace = "LDAP_WS", Order = 0)]
        public RezultatMetody Body;
        
        public WykonajResponse()
        {
        }
        
        public WykonajResponse(RezultatMetody Body)
        {
            this.Body = Body;
        }
    }
}
