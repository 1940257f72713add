using System.Collections.Generic;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.WzorXML
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PlikDokListaPlikDok {
        
        private string idField;
        
        private string nazwaField;
        
        private string md5Field;
        
        private string rozmiarField;
        
        private string typKompresjiField;
        
        private string uwagiField;
        
        private string idPlikuZewnField;

        private string typPlikuField;

        private string valueField;
        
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
        public string nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string md5 {
            get {
                return this.md5Field;
            }
            set {
                this.md5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rozmiar {
            get {
                return this.rozmiarField;
            }
            set {
                this.rozmiarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typKompresji {
            get {
                return this.typKompresjiField;
            }
            set {
                this.typKompresjiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uwagi {
            get {
                return this.uwagiField;
            }
            set {
                this.uwagiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idPlikuZewn {
            get {
                return this.idPlikuZewnField;
            }
            set {
                this.idPlikuZewnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typPliku {
            get {
                return this.typPlikuField;
            }
            set {
                this.typPlikuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Atrybuty {
        
        private List<AtrybutyAtrybut> atrybutField;

        public Atrybuty()
        {
            this.atrybutField = new List<AtrybutyAtrybut>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Atrybut")]
        public List<AtrybutyAtrybut> Atrybut {
            get {
                return this.atrybutField;
            }
            set {
                this.atrybutField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AtrybutyAtrybut {
        
        private string nazwaField;
        
        private string wyroznikField;
        
        private string wartoscField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wyroznik {
            get {
                return this.wyroznikField;
            }
            set {
                this.wyroznikField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wartosc {
            get {
                return this.wartoscField;
            }
            set {
                this.wartoscField = value;
            }
        }
    }
}
