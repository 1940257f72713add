using System.Collections.Generic;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.ICRMDokDodaj
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Wynik {
        
        private WynikICRMDokDodaj iCRMDokDodajField;
        
        private List<string> textField;
        
        public Wynik() {
            this.textField = new List<string>();
            this.iCRMDokDodajField = new WynikICRMDokDodaj();
        }

        /// <remarks/>
        public WynikICRMDokDodaj ICRMDokDodaj {
            get {
                return this.iCRMDokDodajField;
            }
            set {
                this.iCRMDokDodajField = value;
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
}
