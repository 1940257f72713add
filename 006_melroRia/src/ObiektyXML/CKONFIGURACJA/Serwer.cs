/*
 * One Serwer entry of the configuration, with four string attributes (NazwaSerwera, NazwaBazy,
 * OdczytStatusuVATKth and IndexRebuild) and a Firmy child element listing FirmyFirma entries. The
 * serializer reads and writes the public __ fields. The XmlIgnore properties are pass-throughs,
 * except Firmy, which creates a Firmy object on first read. Attributes left null are omitted from
 * the written XML.
 */
namespace melroRia.ObiektyXML.CKONFIGURACJA
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;


    /// <summary>
    ///Klasa opisuje element &lt;b&gt;Serwer&lt;/b&gt; i implementuje podstawową obsługę zapisu/odczytu do/z pliku XML.
    ///<para></para>
    ///</summary>
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]            
    [XmlTypeAttribute(TypeName="Serwer")]
    public class Serwer {

        /// <summary>
        /// Atrybuty &lt;b&gt;Serwer&lt;/b&gt;
        ///</summary>        /// 

        [XmlAttributeAttribute(AttributeName="NazwaSerwera", DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __NazwaSerwera;
        [XmlIgnore]
        public string NazwaSerwera {
            get {
                return this.__NazwaSerwera;
            }
            set {
                this.__NazwaSerwera = value;
            }
        }

        /// <summary>
        /// NazwaSerwera and NazwaBazy are stored exactly as given, with no trimming, quoting or
        /// validation here.
        /// </summary>
        [XmlAttributeAttribute(AttributeName="NazwaBazy", DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __NazwaBazy;
        [XmlIgnore]
        public string NazwaBazy {
            get {
                return this.__NazwaBazy;
            }
            set {
                this.__NazwaBazy = value;
            }
        }

        [XmlAttributeAttribute(AttributeName="OdczytStatusuVATKth", DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __OdczytStatusuVATKth;
        [XmlIgnore]
        public string OdczytStatusuVATKth {
            get {
                return this.__OdczytStatusuVATKth;
            }
            set {
                this.__OdczytStatusuVATKth = value;
            }
        }

        /// <summary>
        /// The value is kept as raw text; nothing in this class parses it into a flag or number, so
        /// callers must interpret and validate it.
        /// </summary>
        [XmlAttributeAttribute(AttributeName="IndexRebuild", DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __IndexRebuild;
        [XmlIgnore]
        public string IndexRebuild {
            get {
                return this.__IndexRebuild;
            }
            set {
                this.__IndexRebuild = value;
            }
        }

        /// <summary>
        /// Elementy &lt;b&gt;Serwer&lt;/b&gt;
        ///</summary>
        [XmlElementAttribute(Type=typeof(Firmy), ElementName="Firmy", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public Firmy __Firmy;
        /// <summary>
        /// Reading this property once makes __Firmy non-null, so a later write emits a Firmy
        /// element even when it has no Firma children.
        /// </summary>
        [XmlIgnore]
        public Firmy Firmy {
            get {
                if (__Firmy == null)
                    __Firmy = new Firmy();
                
                return this.__Firmy;
            }
            set {
                this.__Firmy = value;
            }
        }


        public Serwer() {
        }

    }

}
