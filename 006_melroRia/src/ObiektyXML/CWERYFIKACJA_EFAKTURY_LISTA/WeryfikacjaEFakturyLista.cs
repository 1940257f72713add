#pragma warning disable 1591

namespace melroRia.ObiektyXML.CWERYFIKACJA_EFAKTURY_LISTA
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="WeryfikacjaEFakturyLista", IsNullable=false)]
    public class WeryfikacjaEFakturyLista {
        /// <summary>
        /// The serializer maps this field. Each item is written as its own EFaktura element under
        /// the root, in list order, with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("EFaktura", typeof(EFaktura), ElementName="EFaktura", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public EFakturaCollection __EFakturaCollection;
        #region Metody - obsługa tablicy
        /// <summary>
        /// Enumerator id -4 is for COM clients, and in C# foreach uses this method by pattern.
        /// Modifying the list mid-loop makes the ArrayList enumerator throw
        /// InvalidOperationException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.EFakturaCollection.GetEnumerator();
        }
        public EFaktura Add(EFaktura obj)
        {
            return this.EFakturaCollection.Add(obj);
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public EFaktura this[int index]
        {
            get { return this.EFakturaCollection[index]; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count
        {
            get { return this.EFakturaCollection.Count; }
            
        }
        public void Clear()
        {
            this.EFakturaCollection.Clear();
        }
        /// <summary>
        /// Fetches the item at index, removes it by reference through ArrayList.Remove and returns
        /// it. An index such as Count itself throws ArgumentOutOfRangeException.
        /// </summary>
        public EFaktura Remove(int index)
        {
            EFaktura obj = this.EFakturaCollection[index];
            this.EFakturaCollection.Remove(obj);
            return obj;
        }
        public void Remove(object obj)
        {
            this.EFakturaCollection.Remove(obj);
        }
        #endregion
    
        /// <summary>
        /// Creating the list when the field is null lets Count, the indexer and Add run on a new
        /// object. Count on a fresh instance is 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public EFakturaCollection EFakturaCollection {
            get {
                if ((this.__EFakturaCollection == null)) {
                    this.__EFakturaCollection = new EFakturaCollection();
                }
                return this.__EFakturaCollection;
            }
            set {
                this.__EFakturaCollection = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class EFakturaCollection : System.Collections.ArrayList {
        /// <summary>
        /// Returns its argument so the call can be used inside an expression. A null argument is
        /// accepted and stored as an entry.
        /// </summary>
        public EFaktura Add(EFaktura obj)
        {
            base.Add(obj);
            return obj;
        }
        /// <summary>
        /// Appends an EFaktura with all seven fields null and returns it.
        /// </summary>
        public EFaktura Add()
        {
            return this.Add(new EFaktura());
        }
        public void Insert(int index, EFaktura obj)
        {
            base.Insert(index, obj);
        }
        public void Remove(EFaktura obj)
        {
            base.Remove(obj);
        }
        /// <summary>
        /// The cast throws InvalidCastException for any entry of another type added through
        /// inherited ArrayList members taking object.
        /// </summary>
        public new EFaktura this[int index]
        {
            get { return ((EFaktura)base[index]); }
            set { base[index] = value; }
        }
    }
    
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute("EFaktura")]
    public class EFaktura {
        [System.Xml.Serialization.XmlElementAttribute("ID_FAKTURY_SPRZEDAZY", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ID_FAKTURY_SPRZEDAZY;
        
        /// <summary>
        /// DataType integer on a string field gives the element the schema type xs:integer while
        /// the value stays text in code. For example, "120" is held as the string "120", not a
        /// number. ID_ETAPU below is handled the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ID_SCIEZKI", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ID_SCIEZKI;
        
        [System.Xml.Serialization.XmlElementAttribute("ID_ETAPU", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ID_ETAPU;
        
        /// <summary>
        /// A null value in this or any of the following string fields is left out of the output
        /// because IsNullable is false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("STATUS_ZGODNOSCI", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __STATUS_ZGODNOSCI;
        
        [System.Xml.Serialization.XmlElementAttribute("KOMPLET_EDOK_ODBIORU", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __KOMPLET_EDOK_ODBIORU;
        
        [System.Xml.Serialization.XmlElementAttribute("KOMPLET_DOK_ODBIORU", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __KOMPLET_DOK_ODBIORU;
        
        [System.Xml.Serialization.XmlElementAttribute("KOMPLET_DOK_DOSTAWY", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __KOMPLET_DOK_DOSTAWY;

        #region Właściwości publiczne (lista parametrów do zapisu/odczytu z XML)
        /// <summary>
        /// The properties only pass values through to the fields and are XmlIgnore, so each value
        /// is serialized once, by its field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ID_FAKTURY_SPRZEDAZY {
            get {
                return this.__ID_FAKTURY_SPRZEDAZY;
            }
            set {
                this.__ID_FAKTURY_SPRZEDAZY = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ID_SCIEZKI {
            get {
                return this.__ID_SCIEZKI;
            }
            set {
                this.__ID_SCIEZKI = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ID_ETAPU {
            get {
                return this.__ID_ETAPU;
            }
            set {
                this.__ID_ETAPU = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string STATUS_ZGODNOSCI {
            get {
                return this.__STATUS_ZGODNOSCI;
            }
            set {
                this.__STATUS_ZGODNOSCI = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string KOMPLET_EDOK_ODBIORU {
            get {
                return this.__KOMPLET_EDOK_ODBIORU;
            }
            set {
                this.__KOMPLET_EDOK_ODBIORU = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string KOMPLET_DOK_ODBIORU {
            get {
                return this.__KOMPLET_DOK_ODBIORU;
            }
            set {
                this.__KOMPLET_DOK_ODBIORU = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string KOMPLET_DOK_DOSTAWY {
            get {
                return this.__KOMPLET_DOK_DOSTAWY;
            }
            set {
                this.__KOMPLET_DOK_DOSTAWY = value;
            }
        }
        #endregion
    }
}
