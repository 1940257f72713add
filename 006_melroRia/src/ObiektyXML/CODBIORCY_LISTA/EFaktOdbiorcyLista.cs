#pragma warning disable 1591

namespace melroRia.ObiektyXML.CODBIORCY_LISTA
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="EFaktOdbiorcyLista", IsNullable=false)]
    public class EFaktOdbiorcyLista {
        /// <summary>
        /// Flat collection: each item is written as its own EFaktOdbiorca element directly under
        /// the root, in list order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("EFaktOdbiorca", typeof(EFaktOdbiorca), ElementName="EFaktOdbiorca", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public EFaktOdbiorcaCollection __EFaktOdbiorcaCollection;
        #region Metody - obsługa tablicy
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.EFaktOdbiorcaCollection.GetEnumerator();
        }
        public EFaktOdbiorca Add(EFaktOdbiorca obj)
        {
            return this.EFaktOdbiorcaCollection.Add(obj);
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public EFaktOdbiorca this[int index]
        {
            get { return this.EFaktOdbiorcaCollection[index]; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count
        {
            get { return this.EFaktOdbiorcaCollection.Count; }
            
        }
        public void Clear()
        {
            this.EFaktOdbiorcaCollection.Clear();
        }
        /// <summary>
        /// Returns the removed item. Removal goes through ArrayList.Remove by reference, and an
        /// index outside 0 to Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        public EFaktOdbiorca Remove(int index)
        {
            EFaktOdbiorca obj = this.EFaktOdbiorcaCollection[index];
            this.EFaktOdbiorcaCollection.Remove(obj);
            return obj;
        }
        public void Remove(object obj)
        {
            this.EFaktOdbiorcaCollection.Remove(obj);
        }
        #endregion
    
        /// <summary>
        /// Creates the list on first read so Add, Count and the indexer never meet a null field.
        /// Count is 0 until something is added.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public EFaktOdbiorcaCollection EFaktOdbiorcaCollection {
            get {
                if ((this.__EFaktOdbiorcaCollection == null)) {
                    this.__EFaktOdbiorcaCollection = new EFaktOdbiorcaCollection();
                }
                return this.__EFaktOdbiorcaCollection;
            }
            set {
                this.__EFaktOdbiorcaCollection = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class EFaktOdbiorcaCollection : System.Collections.ArrayList {
        public EFaktOdbiorca Add(EFaktOdbiorca obj)
        {
            base.Add(obj);
            return obj;
        }
        /// <summary>
        /// Appends a new EFaktOdbiorca with both fields null and returns it for the caller to fill
        /// in.
        /// </summary>
        public EFaktOdbiorca Add()
        {
            return this.Add(new EFaktOdbiorca());
        }
        public void Insert(int index, EFaktOdbiorca obj)
        {
            base.Insert(index, obj);
        }
        public void Remove(EFaktOdbiorca obj)
        {
            base.Remove(obj);
        }
        /// <summary>
        /// The cast throws InvalidCastException if an entry of another type was stored through
        /// inherited ArrayList members taking object.
        /// </summary>
        public new EFaktOdbiorca this[int index]
        {
            get { return ((EFaktOdbiorca)base[index]); }
            set { base[index] = value; }
        }
    }
    
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute("EFaktOdbiorca")]
    public class EFaktOdbiorca {
        /// <summary>
        /// With IsNullable false, a null value makes the serializer omit the element rather than
        /// write it as nil. The property below only passes the field through.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ID_ODBIORCY", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ID_ODBIORCY;
        
        [System.Xml.Serialization.XmlElementAttribute("NIP", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __NIP;

        #region Właściwości publiczne (lista parametrów do zapisu/odczytu z XML)
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ID_ODBIORCY {
            get {
                return this.__ID_ODBIORCY;
            }
            set {
                this.__ID_ODBIORCY = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string NIP {
            get {
                return this.__NIP;
            }
            set {
                this.__NIP = value;
            }
        }
        #endregion
    }
}
