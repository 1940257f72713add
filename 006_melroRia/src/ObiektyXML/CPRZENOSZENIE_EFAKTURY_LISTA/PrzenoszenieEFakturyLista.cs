#pragma warning disable 1591

namespace melroRia.ObiektyXML.CPRZENOSZENIE_EFAKTURY_LISTA
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="PrzenoszenieEFakturyLista", IsNullable=false)]
    public class PrzenoszenieEFakturyLista {
        /// <summary>
        /// This public field is what the serializer maps. Each item becomes one EFaktura element
        /// directly under the root.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("EFaktura", typeof(EFaktura), ElementName="EFaktura", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public EFakturaCollection __EFakturaCollection;
        #region Metody - obsługa tablicy
        /// <summary>
        /// Enumerator id -4 serves COM enumeration. The returned ArrayList enumerator throws
        /// InvalidOperationException if the list changes during a loop.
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
        /// Looks up the item at index, then removes it by reference and returns it. An invalid
        /// index throws ArgumentOutOfRangeException and nothing changes.
        /// </summary>
        public EFaktura Remove(int index)
        {
            EFaktura obj = this.EFakturaCollection[index];
            this.EFakturaCollection.Remove(obj);
            return obj;
        }
        /// <summary>
        /// Binds to ArrayList.Remove(object), so removing something not in the list does nothing.
        /// </summary>
        public void Remove(object obj)
        {
            this.EFakturaCollection.Remove(obj);
        }
        #endregion
    
        /// <summary>
        /// Lazy creation lets the wrapper members work on a new or emptied object. Assigning null
        /// here resets to a fresh empty list on the next read.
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
        public EFaktura Add(EFaktura obj)
        {
            base.Add(obj);
            return obj;
        }
        /// <summary>
        /// Appends an EFaktura with all three fields null and returns it.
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
        /// <summary>
        /// A null value is left out of the output because IsNullable is false. This and the other
        /// two fields are plain strings, and nothing here checks their content.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ID_FAKTURY_SPRZEDAZY", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ID_FAKTURY_SPRZEDAZY;
        
        [System.Xml.Serialization.XmlElementAttribute("ID_POBRANIA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ID_POBRANIA;
        
        [System.Xml.Serialization.XmlElementAttribute("TYP_DOKUMENTU", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __TYP_DOKUMENTU;

        #region Właściwości publiczne (lista parametrów do zapisu/odczytu z XML)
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
        public string ID_POBRANIA {
            get {
                return this.__ID_POBRANIA;
            }
            set {
                this.__ID_POBRANIA = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string TYP_DOKUMENTU {
            get {
                return this.__TYP_DOKUMENTU;
            }
            set {
                this.__TYP_DOKUMENTU = value;
            }
        }
        #endregion
    }
}
