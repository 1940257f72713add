/*
 * One Faktura entry of the FakturyKor XML, made of three string elements and two dateTime
 * elements. The serializer writes the public __ fields, and the properties are XmlIgnore
 * accessors. Each date has a companion __…Specified flag that the serializer matches by name, so a
 * date element is written only when its flag is true. The date setters and the Utc setters raise
 * that flag, and reading XML sets it when the element is present.
 */
namespace melroRia.ObiektyXML.CFAKTURY_KOR_LISTA
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;


    /// <summary>
    ///Klasa opisuje element &lt;b&gt;Faktura&lt;/b&gt; i implementuje podstawową obsługę zapisu/odczytu do/z pliku XML.
    ///<para></para>
    ///</summary>
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]            
    [XmlTypeAttribute(TypeName="Faktura")]
    public class Faktura {

        /// <summary>
        /// Elementy &lt;b&gt;Faktura&lt;/b&gt;
        ///</summary>
        [XmlElementAttribute(ElementName="ID_REJESTRU_ALT", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __ID_REJESTRU_ALT;
        [XmlIgnore]
        public string ID_REJESTRU_ALT {
            get {
                return this.__ID_REJESTRU_ALT;
            }
            set {
                this.__ID_REJESTRU_ALT = value;
            }
        }

        [XmlElementAttribute(ElementName="DATA_OB_PODATK", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="dateTime")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.DateTime __DATA_OB_PODATK;
        /// <summary>
        /// The serializer links this flag to __DATA_OB_PODATK by its name. If either member is
        /// renamed, the link breaks and the date is then always written.
        /// </summary>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __DATA_OB_PODATKSpecified;
        [XmlIgnore]
        public System.DateTime DATA_OB_PODATK {
            get {
                return this.__DATA_OB_PODATK;
            }
            set {
                this.__DATA_OB_PODATK = value;
                this.__DATA_OB_PODATKSpecified = true;
            }
        }

        /// <summary>
        /// Converts between the stored value and UTC: the getter returns the value as UTC, and the
        /// setter stores its local equivalent. For example, on a machine at UTC+1, assigning 12:00
        /// UTC stores 13:00, and reading back gives 12:00 UTC.
        /// </summary>
        [XmlIgnore]
        public System.DateTime DATA_OB_PODATKUtc {
            get {
                return this.__DATA_OB_PODATK.ToUniversalTime();
            }
            set {
                this.__DATA_OB_PODATK = value.ToLocalTime();
                this.__DATA_OB_PODATKSpecified = true;
            }
        }

        [XmlElementAttribute(ElementName="ID_REJESTRU_SLOWNIK", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __ID_REJESTRU_SLOWNIK;
        [XmlIgnore]
        public string ID_REJESTRU_SLOWNIK {
            get {
                return this.__ID_REJESTRU_SLOWNIK;
            }
            set {
                this.__ID_REJESTRU_SLOWNIK = value;
            }
        }

        [XmlElementAttribute(ElementName="NR_ZESTAWIENIA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __NR_ZESTAWIENIA;
        [XmlIgnore]
        public string NR_ZESTAWIENIA {
            get {
                return this.__NR_ZESTAWIENIA;
            }
            set {
                this.__NR_ZESTAWIENIA = value;
            }
        }

        [XmlElementAttribute(ElementName="DATA_WYSTAWIENIA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="dateTime")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.DateTime __DATA_WYSTAWIENIA;
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __DATA_WYSTAWIENIASpecified;
        [XmlIgnore]
        public System.DateTime DATA_WYSTAWIENIA {
            get {
                return this.__DATA_WYSTAWIENIA;
            }
            set {
                this.__DATA_WYSTAWIENIA = value;
                this.__DATA_WYSTAWIENIASpecified = true;
            }
        }

        /// <summary>
        /// Uses the same UTC conversion as DATA_OB_PODATKUtc; a value whose Kind is already UTC
        /// comes back unchanged from ToUniversalTime.
        /// </summary>
        [XmlIgnore]
        public System.DateTime DATA_WYSTAWIENIAUtc {
            get {
                return this.__DATA_WYSTAWIENIA.ToUniversalTime();
            }
            set {
                this.__DATA_WYSTAWIENIA = value.ToLocalTime();
                this.__DATA_WYSTAWIENIASpecified = true;
            }
        }

        /// <summary>
        /// Both dates start at the current local time, but their Specified flags stay false, so
        /// neither date is written unless it is set again through a property.
        /// </summary>
        public Faktura() {
            this.__DATA_OB_PODATK = System.DateTime.Now;
            this.__DATA_WYSTAWIENIA = System.DateTime.Now;
        }

    }

}
