/*
 * Client calls to the eDokumenty SOAP service: listing invoices, companies, contractors, active
 * checks and document lists, checking whether a document exists, verifying login parameters,
 * recording a download and pinging the service. Each operation has a blocking method, two Async
 * starters and a private completion handler. The blocking method calls Invoke with the operation
 * name and an argument array, then unpacks the returned object array. The Async starters create
 * one SendOrPostCallback field on first use and pass it to InvokeAsync. The handler turns the
 * InvokeCompletedEventArgs into typed event args and raises that operation's Completed event.
 */
namespace Dravodor.eDokumenty.ObslugaEDokumenty.eDokumentyWS {
    
    
    public partial class eDokumentyWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion handler for the status-of-circulation invoice list. It runs through the
        /// SendOrPostCallback that the Async starter handed to InvokeAsync. If nothing is
        /// subscribed to the Completed event, the outcome is dropped, and that includes any Error.
        /// </summary>
        private void OnFakturyWgStatusuObieguListaIdXMLOperationCompleted(object arg) {
            if ((this.FakturyWgStatusuObieguListaIdXMLCompleted != null)) {
                // The callback argument is typed as object, so it is cast back to the
                // InvokeCompletedEventArgs that the protocol's async machinery passes in.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. When the call
                // failed, Error is set and Results holds nothing usable, so subscribers should
                // check Error first.
                this.FakturyWgStatusuObieguListaIdXMLCompleted(this, new FakturyWgStatusuObieguListaIdXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SoapHeaderAttribute makes the proxy serialize the ParametryLogowaniaValue member into
        /// the SOAP header of this request. The header content is read at call time, so the values
        /// current when the call is made are the ones sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dostawca.example/eDokumenty/eDokumentyWS/FakturyWgStatusuZgodnosci" +
            "ListaIdXML", RequestNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("licznikWyj")]
        public int FakturyWgStatusuZgodnosciListaIdXML(string idStatusuZgodnosci, int licznikWej, out string listaFakturXML) {
            // Invoke matches the array to this method's parameters by position, so the order must
            // stay idStatusuZgodnosci, licznikWej. With Wrapped parameter style both go inside one
            // request element named after the operation.
            object[] results = this.Invoke("FakturyWgStatusuZgodnosciListaIdXML", new object[] {
                        idStatusuZgodnosci,
                        licznikWej});
            // Invoke returns the return value first, followed by out parameters in declaration
            // order. Here index 0 is licznikWyj and index 1 is listaFakturXML, so the out string
            // comes from results[1].
            listaFakturXML = ((string)(results[1]));
            // The licznikWyj element, named by the return attribute, is unboxed to int and
            // returned separately from the XML list passed back through the out parameter.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that starts the same call with a null userState. Completion
        /// handlers then receive null in UserState.
        /// </summary>
        public void FakturyWgStatusuZgodnosciListaIdXMLAsync(string idStatusuZgodnosci, int licznikWej) {
            this.FakturyWgStatusuZgodnosciListaIdXMLAsync(idStatusuZgodnosci, licznikWej, null);
        }
        
        /// <summary>
        /// Non-blocking form of FakturyWgStatusuZgodnosciListaIdXML. The list and counter arrive
        /// later in FakturyWgStatusuZgodnosciListaIdXMLCompleted instead of through an out
        /// parameter.
        /// </summary>
        public void FakturyWgStatusuZgodnosciListaIdXMLAsync(string idStatusuZgodnosci, int licznikWej, object userState) {
            // The callback delegate is created on the first async call and stored in a field, so
            // every later call reuses the same instance.
            if ((this.FakturyWgStatusuZgodnosciListaIdXMLOperationCompleted == null)) {
                this.FakturyWgStatusuZgodnosciListaIdXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturyWgStatusuZgodnosciListaIdXMLOperationCompleted);
            }
            // InvokeAsync returns at once. The callback is posted through the synchronization
            // context captured when the call starts, so a call begun on a UI thread completes on
            // that thread.
            this.InvokeAsync("FakturyWgStatusuZgodnosciListaIdXML", new object[] {
                        idStatusuZgodnosci,
                        licznikWej}, this.FakturyWgStatusuZgodnosciListaIdXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the conformity-status invoice list. The typed event args receive
        /// the raw Results array, which holds the counter and the XML list.
        /// </summary>
        private void OnFakturyWgStatusuZgodnosciListaIdXMLOperationCompleted(object arg) {
            if ((this.FakturyWgStatusuZgodnosciListaIdXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FakturyWgStatusuZgodnosciListaIdXMLCompleted(this, new FakturyWgStatusuZgodnosciListaIdXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the service whether a document with the given identifier exists. The answer comes
        /// back in the czyIstniejeDokument response element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dostawca.example/eDokumenty/eDokumentyWS/CzyIstniejeDokument", RequestNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("czyIstniejeDokument")]
        public bool CzyIstniejeDokument(string idDokumentu) {
            // A single-element argument array carrying only idDokumentu. A fault returned by the
            // service surfaces here as an exception from Invoke, not as false.
            object[] results = this.Invoke("CzyIstniejeDokument", new object[] {
                        idDokumentu});
            // The boolean in results[0] is unboxed directly; no out parameters follow it.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the existence check without a userState, so concurrent checks cannot be told
        /// apart in the Completed event by state.
        /// </summary>
        public void CzyIstniejeDokumentAsync(string idDokumentu) {
            this.CzyIstniejeDokumentAsync(idDokumentu, null);
        }
        
        /// <summary>
        /// When several existence checks run at once, passing a distinct userState, such as the
        /// document id, lets the handler match each answer to its request.
        /// </summary>
        public void CzyIstniejeDokumentAsync(string idDokumentu, object userState) {
            if ((this.CzyIstniejeDokumentOperationCompleted == null)) {
                this.CzyIstniejeDokumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCzyIstniejeDokumentOperationCompleted);
            }
            // Sends the request in the background. The result reaches CzyIstniejeDokumentCompleted
            // through OnCzyIstniejeDokumentOperationCompleted.
            this.InvokeAsync("CzyIstniejeDokument", new object[] {
                        idDokumentu}, this.CzyIstniejeDokumentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the boolean result for CzyIstniejeDokumentCompleted. As with the other handlers,
        /// the result is lost if no subscriber is attached.
        /// </summary>
        private void OnCzyIstniejeDokumentOperationCompleted(object arg) {
            if ((this.CzyIstniejeDokumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CzyIstniejeDokumentCompleted(this, new CzyIstniejeDokumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Login check. The request body has no parameters, so the header built from
        /// ParametryLogowaniaValue is the only data that reaches the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dostawca.example/eDokumenty/eDokumentyWS/SprawdzParametryLogowania", RequestNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SprawdzParametryLogowania() {
            // An empty argument array matches the parameterless signature. Adding parameters here
            // without changing the method would break the positional mapping.
            object[] results = this.Invoke("SprawdzParametryLogowania", new object[0]);
            // The return element keeps its default name here because no return attribute renames
            // it. The bool is taken from results[0].
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the login check asynchronously with no userState.
        /// </summary>
        public void SprawdzParametryLogowaniaAsync() {
            this.SprawdzParametryLogowaniaAsync(null);
        }
        
        /// <summary>
        /// Lazily creates the shared callback, then sends the header-only request. The outcome
        /// arrives in SprawdzParametryLogowaniaCompleted.
        /// </summary>
        public void SprawdzParametryLogowaniaAsync(object userState) {
            if ((this.SprawdzParametryLogowaniaOperationCompleted == null)) {
                this.SprawdzParametryLogowaniaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSprawdzParametryLogowaniaOperationCompleted);
            }
            this.InvokeAsync("SprawdzParametryLogowania", new object[0], this.SprawdzParametryLogowaniaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SprawdzParametryLogowaniaCompleted with the login check outcome, or with the
        /// Error if the call failed.
        /// </summary>
        private void OnSprawdzParametryLogowaniaOperationCompleted(object arg) {
            if ((this.SprawdzParametryLogowaniaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SprawdzParametryLogowaniaCompleted(this, new SprawdzParametryLogowaniaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Full company list returned as one XML string in the listaFirmXML element. It takes no
        /// filter arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dostawca.example/eDokumenty/eDokumentyWS/FirmyListaPelnaXML", RequestNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaFirmXML")]
        public string FirmyListaPelnaXML() {
            // Sends no arguments. The whole list arrives in a single response, so its size grows
            // with the number of companies.
            object[] results = this.Invoke("FirmyListaPelnaXML", new object[0]);
            // The cast to string lets a null value through, so callers may need to handle a null
            // list as well as an empty one.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the company list download with a null userState.
        /// </summary>
        public void FirmyListaPelnaXMLAsync() {
            this.FirmyListaPelnaXMLAsync(null);
        }
        
        /// <summary>
        /// Background form of FirmyListaPelnaXML. The XML arrives in FirmyListaPelnaXMLCompleted.
        /// </summary>
        public void FirmyListaPelnaXMLAsync(object userState) {
            if ((this.FirmyListaPelnaXMLOperationCompleted == null)) {
                this.FirmyListaPelnaXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFirmyListaPelnaXMLOperationCompleted);
            }
            this.InvokeAsync("FirmyListaPelnaXML", new object[0], this.FirmyListaPelnaXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the company XML for FirmyListaPelnaXMLCompleted.
        /// </summary>
        private void OnFirmyListaPelnaXMLOperationCompleted(object arg) {
            if ((this.FirmyListaPelnaXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FirmyListaPelnaXMLCompleted(this, new FirmyListaPelnaXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Full contractor list as one XML string in the listaKontrahentowXML element, with no
        /// filtering parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dostawca.example/eDokumenty/eDokumentyWS/KontrahenciListaPelnaX" +
            "ML", RequestNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaKontrahentowXML")]
        public string KontrahenciListaPelnaXML() {
            // A parameterless call, identical in shape to FirmyListaPelnaXML apart from the
            // operation name.
            object[] results = this.Invoke("KontrahenciListaPelnaXML", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the contractor list download with a null userState.
        /// </summary>
        public void KontrahenciListaPelnaXMLAsync() {
            this.KontrahenciListaPelnaXMLAsync(null);
        }
        
        /// <summary>
        /// Lazily creates the callback and starts the contractor list request in the background.
        /// </summary>
        public void KontrahenciListaPelnaXMLAsync(object userState) {
            if ((this.KontrahenciListaPelnaXMLOperationCompleted == null)) {
                this.KontrahenciListaPelnaXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKontrahenciListaPelnaXMLOperationCompleted);
            }
            this.InvokeAsync("KontrahenciListaPelnaXML", new object[0], this.KontrahenciListaPelnaXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the contractor XML or the error to KontrahenciListaPelnaXMLCompleted.
        /// </summary>
        private void OnKontrahenciListaPelnaXMLOperationCompleted(object arg) {
            if ((this.KontrahenciListaPelnaXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KontrahenciListaPelnaXMLCompleted(this, new KontrahenciListaPelnaXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Active checks list as XML in the listaKontroliXML element. The operation name passed to
        /// Invoke must match the SOAP action's final segment, KontroleAktywneListaXML.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dostawca.example/eDokumenty/eDokumentyWS/KontroleAktywneListaXML" +
            "", RequestNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaKontroliXML")]
        public string KontroleAktywneListaXML() {
            // Parameterless request. The XML string is read from results[0].
            object[] results = this.Invoke("KontroleAktywneListaXML", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the active checks request with a null userState.
        /// </summary>
        public void KontroleAktywneListaXMLAsync() {
            this.KontroleAktywneListaXMLAsync(null);
        }
        
        /// <summary>
        /// Lazily creates the callback and starts the active checks request.
        /// </summary>
        public void KontroleAktywneListaXMLAsync(object userState) {
            if ((this.KontroleAktywneListaXMLOperationCompleted == null)) {
                this.KontroleAktywneListaXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKontroleAktywneListaXMLOperationCompleted);
            }
            this.InvokeAsync("KontroleAktywneListaXML", new object[0], this.KontroleAktywneListaXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises KontroleAktywneListaXMLCompleted with the checks XML or the error.
        /// </summary>
        private void OnKontroleAktywneListaXMLOperationCompleted(object arg) {
            if ((this.KontroleAktywneListaXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KontroleAktywneListaXMLCompleted(this, new KontroleAktywneListaXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Paged, filtered invoice query. The int return is the liczbaWszystkichRekordow element,
        /// and the requested page of invoices comes back as XML in listaPelnaFakturXML. It has nine
        /// inputs: two party identifiers, a date range with a date-type selector, a circulation
        /// status, a document number, and the page number and row count.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dostawca.example/eDokumenty/eDokumentyWS/FakturyListaPelnaStroni" +
            "cowanaDlaFiltrowXML", RequestNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("liczbaWszystkichRekordow")]
        public int FakturyListaPelnaStronicowanaDlaFiltrowXML(string idFirmyNadawcyCSK, string idOdbiorcyCSK, System.DateTime dataOd, System.DateTime dataDo, int typDaty, string statusObiegu, string nrDok, int numerStrony, int liczbaWierszy, out string listaPelnaFakturXML) {
            // The nine values must stay in signature order, because Invoke serializes them
            // positionally into the wrapped request element.
            object[] results = this.Invoke("FakturyListaPelnaStronicowanaDlaFiltrowXML", new object[] {
                        idFirmyNadawcyCSK,
                        idOdbiorcyCSK,
                        dataOd,
                        dataDo,
                        typDaty,
                        statusObiegu,
                        nrDok,
                        numerStrony,
                        liczbaWierszy});
            // The page XML is the out parameter at results[1]; index 0 is reserved for the
            // record-count return value.
            listaPelnaFakturXML = ((string)(results[1]));
            // Returns the record count from results[0]. With paging, this count and the page XML
            // are separate values, so the count can exceed the rows in the returned page.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the paged query with a null userState, forwarding all nine filter values
        /// unchanged.
        /// </summary>
        public void FakturyListaPelnaStronicowanaDlaFiltrowXMLAsync(string idFirmyNadawcyCSK, string idOdbiorcyCSK, System.DateTime dataOd, System.DateTime dataDo, int typDaty, string statusObiegu, string nrDok, int numerStrony, int liczbaWierszy) {
            this.FakturyListaPelnaStronicowanaDlaFiltrowXMLAsync(idFirmyNadawcyCSK, idOdbiorcyCSK, dataOd, dataDo, typDaty, statusObiegu, nrDok, numerStrony, liczbaWierszy, null);
        }
        
        /// <summary>
        /// When paging in the background, a userState such as the page number helps a handler match
        /// pages that complete out of order.
        /// </summary>
        public void FakturyListaPelnaStronicowanaDlaFiltrowXMLAsync(string idFirmyNadawcyCSK, string idOdbiorcyCSK, System.DateTime dataOd, System.DateTime dataDo, int typDaty, string statusObiegu, string nrDok, int numerStrony, int liczbaWierszy, object userState) {
            if ((this.FakturyListaPelnaStronicowanaDlaFiltrowXMLOperationCompleted == null)) {
                this.FakturyListaPelnaStronicowanaDlaFiltrowXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturyListaPelnaStronicowanaDlaFiltrowXMLOperationCompleted);
            }
            // The same nine-element argument array as the blocking form, followed by the shared
            // callback and the caller's state.
            this.InvokeAsync("FakturyListaPelnaStronicowanaDlaFiltrowXML", new object[] {
                        idFirmyNadawcyCSK,
                        idOdbiorcyCSK,
                        dataOd,
                        dataDo,
                        typDaty,
                        statusObiegu,
                        nrDok,
                        numerStrony,
                        liczbaWierszy}, this.FakturyListaPelnaStronicowanaDlaFiltrowXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises FakturyListaPelnaStronicowanaDlaFiltrowXMLCompleted. Its Results carry both the
        /// record count and the page XML, in that order.
        /// </summary>
        private void OnFakturyListaPelnaStronicowanaDlaFiltrowXMLOperationCompleted(object arg) {
            if ((this.FakturyListaPelnaStronicowanaDlaFiltrowXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FakturyListaPelnaStronicowanaDlaFiltrowXMLCompleted(this, new FakturyListaPelnaStronicowanaDlaFiltrowXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns one document's circulation history as a string in the wynik element. The
        /// parameter name id_dokumentu becomes the request element name, so renaming it changes the
        /// wire format.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dostawca.example/eDokumenty/eDokumentyWS/FakturaHistoriaeObieg", RequestNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("wynik")]
        public string FakturaHistoriaeObieg(string id_dokumentu) {
            // A single argument. Because of wrapped literal style, the element name comes from the
            // parameter name shown in the signature.
            object[] results = this.Invoke("FakturaHistoriaeObieg", new object[] {
                        id_dokumentu});
            // The history string is taken from results[0]; a null value passes through the cast.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the history request with a null userState.
        /// </summary>
        public void FakturaHistoriaeObiegAsync(string id_dokumentu) {
            this.FakturaHistoriaeObiegAsync(id_dokumentu, null);
        }
        
        /// <summary>
        /// Lazily creates the callback and requests the history in the background.
        /// </summary>
        public void FakturaHistoriaeObiegAsync(string id_dokumentu, object userState) {
            if ((this.FakturaHistoriaeObiegOperationCompleted == null)) {
                this.FakturaHistoriaeObiegOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturaHistoriaeObiegOperationCompleted);
            }
            this.InvokeAsync("FakturaHistoriaeObieg", new object[] {
                        id_dokumentu}, this.FakturaHistoriaeObiegOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises FakturaHistoriaeObiegCompleted with the history string or the error.
        /// </summary>
        private void OnFakturaHistoriaeObiegOperationCompleted(object arg) {
            if ((this.FakturaHistoriaeObiegCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FakturaHistoriaeObiegCompleted(this, new FakturaHistoriaeObiegCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists one invoice's circulation stages as XML in the listaEtapowXML element, selected by
        /// idFaktury.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dostawca.example/eDokumenty/eDokumentyWS/FakturaEtapyObieguList" +
            "aXML", RequestNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaEtapowXML")]
        public string FakturaEtapyObieguListaXML(string idFaktury) {
            // The request carries only the invoice identifier. The stage XML returns at
            // results[0].
            object[] results = this.Invoke("FakturaEtapyObieguListaXML", new object[] {
                        idFaktury});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the stage list request with a null userState.
        /// </summary>
        public void FakturaEtapyObieguListaXMLAsync(string idFaktury) {
            this.FakturaEtapyObieguListaXMLAsync(idFaktury, null);
        }
        
        /// <summary>
        /// Lazily creates the callback and starts the stage list request.
        /// </summary>
        public void FakturaEtapyObieguListaXMLAsync(string idFaktury, object userState) {
            if ((this.FakturaEtapyObieguListaXMLOperationCompleted == null)) {
                this.FakturaEtapyObieguListaXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturaEtapyObieguListaXMLOperationCompleted);
            }
            this.InvokeAsync("FakturaEtapyObieguListaXML", new object[] {
                        idFaktury}, this.FakturaEtapyObieguListaXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises FakturaEtapyObieguListaXMLCompleted with the stage XML or the error.
        /// </summary>
        private void OnFakturaEtapyObieguListaXMLOperationCompleted(object arg) {
            if ((this.FakturaEtapyObieguListaXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FakturaEtapyObieguListaXMLCompleted(this, new FakturaEtapyObieguListaXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Records a download against a check and a document, with free-text remarks. It is one-way
        /// in effect: there is no return value, and success is shown only by the absence of an
        /// exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dostawca.example/eDokumenty/eDokumentyWS/PobranieDodaj", RequestNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PobranieDodaj(string idKontroli, string idDokumentu, string uwagi) {
            // The array returned by Invoke is discarded, because the operation returns nothing. A
            // service fault still throws here.
            this.Invoke("PobranieDodaj", new object[] {
                        idKontroli,
                        idDokumentu,
                        uwagi});
        }
        
        /// <summary>
        /// Starts the download record with a null userState, passing idKontroli, idDokumentu and
        /// uwagi in signature order.
        /// </summary>
        public void PobranieDodajAsync(string idKontroli, string idDokumentu, string uwagi) {
            this.PobranieDodajAsync(idKontroli, idDokumentu, uwagi, null);
        }
        
        /// <summary>
        /// Background form of PobranieDodaj. Completion reports only error, cancellation and
        /// userState.
        /// </summary>
        public void PobranieDodajAsync(string idKontroli, string idDokumentu, string uwagi, object userState) {
            if ((this.PobranieDodajOperationCompleted == null)) {
                this.PobranieDodajOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPobranieDodajOperationCompleted);
            }
            // The three-element argument array keeps the same positional order as the blocking
            // call.
            this.InvokeAsync("PobranieDodaj", new object[] {
                        idKontroli,
                        idDokumentu,
                        uwagi}, this.PobranieDodajOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no result to carry, the plain AsyncCompletedEventArgs is raised instead of a typed
        /// subclass, so Results is not forwarded.
        /// </summary>
        private void OnPobranieDodajOperationCompleted(object arg) {
            if ((this.PobranieDodajCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PobranieDodajCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ping has no SoapHeaderAttribute, so it is the only operation here sent without the
        /// ParametryLogowaniaValue header. It can reach the service even when no login values are
        /// set.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dostawca.example/eDokumenty/eDokumentyWS/Ping", RequestNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Ping() {
            // Sends an empty parameter list and returns whatever string the service puts in the
            // response.
            object[] results = this.Invoke("Ping", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the ping with a null userState.
        /// </summary>
        public void PingAsync() {
            this.PingAsync(null);
        }
        
        /// <summary>
        /// Lazily creates the callback and starts the header-less ping in the background.
        /// </summary>
        public void PingAsync(object userState) {
            if ((this.PingOperationCompleted == null)) {
                this.PingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPingOperationCompleted);
            }
            this.InvokeAsync("Ping", new object[0], this.PingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PingCompleted with the service's reply string or the error.
        /// </summary>
        private void OnPingOperationCompleted(object arg) {
            if ((this.PingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PingCompleted(this, new PingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document list by changes of a number, read from the licznikWyj return and the
        /// listaDokumentowXML out parameter. Its parameter and result shape matches
        /// FakturyWgStatusuZgodnosciListaIdXML, but the operation name differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dostawca.example/eDokumenty/eDokumentyWS/DokumentyWgZmianNumeruS" +
            "egregatoraListaXML", RequestNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("licznikWyj")]
        public int DokumentyWgZmianNumeruSegregatoraListaXML(string idStatusuZgodnosci, int licznikWej, out string listaDokumentowXML) {
            // The argument order idStatusuZgodnosci, licznikWej mirrors the signature and is
            // mapped positionally.
            object[] results = this.Invoke("DokumentyWgZmianNumeruSegregatoraListaXML", new object[] {
                        idStatusuZgodnosci,
                        licznikWej});
            // As with the other out-parameter calls, the XML sits at results[1], after the return
            // value.
            listaDokumentowXML = ((string)(results[1]));
            // Unboxes licznikWyj from results[0] and returns it alongside the XML list.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the document list request with a null userState.
        /// </summary>
        public void DokumentyWgZmianNumeruSegregatoraListaXMLAsync(string idStatusuZgodnosci, int licznikWej) {
            this.DokumentyWgZmianNumeruSegregatoraListaXMLAsync(idStatusuZgodnosci, licznikWej, null);
        }
        
        /// <summary>
        /// Lazily creates the callback and starts the request. Both values arrive together in the
        /// typed Completed event args.
        /// </summary>
        public void DokumentyWgZmianNumeruSegregatoraListaXMLAsync(string idStatusuZgodnosci, int licznikWej, object userState) {
            if ((this.DokumentyWgZmianNumeruSegregatoraListaXMLOperationCompleted == null)) {
                this.DokumentyWgZmianNumeruSegregatoraListaXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentyWgZmianNumeruSegregatoraListaXMLOperationCompleted);
            }
            this.InvokeAsync("DokumentyWgZmianNumeruSegregatoraListaXML", new object[] {
                        idStatusuZgodnosci,
                        licznikWej}, this.DokumentyWgZmianNumeruSegregatoraListaXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DokumentyWgZmianNumeruSegregatoraListaXMLCompleted with both returned values or
        /// the error.
        /// </summary>
        private void OnDokumentyWgZmianNumeruSegregatoraListaXMLOperationCompleted(object arg) {
            if ((this.DokumentyWgZmianNumeruSegregatoraListaXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DokumentyWgZmianNumeruSegregatoraListaXMLCompleted(this, new DokumentyWgZmianNumeruSegregatoraListaXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Invoice list for a recipient's NIP and a circulation status, returned as XML in
        /// listaPelnaFakturXML.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dostawca.example/eDokumenty/eDokumentyWS/FakturyListaPelnaDlaNip" +
            "OdbiorcyXML", RequestNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaPelnaFakturXML")]
        public string FakturyListaPelnaDlaNipOdbiorcyXML(string nipOdbiorcy, string statusObiegu) {
            // Two positional arguments. Unlike the paged query, the whole list comes back in one
            // string with no count.
            object[] results = this.Invoke("FakturyListaPelnaDlaNipOdbiorcyXML", new object[] {
                        nipOdbiorcy,
                        statusObiegu});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the NIP-based invoice list request with a null userState.
        /// </summary>
        public void FakturyListaPelnaDlaNipOdbiorcyXMLAsync(string nipOdbiorcy, string statusObiegu) {
            this.FakturyListaPelnaDlaNipOdbiorcyXMLAsync(nipOdbiorcy, statusObiegu, null);
        }
        
        /// <summary>
        /// Lazily creates the callback and starts the NIP-based invoice list request.
        /// </summary>
        public void FakturyListaPelnaDlaNipOdbiorcyXMLAsync(string nipOdbiorcy, string statusObiegu, object userState) {
            if ((this.FakturyListaPelnaDlaNipOdbiorcyXMLOperationCompleted == null)) {
                this.FakturyListaPelnaDlaNipOdbiorcyXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturyListaPelnaDlaNipOdbiorcyXMLOperationCompleted);
            }
            this.InvokeAsync("FakturyListaPelnaDlaNipOdbiorcyXML", new object[] {
                        nipOdbiorcy,
                        statusObiegu}, this.FakturyListaPelnaDlaNipOdbiorcyXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises FakturyListaPelnaDlaNipOdbiorcyXMLCompleted with the invoice XML or the error.
        /// </summary>
        private void OnFakturyListaPelnaDlaNipOdbiorcyXMLOperationCompleted(object arg) {
            if ((this.FakturyListaPelnaDlaNipOdbiorcyXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FakturyListaPelnaDlaNipOdbiorcyXMLCompleted(this, new FakturyListaPelnaDlaNipOdbiorcyXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Variant of FakturyListaPelnaDlaNipOdbiorcyXML with an optional entry-date range.
        /// IsNullable=true on each nullable date makes a null value serialize as an element marked
        /// xsi:nil rather than being left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dostawca.example/eDokumenty/eDokumentyWS/FakturyListaPelnaDlaNip" +
            "OdbiorcyXML_v2", RequestNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dostawca.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaPelnaFakturXML")]
        public string FakturyListaPelnaDlaNipOdbiorcyXML_v2(string nipOdbiorcy, string statusObiegu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWpisuOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWpisuDo) {
            // All four values are passed positionally, including null dates. A call with
            // nipOdbiorcy and statusObiegu but both dates null still sends four elements.
            object[] results = this.Invoke("FakturyListaPelnaDlaNipOdbiorcyXML_v2", new object[] {
                        nipOdbiorcy,
                        statusObiegu,
                        dataWpisuOd,
                        dataWpisuDo});
            // The XML list is read from results[0], as in the first version.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the _v2 query with a null userState; null dates are forwarded as they are.
        /// </summary>
        public void FakturyListaPelnaDlaNipOdbiorcyXML_v2Async(string nipOdbiorcy, string statusObiegu, System.Nullable<System.DateTime> dataWpisuOd, System.Nullable<System.DateTime> dataWpisuDo) {
            this.FakturyListaPelnaDlaNipOdbiorcyXML_v2Async(nipOdbiorcy, statusObiegu, dataWpisuOd, dataWpisuDo, null);
        }
        
        /// <summary>
        /// Background form of the _v2 query. It uses its own callback field, separate from the one
        /// for the first version.
        /// </summary>
        public void FakturyListaPelnaDlaNipOdbiorcyXML_v2Async(string nipOdbiorcy, string statusObiegu, System.Nullable<System.DateTime> dataWpisuOd, System.Nullable<System.DateTime> dataWpisuDo, object userState) {
            if ((this.FakturyListaPelnaDlaNipOdbiorcyXML_v2OperationCompleted == null)) {
                this.FakturyListaPelnaDlaNipOdbiorcyXML_v2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturyListaPelnaDlaNipOdbiorcyXML_v2OperationCompleted);
            }
            // The four-element argument array matches the blocking _v2 call, so nullable dates are
            // serialized the same way.
            this.InvokeAsync("FakturyListaPelnaDlaNipOdbiorcyXML_v2", new object[] {
                        nipOdbiorcy,
                        statusObiegu,
                        dataWpisuOd,
                        dataWpisuDo}, this.FakturyListaPelnaDlaNipOdbiorcyXML_v2OperationCompleted, userState);
        }
    }
}
