using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.WS_CSK
{
    [Serializable]
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://CSK.WebService/")]
    public class RezultatMetody : INotifyPropertyChanged
    {

        private bool bladField;

        private string bledyField;

        private string daneField;

        [XmlElement(Order = 0)]
        public bool Blad
        {
            get
            {
                return this.bladField;
            }
            set
            {
                this.bladField = value;
                this.RaisePropertyChanged("Blad");
            }
        }

        [XmlElement(Order = 1)]
        public string Bledy
        {
            get
            {
                return this.bledyField;
            }
            set
            {
                this.bledyField = value;
                this.RaisePropertyChanged("Bledy");
            }
        }

        [XmlElement(Order = 2)]
        public string Dane
        {
            get
            {
                return this.daneField;
            }
            set
            {
                this.daneField = value;
                this.RaisePropertyChanged("Dane");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable]
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://CSK.WebService/")]
    public class RezultatPlik : INotifyPropertyChanged
    {

        private bool bladField;

        private string bledyField;

        private string daneField;

        private byte[] plikField;

        [XmlElement(Order = 0)]
        public bool Blad
        {
            get
            {
                return this.bladField;
            }
            set
            {
                this.bladField = value;
                this.RaisePropertyChanged("Blad");
            }
        }

        [XmlElement(Order = 1)]
        public string Bledy
        {
            get
            {
                return this.bledyField;
            }
            set
            {
                this.bledyField = value;
                this.RaisePropertyChanged("Bledy");
            }
        }

        [XmlElement(Order = 2)]
        public string Dane
        {
            get
            {
                return this.daneField;
            }
            set
            {
                this.daneField = value;
                this.RaisePropertyChanged("Dane");
            }
        }

        [XmlElement(DataType = "base64Binary", Order = 3)]
        public byte[] Plik
        {
            get
            {
                return this.plikField;
            }
            set
            {
                this.plikField = value;
                this.RaisePropertyChanged("Plik");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "WykonajZapiszPlik", WrapperNamespace = "http://CSK.WebService/", IsWrapped = true)]
    public class WykonajZapiszPlikRequest
    {

        [MessageBodyMemberAttribute(Namespace = "http://CSK.WebService/", Order = 0)]
        public string metodaXml;

        [MessageBodyMemberAttribute(Namespace = "http://CSK.WebService/", Order = 1)]
        [XmlElementAttribute(DataType = "base64Binary")]
        public byte[] danePlik;

        public WykonajZapiszPlikRequest()
        {
        }

        public WykonajZapiszPlikRequest(string metodaXml, byte[] danePlik)
        {
            this.metodaXml = metodaXml;
            this.danePlik = danePlik;
        }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "WykonajZapiszPlikResponse", WrapperNamespace = "http://CSK.WebService/", IsWrapped = true)]
    public class WykonajZapiszPlikResponse
    {

        [MessageBodyMemberAttribute(Namespace = "http://CSK.WebService/", Order = 0)]
        public RezultatMetody WykonajZapiszPlikResult;

        public WykonajZapiszPlikResponse()
        {
        }

        public WykonajZapiszPlikResponse(RezultatMetody WykonajZapiszPlikResult)
        {
            this.WykonajZapiszPlikResult = WykonajZapiszPlikResult;
        }
    }


    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UslugiSoapClient : System.ServiceModel.ClientBase<UslugiSoap>, UslugiSoap
    {

        [DebuggerStepThroughAttribute()]
        public UslugiSoapClient()
        {
        }

        [DebuggerStepThroughAttribute()]
        public UslugiSoapClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        [DebuggerStepThroughAttribute()]
        public UslugiSoapClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        [DebuggerStepThroughAttribute()]
        public UslugiSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        [DebuggerStepThroughAttribute()]
        public UslugiSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        [DebuggerStepThroughAttribute()]
        public WS_CSK.RezultatMetody MetodaInfo(string nazwaMetody)
        {
            return base.Channel.MetodaInfo(nazwaMetody);
        }

        [DebuggerStepThroughAttribute()]
        public WS_CSK.RezultatMetody Wykonaj(string metodaXml, string daneXml)
        {
            return base.Channel.Wykonaj(metodaXml, daneXml);
        }

        [DebuggerStepThroughAttribute()]
        public WS_CSK.RezultatPlik WykonajPobierzPlik(string metodaXml)
        {
            return base.Channel.WykonajPobierzPlik(metodaXml);
        }

        [DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        WS_CSK.WykonajZapiszPlikResponse WS_CSK.UslugiSoap.WykonajZapiszPlik(WS_CSK.WykonajZapiszPlikRequest request)
        {
            return base.Channel.WykonajZapiszPlik(request);
        }

        [DebuggerStepThroughAttribute()]
        public WS_CSK.RezultatMetody WykonajZapiszPlik(string metodaXml, byte[] danePlik)
        {
            WS_CSK.WykonajZapiszPlikRequest inValue = new WS_CSK.WykonajZapiszPlikRequest();
            inValue.metodaXml = metodaXml;
            inValue.danePlik = danePlik;
            WS_CSK.WykonajZapiszPlikResponse retVal = ((WS_CSK.UslugiSoap)(this)).WykonajZapiszPlik(inValue);
            return retVal.WykonajZapiszPlikResult;
        }
    }
}
