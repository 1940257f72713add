/*
 * Calls a remote SOAP service over HTTP, with one block per operation: a blocking method, two
 * asynchronous overloads and a private completion handler. Each blocking method packs its
 * arguments into an object array in parameter order and sends it through the base class's Invoke.
 * It then casts the returned array back: index 0 holds the return value and later indexes hold the
 * out values. Each two-argument asynchronous overload builds its SendOrPostCallback on first use,
 * keeps it in a per-operation field and hands it to InvokeAsync; when the call ends, the handler
 * packs the results, error, cancel flag and user state into event arguments and raises the
 * matching Completed event. Every call carries the SOAP header read from the
 * ParametryLogowaniaValue member at the moment of the call.
 */
namespace Dravodor.eDokumenty.ObslugaEDokumenty.eDokumentyWS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class eDokumentyWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event UzytkownikWwwZmienCompletedEventHandler UzytkownikWwwZmienCompleted;
        
        /// <remarks/>
        public event UzytkownikWwwZwrocDaneXMLCompletedEventHandler UzytkownikWwwZwrocDaneXMLCompleted;
        
        /// <remarks/>
        public event FakturyListaPelnaDlaFiltrowWgNipXMLCompletedEventHandler FakturyListaPelnaDlaFiltrowWgNipXMLCompleted;
        
        /// <remarks/>
        public event DokPowiazaneListaPelnaPowiazanychWgNipXMLCompletedEventHandler DokPowiazaneListaPelnaPowiazanychWgNipXMLCompleted;
        
        /// <remarks/>
        public event ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXMLCompletedEventHandler ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXMLCompleted;
        
        /// <remarks/>
        public event ZalacznikDodajWgNipCompletedEventHandler ZalacznikDodajWgNipCompleted;
        
        /// <remarks/>
        public event ZalacznikDodajWgNip_v2CompletedEventHandler ZalacznikDodajWgNip_v2Completed;
        
        /// <remarks/>
        public event FakturaHistoriaStatusowObieguListaXMLCompletedEventHandler FakturaHistoriaStatusowObieguListaXMLCompleted;
        
        /// <remarks/>
        public event FirmaSprawdzCzyIstniejeCompletedEventHandler FirmaSprawdzCzyIstniejeCompleted;
        
        /// <remarks/>
        public event UzytkownikPSDodajCompletedEventHandler UzytkownikPSDodajCompleted;
        
        /// <remarks/>
        public event UzytkownikPSDodajFirmeCompletedEventHandler UzytkownikPSDodajFirmeCompleted;
        
        /// <remarks/>
        public event UzytkownikPSSprawdzFirmeCompletedEventHandler UzytkownikPSSprawdzFirmeCompleted;
        
        /// <remarks/>
        public event FirmaDodajCompletedEventHandler FirmaDodajCompleted;
        
        /// <remarks/>
        public event UzytkownikSprawdzCzyIstniejeCompletedEventHandler UzytkownikSprawdzCzyIstniejeCompleted;
        
        /// <remarks/>
        public event FirmyListaEmailXMLCompletedEventHandler FirmyListaEmailXMLCompleted;
        
        /// <remarks/>
        public event FakturaDodajZTranslacjaCompletedEventHandler FakturaDodajZTranslacjaCompleted;
        
        /// <remarks/>
        public event FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXMLCompletedEventHandler FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXMLCompleted;
        
        /// <remarks/>
        public event FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML_v2CompletedEventHandler FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML_v2Completed;
        
        /// <remarks/>
        public event DokumentZmienStatusGospMagCompletedEventHandler DokumentZmienStatusGospMagCompleted;
        
        /// <remarks/>
        public event UzytkownikPSDodajKluczPublicznyCompletedEventHandler UzytkownikPSDodajKluczPublicznyCompleted;
        
        /// <remarks/>
        public event PunktySprzedazyListaPelnaXMLCompletedEventHandler PunktySprzedazyListaPelnaXMLCompleted;
        
        /// <remarks/>
        public event UzytkownikPSDodajPunktSprzedazyCompletedEventHandler UzytkownikPSDodajPunktSprzedazyCompleted;
        
        /// <remarks/>
        public event UzytkownikPSZmienDatyPunktuSprzedazyCompletedEventHandler UzytkownikPSZmienDatyPunktuSprzedazyCompleted;
        
        /// <remarks/>
        public event DokumentSprawdzPlikCompletedEventHandler DokumentSprawdzPlikCompleted;
        
        /// <remarks/>
        public event DokumentyListaPelnaStronicowanaDlaFiltrowXMLCompletedEventHandler DokumentyListaPelnaStronicowanaDlaFiltrowXMLCompleted;
        
        /// <remarks/>
        public event UzytkownikPSZablokujKluczCompletedEventHandler UzytkownikPSZablokujKluczCompleted;
        
        /// <remarks/>
        public event UzytkownikPSZwrocDaneKluczaXmlCompletedEventHandler UzytkownikPSZwrocDaneKluczaXmlCompleted;
        
        /// <remarks/>
        public event NadawcyListaPelnaXMLCompletedEventHandler NadawcyListaPelnaXMLCompleted;
        
        /// <remarks/>
        public event DokumentSprawdzPodpisCompletedEventHandler DokumentSprawdzPodpisCompleted;
        
        /// <remarks/>
        public event FirmaDodajAkceptacjeCompletedEventHandler FirmaDodajAkceptacjeCompleted;
        
        /// <remarks/>
        public event FirmaZmienAkceptacjeCompletedEventHandler FirmaZmienAkceptacjeCompleted;
        
        /// <remarks/>
        public event DokumentDodajIgnorujacBladWeryfikacjiPodpisuCompletedEventHandler DokumentDodajIgnorujacBladWeryfikacjiPodpisuCompleted;
        
        /// <remarks/>
        public event DokumentyListaPelnaDlaFiltrowXMLCompletedEventHandler DokumentyListaPelnaDlaFiltrowXMLCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/DokumentHistoriaStatu" +
            "sowObieguListaXML", RequestNamespace="http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("historiaStatusowObieguListaXML")]
        public string DokumentHistoriaStatusowObieguListaXML(string idDokumentu) {
            // Invoke finds the client method by the name in this string, so the string must match
            // this method's name exactly; the SOAP action, namespaces and header all come from
            // that method's attributes. A SOAP fault from the server surfaces here as a
            // SoapException and a transport failure as a WebException, so the return line is never
            // reached.
            object[] results = this.Invoke("DokumentHistoriaStatusowObieguListaXML", new object[] {
                        idDokumentu});
            // With no out parameters the response array has one entry, the
            // historiaStatusowObieguListaXML element, returned as raw text without parsing.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void DokumentHistoriaStatusowObieguListaXMLAsync(string idDokumentu) {
            // Forwards with a null user state, so the Completed event arguments will carry a null
            // UserState.
            this.DokumentHistoriaStatusowObieguListaXMLAsync(idDokumentu, null);
        }
        
        /// <remarks/>
        public void DokumentHistoriaStatusowObieguListaXMLAsync(string idDokumentu, object userState) {
            // The delegate is created only on the first asynchronous call and stored in the field,
            // so later calls reuse the same instance.
            if ((this.DokumentHistoriaStatusowObieguListaXMLOperationCompleted == null)) {
                // The callback targets this instance's handler, so completions come back to the
                // proxy that started them.
                this.DokumentHistoriaStatusowObieguListaXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentHistoriaStatusowObieguListaXMLOperationCompleted);
            }
            // InvokeAsync returns at once. When the request finishes, the callback is posted to
            // the synchronization context that was current when this line ran, so in a UI
            // application the handler runs on the UI thread. Failures are not thrown here; they
            // arrive in the Error property of the event arguments.
            this.InvokeAsync("DokumentHistoriaStatusowObieguListaXML", new object[] {
                        idDokumentu}, this.DokumentHistoriaStatusowObieguListaXMLOperationCompleted, userState);
        }

        /// <summary>
        /// Turns the base class's generic completion object into the typed event for this
        /// operation.
        /// </summary>
        private void OnDokumentHistoriaStatusowObieguListaXMLOperationCompleted(object arg) {
            // With no subscriber the completion is dropped, including any error or cancellation,
            // so a caller using the Async overloads needs a handler attached before the call
            // finishes.
            if ((this.DokumentHistoriaStatusowObieguListaXMLCompleted != null)) {
                // InvokeAsync hands its InvokeCompletedEventArgs to the callback as a plain
                // object, which is why the cast is needed.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on with Error, Cancelled and UserState; a
                // handler should check Error and Cancelled before relying on any result.
                this.DokumentHistoriaStatusowObieguListaXMLCompleted(this, new DokumentHistoriaStatusowObieguListaXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/DokumentZwrocDaneX" +
            "ML", RequestNamespace="http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("daneDokumentuXML")]
        public string DokumentZwrocDaneXML(string idDokumentu) {
            // Same request pattern: idDokumentu becomes the single child element of the wrapped
            // request, and a fault or transport error is thrown from Invoke.
            object[] results = this.Invoke("DokumentZwrocDaneXML", new object[] {
                        idDokumentu});
            // Returns the daneDokumentuXML element as a plain string; any XML inside it is left
            // for the caller to parse.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void DokumentZwrocDaneXMLAsync(string idDokumentu) {
            // Null user state, so completions of this operation cannot be told apart by UserState.
            this.DokumentZwrocDaneXMLAsync(idDokumentu, null);
        }
        
        /// <remarks/>
        public void DokumentZwrocDaneXMLAsync(string idDokumentu, object userState) {
            // Lazy, one-time creation of the completion delegate for this operation.
            if ((this.DokumentZwrocDaneXMLOperationCompleted == null)) {
                this.DokumentZwrocDaneXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentZwrocDaneXMLOperationCompleted);
            }
            // Starts the request without blocking; the outcome, including errors, is delivered
            // only through the completion event.
            this.InvokeAsync("DokumentZwrocDaneXML", new object[] {
                        idDokumentu}, this.DokumentZwrocDaneXMLOperationCompleted, userState);
        }

        /// <summary>
        /// Runs on the captured synchronization context once the request ends.
        /// </summary>
        private void OnDokumentZwrocDaneXMLOperationCompleted(object arg) {
            // No subscriber means the response or error is discarded.
            if ((this.DokumentZwrocDaneXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed arguments
                // unchanged.
                this.DokumentZwrocDaneXMLCompleted(this, new DokumentZwrocDaneXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/DokumentyZwrocDaneXM" +
            "L", RequestNamespace="http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("daneDokumentowXML")]
        public string DokumentyZwrocDaneXML(string listaIdDok) {
            // listaIdDok goes out as one string element, not as a collection; how several
            // identifiers are combined inside it is up to the caller and the service.
            object[] results = this.Invoke("DokumentyZwrocDaneXML", new object[] {
                        listaIdDok});
            // The daneDokumentowXML element is returned as one string covering the whole request.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void DokumentyZwrocDaneXMLAsync(string listaIdDok) {
            // Forwards with a null user state.
            this.DokumentyZwrocDaneXMLAsync(listaIdDok, null);
        }
        
        /// <remarks/>
        public void DokumentyZwrocDaneXMLAsync(string listaIdDok, object userState) {
            // The delegate field is filled once and then reused by every later call of this
            // operation.
            if ((this.DokumentyZwrocDaneXMLOperationCompleted == null)) {
                this.DokumentyZwrocDaneXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentyZwrocDaneXMLOperationCompleted);
            }
            // Non-blocking; the result reaches callers only through the completion event.
            this.InvokeAsync("DokumentyZwrocDaneXML", new object[] {
                        listaIdDok}, this.DokumentyZwrocDaneXMLOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the asynchronous form of this operation.
        /// </summary>
        private void OnDokumentyZwrocDaneXMLOperationCompleted(object arg) {
            // Skipped entirely when nobody is subscribed, so errors go unseen in that case.
            if ((this.DokumentyZwrocDaneXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised with this proxy as sender, so one handler can serve several proxy
                // instances.
                this.DokumentyZwrocDaneXMLCompleted(this, new DokumentyZwrocDaneXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/DokumentyListaPelnaSt" +
            "ronicowanaXML", RequestNamespace="http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("liczbaWszystkichRekordow")]
        public int DokumentyListaPelnaStronicowanaXML(string typyDokumentow, string idFirmyOdbiorcy, string idFirmyNadawcy, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWystawieniaOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWystawieniaDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataSprzedazyOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataSprzedazyDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, string nrDok, string idStatusuObiegu, int numerStrony, int liczbaWierszy, out string listaPelnaDokumentowXML) {
            // The thirteen values must follow the parameter order, because the serializer matches
            // them to the wrapped request elements by position. The six nullable dates are marked
            // IsNullable, so a null date is sent as an element flagged xsi:nil rather than left
            // out. numerStrony and liczbaWierszy are sent as given, with no range check on this
            // side.
            object[] results = this.Invoke("DokumentyListaPelnaStronicowanaXML", new object[] {
                        typyDokumentow,
                        idFirmyOdbiorcy,
                        idFirmyNadawcy,
                        dataWystawieniaOd,
                        dataWystawieniaDo,
                        dataSprzedazyOd,
                        dataSprzedazyDo,
                        dataPierwszegoPobraniaOd,
                        dataPierwszegoPobraniaDo,
                        nrDok,
                        idStatusuObiegu,
                        numerStrony,
                        liczbaWierszy});
            // The out value is read from index 1 because index 0 holds the return value; for a
            // response array of {250, xml}, the method returns 250 and stores xml in
            // listaPelnaDokumentowXML.
            listaPelnaDokumentowXML = ((string)(results[1]));
            // The count comes from the separate liczbaWszystkichRekordow element, not from
            // counting entries in the XML string; the unboxing cast requires an int at index 0.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void DokumentyListaPelnaStronicowanaXMLAsync(string typyDokumentow, string idFirmyOdbiorcy, string idFirmyNadawcy, System.Nullable<System.DateTime> dataWystawieniaOd, System.Nullable<System.DateTime> dataWystawieniaDo, System.Nullable<System.DateTime> dataSprzedazyOd, System.Nullable<System.DateTime> dataSprzedazyDo, System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, string nrDok, string idStatusuObiegu, int numerStrony, int liczbaWierszy) {
            // Passes all thirteen filter values through in the same order with a null user state.
            this.DokumentyListaPelnaStronicowanaXMLAsync(typyDokumentow, idFirmyOdbiorcy, idFirmyNadawcy, dataWystawieniaOd, dataWystawieniaDo, dataSprzedazyOd, dataSprzedazyDo, dataPierwszegoPobraniaOd, dataPierwszegoPobraniaDo, nrDok, idStatusuObiegu, numerStrony, liczbaWierszy, null);
        }
        
        /// <remarks/>
        public void DokumentyListaPelnaStronicowanaXMLAsync(string typyDokumentow, string idFirmyOdbiorcy, string idFirmyNadawcy, System.Nullable<System.DateTime> dataWystawieniaOd, System.Nullable<System.DateTime> dataWystawieniaDo, System.Nullable<System.DateTime> dataSprzedazyOd, System.Nullable<System.DateTime> dataSprzedazyDo, System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, string nrDok, string idStatusuObiegu, int numerStrony, int liczbaWierszy, object userState) {
            // First-use creation of the completion delegate, kept for reuse.
            if ((this.DokumentyListaPelnaStronicowanaXMLOperationCompleted == null)) {
                this.DokumentyListaPelnaStronicowanaXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentyListaPelnaStronicowanaXMLOperationCompleted);
            }
            // The asynchronous form has no out parameter; both the count and the XML string come
            // back only inside the Results array given to the completion handler.
            this.InvokeAsync("DokumentyListaPelnaStronicowanaXML", new object[] {
                        typyDokumentow,
                        idFirmyOdbiorcy,
                        idFirmyNadawcy,
                        dataWystawieniaOd,
                        dataWystawieniaDo,
                        dataSprzedazyOd,
                        dataSprzedazyDo,
                        dataPierwszegoPobraniaOd,
                        dataPierwszegoPobraniaDo,
                        nrDok,
                        idStatusuObiegu,
                        numerStrony,
                        liczbaWierszy}, this.DokumentyListaPelnaStronicowanaXMLOperationCompleted, userState);
        }

        /// <summary>
        /// Handler for the asynchronous form of the operation above.
        /// </summary>
        private void OnDokumentyListaPelnaStronicowanaXMLOperationCompleted(object arg) {
            // Without a subscriber the count and XML are lost.
            if ((this.DokumentyListaPelnaStronicowanaXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds both values at the same indexes as the blocking call: the count at
                // 0 and the XML at 1.
                this.DokumentyListaPelnaStronicowanaXMLCompleted(this, new DokumentyListaPelnaStronicowanaXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/DokumentZwrocTrescZT" +
            "ranslacja", RequestNamespace="http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("nazwaPliku")]
        public string DokumentZwrocTrescZTranslacja(string idDokumentu, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] trescDokumentu, out string typKompresji) {
            // Only idDokumentu is sent; trescDokumentu and typKompresji are out parameters filled
            // from the response.
            object[] results = this.Invoke("DokumentZwrocTrescZTranslacja", new object[] {
                        idDokumentu});
            // trescDokumentu travels as base64 text (DataType base64Binary) and arrives here
            // already decoded into bytes.
            trescDokumentu = ((byte[])(results[1]));
            // typKompresji is read from index 2. The bytes above are handed over exactly as
            // decoded and this string unchanged, with no processing of either in this method.
            typKompresji = ((string)(results[2]));
            // The nazwaPliku element is the return value at index 0. Both out parameters are
            // assigned before this line, so they are always set when the method returns normally.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void DokumentZwrocTrescZTranslacjaAsync(string idDokumentu) {
            // Forwards with a null user state.
            this.DokumentZwrocTrescZTranslacjaAsync(idDokumentu, null);
        }
        
        /// <remarks/>
        public void DokumentZwrocTrescZTranslacjaAsync(string idDokumentu, object userState) {
            // The completion delegate is built once for this operation.
            if ((this.DokumentZwrocTrescZTranslacjaOperationCompleted == null)) {
                this.DokumentZwrocTrescZTranslacjaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentZwrocTrescZTranslacjaOperationCompleted);
            }
            // In the asynchronous form the file name, bytes and compression string all come back
            // only through Results, in the same order as the blocking call.
            this.InvokeAsync("DokumentZwrocTrescZTranslacja", new object[] {
                        idDokumentu}, this.DokumentZwrocTrescZTranslacjaOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the asynchronous content request.
        /// </summary>
        private void OnDokumentZwrocTrescZTranslacjaOperationCompleted(object arg) {
            // No subscriber means the downloaded bytes are discarded.
            if ((this.DokumentZwrocTrescZTranslacjaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array carries the name at 0, the bytes at 1 and the compression
                // string at 2.
                this.DokumentZwrocTrescZTranslacjaCompleted(this, new DokumentZwrocTrescZTranslacjaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/DokumentWyslijDoOdbi" +
            "orcy", RequestNamespace="http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DokumentWyslijDoOdbiorcy(string idDokumentu) {
            // The operation has no return value, so the response array is ignored; success is
            // shown only by Invoke returning without throwing.
            this.Invoke("DokumentWyslijDoOdbiorcy", new object[] {
                        idDokumentu});
        }

        /// <remarks/>
        public void DokumentWyslijDoOdbiorcyAsync(string idDokumentu) {
            // Forwards with a null user state.
            this.DokumentWyslijDoOdbiorcyAsync(idDokumentu, null);
        }
        
        /// <remarks/>
        public void DokumentWyslijDoOdbiorcyAsync(string idDokumentu, object userState) {
            // One-time creation of the completion delegate for this operation.
            if ((this.DokumentWyslijDoOdbiorcyOperationCompleted == null)) {
                this.DokumentWyslijDoOdbiorcyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentWyslijDoOdbiorcyOperationCompleted);
            }
            // Starts the request without blocking; a failure is reported only through the Error
            // property of the completion event.
            this.InvokeAsync("DokumentWyslijDoOdbiorcy", new object[] {
                        idDokumentu}, this.DokumentWyslijDoOdbiorcyOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for an operation that returns nothing.
        /// </summary>
        private void OnDokumentWyslijDoOdbiorcyOperationCompleted(object arg) {
            // With no subscriber, a failed call leaves no trace for the caller.
            if ((this.DokumentWyslijDoOdbiorcyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs are enough, since there are no results to pass,
                // only Error, Cancelled and UserState.
                this.DokumentWyslijDoOdbiorcyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/DokumentWycofajStatu" +
            "sObieguZaksiegowane", RequestNamespace="http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DokumentWycofajStatusObieguZaksiegowane(string idDokumentu) {
            // Void operation: completing without an exception is the only sign of success, and a
            // server-side refusal arrives as a SoapException.
            this.Invoke("DokumentWycofajStatusObieguZaksiegowane", new object[] {
                        idDokumentu});
        }

        /// <remarks/>
        public void DokumentWycofajStatusObieguZaksiegowaneAsync(string idDokumentu) {
            // Forwards with a null user state.
            this.DokumentWycofajStatusObieguZaksiegowaneAsync(idDokumentu, null);
        }
        
        /// <remarks/>
        public void DokumentWycofajStatusObieguZaksiegowaneAsync(string idDokumentu, object userState) {
            // The delegate is created on the first asynchronous call only.
            if ((this.DokumentWycofajStatusObieguZaksiegowaneOperationCompleted == null)) {
                this.DokumentWycofajStatusObieguZaksiegowaneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentWycofajStatusObieguZaksiegowaneOperationCompleted);
            }
            // Returns immediately; the outcome arrives through the completion event.
            this.InvokeAsync("DokumentWycofajStatusObieguZaksiegowane", new object[] {
                        idDokumentu}, this.DokumentWycofajStatusObieguZaksiegowaneOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the asynchronous form of the void operation above.
        /// </summary>
        private void OnDokumentWycofajStatusObieguZaksiegowaneOperationCompleted(object arg) {
            // Errors are lost when nobody is subscribed.
            if ((this.DokumentWycofajStatusObieguZaksiegowaneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No results exist, so only Error, Cancelled and UserState are passed on.
                this.DokumentWycofajStatusObieguZaksiegowaneCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/Execute", RequestNamespace="http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Execute(string methodId, string methodData) {
            // methodId and methodData are sent as two plain strings; nothing here checks their
            // content or any structure inside methodData.
            object[] results = this.Invoke("Execute", new object[] {
                        methodId,
                        methodData});
            // The single string result is returned as the service sent it.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void ExecuteAsync(string methodId, string methodData) {
            // Forwards with a null user state.
            this.ExecuteAsync(methodId, methodData, null);
        }
        
        /// <remarks/>
        public void ExecuteAsync(string methodId, string methodData, object userState) {
            // Lazy creation of the completion delegate.
            if ((this.ExecuteOperationCompleted == null)) {
                this.ExecuteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteOperationCompleted);
            }
            // Both strings are sent in the same order as the blocking call.
            this.InvokeAsync("Execute", new object[] {
                        methodId,
                        methodData}, this.ExecuteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous form of Execute.
        /// </summary>
        private void OnExecuteOperationCompleted(object arg) {
            // Skipped when there is no subscriber.
            if ((this.ExecuteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The result string stays at index 0 of the forwarded Results.
                this.ExecuteCompleted(this, new ExecuteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/DokumentCzyMoznaZmien" +
            "icStatusObiegu", RequestNamespace="http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DokumentCzyMoznaZmienicStatusObiegu(string idDokumentu, string idStatusuObiegu) {
            // Sends the document identifier and the status identifier, and does not change
            // anything on the caller's side; the answer is a yes/no value.
            object[] results = this.Invoke("DokumentCzyMoznaZmienicStatusObiegu", new object[] {
                        idDokumentu,
                        idStatusuObiegu});
            // The unboxing cast requires a bool at index 0.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void DokumentCzyMoznaZmienicStatusObieguAsync(string idDokumentu, string idStatusuObiegu) {
            // Forwards with a null user state.
            this.DokumentCzyMoznaZmienicStatusObieguAsync(idDokumentu, idStatusuObiegu, null);
        }
        
        /// <remarks/>
        public void DokumentCzyMoznaZmienicStatusObieguAsync(string idDokumentu, string idStatusuObiegu, object userState) {
            // The completion delegate is created once and reused.
            if ((this.DokumentCzyMoznaZmienicStatusObieguOperationCompleted == null)) {
                this.DokumentCzyMoznaZmienicStatusObieguOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentCzyMoznaZmienicStatusObieguOperationCompleted);
            }
            // The same two strings are sent in the same order as the blocking call.
            this.InvokeAsync("DokumentCzyMoznaZmienicStatusObiegu", new object[] {
                        idDokumentu,
                        idStatusuObiegu}, this.DokumentCzyMoznaZmienicStatusObieguOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous yes/no query.
        /// </summary>
        private void OnDokumentCzyMoznaZmienicStatusObieguOperationCompleted(object arg) {
            // Without a subscriber the answer and any error are discarded.
            if ((this.DokumentCzyMoznaZmienicStatusObieguCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bool result travels inside Results at index 0.
                this.DokumentCzyMoznaZmienicStatusObieguCompleted(this, new DokumentCzyMoznaZmienicStatusObieguCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/DokumentZmienStatusOb" +
            "iegu", RequestNamespace="http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DokumentZmienStatusObiegu(string idDokumentu, string idStatusuObiegu, string uwagi) {
            // uwagi is a plain string without IsNullable, so passing null omits its element from
            // the request instead of sending xsi:nil. Success is shown only by Invoke not
            // throwing.
            this.Invoke("DokumentZmienStatusObiegu", new object[] {
                        idDokumentu,
                        idStatusuObiegu,
                        uwagi});
        }

        /// <remarks/>
        public void DokumentZmienStatusObieguAsync(string idDokumentu, string idStatusuObiegu, string uwagi) {
            // Forwards all three values with a null user state.
            this.DokumentZmienStatusObieguAsync(idDokumentu, idStatusuObiegu, uwagi, null);
        }
        
        /// <remarks/>
        public void DokumentZmienStatusObieguAsync(string idDokumentu, string idStatusuObiegu, string uwagi, object userState) {
            // One-time creation of the completion delegate for this operation.
            if ((this.DokumentZmienStatusObieguOperationCompleted == null)) {
                this.DokumentZmienStatusObieguOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentZmienStatusObieguOperationCompleted);
            }
            // Non-blocking; a rejected change is reported through Error in the completion event.
            this.InvokeAsync("DokumentZmienStatusObiegu", new object[] {
                        idDokumentu,
                        idStatusuObiegu,
                        uwagi}, this.DokumentZmienStatusObieguOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous form of the void operation above.
        /// </summary>
        private void OnDokumentZmienStatusObieguOperationCompleted(object arg) {
            // No subscriber means a failure goes unnoticed.
            if ((this.DokumentZmienStatusObieguCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs without results, since the operation returns nothing.
                this.DokumentZmienStatusObieguCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/DokumentZmienDateP" +
            "otwierdzeniaDostawy", RequestNamespace="http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-service.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DokumentZmienDatePotwierdzeniaDostawy(string idDokumentu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataPotwierdzeniaDostawy) {
            // dataPotwierdzeniaDostawy is nullable and marked IsNullable, so null is sent as an
            // element flagged xsi:nil, while a value is written in xs:dateTime form. For example,
            // null sends an empty nil element, which differs from leaving the element out.
            this.Invoke("DokumentZmienDatePotwierdzeniaDostawy", new object[] {
                        idDokumentu,
                        dataPotwierdzeniaDostawy});
        }

        /// <remarks/>
        public void DokumentZmienDatePotwierdzeniaDostawyAsync(string idDokumentu, System.Nullable<System.DateTime> dataPotwierdzeniaDostawy) {
            // Forwards with a null user state.
            this.DokumentZmienDatePotwierdzeniaDostawyAsync(idDokumentu, dataPotwierdzeniaDostawy, null);
        }
        
        /// <remarks/>
        public void DokumentZmienDatePotwierdzeniaDostawyAsync(string idDokumentu, System.Nullable<System.DateTime> dataPotwierdzeniaDostawy, object userState) {
            // The delegate is built on the first asynchronous call only.
            if ((this.DokumentZmienDatePotwierdzeniaDostawyOperationCompleted == null)) {
                this.DokumentZmienDatePotwierdzeniaDostawyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentZmienDatePotwierdzeniaDostawyOperationCompleted);
            }
            // The date keeps the same nil handling as in the blocking call because both go through
            // the same method metadata.
            this.InvokeAsync("DokumentZmienDatePotwierdzeniaDostawy", new object[] {
                        idDokumentu,
                        dataPotwierdzeniaDostawy}, this.DokumentZmienDatePotwierdzeniaDostawyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous date update.
        /// </summary>
        private void OnDokumentZmienDatePotwierdzeniaDostawyOperationCompleted(object arg) {
            // Errors are dropped when there is no subscriber.
            if ((this.DokumentZmienDatePotwierdzeniaDostawyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are reported, since the operation has no
                // result.
                this.DokumentZmienDatePotwierdzeniaDostawyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
