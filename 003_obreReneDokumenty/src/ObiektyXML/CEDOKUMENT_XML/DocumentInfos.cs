/*
 * XmlSerializer mappings for a DocumentInfos element holding repeated Info children. Each Info has
 * InfoID and Description text elements, an optional Layout element and repeated Values elements.
 * Each Values element in turn holds repeated Value strings. DocumentInfos and Values share one
 * wrapper pattern: their list-style members delegate to a collection property that creates the
 * backing field on first access. Data is serialized from the double-underscore fields, not from
 * their XmlIgnore'd property wrappers.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML
{
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Collections;
	using System.Runtime.InteropServices;
	
	[XmlType(TypeName = "DocumentInfos")]
    [Serializable()]
    public class DocumentInfos
    {
        /// <summary>
        /// Each item is written as an Info element directly under DocumentInfos, with no wrapping
        /// list element.
        /// </summary>
        [XmlElement("Info", Type = typeof(DocumentInfosInfo), IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public DocumentInfosInfoCollection __InfoCollection;

        /// <summary>
        /// DISPID_NEWENUM, so COM clients can enumerate the Info items with For Each.
        /// </summary>
        [DispId(-4)]
        public IEnumerator GetEnumerator()
        {
            return this.InfoCollection.GetEnumerator();
        }

        public DocumentInfosInfo Add(DocumentInfosInfo obj)
        {
            return this.InfoCollection.Add(obj);
        }

        [XmlIgnore]
        public DocumentInfosInfo this[int index]
        {
            get
            {
                return this.InfoCollection[index];
            }
        }

        [XmlIgnore]
        public int Count
        {
            get
            {
                return this.InfoCollection.Count;
            }
        }

        public void Clear()
        {
            this.InfoCollection.Clear();
        }

        /// <summary>
        /// Fetches the item at index, which throws for an out-of-range index, and then passes that
        /// object to the collection's Remove; it does not remove by position.
        /// </summary>
        public DocumentInfosInfo Remove(int index)
        {
            DocumentInfosInfo obj = this.InfoCollection[index];
            this.InfoCollection.Remove(obj);
            return obj;
        }

        /// <summary>
        /// The cast routes the call to ArrayList.Remove(object), so a value of any type may be
        /// passed.
        /// </summary>
        public void Remove(object obj)
        {
            ((ArrayList)this.InfoCollection).Remove(obj);
        }

        [XmlIgnore]
        public DocumentInfosInfoCollection InfoCollection
        {
            get
            {
                if ((this.__InfoCollection == null))
                {
                    this.__InfoCollection = new DocumentInfosInfoCollection();
                }
                return this.__InfoCollection;
            }
            set
            {
                this.__InfoCollection = value;
            }
        }
    }

    [XmlType(TypeName = "DocumentInfosInfo")]
    [Serializable()]
    public class DocumentInfosInfo
    {
        [XmlElement("InfoID", DataType = "string", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __InfoID;

        [XmlElement("Description", DataType = "string", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __Description;

        /// <summary>
        /// Uses the serializer's xxxSpecified convention with __LayoutSpecified. While that flag is
        /// false, Layout is not written. On reading, the serializer sets the flag to true when a
        /// Layout element was present.
        /// </summary>
        [XmlElement("Layout", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public Layout __Layout;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __LayoutSpecified;

        /// <summary>
        /// Each Values object becomes its own Values element, so one Info can carry several
        /// separate groups of Value strings.
        /// </summary>
        [XmlElement("Values", Type = typeof(Values), IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ValuesCollection __ValuesCollection;

        [XmlIgnore]
        public string InfoID
        {
            get
            {
                return this.__InfoID;
            }
            set
            {
                this.__InfoID = value;
            }
        }

        [XmlIgnore]
        public string Description
        {
            get
            {
                return this.__Description;
            }
            set
            {
                this.__Description = value;
            }
        }

        /// <summary>
        /// The setter also sets __LayoutSpecified, so any assignment makes Layout appear in the
        /// output, even of S, the value the field already holds by default. A new Info writes no
        /// Layout until it is set. Nothing here clears the flag again.
        /// </summary>
        [XmlIgnore]
        public Layout Layout
        {
            get
            {
                return this.__Layout;
            }
            set
            {
                this.__Layout = value;
                this.__LayoutSpecified = true;
            }
        }

        /// <summary>
        /// Creates the collection on first read, so callers can add Values without checking for
        /// null.
        /// </summary>
        [XmlIgnore]
        public ValuesCollection ValuesCollection
        {
            get
            {
                if ((this.__ValuesCollection == null))
                {
                    this.__ValuesCollection = new ValuesCollection();
                }
                return this.__ValuesCollection;
            }
            set
            {
                this.__ValuesCollection = value;
            }
        }
    }

    [XmlType(TypeName = "Values")]
    [Serializable()]
    public class Values
    {
        /// <summary>
        /// Each string in the collection is written as a separate Value element whose text is that
        /// string.
        /// </summary>
        [XmlElement("Value", DataType = "string", IsNullable = false, Type = typeof(string))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ValueCollection __ValueCollection;

        [DispId(-4)]
        public IEnumerator GetEnumerator()
        {
            return this.ValueCollection.GetEnumerator();
        }

        public string Add(string obj)
        {
            return this.ValueCollection.Add(obj);
        }

        [XmlIgnore]
        public string this[int index]
        {
            get
            {
                return this.ValueCollection[index];
            }
        }

        [XmlIgnore]
        public int Count
        {
            get
            {
                return this.ValueCollection.Count;
            }
        }

        public void Clear()
        {
            this.ValueCollection.Clear();
        }

        /// <summary>
        /// Looks up the string at index and then passes that value to the collection's Remove,
        /// instead of removing by position.
        /// </summary>
        public string Remove(int index)
        {
            string obj = this.ValueCollection[index];
            this.ValueCollection.Remove(obj);
            return obj;
        }

        public void Remove(object obj)
        {
            ((ArrayList)this.ValueCollection).Remove(obj);
        }

        /// <summary>
        /// Creates the backing collection when it is null, so Add, Count, Clear and the indexer
        /// never run against null.
        /// </summary>
        [XmlIgnore]
        public ValueCollection ValueCollection
        {
            get
            {
                if ((this.__ValueCollection == null))
                {
                    this.__ValueCollection = new ValueCollection();
                }
                return this.__ValueCollection;
            }
            set
            {
                this.__ValueCollection = value;
            }
        }
    }
}
