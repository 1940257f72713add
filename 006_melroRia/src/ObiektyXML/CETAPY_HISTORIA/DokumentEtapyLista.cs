#pragma warning disable 1591

namespace melroRia.ObiektyXML.CETAPY_HISTORIA
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="DokumentEtapyLista", IsNullable=false)]
    public class DokumentEtapyLista {
        /// <summary>
        /// The serializer uses this public field rather than the property. With XmlElement and no
        /// wrapper element, two items are written as two separate ETAP elements directly under the
        /// root.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ETAP", typeof(ETAP), ElementName="ETAP", IsNullable=false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ETAPCollection __ETAPCollection;
        #region Metody - obsługa tablicy
        /// <summary>
        /// DispId -4 is the COM enumerator id. C# foreach also works on this class through the
        /// pattern-based GetEnumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.ETAPCollection.GetEnumerator();
        }
        public ETAP Add(ETAP obj)
        {
            return this.ETAPCollection.Add(obj);
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ETAP this[int index]
        {
            get { return this.ETAPCollection[index]; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count
        {
            get { return this.ETAPCollection.Count; }
            
        }
        public void Clear()
        {
            this.ETAPCollection.Clear();
        }
        /// <summary>
        /// Reads the item at index, then removes it by reference with ArrayList.Remove, which drops
        /// the first matching entry. An index outside 0 to Count-1 throws
        /// ArgumentOutOfRangeException before the list changes.
        /// </summary>
        public ETAP Remove(int index)
        {
            ETAP obj = this.ETAPCollection[index];
            this.ETAPCollection.Remove(obj);
            return obj;
        }
        /// <summary>
        /// With a static type of object this binds to ArrayList.Remove(object). A value not in the
        /// list leaves it unchanged without error.
        /// </summary>
        public void Remove(object obj)
        {
            this.ETAPCollection.Remove(obj);
        }
        #endregion
    
        /// <summary>
        /// Creating the list on first read lets every member above work on a new object, or after
        /// the setter is given null. Count on a fresh instance returns 0 rather than throwing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ETAPCollection ETAPCollection {
            get {
                if ((this.__ETAPCollection == null)) {
                    this.__ETAPCollection = new ETAPCollection();
                }
                return this.__ETAPCollection;
            }
            set {
                this.__ETAPCollection = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ETAPCollection : System.Collections.ArrayList {
        public ETAP Add(ETAP obj)
        {
            base.Add(obj);
            return obj;
        }
        /// <summary>
        /// Appends a new ETAP with all five fields null and returns it, so it can be filled in
        /// while already in the list.
        /// </summary>
        public ETAP Add()
        {
            return this.Add(new ETAP());
        }
        public void Insert(int index, ETAP obj)
        {
            base.Insert(index, obj);
        }
        public void Remove(ETAP obj)
        {
            base.Remove(obj);
        }
        /// <summary>
        /// Hides the object indexer of ArrayList with a cast. An entry of another type, stored
        /// through inherited members taking object, throws InvalidCastException here.
        /// </summary>
        public new ETAP this[int index]
        {
            get { return ((ETAP)base[index]); }
            set { base[index] = value; }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ETAP")]
    public class ETAP {
        /// <summary>
        /// IsNullable is false, so a null value is left out of the output instead of being written
        /// as nil. The matching property below is XmlIgnore, so each value is written only once.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DATA_ZMIANY", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __DATA_ZMIANY;
        
        [System.Xml.Serialization.XmlElementAttribute("STATUS", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __STATUS;
        
        [System.Xml.Serialization.XmlElementAttribute("STATUS_POPRZ", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __STATUS_POPRZ;
        
        [System.Xml.Serialization.XmlElementAttribute("UZYTKOWNIK", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __UZYTKOWNIK;
        
        [System.Xml.Serialization.XmlElementAttribute("UWAGI", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __UWAGI;

        #region Właściwości publiczne (lista parametrów do zapisu/odczytu z XML)
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string DATA_ZMIANY {
            get {
                return this.__DATA_ZMIANY;
            }
            set {
                this.__DATA_ZMIANY = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string STATUS {
            get {
                return this.__STATUS;
            }
            set {
                this.__STATUS = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string STATUS_POPRZ {
            get {
                return this.__STATUS_POPRZ;
            }
            set {
                this.__STATUS_POPRZ = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string UZYTKOWNIK {
            get {
                return this.__UZYTKOWNIK;
            }
            set {
                this.__UZYTKOWNIK = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string UWAGI {
            get {
                return this.__UWAGI;
            }
            set {
                this.__UWAGI = value;
            }
        }
        #endregion
    }
}
