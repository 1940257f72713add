/*
 * Wraps calls to a remote SOAP service covering recipient acceptance records, attachment details,
 * invoice duplicate images, reference lists, company data, document e-mail addresses and sending,
 * password change and document list exports. Each operation comes in up to three forms: a blocking
 * method that calls Invoke and unpacks the returned object array, an Async pair where the shorter
 * overload forwards a null user state, and a private completion handler that turns the library's
 * InvokeCompletedEventArgs into the event this class raises. The async forms share one lazily
 * created SendOrPostCallback field per operation. Parameter order in every object array must match
 * the parameter order of the matching blocking method.
 */
namespace Dravodor.eDokumenty.ObslugaEDokumenty.eDokumentyWS {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class eDokumentyWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the AkceptOdbDodaj call without blocking and returns at once. InvokeAsync looks
        /// the operation up by the name string, so the SOAP action, header and namespaces come from
        /// the blocking method of that name, not from attributes on this overload. The eleven
        /// values are serialized positionally against that method's parameters. userState comes
        /// back unchanged in the completion arguments and can be passed to CancelAsync to cancel
        /// this call.
        /// </summary>
        public void AkceptOdbDodajAsync(string idFirmyKontekstowej, string idCskKontrahenta, bool czyOdbiorca, bool czyNadawca, bool czyPapier, System.DateTime dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<bool> odbiorcaCzyPowiadamiacEmailemPoOtrzymaniuDokumentu, System.Nullable<bool> odbiorcaCzyZalaczycObrazDokumentu, string odbiorcaAdresEmail, string idAplikacji, object userState) {
            // The callback delegate is built on first use and then reused by every later
            // AkceptOdbDodaj call on this instance. The check takes no lock, so two threads may
            // each build one; either delegate points at the same handler, so the outcome is the
            // same.
            if ((this.AkceptOdbDodajOperationCompleted == null)) {
                this.AkceptOdbDodajOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAkceptOdbDodajOperationCompleted);
            }
            // The order here must match the blocking method's parameter list. Swapping two values
            // of the same type, such as dataOd and dataDo or the two nullable flags, would still
            // compile but would send each value under the wrong element.
            this.InvokeAsync("AkceptOdbDodaj", new object[] {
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
                        idAplikacji}, this.AkceptOdbDodajOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the AkceptOdbDodaj call ends, whether it succeeded, failed or was cancelled.
        /// The library posts it through the synchronization context captured when the call started,
        /// so a UI caller receives it on its own thread.
        /// </summary>
        private void OnAkceptOdbDodajOperationCompleted(object arg) {
            // With no subscriber the outcome is not reported anywhere, and that includes a SOAP
            // fault or transport error.
            if ((this.AkceptOdbDodajCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so only Error, Cancelled and UserState are passed
                // on. A handler must check Error before treating the call as done.
                this.AkceptOdbDodajCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The header attribute makes the client send the value of the member named
        /// ParametryLogowaniaValue as a SOAP header with this request. Wrapped, literal style puts
        /// the parameters as child elements of one element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.example/eDokumenty/eDokumentyWS/AkceptOdbZmien", RequestNamespace="http://ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AkceptOdbZmien(string idFirmyKontekstowej, string idAkceptOdb, bool czyPapier, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> odbiorcaCzyPowiadamiacEmailemPoOtrzymaniuDokumentu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> odbiorcaCzyZalaczycObrazDokumentu, string odbiorcaAdresEmail, string idAplikacji, string idEksportuDokAlt) {
            // Blocks until the response arrives. A SOAP fault surfaces as an exception thrown from
            // Invoke, and the empty result array is ignored. Null nullable values are sent as nil
            // elements because of IsNullable=true, not left out; the server therefore sees an
            // explicit null for dataDo or for either flag.
            this.Invoke("AkceptOdbZmien", new object[] {
                        idFirmyKontekstowej,
                        idAkceptOdb,
                        czyPapier,
                        dataDo,
                        odbiorcaCzyPowiadamiacEmailemPoOtrzymaniuDokumentu,
                        odbiorcaCzyZalaczycObrazDokumentu,
                        odbiorcaAdresEmail,
                        idAplikacji,
                        idEksportuDokAlt});
        }
        
        /// <summary>
        /// Shorter form that passes a null user state. A caller using it cannot tell overlapping
        /// AkceptOdbZmien completions apart by state.
        /// </summary>
        public void AkceptOdbZmienAsync(string idFirmyKontekstowej, string idAkceptOdb, bool czyPapier, System.Nullable<System.DateTime> dataDo, System.Nullable<bool> odbiorcaCzyPowiadamiacEmailemPoOtrzymaniuDokumentu, System.Nullable<bool> odbiorcaCzyZalaczycObrazDokumentu, string odbiorcaAdresEmail, string idAplikacji, string idEksportuDokAlt) {
            this.AkceptOdbZmienAsync(idFirmyKontekstowej, idAkceptOdb, czyPapier, dataDo, odbiorcaCzyPowiadamiacEmailemPoOtrzymaniuDokumentu, odbiorcaCzyZalaczycObrazDokumentu, odbiorcaAdresEmail, idAplikacji, idEksportuDokAlt, null);
        }
        
        /// <summary>
        /// Async twin of AkceptOdbZmien. It reads its SOAP metadata from the blocking method by
        /// name, including the nil handling of the three nullable parameters.
        /// </summary>
        public void AkceptOdbZmienAsync(string idFirmyKontekstowej, string idAkceptOdb, bool czyPapier, System.Nullable<System.DateTime> dataDo, System.Nullable<bool> odbiorcaCzyPowiadamiacEmailemPoOtrzymaniuDokumentu, System.Nullable<bool> odbiorcaCzyZalaczycObrazDokumentu, string odbiorcaAdresEmail, string idAplikacji, string idEksportuDokAlt, object userState) {
            // Built once per instance and shared by every AkceptOdbZmien async call, like the
            // callbacks of the other operations.
            if ((this.AkceptOdbZmienOperationCompleted == null)) {
                this.AkceptOdbZmienOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAkceptOdbZmienOperationCompleted);
            }
            // The nine values follow the blocking signature exactly: idEksportuDokAlt comes last
            // and idAplikacji directly before it.
            this.InvokeAsync("AkceptOdbZmien", new object[] {
                        idFirmyKontekstowej,
                        idAkceptOdb,
                        czyPapier,
                        dataDo,
                        odbiorcaCzyPowiadamiacEmailemPoOtrzymaniuDokumentu,
                        odbiorcaCzyZalaczycObrazDokumentu,
                        odbiorcaAdresEmail,
                        idAplikacji,
                        idEksportuDokAlt}, this.AkceptOdbZmienOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AkceptOdbZmienCompleted with only the status fields, because the operation has no
        /// result. Without a subscriber the completion is dropped.
        /// </summary>
        private void OnAkceptOdbZmienOperationCompleted(object arg) {
            if ((this.AkceptOdbZmienCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AkceptOdbZmienCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the ParametryLogowaniaValue header, like every blocking operation here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.example/eDokumenty/eDokumentyWS/AkceptOdbUsun", RequestNamespace="http://ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AkceptOdbUsun(string idFirmyKontekstowej, string idAkceptOdb) {
            // Two string parameters, nothing returned. An error reaches the caller only as an
            // exception from Invoke.
            this.Invoke("AkceptOdbUsun", new object[] {
                        idFirmyKontekstowej,
                        idAkceptOdb});
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void AkceptOdbUsunAsync(string idFirmyKontekstowej, string idAkceptOdb) {
            this.AkceptOdbUsunAsync(idFirmyKontekstowej, idAkceptOdb, null);
        }
        
        /// <summary>
        /// The callback field is filled on first use and reused by later calls.
        /// </summary>
        public void AkceptOdbUsunAsync(string idFirmyKontekstowej, string idAkceptOdb, object userState) {
            if ((this.AkceptOdbUsunOperationCompleted == null)) {
                this.AkceptOdbUsunOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAkceptOdbUsunOperationCompleted);
            }
            this.InvokeAsync("AkceptOdbUsun", new object[] {
                        idFirmyKontekstowej,
                        idAkceptOdb}, this.AkceptOdbUsunOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes on error, cancellation and user state. Nothing else comes back from this
        /// operation.
        /// </summary>
        private void OnAkceptOdbUsunOperationCompleted(object arg) {
            if ((this.AkceptOdbUsunCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AkceptOdbUsunCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return value is mapped from the element named nazwaPliku, and the four out
        /// parameters are read from the elements that follow it in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.example/eDokumenty/eDokumentyWS/ZalacznikDane", RequestNamespace="http://ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("nazwaPliku")]
        public string ZalacznikDane(string idZalacznikaAlt, out string typKompresji, out string typLokalizacji, out int rozmiar, out string link) {
            // Invoke returns the return value at index 0, then the out values in the order they
            // are declared in the signature.
            object[] results = this.Invoke("ZalacznikDane", new object[] {
                        idZalacznikaAlt});
            // Indexes 1 to 4 match typKompresji, typLokalizacji, rozmiar and link. For example,
            // results of {"f.pdf", "x", "y", 2048, "z"} give rozmiar 2048 and a return value of
            // "f.pdf".
            typKompresji = ((string)(results[1]));
            typLokalizacji = ((string)(results[2]));
            // An unboxing cast: it needs an Int32 in slot 3, or it throws.
            rozmiar = ((int)(results[3]));
            link = ((string)(results[4]));
            // The out parameters are assigned before this return. If Invoke throws, none of them
            // is set and no value is returned.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ZalacznikDaneAsync(string idZalacznikaAlt) {
            this.ZalacznikDaneAsync(idZalacznikaAlt, null);
        }
        
        /// <summary>
        /// Starts ZalacznikDane in the background. The out values are not written anywhere and
        /// arrive only through the completion event.
        /// </summary>
        public void ZalacznikDaneAsync(string idZalacznikaAlt, object userState) {
            if ((this.ZalacznikDaneOperationCompleted == null)) {
                this.ZalacznikDaneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZalacznikDaneOperationCompleted);
            }
            this.InvokeAsync("ZalacznikDane", new object[] {
                        idZalacznikaAlt}, this.ZalacznikDaneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw results array to ZalacznikDaneCompletedEventArgs. That array uses the same
        /// layout as in the blocking method: the file name first, then the four out values.
        /// </summary>
        private void OnZalacznikDaneOperationCompleted(object arg) {
            if ((this.ZalacznikDaneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This event carries Results, unlike the void operations, so subscribers read the
                // data from the event arguments rather than from out parameters.
                this.ZalacznikDaneCompleted(this, new ZalacznikDaneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action string is joined from two literals. Only the joined value matters for the
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.example/eDokumenty/eDokumentyWS/FakturaUtworzObrazDuplikatuWZal" +
            "aczniku", RequestNamespace="http://ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FakturaUtworzObrazDuplikatuWZalaczniku(string idDokumentu) {
            // Takes one document identifier and returns nothing. Success means only that Invoke
            // did not throw.
            this.Invoke("FakturaUtworzObrazDuplikatuWZalaczniku", new object[] {
                        idDokumentu});
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void FakturaUtworzObrazDuplikatuWZalacznikuAsync(string idDokumentu) {
            this.FakturaUtworzObrazDuplikatuWZalacznikuAsync(idDokumentu, null);
        }
        
        /// <summary>
        /// Reuses one callback delegate for all calls of this operation on the instance.
        /// </summary>
        public void FakturaUtworzObrazDuplikatuWZalacznikuAsync(string idDokumentu, object userState) {
            if ((this.FakturaUtworzObrazDuplikatuWZalacznikuOperationCompleted == null)) {
                this.FakturaUtworzObrazDuplikatuWZalacznikuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturaUtworzObrazDuplikatuWZalacznikuOperationCompleted);
            }
            this.InvokeAsync("FakturaUtworzObrazDuplikatuWZalaczniku", new object[] {
                        idDokumentu}, this.FakturaUtworzObrazDuplikatuWZalacznikuOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only status fields are passed on, because the operation returns nothing.
        /// </summary>
        private void OnFakturaUtworzObrazDuplikatuWZalacznikuOperationCompleted(object arg) {
            if ((this.FakturaUtworzObrazDuplikatuWZalacznikuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FakturaUtworzObrazDuplikatuWZalacznikuCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No input parameters. The result is read from the element named listaAplikacjiNadXml and
        /// is returned as a string, not parsed.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.example/eDokumenty/eDokumentyWS/SlAplikacjiNadListaXml", RequestNamespace="http://ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaAplikacjiNadXml")]
        public string SlAplikacjiNadListaXml() {
            // An empty array, not null, is passed because the operation has no parameters. Index 0
            // holds the only result.
            object[] results = this.Invoke("SlAplikacjiNadListaXml", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void SlAplikacjiNadListaXmlAsync() {
            this.SlAplikacjiNadListaXmlAsync(null);
        }
        
        /// <summary>
        /// Same lazy callback setup as the other async forms.
        /// </summary>
        public void SlAplikacjiNadListaXmlAsync(object userState) {
            if ((this.SlAplikacjiNadListaXmlOperationCompleted == null)) {
                this.SlAplikacjiNadListaXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSlAplikacjiNadListaXmlOperationCompleted);
            }
            // Passes an empty parameter array, the same as the blocking call.
            this.InvokeAsync("SlAplikacjiNadListaXml", new object[0], this.SlAplikacjiNadListaXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands results to SlAplikacjiNadListaXmlCompletedEventArgs, where index 0 is the XML
        /// string.
        /// </summary>
        private void OnSlAplikacjiNadListaXmlOperationCompleted(object arg) {
            if ((this.SlAplikacjiNadListaXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SlAplikacjiNadListaXmlCompleted(this, new SlAplikacjiNadListaXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads the result from the element named daneFirmyOdbXml and returns it as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.example/eDokumenty/eDokumentyWS/FirmyDaneXml", RequestNamespace="http://ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("daneFirmyOdbXml")]
        public string FirmyDaneXml(string idFirmy) {
            // Sends one identifier and returns results[0] unchanged, so XML parsing is left to the
            // caller.
            object[] results = this.Invoke("FirmyDaneXml", new object[] {
                        idFirmy});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void FirmyDaneXmlAsync(string idFirmy) {
            this.FirmyDaneXmlAsync(idFirmy, null);
        }
        
        /// <summary>
        /// Callback created once and reused.
        /// </summary>
        public void FirmyDaneXmlAsync(string idFirmy, object userState) {
            if ((this.FirmyDaneXmlOperationCompleted == null)) {
                this.FirmyDaneXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFirmyDaneXmlOperationCompleted);
            }
            this.InvokeAsync("FirmyDaneXml", new object[] {
                        idFirmy}, this.FirmyDaneXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw results array, with the XML string at index 0.
        /// </summary>
        private void OnFirmyDaneXmlOperationCompleted(object arg) {
            if ((this.FirmyDaneXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FirmyDaneXmlCompleted(this, new FirmyDaneXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two flags go to the server as they are given. Any combination, including both false,
        /// is sent without a check here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.example/eDokumenty/eDokumentyWS/DokumentZwrocAdresyEmailXml", RequestNamespace="http://ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("listaAdresowEmailXml")]
        public string DokumentZwrocAdresyEmailXml(string idDokumentu, bool czyDoOdbiorcy, bool czyDoWystawcy) {
            // Keeps the order idDokumentu, czyDoOdbiorcy, czyDoWystawcy. The two bools must not be
            // swapped, because both are bool and the compiler would not catch it.
            object[] results = this.Invoke("DokumentZwrocAdresyEmailXml", new object[] {
                        idDokumentu,
                        czyDoOdbiorcy,
                        czyDoWystawcy});
            // Returns the element named listaAdresowEmailXml as a string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void DokumentZwrocAdresyEmailXmlAsync(string idDokumentu, bool czyDoOdbiorcy, bool czyDoWystawcy) {
            this.DokumentZwrocAdresyEmailXmlAsync(idDokumentu, czyDoOdbiorcy, czyDoWystawcy, null);
        }
        
        /// <summary>
        /// Same three values in the same order as the blocking call.
        /// </summary>
        public void DokumentZwrocAdresyEmailXmlAsync(string idDokumentu, bool czyDoOdbiorcy, bool czyDoWystawcy, object userState) {
            if ((this.DokumentZwrocAdresyEmailXmlOperationCompleted == null)) {
                this.DokumentZwrocAdresyEmailXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentZwrocAdresyEmailXmlOperationCompleted);
            }
            this.InvokeAsync("DokumentZwrocAdresyEmailXml", new object[] {
                        idDokumentu,
                        czyDoOdbiorcy,
                        czyDoWystawcy}, this.DokumentZwrocAdresyEmailXmlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results are handed to DokumentZwrocAdresyEmailXmlCompletedEventArgs with the XML at
        /// index 0.
        /// </summary>
        private void OnDokumentZwrocAdresyEmailXmlOperationCompleted(object arg) {
            if ((this.DokumentZwrocAdresyEmailXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DokumentZwrocAdresyEmailXmlCompleted(this, new DokumentZwrocAdresyEmailXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the address and three flags as given. An address list from
        /// DokumentZwrocAdresyEmailXml can be passed through here, but this method neither
        /// validates nor reformats adresEmail.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.example/eDokumenty/eDokumentyWS/DokumentWyslijEmail", RequestNamespace="http://ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DokumentWyslijEmail(string idDokumentu, string adresEmail, bool czyDoOdbiorcy, bool czyDoWystawcy, bool czyUtworzycDuplikat) {
            // Five values, matched by position to the parameters above. Nothing is returned, so a
            // failure appears only as an exception.
            this.Invoke("DokumentWyslijEmail", new object[] {
                        idDokumentu,
                        adresEmail,
                        czyDoOdbiorcy,
                        czyDoWystawcy,
                        czyUtworzycDuplikat});
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void DokumentWyslijEmailAsync(string idDokumentu, string adresEmail, bool czyDoOdbiorcy, bool czyDoWystawcy, bool czyUtworzycDuplikat) {
            this.DokumentWyslijEmailAsync(idDokumentu, adresEmail, czyDoOdbiorcy, czyDoWystawcy, czyUtworzycDuplikat, null);
        }
        
        /// <summary>
        /// Reuses one callback delegate per instance.
        /// </summary>
        public void DokumentWyslijEmailAsync(string idDokumentu, string adresEmail, bool czyDoOdbiorcy, bool czyDoWystawcy, bool czyUtworzycDuplikat, object userState) {
            if ((this.DokumentWyslijEmailOperationCompleted == null)) {
                this.DokumentWyslijEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentWyslijEmailOperationCompleted);
            }
            this.InvokeAsync("DokumentWyslijEmail", new object[] {
                        idDokumentu,
                        adresEmail,
                        czyDoOdbiorcy,
                        czyDoWystawcy,
                        czyUtworzycDuplikat}, this.DokumentWyslijEmailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only status fields come back, so subscribers learn only success, error or cancellation.
        /// </summary>
        private void OnDokumentWyslijEmailOperationCompleted(object arg) {
            if ((this.DokumentWyslijEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DokumentWyslijEmailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// noweHaslo is sent as a base64Binary element, so the byte array is base64-encoded in the
        /// message body. The encoding of the password into bytes is left to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.example/eDokumenty/eDokumentyWS/UzytkownikZmienHaslo2", RequestNamespace="http://ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UzytkownikZmienHaslo2(string idUzytkownika, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] noweHaslo) {
            // The identifier and bytes go in one request, together with the
            // ParametryLogowaniaValue header.
            this.Invoke("UzytkownikZmienHaslo2", new object[] {
                        idUzytkownika,
                        noweHaslo});
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void UzytkownikZmienHaslo2Async(string idUzytkownika, byte[] noweHaslo) {
            this.UzytkownikZmienHaslo2Async(idUzytkownika, noweHaslo, null);
        }
        
        /// <summary>
        /// The byte array is serialized when the request is built, so the caller should not change
        /// it until the call completes.
        /// </summary>
        public void UzytkownikZmienHaslo2Async(string idUzytkownika, byte[] noweHaslo, object userState) {
            if ((this.UzytkownikZmienHaslo2OperationCompleted == null)) {
                this.UzytkownikZmienHaslo2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUzytkownikZmienHaslo2OperationCompleted);
            }
            this.InvokeAsync("UzytkownikZmienHaslo2", new object[] {
                        idUzytkownika,
                        noweHaslo}, this.UzytkownikZmienHaslo2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports only the call status, because the operation returns nothing.
        /// </summary>
        private void OnUzytkownikZmienHaslo2OperationCompleted(object arg) {
            if ((this.UzytkownikZmienHaslo2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UzytkownikZmienHaslo2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes sixteen filters and returns the export as bytes decoded from the base64 element
        /// named wynik. The file name comes back through an out parameter. Each null date is sent
        /// as a nil element, so a caller can leave either end of a range open.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.example/eDokumenty/eDokumentyWS/DokumentyListaWwwKancelariaEk" +
            "sport", RequestNamespace="http://ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("wynik", DataType="base64Binary")]
        public byte[] DokumentyListaWwwKancelariaEksport(string format, string idFirmyOdbiorcy, string idFirmyNadawcy, string statusyObiegu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWystawieniaOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWystawieniaDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataSprzedazyOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataSprzedazyDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataUzgodnieniaKorektyOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataUzgodnieniaKorektyDo, string nrDok, string typDokumentu, string cechaDokSymbol, string cechaDokWartosc, out string nazwaPliku) {
            // The sixteen values must stay in the signature's order. The eight dates are all
            // DateTime?, so a swap among them would compile and change the filter silently.
            object[] results = this.Invoke("DokumentyListaWwwKancelariaEksport", new object[] {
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
                        cechaDokWartosc});
            // Slot 1 holds the out value nazwaPliku, read from the element that follows wynik.
            nazwaPliku = ((string)(results[1]));
            // Slot 0 holds the decoded bytes. The out parameter is filled first, so both are set
            // only when Invoke returns normally.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards all sixteen filters with a null user state.
        /// </summary>
        public void DokumentyListaWwwKancelariaEksportAsync(string format, string idFirmyOdbiorcy, string idFirmyNadawcy, string statusyObiegu, System.Nullable<System.DateTime> dataWystawieniaOd, System.Nullable<System.DateTime> dataWystawieniaDo, System.Nullable<System.DateTime> dataSprzedazyOd, System.Nullable<System.DateTime> dataSprzedazyDo, System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, System.Nullable<System.DateTime> dataUzgodnieniaKorektyOd, System.Nullable<System.DateTime> dataUzgodnieniaKorektyDo, string nrDok, string typDokumentu, string cechaDokSymbol, string cechaDokWartosc) {
            this.DokumentyListaWwwKancelariaEksportAsync(format, idFirmyOdbiorcy, idFirmyNadawcy, statusyObiegu, dataWystawieniaOd, dataWystawieniaDo, dataSprzedazyOd, dataSprzedazyDo, dataPierwszegoPobraniaOd, dataPierwszegoPobraniaDo, dataUzgodnieniaKorektyOd, dataUzgodnieniaKorektyDo, nrDok, typDokumentu, cechaDokSymbol, cechaDokWartosc, null);
        }
        
        /// <summary>
        /// Async form of the export. The bytes and file name arrive through the completion event,
        /// not through out parameters.
        /// </summary>
        public void DokumentyListaWwwKancelariaEksportAsync(string format, string idFirmyOdbiorcy, string idFirmyNadawcy, string statusyObiegu, System.Nullable<System.DateTime> dataWystawieniaOd, System.Nullable<System.DateTime> dataWystawieniaDo, System.Nullable<System.DateTime> dataSprzedazyOd, System.Nullable<System.DateTime> dataSprzedazyDo, System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, System.Nullable<System.DateTime> dataUzgodnieniaKorektyOd, System.Nullable<System.DateTime> dataUzgodnieniaKorektyDo, string nrDok, string typDokumentu, string cechaDokSymbol, string cechaDokWartosc, object userState) {
            if ((this.DokumentyListaWwwKancelariaEksportOperationCompleted == null)) {
                this.DokumentyListaWwwKancelariaEksportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentyListaWwwKancelariaEksportOperationCompleted);
            }
            // Same positional order as the blocking export. The operation name string selects
            // which method's metadata is used.
            this.InvokeAsync("DokumentyListaWwwKancelariaEksport", new object[] {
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
                        cechaDokWartosc}, this.DokumentyListaWwwKancelariaEksportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw results to DokumentyListaWwwKancelariaEksportCompletedEventArgs, with
        /// bytes at index 0 and the file name at index 1.
        /// </summary>
        private void OnDokumentyListaWwwKancelariaEksportOperationCompleted(object arg) {
            if ((this.DokumentyListaWwwKancelariaEksportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DokumentyListaWwwKancelariaEksportCompleted(this, new DokumentyListaWwwKancelariaEksportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The second literal is empty, so the action ends at the operation name. Parameters, nil
        /// handling and result layout match the Kancelaria export.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.example/eDokumenty/eDokumentyWS/DokumentyListaWwwEObiegEksport" +
            "", RequestNamespace="http://ws.example/eDokumenty/eDokumentyWS/", ResponseNamespace="http://ws.example/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("wynik", DataType="base64Binary")]
        public byte[] DokumentyListaWwwEObiegEksport(string format, string idFirmyOdbiorcy, string idFirmyNadawcy, string statusyObiegu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWystawieniaOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWystawieniaDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataSprzedazyOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataSprzedazyDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataPierwszegoPobraniaOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataPierwszegoPobraniaDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataUzgodnieniaKorektyOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataUzgodnieniaKorektyDo, string nrDok, string typDokumentu, string cechaDokSymbol, string cechaDokWartosc, out string nazwaPliku) {
            // Sends the sixteen filters in signature order, and null dates go as nil elements.
            object[] results = this.Invoke("DokumentyListaWwwEObiegEksport", new object[] {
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
                        cechaDokWartosc});
            // Reads the file name from slot 1 before the bytes are returned from slot 0, the same
            // result layout as the other export.
            nazwaPliku = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
    }
}
