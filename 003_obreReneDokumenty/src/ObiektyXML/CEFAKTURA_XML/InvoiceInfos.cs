/*
 * Three nested XML shapes for invoice information. InvoiceInfos holds a list serialized as
 * repeated Info elements. Each of those is an InvoiceInfosInfo with Description and Layout strings
 * and a Values child. Values in turn holds a list serialized as repeated Value elements, each
 * carrying only text content. At each level XmlSerializer uses the public double-underscore
 * fields, and the XmlIgnore properties wrap them. The collection and Values properties create an
 * empty instance on first read, so callers can add items without null checks.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEFAKTURA_XML {
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InvoiceInfos")]
    public class InvoiceInfos {
        
        /// <summary>
        /// The element name is Info while the item type is InvoiceInfosInfo, so each list entry is
        /// written as a qualified sibling Info element with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type=typeof(InvoiceInfosInfo) , ElementName="Info" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public InvoiceInfosInfoCollection __InfoCollection;
        
        /// <summary>
        /// DispId -4 is the COM enumerator id, so COM clients can loop over the entries.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.InfoCollection.GetEnumerator();
        }

        public InvoiceInfosInfo Add(InvoiceInfosInfo obj) {
            return this.InfoCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnore]
        public InvoiceInfosInfo this[int index] {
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
        /// Looks the entry up by index, removes it by value (ArrayList drops the first equal entry)
        /// and returns it. A bad index throws before any change.
        /// </summary>
        public InvoiceInfosInfo Remove(int index) {
            InvoiceInfosInfo obj = this.InfoCollection[index];
            this.InfoCollection.Remove(obj);
            return obj;
        }

        /// <summary>
        /// Goes straight to ArrayList.Remove(object), which ignores an object that is not in the
        /// list.
        /// </summary>
        public void Remove(object obj) {
            ((System.Collections.ArrayList)(this.InfoCollection)).Remove(obj);
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public InvoiceInfosInfoCollection InfoCollection {
            get {
                // Creating the list on demand lets Add and Count work on a newly constructed
                // InvoiceInfos.
                if ((this.__InfoCollection == null))
                    this.__InfoCollection = new InvoiceInfosInfoCollection();
                return this.__InfoCollection;
            }
            set {
                this.__InfoCollection = value;
            }
        }
    }
    
    /// <summary>
    /// One Info entry: two text fields plus a nested Values element that holds any number of Value
    /// items.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InvoiceInfosInfo")]
    public class InvoiceInfosInfo {
        
        [System.Xml.Serialization.XmlElement(ElementName="Description" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Description;
        
        [System.Xml.Serialization.XmlElement(ElementName="Layout" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified , DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Layout;
        
        /// <summary>
        /// A single Values object, so at most one Values element appears per entry; its own list
        /// supplies the Value children.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type=typeof(Values) , ElementName="Values" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Values __Values;
        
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
        public string Layout {
            get {
                return this.__Layout;
            }
            set {
                this.__Layout = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public Values Values {
            get {
                // Reading Values on an entry that had none stores a new empty Values object, so
                // later serialization writes a Values element that was absent before.
                if ((this.__Values == null))
                    this.__Values = new Values();
                return this.__Values;
            }
            set {
                this.__Values = value;
            }
        }
    }

    /// <summary>
    /// List container whose serialized field writes each item as a qualified Value element, with
    /// Add, Count, indexer, Clear and Remove all routed through the lazily created ValueCollection.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Values")]
    public class Values {

        /// <summary>
        /// XmlElement on the list field puts each Value directly inside the Values element, without
        /// a further wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type=typeof(Value) , ElementName="Value" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ValueCollection __ValueCollection;
        
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.ValueCollection.GetEnumerator();
        }

        /// <summary>
        /// Returns whatever the collection's Add returns for obj.
        /// </summary>
        public Value Add(Value obj) {
            return this.ValueCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnore]
        public Value this[int index] {
            get {
                return this.ValueCollection[index];
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int Count {
            get {
                return this.ValueCollection.Count;
            }
        }

        public void Clear() {
            this.ValueCollection.Clear();
        }

        /// <summary>
        /// Example: with values x, y, z, Remove(0) reads x, removes the first entry equal to x and
        /// returns it, leaving y, z.
        /// </summary>
        public Value Remove(int index) {
            Value obj = this.ValueCollection[index];
            this.ValueCollection.Remove(obj);
            return obj;
        }

        public void Remove(object obj) {
            ((System.Collections.ArrayList)(this.ValueCollection)).Remove(obj);
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public ValueCollection ValueCollection {
            get {
                if ((this.__ValueCollection == null))
                    this.__ValueCollection = new ValueCollection();
                return this.__ValueCollection;
            }
            set {
                this.__ValueCollection = value;
            }
        }
    }
    
    /// <summary>
    /// A Value element holds only text and no child elements.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Value")]
    public class Value {
        
        /// <summary>
        /// XmlText writes this string as the element's text content, so the element has no Value
        /// child of its own; null gives an element with no text.
        /// </summary>
        [System.Xml.Serialization.XmlText(DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __MixedValue;
        
        [System.Xml.Serialization.XmlIgnore]
        public string MixedValue {
            get {
                return this.__MixedValue;
            }
            set {
                this.__MixedValue = value;
            }
        }
    }
}
