/*
 * Root XML element DOKUMENTY, holding a list of DOKUMENTYDOKUMENT items. The serializer writes
 * only the public __DOKUMENTCollection field, inline, so each item appears as a DOKUMENT element
 * directly under the root with no wrapper. The XmlIgnore members are a typed list API that
 * forwards to that same field through the DOKUMENTCollection property. That property creates the
 * list on first access, so these members never see null.
 */
namespace melroRia.ObiektyXML.CDOKUMENTY_LISTA
{
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.ComponentModel;


    /// <summary>
    ///Klasa opisuje element &lt;b&gt;DOKUMENTY&lt;/b&gt; i implementuje podstawową obsługę zapisu/odczytu do/z pliku XML.
    ///<para></para>
    ///</summary>
    [Serializable()]
    [XmlRootAttribute(ElementName="DOKUMENTY", IsNullable=false)]
    public class DOKUMENTY {

        /// <summary>
        /// Elementy &lt;b&gt;DOKUMENTY&lt;/b&gt;
        ///</summary>
        [XmlElementAttribute(Type=typeof(DOKUMENTYDOKUMENT), ElementName="DOKUMENT", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public DOKUMENTYDOKUMENTCollection __DOKUMENTCollection;
        [XmlIgnore]
        public DOKUMENTYDOKUMENTCollection DOKUMENTCollection {
            get {
                if (__DOKUMENTCollection == null)
                    __DOKUMENTCollection = new DOKUMENTYDOKUMENTCollection();
                
                return this.__DOKUMENTCollection;
            }
            set {
                this.__DOKUMENTCollection = value;
            }
        }

        /// <summary>
        /// DispId -4 marks this as the COM enumerator member, and the method also lets foreach
        /// iterate the object directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public IEnumerator GetEnumerator() {
            return DOKUMENTCollection.GetEnumerator();
        }

        public DOKUMENTYDOKUMENT Add(DOKUMENTYDOKUMENT obj) {
            return DOKUMENTCollection.Add(obj);
        }

        [XmlIgnore]
        public DOKUMENTYDOKUMENT this[int index] {
            get {
                return DOKUMENTCollection[index];
            }
        }

        [XmlIgnore]
        public int Count {
            get {
                return DOKUMENTCollection.Count;
            }
        }

        public void Clear() {
            DOKUMENTCollection.Clear();
        }

        /// <summary>
        /// Looks the item up by position and then removes it by value, which drops its first
        /// occurrence in the list; an index out of range throws from the ArrayList indexer.
        /// </summary>
        public DOKUMENTYDOKUMENT Remove(int index) {
            DOKUMENTYDOKUMENT o = DOKUMENTCollection[index];
            DOKUMENTCollection.Remove(o);
            return o;
        }
        public void Remove(object obj) {
            DOKUMENTCollection.Remove(obj);
        }

        public DOKUMENTY() {
        }

    }

}
