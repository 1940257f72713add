/*
 * Client-side proxy calls for a SOAP document service: listing, exporting and inspecting
 * documents, and changing the remarks on a document's workflow status. Each operation has a
 * blocking method and an event-based pair of Async overloads. The blocking method packs its
 * arguments into an object array in signature order, hands it to the base class's Invoke, and
 * unpacks the returned array: slot 0 holds the return value and later slots hold the out
 * parameters in order. The Async overloads reuse the same metadata through InvokeAsync and a
 * lazily created SendOrPostCallback field. A private handler then turns the framework's
 * InvokeCompletedEventArgs into the operation's typed Completed event.
 */
namespace Dravodor.eDokumenty.ObslugaEDokumenty.eDokumentyWS {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    public partial class eDokumentyWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Convenience overload that starts the export with no caller state. Passing null as
        /// userState means the completion event cannot tell this call apart from others started the
        /// same way, and CancelAsync on the base class cannot target it individually.
        /// </summary>
        public void DokumentyListaWwwEObiegEksportAsync(string format, string idFirmyOdbiorcy, string idFirmyNadawcy, string statusyObiegu, System.Nullable<System.DateTime> dataWystawieniaOd, System.Nullable<System.DateTime> dataWystawieniaDo, System.Nullable<System.DateTime> dataSprzedazyOd, System.Nullable<System.DateTime> dataSprzedazyDo, System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, System.Nullable<System.DateTime> dataUzgodnieniaKorektyOd, System.Nullable<System.DateTime> dataUzgodnieniaKorektyDo, string nrDok, string typDokumentu, string cechaDokSymbol, string cechaDokWartosc) {
            // Forwards every argument unchanged and in the same order, so the sixteen filter
            // values reach the request exactly as the caller gave them; only the trailing
            // userState is fixed to null.
            this.DokumentyListaWwwEObiegEksportAsync(format, idFirmyOdbiorcy, idFirmyNadawcy, statusyObiegu, dataWystawieniaOd, dataWystawieniaDo, dataSprzedazyOd, dataSprzedazyDo, dataPierwszegoPobraniaOd, dataPierwszegoPobraniaDo, dataUzgodnieniaKorektyOd, dataUzgodnieniaKorektyDo, nrDok, typDokumentu, cechaDokSymbol, cechaDokWartosc, null);
        }

