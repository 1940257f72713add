namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.WzorXML {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PlikDokLista {
        
        private System.Collections.Generic.List<PlikDokListaPlikDok> plikDokField;
        
        public PlikDokLista() {
            this.plikDokField = new System.Collections.Generic.List<PlikDokListaPlikDok>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PlikDok")]
        public System.Collections.Generic.List<PlikDokListaPlikDok> PlikDok {
            get {
                return this.plikDokField;
            }
            set {
                this.plikDokField = value;
            }
        }
    }
}
