/*
 * Client-side SOAP proxy calls to an eDokumenty web service, each operation exposed as a blocking
 * method that returns the service's answer and, for most operations, a pair of asynchronous
 * starters plus a private completion handler. A blocking method packs its arguments, in declared
 * order, into an object array and hands it with the operation name to the base class's Invoke. It
 * then unpacks the returned array, where the return value sits at index 0 and any out parameters
 * follow. The async starters lazily create one cached SendOrPostCallback per operation and pass it
 * to InvokeAsync. That callback later wraps the base class's InvokeCompletedEventArgs into an
 * operation-specific event args object and raises the matching Completed event. Every operation
 * except Call attaches the current ParametryLogowaniaValue member as a SOAP header.
 */
namespace Dravodor.eDokumenty.ObslugaEDokumenty.eDokumentyWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class eDokumentyWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The SoapHeader attribute makes the proxy serialize the object held in
        /// ParametryLogowaniaValue into the request's SOAP header. The SoapDocumentMethod attribute
        /// fixes the SOAPAction and wraps the parameters in one literal, document-style element
        /// named after the operation. The return value is read from a response element called
        /// nazwaPliku. The csv bytes travel as base64 text, which the XML serializer decodes back
        /// into a byte array.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/DokumentZwrocCSV", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("nazwaPliku")]
        public string DokumentZwrocCSV(string idDokumentu, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] csv, out string typKompresji) {
            // Only idDokumentu is sent, because csv and typKompresji are outputs and have no place
            // in the request array. Invoke blocks until the reply arrives, and a SOAP fault or
            // transport failure surfaces as an exception rather than as a results array.
            object[] results = this.Invoke("DokumentZwrocCSV", new object[] {
                        idDokumentu});
            // Results are positional: the return value is at index 0 and out parameters follow in
            // declaration order, so csv is at 1 and typKompresji at 2. Reordering the out
            // parameters without changing these indexes would swap the values or make the casts
            // fail.
            csv = ((byte[])(results[1]));
            typKompresji = ((string)(results[2]));
            // Both out values are assigned before this return, as C# requires of out parameters on
            // every normal exit.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same call without blocking and passes null as userState, so the caller can
        /// only tell calls apart by order. The file name, bytes and compression type arrive only
        /// through the DokumentZwrocCSVCompleted event.
        /// </summary>
        public void DokumentZwrocCSVAsync(string idDokumentu) {
            this.DokumentZwrocCSVAsync(idDokumentu, null);
        }
        
        public void DokumentZwrocCSVAsync(string idDokumentu, object userState) {
            // The completion delegate is created on the first async call and kept in a field, so
            // every later call reuses the same delegate instance instead of allocating a new one.
            if ((this.DokumentZwrocCSVOperationCompleted == null)) {
                this.DokumentZwrocCSVOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentZwrocCSVOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, the base class
            // posts the callback through the synchronization context that was current when this
            // method ran, so a caller on a UI thread receives the event back on that thread.
            // userState is handed back unchanged so that overlapping calls can be matched to their
            // results.
            this.InvokeAsync("DokumentZwrocCSV", new object[] {
                        idDokumentu}, this.DokumentZwrocCSVOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous request finishes and re-raises the base class's completion
        /// data as the typed DokumentZwrocCSVCompleted event.
        /// </summary>
        private void OnDokumentZwrocCSVOperationCompleted(object arg) {
            // With no subscriber, the result, any error and the cancellation flag are all dropped
            // without notice, so a handler must be attached before the call is started.
            if ((this.DokumentZwrocCSVCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on, including the out values at indexes 1 and
                // 2, together with Error, Cancelled and the caller's UserState.
                this.DokumentZwrocCSVCompleted(this, new DokumentZwrocCSVCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Besides the header, this operation also takes a user name and password as ordinary body
        /// parameters. Its return value has no XmlElement rename, so it is read from the response
        /// element the serializer names by default.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/PsbDokumentyLista", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PsbDokumentyLista(string uzytkownik, string haslo, int ostatniIdDokInt) {
            // Array positions are mapped to the declared parameters in order, so swapping
            // uzytkownik and haslo here would send each value under the other's element name.
            object[] results = this.Invoke("PsbDokumentyLista", new object[] {
                        uzytkownik,
                        haslo,
                        ostatniIdDokInt});
            // The only result is the string at index 0, since this operation declares no out
            // parameters.
            return ((string)(results[0]));
        }
        
        public void PsbDokumentyListaAsync(string uzytkownik, string haslo, int ostatniIdDokInt) {
            this.PsbDokumentyListaAsync(uzytkownik, haslo, ostatniIdDokInt, null);
        }
        
        /// <summary>
        /// Same async pattern as the other operations: a cached completion delegate and a
        /// non-blocking InvokeAsync, with all three arguments passed in the same order as the
        /// blocking call.
        /// </summary>
        public void PsbDokumentyListaAsync(string uzytkownik, string haslo, int ostatniIdDokInt, object userState) {
            if ((this.PsbDokumentyListaOperationCompleted == null)) {
                this.PsbDokumentyListaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPsbDokumentyListaOperationCompleted);
            }
            this.InvokeAsync("PsbDokumentyLista", new object[] {
                        uzytkownik,
                        haslo,
                        ostatniIdDokInt}, this.PsbDokumentyListaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to PsbDokumentyListaCompleted if anything is subscribed, and
        /// otherwise discards it.
        /// </summary>
        private void OnPsbDokumentyListaOperationCompleted(object arg) {
            if ((this.PsbDokumentyListaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PsbDokumentyListaCompleted(this, new PsbDokumentyListaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Call is the one operation here without the SoapHeader attribute, so no
        /// ParametryLogowaniaValue header is attached even when that member is set. Its single
        /// string argument and string reply are passed through without any interpretation by the
        /// proxy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/Call", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Call(string par) {
            // The blocking call sends only par and waits for the reply.
            object[] results = this.Invoke("Call", new object[] {
                        par});
            return ((string)(results[0]));
        }
        
        public void CallAsync(string par) {
            this.CallAsync(par, null);
        }
        
        /// <summary>
        /// The callback field is created once and shared by every later CallAsync, and userState
        /// travels with the request to its completion event.
        /// </summary>
        public void CallAsync(string par, object userState) {
            if ((this.CallOperationCompleted == null)) {
                this.CallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCallOperationCompleted);
            }
            this.InvokeAsync("Call", new object[] {
                        par}, this.CallOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the result in CallCompletedEventArgs and raises CallCompleted, or does nothing if
        /// no handler is attached.
        /// </summary>
        private void OnCallOperationCompleted(object arg) {
            if ((this.CallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CallCompleted(this, new CallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// dataPotwierdzeniaKorekty is a nullable date marked IsNullable, so passing null sends an
        /// explicit nil element instead of leaving the element out. The text answer comes back in
        /// the komunikat element as the return value, and the boolean outcome comes back through
        /// the out parameter wynik.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/OBREREN_PotwierdzKorekte", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("komunikat")]
        public string OBREREN_PotwierdzKorekte(string idDokumentu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataPotwierdzeniaKorekty, out bool wynik) {
            // Only idDokumentu and the optional date are sent; wynik is filled from the reply.
            object[] results = this.Invoke("OBREREN_PotwierdzKorekte", new object[] {
                        idDokumentu,
                        dataPotwierdzeniaKorekty});
            // wynik is read from index 1 and the message from index 0, following the rule that the
            // return value comes first and out parameters follow.
            wynik = ((bool)(results[1]));
            return ((string)(results[0]));
        }
        
        public void OBREREN_PotwierdzKorekteAsync(string idDokumentu, System.Nullable<System.DateTime> dataPotwierdzeniaKorekty) {
            this.OBREREN_PotwierdzKorekteAsync(idDokumentu, dataPotwierdzeniaKorekty, null);
        }
        
        /// <summary>
        /// The nullable date is boxed into the request array as it is; a Nullable with no value
        /// boxes to a null reference, which the serializer writes as nil.
        /// </summary>
        public void OBREREN_PotwierdzKorekteAsync(string idDokumentu, System.Nullable<System.DateTime> dataPotwierdzeniaKorekty, object userState) {
            if ((this.OBREREN_PotwierdzKorekteOperationCompleted == null)) {
                this.OBREREN_PotwierdzKorekteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOBREREN_PotwierdzKorekteOperationCompleted);
            }
            this.InvokeAsync("OBREREN_PotwierdzKorekte", new object[] {
                        idDokumentu,
                        dataPotwierdzeniaKorekty}, this.OBREREN_PotwierdzKorekteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the full Results array on, so both the message and the boolean outcome travel to
        /// the OBREREN_PotwierdzKorekteCompleted handler.
        /// </summary>
        private void OnOBREREN_PotwierdzKorekteOperationCompleted(object arg) {
            if ((this.OBREREN_PotwierdzKorekteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OBREREN_PotwierdzKorekteCompleted(this, new OBREREN_PotwierdzKorekteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the service whether the given login exists. The answer is read from the czyIstnieje
        /// response element and unboxed into a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/LoginSprawdzCzyIstnieje", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("czyIstnieje")]
        public bool LoginSprawdzCzyIstnieje(string login) {
            // The login being checked goes in the request body, separate from whatever the SOAP
            // header carries.
            object[] results = this.Invoke("LoginSprawdzCzyIstnieje", new object[] {
                        login});
            return ((bool)(results[0]));
        }
        
        public void LoginSprawdzCzyIstniejeAsync(string login) {
            this.LoginSprawdzCzyIstniejeAsync(login, null);
        }
        
        /// <summary>
        /// Starts the existence check without blocking; the boolean answer is delivered later
        /// through LoginSprawdzCzyIstniejeCompleted.
        /// </summary>
        public void LoginSprawdzCzyIstniejeAsync(string login, object userState) {
            if ((this.LoginSprawdzCzyIstniejeOperationCompleted == null)) {
                this.LoginSprawdzCzyIstniejeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginSprawdzCzyIstniejeOperationCompleted);
            }
            this.InvokeAsync("LoginSprawdzCzyIstnieje", new object[] {
                        login}, this.LoginSprawdzCzyIstniejeOperationCompleted, userState);
        }
        
        private void OnLoginSprawdzCzyIstniejeOperationCompleted(object arg) {
            if ((this.LoginSprawdzCzyIstniejeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginSprawdzCzyIstniejeCompleted(this, new LoginSprawdzCzyIstniejeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The boolean answer is read from the czyUzytkownikMaUprawnienie response element. Both
        /// identifiers are sent as plain strings, so the NIP goes in whatever text form the caller
        /// supplies, with no formatting or checking here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/UzytkownikPSSprawdzFirmeWgNip", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("czyUzytkownikMaUprawnienie")]
        public bool UzytkownikPSSprawdzFirmeWgNip(string idUzytkownika, string nipFirmy) {
            // User identifier first, then the NIP; this order must match the service's parameter
            // order.
            object[] results = this.Invoke("UzytkownikPSSprawdzFirmeWgNip", new object[] {
                        idUzytkownika,
                        nipFirmy});
            return ((bool)(results[0]));
        }
        
        public void UzytkownikPSSprawdzFirmeWgNipAsync(string idUzytkownika, string nipFirmy) {
            this.UzytkownikPSSprawdzFirmeWgNipAsync(idUzytkownika, nipFirmy, null);
        }
        
        /// <summary>
        /// Non-blocking form of the same check, with userState carried through to the completion
        /// event.
        /// </summary>
        public void UzytkownikPSSprawdzFirmeWgNipAsync(string idUzytkownika, string nipFirmy, object userState) {
            if ((this.UzytkownikPSSprawdzFirmeWgNipOperationCompleted == null)) {
                this.UzytkownikPSSprawdzFirmeWgNipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUzytkownikPSSprawdzFirmeWgNipOperationCompleted);
            }
            this.InvokeAsync("UzytkownikPSSprawdzFirmeWgNip", new object[] {
                        idUzytkownika,
                        nipFirmy}, this.UzytkownikPSSprawdzFirmeWgNipOperationCompleted, userState);
        }
        
        private void OnUzytkownikPSSprawdzFirmeWgNipOperationCompleted(object arg) {
            if ((this.UzytkownikPSSprawdzFirmeWgNipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UzytkownikPSSprawdzFirmeWgNipCompleted(this, new UzytkownikPSSprawdzFirmeWgNipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declares no return value and no out parameters, so the reply carries nothing to read.
        /// Success is signalled only by Invoke returning without throwing.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/UzytkownikPSDodajFirmeWgNip", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UzytkownikPSDodajFirmeWgNip(string idUzytkownika, string nipFirmy) {
            // The results array returned by Invoke is not used.
            this.Invoke("UzytkownikPSDodajFirmeWgNip", new object[] {
                        idUzytkownika,
                        nipFirmy});
        }
        
        public void UzytkownikPSDodajFirmeWgNipAsync(string idUzytkownika, string nipFirmy) {
            this.UzytkownikPSDodajFirmeWgNipAsync(idUzytkownika, nipFirmy, null);
        }
        
        /// <summary>
        /// Starts the same call without blocking; its completion carries no result, only an error
        /// or cancellation state.
        /// </summary>
        public void UzytkownikPSDodajFirmeWgNipAsync(string idUzytkownika, string nipFirmy, object userState) {
            if ((this.UzytkownikPSDodajFirmeWgNipOperationCompleted == null)) {
                this.UzytkownikPSDodajFirmeWgNipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUzytkownikPSDodajFirmeWgNipOperationCompleted);
            }
            this.InvokeAsync("UzytkownikPSDodajFirmeWgNip", new object[] {
                        idUzytkownika,
                        nipFirmy}, this.UzytkownikPSDodajFirmeWgNipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Because this operation has no result, the plain AsyncCompletedEventArgs is raised with
        /// only Error, Cancelled and UserState, and invokeArgs.Results is ignored.
        /// </summary>
        private void OnUzytkownikPSDodajFirmeWgNipOperationCompleted(object arg) {
            if ((this.UzytkownikPSDodajFirmeWgNipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UzytkownikPSDodajFirmeWgNipCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both NIPs and the status list are sent as plain strings. The two optional dates are
        /// marked IsNullable, so a null date becomes a nil element rather than a missing one. The
        /// answer is read from the listaPelnaZamowienXML element and returned as a single string,
        /// with no parsing here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/IHurt_ZamowieniaListaXml", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaPelnaZamowienXML")]
        public string IHurt_ZamowieniaListaXml(string nipFirmyOdbiorcy, string nipFirmyNadawcy, string listaStatusowGospMag, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWpisuOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWpisuDo) {
            // Five values go in declared order: receiver NIP, sender NIP, status list, then the
            // two dates.
            object[] results = this.Invoke("IHurt_ZamowieniaListaXml", new object[] {
                        nipFirmyOdbiorcy,
                        nipFirmyNadawcy,
                        listaStatusowGospMag,
                        dataWpisuOd,
                        dataWpisuDo});
            return ((string)(results[0]));
        }
        
        public void IHurt_ZamowieniaListaXmlAsync(string nipFirmyOdbiorcy, string nipFirmyNadawcy, string listaStatusowGospMag, System.Nullable<System.DateTime> dataWpisuOd, System.Nullable<System.DateTime> dataWpisuDo) {
            this.IHurt_ZamowieniaListaXmlAsync(nipFirmyOdbiorcy, nipFirmyNadawcy, listaStatusowGospMag, dataWpisuOd, dataWpisuDo, null);
        }
        
        /// <summary>
        /// Same five arguments as the blocking call, plus userState to match the answer to this
        /// request when several run at once.
        /// </summary>
        public void IHurt_ZamowieniaListaXmlAsync(string nipFirmyOdbiorcy, string nipFirmyNadawcy, string listaStatusowGospMag, System.Nullable<System.DateTime> dataWpisuOd, System.Nullable<System.DateTime> dataWpisuDo, object userState) {
            if ((this.IHurt_ZamowieniaListaXmlOperationCompleted == null)) {
                this.IHurt_ZamowieniaListaXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIHurt_ZamowieniaListaXmlOperationCompleted);
            }
            this.InvokeAsync("IHurt_ZamowieniaListaXml", new object[] {
                        nipFirmyOdbiorcy,
                        nipFirmyNadawcy,
                        listaStatusowGospMag,
                        dataWpisuOd,
                        dataWpisuDo}, this.IHurt_ZamowieniaListaXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the list string to IHurt_ZamowieniaListaXmlCompleted through its own event args
        /// type.
        /// </summary>
        private void OnIHurt_ZamowieniaListaXmlOperationCompleted(object arg) {
            if ((this.IHurt_ZamowieniaListaXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IHurt_ZamowieniaListaXmlCompleted(this, new IHurt_ZamowieniaListaXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same shape as the order list call but without the sender NIP. Its answer comes
        /// from the listaNadawcowZamowienXML element, again returned as an unparsed string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/IHurt_NadawcyZamowienListaXml", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaNadawcowZamowienXML")]
        public string IHurt_NadawcyZamowienListaXml(string nipFirmyOdbiorcy, string listaStatusowGospMag, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWpisuOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWpisuDo) {
            // Receiver NIP, status list and the two optional dates are sent in that order.
            object[] results = this.Invoke("IHurt_NadawcyZamowienListaXml", new object[] {
                        nipFirmyOdbiorcy,
                        listaStatusowGospMag,
                        dataWpisuOd,
                        dataWpisuDo});
            return ((string)(results[0]));
        }
        
        public void IHurt_NadawcyZamowienListaXmlAsync(string nipFirmyOdbiorcy, string listaStatusowGospMag, System.Nullable<System.DateTime> dataWpisuOd, System.Nullable<System.DateTime> dataWpisuDo) {
            this.IHurt_NadawcyZamowienListaXmlAsync(nipFirmyOdbiorcy, listaStatusowGospMag, dataWpisuOd, dataWpisuDo, null);
        }
        
        /// <summary>
        /// Runs the sender list query without blocking; nullable dates are boxed into the array the
        /// same way as in the blocking call.
        /// </summary>
        public void IHurt_NadawcyZamowienListaXmlAsync(string nipFirmyOdbiorcy, string listaStatusowGospMag, System.Nullable<System.DateTime> dataWpisuOd, System.Nullable<System.DateTime> dataWpisuDo, object userState) {
            if ((this.IHurt_NadawcyZamowienListaXmlOperationCompleted == null)) {
                this.IHurt_NadawcyZamowienListaXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIHurt_NadawcyZamowienListaXmlOperationCompleted);
            }
            this.InvokeAsync("IHurt_NadawcyZamowienListaXml", new object[] {
                        nipFirmyOdbiorcy,
                        listaStatusowGospMag,
                        dataWpisuOd,
                        dataWpisuDo}, this.IHurt_NadawcyZamowienListaXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IHurt_NadawcyZamowienListaXmlCompleted when a handler is attached, and otherwise
        /// drops the result.
        /// </summary>
        private void OnIHurt_NadawcyZamowienListaXmlOperationCompleted(object arg) {
            if ((this.IHurt_NadawcyZamowienListaXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IHurt_NadawcyZamowienListaXmlCompleted(this, new IHurt_NadawcyZamowienListaXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two boolean flags are written as XML booleans, and every string filter is passed
        /// through unchanged. The string parameters have no IsNullable setting, so the serializer
        /// leaves a null filter out of the request instead of sending a nil element. The answer is
        /// read from the listaAkceptOdbXml element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/AkceptOdbListaXml", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaAkceptOdbXml")]
        public string AkceptOdbListaXml(string idFirmyKontekstowej, bool czyOdbiorcy, bool czyNadawcy, string sortowanieKolumna, string filtrNazwa, string filtrCsk, string filtrNip, string idAplikacji) {
            // Eight values in declared order; moving the two booleans or the filters would send
            // values under the wrong element names.
            object[] results = this.Invoke("AkceptOdbListaXml", new object[] {
                        idFirmyKontekstowej,
                        czyOdbiorcy,
                        czyNadawcy,
                        sortowanieKolumna,
                        filtrNazwa,
                        filtrCsk,
                        filtrNip,
                        idAplikacji});
            return ((string)(results[0]));
        }
        
        public void AkceptOdbListaXmlAsync(string idFirmyKontekstowej, bool czyOdbiorcy, bool czyNadawcy, string sortowanieKolumna, string filtrNazwa, string filtrCsk, string filtrNip, string idAplikacji) {
            this.AkceptOdbListaXmlAsync(idFirmyKontekstowej, czyOdbiorcy, czyNadawcy, sortowanieKolumna, filtrNazwa, filtrCsk, filtrNip, idAplikacji, null);
        }
        
        /// <summary>
        /// Starts the list query without blocking, passing all eight arguments and userState.
        /// </summary>
        public void AkceptOdbListaXmlAsync(string idFirmyKontekstowej, bool czyOdbiorcy, bool czyNadawcy, string sortowanieKolumna, string filtrNazwa, string filtrCsk, string filtrNip, string idAplikacji, object userState) {
            if ((this.AkceptOdbListaXmlOperationCompleted == null)) {
                this.AkceptOdbListaXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAkceptOdbListaXmlOperationCompleted);
            }
            this.InvokeAsync("AkceptOdbListaXml", new object[] {
                        idFirmyKontekstowej,
                        czyOdbiorcy,
                        czyNadawcy,
                        sortowanieKolumna,
                        filtrNazwa,
                        filtrCsk,
                        filtrNip,
                        idAplikacji}, this.AkceptOdbListaXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the result in AkceptOdbListaXmlCompletedEventArgs and raises
        /// AkceptOdbListaXmlCompleted, if anything is subscribed.
        /// </summary>
        private void OnAkceptOdbListaXmlOperationCompleted(object arg) {
            if ((this.AkceptOdbListaXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AkceptOdbListaXmlCompleted(this, new AkceptOdbListaXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a single entry for the context company and the given identifier. The answer is
        /// read from the daneAkceptOdbXml element as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/AkceptOdbDaneXml", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("daneAkceptOdbXml")]
        public string AkceptOdbDaneXml(string idFirmyKontekstowej, string idAkceptOdb) {
            // Context company first, then the entry identifier.
            object[] results = this.Invoke("AkceptOdbDaneXml", new object[] {
                        idFirmyKontekstowej,
                        idAkceptOdb});
            return ((string)(results[0]));
        }
        
        public void AkceptOdbDaneXmlAsync(string idFirmyKontekstowej, string idAkceptOdb) {
            this.AkceptOdbDaneXmlAsync(idFirmyKontekstowej, idAkceptOdb, null);
        }
        
        /// <summary>
        /// Non-blocking form, using the same cached-delegate pattern as the other operations.
        /// </summary>
        public void AkceptOdbDaneXmlAsync(string idFirmyKontekstowej, string idAkceptOdb, object userState) {
            if ((this.AkceptOdbDaneXmlOperationCompleted == null)) {
                this.AkceptOdbDaneXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAkceptOdbDaneXmlOperationCompleted);
            }
            this.InvokeAsync("AkceptOdbDaneXml", new object[] {
                        idFirmyKontekstowej,
                        idAkceptOdb}, this.AkceptOdbDaneXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the returned data string to AkceptOdbDaneXmlCompleted.
        /// </summary>
        private void OnAkceptOdbDaneXmlOperationCompleted(object arg) {
            if ((this.AkceptOdbDaneXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AkceptOdbDaneXmlCompleted(this, new AkceptOdbDaneXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the context company and four search fields as strings, with null fields left out
        /// of the request by the serializer. The matches are read from the listaKontrahentowXml
        /// element and returned as one string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/WyszukajKontrahentowWCskXml", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaKontrahentowXml")]
        public string WyszukajKontrahentowWCskXml(string idFirmyKontekstowej, string nazwaSkrocona, string nazwaPelna, string nip, string idFirmyCSK) {
            // The order here is context company, short name, full name, NIP, then the CSK company
            // identifier.
            object[] results = this.Invoke("WyszukajKontrahentowWCskXml", new object[] {
                        idFirmyKontekstowej,
                        nazwaSkrocona,
                        nazwaPelna,
                        nip,
                        idFirmyCSK});
            return ((string)(results[0]));
        }
        
        public void WyszukajKontrahentowWCskXmlAsync(string idFirmyKontekstowej, string nazwaSkrocona, string nazwaPelna, string nip, string idFirmyCSK) {
            this.WyszukajKontrahentowWCskXmlAsync(idFirmyKontekstowej, nazwaSkrocona, nazwaPelna, nip, idFirmyCSK, null);
        }
        
        /// <summary>
        /// Starts the search without blocking; the result string arrives through
        /// WyszukajKontrahentowWCskXmlCompleted.
        /// </summary>
        public void WyszukajKontrahentowWCskXmlAsync(string idFirmyKontekstowej, string nazwaSkrocona, string nazwaPelna, string nip, string idFirmyCSK, object userState) {
            if ((this.WyszukajKontrahentowWCskXmlOperationCompleted == null)) {
                this.WyszukajKontrahentowWCskXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWyszukajKontrahentowWCskXmlOperationCompleted);
            }
            this.InvokeAsync("WyszukajKontrahentowWCskXml", new object[] {
                        idFirmyKontekstowej,
                        nazwaSkrocona,
                        nazwaPelna,
                        nip,
                        idFirmyCSK}, this.WyszukajKontrahentowWCskXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips raising the event when no handler is attached, which discards both results and
        /// errors.
        /// </summary>
        private void OnWyszukajKontrahentowWCskXmlOperationCompleted(object arg) {
            if ((this.WyszukajKontrahentowWCskXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WyszukajKontrahentowWCskXmlCompleted(this, new WyszukajKontrahentowWCskXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// dataOd is a plain DateTime and so is always sent. dataDo and the two notification flags
        /// are nullable and marked IsNullable, so each is sent as a nil element when null. The
        /// operation returns nothing, so a failure shows only as an exception from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/AkceptOdbDodaj", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AkceptOdbDodaj(string idFirmyKontekstowej, string idCskKontrahenta, bool czyOdbiorca, bool czyNadawca, bool czyPapier, System.DateTime dataOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> odbiorcaCzyPowiadamiacEmailemPoOtrzymaniuDokumentu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> odbiorcaCzyZalaczycObrazDokumentu, string odbiorcaAdresEmail, string idAplikacji) {
            // Eleven values in declared order. The three boolean flags sit next to each other, so
            // a misplaced one would silently flip a different setting instead of failing.
            this.Invoke("AkceptOdbDodaj", new object[] {
                        idFirmyKontekstowej,
                        idCskKontrahenta,
                        czyOdbiorca,
                        czyNadawca,
                        czyPapier,
                        dataOd,
                        dataDo,
                        odbiorcaCzyPowiadamiacEmailemPoOtrzymaniuDokumentu,
                        odbiorcaCzyZalaczycObrazDokumentu,
                        odbiorcaAdresEmail,
                        idAplikacji});
        }
        
        /// <summary>
        /// Starts the same call without blocking and passes null as userState. Nothing is returned
        /// here, and any outcome is reported only through the completion path of the overload it
        /// forwards to.
        /// </summary>
        public void AkceptOdbDodajAsync(string idFirmyKontekstowej, string idCskKontrahenta, bool czyOdbiorca, bool czyNadawca, bool czyPapier, System.DateTime dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<bool> odbiorcaCzyPowiadamiacEmailemPoOtrzymaniuDokumentu, System.Nullable<bool> odbiorcaCzyZalaczycObrazDokumentu, string odbiorcaAdresEmail, string idAplikacji) {
            this.AkceptOdbDodajAsync(idFirmyKontekstowej, idCskKontrahenta, czyOdbiorca, czyNadawca, czyPapier, dataOd, dataDo, odbiorcaCzyPowiadamiacEmailemPoOtrzymaniuDokumentu, odbiorcaCzyZalaczycObrazDokumentu, odbiorcaAdresEmail, idAplikacji, null);
        }
    }
}
