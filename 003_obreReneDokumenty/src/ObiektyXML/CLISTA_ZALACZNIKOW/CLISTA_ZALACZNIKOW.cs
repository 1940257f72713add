/*
 * Maps a ZALACZNIKI_LISTA_PELNA XML document for System.Xml.Serialization. The root holds a list
 * of ZALACZNIK entries, each carrying six string values as unqualified XML attributes. The root
 * forwards enumeration, indexing, counting, adding and removal to a ZALACZNIKCollection, a typed
 * ArrayList wrapper created on first access. As in the other mapping classes, public
 * double-underscore fields carry the XML mapping and the same-named properties are XmlIgnore
 * pass-throughs.
 */
namespace obreRen.eDokumenty.ObiektyXML.CLISTA_ZALACZNIKOW
{
    using System.Collections;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <remarks/>
    [Serializable()]
    [XmlRoot(ElementName="ZALACZNIKI_LISTA_PELNA", IsNullable=false)]
    public class ZALACZNIKI_LISTA_PELNA
    {
        
        /// <remarks/>
        [XmlElement(Type=typeof(ZALACZNIK), ElementName="ZALACZNIK", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ZALACZNIKCollection __ZALACZNIKCollection;
        
        /// <summary>
        /// DispId(-4) is the COM enumerator dispatch id, so COM clients can iterate the list with
        /// for-each; on an empty list the enumerator simply yields no items.
        /// </summary>
        [DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.ZALACZNIKCollection.GetEnumerator();
        }
        
        /// <summary>
        /// Returns the same instance that was appended.
        /// </summary>
        public ZALACZNIK Add(ZALACZNIK obj)
        {
            return this.ZALACZNIKCollection.Add(obj);
        }

        /// <summary>
        /// Read-only indexer; an out-of-range index throws from ArrayList.
        /// </summary>
        [XmlIgnore]
        public ZALACZNIK this[int index]
        {
            get
            {
                return this.ZALACZNIKCollection[index];
            }
        }

        /// <summary>
        /// Reading Count on a new object creates an empty collection and returns 0.
        /// </summary>
        [XmlIgnore]
        public int Count
        {
            get
            {
                return this.ZALACZNIKCollection.Count;
            }
        }
        
        /// <summary>
        /// Clears in place, so the collection instance stays the same.
        /// </summary>
        public void Clear()
        {
            this.ZALACZNIKCollection.Clear();
        }
        
        /// <summary>
        /// Looks the item up by position and then removes it by value, so if the same instance also
        /// sits at a lower index, that earlier entry is the one removed; the returned object is the
        /// same either way.
        /// </summary>
        public ZALACZNIK Remove(int index)
        {
            ZALACZNIK _tmpObject = this.ZALACZNIKCollection[index];
            this.ZALACZNIKCollection.Remove(_tmpObject);
            return _tmpObject;
        }
        
        /// <summary>
        /// Goes straight to ArrayList.Remove(object), accepting any object; a value that is not in
        /// the list leaves it unchanged.
        /// </summary>
        public void Remove(object obj)
        {
            ((ArrayList)(this.ZALACZNIKCollection)).Remove(obj);
        }

        /// <summary>
        /// Only the __ZALACZNIKCollection field is mapped; because it uses XmlElement rather than
        /// XmlArray, entries are written as repeated ZALACZNIK elements directly under the root
        /// with no wrapping element.
        /// </summary>
        [XmlIgnore]
        public ZALACZNIKCollection ZALACZNIKCollection
        {
            get
            {
                // Every member of the wrapper goes through this getter, so all of them work on an
                // object whose field is null.
                if ((this.__ZALACZNIKCollection == null))
                {
                    this.__ZALACZNIKCollection = new ZALACZNIKCollection();
                }
                return this.__ZALACZNIKCollection;
            }
            set
            {
                this.__ZALACZNIKCollection = value;
            }
        }
    }
    
    /// <remarks/>
    [XmlType(TypeName="ZALACZNIK")]
    [Serializable()]
    public class ZALACZNIK
    {
        /// <summary>
        /// Attributes are unqualified, so they carry no namespace prefix; a null value is left out
        /// of the output.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="ID_ZALACZNIKA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="string")]
        public string __ID_ZALACZNIKA;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="ID_ZALACZNIKA_NADRZ", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="string")]
        public string __ID_ZALACZNIKA_NADRZ;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="NAZWA_PLIKU", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="string")]
        public string __NAZWA_PLIKU;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="TYP_ZALACZNIKA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="string")]
        public string __TYP_ZALACZNIKA;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="ID_FIRMY_CSK", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="string")]
        public string __ID_FIRMY_CSK;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="STATUS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="string")]
        public string __STATUS;

        /// <summary>
        /// The properties of ZALACZNIK store values as given, with no validation or trimming.
        /// </summary>
        [XmlIgnore]
        public string ID_ZALACZNIKA
        {
            get
            {
                return this.__ID_ZALACZNIKA;
            }
            set
            {
                this.__ID_ZALACZNIKA = value;
            }
        }

        [XmlIgnore]
        public string ID_ZALACZNIKA_NADRZ
        {
            get
            {
                return this.__ID_ZALACZNIKA_NADRZ;
            }
            set
            {
                this.__ID_ZALACZNIKA_NADRZ = value;
            }
        }

        [XmlIgnore]
        public string NAZWA_PLIKU
        {
            get
            {
                return this.__NAZWA_PLIKU;
            }
            set
            {
                this.__NAZWA_PLIKU = value;
            }
        }

        [XmlIgnore]
        public string TYP_ZALACZNIKA
        {
            get
            {
                return this.__TYP_ZALACZNIKA;
            }
            set
            {
                this.__TYP_ZALACZNIKA = value;
            }
        }

        [XmlIgnore]
        public string ID_FIRMY_CSK
        {
            get
            {
                return this.__ID_FIRMY_CSK;
            }
            set
            {
                this.__ID_FIRMY_CSK = value;
            }
        }

        [XmlIgnore]
        public string STATUS
        {
            get
            {
                return this.__STATUS;
            }
            set
            {
                this.__STATUS = value;
            }
        }
    }
    
    /// <remarks/>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [Serializable()]
    public class ZALACZNIKCollection : System.Collections.ArrayList
    {
        
        /// <remarks/>
        public ZALACZNIK Add(ZALACZNIK obj)
        {
            // Returns the appended instance so callers can set its attributes afterwards.
            base.Add(obj);
            return obj;
        }
        
        /// <remarks/>
        public ZALACZNIK Add()
        {
            // Appends a new ZALACZNIK with all attributes null.
            return this.Add(new ZALACZNIK());
        }
        
        /// <remarks/>
        public void Insert(int index, ZALACZNIK obj)
        {
            base.Insert(index, obj);
        }
        
        /// <remarks/>
        public void Remove(ZALACZNIK obj)
        {
            base.Remove(obj);
        }
        
        /// <remarks/>
        public new ZALACZNIK this[int index]
        {
            get
            {
                // Throws InvalidCastException for items of other types stored through the untyped
                // ArrayList members.
                return (ZALACZNIK)base[index];
            }
            set
            {
                base[index] = value;
            }
        }
    }
}
