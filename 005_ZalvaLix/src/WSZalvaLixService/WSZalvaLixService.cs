namespace ZalvaLix.WSZalvaLixService {
    #region ZalvaLix

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "CompositeType", Namespace = "http://schemas.datacontract.org/2004/07/WSZalvaLix")]
    [System.SerializableAttribute()]
    internal class CompositeType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BoolValueField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StringValueField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal bool BoolValue {
            get {
                return this.BoolValueField;
            }
            set {
                if ((this.BoolValueField.Equals(value) != true)) {
                    this.BoolValueField = value;
                    this.RaisePropertyChanged("BoolValue");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string StringValue {
            get {
                return this.StringValueField;
            }
            set {
                if ((object.ReferenceEquals(this.StringValueField, value) != true)) {
                    this.StringValueField = value;
                    this.RaisePropertyChanged("StringValue");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ZebraListaDrukarek", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    internal class ZebraListaDrukarekRequest {

        public ZebraListaDrukarekRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ZebraListaDrukarekResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    internal class ZebraListaDrukarekResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public int ZebraListaDrukarekResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public string lista_drukarek;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 2)]
        public string komunikat;

        public ZebraListaDrukarekResponse() {
        }

        public ZebraListaDrukarekResponse(int ZebraListaDrukarekResult, string lista_drukarek, string komunikat) {
            this.ZebraListaDrukarekResult = ZebraListaDrukarekResult;
            this.lista_drukarek = lista_drukarek;
            this.komunikat = komunikat;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ZebraWydruk", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    internal class ZebraWydrukRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public string nazwa_drukarki;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public string sekw_wydruku;

        public ZebraWydrukRequest() {
        }

        public ZebraWydrukRequest(string nazwa_drukarki, string sekw_wydruku) {
            this.nazwa_drukarki = nazwa_drukarki;
            this.sekw_wydruku = sekw_wydruku;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ZebraWydrukResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    internal class ZebraWydrukResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public int ZebraWydrukResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public string komunikat;

        public ZebraWydrukResponse() {
        }

        public ZebraWydrukResponse(int ZebraWydrukResult, string komunikat) {
            this.ZebraWydrukResult = ZebraWydrukResult;
            this.komunikat = komunikat;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SkanerListaSkanerow", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    internal class SkanerListaSkanerowRequest {

        public SkanerListaSkanerowRequest() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SkanerListaSkanerowResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    internal class SkanerListaSkanerowResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public int SkanerListaSkanerowResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public string lista_skanerow;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 2)]
        public string komunikat;

        public SkanerListaSkanerowResponse() {
        }

        public SkanerListaSkanerowResponse(int SkanerListaSkanerowResult, string lista_skanerow, string komunikat) {
            this.SkanerListaSkanerowResult = SkanerListaSkanerowResult;
            this.lista_skanerow = lista_skanerow;
            this.komunikat = komunikat;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SkanerSkanujDokument", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    internal class SkanerSkanujDokumentRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public string nazwa_skanera;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public int showUI;

        public SkanerSkanujDokumentRequest() {
        }

        public SkanerSkanujDokumentRequest(string nazwa_skanera, int showUI) {
            this.nazwa_skanera = nazwa_skanera;
            this.showUI = showUI;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SkanerSkanujDokumentResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    internal class SkanerSkanujDokumentResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public int SkanerSkanujDokumentResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public string plikB64;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 2)]
        public string komunikat;

        public SkanerSkanujDokumentResponse() {
        }

        public SkanerSkanujDokumentResponse(int SkanerSkanujDokumentResult, string plikB64, string komunikat) {
            this.SkanerSkanujDokumentResult = SkanerSkanujDokumentResult;
            this.plikB64 = plikB64;
            this.komunikat = komunikat;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class WSZalvaLixClient : System.ServiceModel.ClientBase<IWSZalvaLix>, IWSZalvaLix {

        public WSZalvaLixClient() {
        }

        public WSZalvaLixClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public WSZalvaLixClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public WSZalvaLixClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public WSZalvaLixClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public CompositeType GetDataUsingDataContract(CompositeType composite) {
            return base.Channel.GetDataUsingDataContract(composite);
        }

        public System.Threading.Tasks.Task<CompositeType> GetDataUsingDataContractAsync(CompositeType composite) {
            return base.Channel.GetDataUsingDataContractAsync(composite);
        }

        public string Hello() {
            return base.Channel.Hello();
        }

        public System.Threading.Tasks.Task<string> HelloAsync() {
            return base.Channel.HelloAsync();
        }

        public string Wersja() {
            return base.Channel.Wersja();
        }

        public System.Threading.Tasks.Task<string> WersjaAsync() {
            return base.Channel.WersjaAsync();
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ZebraListaDrukarekResponse IWSZalvaLix.ZebraListaDrukarek(ZebraListaDrukarekRequest request) {
            return base.Channel.ZebraListaDrukarek(request);
        }

        public int ZebraListaDrukarek(out string lista_drukarek, out string komunikat) {
            ZebraListaDrukarekRequest inValue = new ZebraListaDrukarekRequest();
            ZebraListaDrukarekResponse retVal = ((IWSZalvaLix)(this)).ZebraListaDrukarek(inValue);
            lista_drukarek = retVal.lista_drukarek;
            komunikat = retVal.komunikat;
            return retVal.ZebraListaDrukarekResult;
        }

        public System.Threading.Tasks.Task<ZebraListaDrukarekResponse> ZebraListaDrukarekAsync(ZebraListaDrukarekRequest request) {
            return base.Channel.ZebraListaDrukarekAsync(request);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ZebraWydrukResponse IWSZalvaLix.ZebraWydruk(ZebraWydrukRequest request) {
            return base.Channel.ZebraWydruk(request);
        }

        public int ZebraWydruk(string nazwa_drukarki, string sekw_wydruku, out string komunikat) {
            ZebraWydrukRequest inValue = new ZebraWydrukRequest();
            inValue.nazwa_drukarki = nazwa_drukarki;
            inValue.sekw_wydruku = sekw_wydruku;
            ZebraWydrukResponse retVal = ((IWSZalvaLix)(this)).ZebraWydruk(inValue);
            komunikat = retVal.komunikat;
            return retVal.ZebraWydrukResult;
        }

        public System.Threading.Tasks.Task<ZebraWydrukResponse> ZebraWydrukAsync(ZebraWydrukRequest request) {
            return base.Channel.ZebraWydrukAsync(request);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SkanerListaSkanerowResponse IWSZalvaLix.SkanerListaSkanerow(SkanerListaSkanerowRequest request) {
            return base.Channel.SkanerListaSkanerow(request);
        }

        public int SkanerListaSkanerow(out string lista_skanerow, out string komunikat) {
            SkanerListaSkanerowRequest inValue = new SkanerListaSkanerowRequest();
            SkanerListaSkanerowResponse retVal = ((IWSZalvaLix)(this)).SkanerListaSkanerow(inValue);
            lista_skanerow = retVal.lista_skanerow;
            komunikat = retVal.komunikat;
            return retVal.SkanerListaSkanerowResult;
        }

        public System.Threading.Tasks.Task<SkanerListaSkanerowResponse> SkanerListaSkanerowAsync(SkanerListaSkanerowRequest request) {
            return base.Channel.SkanerListaSkanerowAsync(request);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SkanerSkanujDokumentResponse IWSZalvaLix.SkanerSkanujDokument(SkanerSkanujDokumentRequest request) {
            return base.Channel.SkanerSkanujDokument(request);
        }

        public int SkanerSkanujDokument(string nazwa_skanera, int showUI, out string plikB64, out string komunikat) {
            SkanerSkanujDokumentRequest inValue = new SkanerSkanujDokumentRequest();
            inValue.nazwa_skanera = nazwa_skanera;
            inValue.showUI = showUI;
            SkanerSkanujDokumentResponse retVal = ((IWSZalvaLix)(this)).SkanerSkanujDokument(inValue);
            plikB64 = retVal.plikB64;
            komunikat = retVal.komunikat;
            return retVal.SkanerSkanujDokumentResult;
        }

        public System.Threading.Tasks.Task<SkanerSkanujDokumentResponse> SkanerSkanujDokumentAsync(SkanerSkanujDokumentRequest request) {
            return base.Channel.SkanerSkanujDokumentAsync(request);
        }
    }
    #endregion
}
