/*
 * Synchronous and event-based asynchronous client stubs for a SOAP web service, added to a partial
 * class that derives from SoapHttpClientProtocol. Each operation follows one pattern: a blocking
 * method passes its arguments to Invoke and casts the returned object array; a pair of Async
 * overloads, where the shorter one forwards a null userState, start InvokeAsync; and a private
 * completion handler, reached through a lazily created SendOrPostCallback, repackages
 * InvokeCompletedEventArgs and raises the matching Completed event. Every operation carries the
 * SOAP header stored in the ParametryLogowaniaValue member, so that member's value at call time
 * goes out with each request. The operations cover compliance status, lists of related documents,
 * attachments in an int-keyed form and a string-keyed _v2 form, binder number, paper source and
 * invoice workflow status.
 */
namespace Dravodor.eDokumenty.ObslugaEDokumenty.eDokumentyWS {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class eDokumentyWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The SoapHeader attribute makes the proxy serialize the object held in
        /// ParametryLogowaniaValue as a header on this request. SoapDocumentMethod fixes the
        /// SOAPAction and the namespaces. Literal with Wrapped sends the parameters as child
        /// elements of one wrapper element named after the operation. These strings are part of the
        /// wire format, so any edit changes what is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/DokumentZwrocStatus" +
            "Zgodnosci", RequestNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("idStatusuZgodnosci")]
        public string DokumentZwrocStatusZgodnosci(string idDokumentu) {
            // Invoke finds this method's SOAP metadata by the name string, so the string must stay
            // equal to the C# method name. The object array is matched to the parameters by
            // position, so its order must follow the signature. The call blocks until the response
            // arrives, and a SOAP fault is thrown as an exception, not returned.
            object[] results = this.Invoke("DokumentZwrocStatusZgodnosci", new object[] {
                        idDokumentu});
            // Index 0 holds the value read from the idStatusuZgodnosci element named by the return
            // attribute. Operations with out parameters place those at index 1 onward.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the Completed event later reports
        /// null as UserState and overlapping calls cannot be told apart by their state.
        /// </summary>
        public void DokumentZwrocStatusZgodnosciAsync(string idDokumentu) {
            this.DokumentZwrocStatusZgodnosciAsync(idDokumentu, null);
        }
        
        /// <summary>
        /// The callback delegate is created on first use and kept in a field, so later calls reuse
        /// the same delegate instead of allocating a new one.
        /// </summary>
        public void DokumentZwrocStatusZgodnosciAsync(string idDokumentu, object userState) {
            if ((this.DokumentZwrocStatusZgodnosciOperationCompleted == null)) {
                this.DokumentZwrocStatusZgodnosciOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentZwrocStatusZgodnosciOperationCompleted);
            }
            // InvokeAsync returns immediately. The response is delivered to
            // OnDokumentZwrocStatusZgodnosciOperationCompleted through the synchronization context
            // captured when the call starts, so in a UI application the handler runs on the
            // calling thread. userState comes back unchanged in the event args and is also the key
            // that the inherited CancelAsync takes.
            this.InvokeAsync("DokumentZwrocStatusZgodnosci", new object[] {
                        idDokumentu}, this.DokumentZwrocStatusZgodnosciOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the InvokeCompletedEventArgs that InvokeAsync produces, which is why the cast
        /// below is not checked.
        /// </summary>
        private void OnDokumentZwrocStatusZgodnosciOperationCompleted(object arg) {
            // If nothing is subscribed, the result is dropped, including any Error. An async call
            // whose event has no handler therefore gives no sign that it failed.
            if ((this.DokumentZwrocStatusZgodnosciCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into a typed args object, so
                // subscribers get the string result without indexing the raw array.
                this.DokumentZwrocStatusZgodnosciCompleted(this, new DokumentZwrocStatusZgodnosciCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and binding settings as above. There is no return attribute because the
        /// operation returns void.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/DokumentZmienStatus" +
            "Zgodnosci", RequestNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DokumentZmienStatusZgodnosci(string idDokumentu, string idStatusuZgodnosci, bool czyDokumentyPowiazane) {
            // The result array is ignored, so success shows only as the absence of an exception.
            // The three values go out in signature order, and czyDokumentyPowiazane is written as
            // an XML boolean.
            this.Invoke("DokumentZmienStatusZgodnosci", new object[] {
                        idDokumentu,
                        idStatusuZgodnosci,
                        czyDokumentyPowiazane});
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void DokumentZmienStatusZgodnosciAsync(string idDokumentu, string idStatusuZgodnosci, bool czyDokumentyPowiazane) {
            this.DokumentZmienStatusZgodnosciAsync(idDokumentu, idStatusuZgodnosci, czyDokumentyPowiazane, null);
        }
        
        /// <summary>
        /// Same one-time delegate creation as the other Async methods; the field is shared by every
        /// call of this operation on this instance.
        /// </summary>
        public void DokumentZmienStatusZgodnosciAsync(string idDokumentu, string idStatusuZgodnosci, bool czyDokumentyPowiazane, object userState) {
            if ((this.DokumentZmienStatusZgodnosciOperationCompleted == null)) {
                this.DokumentZmienStatusZgodnosciOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentZmienStatusZgodnosciOperationCompleted);
            }
            // Arguments must keep the same order as in the synchronous call, because InvokeAsync
            // also maps them by position.
            this.InvokeAsync("DokumentZmienStatusZgodnosci", new object[] {
                        idDokumentu,
                        idStatusuZgodnosci,
                        czyDokumentyPowiazane}, this.DokumentZmienStatusZgodnosciOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context after the asynchronous call finishes. It does nothing
        /// unless DokumentZmienStatusZgodnosciCompleted has subscribers.
        /// </summary>
        private void OnDokumentZmienStatusZgodnosciOperationCompleted(object arg) {
            if ((this.DokumentZmienStatusZgodnosciCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value, the plain AsyncCompletedEventArgs is enough; it carries
                // only Error, Cancelled and UserState, so subscribers judge success by Error.
                this.DokumentZmienStatusZgodnosciCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The value in the listaDokPowiazanychXML element is returned as an ordinary string.
        /// Nothing here parses it, so any structured content reaches the caller as text.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/DokPowiazaneLista" +
            "IdPowiazanychXML", RequestNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaDokPowiazanychXML")]
        public string DokPowiazaneListaIdPowiazanychXML(string idDokumentu) {
            // A single string argument is sent. If the name string passed to Invoke drifts from
            // the method name, the call fails before anything is sent.
            object[] results = this.Invoke("DokPowiazaneListaIdPowiazanychXML", new object[] {
                        idDokumentu});
            // Index 0 holds the returned text. If the response carries no value for the element,
            // the cast yields null, so callers should expect null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void DokPowiazaneListaIdPowiazanychXMLAsync(string idDokumentu) {
            this.DokPowiazaneListaIdPowiazanychXMLAsync(idDokumentu, null);
        }
        
        /// <summary>
        /// Creates the callback delegate once, then starts the asynchronous call with the same
        /// single argument as the blocking version.
        /// </summary>
        public void DokPowiazaneListaIdPowiazanychXMLAsync(string idDokumentu, object userState) {
            if ((this.DokPowiazaneListaIdPowiazanychXMLOperationCompleted == null)) {
                this.DokPowiazaneListaIdPowiazanychXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokPowiazaneListaIdPowiazanychXMLOperationCompleted);
            }
            // Completion is reported through
            // OnDokPowiazaneListaIdPowiazanychXMLOperationCompleted, not through a return value.
            this.InvokeAsync("DokPowiazaneListaIdPowiazanychXML", new object[] {
                        idDokumentu}, this.DokPowiazaneListaIdPowiazanychXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Repackages the finished call for subscribers of
        /// DokPowiazaneListaIdPowiazanychXMLCompleted.
        /// </summary>
        private void OnDokPowiazaneListaIdPowiazanychXMLOperationCompleted(object arg) {
            if ((this.DokPowiazaneListaIdPowiazanychXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args keep the raw Results array, so the string result comes from index
                // 0 as in the synchronous method.
                this.DokPowiazaneListaIdPowiazanychXMLCompleted(this, new DokPowiazaneListaIdPowiazanychXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the previous list operation, this one also sends kluczDodatkowyPowiazania after
        /// the document id. Its result element is listaDokNadrzednychXML.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/DokPowiazaneLista" +
            "IdNadrzednychXML", RequestNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaDokNadrzednychXML")]
        public string DokPowiazaneListaIdNadrzednychXML(string idDokumentu, string kluczDodatkowyPowiazania) {
            // Both strings are sent in this order. Because both are strings, swapping them would
            // still compile but would send each value under the other element name.
            object[] results = this.Invoke("DokPowiazaneListaIdNadrzednychXML", new object[] {
                        idDokumentu,
                        kluczDodatkowyPowiazania});
            // Returns the text of the listaDokNadrzednychXML element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void DokPowiazaneListaIdNadrzednychXMLAsync(string idDokumentu, string kluczDodatkowyPowiazania) {
            this.DokPowiazaneListaIdNadrzednychXMLAsync(idDokumentu, kluczDodatkowyPowiazania, null);
        }
        
        /// <summary>
        /// One-time delegate setup, then the same two arguments in the same order as the blocking
        /// call.
        /// </summary>
        public void DokPowiazaneListaIdNadrzednychXMLAsync(string idDokumentu, string kluczDodatkowyPowiazania, object userState) {
            if ((this.DokPowiazaneListaIdNadrzednychXMLOperationCompleted == null)) {
                this.DokPowiazaneListaIdNadrzednychXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokPowiazaneListaIdNadrzednychXMLOperationCompleted);
            }
            // The response goes to OnDokPowiazaneListaIdNadrzednychXMLOperationCompleted on the
            // captured context.
            this.InvokeAsync("DokPowiazaneListaIdNadrzednychXML", new object[] {
                        idDokumentu,
                        kluczDodatkowyPowiazania}, this.DokPowiazaneListaIdNadrzednychXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DokPowiazaneListaIdNadrzednychXMLCompleted only when it has subscribers;
        /// otherwise the result and any error are lost.
        /// </summary>
        private void OnDokPowiazaneListaIdNadrzednychXMLOperationCompleted(object arg) {
            if ((this.DokPowiazaneListaIdNadrzednychXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the full Results array on so the typed args can expose the string result.
                this.DokPowiazaneListaIdNadrzednychXMLCompleted(this, new DokPowiazaneListaIdNadrzednychXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attachment bytes are marked base64Binary, so they are written as base64 text inside
        /// the XML, which enlarges them by about a third. For example, a 3,000-byte file becomes
        /// 4,000 characters. The whole array is held in memory and sent in a single request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/ZalacznikDodaj", RequestNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("idZalacznika")]
        public int ZalacznikDodaj(string idDokumentu, int idZalacznikaNadrz, string nazwaPliku, string typZalacznika, string idFirmyCSK, string typKompresji, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] trescZalacznika) {
            // Seven values go out in signature order. nazwaPliku, typZalacznika, idFirmyCSK and
            // typKompresji are all strings, so a wrong order here would compile and silently
            // mislabel them.
            object[] results = this.Invoke("ZalacznikDodaj", new object[] {
                        idDokumentu,
                        idZalacznikaNadrz,
                        nazwaPliku,
                        typZalacznika,
                        idFirmyCSK,
                        typKompresji,
                        trescZalacznika});
            // Index 0 is unboxed to int. The response element idZalacznika has the same name as
            // the int parameter of ZalacznikZwroc and ZalacznikUsun.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState, keeping all seven arguments in order.
        /// </summary>
        public void ZalacznikDodajAsync(string idDokumentu, int idZalacznikaNadrz, string nazwaPliku, string typZalacznika, string idFirmyCSK, string typKompresji, byte[] trescZalacznika) {
            this.ZalacznikDodajAsync(idDokumentu, idZalacznikaNadrz, nazwaPliku, typZalacznika, idFirmyCSK, typKompresji, trescZalacznika, null);
        }
        
        /// <summary>
        /// Creates the shared delegate once. The byte array is passed by reference, so changing it
        /// before the request is serialized would change what is sent.
        /// </summary>
        public void ZalacznikDodajAsync(string idDokumentu, int idZalacznikaNadrz, string nazwaPliku, string typZalacznika, string idFirmyCSK, string typKompresji, byte[] trescZalacznika, object userState) {
            if ((this.ZalacznikDodajOperationCompleted == null)) {
                this.ZalacznikDodajOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZalacznikDodajOperationCompleted);
            }
            // Same seven-value array as the synchronous method; the order must stay the same in
            // both places.
            this.InvokeAsync("ZalacznikDodaj", new object[] {
                        idDokumentu,
                        idZalacznikaNadrz,
                        nazwaPliku,
                        typZalacznika,
                        idFirmyCSK,
                        typKompresji,
                        trescZalacznika}, this.ZalacznikDodajOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the outcome of the asynchronous add to ZalacznikDodajCompleted subscribers.
        /// </summary>
        private void OnZalacznikDodajOperationCompleted(object arg) {
            if ((this.ZalacznikDodajCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args keep Results so subscribers can read the int identifier that the
                // synchronous method returns directly.
                this.ZalacznikDodajCompleted(this, new ZalacznikDodajCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This variant uses string identifiers. The parent is sent as idZalacznikaAltNadrz, and
        /// the result comes back in the idZalacznikaAlt element, the same name as the string
        /// parameter of ZalacznikZwroc_v2 and ZalacznikUsun_v2.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/ZalacznikDodaj_v2", RequestNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("idZalacznikaAlt")]
        public string ZalacznikDodaj_v2(string idDokumentu, string idZalacznikaAltNadrz, string nazwaPliku, string typZalacznika, string idFirmyCSK, string typKompresji, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] trescZalacznika) {
            // Same argument order as ZalacznikDodaj, with the string parent key in second place
            // instead of the int.
            object[] results = this.Invoke("ZalacznikDodaj_v2", new object[] {
                        idDokumentu,
                        idZalacznikaAltNadrz,
                        nazwaPliku,
                        typZalacznika,
                        idFirmyCSK,
                        typKompresji,
                        trescZalacznika});
            // Index 0 is cast to string rather than unboxed, because this operation's identifier
            // is text.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void ZalacznikDodaj_v2Async(string idDokumentu, string idZalacznikaAltNadrz, string nazwaPliku, string typZalacznika, string idFirmyCSK, string typKompresji, byte[] trescZalacznika) {
            this.ZalacznikDodaj_v2Async(idDokumentu, idZalacznikaAltNadrz, nazwaPliku, typZalacznika, idFirmyCSK, typKompresji, trescZalacznika, null);
        }
        
        /// <summary>
        /// One-time delegate setup for the _v2 add.
        /// </summary>
        public void ZalacznikDodaj_v2Async(string idDokumentu, string idZalacznikaAltNadrz, string nazwaPliku, string typZalacznika, string idFirmyCSK, string typKompresji, byte[] trescZalacznika, object userState) {
            if ((this.ZalacznikDodaj_v2OperationCompleted == null)) {
                this.ZalacznikDodaj_v2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnZalacznikDodaj_v2OperationCompleted);
            }
            // Sends the same seven values as the blocking _v2 call, in the same order.
            this.InvokeAsync("ZalacznikDodaj_v2", new object[] {
                        idDokumentu,
                        idZalacznikaAltNadrz,
                        nazwaPliku,
                        typZalacznika,
                        idFirmyCSK,
                        typKompresji,
                        trescZalacznika}, this.ZalacznikDodaj_v2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ZalacznikDodaj_v2Completed only when it has subscribers.
        /// </summary>
        private void OnZalacznikDodaj_v2OperationCompleted(object arg) {
            if ((this.ZalacznikDodaj_v2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results so subscribers can read the string identifier.
                this.ZalacznikDodaj_v2Completed(this, new ZalacznikDodaj_v2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response has three parts: the return value in the nazwaPliku element, plus
        /// typKompresji and the attachment bytes returned as out parameters, with the bytes decoded
        /// from base64.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/ZalacznikZwroc", RequestNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("nazwaPliku")]
        public string ZalacznikZwroc(int idZalacznika, out string typKompresji, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] trescZalacznika) {
            // Only the id is sent. The out parameters are not part of the request; they are filled
            // from the response.
            object[] results = this.Invoke("ZalacznikZwroc", new object[] {
                        idZalacznika});
            // Invoke puts the return value first and the out parameters after it in declaration
            // order. For example, a response array of ["plik.txt", "X", bytes] sets typKompresji
            // to "X", sets trescZalacznika to bytes, and returns "plik.txt".
            typKompresji = ((string)(results[1]));
            trescZalacznika = ((byte[])(results[2]));
            // C# requires both out parameters to be assigned before returning, which is why the
            // return comes last.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void ZalacznikZwrocAsync(int idZalacznika) {
            this.ZalacznikZwrocAsync(idZalacznika, null);
        }
        
        /// <summary>
        /// One-time delegate setup. The asynchronous form has no out parameters; all three values
        /// arrive through the Completed event instead.
        /// </summary>
        public void ZalacznikZwrocAsync(int idZalacznika, object userState) {
            if ((this.ZalacznikZwrocOperationCompleted == null)) {
                this.ZalacznikZwrocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZalacznikZwrocOperationCompleted);
            }
            // Sends only the int identifier, as in the synchronous call.
            this.InvokeAsync("ZalacznikZwroc", new object[] {
                        idZalacznika}, this.ZalacznikZwrocOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the finished fetch to ZalacznikZwrocCompleted subscribers.
        /// </summary>
        private void OnZalacznikZwrocOperationCompleted(object arg) {
            if ((this.ZalacznikZwrocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the file name, compression type and bytes at indexes 0, 1 and 2,
                // the same layout the synchronous method unpacks.
                this.ZalacznikZwrocCompleted(this, new ZalacznikZwrocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same response layout as ZalacznikZwroc, but the attachment is addressed by the string
        /// idZalacznikaAlt.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/ZalacznikZwroc_v2", RequestNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("nazwaPliku")]
        public string ZalacznikZwroc_v2(string idZalacznikaAlt, out string typKompresji, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] trescZalacznika) {
            // Only the string identifier is sent.
            object[] results = this.Invoke("ZalacznikZwroc_v2", new object[] {
                        idZalacznikaAlt});
            // Index 1 is the compression type and index 2 the decoded bytes, following the order
            // of the out parameters.
            typKompresji = ((string)(results[1]));
            trescZalacznika = ((byte[])(results[2]));
            // The file name from index 0 is returned after both out parameters have been assigned.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void ZalacznikZwroc_v2Async(string idZalacznikaAlt) {
            this.ZalacznikZwroc_v2Async(idZalacznikaAlt, null);
        }
        
        /// <summary>
        /// One-time delegate setup for the string-keyed fetch.
        /// </summary>
        public void ZalacznikZwroc_v2Async(string idZalacznikaAlt, object userState) {
            if ((this.ZalacznikZwroc_v2OperationCompleted == null)) {
                this.ZalacznikZwroc_v2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnZalacznikZwroc_v2OperationCompleted);
            }
            // Sends the string identifier; the three-part result comes back through the event.
            this.InvokeAsync("ZalacznikZwroc_v2", new object[] {
                        idZalacznikaAlt}, this.ZalacznikZwroc_v2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ZalacznikZwroc_v2Completed only when it has subscribers.
        /// </summary>
        private void OnZalacznikZwroc_v2OperationCompleted(object arg) {
            if ((this.ZalacznikZwroc_v2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Keeps the full Results array so the name, compression type and content all reach
                // subscribers.
                this.ZalacznikZwroc_v2Completed(this, new ZalacznikZwroc_v2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes by the int identifier and returns nothing, so a failure is reported only as an
        /// exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/ZalacznikUsun", RequestNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ZalacznikUsun(int idZalacznika) {
            // The result array is ignored because the operation has no return value.
            this.Invoke("ZalacznikUsun", new object[] {
                        idZalacznika});
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void ZalacznikUsunAsync(int idZalacznika) {
            this.ZalacznikUsunAsync(idZalacznika, null);
        }
        
        /// <summary>
        /// One-time delegate setup for the delete.
        /// </summary>
        public void ZalacznikUsunAsync(int idZalacznika, object userState) {
            if ((this.ZalacznikUsunOperationCompleted == null)) {
                this.ZalacznikUsunOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZalacznikUsunOperationCompleted);
            }
            // Sends the int identifier; completion comes through
            // OnZalacznikUsunOperationCompleted.
            this.InvokeAsync("ZalacznikUsun", new object[] {
                        idZalacznika}, this.ZalacznikUsunOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the end of the asynchronous delete to ZalacznikUsunCompleted subscribers.
        /// </summary>
        private void OnZalacznikUsunOperationCompleted(object arg) {
            if ((this.ZalacznikUsunCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are passed on, since there is no result to
                // carry.
                this.ZalacznikUsunCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// String-keyed counterpart of ZalacznikUsun, taking idZalacznikaAlt.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/ZalacznikUsun_v2", RequestNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ZalacznikUsun_v2(string idZalacznikaAlt) {
            // Only the string identifier is sent, and the response is ignored.
            this.Invoke("ZalacznikUsun_v2", new object[] {
                        idZalacznikaAlt});
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void ZalacznikUsun_v2Async(string idZalacznikaAlt) {
            this.ZalacznikUsun_v2Async(idZalacznikaAlt, null);
        }
        
        /// <summary>
        /// One-time delegate setup for the string-keyed delete.
        /// </summary>
        public void ZalacznikUsun_v2Async(string idZalacznikaAlt, object userState) {
            if ((this.ZalacznikUsun_v2OperationCompleted == null)) {
                this.ZalacznikUsun_v2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnZalacznikUsun_v2OperationCompleted);
            }
            // Completion is delivered through OnZalacznikUsun_v2OperationCompleted.
            this.InvokeAsync("ZalacznikUsun_v2", new object[] {
                        idZalacznikaAlt}, this.ZalacznikUsun_v2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ZalacznikUsun_v2Completed only when it has subscribers.
        /// </summary>
        private void OnZalacznikUsun_v2OperationCompleted(object arg) {
            if ((this.ZalacznikUsun_v2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs, because the operation returns void.
                this.ZalacznikUsun_v2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a document id, a numerSegregatora string and the flag czySprawdzacStatusZgodnosci.
        /// It returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/DokumentUstawNumerS" +
            "egregatora", RequestNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DokumentUstawNumerSegregatora(string idDokumentu, string numerSegregatora, bool czySprawdzacStatusZgodnosci) {
            // The bool travels as its own element after the two strings, so its position in the
            // array must stay third.
            this.Invoke("DokumentUstawNumerSegregatora", new object[] {
                        idDokumentu,
                        numerSegregatora,
                        czySprawdzacStatusZgodnosci});
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void DokumentUstawNumerSegregatoraAsync(string idDokumentu, string numerSegregatora, bool czySprawdzacStatusZgodnosci) {
            this.DokumentUstawNumerSegregatoraAsync(idDokumentu, numerSegregatora, czySprawdzacStatusZgodnosci, null);
        }
        
        /// <summary>
        /// One-time delegate setup, then the same three values in the same order.
        /// </summary>
        public void DokumentUstawNumerSegregatoraAsync(string idDokumentu, string numerSegregatora, bool czySprawdzacStatusZgodnosci, object userState) {
            if ((this.DokumentUstawNumerSegregatoraOperationCompleted == null)) {
                this.DokumentUstawNumerSegregatoraOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentUstawNumerSegregatoraOperationCompleted);
            }
            // Completion is reported through OnDokumentUstawNumerSegregatoraOperationCompleted.
            this.InvokeAsync("DokumentUstawNumerSegregatora", new object[] {
                        idDokumentu,
                        numerSegregatora,
                        czySprawdzacStatusZgodnosci}, this.DokumentUstawNumerSegregatoraOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when DokumentUstawNumerSegregatoraCompleted has no subscribers.
        /// </summary>
        private void OnDokumentUstawNumerSegregatoraOperationCompleted(object arg) {
            if ((this.DokumentUstawNumerSegregatoraCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Carries only Error, Cancelled and UserState.
                this.DokumentUstawNumerSegregatoraCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as DokumentUstawNumerSegregatora, but the second string is zrodloPapieru.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/DokumentUstawZrodlo" +
            "Papieru", RequestNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DokumentUstawZrodloPapieru(string idDokumentu, string zrodloPapieru, bool czySprawdzacStatusZgodnosci) {
            // The values are sent in signature order, with the flag last.
            this.Invoke("DokumentUstawZrodloPapieru", new object[] {
                        idDokumentu,
                        zrodloPapieru,
                        czySprawdzacStatusZgodnosci});
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void DokumentUstawZrodloPapieruAsync(string idDokumentu, string zrodloPapieru, bool czySprawdzacStatusZgodnosci) {
            this.DokumentUstawZrodloPapieruAsync(idDokumentu, zrodloPapieru, czySprawdzacStatusZgodnosci, null);
        }
        
        /// <summary>
        /// One-time delegate setup for this setter.
        /// </summary>
        public void DokumentUstawZrodloPapieruAsync(string idDokumentu, string zrodloPapieru, bool czySprawdzacStatusZgodnosci, object userState) {
            if ((this.DokumentUstawZrodloPapieruOperationCompleted == null)) {
                this.DokumentUstawZrodloPapieruOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentUstawZrodloPapieruOperationCompleted);
            }
            // Completion goes to OnDokumentUstawZrodloPapieruOperationCompleted on the captured
            // context.
            this.InvokeAsync("DokumentUstawZrodloPapieru", new object[] {
                        idDokumentu,
                        zrodloPapieru,
                        czySprawdzacStatusZgodnosci}, this.DokumentUstawZrodloPapieruOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DokumentUstawZrodloPapieruCompleted only when it has subscribers.
        /// </summary>
        private void OnDokumentUstawZrodloPapieruOperationCompleted(object arg) {
            if ((this.DokumentUstawZrodloPapieruCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is carried, because the operation returns void.
                this.DokumentUstawZrodloPapieruCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads back the value set by DokumentUstawNumerSegregatora; the result comes from the
        /// numerSegregatora element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/DokumentZwrocNumerS" +
            "egregatora", RequestNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("numerSegregatora")]
        public string DokumentZwrocNumerSegregatora(string idDokumentu) {
            // Sends only the document id.
            object[] results = this.Invoke("DokumentZwrocNumerSegregatora", new object[] {
                        idDokumentu});
            // Returns the string at index 0, which is null if the response carries no value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void DokumentZwrocNumerSegregatoraAsync(string idDokumentu) {
            this.DokumentZwrocNumerSegregatoraAsync(idDokumentu, null);
        }
        
        /// <summary>
        /// One-time delegate setup for the getter.
        /// </summary>
        public void DokumentZwrocNumerSegregatoraAsync(string idDokumentu, object userState) {
            if ((this.DokumentZwrocNumerSegregatoraOperationCompleted == null)) {
                this.DokumentZwrocNumerSegregatoraOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentZwrocNumerSegregatoraOperationCompleted);
            }
            // The result comes back through OnDokumentZwrocNumerSegregatoraOperationCompleted.
            this.InvokeAsync("DokumentZwrocNumerSegregatora", new object[] {
                        idDokumentu}, this.DokumentZwrocNumerSegregatoraOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DokumentZwrocNumerSegregatoraCompleted only when it has subscribers.
        /// </summary>
        private void OnDokumentZwrocNumerSegregatoraOperationCompleted(object arg) {
            if ((this.DokumentZwrocNumerSegregatoraCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args keep Results so subscribers can read the string at index 0.
                this.DokumentZwrocNumerSegregatoraCompleted(this, new DokumentZwrocNumerSegregatoraCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Keyed by idFaktury rather than idDokumentu. The status is read from the idStatusuObiegu
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/FakturaZwrocStatusOb" +
            "iegu", RequestNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.serwis-dokumentow.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("idStatusuObiegu")]
        public string FakturaZwrocStatusObiegu(string idFaktury) {
            // Sends the single identifier and blocks until the response or a fault arrives.
            object[] results = this.Invoke("FakturaZwrocStatusObiegu", new object[] {
                        idFaktury});
            // Returns the status string from index 0.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void FakturaZwrocStatusObieguAsync(string idFaktury) {
            this.FakturaZwrocStatusObieguAsync(idFaktury, null);
        }

        /// <summary>
        /// Starts the asynchronous status query, passing back the caller's userState.
        /// </summary>
        public void FakturaZwrocStatusObieguAsync(string idFaktury, object userState) {
            // The callback field is filled once, pointing at
            // OnFakturaZwrocStatusObieguOperationCompleted, and reused on later calls.
            if ((this.FakturaZwrocStatusObieguOperationCompleted == null)) {
                this.FakturaZwrocStatusObieguOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturaZwrocStatusObieguOperationCompleted);
            }
            // Sends the identifier. The result arrives through the delegate stored in
            // FakturaZwrocStatusObieguOperationCompleted.
            this.InvokeAsync("FakturaZwrocStatusObiegu", new object[] {
                        idFaktury}, this.FakturaZwrocStatusObieguOperationCompleted, userState);
        }

    }
}
