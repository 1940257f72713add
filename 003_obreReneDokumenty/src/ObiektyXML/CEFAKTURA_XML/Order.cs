/*
 * XML shape for the buyer's order reference, an order number and an order date, both strings. They
 * are serialized through the public double-underscore fields as qualified child elements, and
 * XmlIgnore properties read and write the same fields.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEFAKTURA_XML {
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Order")]
    public class Order {
        
        [System.Xml.Serialization.XmlElement(ElementName="BuyerOrderNumber" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __BuyerOrderNumber;
        
        /// <summary>
        /// Kept as text, so the date is neither parsed nor formatted; a null value leaves the
        /// element out because IsNullable is false.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="BuyerOrderDate" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __BuyerOrderDate;
        
        [System.Xml.Serialization.XmlIgnore]
        public string BuyerOrderNumber {
            get {
                return this.__BuyerOrderNumber;
            }
            set {
                this.__BuyerOrderNumber = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public string BuyerOrderDate {
            get {
                return this.__BuyerOrderDate;
            }
            set {
                this.__BuyerOrderDate = value;
            }
        }
    }
}
