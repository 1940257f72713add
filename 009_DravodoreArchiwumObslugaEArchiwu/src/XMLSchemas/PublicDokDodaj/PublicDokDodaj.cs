using System.Collections.Generic;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.PublicDokDodaj
{    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Wynik {
        
        private WynikPublicDokDodaj publicDokDodajField;
        
        private List<string> textField;
        
        public Wynik() {
            this.textField = new List<string>();
            this.publicDokDodajField = new WynikPublicDokDodaj();
        }
        
        /// <remarks/>
        public WynikPublicDokDodaj PublicDokDodaj {
            get {
                return this.publicDokDodajField;
            }
            set {
                this.publicDokDodajField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class WynikPublicDokDodaj {
        
        private WynikPublicDokDodajDokDodany dokDodanyField;
        
        private WynikPublicDokDodajPlikDokDodanyLista plikDokDodanyListaField;
        
        private List<string> textField;
        
        public WynikPublicDokDodaj() {
            this.textField = new List<string>();
            this.plikDokDodanyListaField = new WynikPublicDokDodajPlikDokDodanyLista();
            this.dokDodanyField = new WynikPublicDokDodajDokDodany();
        }
        
        /// <remarks/>
        public WynikPublicDokDodajDokDodany DokDodany {
            get {
                return this.dokDodanyField;
            }
            set {
                this.dokDodanyField = value;
            }
        }
        
        /// <remarks/>
        public WynikPublicDokDodajPlikDokDodanyLista PlikDokDodanyLista {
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class WynikPublicDokDodajDokDodany {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class WynikPublicDokDodajPlikDokDodanyLista {
        
        private List<WynikPublicDokDodajPlikDokDodanyListaPlikDokDodany> plikDokDodanyField;
        
        private List<string> textField;
        
        public WynikPublicDokDodajPlikDokDodanyLista() {
            this.textField = new List<string>();
            this.plikDokDodanyField = new List<WynikPublicDokDodajPlikDokDodanyListaPlikDokDodany>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PlikDokDodany")]
        public List<WynikPublicDokDodajPlikDokDodanyListaPlikDokDodany> PlikDokDodany {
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class WynikPublicDokDodajPlikDokDodanyListaPlikDokDodany {
        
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
