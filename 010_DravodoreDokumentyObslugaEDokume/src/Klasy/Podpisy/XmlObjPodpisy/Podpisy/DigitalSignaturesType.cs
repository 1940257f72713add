namespace Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.Podpisy.XmlObjPodpisy.Podpisy
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("DigitalSignatures", Namespace="", IsNullable=false)]
    public class DigitalSignaturesType {
        
        private DigitalSignatureType[] digitalSignatureField;

        [System.Xml.Serialization.XmlElementAttribute("DigitalSignature", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DigitalSignatureType[] DigitalSignature
        {
            get
            {
                return this.digitalSignatureField;
            }
            set
            {
                this.digitalSignatureField = value;
            }
        }
    }
}
