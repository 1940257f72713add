/*
 * XML shape for a tax reference made of two strings, a reference type and a reference number.
 * XmlSerializer works on the public double-underscore fields. The properties are plain
 * pass-throughs marked XmlIgnore, so each value is written once, and no value is validated or
 * converted.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML {
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="T_TaxReference")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class T_TaxReference {
        /// <summary>
        /// IsNullable=false means an unset field is omitted from the output element rather than
        /// written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "ReferenceType", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ReferenceType;
        
        [System.Xml.Serialization.XmlElement(ElementName = "ReferenceNumber", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ReferenceNumber;
        
        [System.Xml.Serialization.XmlIgnore]
        public string ReferenceType {
            get {
                return this.__ReferenceType;
            }
            set {
                this.__ReferenceType = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public string ReferenceNumber {
            get {
                return this.__ReferenceNumber;
            }
            set {
                this.__ReferenceNumber = value;
            }
        }
    }
}
