/*
 * Exposes operations of the remote eDokumentyWS SOAP service as methods of a
 * SoapHttpClientProtocol proxy: a permission lookup, listing, adding, changing and removing
 * inspections (Kontrola) and inspectors (Kontroler), linking inspectors to inspections, and a
 * paged invoice list. Each operation has a blocking method that calls Invoke and casts entries of
 * the returned object array. Each also has two Async overloads that call InvokeAsync with a lazily
 * cached SendOrPostCallback. When the call finishes, the matching private On...OperationCompleted
 * handler unpacks InvokeCompletedEventArgs and raises the public ...Completed event, if it has
 * subscribers. Every operation sends the ParametryLogowaniaValue member as a SOAP header, read at
 * call time.
 */
namespace Dravodor.eDokumenty.ObslugaEDokumenty.eDokumentyWS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class eDokumentyWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for the FakturyListaPelnaDlaNipOdbiorcyXML_v2 operation. InvokeAsync
        /// runs it through the SendOrPostCallback once the response or an error arrives, on the
        /// synchronization context captured when the call started. It follows the same
        /// unpack-and-raise shape as every other On...OperationCompleted method here.
        /// </summary>
        private void OnFakturyListaPelnaDlaNipOdbiorcyXML_v2OperationCompleted(object arg) {
            // With no subscriber the outcome, including any Error, is silently dropped. Nothing is
            // thrown, so a caller that forgets to subscribe before starting the async call never
            // learns the result.
            if ((this.FakturyListaPelnaDlaNipOdbiorcyXML_v2Completed != null)) {
                // The cast cannot be skipped: SendOrPostCallback only passes object. InvokeAsync
                // always hands InvokeCompletedEventArgs to its callback, and that type carries
                // Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // event args unchanged. If Error is set, Results should not be trusted. UserState
                // is the object the caller passed to the Async overload, so it can pair this
                // result with its request.
                this.FakturyListaPelnaDlaNipOdbiorcyXML_v2Completed(this, new FakturyListaPelnaDlaNipOdbiorcyXML_v2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SoapHeader attribute makes the proxy serialize the ParametryLogowaniaValue member
        /// into the request header. Whatever that member holds when the call starts is what the
        /// service receives. The SoapDocumentMethod settings (literal use, wrapped style) put the
        /// arguments inside one element named after the operation, within the stated request and
        /// response namespaces.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/eDokumenty/eDokumentyWS/UzytkownikZalogowanyZwrocUprawnieniaXML", RequestNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("uprawnieniaUzytkownikaXML")]
        public string UzytkownikZalogowanyZwrocUprawnieniaXML(string idFirmy) {
            // Invoke finds this method by the name string, serializes the array positionally
            // against its parameters and blocks until the response arrives. The string must match
            // the method name, and the array order must match the parameter order. A SOAP fault or
            // transport failure surfaces as an exception thrown here.
            object[] results = this.Invoke("UzytkownikZalogowanyZwrocUprawnieniaXML", new object[] {
                        idFirmy});
            // Element 0 of the results array holds the value of the response element named
            // uprawnieniaUzytkownikaXML, as the return attribute states. The service returns it as
            // an XML string, and the proxy does not parse it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. The completion event will then carry
        /// null in UserState, so overlapping calls of this kind cannot be told apart by state.
        /// </summary>
        public void UzytkownikZalogowanyZwrocUprawnieniaXMLAsync(string idFirmy) {
            this.UzytkownikZalogowanyZwrocUprawnieniaXMLAsync(idFirmy, null);
        }
        
        /// <summary>
        /// The delegate is created only on first use and cached in a field, so repeated async calls
        /// reuse one SendOrPostCallback instead of allocating a new one each time.
        /// </summary>
        public void UzytkownikZalogowanyZwrocUprawnieniaXMLAsync(string idFirmy, object userState) {
            if ((this.UzytkownikZalogowanyZwrocUprawnieniaXMLOperationCompleted == null)) {
                this.UzytkownikZalogowanyZwrocUprawnieniaXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUzytkownikZalogowanyZwrocUprawnieniaXMLOperationCompleted);
            }
            // InvokeAsync returns at once. The request runs in the background, and the cached
            // callback later receives the outcome together with the given userState.
            this.InvokeAsync("UzytkownikZalogowanyZwrocUprawnieniaXML", new object[] {
                        idFirmy}, this.UzytkownikZalogowanyZwrocUprawnieniaXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UzytkownikZalogowanyZwrocUprawnieniaXMLCompleted with the raw Results array, the
        /// error and the cancellation flag. It runs only if a handler is attached.
        /// </summary>
        private void OnUzytkownikZalogowanyZwrocUprawnieniaXMLOperationCompleted(object arg) {
            if ((this.UzytkownikZalogowanyZwrocUprawnieniaXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UzytkownikZalogowanyZwrocUprawnieniaXMLCompleted(this, new UzytkownikZalogowanyZwrocUprawnieniaXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both date bounds are nullable. The XmlElement attribute with IsNullable=true makes
        /// XmlSerializer send a null bound as an element marked xsi:nil rather than omitting it.
        /// For example, dataOd = null and dataDo set produces a nil dataOd element next to a filled
        /// dataDo element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/eDokumenty/eDokumentyWS/KontroleListaXML", RequestNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaKontroliXML")]
        public string KontroleListaXML(string idFirmy, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataDo) {
            // The three arguments must stay in declared order (idFirmy, dataOd, dataDo). Invoke
            // binds them by position to this method's parameters, so swapping the two dates in the
            // array would silently swap the bounds sent.
            object[] results = this.Invoke("KontroleListaXML", new object[] {
                        idFirmy,
                        dataOd,
                        dataDo});
            // Returns the listaKontroliXML response element as a raw string. Any structure inside
            // it is left to the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState and delegates to the full overload.
        /// </summary>
        public void KontroleListaXMLAsync(string idFirmy, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo) {
            this.KontroleListaXMLAsync(idFirmy, dataOd, dataDo, null);
        }
        
        /// <summary>
        /// Same lazy-delegate pattern as the other Async methods. The nullable dates go into the
        /// array as they are, so null bounds reach the wire as nil elements, exactly as in the
        /// blocking call.
        /// </summary>
        public void KontroleListaXMLAsync(string idFirmy, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, object userState) {
            if ((this.KontroleListaXMLOperationCompleted == null)) {
                this.KontroleListaXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKontroleListaXMLOperationCompleted);
            }
            this.InvokeAsync("KontroleListaXML", new object[] {
                        idFirmy,
                        dataOd,
                        dataDo}, this.KontroleListaXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome of KontroleListaXML to KontroleListaXMLCompleted subscribers,
        /// keeping the results array so the typed event args can expose the returned XML.
        /// </summary>
        private void OnKontroleListaXMLOperationCompleted(object arg) {
            if ((this.KontroleListaXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KontroleListaXMLCompleted(this, new KontroleListaXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the list call, dataOd and dataDo here are plain DateTime, so they are always
        /// serialized with a value. An unset DateTime goes out as DateTime.MinValue rather than
        /// being left empty. The response element idKontroli is mapped to the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/eDokumenty/eDokumentyWS/KontrolaDodaj", RequestNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("idKontroli")]
        public string KontrolaDodaj(string idFirmy, string organKontroli, string uwagi, System.DateTime dataOd, System.DateTime dataDo) {
            // Argument order is idFirmy, organKontroli, uwagi, dataOd, dataDo, and it must match
            // the parameter list for Invoke's positional binding.
            object[] results = this.Invoke("KontrolaDodaj", new object[] {
                        idFirmy,
                        organKontroli,
                        uwagi,
                        dataOd,
                        dataDo});
            // The identifier of the newly created inspection arrives as a string in element 0.
            // Callers pass it on as idKontroli to KontrolaZmien, KontrolaUsun, KontrolerzyListaXML
            // and the link and unlink calls.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with no state object; the result event will report a null UserState.
        /// </summary>
        public void KontrolaDodajAsync(string idFirmy, string organKontroli, string uwagi, System.DateTime dataOd, System.DateTime dataDo) {
            this.KontrolaDodajAsync(idFirmy, organKontroli, uwagi, dataOd, dataDo, null);
        }
        
        /// <summary>
        /// Starts KontrolaDodaj in the background. The new identifier is delivered only through
        /// KontrolaDodajCompleted, so a handler must be attached before or right after this call.
        /// </summary>
        public void KontrolaDodajAsync(string idFirmy, string organKontroli, string uwagi, System.DateTime dataOd, System.DateTime dataDo, object userState) {
            if ((this.KontrolaDodajOperationCompleted == null)) {
                this.KontrolaDodajOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKontrolaDodajOperationCompleted);
            }
            this.InvokeAsync("KontrolaDodaj", new object[] {
                        idFirmy,
                        organKontroli,
                        uwagi,
                        dataOd,
                        dataDo}, this.KontrolaDodajOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds KontrolaDodajCompletedEventArgs from the raw Results array, where element 0 holds
        /// the idKontroli string.
        /// </summary>
        private void OnKontrolaDodajOperationCompleted(object arg) {
            if ((this.KontrolaDodajCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KontrolaDodajCompleted(this, new KontrolaDodajCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return attribute and a void signature: the response carries no value. Success is
        /// shown only by Invoke returning without an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/eDokumenty/eDokumentyWS/KontrolaZmien", RequestNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KontrolaZmien(string idKontroli, string organKontroli, string uwagi, System.DateTime dataOd, System.DateTime dataDo) {
            // The result array from Invoke is discarded, because this operation returns nothing.
            // The inspection is addressed by idKontroli alone, with no company identifier, unlike
            // KontrolaDodaj.
            this.Invoke("KontrolaZmien", new object[] {
                        idKontroli,
                        organKontroli,
                        uwagi,
                        dataOd,
                        dataDo});
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void KontrolaZmienAsync(string idKontroli, string organKontroli, string uwagi, System.DateTime dataOd, System.DateTime dataDo) {
            this.KontrolaZmienAsync(idKontroli, organKontroli, uwagi, dataOd, dataDo, null);
        }
        
        /// <summary>
        /// Starts the update asynchronously. Completion, including any fault, is reported only
        /// through KontrolaZmienCompleted.
        /// </summary>
        public void KontrolaZmienAsync(string idKontroli, string organKontroli, string uwagi, System.DateTime dataOd, System.DateTime dataDo, object userState) {
            if ((this.KontrolaZmienOperationCompleted == null)) {
                this.KontrolaZmienOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKontrolaZmienOperationCompleted);
            }
            this.InvokeAsync("KontrolaZmien", new object[] {
                        idKontroli,
                        organKontroli,
                        uwagi,
                        dataOd,
                        dataDo}, this.KontrolaZmienOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operations have no results to pass on, so the plain AsyncCompletedEventArgs is used
        /// instead of a typed subclass.
        /// </summary>
        private void OnKontrolaZmienOperationCompleted(object arg) {
            if ((this.KontrolaZmienCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded. Handlers must check Error
                // themselves, because a failed update raises this event the same way a successful
                // one does.
                this.KontrolaZmienCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removes an inspection by its identifier. The response has no return element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/eDokumenty/eDokumentyWS/KontrolaUsun", RequestNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KontrolaUsun(string idKontroli) {
            // A fault from the service, such as an unknown identifier, surfaces here as an
            // exception. Otherwise the call simply returns.
            this.Invoke("KontrolaUsun", new object[] {
                        idKontroli});
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void KontrolaUsunAsync(string idKontroli) {
            this.KontrolaUsunAsync(idKontroli, null);
        }
        
        /// <summary>
        /// Background variant of KontrolaUsun, reported through KontrolaUsunCompleted.
        /// </summary>
        public void KontrolaUsunAsync(string idKontroli, object userState) {
            if ((this.KontrolaUsunOperationCompleted == null)) {
                this.KontrolaUsunOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKontrolaUsunOperationCompleted);
            }
            this.InvokeAsync("KontrolaUsun", new object[] {
                        idKontroli}, this.KontrolaUsunOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises KontrolaUsunCompleted with an AsyncCompletedEventArgs that has no result payload.
        /// </summary>
        private void OnKontrolaUsunOperationCompleted(object arg) {
            if ((this.KontrolaUsunCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KontrolaUsunCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the one operation here with two outputs. The return element
        /// liczbaWszystkichRekordow becomes the int return value, and the listaPelnaFakturXML out
        /// parameter receives the page of data. The six date bounds are nullable and are sent as
        /// nil when null, so any subset of ranges can be left open.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/eDokumenty/eDokumentyWS/FakturyListaPelnaStronicowanaDlaFiltrow2XML", RequestNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("liczbaWszystkichRekordow")]
        public int FakturyListaPelnaStronicowanaDlaFiltrow2XML(string idFirmyOdbiorcy, string idFirmyNadawcy, string statusyObiegu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWystawieniaOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWystawieniaDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataSprzedazyOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataSprzedazyDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, string nrDok, string typDokumentu, int numerStrony, int liczbaWierszy, out string listaPelnaFakturXML) {
            // Thirteen arguments are bound by position, and the order must match the signature
            // exactly. For instance, moving numerStrony after liczbaWierszy in the array would
            // send the two paging values swapped without any error.
            object[] results = this.Invoke("FakturyListaPelnaStronicowanaDlaFiltrow2XML", new object[] {
                        idFirmyOdbiorcy,
                        idFirmyNadawcy,
                        statusyObiegu,
                        dataWystawieniaOd,
                        dataWystawieniaDo,
                        dataSprzedazyOd,
                        dataSprzedazyDo,
                        dataPierwszegoPobraniaOd,
                        dataPierwszegoPobraniaDo,
                        nrDok,
                        typDokumentu,
                        numerStrony,
                        liczbaWierszy});
            // Out parameters follow the return value in the results array. Element 0 is the return
            // value, and element 1 is the first (and only) out parameter.
            listaPelnaFakturXML = ((string)(results[1]));
            // The count is unboxed from element 0. It is the total the service reports for the
            // filters, which the caller can use with liczbaWierszy to work out how many pages
            // exist.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes all filters plus a null userState to the full overload.
        /// </summary>
        public void FakturyListaPelnaStronicowanaDlaFiltrow2XMLAsync(string idFirmyOdbiorcy, string idFirmyNadawcy, string statusyObiegu, System.Nullable<System.DateTime> dataWystawieniaOd, System.Nullable<System.DateTime> dataWystawieniaDo, System.Nullable<System.DateTime> dataSprzedazyOd, System.Nullable<System.DateTime> dataSprzedazyDo, System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, string nrDok, string typDokumentu, int numerStrony, int liczbaWierszy) {
            this.FakturyListaPelnaStronicowanaDlaFiltrow2XMLAsync(idFirmyOdbiorcy, idFirmyNadawcy, statusyObiegu, dataWystawieniaOd, dataWystawieniaDo, dataSprzedazyOd, dataSprzedazyDo, dataPierwszegoPobraniaOd, dataPierwszegoPobraniaDo, nrDok, typDokumentu, numerStrony, liczbaWierszy, null);
        }
        
        /// <summary>
        /// The async form has no out parameter. Both the count and the XML reach the caller only
        /// through the Results array inside FakturyListaPelnaStronicowanaDlaFiltrow2XMLCompleted.
        /// </summary>
        public void FakturyListaPelnaStronicowanaDlaFiltrow2XMLAsync(string idFirmyOdbiorcy, string idFirmyNadawcy, string statusyObiegu, System.Nullable<System.DateTime> dataWystawieniaOd, System.Nullable<System.DateTime> dataWystawieniaDo, System.Nullable<System.DateTime> dataSprzedazyOd, System.Nullable<System.DateTime> dataSprzedazyDo, System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, string nrDok, string typDokumentu, int numerStrony, int liczbaWierszy, object userState) {
            if ((this.FakturyListaPelnaStronicowanaDlaFiltrow2XMLOperationCompleted == null)) {
                this.FakturyListaPelnaStronicowanaDlaFiltrow2XMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturyListaPelnaStronicowanaDlaFiltrow2XMLOperationCompleted);
            }
            // The array must match the blocking call's order argument for argument, since both use
            // the same operation name and parameter binding.
            this.InvokeAsync("FakturyListaPelnaStronicowanaDlaFiltrow2XML", new object[] {
                        idFirmyOdbiorcy,
                        idFirmyNadawcy,
                        statusyObiegu,
                        dataWystawieniaOd,
                        dataWystawieniaDo,
                        dataSprzedazyOd,
                        dataSprzedazyDo,
                        dataPierwszegoPobraniaOd,
                        dataPierwszegoPobraniaDo,
                        nrDok,
                        typDokumentu,
                        numerStrony,
                        liczbaWierszy}, this.FakturyListaPelnaStronicowanaDlaFiltrow2XMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the whole Results array on. Here element 0 is the total record count and element
        /// 1 the XML page, mirroring how the blocking method reads them.
        /// </summary>
        private void OnFakturyListaPelnaStronicowanaDlaFiltrow2XMLOperationCompleted(object arg) {
            if ((this.FakturyListaPelnaStronicowanaDlaFiltrow2XMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FakturyListaPelnaStronicowanaDlaFiltrow2XMLCompleted(this, new FakturyListaPelnaStronicowanaDlaFiltrow2XMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists inspectors. It takes both a company identifier and an inspection identifier, and
        /// returns the listaKontrolerowXML element as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/eDokumenty/eDokumentyWS/KontrolerzyListaXML", RequestNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaKontrolerowXML")]
        public string KontrolerzyListaXML(string idFirmy, string idKontroli) {
            // Arguments are sent as idFirmy then idKontroli, bound positionally.
            object[] results = this.Invoke("KontrolerzyListaXML", new object[] {
                        idFirmy,
                        idKontroli});
            // Raw XML string from element 0, left unparsed.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void KontrolerzyListaXMLAsync(string idFirmy, string idKontroli) {
            this.KontrolerzyListaXMLAsync(idFirmy, idKontroli, null);
        }
        
        /// <summary>
        /// Background variant, delivering the list through KontrolerzyListaXMLCompleted.
        /// </summary>
        public void KontrolerzyListaXMLAsync(string idFirmy, string idKontroli, object userState) {
            if ((this.KontrolerzyListaXMLOperationCompleted == null)) {
                this.KontrolerzyListaXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKontrolerzyListaXMLOperationCompleted);
            }
            this.InvokeAsync("KontrolerzyListaXML", new object[] {
                        idFirmy,
                        idKontroli}, this.KontrolerzyListaXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the Results array in KontrolerzyListaXMLCompletedEventArgs, with element 0 holding
        /// the list XML.
        /// </summary>
        private void OnKontrolerzyListaXMLOperationCompleted(object arg) {
            if ((this.KontrolerzyListaXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KontrolerzyListaXMLCompleted(this, new KontrolerzyListaXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates an inspector and returns the new identifier from the idKontrolera element.
        /// czyAktywny is a non-nullable bool, so it is always sent as true or false.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/eDokumenty/eDokumentyWS/KontrolerDodaj", RequestNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("idKontrolera")]
        public string KontrolerDodaj(string idFirmy, string login, string nazwisko, string imie, string nrKontrolera, string uwagi, bool czyAktywny) {
            // Seven arguments in declared order. Several are adjacent strings (login, nazwisko,
            // imie, nrKontrolera, uwagi), so a reordering mistake would not be caught by the
            // compiler and would store values in the wrong fields.
            object[] results = this.Invoke("KontrolerDodaj", new object[] {
                        idFirmy,
                        login,
                        nazwisko,
                        imie,
                        nrKontrolera,
                        uwagi,
                        czyAktywny});
            // The returned identifier is what KontrolerZmien, KontrolerUsun, KontrolerZwrocDaneXML
            // and the link calls take as idKontrolera.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void KontrolerDodajAsync(string idFirmy, string login, string nazwisko, string imie, string nrKontrolera, string uwagi, bool czyAktywny) {
            this.KontrolerDodajAsync(idFirmy, login, nazwisko, imie, nrKontrolera, uwagi, czyAktywny, null);
        }
        
        /// <summary>
        /// Starts KontrolerDodaj in the background. The new identifier is available only from
        /// KontrolerDodajCompleted.
        /// </summary>
        public void KontrolerDodajAsync(string idFirmy, string login, string nazwisko, string imie, string nrKontrolera, string uwagi, bool czyAktywny, object userState) {
            if ((this.KontrolerDodajOperationCompleted == null)) {
                this.KontrolerDodajOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKontrolerDodajOperationCompleted);
            }
            this.InvokeAsync("KontrolerDodaj", new object[] {
                        idFirmy,
                        login,
                        nazwisko,
                        imie,
                        nrKontrolera,
                        uwagi,
                        czyAktywny}, this.KontrolerDodajOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises KontrolerDodajCompleted with the raw results, whose element 0 is the idKontrolera
        /// string.
        /// </summary>
        private void OnKontrolerDodajOperationCompleted(object arg) {
            if ((this.KontrolerDodajCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KontrolerDodajCompleted(this, new KontrolerDodajCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Replaces an inspector's data. Unlike KontrolaZmien, it needs both idFirmy and
        /// idKontrolera, and every field is sent, so the caller must supply current values for the
        /// fields it does not mean to change.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/eDokumenty/eDokumentyWS/KontrolerZmien", RequestNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KontrolerZmien(string idFirmy, string idKontrolera, string login, string nazwisko, string imie, string nrKontrolera, string uwagi, bool czyAktywny) {
            // Eight positional arguments. idFirmy comes before idKontrolera here, and the order
            // must match the signature for Invoke.
            this.Invoke("KontrolerZmien", new object[] {
                        idFirmy,
                        idKontrolera,
                        login,
                        nazwisko,
                        imie,
                        nrKontrolera,
                        uwagi,
                        czyAktywny});
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void KontrolerZmienAsync(string idFirmy, string idKontrolera, string login, string nazwisko, string imie, string nrKontrolera, string uwagi, bool czyAktywny) {
            this.KontrolerZmienAsync(idFirmy, idKontrolera, login, nazwisko, imie, nrKontrolera, uwagi, czyAktywny, null);
        }
        
        /// <summary>
        /// Background update, reported only through KontrolerZmienCompleted, which carries no
        /// result beyond error and cancellation.
        /// </summary>
        public void KontrolerZmienAsync(string idFirmy, string idKontrolera, string login, string nazwisko, string imie, string nrKontrolera, string uwagi, bool czyAktywny, object userState) {
            if ((this.KontrolerZmienOperationCompleted == null)) {
                this.KontrolerZmienOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKontrolerZmienOperationCompleted);
            }
            this.InvokeAsync("KontrolerZmien", new object[] {
                        idFirmy,
                        idKontrolera,
                        login,
                        nazwisko,
                        imie,
                        nrKontrolera,
                        uwagi,
                        czyAktywny}, this.KontrolerZmienOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses AsyncCompletedEventArgs because the operation has no return value.
        /// </summary>
        private void OnKontrolerZmienOperationCompleted(object arg) {
            if ((this.KontrolerZmienCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KontrolerZmienCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes an inspector identified by the pair idFirmy and idKontrolera. No response value
        /// is defined.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/eDokumenty/eDokumentyWS/KontrolerUsun", RequestNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KontrolerUsun(string idFirmy, string idKontrolera) {
            // Success means Invoke returned; a service fault is thrown as an exception.
            this.Invoke("KontrolerUsun", new object[] {
                        idFirmy,
                        idKontrolera});
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void KontrolerUsunAsync(string idFirmy, string idKontrolera) {
            this.KontrolerUsunAsync(idFirmy, idKontrolera, null);
        }
        
        /// <summary>
        /// Background delete, reported through KontrolerUsunCompleted.
        /// </summary>
        public void KontrolerUsunAsync(string idFirmy, string idKontrolera, object userState) {
            if ((this.KontrolerUsunOperationCompleted == null)) {
                this.KontrolerUsunOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKontrolerUsunOperationCompleted);
            }
            this.InvokeAsync("KontrolerUsun", new object[] {
                        idFirmy,
                        idKontrolera}, this.KontrolerUsunOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards only error, cancellation and user state, since there is nothing else to report.
        /// </summary>
        private void OnKontrolerUsunOperationCompleted(object arg) {
            if ((this.KontrolerUsunCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KontrolerUsunCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Links an existing inspector to an existing inspection. Both identifiers come from
        /// earlier calls (KontrolaDodaj and KontrolerDodaj, or the list calls).
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/eDokumenty/eDokumentyWS/KontrolaDodajKontrolera", RequestNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KontrolaDodajKontrolera(string idKontroli, string idKontrolera) {
            // Argument order is idKontroli first, then idKontrolera. Both are strings, so swapping
            // them would compile and be sent unchanged.
            this.Invoke("KontrolaDodajKontrolera", new object[] {
                        idKontroli,
                        idKontrolera});
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void KontrolaDodajKontroleraAsync(string idKontroli, string idKontrolera) {
            this.KontrolaDodajKontroleraAsync(idKontroli, idKontrolera, null);
        }
        
        /// <summary>
        /// Background link, reported through KontrolaDodajKontroleraCompleted.
        /// </summary>
        public void KontrolaDodajKontroleraAsync(string idKontroli, string idKontrolera, object userState) {
            if ((this.KontrolaDodajKontroleraOperationCompleted == null)) {
                this.KontrolaDodajKontroleraOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKontrolaDodajKontroleraOperationCompleted);
            }
            this.InvokeAsync("KontrolaDodajKontrolera", new object[] {
                        idKontroli,
                        idKontrolera}, this.KontrolaDodajKontroleraOperationCompleted, userState);
        }
        
        /// <summary>
        /// Plain AsyncCompletedEventArgs, since the link operation returns nothing.
        /// </summary>
        private void OnKontrolaDodajKontroleraOperationCompleted(object arg) {
            if ((this.KontrolaDodajKontroleraCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KontrolaDodajKontroleraCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reverses KontrolaDodajKontrolera for the same pair of identifiers.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/eDokumenty/eDokumentyWS/KontrolaUsunKontrolera", RequestNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KontrolaUsunKontrolera(string idKontroli, string idKontrolera) {
            // The same positional order as the link call: idKontroli, then idKontrolera.
            this.Invoke("KontrolaUsunKontrolera", new object[] {
                        idKontroli,
                        idKontrolera});
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void KontrolaUsunKontroleraAsync(string idKontroli, string idKontrolera) {
            this.KontrolaUsunKontroleraAsync(idKontroli, idKontrolera, null);
        }
        
        /// <summary>
        /// Background unlink, reported through KontrolaUsunKontroleraCompleted.
        /// </summary>
        public void KontrolaUsunKontroleraAsync(string idKontroli, string idKontrolera, object userState) {
            if ((this.KontrolaUsunKontroleraOperationCompleted == null)) {
                this.KontrolaUsunKontroleraOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKontrolaUsunKontroleraOperationCompleted);
            }
            this.InvokeAsync("KontrolaUsunKontrolera", new object[] {
                        idKontroli,
                        idKontrolera}, this.KontrolaUsunKontroleraOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event with error and state only.
        /// </summary>
        private void OnKontrolaUsunKontroleraOperationCompleted(object arg) {
            if ((this.KontrolaUsunKontroleraCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KontrolaUsunKontroleraCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches one inspector's data as the daneKontroleraXML element. Like KontrolerUsun, it
        /// addresses the inspector by both idFirmy and idKontrolera.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/eDokumenty/eDokumentyWS/KontrolerZwrocDaneXML", RequestNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("daneKontroleraXML")]
        public string KontrolerZwrocDaneXML(string idFirmy, string idKontrolera) {
            // Positional arguments idFirmy then idKontrolera. The XML comes back in element 0.
            object[] results = this.Invoke("KontrolerZwrocDaneXML", new object[] {
                        idFirmy,
                        idKontrolera});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void KontrolerZwrocDaneXMLAsync(string idFirmy, string idKontrolera) {
            this.KontrolerZwrocDaneXMLAsync(idFirmy, idKontrolera, null);
        }
        
        /// <summary>
        /// Background fetch, delivering the XML through KontrolerZwrocDaneXMLCompleted.
        /// </summary>
        public void KontrolerZwrocDaneXMLAsync(string idFirmy, string idKontrolera, object userState) {
            if ((this.KontrolerZwrocDaneXMLOperationCompleted == null)) {
                this.KontrolerZwrocDaneXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKontrolerZwrocDaneXMLOperationCompleted);
            }
            this.InvokeAsync("KontrolerZwrocDaneXML", new object[] {
                        idFirmy,
                        idKontrolera}, this.KontrolerZwrocDaneXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the Results array in KontrolerZwrocDaneXMLCompletedEventArgs, with element 0
        /// holding the inspector data XML.
        /// </summary>
        private void OnKontrolerZwrocDaneXMLOperationCompleted(object arg) {
            if ((this.KontrolerZwrocDaneXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KontrolerZwrocDaneXMLCompleted(this, new KontrolerZwrocDaneXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
