namespace Dravodor.eArchiwum.ObslugaEArchiwum.CSKWrapper.Units
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class FirmaKontrahentLista {
    
        private FirmaKontrahentListaFirmaKontrahent[] firmaKontrahentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FirmaKontrahent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FirmaKontrahentListaFirmaKontrahent[] FirmaKontrahent {
            get {
                return this.firmaKontrahentField;
            }
            set {
                this.firmaKontrahentField = value;
            }
        }
    }
}
