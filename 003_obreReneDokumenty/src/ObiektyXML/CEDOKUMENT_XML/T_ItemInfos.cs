/*
 * XML shape for an item's info list: T_ItemInfos holds Info entries, and each entry is a
 * Description and Value string pair. XmlSerializer reads and writes only the public
 * double-underscore fields. The matching properties are marked XmlIgnore, so each value appears
 * once. Every collection member of T_ItemInfos goes through the InfoCollection property, which
 * creates an empty list on first use, so callers never get a null list back.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML {
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="T_ItemInfos")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class T_ItemInfos {
        
        /// <summary>
        /// XmlElement on a collection writes each entry as a sibling Info element with no wrapping
        /// element around the list.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type=typeof(Info) , ElementName="Info" , IsNullable=false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public InfoCollection __InfoCollection;
        
        /// <summary>
        /// DispId -4 marks this as the standard COM enumerator member, so COM clients can iterate
        /// the entries.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.InfoCollection.GetEnumerator();
        }

        public Info Add(Info obj) {
            return this.InfoCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnore]
        public Info this[int index] {
            get {
                return this.InfoCollection[index];
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int Count {
            get {
                return this.InfoCollection.Count;
            }
        }

        public void Clear() {
            this.InfoCollection.Clear();
        }

        /// <summary>
        /// Reads the entry at index, then removes it by value, so ArrayList drops the first entry
        /// equal to it. An index outside 0..Count-1 throws ArgumentOutOfRangeException before
        /// anything changes.
        /// </summary>
        public Info Remove(int index) {
            Info obj = this.InfoCollection[index];
            this.InfoCollection.Remove(obj);
            return obj;
        }

        /// <summary>
        /// Accepts any object; ArrayList.Remove leaves the list unchanged when obj is absent or of
        /// another type.
        /// </summary>
        public void Remove(object obj) {
            ((System.Collections.ArrayList)(this.InfoCollection)).Remove(obj);
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public InfoCollection InfoCollection {
            get {
                // Lazy creation keeps Count, Clear and the indexer from failing on a null field.
                if ((this.__InfoCollection == null))
                    this.__InfoCollection = new InfoCollection();
                return this.__InfoCollection;
            }
            set {
                this.__InfoCollection = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Info")]
    public class Info {
        
        /// <summary>
        /// With IsNullable=false, a null Description is left out of the XML instead of being
        /// written with xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="Description" , IsNullable=false , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Description;
        
        [System.Xml.Serialization.XmlElement(ElementName="Value" , IsNullable=false , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Value;
        
        [System.Xml.Serialization.XmlIgnore]
        public string Description {
            get {
                return this.__Description;
            }
            set {
                this.__Description = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public string Value {
            get {
                return this.__Value;
            }
            set {
                this.__Value = value;
            }
        }
    }
}
