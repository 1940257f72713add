/*
 * Calls operations of a SOAP web service through the Invoke and InvokeAsync methods inherited from
 * SoapHttpClientProtocol. Each operation has a blocking method and two Async overloads. The
 * shorter Async overload passes a null userState to the longer one, which creates and caches a
 * SendOrPostCallback field on first use and then starts the call. When the response arrives, the
 * matching private On...OperationCompleted method turns the InvokeCompletedEventArgs into that
 * operation's Completed event, and it passes Results only for operations that return a value.
 * Every operation here sends the SOAP header held in ParametryLogowaniaValue, and
 * FirmyListaEmailXML also reads a response header into ParametryWynikuValue.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Dravodor.eDokumenty.ObslugaEDokumenty.eDokumentyWS {
    public partial class eDokumentyWS : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs as the completion callback for the asynchronous FirmaSprawdzCzyIstnieje call and
        /// reaches subscribers through FirmaSprawdzCzyIstniejeCompleted. In the event-based pattern
        /// of SoapHttpClientProtocol, this callback is posted to the SynchronizationContext that
        /// was current when the call started, so a UI thread receives it on that thread.
        /// </summary>
        private void OnFirmaSprawdzCzyIstniejeOperationCompleted(object arg) {
            // With no subscriber the result is dropped. Any error from the call is then never seen
            // by anyone, because the async path does not throw to the caller.
            if ((this.FirmaSprawdzCzyIstniejeCompleted != null)) {
                // The base class always supplies InvokeCompletedEventArgs here, so the cast
                // reaches Results, which is empty for void operations, along with Error, Cancelled
                // and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes into the typed event args, which give handlers the returned value.
                // Read that value only after checking Error and Cancelled.
                this.FirmaSprawdzCzyIstniejeCompleted(this, new FirmaSprawdzCzyIstniejeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The header attribute names the client member whose value is serialized into the SOAP
        /// header of this request. The method attribute sets the SOAPAction and the wrapped literal
        /// form: the request is one element named after the operation, and its children are the
        /// parameters in declaration order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/UzytkownikPSDodaj", RequestNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public  void UzytkownikPSDodaj(string idUzytkownika, string login, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] haslo, string nazwisko, string imie, string uwagi, string email) {
            // Invoke finds this method's metadata by the name string, so the string must match the
            // method name exactly, and the argument array must keep the parameter order. The byte
            // array haslo is sent as base64 text because of its DataType, so { 1, 2, 3 } travels
            // as "AQID". A SOAP fault comes back to the caller as an exception.
            this.Invoke("UzytkownikPSDodaj", new object[] {
                        idUzytkownika,
                        login,
                        haslo,
                        nazwisko,
                        imie,
                        uwagi,
                        email});
        }
        
        /// <summary>
        /// Starts the same request without an identifying state object, so the caller cannot tell
        /// this call apart from others in the completion event.
        /// </summary>
        public void UzytkownikPSDodajAsync(string idUzytkownika, string login, byte[] haslo, string nazwisko, string imie, string uwagi, string email) {
            this.UzytkownikPSDodajAsync(idUzytkownika, login, haslo, nazwisko, imie, uwagi, email, null);
        }
        
        /// <summary>
        /// A non-null userState comes back in the event's UserState and can be passed to
        /// CancelAsync to cancel this one call. The Async overloads have no SOAP attributes of
        /// their own: InvokeAsync reads them from the blocking method with the same name.
        /// </summary>
        public void UzytkownikPSDodajAsync(string idUzytkownika, string login, byte[] haslo, string nazwisko, string imie, string uwagi, string email, object userState) {
            // The delegate is created once and kept in the field, so later calls reuse it instead
            // of allocating a new callback each time.
            if ((this.UzytkownikPSDodajOperationCompleted == null)) {
                this.UzytkownikPSDodajOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUzytkownikPSDodajOperationCompleted);
            }
            // Returns at once. The argument array mirrors the blocking call, and the cached
            // callback receives the outcome later.
            this.InvokeAsync("UzytkownikPSDodaj", new object[] {
                        idUzytkownika,
                        login,
                        haslo,
                        nazwisko,
                        imie,
                        uwagi,
                        email}, this.UzytkownikPSDodajOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for UzytkownikPSDodajAsync. The operation returns nothing, so it
        /// raises plain AsyncCompletedEventArgs without Results.
        /// </summary>
        private void OnUzytkownikPSDodajOperationCompleted(object arg) {
            if ((this.UzytkownikPSDodajCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers detect failure only through Error, which holds the exception that the
                // blocking form would have thrown.
                this.UzytkownikPSDodajCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The nullable flag is marked IsNullable, so a null czyPartner is sent as an element
        /// marked xsi:nil instead of being left out. true and false are sent as the XML booleans
        /// "true" and "false".
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/UzytkownikPSDodajFirme", RequestNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public  void UzytkownikPSDodajFirme(string idUzytkownika, string idFirmyCsk, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> czyPartner) {
            // Invoke is called with three arguments in the order the parameters are declared. The
            // operation returns nothing, so the results array is ignored.
            this.Invoke("UzytkownikPSDodajFirme", new object[] {
                        idUzytkownika,
                        idFirmyCsk,
                        czyPartner});
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void UzytkownikPSDodajFirmeAsync(string idUzytkownika, string idFirmyCsk, System.Nullable<bool> czyPartner) {
            this.UzytkownikPSDodajFirmeAsync(idUzytkownika, idFirmyCsk, czyPartner, null);
        }
        
        /// <summary>
        /// The callback field is filled lazily on first use. The call then starts and returns
        /// without waiting for the server.
        /// </summary>
        public void UzytkownikPSDodajFirmeAsync(string idUzytkownika, string idFirmyCsk, System.Nullable<bool> czyPartner, object userState) {
            if ((this.UzytkownikPSDodajFirmeOperationCompleted == null)) {
                this.UzytkownikPSDodajFirmeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUzytkownikPSDodajFirmeOperationCompleted);
            }
            this.InvokeAsync("UzytkownikPSDodajFirme", new object[] {
                        idUzytkownika,
                        idFirmyCsk,
                        czyPartner}, this.UzytkownikPSDodajFirmeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UzytkownikPSDodajFirmeCompleted with plain AsyncCompletedEventArgs, because no
        /// value comes back.
        /// </summary>
        private void OnUzytkownikPSDodajFirmeOperationCompleted(object arg) {
            if ((this.UzytkownikPSDodajFirmeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UzytkownikPSDodajFirmeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute names the response element, czyUzytkownikMaUprawnienie, that the
        /// boolean result is read from.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/UzytkownikPSSprawdzFirme", RequestNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("czyUzytkownikMaUprawnienie")]
        public bool UzytkownikPSSprawdzFirme(string idUzytkownika, string idFirmyCsk) {
            // Sends both identifiers as child elements in parameter order. The array that comes
            // back holds the deserialized return value first.
            object[] results = this.Invoke("UzytkownikPSSprawdzFirme", new object[] {
                        idUzytkownika,
                        idFirmyCsk});
            // Unboxes the first result. If the response holds true, results[0] is a boxed true and
            // the method returns true.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Calls the full overload with a null state object.
        /// </summary>
        public void UzytkownikPSSprawdzFirmeAsync(string idUzytkownika, string idFirmyCsk) {
            this.UzytkownikPSSprawdzFirmeAsync(idUzytkownika, idFirmyCsk, null);
        }
        
        /// <summary>
        /// The result arrives later through UzytkownikPSSprawdzFirmeCompleted, not as a return
        /// value.
        /// </summary>
        public void UzytkownikPSSprawdzFirmeAsync(string idUzytkownika, string idFirmyCsk, object userState) {
            if ((this.UzytkownikPSSprawdzFirmeOperationCompleted == null)) {
                this.UzytkownikPSSprawdzFirmeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUzytkownikPSSprawdzFirmeOperationCompleted);
            }
            this.InvokeAsync("UzytkownikPSSprawdzFirme", new object[] {
                        idUzytkownika,
                        idFirmyCsk}, this.UzytkownikPSSprawdzFirmeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results into UzytkownikPSSprawdzFirmeCompletedEventArgs, which lets handlers read
        /// the boolean once Error and Cancelled have been checked.
        /// </summary>
        private void OnUzytkownikPSSprawdzFirmeOperationCompleted(object arg) {
            if ((this.UzytkownikPSSprawdzFirmeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UzytkownikPSSprawdzFirmeCompleted(this, new UzytkownikPSSprawdzFirmeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Uses the same header and wrapped literal form as the other operations. The ten string
        /// parameters become ten child elements of the request in the order listed.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/FirmaDodaj", RequestNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public  void FirmaDodaj(string idFirmy, string idFirmyCsk, string nazwaPelna1, string nazwaPelna2, string nazwaSkrocona, string nip, string adres1, string adres2, string kodPoczt, string miasto) {
            // The order of the array must match the parameter list, because Invoke maps values to
            // elements by position. Swapping two entries, such as adres1 and adres2, would send
            // each value under the other's element name.
            this.Invoke("FirmaDodaj", new object[] {
                        idFirmy,
                        idFirmyCsk,
                        nazwaPelna1,
                        nazwaPelna2,
                        nazwaSkrocona,
                        nip,
                        adres1,
                        adres2,
                        kodPoczt,
                        miasto});
        }
        
        /// <summary>
        /// Passes all ten values through unchanged and adds a null userState.
        /// </summary>
        public void FirmaDodajAsync(string idFirmy, string idFirmyCsk, string nazwaPelna1, string nazwaPelna2, string nazwaSkrocona, string nip, string adres1, string adres2, string kodPoczt, string miasto) {
            this.FirmaDodajAsync(idFirmy, idFirmyCsk, nazwaPelna1, nazwaPelna2, nazwaSkrocona, nip, adres1, adres2, kodPoczt, miasto, null);
        }
        
        /// <summary>
        /// The FirmaDodajOperationCompleted callback is created once and then shared by every later
        /// FirmaDodajAsync call on this instance.
        /// </summary>
        public void FirmaDodajAsync(string idFirmy, string idFirmyCsk, string nazwaPelna1, string nazwaPelna2, string nazwaSkrocona, string nip, string adres1, string adres2, string kodPoczt, string miasto, object userState) {
            if ((this.FirmaDodajOperationCompleted == null)) {
                this.FirmaDodajOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFirmaDodajOperationCompleted);
            }
            this.InvokeAsync("FirmaDodaj", new object[] {
                        idFirmy,
                        idFirmyCsk,
                        nazwaPelna1,
                        nazwaPelna2,
                        nazwaSkrocona,
                        nip,
                        adres1,
                        adres2,
                        kodPoczt,
                        miasto}, this.FirmaDodajOperationCompleted, userState);
        }
        
        /// <summary>
        /// No value is returned, so subscribers get AsyncCompletedEventArgs with only the error,
        /// cancellation flag and state.
        /// </summary>
        private void OnFirmaDodajOperationCompleted(object arg) {
            if ((this.FirmaDodajCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FirmaDodajCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The boolean result is read from the response element czyIstnieje.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/UzytkownikSprawdzCzyIstnieje", RequestNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("czyIstnieje")]
        public bool UzytkownikSprawdzCzyIstnieje(string idUzytkownika) {
            // Sends a single child element carrying idUzytkownika.
            object[] results = this.Invoke("UzytkownikSprawdzCzyIstnieje", new object[] {
                        idUzytkownika});
            // The first result holds the deserialized boolean and is unboxed here. If the response
            // holds false, the method returns false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the overload that takes a state object and passes null.
        /// </summary>
        public void UzytkownikSprawdzCzyIstniejeAsync(string idUzytkownika) {
            this.UzytkownikSprawdzCzyIstniejeAsync(idUzytkownika, null);
        }
        
        /// <summary>
        /// Lazily creates the callback, then starts the single-argument request in the background.
        /// </summary>
        public void UzytkownikSprawdzCzyIstniejeAsync(string idUzytkownika, object userState) {
            if ((this.UzytkownikSprawdzCzyIstniejeOperationCompleted == null)) {
                this.UzytkownikSprawdzCzyIstniejeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUzytkownikSprawdzCzyIstniejeOperationCompleted);
            }
            this.InvokeAsync("UzytkownikSprawdzCzyIstnieje", new object[] {
                        idUzytkownika}, this.UzytkownikSprawdzCzyIstniejeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in UzytkownikSprawdzCzyIstniejeCompletedEventArgs, so handlers can read
        /// the existence flag after checking Error.
        /// </summary>
        private void OnUzytkownikSprawdzCzyIstniejeOperationCompleted(object arg) {
            if ((this.UzytkownikSprawdzCzyIstniejeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UzytkownikSprawdzCzyIstniejeCompleted(this, new UzytkownikSprawdzCzyIstniejeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Besides the login header it sends, this operation declares an Out header, so after a
        /// successful response the client member ParametryWynikuValue holds the header the server
        /// returned. The return value is read from listaEmailFirmXML.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryWynikuValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/FirmyListaEmailXML", RequestNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaEmailFirmXML")]
        public string FirmyListaEmailXML() {
            // The empty array reflects an operation without parameters: the request element has no
            // children.
            object[] results = this.Invoke("FirmyListaEmailXML", new object[0]);
            // The result is returned as a plain string holding XML. The string is not parsed here,
            // so callers must load it themselves.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the overload below.
        /// </summary>
        public void FirmyListaEmailXMLAsync() {
            this.FirmyListaEmailXMLAsync(null);
        }
        
        /// <summary>
        /// The only argument is the state object, which comes back in the completion event.
        /// </summary>
        public void FirmyListaEmailXMLAsync(object userState) {
            if ((this.FirmyListaEmailXMLOperationCompleted == null)) {
                this.FirmyListaEmailXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFirmyListaEmailXMLOperationCompleted);
            }
            // Sends an empty parameter array, matching the blocking form.
            this.InvokeAsync("FirmyListaEmailXML", new object[0], this.FirmyListaEmailXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds FirmyListaEmailXMLCompletedEventArgs from Results so handlers receive the XML
        /// string.
        /// </summary>
        private void OnFirmyListaEmailXMLOperationCompleted(object arg) {
            if ((this.FirmyListaEmailXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FirmyListaEmailXMLCompleted(this, new FirmyListaEmailXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The invoice content is a byte array sent as base64 through its DataType. typKompresji
        /// and nipFirmyNadawcy travel as plain strings beside it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/FakturaDodajZTranslacja", RequestNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public  void FakturaDodajZTranslacja([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] trescFaktury, string typKompresji, string nipFirmyNadawcy) {
            // The content is sent as it is given: the method does not compress, check or change
            // the bytes, so they must already match what typKompresji names.
            this.Invoke("FakturaDodajZTranslacja", new object[] {
                        trescFaktury,
                        typKompresji,
                        nipFirmyNadawcy});
        }
        
        /// <summary>
        /// Adds a null userState and forwards the three arguments.
        /// </summary>
        public void FakturaDodajZTranslacjaAsync(byte[] trescFaktury, string typKompresji, string nipFirmyNadawcy) {
            this.FakturaDodajZTranslacjaAsync(trescFaktury, typKompresji, nipFirmyNadawcy, null);
        }
        
        /// <summary>
        /// For large invoice content the async form keeps the caller's thread free while the
        /// base64-encoded request is sent.
        /// </summary>
        public void FakturaDodajZTranslacjaAsync(byte[] trescFaktury, string typKompresji, string nipFirmyNadawcy, object userState) {
            if ((this.FakturaDodajZTranslacjaOperationCompleted == null)) {
                this.FakturaDodajZTranslacjaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturaDodajZTranslacjaOperationCompleted);
            }
            this.InvokeAsync("FakturaDodajZTranslacja", new object[] {
                        trescFaktury,
                        typKompresji,
                        nipFirmyNadawcy}, this.FakturaDodajZTranslacjaOperationCompleted, userState);
        }
        
        /// <summary>
        /// The operation returns nothing, so completion reports only Error, Cancelled and
        /// UserState.
        /// </summary>
        private void OnFakturaDodajZTranslacjaOperationCompleted(object arg) {
            if ((this.FakturaDodajZTranslacjaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FakturaDodajZTranslacjaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The operation takes two tax identifiers and two status lists as strings and returns the
        /// listing in the response element listaPelnaFakturXML.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML", RequestNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaPelnaFakturXML")]
        public string FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML(string nipFirmyOdbiorcy, string nipFirmyNadawcy, string listaStatusowGospMag, string listaStatusowObiegu) {
            // Four strings are sent in parameter order. The status lists go as single strings, so
            // any list format is passed through to the server unchanged.
            object[] results = this.Invoke("FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML", new object[] {
                        nipFirmyOdbiorcy,
                        nipFirmyNadawcy,
                        listaStatusowGospMag,
                        listaStatusowObiegu});
            // Returns the first result cast to string, which is XML text for the caller to parse.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards the four filters together with a null state object.
        /// </summary>
        public void FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXMLAsync(string nipFirmyOdbiorcy, string nipFirmyNadawcy, string listaStatusowGospMag, string listaStatusowObiegu) {
            this.FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXMLAsync(nipFirmyOdbiorcy, nipFirmyNadawcy, listaStatusowGospMag, listaStatusowObiegu, null);
        }
        
        /// <summary>
        /// The long callback field follows the same lazy pattern: it is created on the first call
        /// and reused after that.
        /// </summary>
        public void FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXMLAsync(string nipFirmyOdbiorcy, string nipFirmyNadawcy, string listaStatusowGospMag, string listaStatusowObiegu, object userState) {
            if ((this.FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXMLOperationCompleted == null)) {
                this.FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXMLOperationCompleted);
            }
            this.InvokeAsync("FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML", new object[] {
                        nipFirmyOdbiorcy,
                        nipFirmyNadawcy,
                        listaStatusowGospMag,
                        listaStatusowObiegu}, this.FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results into the matching typed event args so handlers can read the XML listing.
        /// </summary>
        private void OnFakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXMLOperationCompleted(object arg) {
            if ((this.FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXMLCompleted(this, new FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A separate operation with its own SOAPAction. It takes the same four filters plus
        /// parametryXml and returns its result under the same element name as the four-argument
        /// form.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML_v2", RequestNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaPelnaFakturXML")]
        public string FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML_v2(string nipFirmyOdbiorcy, string nipFirmyNadawcy, string listaStatusowGospMag, string listaStatusowObiegu, string parametryXml) {
            // The five values are sent in order. parametryXml is sent as a string element, so the
            // serializer escapes any XML markup it holds instead of embedding it as child
            // elements.
            object[] results = this.Invoke("FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML_v2", new object[] {
                        nipFirmyOdbiorcy,
                        nipFirmyNadawcy,
                        listaStatusowGospMag,
                        listaStatusowObiegu,
                        parametryXml});
            // The first result is the XML string from listaPelnaFakturXML.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Adds a null userState and calls the six-parameter overload.
        /// </summary>
        public void FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML_v2Async(string nipFirmyOdbiorcy, string nipFirmyNadawcy, string listaStatusowGospMag, string listaStatusowObiegu, string parametryXml) {
            this.FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML_v2Async(nipFirmyOdbiorcy, nipFirmyNadawcy, listaStatusowGospMag, listaStatusowObiegu, parametryXml, null);
        }
        
        /// <summary>
        /// This overload has its own callback field and event, separate from the four-argument
        /// form, so completions of the two operations never mix.
        /// </summary>
        public void FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML_v2Async(string nipFirmyOdbiorcy, string nipFirmyNadawcy, string listaStatusowGospMag, string listaStatusowObiegu, string parametryXml, object userState) {
            if ((this.FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML_v2OperationCompleted == null)) {
                this.FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML_v2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML_v2OperationCompleted);
            }
            this.InvokeAsync("FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML_v2", new object[] {
                        nipFirmyOdbiorcy,
                        nipFirmyNadawcy,
                        listaStatusowGospMag,
                        listaStatusowObiegu,
                        parametryXml}, this.FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML_v2OperationCompleted, userState);
        }

        /// <summary>
        /// Raises the _v2 Completed event with typed args built from Results.
        /// </summary>
        private void OnFakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML_v2OperationCompleted(object arg) {
            if ((this.FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML_v2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML_v2Completed(this, new FakturyListaPelnaWgStatusowGospMagWgStatusowObieguWgNipXML_v2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes three strings. The method changes nothing locally: the request is sent, and only a
        /// fault changes what the caller sees.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/DokumentZmienStatusGospMag", RequestNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public  void DokumentZmienStatusGospMag(string idDokumentu, string idStatusuGospMag, string uwagi) {
            // The arguments go in the order idDokumentu, idStatusuGospMag, uwagi. The call returns
            // nothing, so only an exception signals failure.
            this.Invoke("DokumentZmienStatusGospMag", new object[] {
                        idDokumentu,
                        idStatusuGospMag,
                        uwagi});
        }
        
        /// <summary>
        /// Delegates with a null state object.
        /// </summary>
        public void DokumentZmienStatusGospMagAsync(string idDokumentu, string idStatusuGospMag, string uwagi) {
            this.DokumentZmienStatusGospMagAsync(idDokumentu, idStatusuGospMag, uwagi, null);
        }
        
        /// <summary>
        /// Caches the callback, then starts the status change without waiting for the result.
        /// </summary>
        public void DokumentZmienStatusGospMagAsync(string idDokumentu, string idStatusuGospMag, string uwagi, object userState) {
            if ((this.DokumentZmienStatusGospMagOperationCompleted == null)) {
                this.DokumentZmienStatusGospMagOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentZmienStatusGospMagOperationCompleted);
            }
            this.InvokeAsync("DokumentZmienStatusGospMag", new object[] {
                        idDokumentu,
                        idStatusuGospMag,
                        uwagi}, this.DokumentZmienStatusGospMagOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion through AsyncCompletedEventArgs. Check Error to learn whether the
        /// server rejected the change.
        /// </summary>
        private void OnDokumentZmienStatusGospMagOperationCompleted(object arg) {
            if ((this.DokumentZmienStatusGospMagCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DokumentZmienStatusGospMagCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The key bytes go as base64 through their DataType, and the signature travels as a plain
        /// string alongside them.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/UzytkownikPSDodajKluczPubliczny", RequestNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public  void UzytkownikPSDodajKluczPubliczny(string idKlucza, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] kluczPubliczny, string podpisKluczaPublicznego) {
            // The three values are passed as given. The method does not check that the signature
            // matches the key.
            this.Invoke("UzytkownikPSDodajKluczPubliczny", new object[] {
                        idKlucza,
                        kluczPubliczny,
                        podpisKluczaPublicznego});
        }
        
        /// <summary>
        /// Forwards the key data with a null userState.
        /// </summary>
        public void UzytkownikPSDodajKluczPublicznyAsync(string idKlucza, byte[] kluczPubliczny, string podpisKluczaPublicznego) {
            this.UzytkownikPSDodajKluczPublicznyAsync(idKlucza, kluczPubliczny, podpisKluczaPublicznego, null);
        }
        
        /// <summary>
        /// Lazily creates the callback field, then starts the upload in the background.
        /// </summary>
        public void UzytkownikPSDodajKluczPublicznyAsync(string idKlucza, byte[] kluczPubliczny, string podpisKluczaPublicznego, object userState) {
            if ((this.UzytkownikPSDodajKluczPublicznyOperationCompleted == null)) {
                this.UzytkownikPSDodajKluczPublicznyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUzytkownikPSDodajKluczPublicznyOperationCompleted);
            }
            this.InvokeAsync("UzytkownikPSDodajKluczPubliczny", new object[] {
                        idKlucza,
                        kluczPubliczny,
                        podpisKluczaPublicznego}, this.UzytkownikPSDodajKluczPublicznyOperationCompleted, userState);
        }
        
        /// <summary>
        /// The operation returns no value, so the event carries only the error, cancellation flag
        /// and state.
        /// </summary>
        private void OnUzytkownikPSDodajKluczPublicznyOperationCompleted(object arg) {
            if ((this.UzytkownikPSDodajKluczPublicznyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UzytkownikPSDodajKluczPublicznyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one identifier and reads the XML listing from the response element
        /// punktySprzedazyListaPelnaXML.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/PunktySprzedazyListaPelnaXML", RequestNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.edokumenty-ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("punktySprzedazyListaPelnaXML")]
        public string PunktySprzedazyListaPelnaXML(string idFirmy) {
            // Sends idFirmy as the only child element of the request.
            object[] results = this.Invoke("PunktySprzedazyListaPelnaXML", new object[] {
                        idFirmy});
            // Returns the first result as a string, with no parsing or checking.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null state object to the full overload.
        /// </summary>
        public void PunktySprzedazyListaPelnaXMLAsync(string idFirmy) {
            this.PunktySprzedazyListaPelnaXMLAsync(idFirmy, null);
        }
        
        /// <summary>
        /// The callback is cached on first use. Each call then starts the request, and its result
        /// arrives through PunktySprzedazyListaPelnaXMLCompleted.
        /// </summary>
        public void PunktySprzedazyListaPelnaXMLAsync(string idFirmy, object userState) {
            if ((this.PunktySprzedazyListaPelnaXMLOperationCompleted == null)) {
                this.PunktySprzedazyListaPelnaXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPunktySprzedazyListaPelnaXMLOperationCompleted);
            }
            this.InvokeAsync("PunktySprzedazyListaPelnaXML", new object[] {
                        idFirmy}, this.PunktySprzedazyListaPelnaXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in the typed event args so handlers can read the returned XML string.
        /// </summary>
        private void OnPunktySprzedazyListaPelnaXMLOperationCompleted(object arg) {
            if ((this.PunktySprzedazyListaPelnaXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PunktySprzedazyListaPelnaXMLCompleted(this, new PunktySprzedazyListaPelnaXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
