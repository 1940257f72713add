#pragma warning disable 1591

namespace melroRia.ObiektyXML.CKONTRAHENCI_LISTA
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="FIRMY_LISTA_PELNA", IsNullable=false)]
    public class FIRMY_LISTA_PELNA {
        /// <summary>
        /// Form Qualified marks each FIRMA element as namespace-qualified. As a flat XmlElement
        /// collection, the items appear one after another under the root with no wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("FIRMA", typeof(FIRMA), ElementName="FIRMA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FIRMACollection __FIRMACollection;
        #region Metody - obsługa tablicy
        /// <summary>
        /// Exposes the items to COM through enumerator id -4 and to C# foreach by pattern. The
        /// enumerator is the ArrayList one, so changing the list during a loop makes the next step
        /// throw InvalidOperationException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.FIRMACollection.GetEnumerator();
        }
        public FIRMA Add(FIRMA obj)
        {
            return this.FIRMACollection.Add(obj);
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public FIRMA this[int index]
        {
            get { return this.FIRMACollection[index]; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count
        {
            get { return this.FIRMACollection.Count; }
            
        }
        public void Clear()
        {
            this.FIRMACollection.Clear();
        }
        /// <summary>
        /// Returns the removed item so the caller can keep or reinsert it. An invalid index throws
        /// ArgumentOutOfRangeException before anything is removed.
        /// </summary>
        public FIRMA Remove(int index)
        {
            FIRMA obj = this.FIRMACollection[index];
            this.FIRMACollection.Remove(obj);
            return obj;
        }
        public void Remove(object obj)
        {
            this.FIRMACollection.Remove(obj);
        }
        #endregion
    
        /// <summary>
        /// The setter can replace the whole list, for example with one built elsewhere. Setting
        /// null makes the next read start a new empty list.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public FIRMACollection FIRMACollection {
            get {
                if ((this.__FIRMACollection == null)) {
                    this.__FIRMACollection = new FIRMACollection();
                }
                return this.__FIRMACollection;
            }
            set {
                this.__FIRMACollection = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class FIRMACollection : System.Collections.ArrayList {
        public FIRMA Add(FIRMA obj)
        {
            base.Add(obj);
            return obj;
        }
        /// <summary>
        /// Appends a FIRMA with all attributes null and returns it.
        /// </summary>
        public FIRMA Add()
        {
            return this.Add(new FIRMA());
        }
        public void Insert(int index, FIRMA obj)
        {
            base.Insert(index, obj);
        }
        public void Remove(FIRMA obj)
        {
            base.Remove(obj);
        }
        public new FIRMA this[int index]
        {
            get { return ((FIRMA)base[index]); }
            set { base[index] = value; }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FIRMA")]
    public class FIRMA {
        /// <summary>
        /// As an XmlAttribute, a null value is left off the element on write, and an attribute
        /// missing from the input leaves the field null after reading. For example, ID_FIRMY="7"
        /// becomes the string "7" with no number parsing.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ID_FIRMY", DataType="string")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ID_FIRMY;
        
        [System.Xml.Serialization.XmlAttributeAttribute("ID_CSK", DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ID_CSK;
        
        [System.Xml.Serialization.XmlAttributeAttribute("NAZWA_PELNA_1", DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __NAZWA_PELNA_1;
        
        [System.Xml.Serialization.XmlAttributeAttribute("NAZWA_SKROCONA", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __NAZWA_SKROCONA;
        
        [System.Xml.Serialization.XmlAttributeAttribute("NIP", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __NIP;

        #region Właściwości publiczne (lista parametrów do zapisu/odczytu z XML)
        /// <summary>
        /// The properties are XmlIgnore so that each value is serialized only through its field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ID_FIRMY {
            get {
                return this.__ID_FIRMY;
            }
            set {
                this.__ID_FIRMY = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ID_CSK {
            get {
                return this.__ID_CSK;
            }
            set {
                this.__ID_CSK = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string NAZWA_PELNA_1 {
            get {
                return this.__NAZWA_PELNA_1;
            }
            set {
                this.__NAZWA_PELNA_1 = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string NAZWA_SKROCONA {
            get {
                return this.__NAZWA_SKROCONA;
            }
            set {
                this.__NAZWA_SKROCONA = value;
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
