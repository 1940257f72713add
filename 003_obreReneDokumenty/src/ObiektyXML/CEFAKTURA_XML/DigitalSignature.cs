/*
 * Carries signature metadata as six strings: operator id and name, signature date, the signature,
 * the signature method and a first-number-of-bytes-processed value. No signing or verification
 * happens here. XmlSerializer maps each public double-underscore field to a qualified child
 * element. The properties are XmlIgnore pass-throughs over the same fields, so a value set through
 * either one ends up in the same element.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEFAKTURA_XML {
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DigitalSignature")]
    public class DigitalSignature {
        /// <summary>
        /// Every field here is IsNullable=false, so any field left unset is omitted from the XML
        /// rather than written as empty or nil.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="OperatorID" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __OperatorID;
        
        [System.Xml.Serialization.XmlElement(ElementName="OperatorName" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __OperatorName;
        
        /// <summary>
        /// Stored as a string, so the date text is serialized exactly as given, with no parsing.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="SignatureDate" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SignatureDate;
        
        /// <summary>
        /// The signature goes into the element as plain text; any encoding it needs must be applied
        /// before it is assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="Signature" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Signature;
        
        [System.Xml.Serialization.XmlElement(ElementName="SignatureMethod" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SignatureMethod;
        
        /// <summary>
        /// Declared with DataType string, so whatever text is assigned is written unchanged, with
        /// no numeric check or conversion.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="FirstNumberOfBytesProcessed" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __FirstNumberOfBytesProcessed;

        /// <summary>
        /// XmlIgnore stops the serializer from emitting each value a second time alongside its
        /// backing field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string OperatorID
        {
            get
            {
                return this.__OperatorID;
            }
            set
            {
                this.__OperatorID = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public string OperatorName
        {
            get
            {
                return this.__OperatorName;
            }
            set
            {
                this.__OperatorName = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public string SignatureDate {
            get {
                return this.__SignatureDate;
            }
            set {
                this.__SignatureDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public string Signature {
            get {
                return this.__Signature;
            }
            set {
                this.__Signature = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public string SignatureMethod {
            get {
                return this.__SignatureMethod;
            }
            set {
                this.__SignatureMethod = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public string FirstNumberOfBytesProcessed {
            get {
                return this.__FirstNumberOfBytesProcessed;
            }
            set {
                this.__FirstNumberOfBytesProcessed = value;
            }
        }
    }
}
