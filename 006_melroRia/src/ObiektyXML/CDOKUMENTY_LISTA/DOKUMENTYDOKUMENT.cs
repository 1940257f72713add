/*
 * One DOKUMENT entry of the list, carrying its data as three XML attributes: ID, TYP and
 * CZY_PAPIER. The serializer reads and writes the public __ fields, and each XmlIgnore property is
 * a plain pass-through to its field, so code can use either with the same effect.
 */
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
    [XmlTypeAttribute(TypeName="DOKUMENTYDOKUMENT")]
    public class DOKUMENTYDOKUMENT {

        /// <summary>
        /// Atrybuty &lt;b&gt;DOKUMENT&lt;/b&gt;
        ///</summary>        /// 

        [XmlAttributeAttribute(AttributeName="ID", DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __ID;
        /// <summary>
        /// An attribute whose field is null is left out of the written XML, and an absent attribute
        /// leaves the field null when the XML is read.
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

        [XmlAttributeAttribute(AttributeName="TYP", DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __TYP;
        [XmlIgnore]
        public string TYP {
            get {
                return this.__TYP;
            }
            set {
                this.__TYP = value;
            }
        }

        /// <summary>
        /// The value is kept as free text; nothing here checks or converts it.
        /// </summary>
        [XmlAttributeAttribute(AttributeName="CZY_PAPIER", DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __CZY_PAPIER;
        [XmlIgnore]
        public string CZY_PAPIER {
            get {
                return this.__CZY_PAPIER;
            }
            set {
                this.__CZY_PAPIER = value;
            }
        }

        public DOKUMENTYDOKUMENT() {
        }

    }

}
