/*
 * One supplier entry of the EFaktDostawcyLista XML, with four child elements: ID_DOSTAWCY, NIP,
 * ID_SCIEZKI and UZYTK_DODAL. The public __ fields carry the XML mapping, and the XmlIgnore
 * properties only pass values through. All four elements are nullable, so a null field is still
 * written, as an empty element marked xsi:nil="true", instead of being left out.
 */
namespace melroRia.ObiektyXML.CDOSTAWCY_LISTA
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;


    /// <summary>
    ///Klasa opisuje element &lt;b&gt;EFaktDostawca&lt;/b&gt; i implementuje podstawową obsługę zapisu/odczytu do/z pliku XML.
    ///<para></para>
    ///</summary>
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]            
    [XmlTypeAttribute(TypeName="EFaktDostawca")]
    public class EFaktDostawca {

        /// <summary>
        /// Elementy &lt;b&gt;EFaktDostawca&lt;/b&gt;
        ///</summary>
        [XmlElementAttribute(ElementName="ID_DOSTAWCY", IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __ID_DOSTAWCY;
        /// <summary>
        /// Setters store the value unchanged, with no trimming or validation.
        /// </summary>
        [XmlIgnore]
        public string ID_DOSTAWCY {
            get {
                return this.__ID_DOSTAWCY;
            }
            set {
                this.__ID_DOSTAWCY = value;
            }
        }

        [XmlElementAttribute(ElementName="NIP", IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __NIP;
        [XmlIgnore]
        public string NIP {
            get {
                return this.__NIP;
            }
            set {
                this.__NIP = value;
            }
        }

        /// <summary>
        /// The field is declared with the XML integer type but held as a string, so the number
        /// travels as text and this class neither parses nor range-checks it.
        /// </summary>
        [XmlElementAttribute(ElementName="ID_SCIEZKI", IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __ID_SCIEZKI;
        [XmlIgnore]
        public string ID_SCIEZKI {
            get {
                return this.__ID_SCIEZKI;
            }
            set {
                this.__ID_SCIEZKI = value;
            }
        }

        [XmlElementAttribute(ElementName="UZYTK_DODAL", IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __UZYTK_DODAL;
        [XmlIgnore]
        public string UZYTK_DODAL {
            get {
                return this.__UZYTK_DODAL;
            }
            set {
                this.__UZYTK_DODAL = value;
            }
        }

        public EFaktDostawca() {
        }

    }

}
