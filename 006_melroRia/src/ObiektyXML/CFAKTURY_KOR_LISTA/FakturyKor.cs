/*
 * Root XML element FakturyKor, holding Faktura entries. The serializer writes only the public
 * __FakturaCollection field, inline, so each Faktura element appears directly under the root. The
 * other members reach the list through the FakturaCollection property, which creates an empty list
 * on first use, so they never dereference null.
 */
namespace melroRia.ObiektyXML.CFAKTURY_KOR_LISTA
{
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.ComponentModel;


    /// <summary>
    ///Klasa opisuje element &lt;b&gt;FakturyKor&lt;/b&gt; i implementuje podstawową obsługę zapisu/odczytu do/z pliku XML.
    ///<para></para>
    ///</summary>
    [Serializable()]
    [XmlRootAttribute(ElementName="FakturyKor", IsNullable=false)]
    public class FakturyKor {

        /// <summary>
        /// Elementy &lt;b&gt;FakturyKor&lt;/b&gt;
        ///</summary>
        [XmlElementAttribute(Type=typeof(Faktura), ElementName="Faktura", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public FakturaCollection __FakturaCollection;
        [XmlIgnore]
        public FakturaCollection FakturaCollection {
            get {
                if (__FakturaCollection == null)
                    __FakturaCollection = new FakturaCollection();
                
                return this.__FakturaCollection;
            }
            // The setter accepts null; the next read through the property then replaces it with a
            // new empty list.
            set {
                this.__FakturaCollection = value;
            }
        }

        [System.Runtime.InteropServices.DispId(-4)]
        public IEnumerator GetEnumerator() {
            return this.FakturaCollection.GetEnumerator();
        }

        public Faktura Add(Faktura obj) {
            return this.FakturaCollection.Add(obj);
        }

        [XmlIgnore]
        public Faktura this[int index] {
            get {
                return this.FakturaCollection[index];
            }
        }

        [XmlIgnore]
        public int Count {
            get {
                return this.FakturaCollection.Count;
            }
        }

        public void Clear() {
            this.FakturaCollection.Clear();
        }

        /// <summary>
        /// Looks up by position and then removes by value, so the first occurrence of that instance
        /// is removed; an index outside 0 to Count-1 throws.
        /// </summary>
        public Faktura Remove(int index) {
            Faktura o = this.FakturaCollection[index];
            this.FakturaCollection.Remove(o);
            return o;
        }
        public void Remove(object obj) {
            this.FakturaCollection.Remove(obj);
        }

        public FakturyKor() {
        }

    }
}
