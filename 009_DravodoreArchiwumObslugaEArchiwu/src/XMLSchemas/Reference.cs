namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas {
    
    
    public partial class Atrybuty : Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.WzorXML.Atrybuty {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Parametry {
        
        private System.Collections.Generic.List<ParametryParametr> parametrField;
        
        public Parametry() {
            this.parametrField = new System.Collections.Generic.List<ParametryParametr>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Parametr", Order=0)]
        public System.Collections.Generic.List<ParametryParametr> Parametr {
            get {
                return this.parametrField;
            }
            set {
                this.parametrField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ParametryParametr {
        
        private string nazwaField;
        
        private string wartoscField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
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
