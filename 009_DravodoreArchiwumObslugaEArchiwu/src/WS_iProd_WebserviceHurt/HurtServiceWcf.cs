namespace Dravodor.eArchiwum.ObslugaEArchiwum.WS_iProd_WebserviceHurt {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IWebServiceHurt", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseDO))]
    public partial class HurtServiceWcf : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback AutoryzujHurtOperationCompleted;
        
        private System.Threading.SendOrPostCallback H_UpdateOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback H_DeleteOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback H_UpdateOrderPositionOperationCompleted;
        
        private System.Threading.SendOrPostCallback H_UpdateOrderAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback H_ConfirmRequirementAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback H_CancelOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback H_GetArtGroupSymbolByArtIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback H_GetCSKIndentifierOperationCompleted;
        
        private System.Threading.SendOrPostCallback BazaTowDaneZwrocOperationCompleted;
        
        private System.Threading.SendOrPostCallback InwentaryzacjeZwrocOperationCompleted;
        
        private System.Threading.SendOrPostCallback ArkuszInwentaryzacjiDodajOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public HurtServiceWcf() {
            this.Url = global::Dravodor.eArchiwum.ObslugaEArchiwum.Properties.Settings.Default.ObslugaEArchiwum_WS_iProd_WebserviceHurt_HurtServiceWcf;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event AutoryzujHurtCompletedEventHandler AutoryzujHurtCompleted;
        
        /// <remarks/>
        public event H_UpdateOrderCompletedEventHandler H_UpdateOrderCompleted;
        
        /// <remarks/>
        public event H_DeleteOrderCompletedEventHandler H_DeleteOrderCompleted;
        
        /// <remarks/>
        public event H_UpdateOrderPositionCompletedEventHandler H_UpdateOrderPositionCompleted;
        
        /// <remarks/>
        public event H_UpdateOrderAmountCompletedEventHandler H_UpdateOrderAmountCompleted;
        
        /// <remarks/>
        public event H_ConfirmRequirementAmountCompletedEventHandler H_ConfirmRequirementAmountCompleted;
        
        /// <remarks/>
        public event H_CancelOrderCompletedEventHandler H_CancelOrderCompleted;
        
        /// <remarks/>
        public event H_GetArtGroupSymbolByArtIndexCompletedEventHandler H_GetArtGroupSymbolByArtIndexCompleted;
        
        /// <remarks/>
        public event H_GetCSKIndentifierCompletedEventHandler H_GetCSKIndentifierCompleted;
        
        /// <remarks/>
        public event BazaTowDaneZwrocCompletedEventHandler BazaTowDaneZwrocCompleted;
        
        /// <remarks/>
        public event InwentaryzacjeZwrocCompletedEventHandler InwentaryzacjeZwrocCompleted;
        
        /// <remarks/>
        public event ArkuszInwentaryzacjiDodajCompletedEventHandler ArkuszInwentaryzacjiDodajCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IWebServiceHurt/AutoryzujHurt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Auth AutoryzujHurt([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string login, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pass, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string selectedServer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string selectedDatabase, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string symnbolFirmy) {
            object[] results = this.Invoke("AutoryzujHurt", new object[] {
                        login,
                        pass,
                        selectedServer,
                        selectedDatabase,
                        symnbolFirmy});
            return ((Auth)(results[0]));
        }
        
        /// <remarks/>
        public void AutoryzujHurtAsync(string login, string pass, string selectedServer, string selectedDatabase, string symnbolFirmy) {
            this.AutoryzujHurtAsync(login, pass, selectedServer, selectedDatabase, symnbolFirmy, null);
        }
        
        /// <remarks/>
        public void AutoryzujHurtAsync(string login, string pass, string selectedServer, string selectedDatabase, string symnbolFirmy, object userState) {
            if ((this.AutoryzujHurtOperationCompleted == null)) {
                this.AutoryzujHurtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutoryzujHurtOperationCompleted);
            }
            this.InvokeAsync("AutoryzujHurt", new object[] {
                        login,
                        pass,
                        selectedServer,
                        selectedDatabase,
                        symnbolFirmy}, this.AutoryzujHurtOperationCompleted, userState);
        }
        
        private void OnAutoryzujHurtOperationCompleted(object arg) {
            if ((this.AutoryzujHurtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AutoryzujHurtCompleted(this, new AutoryzujHurtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IWebServiceHurt/H_UpdateOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string H_UpdateOrder([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Auth auth, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ZamowienieDO orderData) {
            object[] results = this.Invoke("H_UpdateOrder", new object[] {
                        auth,
                        orderData});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void H_UpdateOrderAsync(Auth auth, ZamowienieDO orderData) {
            this.H_UpdateOrderAsync(auth, orderData, null);
        }
        
        /// <remarks/>
        public void H_UpdateOrderAsync(Auth auth, ZamowienieDO orderData, object userState) {
            if ((this.H_UpdateOrderOperationCompleted == null)) {
                this.H_UpdateOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnH_UpdateOrderOperationCompleted);
            }
            this.InvokeAsync("H_UpdateOrder", new object[] {
                        auth,
                        orderData}, this.H_UpdateOrderOperationCompleted, userState);
        }
        
        private void OnH_UpdateOrderOperationCompleted(object arg) {
            if ((this.H_UpdateOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.H_UpdateOrderCompleted(this, new H_UpdateOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IWebServiceHurt/H_DeleteOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void H_DeleteOrder([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Auth auth, string orderGuid) {
            this.Invoke("H_DeleteOrder", new object[] {
                        auth,
                        orderGuid});
        }
        
        /// <remarks/>
        public void H_DeleteOrderAsync(Auth auth, string orderGuid) {
            this.H_DeleteOrderAsync(auth, orderGuid, null);
        }
        
        /// <remarks/>
        public void H_DeleteOrderAsync(Auth auth, string orderGuid, object userState) {
            if ((this.H_DeleteOrderOperationCompleted == null)) {
                this.H_DeleteOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnH_DeleteOrderOperationCompleted);
            }
            this.InvokeAsync("H_DeleteOrder", new object[] {
                        auth,
                        orderGuid}, this.H_DeleteOrderOperationCompleted, userState);
        }
        
        private void OnH_DeleteOrderOperationCompleted(object arg) {
            if ((this.H_DeleteOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.H_DeleteOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IWebServiceHurt/H_UpdateOrderPosition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string H_UpdateOrderPosition([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Auth auth, string orderGuid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ZamowieniePozycjaDO orderPosition) {
            object[] results = this.Invoke("H_UpdateOrderPosition", new object[] {
                        auth,
                        orderGuid,
                        orderPosition});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void H_UpdateOrderPositionAsync(Auth auth, string orderGuid, ZamowieniePozycjaDO orderPosition) {
            this.H_UpdateOrderPositionAsync(auth, orderGuid, orderPosition, null);
        }
        
        /// <remarks/>
        public void H_UpdateOrderPositionAsync(Auth auth, string orderGuid, ZamowieniePozycjaDO orderPosition, object userState) {
            if ((this.H_UpdateOrderPositionOperationCompleted == null)) {
                this.H_UpdateOrderPositionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnH_UpdateOrderPositionOperationCompleted);
            }
            this.InvokeAsync("H_UpdateOrderPosition", new object[] {
                        auth,
                        orderGuid,
                        orderPosition}, this.H_UpdateOrderPositionOperationCompleted, userState);
        }
        
        private void OnH_UpdateOrderPositionOperationCompleted(object arg) {
            if ((this.H_UpdateOrderPositionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.H_UpdateOrderPositionCompleted(this, new H_UpdateOrderPositionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IWebServiceHurt/H_UpdateOrderAmount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void H_UpdateOrderAmount([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Auth auth, string orderGuid, string posGuid, double nowaIlosc, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nowaIloscSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<double> nowaKwotaJednostkowa, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool nowaKwotaJednostkowaSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<double> nowaKwotaWartosc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool nowaKwotaWartoscSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<double> nowaIloscKlient, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool nowaIloscKlientSpecified, out bool H_UpdateOrderAmountResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool H_UpdateOrderAmountResultSpecified) {
            object[] results = this.Invoke("H_UpdateOrderAmount", new object[] {
                        auth,
                        orderGuid,
                        posGuid,
                        nowaIlosc,
                        nowaIloscSpecified,
                        nowaKwotaJednostkowa,
                        nowaKwotaJednostkowaSpecified,
                        nowaKwotaWartosc,
                        nowaKwotaWartoscSpecified,
                        nowaIloscKlient,
                        nowaIloscKlientSpecified});
            H_UpdateOrderAmountResult = ((bool)(results[0]));
            H_UpdateOrderAmountResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void H_UpdateOrderAmountAsync(Auth auth, string orderGuid, string posGuid, double nowaIlosc, bool nowaIloscSpecified, System.Nullable<double> nowaKwotaJednostkowa, bool nowaKwotaJednostkowaSpecified, System.Nullable<double> nowaKwotaWartosc, bool nowaKwotaWartoscSpecified, System.Nullable<double> nowaIloscKlient, bool nowaIloscKlientSpecified) {
            this.H_UpdateOrderAmountAsync(auth, orderGuid, posGuid, nowaIlosc, nowaIloscSpecified, nowaKwotaJednostkowa, nowaKwotaJednostkowaSpecified, nowaKwotaWartosc, nowaKwotaWartoscSpecified, nowaIloscKlient, nowaIloscKlientSpecified, null);
        }
        
        /// <remarks/>
        public void H_UpdateOrderAmountAsync(Auth auth, string orderGuid, string posGuid, double nowaIlosc, bool nowaIloscSpecified, System.Nullable<double> nowaKwotaJednostkowa, bool nowaKwotaJednostkowaSpecified, System.Nullable<double> nowaKwotaWartosc, bool nowaKwotaWartoscSpecified, System.Nullable<double> nowaIloscKlient, bool nowaIloscKlientSpecified, object userState) {
            if ((this.H_UpdateOrderAmountOperationCompleted == null)) {
                this.H_UpdateOrderAmountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnH_UpdateOrderAmountOperationCompleted);
            }
            this.InvokeAsync("H_UpdateOrderAmount", new object[] {
                        auth,
                        orderGuid,
                        posGuid,
                        nowaIlosc,
                        nowaIloscSpecified,
                        nowaKwotaJednostkowa,
                        nowaKwotaJednostkowaSpecified,
                        nowaKwotaWartosc,
                        nowaKwotaWartoscSpecified,
                        nowaIloscKlient,
                        nowaIloscKlientSpecified}, this.H_UpdateOrderAmountOperationCompleted, userState);
        }
        
        private void OnH_UpdateOrderAmountOperationCompleted(object arg) {
            if ((this.H_UpdateOrderAmountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.H_UpdateOrderAmountCompleted(this, new H_UpdateOrderAmountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IWebServiceHurt/H_ConfirmRequirementAmount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void H_ConfirmRequirementAmount([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Auth auth, string requirementAltId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string artAltId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PotwierdzenieZapotrzebowaniaDO wpisy) {
            this.Invoke("H_ConfirmRequirementAmount", new object[] {
                        auth,
                        requirementAltId,
                        artAltId,
                        wpisy});
        }
        
        /// <remarks/>
        public void H_ConfirmRequirementAmountAsync(Auth auth, string requirementAltId, string artAltId, PotwierdzenieZapotrzebowaniaDO wpisy) {
            this.H_ConfirmRequirementAmountAsync(auth, requirementAltId, artAltId, wpisy, null);
        }
        
        /// <remarks/>
        public void H_ConfirmRequirementAmountAsync(Auth auth, string requirementAltId, string artAltId, PotwierdzenieZapotrzebowaniaDO wpisy, object userState) {
            if ((this.H_ConfirmRequirementAmountOperationCompleted == null)) {
                this.H_ConfirmRequirementAmountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnH_ConfirmRequirementAmountOperationCompleted);
            }
            this.InvokeAsync("H_ConfirmRequirementAmount", new object[] {
                        auth,
                        requirementAltId,
                        artAltId,
                        wpisy}, this.H_ConfirmRequirementAmountOperationCompleted, userState);
        }
        
        private void OnH_ConfirmRequirementAmountOperationCompleted(object arg) {
            if ((this.H_ConfirmRequirementAmountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.H_ConfirmRequirementAmountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IWebServiceHurt/H_CancelOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void H_CancelOrder([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Auth auth, string orderGuid, string positionGuid, out bool H_CancelOrderResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool H_CancelOrderResultSpecified) {
            object[] results = this.Invoke("H_CancelOrder", new object[] {
                        auth,
                        orderGuid,
                        positionGuid});
            H_CancelOrderResult = ((bool)(results[0]));
            H_CancelOrderResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void H_CancelOrderAsync(Auth auth, string orderGuid, string positionGuid) {
            this.H_CancelOrderAsync(auth, orderGuid, positionGuid, null);
        }
        
        /// <remarks/>
        public void H_CancelOrderAsync(Auth auth, string orderGuid, string positionGuid, object userState) {
            if ((this.H_CancelOrderOperationCompleted == null)) {
                this.H_CancelOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnH_CancelOrderOperationCompleted);
            }
            this.InvokeAsync("H_CancelOrder", new object[] {
                        auth,
                        orderGuid,
                        positionGuid}, this.H_CancelOrderOperationCompleted, userState);
        }
        
        private void OnH_CancelOrderOperationCompleted(object arg) {
            if ((this.H_CancelOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.H_CancelOrderCompleted(this, new H_CancelOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IWebServiceHurt/H_GetArtGroupSymbolByArtIndex", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string H_GetArtGroupSymbolByArtIndex([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Auth auth, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string artIndex) {
            object[] results = this.Invoke("H_GetArtGroupSymbolByArtIndex", new object[] {
                        auth,
                        artIndex});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void H_GetArtGroupSymbolByArtIndexAsync(Auth auth, string artIndex) {
            this.H_GetArtGroupSymbolByArtIndexAsync(auth, artIndex, null);
        }
        
        /// <remarks/>
        public void H_GetArtGroupSymbolByArtIndexAsync(Auth auth, string artIndex, object userState) {
            if ((this.H_GetArtGroupSymbolByArtIndexOperationCompleted == null)) {
                this.H_GetArtGroupSymbolByArtIndexOperationCompleted = new System.Threading.SendOrPostCallback(this.OnH_GetArtGroupSymbolByArtIndexOperationCompleted);
            }
            this.InvokeAsync("H_GetArtGroupSymbolByArtIndex", new object[] {
                        auth,
                        artIndex}, this.H_GetArtGroupSymbolByArtIndexOperationCompleted, userState);
        }
        
        private void OnH_GetArtGroupSymbolByArtIndexOperationCompleted(object arg) {
            if ((this.H_GetArtGroupSymbolByArtIndexCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.H_GetArtGroupSymbolByArtIndexCompleted(this, new H_GetArtGroupSymbolByArtIndexCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IWebServiceHurt/H_GetCSKIndentifier", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string H_GetCSKIndentifier([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Auth auth, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cardNumber) {
            object[] results = this.Invoke("H_GetCSKIndentifier", new object[] {
                        auth,
                        cardNumber});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void H_GetCSKIndentifierAsync(Auth auth, string cardNumber) {
            this.H_GetCSKIndentifierAsync(auth, cardNumber, null);
        }
        
        /// <remarks/>
        public void H_GetCSKIndentifierAsync(Auth auth, string cardNumber, object userState) {
            if ((this.H_GetCSKIndentifierOperationCompleted == null)) {
                this.H_GetCSKIndentifierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnH_GetCSKIndentifierOperationCompleted);
            }
            this.InvokeAsync("H_GetCSKIndentifier", new object[] {
                        auth,
                        cardNumber}, this.H_GetCSKIndentifierOperationCompleted, userState);
        }
        
        private void OnH_GetCSKIndentifierOperationCompleted(object arg) {
            if ((this.H_GetCSKIndentifierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.H_GetCSKIndentifierCompleted(this, new H_GetCSKIndentifierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IWebServiceHurt/BazaTowDaneZwroc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void BazaTowDaneZwroc([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string serwer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string baza, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uzytkownik, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string haslo, int id_zasobu_parametr, [System.Xml.Serialization.XmlIgnoreAttribute()] bool id_zasobu_parametrSpecified, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] ref byte[] dane_xml, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ref string komunikat, out int BazaTowDaneZwrocResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool BazaTowDaneZwrocResultSpecified) {
            object[] results = this.Invoke("BazaTowDaneZwroc", new object[] {
                        serwer,
                        baza,
                        uzytkownik,
                        haslo,
                        id_zasobu_parametr,
                        id_zasobu_parametrSpecified,
                        dane_xml,
                        komunikat});
            dane_xml = ((byte[])(results[0]));
            komunikat = ((string)(results[1]));
            BazaTowDaneZwrocResult = ((int)(results[2]));
            BazaTowDaneZwrocResultSpecified = ((bool)(results[3]));
        }
        
        /// <remarks/>
        public void BazaTowDaneZwrocAsync(string serwer, string baza, string uzytkownik, string haslo, int id_zasobu_parametr, bool id_zasobu_parametrSpecified, byte[] dane_xml, string komunikat) {
            this.BazaTowDaneZwrocAsync(serwer, baza, uzytkownik, haslo, id_zasobu_parametr, id_zasobu_parametrSpecified, dane_xml, komunikat, null);
        }
        
        /// <remarks/>
        public void BazaTowDaneZwrocAsync(string serwer, string baza, string uzytkownik, string haslo, int id_zasobu_parametr, bool id_zasobu_parametrSpecified, byte[] dane_xml, string komunikat, object userState) {
            if ((this.BazaTowDaneZwrocOperationCompleted == null)) {
                this.BazaTowDaneZwrocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBazaTowDaneZwrocOperationCompleted);
            }
            this.InvokeAsync("BazaTowDaneZwroc", new object[] {
                        serwer,
                        baza,
                        uzytkownik,
                        haslo,
                        id_zasobu_parametr,
                        id_zasobu_parametrSpecified,
                        dane_xml,
                        komunikat}, this.BazaTowDaneZwrocOperationCompleted, userState);
        }
        
        private void OnBazaTowDaneZwrocOperationCompleted(object arg) {
            if ((this.BazaTowDaneZwrocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BazaTowDaneZwrocCompleted(this, new BazaTowDaneZwrocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IWebServiceHurt/InwentaryzacjeZwroc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InwentaryzacjeZwroc([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string serwer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string baza, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uzytkownik, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string haslo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string parametry, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ref string dane_xml, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ref string komunikat, out int InwentaryzacjeZwrocResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool InwentaryzacjeZwrocResultSpecified) {
            object[] results = this.Invoke("InwentaryzacjeZwroc", new object[] {
                        serwer,
                        baza,
                        uzytkownik,
                        haslo,
                        parametry,
                        dane_xml,
                        komunikat});
            dane_xml = ((string)(results[0]));
            komunikat = ((string)(results[1]));
            InwentaryzacjeZwrocResult = ((int)(results[2]));
            InwentaryzacjeZwrocResultSpecified = ((bool)(results[3]));
        }
        
        /// <remarks/>
        public void InwentaryzacjeZwrocAsync(string serwer, string baza, string uzytkownik, string haslo, string parametry, string dane_xml, string komunikat) {
            this.InwentaryzacjeZwrocAsync(serwer, baza, uzytkownik, haslo, parametry, dane_xml, komunikat, null);
        }
        
        /// <remarks/>
        public void InwentaryzacjeZwrocAsync(string serwer, string baza, string uzytkownik, string haslo, string parametry, string dane_xml, string komunikat, object userState) {
            if ((this.InwentaryzacjeZwrocOperationCompleted == null)) {
                this.InwentaryzacjeZwrocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInwentaryzacjeZwrocOperationCompleted);
            }
            this.InvokeAsync("InwentaryzacjeZwroc", new object[] {
                        serwer,
                        baza,
                        uzytkownik,
                        haslo,
                        parametry,
                        dane_xml,
                        komunikat}, this.InwentaryzacjeZwrocOperationCompleted, userState);
        }
        
        private void OnInwentaryzacjeZwrocOperationCompleted(object arg) {
            if ((this.InwentaryzacjeZwrocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InwentaryzacjeZwrocCompleted(this, new InwentaryzacjeZwrocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IWebServiceHurt/ArkuszInwentaryzacjiDodaj", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ArkuszInwentaryzacjiDodaj([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string serwer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string baza, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uzytkownik, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string haslo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nazwa_arkusza, int id_inwent, [System.Xml.Serialization.XmlIgnoreAttribute()] bool id_inwentSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dane_xml, ref int dopasowanych, [System.Xml.Serialization.XmlIgnoreAttribute()] ref bool dopasowanychSpecified, ref int niedopasowanych, [System.Xml.Serialization.XmlIgnoreAttribute()] ref bool niedopasowanychSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ref string id_arkusza, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ref string komunikat, out int ArkuszInwentaryzacjiDodajResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool ArkuszInwentaryzacjiDodajResultSpecified) {
            object[] results = this.Invoke("ArkuszInwentaryzacjiDodaj", new object[] {
                        serwer,
                        baza,
                        uzytkownik,
                        haslo,
                        nazwa_arkusza,
                        id_inwent,
                        id_inwentSpecified,
                        dane_xml,
                        dopasowanych,
                        dopasowanychSpecified,
                        niedopasowanych,
                        niedopasowanychSpecified,
                        id_arkusza,
                        komunikat});
            dopasowanych = ((int)(results[0]));
            dopasowanychSpecified = ((bool)(results[1]));
            niedopasowanych = ((int)(results[2]));
            niedopasowanychSpecified = ((bool)(results[3]));
            id_arkusza = ((string)(results[4]));
            komunikat = ((string)(results[5]));
            ArkuszInwentaryzacjiDodajResult = ((int)(results[6]));
            ArkuszInwentaryzacjiDodajResultSpecified = ((bool)(results[7]));
        }
        
        /// <remarks/>
        public void ArkuszInwentaryzacjiDodajAsync(string serwer, string baza, string uzytkownik, string haslo, string nazwa_arkusza, int id_inwent, bool id_inwentSpecified, string dane_xml, int dopasowanych, bool dopasowanychSpecified, int niedopasowanych, bool niedopasowanychSpecified, string id_arkusza, string komunikat) {
            this.ArkuszInwentaryzacjiDodajAsync(serwer, baza, uzytkownik, haslo, nazwa_arkusza, id_inwent, id_inwentSpecified, dane_xml, dopasowanych, dopasowanychSpecified, niedopasowanych, niedopasowanychSpecified, id_arkusza, komunikat, null);
        }
        
        /// <remarks/>
        public void ArkuszInwentaryzacjiDodajAsync(string serwer, string baza, string uzytkownik, string haslo, string nazwa_arkusza, int id_inwent, bool id_inwentSpecified, string dane_xml, int dopasowanych, bool dopasowanychSpecified, int niedopasowanych, bool niedopasowanychSpecified, string id_arkusza, string komunikat, object userState) {
            if ((this.ArkuszInwentaryzacjiDodajOperationCompleted == null)) {
                this.ArkuszInwentaryzacjiDodajOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArkuszInwentaryzacjiDodajOperationCompleted);
            }
            this.InvokeAsync("ArkuszInwentaryzacjiDodaj", new object[] {
                        serwer,
                        baza,
                        uzytkownik,
                        haslo,
                        nazwa_arkusza,
                        id_inwent,
                        id_inwentSpecified,
                        dane_xml,
                        dopasowanych,
                        dopasowanychSpecified,
                        niedopasowanych,
                        niedopasowanychSpecified,
                        id_arkusza,
                        komunikat}, this.ArkuszInwentaryzacjiDodajOperationCompleted, userState);
        }
        
        private void OnArkuszInwentaryzacjiDodajOperationCompleted(object arg) {
            if ((this.ArkuszInwentaryzacjiDodajCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ArkuszInwentaryzacjiDodajCompleted(this, new ArkuszInwentaryzacjiDodajCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
