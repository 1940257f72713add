/*
 * XmlSerializer mappings for a DOK_POWIAZANE_LISTA_PELNA root element holding repeated DOKUMENT
 * children, each with seven string attributes. DOKUMENTCollection is an ArrayList with typed Add,
 * Insert, Remove and indexer. The root class's list-style members all go through its
 * DOKUMENTCollection property, which creates the collection on first access. Serialized data lives
 * in the public double-underscore fields. The same-named properties are XmlIgnore'd wrappers over
 * those fields, so the serializer sees each value only once.
 */
namespace obreRen.eDokumenty.ObiektyXML.CDOKUMENTY_POWIAZANE
{
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Collections;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Underneath it is still an ArrayList, so a non-DOKUMENT passed to Add or Insert binds to the
	/// base object overloads and is stored; reading it back through the typed indexer then throws
	/// InvalidCastException.
	/// </summary>
	[Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class DOKUMENTCollection : System.Collections.ArrayList
    {
        /// <summary>
        /// Returns the same instance it stored, so a caller can add an item and keep a reference in
        /// one expression.
        /// </summary>
        public DOKUMENT Add(DOKUMENT obj)
        {
            base.Add(obj);
            return obj;
        }

        /// <summary>
        /// Appends a new DOKUMENT whose attributes are all null and returns it for the caller to
        /// fill in.
        /// </summary>
        public DOKUMENT Add()
        {
            return this.Add(new DOKUMENT());
        }

        public void Insert(int index, DOKUMENT obj)
        {
            base.Insert(index, obj);
        }

        /// <summary>
        /// DOKUMENT does not override Equals, so this removes the first reference-identical
        /// element; an object not in the list is ignored without error.
        /// </summary>
        public void Remove(DOKUMENT obj)
        {
            base.Remove(obj);
        }

        /// <summary>
        /// The new modifier hides ArrayList's object indexer, so reads come back typed through a
        /// cast.
        /// </summary>
        new public DOKUMENT this[int index]
        {
            get
            {
                return ((DOKUMENT)(base[index]));
            }
            set
            {
                base[index] = value;
            }
        }
    }
    /// <summary>
    /// Because the collection field uses XmlElement and not XmlArray, each item is written as a
    /// DOKUMENT child directly under the root, with no wrapping list element.
    /// </summary>
    [XmlRoot(ElementName = "DOK_POWIAZANE_LISTA_PELNA", IsNullable = false)]
    [Serializable()]
    public class DOK_POWIAZANE_LISTA_PELNA
    {
        /// <summary>
        /// Starts null; the DOKUMENTCollection property creates it on demand, so code should read
        /// it through that property.
        /// </summary>
        [XmlElement("DOKUMENT", Type = typeof(DOKUMENT), IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public DOKUMENTCollection __DOKUMENTCollection;

        /// <summary>
        /// DispId -4 is the COM DISPID_NEWENUM id, which lets COM clients enumerate the root with
        /// For Each.
        /// </summary>
        [DispId(-4)]
        public IEnumerator GetEnumerator()
        {
            return this.DOKUMENTCollection.GetEnumerator();
        }

        public DOKUMENT Add(DOKUMENT obj)
        {
            return this.DOKUMENTCollection.Add(obj);
        }

        [XmlIgnore]
        public DOKUMENT this[int index]
        {
            get
            {
                return this.DOKUMENTCollection[index];
            }
        }

        [XmlIgnore]
        public int Count
        {
            get
            {
                return this.DOKUMENTCollection.Count;
            }
        }

        public void Clear()
        {
            this.DOKUMENTCollection.Clear();
        }

        /// <summary>
        /// Reads the item at index first, which throws ArgumentOutOfRangeException for a bad index.
        /// It then removes by reference, dropping the first occurrence. If the same instance sits
        /// at positions 0 and 2, Remove(2) takes out position 0.
        /// </summary>
        public DOKUMENT Remove(int index)
        {
            DOKUMENT obj = this.DOKUMENTCollection[index];
            this.DOKUMENTCollection.Remove(obj);
            return obj;
        }

        /// <summary>
        /// Goes through ArrayList.Remove(object), so any value is accepted and one that is not in
        /// the list is ignored.
        /// </summary>
        public void Remove(object obj)
        {
            ((ArrayList)this.DOKUMENTCollection).Remove(obj);
        }

        /// <summary>
        /// The getter creates an empty list when the field is null, so every member above works on
        /// a freshly constructed root. The setter may store null, which the next get replaces with
        /// a new empty list.
        /// </summary>
        [XmlIgnore]
        public DOKUMENTCollection DOKUMENTCollection
        {
            get
            {
                if ((this.__DOKUMENTCollection == null))
                {
                    this.__DOKUMENTCollection = new DOKUMENTCollection();
                }
                return this.__DOKUMENTCollection;
            }
            set
            {
                this.__DOKUMENTCollection = value;
            }
        }
    }

    /// <summary>
    /// Each field is written as an unqualified attribute of the DOKUMENT element, and a null field
    /// is left out of the output. Dates and numbers are kept as raw strings, with no parsing or
    /// format check here.
    /// </summary>
    [XmlType(TypeName = "DOKUMENT")]
    [Serializable()]
    public class DOKUMENT
    {
        [XmlAttribute("ID_DOKUMENTU", DataType = "string", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __ID_DOKUMENTU;

        [XmlAttribute("NR_DOK", DataType = "string", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __NR_DOK;

        [XmlAttribute("DATA_WYSTAWIENIA", DataType = "string", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __DATA_WYSTAWIENIA;

        [XmlAttribute("ZRODLO_PAPIERU", DataType = "string", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __ZRODLO_PAPIERU;

        [XmlAttribute("NUMER_SEGREGATORA", DataType = "string", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __NUMER_SEGREGATORA;

        [XmlAttribute("DOK_POW_KLUCZ_DODATKOWY", DataType = "string", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __DOK_POW_KLUCZ_DODATKOWY;

        [XmlAttribute("TYP_DOKUMENTU", DataType = "string", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __TYP_DOKUMENTU;

        /// <summary>
        /// This property and the six after it pass straight through to their double-underscore
        /// fields. XmlIgnore keeps each value from being serialized a second time.
        /// </summary>
        [XmlIgnore]
        public string ID_DOKUMENTU
        {
            get
            {
                return this.__ID_DOKUMENTU;
            }
            set
            {
                this.__ID_DOKUMENTU = value;
            }
        }

        [XmlIgnore]
        public string NR_DOK
        {
            get
            {
                return this.__NR_DOK;
            }
            set
            {
                this.__NR_DOK = value;
            }
        }

        [XmlIgnore]
        public string DATA_WYSTAWIENIA
        {
            get
            {
                return this.__DATA_WYSTAWIENIA;
            }
            set
            {
                this.__DATA_WYSTAWIENIA = value;
            }
        }

        [XmlIgnore]
        public string ZRODLO_PAPIERU
        {
            get
            {
                return this.__ZRODLO_PAPIERU;
            }
            set
            {
                this.__ZRODLO_PAPIERU = value;
            }
        }

        [XmlIgnore]
        public string NUMER_SEGREGATORA
        {
            get
            {
                return this.__NUMER_SEGREGATORA;
            }
            set
            {
                this.__NUMER_SEGREGATORA = value;
            }
        }

        [XmlIgnore]
        public string DOK_POW_KLUCZ_DODATKOWY
        {
            get
            {
                return this.__DOK_POW_KLUCZ_DODATKOWY;
            }
            set
            {
                this.__DOK_POW_KLUCZ_DODATKOWY = value;
            }
        }

        [XmlIgnore]
        public string TYP_DOKUMENTU
        {
            get
            {
                return this.__TYP_DOKUMENTU;
            }
            set
            {
                this.__TYP_DOKUMENTU = value;
            }
        }
    }
}
