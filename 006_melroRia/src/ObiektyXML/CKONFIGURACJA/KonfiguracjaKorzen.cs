/*
 * Root XML element Konfiguracja, with two string attributes, UslugaWlaczona and
 * EDokumentyWebService, and two child elements, Serwery and AdresyEMail. The serializer works on
 * the public __ fields. The XmlIgnore properties pass the strings through and create the child
 * objects on first read. Because of that, merely reading Serwery or AdresyEMail makes the field
 * non-null, and the next write then emits that element even if it is empty.
 */
namespace melroRia.ObiektyXML.CKONFIGURACJA
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;


    /// <summary>
    ///Klasa opisuje element &lt;b&gt;Konfiguracja&lt;/b&gt; i implementuje podstawową obsługę zapisu/odczytu do/z pliku XML.
    ///<para></para>
    ///</summary>
    [Serializable()]
    [XmlRootAttribute(ElementName="Konfiguracja", IsNullable=false)]
    public class Konfiguracja {

        /// <summary>
        /// Atrybuty &lt;b&gt;Konfiguracja&lt;/b&gt;
        ///</summary>        /// 

        [XmlAttributeAttribute(AttributeName="UslugaWlaczona", DataType="string")]        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __UslugaWlaczona;
        /// <summary>
        /// Stored as text without parsing or validation; a null value leaves the attribute out of
        /// the XML.
        /// </summary>
        [XmlIgnore]
        public string UslugaWlaczona {
            get {
                return this.__UslugaWlaczona;
            }
            set {
                this.__UslugaWlaczona = value;
            }
        }

        [XmlAttributeAttribute(AttributeName="EDokumentyWebService", DataType="string")]        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __EDokumentyWebService;
        [XmlIgnore]
        public string EDokumentyWebService {
            get {
                return this.__EDokumentyWebService;
            }
            set {
                this.__EDokumentyWebService = value;
            }
        }

        /// <summary>
        /// Elementy &lt;b&gt;Konfiguracja&lt;/b&gt;
        ///</summary>
        [XmlElementAttribute(Type=typeof(Serwery), ElementName="Serwery", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public Serwery __Serwery;
        /// <summary>
        /// With IsNullable=false, a null __Serwery is omitted on write, and a missing Serwery
        /// element on read leaves the field null until this getter creates one.
        /// </summary>
        [XmlIgnore]
        public Serwery Serwery {
            get {
                if (__Serwery == null)
                    __Serwery = new Serwery();
                
                return this.__Serwery;
            }
            set {
                this.__Serwery = value;
            }
        }


        /// <summary>
        /// Behaves like Serwery: the element is omitted while the field is null, and the getter
        /// fills it on first read.
        /// </summary>
        [XmlElementAttribute(Type=typeof(AdresyEMail), ElementName="AdresyEMail", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public AdresyEMail __AdresyEMail;
        [XmlIgnore]
        public AdresyEMail AdresyEMail {
            get {
                if (__AdresyEMail == null)
                    __AdresyEMail = new AdresyEMail();
                
                return this.__AdresyEMail;
            }
            set {
                this.__AdresyEMail = value;
            }
        }


        public Konfiguracja() {
        }

    }
}
