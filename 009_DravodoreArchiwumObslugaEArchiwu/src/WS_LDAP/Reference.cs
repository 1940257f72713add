namespace Dravodor.eArchiwum.ObslugaEArchiwum.WS_LDAP {

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="LDAP_WS")]
    public partial class LiczbaDniDoWygasnieciaHaslaRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string serwerLdap;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string loginUzytkownika;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string hasloUzytkownika;
        
        /// <remarks/>
        public LiczbaDniDoWygasnieciaHaslaRequestBody() {
        }
        
        /// <remarks/>
        public LiczbaDniDoWygasnieciaHaslaRequestBody(string serwerLdap, string loginUzytkownika, string hasloUzytkownika) {
            this.serwerLdap = serwerLdap;
            this.loginUzytkownika = loginUzytkownika;
            this.hasloUzytkownika = hasloUzytkownika;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="LDAP_WS")]
    public partial class JednostkiKosztoweRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string idAplikacji;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string hasloAplikacji;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string idFirmy;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string loginUzytkownika;
        
        /// <remarks/>
        public JednostkiKosztoweRequestBody() {
        }
        
        /// <remarks/>
        public JednostkiKosztoweRequestBody(string idAplikacji, string hasloAplikacji, string idFirmy, string loginUzytkownika) {
            this.idAplikacji = idAplikacji;
            this.hasloAplikacji = hasloAplikacji;
            this.idFirmy = idFirmy;
            this.loginUzytkownika = loginUzytkownika;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="LDAP_WS")]
    public partial class JednostkiKosztoweResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int JednostkiKosztoweResult;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string daneXml;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string komunikatBledu;
        
        /// <remarks/>
        public JednostkiKosztoweResponseBody() {
        }
        
        /// <remarks/>
        public JednostkiKosztoweResponseBody(int JednostkiKosztoweResult, string daneXml, string komunikatBledu) {
            this.JednostkiKosztoweResult = JednostkiKosztoweResult;
            this.daneXml = daneXml;
            this.komunikatBledu = komunikatBledu;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="LDAP_WS")]
    public partial class PrzelozeniPracownikaRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string idAplikacji;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string hasloAplikacji;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string idFirmy;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string idKthAltPracownika;
        
        /// <remarks/>
        public PrzelozeniPracownikaRequestBody() {
        }
        
        /// <remarks/>
        public PrzelozeniPracownikaRequestBody(string idAplikacji, string hasloAplikacji, string idFirmy, string idKthAltPracownika) {
            this.idAplikacji = idAplikacji;
            this.hasloAplikacji = hasloAplikacji;
            this.idFirmy = idFirmy;
            this.idKthAltPracownika = idKthAltPracownika;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="LDAP_WS")]
    public partial class PrzelozeniPracownikaResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int PrzelozeniPracownikaResult;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string daneXml;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string komunikatBledu;
        
        /// <remarks/>
        public PrzelozeniPracownikaResponseBody() {
        }
        
        /// <remarks/>
        public PrzelozeniPracownikaResponseBody(int PrzelozeniPracownikaResult, string daneXml, string komunikatBledu) {
            this.PrzelozeniPracownikaResult = PrzelozeniPracownikaResult;
            this.daneXml = daneXml;
            this.komunikatBledu = komunikatBledu;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="LDAP_WS")]
    public partial class TelefonKomorkowyPracownikaRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string idAplikacji;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string hasloAplikacji;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string idFirmy;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string idKthAltPracownika;
        
        /// <remarks/>
        public TelefonKomorkowyPracownikaRequestBody() {
        }
        
        /// <remarks/>
        public TelefonKomorkowyPracownikaRequestBody(string idAplikacji, string hasloAplikacji, string idFirmy, string idKthAltPracownika) {
            this.idAplikacji = idAplikacji;
            this.hasloAplikacji = hasloAplikacji;
            this.idFirmy = idFirmy;
            this.idKthAltPracownika = idKthAltPracownika;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="LDAP_WS")]
    public partial class TelefonKomorkowyPracownikaResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int TelefonKomorkowyPracownikaResult;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string daneXml;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string komunikatBledu;
        
        /// <remarks/>
        public TelefonKomorkowyPracownikaResponseBody() {
        }
        
        /// <remarks/>
        public TelefonKomorkowyPracownikaResponseBody(int TelefonKomorkowyPracownikaResult, string daneXml, string komunikatBledu) {
            this.TelefonKomorkowyPracownikaResult = TelefonKomorkowyPracownikaResult;
            this.daneXml = daneXml;
            this.komunikatBledu = komunikatBledu;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="LDAP_WS")]
    public partial class PrzelozeniPracownikaStanowiskaRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string idAplikacji;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string hasloAplikacji;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string idFirmy;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string loginUzytkownika;
        
        /// <remarks/>
        public PrzelozeniPracownikaStanowiskaRequestBody() {
        }
        
        /// <remarks/>
        public PrzelozeniPracownikaStanowiskaRequestBody(string idAplikacji, string hasloAplikacji, string idFirmy, string loginUzytkownika) {
            this.idAplikacji = idAplikacji;
            this.hasloAplikacji = hasloAplikacji;
            this.idFirmy = idFirmy;
            this.loginUzytkownika = loginUzytkownika;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="LDAP_WS")]
    public partial class PrzelozeniPracownikaStanowiskaResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int PrzelozeniPracownikaStanowiskaResult;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string daneXml;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string komunikatBledu;
        
        /// <remarks/>
        public PrzelozeniPracownikaStanowiskaResponseBody() {
        }
        
        /// <remarks/>
        public PrzelozeniPracownikaStanowiskaResponseBody(int PrzelozeniPracownikaStanowiskaResult, string daneXml, string komunikatBledu) {
            this.PrzelozeniPracownikaStanowiskaResult = PrzelozeniPracownikaStanowiskaResult;
            this.daneXml = daneXml;
            this.komunikatBledu = komunikatBledu;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="LDAP_WS")]
    public partial class PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string idAplikacji;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string hasloAplikacji;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string idAplikacjiPrzelozonych;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string idFirmy;
        
        /// <remarks/>
        public PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiRequestBody() {
        }
        
        /// <remarks/>
        public PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiRequestBody(string idAplikacji, string hasloAplikacji, string idAplikacjiPrzelozonych, string idFirmy) {
            this.idAplikacji = idAplikacji;
            this.hasloAplikacji = hasloAplikacji;
            this.idAplikacjiPrzelozonych = idAplikacjiPrzelozonych;
            this.idFirmy = idFirmy;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="LDAP_WS")]
    public partial class PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiResult;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string daneXml;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string komunikatBledu;
        
        /// <remarks/>
        public PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiResponseBody() {
        }
        
        /// <remarks/>
        public PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiResponseBody(int PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiResult, string daneXml, string komunikatBledu) {
            this.PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiResult = PrzelozeniPracownikowStanowiskaBezpBezPrawAplikacjiResult;
            this.daneXml = daneXml;
            this.komunikatBledu = komunikatBledu;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="LDAP_WS")]
    public partial class PodwladniPracownikaStanowiskaRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string idAplikacji;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string hasloAplikacji;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string idFirmy;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string loginUzytkownika;
        
        /// <remarks/>
        public PodwladniPracownikaStanowiskaRequestBody() {
        }
        
        /// <remarks/>
        public PodwladniPracownikaStanowiskaRequestBody(string idAplikacji, string hasloAplikacji, string idFirmy, string loginUzytkownika) {
            this.idAplikacji = idAplikacji;
            this.hasloAplikacji = hasloAplikacji;
            this.idFirmy = idFirmy;
            this.loginUzytkownika = loginUzytkownika;
        }
    }
}
