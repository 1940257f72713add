/*
 * Exposes the remote document service's SOAP operations as methods on a partial
 * SoapHttpClientProtocol proxy, each in up to three forms: a blocking call, a pair of event-based
 * async overloads, and a private completion relay. A blocking call puts its input arguments into
 * an object array in signature order and passes it to Invoke. Invoke builds the document/literal
 * request from the method's SOAP and XML attributes and returns an array holding the return value
 * first, then the out values. The async overloads pass the same array to InvokeAsync with a
 * SendOrPostCallback created on first use, and that callback repackages the outcome for the
 * matching Completed event. Every operation except __Test sends the ParametryLogowaniaValue member
 * as a SOAP header.
 */
namespace Dravodor.eDokumenty.ObslugaEDokumenty.eDokumentyWS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class eDokumentyWS : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Lists documents with many optional filters and paging. The SoapHeader attribute makes
        /// the proxy read the member named ParametryLogowaniaValue by reflection and send it as a
        /// header with every request of this method, so that member must keep its name. The
        /// nullable date bounds are marked IsNullable, so a null bound is written as an xsi:nil
        /// element rather than left out. The return value is read from the response element
        /// liczbaWszystkichRekordow, and the out string is read from the next wrapped element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty.example/eDokumenty/eDokumentyWS/DokumentyListaWwwKancelariaXML", RequestNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("liczbaWszystkichRekordow")]
        public int DokumentyListaWwwKancelariaXML(string idFirmyOdbiorcy, string idFirmyNadawcy, string statusyObiegu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWystawieniaOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWystawieniaDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataSprzedazyOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataSprzedazyDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataUzgodnieniaKorektyOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataUzgodnieniaKorektyDo, string nrDok, string typDokumentu, string cechaDokSymbol, string cechaDokWartosc, int numerStrony, int liczbaWierszy, out string listaPelnaFakturXML) {
            // The array must follow the declared parameter order and leave out the out parameter,
            // because the serializer pairs slots with parameter elements by position. Adding or
            // reordering a parameter without changing this list sends values under the wrong
            // element names.
            object[] results = this.Invoke("DokumentyListaWwwKancelariaXML", new object[] {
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
            // Invoke places the return value at index 0 and the out parameters from index 1 in
            // signature order, so index 1 is listaPelnaFakturXML. A string cast passes a null
            // through unchanged.
            listaPelnaFakturXML = ((string)(results[1]));
            // Unboxing to int requires this slot to hold a boxed int; the value is the record
            // count taken from the wrapped return element.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState, so a Completed handler cannot tell apart two
        /// calls started through this overload.
        /// </summary>
        public void DokumentyListaWwwKancelariaXMLAsync(string idFirmyOdbiorcy, string idFirmyNadawcy, string statusyObiegu, System.Nullable<System.DateTime> dataWystawieniaOd, System.Nullable<System.DateTime> dataWystawieniaDo, System.Nullable<System.DateTime> dataSprzedazyOd, System.Nullable<System.DateTime> dataSprzedazyDo, System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, System.Nullable<System.DateTime> dataUzgodnieniaKorektyOd, System.Nullable<System.DateTime> dataUzgodnieniaKorektyDo, string nrDok, string typDokumentu, string cechaDokSymbol, string cechaDokWartosc, int numerStrony, int liczbaWierszy) {
            this.DokumentyListaWwwKancelariaXMLAsync(idFirmyOdbiorcy, idFirmyNadawcy, statusyObiegu, dataWystawieniaOd, dataWystawieniaDo, dataSprzedazyOd, dataSprzedazyDo, dataPierwszegoPobraniaOd, dataPierwszegoPobraniaDo, dataUzgodnieniaKorektyOd, dataUzgodnieniaKorektyDo, nrDok, typDokumentu, cechaDokSymbol, cechaDokWartosc, numerStrony, liczbaWierszy, null);
        }
        
        /// <summary>
        /// Serialization for the async call comes from the attributes on the synchronous method
        /// that has the same name as the string passed to InvokeAsync. For that reason these
        /// parameters need no XmlElement attributes of their own, and renaming the synchronous
        /// method breaks this call as well.
        /// </summary>
        public void DokumentyListaWwwKancelariaXMLAsync(string idFirmyOdbiorcy, string idFirmyNadawcy, string statusyObiegu, System.Nullable<System.DateTime> dataWystawieniaOd, System.Nullable<System.DateTime> dataWystawieniaDo, System.Nullable<System.DateTime> dataSprzedazyOd, System.Nullable<System.DateTime> dataSprzedazyDo, System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, System.Nullable<System.DateTime> dataUzgodnieniaKorektyOd, System.Nullable<System.DateTime> dataUzgodnieniaKorektyDo, string nrDok, string typDokumentu, string cechaDokSymbol, string cechaDokWartosc, int numerStrony, int liczbaWierszy, object userState) {
            // The completion delegate is created on the first async call of this operation on this
            // instance and is reused for every later call.
            if ((this.DokumentyListaWwwKancelariaXMLOperationCompleted == null)) {
                this.DokumentyListaWwwKancelariaXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentyListaWwwKancelariaXMLOperationCompleted);
            }
            // InvokeAsync returns at once. When the call finishes, it posts the callback through
            // the synchronization context captured at this point, so in a UI application the
            // Completed event is raised on the thread that started the call.
            this.InvokeAsync("DokumentyListaWwwKancelariaXML", new object[] {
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
                        liczbaWierszy}, this.DokumentyListaWwwKancelariaXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs boxed as object and rewraps its Results, Error,
        /// Cancelled and UserState into the typed event arguments. If no handler is subscribed, the
        /// outcome is dropped, including any error.
        /// </summary>
        private void OnDokumentyListaWwwKancelariaXMLOperationCompleted(object arg) {
            if ((this.DokumentyListaWwwKancelariaXMLCompleted != null)) {
                // Results uses the same layout as the blocking call: the record count first, then
                // the XML list string.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DokumentyListaWwwKancelariaXMLCompleted(this, new DokumentyListaWwwKancelariaXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a document's content with a translation applied. It takes two inputs and yields
        /// three outputs. The return value comes from the response element nazwaPliku, and
        /// trescDokumentu is decoded from base64 text into bytes because of its base64Binary data
        /// type.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty.example/eDokumenty/eDokumentyWS/DokumentZwrocTrescZTranslacja_v2", RequestNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("nazwaPliku")]
        public string DokumentZwrocTrescZTranslacja_v2(string idDokumentu, string idTranslacji, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] trescDokumentu, out string typKompresji) {
            // Only the two inputs get slots. Out parameters are not sent in the request.
            object[] results = this.Invoke("DokumentZwrocTrescZTranslacja_v2", new object[] {
                        idDokumentu,
                        idTranslacji});
            // Index 1 holds the decoded content and index 2 holds typKompresji, following the
            // order of the out parameters in the signature. Both casts pass a null through
            // unchanged.
            trescDokumentu = ((byte[])(results[1]));
            typKompresji = ((string)(results[2]));
            // The return value sits in slot 0 even though it is assigned last here.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void DokumentZwrocTrescZTranslacja_v2Async(string idDokumentu, string idTranslacji) {
            this.DokumentZwrocTrescZTranslacja_v2Async(idDokumentu, idTranslacji, null);
        }
        
        /// <summary>
        /// Uses the metadata of DokumentZwrocTrescZTranslacja_v2 through the name string. The
        /// callback field is filled on first use.
        /// </summary>
        public void DokumentZwrocTrescZTranslacja_v2Async(string idDokumentu, string idTranslacji, object userState) {
            if ((this.DokumentZwrocTrescZTranslacja_v2OperationCompleted == null)) {
                this.DokumentZwrocTrescZTranslacja_v2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentZwrocTrescZTranslacja_v2OperationCompleted);
            }
            this.InvokeAsync("DokumentZwrocTrescZTranslacja_v2", new object[] {
                        idDokumentu,
                        idTranslacji}, this.DokumentZwrocTrescZTranslacja_v2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Results carries the file name, content bytes and compression type in the same order as
        /// the blocking call, wrapped into the typed event arguments.
        /// </summary>
        private void OnDokumentZwrocTrescZTranslacja_v2OperationCompleted(object arg) {
            if ((this.DokumentZwrocTrescZTranslacja_v2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DokumentZwrocTrescZTranslacja_v2Completed(this, new DokumentZwrocTrescZTranslacja_v2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation with ten inputs. dataOd is a plain DateTime, so it is always sent with a
        /// value. dataDo and the two nullable flags are sent as xsi:nil elements when null. The
        /// three bool flags are always sent as true or false.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty.example/eDokumenty/eDokumentyWS/CRM_DodajAkceptacje", RequestNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CRM_DodajAkceptacje(string idCskFirmyKontekstowej, string idCskKontrahenta, bool czyOdbiorca, bool czyNadawca, bool czyPapier, System.DateTime dataOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> odbiorcaCzyPowiadamiacEmailemPoOtrzymaniuDokumentu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> odbiorcaCzyZalaczycObrazDokumentu, string odbiorcaAdresEmail) {
            // The result array is ignored because the operation returns nothing. A SOAP fault
            // still surfaces as an exception thrown by Invoke, so success is shown only by the
            // lack of an exception.
            this.Invoke("CRM_DodajAkceptacje", new object[] {
                        idCskFirmyKontekstowej,
                        idCskKontrahenta,
                        czyOdbiorca,
                        czyNadawca,
                        czyPapier,
                        dataOd,
                        dataDo,
                        odbiorcaCzyPowiadamiacEmailemPoOtrzymaniuDokumentu,
                        odbiorcaCzyZalaczycObrazDokumentu,
                        odbiorcaAdresEmail});
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void CRM_DodajAkceptacjeAsync(string idCskFirmyKontekstowej, string idCskKontrahenta, bool czyOdbiorca, bool czyNadawca, bool czyPapier, System.DateTime dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<bool> odbiorcaCzyPowiadamiacEmailemPoOtrzymaniuDokumentu, System.Nullable<bool> odbiorcaCzyZalaczycObrazDokumentu, string odbiorcaAdresEmail) {
            this.CRM_DodajAkceptacjeAsync(idCskFirmyKontekstowej, idCskKontrahenta, czyOdbiorca, czyNadawca, czyPapier, dataOd, dataDo, odbiorcaCzyPowiadamiacEmailemPoOtrzymaniuDokumentu, odbiorcaCzyZalaczycObrazDokumentu, odbiorcaAdresEmail, null);
        }
        
        /// <summary>
        /// The argument array repeats the synchronous method's order. Reordering one list without
        /// the other would send values under the wrong elements.
        /// </summary>
        public void CRM_DodajAkceptacjeAsync(string idCskFirmyKontekstowej, string idCskKontrahenta, bool czyOdbiorca, bool czyNadawca, bool czyPapier, System.DateTime dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<bool> odbiorcaCzyPowiadamiacEmailemPoOtrzymaniuDokumentu, System.Nullable<bool> odbiorcaCzyZalaczycObrazDokumentu, string odbiorcaAdresEmail, object userState) {
            if ((this.CRM_DodajAkceptacjeOperationCompleted == null)) {
                this.CRM_DodajAkceptacjeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCRM_DodajAkceptacjeOperationCompleted);
            }
            this.InvokeAsync("CRM_DodajAkceptacje", new object[] {
                        idCskFirmyKontekstowej,
                        idCskKontrahenta,
                        czyOdbiorca,
                        czyNadawca,
                        czyPapier,
                        dataOd,
                        dataDo,
                        odbiorcaCzyPowiadamiacEmailemPoOtrzymaniuDokumentu,
                        odbiorcaCzyZalaczycObrazDokumentu,
                        odbiorcaAdresEmail}, this.CRM_DodajAkceptacjeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Because the operation returns nothing, the plain AsyncCompletedEventArgs is enough.
        /// Subscribers can check only Error, Cancelled and UserState.
        /// </summary>
        private void OnCRM_DodajAkceptacjeOperationCompleted(object arg) {
            if ((this.CRM_DodajAkceptacjeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CRM_DodajAkceptacjeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has no SoapHeader attribute, so this call does not send ParametryLogowaniaValue and
        /// works even when that member is unset. It takes no inputs and returns one string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty.example/eDokumenty/eDokumentyWS/__Test", RequestNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string __Test() {
            // No inputs, so an empty array is passed. The string return sits at index 0.
            object[] results = this.Invoke("__Test", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void __TestAsync() {
            this.__TestAsync(null);
        }
        
        /// <summary>
        /// Same lazy callback pattern as the other operations. The empty array matches the
        /// parameterless synchronous method.
        /// </summary>
        public void __TestAsync(object userState) {
            if ((this.__TestOperationCompleted == null)) {
                this.__TestOperationCompleted = new System.Threading.SendOrPostCallback(this.On__TestOperationCompleted);
            }
            this.InvokeAsync("__Test", new object[0], this.__TestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the string result into typed event arguments for any subscribers.
        /// </summary>
        private void On__TestOperationCompleted(object arg) {
            if ((this.__TestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.__TestCompleted(this, new __TestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends four values and returns one string from result slot 0. rozmiar is a long, so sizes
        /// above the int range are carried without truncation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty.example/eDokumenty/eDokumentyWS/ITCardPlikiDodaj", RequestNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ITCardPlikiDodaj(string nazwaPliku, string md5Pliku, long rozmiar, string typPliku) {
            // Array order matches the signature: name, md5 string, size, type.
            object[] results = this.Invoke("ITCardPlikiDodaj", new object[] {
                        nazwaPliku,
                        md5Pliku,
                        rozmiar,
                        typPliku});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void ITCardPlikiDodajAsync(string nazwaPliku, string md5Pliku, long rozmiar, string typPliku) {
            this.ITCardPlikiDodajAsync(nazwaPliku, md5Pliku, rozmiar, typPliku, null);
        }
        
        /// <summary>
        /// The boxed long in the array is serialized using the synchronous method's metadata, the
        /// same as in the blocking call.
        /// </summary>
        public void ITCardPlikiDodajAsync(string nazwaPliku, string md5Pliku, long rozmiar, string typPliku, object userState) {
            if ((this.ITCardPlikiDodajOperationCompleted == null)) {
                this.ITCardPlikiDodajOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITCardPlikiDodajOperationCompleted);
            }
            this.InvokeAsync("ITCardPlikiDodaj", new object[] {
                        nazwaPliku,
                        md5Pliku,
                        rozmiar,
                        typPliku}, this.ITCardPlikiDodajOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed event arguments receive the same one-element result array as the blocking
        /// call.
        /// </summary>
        private void OnITCardPlikiDodajOperationCompleted(object arg) {
            if ((this.ITCardPlikiDodajCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITCardPlikiDodajCompleted(this, new ITCardPlikiDodajCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uploads binary data encoded as base64 together with descriptive strings. The call yields
        /// two strings: the return value and komunikatBledu. dataWystawienia is passed as a string,
        /// so its format is left entirely to the caller rather than to DateTime serialization.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty.example/eDokumenty/eDokumentyWS/ITCardFakturyDodaj", RequestNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ITCardFakturyDodaj(string nrFaktury, string typFaktury, string nazwaPlikuFaktury, string dataWystawienia, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] dane, string altItcardPliki, out string komunikatBledu) {
            // The byte array goes into the request as base64 text. The out parameter has no slot.
            object[] results = this.Invoke("ITCardFakturyDodaj", new object[] {
                        nrFaktury,
                        typFaktury,
                        nazwaPlikuFaktury,
                        dataWystawienia,
                        dane,
                        altItcardPliki});
            // Both outputs are strings, so swapping indices 0 and 1 would still compile and run
            // but exchange the values silently. Index 1 is komunikatBledu.
            komunikatBledu = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void ITCardFakturyDodajAsync(string nrFaktury, string typFaktury, string nazwaPlikuFaktury, string dataWystawienia, byte[] dane, string altItcardPliki) {
            this.ITCardFakturyDodajAsync(nrFaktury, typFaktury, nazwaPlikuFaktury, dataWystawienia, dane, altItcardPliki, null);
        }
        
        /// <summary>
        /// The byte array is held in the argument array until the request is serialized, so
        /// changing it after this call may affect what gets sent.
        /// </summary>
        public void ITCardFakturyDodajAsync(string nrFaktury, string typFaktury, string nazwaPlikuFaktury, string dataWystawienia, byte[] dane, string altItcardPliki, object userState) {
            if ((this.ITCardFakturyDodajOperationCompleted == null)) {
                this.ITCardFakturyDodajOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITCardFakturyDodajOperationCompleted);
            }
            this.InvokeAsync("ITCardFakturyDodaj", new object[] {
                        nrFaktury,
                        typFaktury,
                        nazwaPlikuFaktury,
                        dataWystawienia,
                        dane,
                        altItcardPliki}, this.ITCardFakturyDodajOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the two-string result array unchanged to the typed event arguments.
        /// </summary>
        private void OnITCardFakturyDodajOperationCompleted(object arg) {
            if ((this.ITCardFakturyDodajCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITCardFakturyDodajCompleted(this, new ITCardFakturyDodajCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same output shape as ITCardFakturyDodaj, with fewer inputs: return value in slot 0 and
        /// komunikatBledu in slot 1. The data is sent as base64.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty.example/eDokumenty/eDokumentyWS/ITCardRaportyDodaj", RequestNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ITCardRaportyDodaj(string nrFaktury, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] dane, string altItcardPliki, out string komunikatBledu) {
            // Three inputs in signature order. The out parameter has no slot.
            object[] results = this.Invoke("ITCardRaportyDodaj", new object[] {
                        nrFaktury,
                        dane,
                        altItcardPliki});
            // Index 1 is komunikatBledu. A swap with index 0 would go unnoticed because both are
            // strings.
            komunikatBledu = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void ITCardRaportyDodajAsync(string nrFaktury, byte[] dane, string altItcardPliki) {
            this.ITCardRaportyDodajAsync(nrFaktury, dane, altItcardPliki, null);
        }
        
        /// <summary>
        /// The callback field is created on first use and then shared by all async calls of this
        /// operation on this instance.
        /// </summary>
        public void ITCardRaportyDodajAsync(string nrFaktury, byte[] dane, string altItcardPliki, object userState) {
            if ((this.ITCardRaportyDodajOperationCompleted == null)) {
                this.ITCardRaportyDodajOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITCardRaportyDodajOperationCompleted);
            }
            this.InvokeAsync("ITCardRaportyDodaj", new object[] {
                        nrFaktury,
                        dane,
                        altItcardPliki}, this.ITCardRaportyDodajOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed event arguments wrap the same result layout as the blocking call.
        /// </summary>
        private void OnITCardRaportyDodajOperationCompleted(object arg) {
            if ((this.ITCardRaportyDodajCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITCardRaportyDodajCompleted(this, new ITCardRaportyDodajCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation with a single string input. A normal return means the call produced no
        /// SOAP fault, since nothing else is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty.example/eDokumenty/eDokumentyWS/ITCardZaakceptujPlikDoImportu", RequestNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ITCardZaakceptujPlikDoImportu(string itpAltItcardPliki) {
            // The result array is discarded. Only an exception from Invoke signals failure.
            this.Invoke("ITCardZaakceptujPlikDoImportu", new object[] {
                        itpAltItcardPliki});
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void ITCardZaakceptujPlikDoImportuAsync(string itpAltItcardPliki) {
            this.ITCardZaakceptujPlikDoImportuAsync(itpAltItcardPliki, null);
        }
        
        /// <summary>
        /// Uses the synchronous method's metadata through the name string.
        /// </summary>
        public void ITCardZaakceptujPlikDoImportuAsync(string itpAltItcardPliki, object userState) {
            if ((this.ITCardZaakceptujPlikDoImportuOperationCompleted == null)) {
                this.ITCardZaakceptujPlikDoImportuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnITCardZaakceptujPlikDoImportuOperationCompleted);
            }
            this.InvokeAsync("ITCardZaakceptujPlikDoImportu", new object[] {
                        itpAltItcardPliki}, this.ITCardZaakceptujPlikDoImportuOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation, so the plain AsyncCompletedEventArgs carries only the error,
        /// cancellation flag and user state.
        /// </summary>
        private void OnITCardZaakceptujPlikDoImportuOperationCompleted(object arg) {
            if ((this.ITCardZaakceptujPlikDoImportuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ITCardZaakceptujPlikDoImportuCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction value is split over two literals, which the compiler joins into one
        /// constant. Unlike __Test, this method sends the ParametryLogowaniaValue header, so it
        /// exercises the header as well as the connection. It takes one string and returns one
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty.example/eDokumenty/eDokumentyWS/TestPolaczeniaZWebSer" +
            "vice", RequestNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TestPolaczeniaZWebService(string parametr) {
            // One input string in slot 0 of the request array.
            object[] results = this.Invoke("TestPolaczeniaZWebService", new object[] {
                        parametr});
            // The string result is read from slot 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void TestPolaczeniaZWebServiceAsync(string parametr) {
            this.TestPolaczeniaZWebServiceAsync(parametr, null);
        }
        
        /// <summary>
        /// Lazy callback creation, then a non-blocking call using the synchronous method's
        /// metadata.
        /// </summary>
        public void TestPolaczeniaZWebServiceAsync(string parametr, object userState) {
            if ((this.TestPolaczeniaZWebServiceOperationCompleted == null)) {
                this.TestPolaczeniaZWebServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestPolaczeniaZWebServiceOperationCompleted);
            }
            this.InvokeAsync("TestPolaczeniaZWebService", new object[] {
                        parametr}, this.TestPolaczeniaZWebServiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the string result for subscribers. With no subscriber the result is dropped.
        /// </summary>
        private void OnTestPolaczeniaZWebServiceOperationCompleted(object arg) {
            if ((this.TestPolaczeniaZWebServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestPolaczeniaZWebServiceCompleted(this, new TestPolaczeniaZWebServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void upload. The content bytes are sent as base64, followed by three strings. Failure
        /// shows only as an exception from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty.example/eDokumenty/eDokumentyWS/DokumentDodajWgNip", RequestNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DokumentDodajWgNip([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] trescDokumentu, string nipNadawcy, string nipOdbiorcy, string typKompresji) {
            // The order is content, sender, recipient, compression, matching the signature.
            this.Invoke("DokumentDodajWgNip", new object[] {
                        trescDokumentu,
                        nipNadawcy,
                        nipOdbiorcy,
                        typKompresji});
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void DokumentDodajWgNipAsync(byte[] trescDokumentu, string nipNadawcy, string nipOdbiorcy, string typKompresji) {
            this.DokumentDodajWgNipAsync(trescDokumentu, nipNadawcy, nipOdbiorcy, typKompresji, null);
        }
        
        /// <summary>
        /// The argument array must stay in step with the synchronous signature, because the
        /// metadata of that method drives serialization.
        /// </summary>
        public void DokumentDodajWgNipAsync(byte[] trescDokumentu, string nipNadawcy, string nipOdbiorcy, string typKompresji, object userState) {
            if ((this.DokumentDodajWgNipOperationCompleted == null)) {
                this.DokumentDodajWgNipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentDodajWgNipOperationCompleted);
            }
            this.InvokeAsync("DokumentDodajWgNip", new object[] {
                        trescDokumentu,
                        nipNadawcy,
                        nipOdbiorcy,
                        typKompresji}, this.DokumentDodajWgNipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation, so the plain AsyncCompletedEventArgs is used.
        /// </summary>
        private void OnDokumentDodajWgNipOperationCompleted(object arg) {
            if ((this.DokumentDodajWgNipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DokumentDodajWgNipCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void upload that names the parties by three identifier strings instead of the two
        /// strings used by DokumentDodajWgNip. The content is sent as base64.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty.example/eDokumenty/eDokumentyWS/DokumentDodaj", RequestNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DokumentDodaj([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] trescDokumentu, string idFirmyNadawcyCSK, string idFirmyOdbiorcyCSK, string idOdbiorcyCSK, string typKompresji) {
            // Five inputs in signature order. No result is read.
            this.Invoke("DokumentDodaj", new object[] {
                        trescDokumentu,
                        idFirmyNadawcyCSK,
                        idFirmyOdbiorcyCSK,
                        idOdbiorcyCSK,
                        typKompresji});
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void DokumentDodajAsync(byte[] trescDokumentu, string idFirmyNadawcyCSK, string idFirmyOdbiorcyCSK, string idOdbiorcyCSK, string typKompresji) {
            this.DokumentDodajAsync(trescDokumentu, idFirmyNadawcyCSK, idFirmyOdbiorcyCSK, idOdbiorcyCSK, typKompresji, null);
        }
        
        /// <summary>
        /// Serialization for this async call is resolved from the synchronous DokumentDodaj through
        /// the name string.
        /// </summary>
        public void DokumentDodajAsync(byte[] trescDokumentu, string idFirmyNadawcyCSK, string idFirmyOdbiorcyCSK, string idOdbiorcyCSK, string typKompresji, object userState) {
            if ((this.DokumentDodajOperationCompleted == null)) {
                this.DokumentDodajOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentDodajOperationCompleted);
            }
            this.InvokeAsync("DokumentDodaj", new object[] {
                        trescDokumentu,
                        idFirmyNadawcyCSK,
                        idFirmyOdbiorcyCSK,
                        idOdbiorcyCSK,
                        typKompresji}, this.DokumentDodajOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation, so subscribers receive only the error, cancellation flag and user state.
        /// </summary>
        private void OnDokumentDodajOperationCompleted(object arg) {
            if ((this.DokumentDodajCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DokumentDodajCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extends DokumentDodajWgNip with two string parameters meant to carry XML. They are
        /// serialized as ordinary string element content, so any markup in them is escaped as text
        /// rather than embedded as child elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty.example/eDokumenty/eDokumentyWS/DokumentDodajWgNip_v2", RequestNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DokumentDodajWgNip_v2([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] trescDokumentu, string nipNadawcy, string nipOdbiorcy, string typKompresji, string zalacznikiDokXml, string parametryXml) {
            // Six inputs in signature order. The operation returns nothing, so only an exception
            // from Invoke reports failure.
            this.Invoke("DokumentDodajWgNip_v2", new object[] {
                        trescDokumentu,
                        nipNadawcy,
                        nipOdbiorcy,
                        typKompresji,
                        zalacznikiDokXml,
                        parametryXml});
        }
    }
}