        /// <summary>
        /// Starts the export without blocking. The result arrives later through the
        /// DokumentyListaWwwEObiegEksportCompleted event, raised from the handler below. userState
        /// is stored with the call and handed back in the event args, so one subscriber can match
        /// responses to requests.
        /// </summary>
        public void DokumentyListaWwwEObiegEksportAsync(string format, string idFirmyOdbiorcy, string idFirmyNadawcy, string statusyObiegu, System.Nullable<System.DateTime> dataWystawieniaOd, System.Nullable<System.DateTime> dataWystawieniaDo, System.Nullable<System.DateTime> dataSprzedazyOd, System.Nullable<System.DateTime> dataSprzedazyDo, System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, System.Nullable<System.DateTime> dataUzgodnieniaKorektyOd, System.Nullable<System.DateTime> dataUzgodnieniaKorektyDo, string nrDok, string typDokumentu, string cechaDokSymbol, string cechaDokWartosc, object userState) {
            // The callback delegate is built only the first time any call of this operation is
            // made, then kept in the field and reused by later calls, so each call does not
            // allocate a new delegate.
            if ((this.DokumentyListaWwwEObiegEksportOperationCompleted == null)) {
                this.DokumentyListaWwwEObiegEksportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentyListaWwwEObiegEksportOperationCompleted);
            }
            // InvokeAsync finds the operation's SOAP metadata by this name string, so it must
            // match the blocking method's name exactly. The sixteen array elements are matched to
            // that method's parameters by position, so reordering them would put values into the
            // wrong request elements.
            this.InvokeAsync("DokumentyListaWwwEObiegEksport", new object[] {
                        format,
                        idFirmyOdbiorcy,
                        idFirmyNadawcy,
                        statusyObiegu,
                        dataWystawieniaOd,
                        dataWystawieniaDo,
                        dataSprzedazyOd,
                        dataSprzedazyDo,
                        dataPierwszegoPobraniaOd,
                        dataPierwszegoPobraniaDo,
                        dataUzgodnieniaKorektyOd,
                        dataUzgodnieniaKorektyDo,
                        nrDok,
                        typDokumentu,
                        cechaDokSymbol,
                        cechaDokWartosc}, this.DokumentyListaWwwEObiegEksportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the framework reports that the export call has finished, whether it succeeded,
        /// failed or was cancelled. arg is the framework's completion object passed through the
        /// SendOrPostCallback.
        /// </summary>
        private void OnDokumentyListaWwwEObiegEksportOperationCompleted(object arg) {
            // With no subscriber the result, including any error, is dropped without notice; the
            // cast below is also skipped in that case.
            if ((this.DokumentyListaWwwEObiegEksportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Rewraps the raw Results array, Error, Cancelled flag and the caller's userState
                // into the typed args class, which exposes the decoded result to subscribers.
                this.DokumentyListaWwwEObiegEksportCompleted(this, new DokumentyListaWwwEObiegEksportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SoapHeader attribute names the member whose value is serialized into the request's
        /// SOAP header on every call of this method. The return element wynik is declared
        /// base64Binary, so the server's base64 text is decoded into a byte array. Nullable date
        /// parameters marked IsNullable are sent as nil elements when they have no value, rather
        /// than being left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-serwis.example/eDokumenty/eDokumentyWS/DokumentyListaWwwEWyslaneE" +
            "ksport", RequestNamespace="http://www.dokumenty-serwis.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-serwis.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("wynik", DataType="base64Binary")]
        public byte[] DokumentyListaWwwEWyslaneEksport(string format, string typyDokumentow, string idFirmyNadawcy, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWystawieniaOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWystawieniaDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataSprzedazyOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataSprzedazyDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, string nrDok, string idStatusuObiegu, string nipOdbiorcy, out string nazwaPliku) {
            // The twelve arguments must stay in signature order, because Invoke maps them to the
            // method's parameters by position. The out parameter nazwaPliku is not part of the
            // request; it comes back in the response.
            object[] results = this.Invoke("DokumentyListaWwwEWyslaneEksport", new object[] {
                        format,
                        typyDokumentow,
                        idFirmyNadawcy,
                        dataWystawieniaOd,
                        dataWystawieniaDo,
                        dataSprzedazyOd,
                        dataSprzedazyDo,
                        dataPierwszegoPobraniaOd,
                        dataPierwszegoPobraniaDo,
                        nrDok,
                        idStatusuObiegu,
                        nipOdbiorcy});
            // The response array holds the return value first and then each out parameter. If the
            // response carries wynik and nazwaPliku, results is {bytes, name}, so slot 1 fills
            // nazwaPliku.
            nazwaPliku = ((string)(results[1]));
            // Slot 0 is the decoded base64 payload; the cast passes through a null reference
            // unchanged if the server returned no content.
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Convenience overload with no caller state; it forwards all twelve filter arguments
        /// unchanged and sets userState to null.
        /// </summary>
        public void DokumentyListaWwwEWyslaneEksportAsync(string format, string typyDokumentow, string idFirmyNadawcy, System.Nullable<System.DateTime> dataWystawieniaOd, System.Nullable<System.DateTime> dataWystawieniaDo, System.Nullable<System.DateTime> dataSprzedazyOd, System.Nullable<System.DateTime> dataSprzedazyDo, System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, string nrDok, string idStatusuObiegu, string nipOdbiorcy) {
            this.DokumentyListaWwwEWyslaneEksportAsync(format, typyDokumentow, idFirmyNadawcy, dataWystawieniaOd, dataWystawieniaDo, dataSprzedazyOd, dataSprzedazyDo, dataPierwszegoPobraniaOd, dataPierwszegoPobraniaDo, nrDok, idStatusuObiegu, nipOdbiorcy, null);
        }

        /// <summary>
        /// Event-based form of the sent-documents export. Unlike the blocking method there is no
        /// out parameter; the file name and payload are read from the typed completion args raised
        /// through DokumentyListaWwwEWyslaneEksportCompleted.
        /// </summary>
        public void DokumentyListaWwwEWyslaneEksportAsync(string format, string typyDokumentow, string idFirmyNadawcy, System.Nullable<System.DateTime> dataWystawieniaOd, System.Nullable<System.DateTime> dataWystawieniaDo, System.Nullable<System.DateTime> dataSprzedazyOd, System.Nullable<System.DateTime> dataSprzedazyDo, System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, string nrDok, string idStatusuObiegu, string nipOdbiorcy, object userState) {
            // Same lazy one-time creation of the callback delegate as for the other operations;
            // the field is specific to this operation, so each operation has its own completion
            // route.
            if ((this.DokumentyListaWwwEWyslaneEksportOperationCompleted == null)) {
                this.DokumentyListaWwwEWyslaneEksportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentyListaWwwEWyslaneEksportOperationCompleted);
            }
            // The order of this array must match the blocking method's parameters: format,
            // document types, sender, six optional dates, document number, status id and recipient
            // tax number, twelve elements in all.
            this.InvokeAsync("DokumentyListaWwwEWyslaneEksport", new object[] {
                        format,
                        typyDokumentow,
                        idFirmyNadawcy,
                        dataWystawieniaOd,
                        dataWystawieniaDo,
                        dataSprzedazyOd,
                        dataSprzedazyDo,
                        dataPierwszegoPobraniaOd,
                        dataPierwszegoPobraniaDo,
                        nrDok,
                        idStatusuObiegu,
                        nipOdbiorcy}, this.DokumentyListaWwwEWyslaneEksportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion route for the sent-documents export. The framework calls it with an
        /// InvokeCompletedEventArgs whose Results array has the same layout as the blocking
        /// method's: payload at 0, file name at 1.
        /// </summary>
        private void OnDokumentyListaWwwEWyslaneEksportOperationCompleted(object arg) {
            if ((this.DokumentyListaWwwEWyslaneEksportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on without being unpacked here, so the typed args class
                // decides which slot each property reads.
                this.DokumentyListaWwwEWyslaneEksportCompleted(this, new DokumentyListaWwwEWyslaneEksportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Paged list call: the return element liczbaWszystkichRekordow is read as an int, and the
        /// XML list text comes back in the out parameter. The nullable dates are sent as nil
        /// elements when empty, as with the export.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-serwis.example/eDokumenty/eDokumentyWS/DokumentyListaWwwEWyslaneX" +
            "ML", RequestNamespace="http://www.dokumenty-serwis.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-serwis.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("liczbaWszystkichRekordow")]
        public int DokumentyListaWwwEWyslaneXML(string typyDokumentow, string idFirmyNadawcy, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWystawieniaOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWystawieniaDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataSprzedazyOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataSprzedazyDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, string nrDok, string idStatusuObiegu, string nipOdbiorcy, int numerStrony, int liczbaWierszy, out string listaPelnaDokumentowXML) {
            // Thirteen elements in signature order: with zero-based positions, numerStrony sits at
            // 11 and liczbaWierszy at 12. Both are sent exactly as given, with no range check
            // here, so zero or negative values reach the server unchanged.
            object[] results = this.Invoke("DokumentyListaWwwEWyslaneXML", new object[] {
                        typyDokumentow,
                        idFirmyNadawcy,
                        dataWystawieniaOd,
                        dataWystawieniaDo,
                        dataSprzedazyOd,
                        dataSprzedazyDo,
                        dataPierwszegoPobraniaOd,
                        dataPierwszegoPobraniaDo,
                        nrDok,
                        idStatusuObiegu,
                        nipOdbiorcy,
                        numerStrony,
                        liczbaWierszy});
            // The XML list is the first out parameter, so it is taken from slot 1 of the response
            // array.
            listaPelnaDokumentowXML = ((string)(results[1]));
            // Slot 0 is unboxed to int. Unboxing needs a value present: a null in this slot would
            // throw NullReferenceException rather than yield zero.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Convenience overload that forwards all thirteen arguments, paging values included, and
        /// sets userState to null.
        /// </summary>
        public void DokumentyListaWwwEWyslaneXMLAsync(string typyDokumentow, string idFirmyNadawcy, System.Nullable<System.DateTime> dataWystawieniaOd, System.Nullable<System.DateTime> dataWystawieniaDo, System.Nullable<System.DateTime> dataSprzedazyOd, System.Nullable<System.DateTime> dataSprzedazyDo, System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, string nrDok, string idStatusuObiegu, string nipOdbiorcy, int numerStrony, int liczbaWierszy) {
            this.DokumentyListaWwwEWyslaneXMLAsync(typyDokumentow, idFirmyNadawcy, dataWystawieniaOd, dataWystawieniaDo, dataSprzedazyOd, dataSprzedazyDo, dataPierwszegoPobraniaOd, dataPierwszegoPobraniaDo, nrDok, idStatusuObiegu, nipOdbiorcy, numerStrony, liczbaWierszy, null);
        }

        /// <summary>
        /// Starts the paged list call without blocking. The integer count and the XML string arrive
        /// together in the typed completion args, because an asynchronous call cannot fill out
        /// parameters.
        /// </summary>
        public void DokumentyListaWwwEWyslaneXMLAsync(string typyDokumentow, string idFirmyNadawcy, System.Nullable<System.DateTime> dataWystawieniaOd, System.Nullable<System.DateTime> dataWystawieniaDo, System.Nullable<System.DateTime> dataSprzedazyOd, System.Nullable<System.DateTime> dataSprzedazyDo, System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, string nrDok, string idStatusuObiegu, string nipOdbiorcy, int numerStrony, int liczbaWierszy, object userState) {
            if ((this.DokumentyListaWwwEWyslaneXMLOperationCompleted == null)) {
                this.DokumentyListaWwwEWyslaneXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentyListaWwwEWyslaneXMLOperationCompleted);
            }
            // Same thirteen-element positional order as the blocking call; the trailing callback
            // and userState are separate arguments to InvokeAsync, not request values.
            this.InvokeAsync("DokumentyListaWwwEWyslaneXML", new object[] {
                        typyDokumentow,
                        idFirmyNadawcy,
                        dataWystawieniaOd,
                        dataWystawieniaDo,
                        dataSprzedazyOd,
                        dataSprzedazyDo,
                        dataPierwszegoPobraniaOd,
                        dataPierwszegoPobraniaDo,
                        nrDok,
                        idStatusuObiegu,
                        nipOdbiorcy,
                        numerStrony,
                        liczbaWierszy}, this.DokumentyListaWwwEWyslaneXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DokumentyListaWwwEWyslaneXMLCompleted with typed args built from the framework's
        /// completion data; it does nothing when no handler is attached.
        /// </summary>
        private void OnDokumentyListaWwwEWyslaneXMLOperationCompleted(object arg) {
            if ((this.DokumentyListaWwwEWyslaneXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DokumentyListaWwwEWyslaneXMLCompleted(this, new DokumentyListaWwwEWyslaneXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-argument lookup that returns the response's string result as is, with no parsing
        /// on the client side; the login header is attached like in every other call here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-serwis.example/eDokumenty/eDokumentyWS/DokumentInformacjeWwwEWysl" +
            "aneXML", RequestNamespace="http://www.dokumenty-serwis.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-serwis.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DokumentInformacjeWwwEWyslaneXML(string idDokumentu) {
            // The one-element array carries idDokumentu; a null id is still sent, and how the
            // service treats it is decided by the service.
            object[] results = this.Invoke("DokumentInformacjeWwwEWyslaneXML", new object[] {
                        idDokumentu});
            // The only response value is the return string, so slot 0 is the whole result.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Convenience overload; passes null as userState.
        /// </summary>
        public void DokumentInformacjeWwwEWyslaneXMLAsync(string idDokumentu) {
            this.DokumentInformacjeWwwEWyslaneXMLAsync(idDokumentu, null);
        }

        /// <summary>
        /// Asynchronous form of the information lookup. The delegate is created once and reused,
        /// and the string result is delivered through DokumentInformacjeWwwEWyslaneXMLCompleted.
        /// </summary>
        public void DokumentInformacjeWwwEWyslaneXMLAsync(string idDokumentu, object userState) {
            if ((this.DokumentInformacjeWwwEWyslaneXMLOperationCompleted == null)) {
                this.DokumentInformacjeWwwEWyslaneXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentInformacjeWwwEWyslaneXMLOperationCompleted);
            }
            this.InvokeAsync("DokumentInformacjeWwwEWyslaneXML", new object[] {
                        idDokumentu}, this.DokumentInformacjeWwwEWyslaneXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the framework's completion object into the typed args for the information lookup,
        /// preserving Error and Cancelled so subscribers can check them before reading the result.
        /// </summary>
        private void OnDokumentInformacjeWwwEWyslaneXMLOperationCompleted(object arg) {
            if ((this.DokumentInformacjeWwwEWyslaneXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DokumentInformacjeWwwEWyslaneXMLCompleted(this, new DokumentInformacjeWwwEWyslaneXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as the information lookup above, one id in and one string out, but bound to a
        /// different SOAP action, so the service returns a different payload for the same id.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-serwis.example/eDokumenty/eDokumentyWS/DokumentLogZwrocWwwEWyslan" +
            "eXML", RequestNamespace="http://www.dokumenty-serwis.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-serwis.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DokumentLogZwrocWwwEWyslaneXML(string idDokumentu) {
            // The method name string selects this operation's SOAP action and must match the
            // blocking method's name for InvokeAsync to find the same metadata.
            object[] results = this.Invoke("DokumentLogZwrocWwwEWyslaneXML", new object[] {
                        idDokumentu});
            // Returns slot 0 directly; the string is not checked or parsed on the client side.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Convenience overload with null userState.
        /// </summary>
        public void DokumentLogZwrocWwwEWyslaneXMLAsync(string idDokumentu) {
            this.DokumentLogZwrocWwwEWyslaneXMLAsync(idDokumentu, null);
        }

        /// <summary>
        /// Starts the log request without blocking; completion goes through the operation's own
        /// SendOrPostCallback field, created on the first call.
        /// </summary>
        public void DokumentLogZwrocWwwEWyslaneXMLAsync(string idDokumentu, object userState) {
            if ((this.DokumentLogZwrocWwwEWyslaneXMLOperationCompleted == null)) {
                this.DokumentLogZwrocWwwEWyslaneXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentLogZwrocWwwEWyslaneXMLOperationCompleted);
            }
            this.InvokeAsync("DokumentLogZwrocWwwEWyslaneXML", new object[] {
                        idDokumentu}, this.DokumentLogZwrocWwwEWyslaneXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DokumentLogZwrocWwwEWyslaneXMLCompleted with typed args only when a handler is
        /// attached.
        /// </summary>
        private void OnDokumentLogZwrocWwwEWyslaneXMLOperationCompleted(object arg) {
            if ((this.DokumentLogZwrocWwwEWyslaneXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DokumentLogZwrocWwwEWyslaneXMLCompleted(this, new DokumentLogZwrocWwwEWyslaneXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation in this group with no return value and no out parameters: it sends
        /// three strings to update remarks and returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-serwis.example/eDokumenty/eDokumentyWS/DokumentZmienUwagiStatusuOb" +
            "iegu", RequestNamespace="http://www.dokumenty-serwis.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-serwis.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DokumentZmienUwagiStatusuObiegu(string idDokumentu, string idEtapuObiegu, string uwagi) {
            // The returned array is ignored because the response carries no values; a SOAP fault
            // still surfaces as an exception thrown from Invoke.
            this.Invoke("DokumentZmienUwagiStatusuObiegu", new object[] {
                        idDokumentu,
                        idEtapuObiegu,
                        uwagi});
        }

        /// <summary>
        /// Convenience overload; forwards the three strings and a null userState.
        /// </summary>
        public void DokumentZmienUwagiStatusuObieguAsync(string idDokumentu, string idEtapuObiegu, string uwagi) {
            this.DokumentZmienUwagiStatusuObieguAsync(idDokumentu, idEtapuObiegu, uwagi, null);
        }

        /// <summary>
        /// Asynchronous form of the remarks update. Success or failure is reported only through
        /// DokumentZmienUwagiStatusuObieguCompleted.
        /// </summary>
        public void DokumentZmienUwagiStatusuObieguAsync(string idDokumentu, string idEtapuObiegu, string uwagi, object userState) {
            if ((this.DokumentZmienUwagiStatusuObieguOperationCompleted == null)) {
                this.DokumentZmienUwagiStatusuObieguOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentZmienUwagiStatusuObieguOperationCompleted);
            }
            this.InvokeAsync("DokumentZmienUwagiStatusuObiegu", new object[] {
                        idDokumentu,
                        idEtapuObiegu,
                        uwagi}, this.DokumentZmienUwagiStatusuObieguOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion route for the remarks update; there is no result to pass on.
        /// </summary>
        private void OnDokumentZmienUwagiStatusuObieguOperationCompleted(object arg) {
            if ((this.DokumentZmienUwagiStatusuObieguCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs instead of a typed class, because the
                // operation returns nothing: subscribers get only the error, the cancelled flag
                // and the userState.
                this.DokumentZmienUwagiStatusuObieguCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Export driven by a single filter string instead of separate parameters. The return
        /// element wynik is decoded from base64 into bytes, and the file name comes back as an out
        /// parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-serwis.example/eDokumenty/eDokumentyWS/DokumentyListaWwwPrzegladDok" +
            "umentowEksport", RequestNamespace="http://www.dokumenty-serwis.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-serwis.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("wynik", DataType="base64Binary")]
        public byte[] DokumentyListaWwwPrzegladDokumentowEksport(string filtryXml, out string nazwaPliku) {
            // Only the filter text is sent; the client does not build or validate its content
            // before sending.
            object[] results = this.Invoke("DokumentyListaWwwPrzegladDokumentowEksport", new object[] {
                        filtryXml});
            // Slot 1 is the first out parameter, the file name; slot 0 is the payload returned on
            // the next line.
            nazwaPliku = ((string)(results[1]));
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Convenience overload with null userState.
        /// </summary>
        public void DokumentyListaWwwPrzegladDokumentowEksportAsync(string filtryXml) {
            this.DokumentyListaWwwPrzegladDokumentowEksportAsync(filtryXml, null);
        }

        /// <summary>
        /// Starts the filter-driven export without blocking; payload and file name arrive together
        /// in the typed completion args.
        /// </summary>
        public void DokumentyListaWwwPrzegladDokumentowEksportAsync(string filtryXml, object userState) {
            if ((this.DokumentyListaWwwPrzegladDokumentowEksportOperationCompleted == null)) {
                this.DokumentyListaWwwPrzegladDokumentowEksportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentyListaWwwPrzegladDokumentowEksportOperationCompleted);
            }
            this.InvokeAsync("DokumentyListaWwwPrzegladDokumentowEksport", new object[] {
                        filtryXml}, this.DokumentyListaWwwPrzegladDokumentowEksportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DokumentyListaWwwPrzegladDokumentowEksportCompleted with the raw Results array
        /// wrapped in its typed args, and does nothing without a subscriber.
        /// </summary>
        private void OnDokumentyListaWwwPrzegladDokumentowEksportOperationCompleted(object arg) {
            if ((this.DokumentyListaWwwPrzegladDokumentowEksportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DokumentyListaWwwPrzegladDokumentowEksportCompleted(this, new DokumentyListaWwwPrzegladDokumentowEksportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Paged list for the workflow view: seventeen request values, an int return read from
        /// liczbaWszystkichRekordow and an XML string out parameter. Each nullable date range
        /// boundary is sent as a nil element when empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.dokumenty-serwis.example/eDokumenty/eDokumentyWS/DokumentyListaWwwEObiegXM" +
            "L", RequestNamespace="http://www.dokumenty-serwis.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.dokumenty-serwis.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("liczbaWszystkichRekordow")]
        public int DokumentyListaWwwEObiegXML(string idFirmyOdbiorcy, string idFirmyNadawcy, string statusyObiegu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWystawieniaOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWystawieniaDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataSprzedazyOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataSprzedazyDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataUzgodnieniaKorektyOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataUzgodnieniaKorektyDo, string nrDok, string typDokumentu, string cechaDokSymbol, string cechaDokWartosc, int numerStrony, int liczbaWierszy, out string listaPelnaFakturXML) {
            // Order must match the signature: fifteen filter values, then numerStrony at
            // zero-based index 15 and liczbaWierszy at 16. Shifting any element would send a value
            // under the wrong element name.
            object[] results = this.Invoke("DokumentyListaWwwEObiegXML", new object[] {
                        idFirmyOdbiorcy,
                        idFirmyNadawcy,
                        statusyObiegu,
                        dataWystawieniaOd,
                        dataWystawieniaDo,
                        dataSprzedazyOd,
                        dataSprzedazyDo,
                        dataPierwszegoPobraniaOd,
                        dataPierwszegoPobraniaDo,
                        dataUzgodnieniaKorektyOd,
                        dataUzgodnieniaKorektyDo,
                        nrDok,
                        typDokumentu,
                        cechaDokSymbol,
                        cechaDokWartosc,
                        numerStrony,
                        liczbaWierszy});
            // The XML list is the only out parameter, taken from slot 1.
            listaPelnaFakturXML = ((string)(results[1]));
            // Unboxes the count from slot 0; as with the other paged call, a missing value would
            // throw instead of returning zero.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Convenience overload that forwards all seventeen values and sets userState to null.
        /// </summary>
        public void DokumentyListaWwwEObiegXMLAsync(string idFirmyOdbiorcy, string idFirmyNadawcy, string statusyObiegu, System.Nullable<System.DateTime> dataWystawieniaOd, System.Nullable<System.DateTime> dataWystawieniaDo, System.Nullable<System.DateTime> dataSprzedazyOd, System.Nullable<System.DateTime> dataSprzedazyDo, System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, System.Nullable<System.DateTime> dataUzgodnieniaKorektyOd, System.Nullable<System.DateTime> dataUzgodnieniaKorektyDo, string nrDok, string typDokumentu, string cechaDokSymbol, string cechaDokWartosc, int numerStrony, int liczbaWierszy) {
            this.DokumentyListaWwwEObiegXMLAsync(idFirmyOdbiorcy, idFirmyNadawcy, statusyObiegu, dataWystawieniaOd, dataWystawieniaDo, dataSprzedazyOd, dataSprzedazyDo, dataPierwszegoPobraniaOd, dataPierwszegoPobraniaDo, dataUzgodnieniaKorektyOd, dataUzgodnieniaKorektyDo, nrDok, typDokumentu, cechaDokSymbol, cechaDokWartosc, numerStrony, liczbaWierszy, null);
        }

        /// <summary>
        /// Event-based form of the workflow list. Count and XML are read from
        /// DokumentyListaWwwEObiegXMLCompletedEventArgs, since asynchronous calls cannot return out
        /// parameters.
        /// </summary>
        public void DokumentyListaWwwEObiegXMLAsync(string idFirmyOdbiorcy, string idFirmyNadawcy, string statusyObiegu, System.Nullable<System.DateTime> dataWystawieniaOd, System.Nullable<System.DateTime> dataWystawieniaDo, System.Nullable<System.DateTime> dataSprzedazyOd, System.Nullable<System.DateTime> dataSprzedazyDo, System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, System.Nullable<System.DateTime> dataUzgodnieniaKorektyOd, System.Nullable<System.DateTime> dataUzgodnieniaKorektyDo, string nrDok, string typDokumentu, string cechaDokSymbol, string cechaDokWartosc, int numerStrony, int liczbaWierszy, object userState) {
            if ((this.DokumentyListaWwwEObiegXMLOperationCompleted == null)) {
                this.DokumentyListaWwwEObiegXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentyListaWwwEObiegXMLOperationCompleted);
            }
            // Same seventeen-element positional layout as the blocking call; the name string ties
            // this request to that method's SOAP metadata, including the nil handling of empty
            // dates.
            this.InvokeAsync("DokumentyListaWwwEObiegXML", new object[] {
                        idFirmyOdbiorcy,
                        idFirmyNadawcy,
                        statusyObiegu,
                        dataWystawieniaOd,
                        dataWystawieniaDo,
                        dataSprzedazyOd,
                        dataSprzedazyDo,
                        dataPierwszegoPobraniaOd,
                        dataPierwszegoPobraniaDo,
                        dataUzgodnieniaKorektyOd,
                        dataUzgodnieniaKorektyDo,
                        nrDok,
                        typDokumentu,
                        cechaDokSymbol,
                        cechaDokWartosc,
                        numerStrony,
                        liczbaWierszy}, this.DokumentyListaWwwEObiegXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion route in this group: wraps the framework's results for
        /// DokumentyListaWwwEObiegXMLCompleted, and only raises it when a handler is attached.
        /// </summary>
        private void OnDokumentyListaWwwEObiegXMLOperationCompleted(object arg) {
            if ((this.DokumentyListaWwwEObiegXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DokumentyListaWwwEObiegXMLCompleted(this, new DokumentyListaWwwEObiegXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
