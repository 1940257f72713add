using System.Collections.Generic;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.KoldDokDodaj
{
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Wynik {
        
        private WynikKoldDokDodaj koldDokDodajField;
        
        private List<string> textField;
        
        public Wynik() {
            this.textField = new List<string>();
            this.koldDokDodajField = new WynikKoldDokDodaj();
        }
        
        /// <remarks/>
        public WynikKoldDokDodaj KoldDokDodaj {
            get {
                return this.koldDokDodajField;
            }
            set {
                this.koldDokDodajField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public List<string> Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class WynikKoldDokDodaj {
        
        private WynikKoldDokDodajDokDodany dokDodanyField;
        
        private WynikKoldDokDodajPlikDokDodanyLista plikDokDodanyListaField;
        
        private List<string> textField;
        
        public WynikKoldDokDodaj() {
            this.textField = new List<string>();
            this.plikDokDodanyListaField = new WynikKoldDokDodajPlikDokDodanyLista();
            this.dokDodanyField = new WynikKoldDokDodajDokDodany();
        }
        
        /// <remarks/>
        public WynikKoldDokDodajDokDodany DokDodany {
            get {
                return this.dokDodanyField;
            }
            set {
                this.dokDodanyField = value;
            }
        }
        
        /// <remarks/>
        public WynikKoldDokDodajPlikDokDodanyLista PlikDokDodanyLista {
            get {
                return this.plikDokDodanyListaField;
            }
            set {
                this.plikDokDodanyListaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public List<string> Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class WynikKoldDokDodajDokDodany {
        
        private string idDokField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idDok {
            get {
                return this.idDokField;
            }
            set {
                this.idDokField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class WynikKoldDokDodajPlikDokDodanyLista {
        
        private List<WynikKoldDokDodajPlikDokDodanyListaPlikDokDodany> plikDokDodanyField;
        
        private List<string> textField;
        
        public WynikKoldDokDodajPlikDokDodanyLista() {
            this.textField = new List<string>();
            this.plikDokDodanyField = new List<WynikKoldDokDodajPlikDokDodanyListaPlikDokDodany>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PlikDokDodany")]
        public List<WynikKoldDokDodajPlikDokDodanyListaPlikDokDodany> PlikDokDodany {
            get {
                return this.plikDokDodanyField;
            }
            set {
                this.plikDokDodanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public List<string> Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class WynikKoldDokDodajPlikDokDodanyListaPlikDokDodany {
        
        private string idField;
        
        private string idPlikuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idPliku {
            get {
                return this.idPlikuField;
            }
            set {
                this.idPlikuField = value;
            }
        }
    }
}
