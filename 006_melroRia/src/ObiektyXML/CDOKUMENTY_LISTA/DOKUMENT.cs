namespace melroRia.ObiektyXML.CDOKUMENTY_LISTA
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;


    /// <summary>
    ///Klasa opisuje element &lt;b&gt;DOKUMENT&lt;/b&gt; i implementuje podstawową obsługę zapisu/odczytu do/z pliku XML.
    ///<para></para>
    ///</summary>
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]            
    [XmlTypeAttribute(TypeName="DOKUMENT")]
    public class DOKUMENT {

        /// <summary>
        /// Elementy &lt;b&gt;DOKUMENT&lt;/b&gt;
        ///</summary>
        [XmlElementAttribute(ElementName="ID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __ID;
        /// <summary>
        /// ID here is a child element, unlike DOKUMENTYDOKUMENT, where ID is an attribute.
        /// </summary>
        [XmlIgnore]
        public string ID {
            get {
                return this.__ID;
            }
            set {
                this.__ID = value;
            }
        }

        public DOKUMENT() {
        }

    }

}
