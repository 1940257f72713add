namespace Dravodor.eDokumenty.ObslugaEDokumenty.eDokumentyWS {
    public partial class eDokumentyWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the upload without blocking and with a null user state, so a handler cannot tell
        /// overlapping calls apart by UserState.
        /// </summary>
        public void DokumentDodajWgNip_v2Async(byte[] trescDokumentu, string nipNadawcy, string nipOdbiorcy, string typKompresji, string zalacznikiDokXml, string parametryXml) {
            this.DokumentDodajWgNip_v2Async(trescDokumentu, nipNadawcy, nipOdbiorcy, typKompresji, zalacznikiDokXml, parametryXml, null);
        }
        
        /// <summary>
        /// The outcome arrives only through the DokumentDodajWgNip_v2Completed event: nothing is
        /// returned, and failures are reported in the event's Error instead of being thrown here.
        /// </summary>
        public void DokumentDodajWgNip_v2Async(byte[] trescDokumentu, string nipNadawcy, string nipOdbiorcy, string typKompresji, string zalacznikiDokXml, string parametryXml, object userState) {
            // The callback delegate is created once, on the first async call, and kept in the
            // field so later calls reuse it instead of allocating a new one.
            if ((this.DokumentDodajWgNip_v2OperationCompleted == null)) {
                this.DokumentDodajWgNip_v2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentDodajWgNip_v2OperationCompleted);
            }
            // The name string selects the attributed method whose SOAP action, namespaces and
            // header settings apply. Arguments are matched to that method's parameters by
            // position, so this array must keep the same order. userState is passed through
            // untouched to the completion handler.
            this.InvokeAsync("DokumentDodajWgNip_v2", new object[] {
                        trescDokumentu,
                        nipNadawcy,
                        nipOdbiorcy,
                        typKompresji,
                        zalacznikiDokXml,
                        parametryXml}, this.DokumentDodajWgNip_v2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Calls a remote SOAP service through the SoapHttpClientProtocol base class: it uploads
        /// byte-array contents with XML strings of options, queries lists returned as XML strings,
        /// fetches stored contents together with a compression type, and deletes or links records
        /// by identifier. Each operation has up to three entry points: a blocking method that
        /// passes its arguments in order to Invoke and casts the returned object array, a pair of
        /// Async overloads where the shorter one forwards a null user state, and a private
        /// completion handler. The longer Async overload builds a SendOrPostCallback on first use,
        /// caches it in a per-operation field and hands it to InvokeAsync. That callback later
        /// unpacks InvokeCompletedEventArgs and raises the matching Completed event. The operation
        /// name string in every Invoke or InvokeAsync call must equal the name of an attributed
        /// blocking method, because the SOAP metadata is looked up by that name.
        /// </summary>
        private void OnDokumentDodajWgNip_v2OperationCompleted(object arg) {
            // With no subscriber the result is dropped silently, and that includes any SOAP fault
            // or transport error held in invokeArgs.Error.
            if ((this.DokumentDodajWgNip_v2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so plain AsyncCompletedEventArgs is used and only
                // the error, the cancel flag and the caller's user state are passed on.
                this.DokumentDodajWgNip_v2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Before each call, whatever the ParametryLogowaniaValue member holds is written into the
        /// SOAP header. Literal use with Wrapped style puts all parameters as child elements of one
        /// element named after the method, in the given request namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/DokumentDodajWgNip_v2_old", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DokumentDodajWgNip_v2_old([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] trescDokumentu, string nipNadawcy, string nipOdbiorcy, string typKompresji, string zalacznikiDokXml, string parametryXml) {
            // Blocks until the response arrives. A server fault surfaces as SoapException and an
            // HTTP failure as WebException. The returned array is ignored because the operation
            // has no result. The byte array travels as base64 text because of the DataType on the
            // parameter.
            this.Invoke("DokumentDodajWgNip_v2_old", new object[] {
                        trescDokumentu,
                        nipNadawcy,
                        nipOdbiorcy,
                        typKompresji,
                        zalacznikiDokXml,
                        parametryXml});
        }
        
        /// <summary>
        /// Convenience overload that forwards a null user state to the overload below.
        /// </summary>
        public void DokumentDodajWgNip_v2_oldAsync(byte[] trescDokumentu, string nipNadawcy, string nipOdbiorcy, string typKompresji, string zalacznikiDokXml, string parametryXml) {
            this.DokumentDodajWgNip_v2_oldAsync(trescDokumentu, nipNadawcy, nipOdbiorcy, typKompresji, zalacznikiDokXml, parametryXml, null);
        }
        
        /// <summary>
        /// Shares nothing with the non-_old calls except the class's header value. It has its own
        /// cached callback field and its own Completed event.
        /// </summary>
        public void DokumentDodajWgNip_v2_oldAsync(byte[] trescDokumentu, string nipNadawcy, string nipOdbiorcy, string typKompresji, string zalacznikiDokXml, string parametryXml, object userState) {
            // Lazily builds the delegate that will raise DokumentDodajWgNip_v2_oldCompleted. It is
            // reused for every later call of this operation.
            if ((this.DokumentDodajWgNip_v2_oldOperationCompleted == null)) {
                this.DokumentDodajWgNip_v2_oldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentDodajWgNip_v2_oldOperationCompleted);
            }
            // Uses the same name and argument order as the blocking DokumentDodajWgNip_v2_old
            // above, whose attributes supply the SOAP settings for this asynchronous request.
            this.InvokeAsync("DokumentDodajWgNip_v2_old", new object[] {
                        trescDokumentu,
                        nipNadawcy,
                        nipOdbiorcy,
                        typKompresji,
                        zalacznikiDokXml,
                        parametryXml}, this.DokumentDodajWgNip_v2_oldOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class calls this with an InvokeCompletedEventArgs boxed as object, which is why
        /// the cast below is needed.
        /// </summary>
        private void OnDokumentDodajWgNip_v2_oldOperationCompleted(object arg) {
            if ((this.DokumentDodajWgNip_v2_oldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is non-null when the call failed, and Cancelled is set when the call was
                // cancelled through the base class before it finished.
                this.DokumentDodajWgNip_v2_oldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return value is read from the response element named listaFakturXML. Because the two
        /// DateTime? parameters are marked IsNullable, a null date is sent as an element marked nil
        /// instead of being left out.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("listaFakturXML")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/FakturyListaIdXML", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FakturyListaIdXML(string listaFirmNadawcowXML, string listaOdbiorcowXML, string idStatusuObiegu, string idStatusuZgodnosci, string loginUzytkDodal, string filtrCechyXml, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWystawieniaOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWystawieniaDo) {
            // All eight values go in the order of the method's parameters. A null string is sent
            // in the same way as the other arguments, with no checking done here.
            object[] results = this.Invoke("FakturyListaIdXML", new object[] {
                        listaFirmNadawcowXML,
                        listaOdbiorcowXML,
                        idStatusuObiegu,
                        idStatusuZgodnosci,
                        loginUzytkDodal,
                        filtrCechyXml,
                        dataWystawieniaOd,
                        dataWystawieniaDo});
            // results[0] is the single return value. A null entry casts to a null string without
            // throwing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shorter overload: same eight filters, with null as the user state.
        /// </summary>
        public void FakturyListaIdXMLAsync(string listaFirmNadawcowXML, string listaOdbiorcowXML, string idStatusuObiegu, string idStatusuZgodnosci, string loginUzytkDodal, string filtrCechyXml, System.Nullable<System.DateTime> dataWystawieniaOd, System.Nullable<System.DateTime> dataWystawieniaDo) {
            this.FakturyListaIdXMLAsync(listaFirmNadawcowXML, listaOdbiorcowXML, idStatusuObiegu, idStatusuZgodnosci, loginUzytkDodal, filtrCechyXml, dataWystawieniaOd, dataWystawieniaDo, null);
        }
        
        /// <summary>
        /// Non-blocking form of FakturyListaIdXML. The XML string result is delivered later through
        /// FakturyListaIdXMLCompleted.
        /// </summary>
        public void FakturyListaIdXMLAsync(string listaFirmNadawcowXML, string listaOdbiorcowXML, string idStatusuObiegu, string idStatusuZgodnosci, string loginUzytkDodal, string filtrCechyXml, System.Nullable<System.DateTime> dataWystawieniaOd, System.Nullable<System.DateTime> dataWystawieniaDo, object userState) {
            // First async call of this operation creates the callback, and later calls reuse the
            // cached one.
            if ((this.FakturyListaIdXMLOperationCompleted == null)) {
                this.FakturyListaIdXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturyListaIdXMLOperationCompleted);
            }
            // Argument order must match FakturyListaIdXML exactly, since the base class maps these
            // values to that method's parameters by position.
            this.InvokeAsync("FakturyListaIdXML", new object[] {
                        listaFirmNadawcowXML,
                        listaOdbiorcowXML,
                        idStatusuObiegu,
                        idStatusuZgodnosci,
                        loginUzytkDodal,
                        filtrCechyXml,
                        dataWystawieniaOd,
                        dataWystawieniaDo}, this.FakturyListaIdXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for FakturyListaIdXMLAsync. It does nothing unless a handler is
        /// attached to the event.
        /// </summary>
        private void OnFakturyListaIdXMLOperationCompleted(object arg) {
            if ((this.FakturyListaIdXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, it also passes invokeArgs.Results, whose first entry
                // is the returned XML string, into the event arguments.
                this.FakturyListaIdXMLCompleted(this, new FakturyListaIdXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same filters as FakturyListaIdXML plus a nullable bool. A null czySamofakt, like a null
        /// date, is sent as a nil element. The result comes from the listaFakturXML response
        /// element.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("listaFakturXML")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/FakturyListaIdXML_v5", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FakturyListaIdXML_v5(string listaFirmNadawcowXML, string listaOdbiorcowXML, string idStatusuObiegu, string idStatusuZgodnosci, string loginUzytkDodal, string filtrCechyXml, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWystawieniaOd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataWystawieniaDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> czySamofakt) {
            // Nine positional arguments. czySamofakt must stay last to line up with the method
            // signature.
            object[] results = this.Invoke("FakturyListaIdXML_v5", new object[] {
                        listaFirmNadawcowXML,
                        listaOdbiorcowXML,
                        idStatusuObiegu,
                        idStatusuZgodnosci,
                        loginUzytkDodal,
                        filtrCechyXml,
                        dataWystawieniaOd,
                        dataWystawieniaDo,
                        czySamofakt});
            // Casts the only returned value. For example, a response carrying an empty element
            // gives back an empty string, not null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the ten-argument overload with a null user state.
        /// </summary>
        public void FakturyListaIdXML_v5Async(string listaFirmNadawcowXML, string listaOdbiorcowXML, string idStatusuObiegu, string idStatusuZgodnosci, string loginUzytkDodal, string filtrCechyXml, System.Nullable<System.DateTime> dataWystawieniaOd, System.Nullable<System.DateTime> dataWystawieniaDo, System.Nullable<bool> czySamofakt) {
            this.FakturyListaIdXML_v5Async(listaFirmNadawcowXML, listaOdbiorcowXML, idStatusuObiegu, idStatusuZgodnosci, loginUzytkDodal, filtrCechyXml, dataWystawieniaOd, dataWystawieniaDo, czySamofakt, null);
        }
        
        /// <summary>
        /// Starts the v5 list query without blocking. The returned string is only reachable through
        /// FakturyListaIdXML_v5Completed.
        /// </summary>
        public void FakturyListaIdXML_v5Async(string listaFirmNadawcowXML, string listaOdbiorcowXML, string idStatusuObiegu, string idStatusuZgodnosci, string loginUzytkDodal, string filtrCechyXml, System.Nullable<System.DateTime> dataWystawieniaOd, System.Nullable<System.DateTime> dataWystawieniaDo, System.Nullable<bool> czySamofakt, object userState) {
            // The v5 operation keeps its own cached callback, separate from the one used by
            // FakturyListaIdXMLAsync.
            if ((this.FakturyListaIdXML_v5OperationCompleted == null)) {
                this.FakturyListaIdXML_v5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturyListaIdXML_v5OperationCompleted);
            }
            // Uses the name FakturyListaIdXML_v5, so the v5 attributes and SOAP action apply, not
            // those of the older list operation.
            this.InvokeAsync("FakturyListaIdXML_v5", new object[] {
                        listaFirmNadawcowXML,
                        listaOdbiorcowXML,
                        idStatusuObiegu,
                        idStatusuZgodnosci,
                        loginUzytkDodal,
                        filtrCechyXml,
                        dataWystawieniaOd,
                        dataWystawieniaDo,
                        czySamofakt}, this.FakturyListaIdXML_v5OperationCompleted, userState);
        }
        
        /// <summary>
        /// Called through the cached SendOrPostCallback when the v5 query completes or fails.
        /// </summary>
        private void OnFakturyListaIdXML_v5OperationCompleted(object arg) {
            if ((this.FakturyListaIdXML_v5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results array along with error, cancel flag and user state.
                // Results is meaningful only when Error is null.
                this.FakturyListaIdXML_v5Completed(this, new FakturyListaIdXML_v5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four string filters, with no dates or flags. The result is read from the response
        /// element named listaDokumentowXML.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("listaDokumentowXML")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/DokumentyListaIdXML", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DokumentyListaIdXML(string listaFirmNadawcowXML, string listaOdbiorcowXML, string idStatusuObiegu, string idStatusuZgodnosci) {
            // The filter strings are sent unchanged. Any XML inside listaFirmNadawcowXML or
            // listaOdbiorcowXML is escaped as text by the serializer, not embedded as markup.
            object[] results = this.Invoke("DokumentyListaIdXML", new object[] {
                        listaFirmNadawcowXML,
                        listaOdbiorcowXML,
                        idStatusuObiegu,
                        idStatusuZgodnosci});
            // results[0] holds the list string from the listaDokumentowXML element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload without user state, which forwards null.
        /// </summary>
        public void DokumentyListaIdXMLAsync(string listaFirmNadawcowXML, string listaOdbiorcowXML, string idStatusuObiegu, string idStatusuZgodnosci) {
            this.DokumentyListaIdXMLAsync(listaFirmNadawcowXML, listaOdbiorcowXML, idStatusuObiegu, idStatusuZgodnosci, null);
        }
        
        /// <summary>
        /// Asynchronous form of DokumentyListaIdXML. The string result is delivered through
        /// DokumentyListaIdXMLCompleted.
        /// </summary>
        public void DokumentyListaIdXMLAsync(string listaFirmNadawcowXML, string listaOdbiorcowXML, string idStatusuObiegu, string idStatusuZgodnosci, object userState) {
            // The delegate is created once per proxy instance and stored for later calls.
            if ((this.DokumentyListaIdXMLOperationCompleted == null)) {
                this.DokumentyListaIdXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentyListaIdXMLOperationCompleted);
            }
            // Four arguments, in the same order as the blocking method's parameters.
            this.InvokeAsync("DokumentyListaIdXML", new object[] {
                        listaFirmNadawcowXML,
                        listaOdbiorcowXML,
                        idStatusuObiegu,
                        idStatusuZgodnosci}, this.DokumentyListaIdXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DokumentyListaIdXMLCompleted only if something is subscribed.
        /// </summary>
        private void OnDokumentyListaIdXMLOperationCompleted(object arg) {
            if ((this.DokumentyListaIdXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array goes into DokumentyListaIdXMLCompletedEventArgs. Its first
                // entry is the list string.
                this.DokumentyListaIdXMLCompleted(this, new DokumentyListaIdXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Upload operation with three parameters. It sends the ParametryLogowaniaValue header and
        /// uses a wrapped literal body like the others.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/FakturaDodaj", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FakturaDodaj(string kluczPodpisu, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] trescFaktury, string typKompresji) {
            // Blocking call whose results array is discarded. Completion without an exception is
            // the only sign of success.
            this.Invoke("FakturaDodaj", new object[] {
                        kluczPodpisu,
                        trescFaktury,
                        typKompresji});
        }
        
        /// <summary>
        /// Forwards to the four-argument overload with a null user state.
        /// </summary>
        public void FakturaDodajAsync(string kluczPodpisu, byte[] trescFaktury, string typKompresji) {
            this.FakturaDodajAsync(kluczPodpisu, trescFaktury, typKompresji, null);
        }
        
        /// <summary>
        /// Non-blocking upload. Success or failure is known only when FakturaDodajCompleted is
        /// raised.
        /// </summary>
        public void FakturaDodajAsync(string kluczPodpisu, byte[] trescFaktury, string typKompresji, object userState) {
            // Builds the callback on first use and reuses it afterwards.
            if ((this.FakturaDodajOperationCompleted == null)) {
                this.FakturaDodajOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturaDodajOperationCompleted);
            }
            // Argument order kluczPodpisu, trescFaktury, typKompresji must match the FakturaDodaj
            // signature.
            this.InvokeAsync("FakturaDodaj", new object[] {
                        kluczPodpisu,
                        trescFaktury,
                        typKompresji}, this.FakturaDodajOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of FakturaDodajAsync. Without a subscriber, errors are not seen.
        /// </summary>
        private void OnFakturaDodajOperationCompleted(object arg) {
            if ((this.FakturaDodajCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because the operation returns nothing, no Results are passed on.
                this.FakturaDodajCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extends FakturaDodaj with two more XML strings, parametryXml and cechyDokXml, sent after
        /// the three original arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/FakturaDodaj_v2", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FakturaDodaj_v2(string kluczPodpisu, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] trescFaktury, string typKompresji, string parametryXml, string cechyDokXml) {
            // Five positional arguments. Reordering them would send each value under the wrong
            // element name.
            this.Invoke("FakturaDodaj_v2", new object[] {
                        kluczPodpisu,
                        trescFaktury,
                        typKompresji,
                        parametryXml,
                        cechyDokXml});
        }
        
        /// <summary>
        /// Shorter overload that forwards null as the user state.
        /// </summary>
        public void FakturaDodaj_v2Async(string kluczPodpisu, byte[] trescFaktury, string typKompresji, string parametryXml, string cechyDokXml) {
            this.FakturaDodaj_v2Async(kluczPodpisu, trescFaktury, typKompresji, parametryXml, cechyDokXml, null);
        }
        
        /// <summary>
        /// Asynchronous form of FakturaDodaj_v2, reporting through FakturaDodaj_v2Completed.
        /// </summary>
        public void FakturaDodaj_v2Async(string kluczPodpisu, byte[] trescFaktury, string typKompresji, string parametryXml, string cechyDokXml, object userState) {
            // Cached per operation, so the v2 callback is separate from the FakturaDodaj one.
            if ((this.FakturaDodaj_v2OperationCompleted == null)) {
                this.FakturaDodaj_v2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturaDodaj_v2OperationCompleted);
            }
            // The name FakturaDodaj_v2 selects the v2 SOAP action from the attributed method
            // above.
            this.InvokeAsync("FakturaDodaj_v2", new object[] {
                        kluczPodpisu,
                        trescFaktury,
                        typKompresji,
                        parametryXml,
                        cechyDokXml}, this.FakturaDodaj_v2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the v2 upload.
        /// </summary>
        private void OnFakturaDodaj_v2OperationCompleted(object arg) {
            if ((this.FakturaDodaj_v2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only error, cancellation and user state are available to the subscriber.
                this.FakturaDodaj_v2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same three parameters as FakturaDodaj, but sent under its own SOAP action and method
        /// element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/FakturaDodajWgNip", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FakturaDodajWgNip(string kluczPodpisu, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] trescFaktury, string typKompresji) {
            // Blocks until the service answers. Nothing is returned, and failures are thrown.
            this.Invoke("FakturaDodajWgNip", new object[] {
                        kluczPodpisu,
                        trescFaktury,
                        typKompresji});
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void FakturaDodajWgNipAsync(string kluczPodpisu, byte[] trescFaktury, string typKompresji) {
            this.FakturaDodajWgNipAsync(kluczPodpisu, trescFaktury, typKompresji, null);
        }
        
        /// <summary>
        /// Non-blocking form. The outcome comes through FakturaDodajWgNipCompleted.
        /// </summary>
        public void FakturaDodajWgNipAsync(string kluczPodpisu, byte[] trescFaktury, string typKompresji, object userState) {
            // Lazily creates and stores the delegate for this operation.
            if ((this.FakturaDodajWgNipOperationCompleted == null)) {
                this.FakturaDodajWgNipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturaDodajWgNipOperationCompleted);
            }
            // Passes the three arguments in signature order together with the cached callback.
            this.InvokeAsync("FakturaDodajWgNip", new object[] {
                        kluczPodpisu,
                        trescFaktury,
                        typKompresji}, this.FakturaDodajWgNipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked when FakturaDodajWgNipAsync finishes.
        /// </summary>
        private void OnFakturaDodajWgNipOperationCompleted(object arg) {
            if ((this.FakturaDodajWgNipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome without Results, since the operation returns nothing.
                this.FakturaDodajWgNipCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// FakturaDodajWgNip plus parametryXml and cechyDokXml, appended in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/FakturaDodajWgNip_v2", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FakturaDodajWgNip_v2(string kluczPodpisu, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] trescFaktury, string typKompresji, string parametryXml, string cechyDokXml) {
            // Five arguments, in the same order as the parameters.
            this.Invoke("FakturaDodajWgNip_v2", new object[] {
                        kluczPodpisu,
                        trescFaktury,
                        typKompresji,
                        parametryXml,
                        cechyDokXml});
        }
        
        /// <summary>
        /// Shorter overload that forwards null as the user state.
        /// </summary>
        public void FakturaDodajWgNip_v2Async(string kluczPodpisu, byte[] trescFaktury, string typKompresji, string parametryXml, string cechyDokXml) {
            this.FakturaDodajWgNip_v2Async(kluczPodpisu, trescFaktury, typKompresji, parametryXml, cechyDokXml, null);
        }
        
        /// <summary>
        /// Asynchronous form of FakturaDodajWgNip_v2. The result is reported through
        /// FakturaDodajWgNip_v2Completed.
        /// </summary>
        public void FakturaDodajWgNip_v2Async(string kluczPodpisu, byte[] trescFaktury, string typKompresji, string parametryXml, string cechyDokXml, object userState) {
            // First call builds the delegate, and later calls reuse it.
            if ((this.FakturaDodajWgNip_v2OperationCompleted == null)) {
                this.FakturaDodajWgNip_v2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturaDodajWgNip_v2OperationCompleted);
            }
            // The operation name here must match the blocking method exactly, or the base class
            // cannot find its SOAP settings.
            this.InvokeAsync("FakturaDodajWgNip_v2", new object[] {
                        kluczPodpisu,
                        trescFaktury,
                        typKompresji,
                        parametryXml,
                        cechyDokXml}, this.FakturaDodajWgNip_v2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for FakturaDodajWgNip_v2Async.
        /// </summary>
        private void OnFakturaDodajWgNip_v2OperationCompleted(object arg) {
            if ((this.FakturaDodajWgNip_v2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with error, cancel flag and user state only.
                this.FakturaDodajWgNip_v2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The returned bytes are read from the base64 element trescDokumentu. The out parameter
        /// typKompresji comes back as a second response element.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("trescDokumentu", DataType="base64Binary")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/DokumentZwrocTresc", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] DokumentZwrocTresc(string idDokumentu, out string typKompresji) {
            // Only idDokumentu is sent. An out parameter has no input value, so it is not part of
            // the request.
            object[] results = this.Invoke("DokumentZwrocTresc", new object[] {
                        idDokumentu});
            // The response array holds the return value first and then out parameters, so index 1
            // is typKompresji. Reading index 0 here instead would fail when a byte[] is cast to
            // string.
            typKompresji = ((string)(results[1]));
            // results[0] is the decoded content. A null entry yields a null array.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Overload with no user state. There is no out parameter here, because the compression
        /// type arrives with the completion event.
        /// </summary>
        public void DokumentZwrocTrescAsync(string idDokumentu) {
            this.DokumentZwrocTrescAsync(idDokumentu, null);
        }
        
        /// <summary>
        /// Starts the content fetch without blocking. Bytes and compression type are both delivered
        /// through DokumentZwrocTrescCompleted.
        /// </summary>
        public void DokumentZwrocTrescAsync(string idDokumentu, object userState) {
            // Creates the callback once per proxy instance.
            if ((this.DokumentZwrocTrescOperationCompleted == null)) {
                this.DokumentZwrocTrescOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentZwrocTrescOperationCompleted);
            }
            // The single argument is the identifier, matching the blocking method's only input
            // parameter.
            this.InvokeAsync("DokumentZwrocTresc", new object[] {
                        idDokumentu}, this.DokumentZwrocTrescOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the content download finishes or fails.
        /// </summary>
        private void OnDokumentZwrocTrescOperationCompleted(object arg) {
            if ((this.DokumentZwrocTrescCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the whole Results array, so index 0 holds the bytes and index 1 the
                // compression type, in the same layout the blocking method reads.
                this.DokumentZwrocTrescCompleted(this, new DokumentZwrocTrescCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mirrors DokumentZwrocTresc but under its own action. The bytes come from the
        /// trescFaktury element and typKompresji from the out parameter.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("trescFaktury", DataType="base64Binary")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/FakturaZwrocTresc", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] FakturaZwrocTresc(string idFaktury, out string typKompresji) {
            // Sends only idFaktury. The out value comes back in the response.
            object[] results = this.Invoke("FakturaZwrocTresc", new object[] {
                        idFaktury});
            // Second response entry, the out parameter typKompresji. It is assigned before the
            // return so the caller always receives it with the bytes.
            typKompresji = ((string)(results[1]));
            // First response entry, the decoded content bytes.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null user state.
        /// </summary>
        public void FakturaZwrocTrescAsync(string idFaktury) {
            this.FakturaZwrocTrescAsync(idFaktury, null);
        }
        
        /// <summary>
        /// Non-blocking fetch. Results arrive through FakturaZwrocTrescCompleted.
        /// </summary>
        public void FakturaZwrocTrescAsync(string idFaktury, object userState) {
            // Builds the delegate once and keeps it for reuse.
            if ((this.FakturaZwrocTrescOperationCompleted == null)) {
                this.FakturaZwrocTrescOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturaZwrocTrescOperationCompleted);
            }
            // One positional argument, the identifier.
            this.InvokeAsync("FakturaZwrocTresc", new object[] {
                        idFaktury}, this.FakturaZwrocTrescOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for FakturaZwrocTrescAsync.
        /// </summary>
        private void OnFakturaZwrocTrescOperationCompleted(object arg) {
            if ((this.FakturaZwrocTrescCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results with both entries, the bytes and the compression type, to
                // FakturaZwrocTrescCompletedEventArgs.
                this.FakturaZwrocTrescCompleted(this, new FakturaZwrocTrescCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one identifier and returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/DokumentUsun", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DokumentUsun(string idDokumentu) {
            // Blocks until the service replies. A fault is thrown as an exception, and otherwise
            // the call just returns.
            this.Invoke("DokumentUsun", new object[] {
                        idDokumentu});
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void DokumentUsunAsync(string idDokumentu) {
            this.DokumentUsunAsync(idDokumentu, null);
        }
        
        /// <summary>
        /// Non-blocking delete. Completion is reported through DokumentUsunCompleted.
        /// </summary>
        public void DokumentUsunAsync(string idDokumentu, object userState) {
            // Lazily creates the callback and stores it for later calls.
            if ((this.DokumentUsunOperationCompleted == null)) {
                this.DokumentUsunOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentUsunOperationCompleted);
            }
            // Sends the identifier under the DokumentUsun operation.
            this.InvokeAsync("DokumentUsun", new object[] {
                        idDokumentu}, this.DokumentUsunOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when the asynchronous delete completes.
        /// </summary>
        private void OnDokumentUsunOperationCompleted(object arg) {
            if ((this.DokumentUsunCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are passed because the operation returns nothing.
                this.DokumentUsunCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two strings: one identifier and one XML list. Both are sent as text elements inside the
        /// wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ParametryLogowaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/DokPowiazaneDodajPowiazanie", RequestNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", ResponseNamespace="http://www.galderel-info.com.pl/eDokumenty/eDokumentyWS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DokPowiazaneDodajPowiazanie(string idDokumentuNadrzednego, string listaIdDokumentowPodrzednychXML) {
            // The identifier goes first and the XML list second, matching the parameter order.
            this.Invoke("DokPowiazaneDodajPowiazanie", new object[] {
                        idDokumentuNadrzednego,
                        listaIdDokumentowPodrzednychXML});
        }
        
        /// <summary>
        /// Forwards to the three-argument overload with a null user state.
        /// </summary>
        public void DokPowiazaneDodajPowiazanieAsync(string idDokumentuNadrzednego, string listaIdDokumentowPodrzednychXML) {
            this.DokPowiazaneDodajPowiazanieAsync(idDokumentuNadrzednego, listaIdDokumentowPodrzednychXML, null);
        }
        
        /// <summary>
        /// Asynchronous form of DokPowiazaneDodajPowiazanie, reporting through
        /// DokPowiazaneDodajPowiazanieCompleted.
        /// </summary>
        public void DokPowiazaneDodajPowiazanieAsync(string idDokumentuNadrzednego, string listaIdDokumentowPodrzednychXML, object userState) {
            // Creates the callback on first use and reuses it afterwards.
            if ((this.DokPowiazaneDodajPowiazanieOperationCompleted == null)) {
                this.DokPowiazaneDodajPowiazanieOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokPowiazaneDodajPowiazanieOperationCompleted);
            }
            // Both arguments in signature order, plus the cached callback and the caller's state.
            this.InvokeAsync("DokPowiazaneDodajPowiazanie", new object[] {
                        idDokumentuNadrzednego,
                        listaIdDokumentowPodrzednychXML}, this.DokPowiazaneDodajPowiazanieOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the linking call.
        /// </summary>
        private void OnDokPowiazaneDodajPowiazanieOperationCompleted(object arg) {
            if ((this.DokPowiazaneDodajPowiazanieCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with error, cancel flag and user state. With no subscriber, a
                // failure goes unnoticed.
                this.DokPowiazaneDodajPowiazanieCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
