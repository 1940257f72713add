/*
 * XML shape for delivery details: a delivery location number, a delivery date and a despatch
 * number, all held as strings. Only the public double-underscore fields are serialized, as
 * namespace-qualified child elements. The properties just read and write those fields and are
 * excluded from serialization, so nothing is written twice.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEFAKTURA_XML {
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Delivery")]
    public class Delivery {
        
        /// <summary>
        /// Form=Qualified puts the element in the containing type's XML namespace. IsNullable=false
        /// leaves the element out entirely when the field is null.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="DeliveryLocationNumber" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __DeliveryLocationNumber;
        
        /// <summary>
        /// The date is kept as text, so no date format is checked or converted; whatever string is
        /// set is written verbatim.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="DeliveryDate" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __DeliveryDate;
        
        [System.Xml.Serialization.XmlElement(ElementName="DespatchNumber" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __DespatchNumber;
        
        [System.Xml.Serialization.XmlIgnore]
        public string DeliveryLocationNumber {
            get {
                return this.__DeliveryLocationNumber;
            }
            set {
                this.__DeliveryLocationNumber = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public string DeliveryDate {
            get {
                return this.__DeliveryDate;
            }
            set {
                this.__DeliveryDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public string DespatchNumber {
            get {
                return this.__DespatchNumber;
            }
            set {
                this.__DespatchNumber = value;
            }
        }
    }
}
