/*
 * XML element AdresyEMail, holding a list of e-mail address strings. The serializer maps the
 * public __EMailCollection field with item type string, so each address becomes an EMail element
 * inside AdresyEMail. Every XmlIgnore member and method goes through the EMailCollection property,
 * which creates a new EMailCollection on first access, so callers never handle a null list.
 */
namespace melroRia.ObiektyXML.CKONFIGURACJA
{
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.ComponentModel;


    /// <summary>
    ///Klasa opisuje element &lt;b&gt;AdresyEMail&lt;/b&gt; i implementuje podstawową obsługę zapisu/odczytu do/z pliku XML.
    ///<para></para>
    ///</summary>
    [Serializable()]
    [XmlTypeAttribute(TypeName="AdresyEMail")]
    public class AdresyEMail {

        /// <summary>
        /// Elementy &lt;b&gt;AdresyEMail&lt;/b&gt;
        ///</summary>
        [XmlElementAttribute(Type=typeof(string), ElementName="EMail", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public EMailCollection __EMailCollection;
        [XmlIgnore]
        public EMailCollection EMailCollection {
            get {
                if (__EMailCollection == null)
                    __EMailCollection = new EMailCollection();
                
                return this.__EMailCollection;
            }
            set {
                this.__EMailCollection = value;
            }
        }

        /// <summary>
        /// DispId -4 is the COM enumerator identifier, and the method also lets foreach over this
        /// object walk the addresses.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public IEnumerator GetEnumerator() {
            return this.EMailCollection.GetEnumerator();
        }

        public string Add(string obj) {
            return this.EMailCollection.Add(obj);
        }

        [XmlIgnore]
        public string this[int index] {
            get {
                return this.EMailCollection[index];
            }
        }

        [XmlIgnore]
        public int Count {
            get {
                return this.EMailCollection.Count;
            }
        }

        public void Clear() {
            this.EMailCollection.Clear();
        }

        /// <summary>
        /// Reads the string at the given position and then passes that string to the list's Remove,
        /// rather than removing by index, so equal strings are matched as that list decides.
        /// </summary>
        public string Remove(int index) {
            string o = this.EMailCollection[index];
            this.EMailCollection.Remove(o);
            return o;
        }
        public void Remove(object obj) {
            this.EMailCollection.Remove(obj);
        }

        public AdresyEMail() {
        }

    }

}
