/*
 * XML element Serwery, the list of Serwer entries under Konfiguracja. The serializer maps the
 * public __SerwerCollection field so that each entry is written as a Serwer element inside
 * Serwery. The enumerator, indexer, Count, Add, Clear and Remove members all reach the list
 * through the SerwerCollection property, which creates a new SerwerCollection on first access.
 */
namespace melroRia.ObiektyXML.CKONFIGURACJA
{
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.ComponentModel;


    /// <summary>
    ///Klasa opisuje element &lt;b&gt;Serwery&lt;/b&gt; i implementuje podstawową obsługę zapisu/odczytu do/z pliku XML.
    ///<para></para>
    ///</summary>
    [Serializable()]
    [XmlTypeAttribute(TypeName="Serwery")]
    public class Serwery {

        /// <summary>
        /// Elementy &lt;b&gt;Serwery&lt;/b&gt;
        ///</summary>
        [XmlElementAttribute(Type=typeof(Serwer), ElementName="Serwer", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public SerwerCollection __SerwerCollection;
        [XmlIgnore]
        public SerwerCollection SerwerCollection {
            get {
                if (__SerwerCollection == null)
                    __SerwerCollection = new SerwerCollection();
                
                return this.__SerwerCollection;
            }
            set {
                this.__SerwerCollection = value;
            }
        }

        /// <summary>
        /// DispId -4 marks the COM enumerator member, and the method also lets foreach walk the
        /// servers without going through SerwerCollection by hand.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public IEnumerator GetEnumerator() {
            return this.SerwerCollection.GetEnumerator();
        }

        public Serwer Add(Serwer obj) {
            return this.SerwerCollection.Add(obj);
        }

        [XmlIgnore]
        public Serwer this[int index] {
            get {
                return this.SerwerCollection[index];
            }
        }

        [XmlIgnore]
        public int Count {
            get {
                return this.SerwerCollection.Count;
            }
        }

        public void Clear() {
            this.SerwerCollection.Clear();
        }

        /// <summary>
        /// Takes the entry at the given position and then passes that object to the list's Remove,
        /// rather than removing by index; an index outside the list throws before anything is
        /// removed.
        /// </summary>
        public Serwer Remove(int index) {
            Serwer o = this.SerwerCollection[index];
            this.SerwerCollection.Remove(o);
            return o;
        }
        public void Remove(object obj) {
            this.SerwerCollection.Remove(obj);
        }

        public Serwery() {
        }

    }
}
