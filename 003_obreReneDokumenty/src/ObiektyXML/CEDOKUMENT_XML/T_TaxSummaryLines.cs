/*
 * Container that serializes a list of TaxSummaryLine entries under a T_TaxSummaryLines element.
 * The public field is the only serialized member. Add, Count, the read-only indexer, Clear, both
 * Remove overloads and enumeration all go through the TaxSummaryLineCollection property, which
 * creates an empty list on first access, so none of them meets a null.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML {
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="T_TaxSummaryLines")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class T_TaxSummaryLines {
        
        /// <summary>
        /// Each entry is written as its own TaxSummaryLine child element directly under the
        /// container, without a list wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type=typeof(TaxSummaryLine) , ElementName="TaxSummaryLine" , IsNullable=false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TaxSummaryLineCollection __TaxSummaryLineCollection;
        
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.TaxSummaryLineCollection.GetEnumerator();
        }

        public TaxSummaryLine Add(TaxSummaryLine obj) {
            return this.TaxSummaryLineCollection.Add(obj);
        }

        /// <summary>
        /// Read-only here; to replace an entry, use the indexer of TaxSummaryLineCollection itself.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public TaxSummaryLine this[int index] {
            get {
                return this.TaxSummaryLineCollection[index];
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int Count {
            get {
                return this.TaxSummaryLineCollection.Count;
            }
        }

        public void Clear() {
            this.TaxSummaryLineCollection.Clear();
        }

        /// <summary>
        /// Returns the removed line. An out-of-range index throws before the list is touched.
        /// </summary>
        public TaxSummaryLine Remove(int index) {
            TaxSummaryLine obj = this.TaxSummaryLineCollection[index];
            this.TaxSummaryLineCollection.Remove(obj);
            return obj;
        }

        public void Remove(object obj) {
            ((System.Collections.ArrayList)(this.TaxSummaryLineCollection)).Remove(obj);
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public TaxSummaryLineCollection TaxSummaryLineCollection {
            get {
                // The setter accepts null; the next read then builds a new empty list.
                if ((this.__TaxSummaryLineCollection == null))
                    this.__TaxSummaryLineCollection = new TaxSummaryLineCollection();
                return this.__TaxSummaryLineCollection;
            }
            set {
                this.__TaxSummaryLineCollection = value;
            }
        }
    }
}
