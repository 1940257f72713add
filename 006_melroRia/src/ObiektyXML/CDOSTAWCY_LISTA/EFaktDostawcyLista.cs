/*
 * Root XML element EFaktDostawcyLista, holding supplier entries. The serializer writes only the
 * public __EFaktDostawcaCollection field, inline, so every EFaktDostawca element sits directly
 * under the root, and an empty or null list writes just the root element. The XmlIgnore property
 * creates the list on first access. The enumerator, indexer, Count, Add, Clear and Remove members
 * all go through that property, so none of them sees null.
 */
namespace melroRia.ObiektyXML.CDOSTAWCY_LISTA
{
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.ComponentModel;


    /// <summary>
    ///Klasa opisuje element &lt;b&gt;EFaktDostawcyLista&lt;/b&gt; i implementuje podstawową obsługę zapisu/odczytu do/z pliku XML.
    ///<para></para>
    ///</summary>
    [Serializable()]
    [XmlRootAttribute(ElementName="EFaktDostawcyLista", IsNullable=false)]
    public class EFaktDostawcyLista {

        /// <summary>
        /// Elementy &lt;b&gt;EFaktDostawcyLista&lt;/b&gt;
        ///</summary>
        [XmlElementAttribute(Type=typeof(EFaktDostawca), ElementName="EFaktDostawca", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public EFaktDostawcaCollection __EFaktDostawcaCollection;
        [XmlIgnore]
        public EFaktDostawcaCollection EFaktDostawcaCollection {
            get {
                if (__EFaktDostawcaCollection == null)
                    __EFaktDostawcaCollection = new EFaktDostawcaCollection();
                
                return this.__EFaktDostawcaCollection;
            }
            set {
                this.__EFaktDostawcaCollection = value;
            }
        }

        [System.Runtime.InteropServices.DispId(-4)]
        public IEnumerator GetEnumerator() {
            return this.EFaktDostawcaCollection.GetEnumerator();
        }

        public EFaktDostawca Add(EFaktDostawca obj) {
            return this.EFaktDostawcaCollection.Add(obj);
        }

        [XmlIgnore]
        public EFaktDostawca this[int index] {
            get {
                return this.EFaktDostawcaCollection[index];
            }
        }

        [XmlIgnore]
        public int Count {
            get {
                return this.EFaktDostawcaCollection.Count;
            }
        }

        public void Clear() {
            this.EFaktDostawcaCollection.Clear();
        }

        /// <summary>
        /// The item is removed by value after the lookup, so the first occurrence of that object is
        /// what goes. For example, if one instance was added at positions 0 and 2, Remove(2) takes
        /// out entry 0 and leaves the list as [B, A], with the instance now at position 1.
        /// </summary>
        public EFaktDostawca Remove(int index) {
            EFaktDostawca o = this.EFaktDostawcaCollection[index];
            this.EFaktDostawcaCollection.Remove(o);
            return o;
        }
        public void Remove(object obj) {
            this.EFaktDostawcaCollection.Remove(obj);
        }

        public EFaktDostawcyLista() {
        }

    }

}
