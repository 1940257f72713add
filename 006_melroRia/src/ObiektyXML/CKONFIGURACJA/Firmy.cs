/*
 * XML element Firmy, holding FirmyFirma entries and reached from Serwer through its Firmy member.
 * The serializer maps the public __FirmaCollection field so that each entry is written as a Firma
 * element under Firmy. All XmlIgnore members and methods reach the list through the
 * FirmaCollection property, which creates a new FirmyFirmaCollection on first access.
 */
namespace melroRia.ObiektyXML.CKONFIGURACJA
{
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.ComponentModel;


    /// <summary>
    ///Klasa opisuje element &lt;b&gt;Firmy&lt;/b&gt; i implementuje podstawową obsługę zapisu/odczytu do/z pliku XML.
    ///<para></para>
    ///</summary>
    [Serializable()]
    [XmlTypeAttribute(TypeName="Firmy")]
    public class Firmy {

        /// <summary>
        /// Elementy &lt;b&gt;Firmy&lt;/b&gt;
        ///</summary>
        [XmlElementAttribute(Type=typeof(FirmyFirma), ElementName="Firma", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public FirmyFirmaCollection __FirmaCollection;
        [XmlIgnore]
        public FirmyFirmaCollection FirmaCollection {
            get {
                if (__FirmaCollection == null)
                    __FirmaCollection = new FirmyFirmaCollection();
                
                return this.__FirmaCollection;
            }
            // Null may be assigned; the next get then replaces it with a new collection.
            set {
                this.__FirmaCollection = value;
            }
        }

        [System.Runtime.InteropServices.DispId(-4)]
        public IEnumerator GetEnumerator() {
            return FirmaCollection.GetEnumerator();
        }

        public FirmyFirma Add(FirmyFirma obj) {
            return FirmaCollection.Add(obj);
        }

        [XmlIgnore]
        public FirmyFirma this[int index] {
            get {
                return FirmaCollection[index];
            }
        }

        [XmlIgnore]
        public int Count {
            get {
                return FirmaCollection.Count;
            }
        }

        public void Clear() {
            FirmaCollection.Clear();
        }

        /// <summary>
        /// Looks up by position and then hands the found object to the list's Remove, rather than
        /// removing by index.
        /// </summary>
        public FirmyFirma Remove(int index) {
            FirmyFirma o = FirmaCollection[index];
            FirmaCollection.Remove(o);
            return o;
        }
        public void Remove(object obj) {
            FirmaCollection.Remove(obj);
        }

        public Firmy() {
        }

    }

}
