/*
 * Maps a configuration XML document onto objects for System.Xml.Serialization.XmlSerializer. Firma
 * holds a company's settings as XML attributes plus three child elements: Etapy with Etap entries
 * that each hold EtapKolejny entries, WykluczeniaPobierania with WykluczeniePobierania entries,
 * and StatusyZgodnosci with StatusZgodnosci entries. Each mapped class keeps its data in public
 * double-underscore fields that carry the XML mapping attributes. Same-named properties marked
 * XmlIgnore give code access to those fields without the values being written a second time.
 * Wrapper classes forward Add, indexing, Count, Clear, Remove and enumeration to an
 * ArrayList-based typed list that is created on first read, so callers need no null checks but may
 * add empty elements to later output.
 */
namespace melroRia.ObiektyXML.CKONFIGURACJA
{
    /// <summary>
    /// A typed list built on ArrayList. The members marked new hide the object-typed ones only when
    /// called through this type. Through an ArrayList or IList reference any object can still be
    /// stored, and the typed indexer would then throw InvalidCastException when reading it.
    /// EditorBrowsable Advanced keeps the class out of default IntelliSense lists, and Serializable
    /// allows runtime serialization.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class WykluczeniePobieraniaCollection : System.Collections.ArrayList
    {
        /// <summary>
        /// Appends to the end and returns the same instance, so a caller can add an item and keep a
        /// reference in one expression. ArrayList accepts null, which is stored as an entry.
        /// </summary>
        public new WykluczeniePobierania Add(WykluczeniePobierania obj)
        {
            base.Add(obj);
            return obj;
        }
        /// <summary>
        /// Creates a default item, appends it and returns it for the caller to fill in. Each call
        /// adds a separate entry, so two calls yield two distinct empty items.
        /// </summary>
        public WykluczeniePobierania Add()
        {
            return this.Add(new WykluczeniePobierania());
        }
        /// <summary>
        /// Overloads ArrayList.Insert(int, object) rather than replacing it. Indices 0 to Count
        /// inclusive are valid, and Count appends. Any other index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void Insert(int index, WykluczeniePobierania obj)
        {
            base.Insert(index, obj);
        }
        /// <summary>
        /// Removes the first entry for which Equals returns true. WykluczeniePobierania does not
        /// override Equals, so this is the first occurrence of the same instance. An item that is
        /// not in the list is ignored without error.
        /// </summary>
        public new void Remove(WykluczeniePobierania obj)
        {
            base.Remove(obj);
        }
        /// <summary>
        /// The getter casts each stored object to the item type. The setter replaces an entry in
        /// place, and both need 0 &lt;= index &lt; Count.
        /// </summary>
        new public WykluczeniePobierania this[int index]
        {
            get { return (WykluczeniePobierania)base[index]; }
            set { base[index] = value; }
        }
    }

    /// <summary>
    /// Same typed-list pattern as WykluczeniePobieraniaCollection, holding the Etap items that
    /// Etapy serializes as its child elements.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class EtapCollection : System.Collections.ArrayList
    {
        public new Etap Add(Etap obj)
        {
            base.Add(obj);
            return obj;
        }
        /// <summary>
        /// Appends a blank Etap with null identifiers; its EtapKolejny list is created only when
        /// first read.
        /// </summary>
        public Etap Add()
        {
            return this.Add(new Etap());
        }
        public void Insert(int index, Etap obj)
        {
            base.Insert(index, obj);
        }
        public new void Remove(Etap obj)
        {
            base.Remove(obj);
        }
        new public Etap this[int index]
        {
            get { return (Etap)base[index]; }
            set { base[index] = value; }
        }
    }

    /// <summary>
    /// Same typed-list pattern for FirmyFirma items, with the same hiding and casting rules as the
    /// other collections.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class FirmyFirmaCollection : System.Collections.ArrayList
    {
        public new FirmyFirma Add(FirmyFirma obj)
        {
            base.Add(obj);
            return obj;
        }
        public FirmyFirma Add()
        {
            // For this call to compile, FirmyFirma must have an accessible parameterless
            // constructor.
            return this.Add(new FirmyFirma());
        }
        public void Insert(int index, FirmyFirma obj)
        {
            base.Insert(index, obj);
        }
        public new void Remove(FirmyFirma obj)
        {
            base.Remove(obj);
        }
        new public FirmyFirma this[int index]
        {
            get { return (FirmyFirma)base[index]; }
            set { base[index] = value; }
        }
    }

    /// <summary>
    /// Typed list of EtapKolejny items; each Etap stores one and writes its entries as repeated
    /// EtapKolejny child elements.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class EtapKolejnyCollection : System.Collections.ArrayList
    {
        public new EtapKolejny Add(EtapKolejny obj)
        {
            base.Add(obj);
            return obj;
        }
        public EtapKolejny Add()
        {
            return this.Add(new EtapKolejny());
        }
        public void Insert(int index, EtapKolejny obj)
        {
            base.Insert(index, obj);
        }
        public new void Remove(EtapKolejny obj)
        {
            base.Remove(obj);
        }
        new public EtapKolejny this[int index]
        {
            get { return (EtapKolejny)base[index]; }
            set { base[index] = value; }
        }
    }

    /// <summary>
    /// One Etap element: two identifier attributes plus a flat run of EtapKolejny child elements.
    /// It wraps the list so callers can use Add, indexing and foreach directly on the Etap. The
    /// class declares no IEnumerable, so XmlSerializer maps it through its fields as an ordinary
    /// element, and GetEnumerator is used for foreach and COM-style enumeration.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Etap")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Etap
    {
        /// <summary>
        /// XmlSerializer reads and writes this public field, not the IdEtapu property. A null value
        /// omits the attribute on write, and a missing attribute leaves the field null after
        /// reading.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IdEtapu", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __IdEtapu;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IdSciezki", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __IdSciezki;

        /// <summary>
        /// XmlElement on a collection field writes each entry as its own EtapKolejny element
        /// directly inside Etap, with no wrapping list element, in list order. When the field is
        /// null no EtapKolejny elements are written. Reading a document fills this field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(EtapKolejny), ElementName = "EtapKolejny", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public EtapKolejnyCollection __EtapKolejnyCollection;

        /// <summary>
        /// DispId -4 marks this as the COM enumerator member, and the public GetEnumerator also
        /// lets foreach run over an Etap. The call goes through the lazy EtapKolejnyCollection
        /// getter, so enumerating an Etap that has no list yields nothing rather than throwing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.EtapKolejnyCollection.GetEnumerator();
        }

        /// <summary>
        /// Forwards to the typed collection's Add and returns the same instance; the first call
        /// creates the collection.
        /// </summary>
        public EtapKolejny Add(EtapKolejny obj)
        {
            return this.EtapKolejnyCollection.Add(obj);
        }

        /// <summary>
        /// Read-only here, so replacing an entry goes through the indexer setter on
        /// EtapKolejnyCollection. An index outside 0..Count-1 throws ArgumentOutOfRangeException
        /// from ArrayList.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public EtapKolejny this[int index]
        {
            get
            {
                return this.EtapKolejnyCollection[index];
            }
        }

        /// <summary>
        /// On a fresh Etap, reading Count creates the empty list and returns 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public int Count
        {
            get { return this.EtapKolejnyCollection.Count; }
        }

        /// <summary>
        /// Empties the list but keeps the collection object, so the next save writes the Etap with
        /// its attributes and no EtapKolejny children.
        /// </summary>
        public void Clear()
        {
            this.EtapKolejnyCollection.Clear();
        }
        /// <summary>
        /// Finds the item by index, then removes it by equality rather than by position. If the
        /// same instance is stored twice, the earlier copy goes: for [A, B, A], Remove(2) returns A
        /// and leaves [B, A]. An index outside 0..Count-1 throws before anything is removed.
        /// </summary>
        public EtapKolejny Remove(int index)
        {
            var rItem = this.EtapKolejnyCollection[index];
            this.EtapKolejnyCollection.Remove(rItem);
            return rItem;
        }
        /// <summary>
        /// Because obj is typed object, this call resolves to ArrayList.Remove(object) rather than
        /// the typed overload. Any value is accepted, and one that is not in the list is ignored.
        /// </summary>
        public void Remove(object obj)
        {
            this.EtapKolejnyCollection.Remove(obj);
        }

        /// <summary>
        /// Plain accessor over __IdEtapu. XmlIgnore stops the serializer from emitting the same
        /// value twice, once from the field and once from the property. The other scalar properties
        /// in this file follow the same rule.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public System.String IdEtapu
        {
            get { return this.__IdEtapu; }
            set { this.__IdEtapu = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String IdSciezki
        {
            get { return this.__IdSciezki; }
            set { this.__IdSciezki = value; }
        }

        /// <summary>
        /// Lazy getter: a null field, after construction or after reading XML without EtapKolejny
        /// elements, is replaced by an empty list on first read. Assigning null through the setter
        /// is allowed, and the next read creates a fresh empty list.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public EtapKolejnyCollection EtapKolejnyCollection
        {
            get
            {
                if ((this.__EtapKolejnyCollection == null))
                {
                    this.__EtapKolejnyCollection = new EtapKolejnyCollection();
                }
                return this.__EtapKolejnyCollection;
            }
            set
            {
                this.__EtapKolejnyCollection = value;
            }
        }
    }

    /// <summary>
    /// Leaf element with five string attributes and no children. The class does no parsing or
    /// checking of any value, so flags and identifiers stay exactly as the XML text gives them.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EtapKolejny")]
    public class EtapKolejny
    {
        /// <summary>
        /// As with every string attribute field here, null omits the attribute when writing, while
        /// an empty string writes the attribute with an empty value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "StatusZgodnosci", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __StatusZgodnosci;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IdEtapu", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __IdEtapu;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IdSciezki", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __IdSciezki;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "TylkoKorekty", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __TylkoKorekty;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "PrzeniesNaEtapFakturyKorygowanej", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __PrzeniesNaEtapFakturyKorygowanej;

        [System.Xml.Serialization.XmlIgnore]
        public System.String StatusZgodnosci
        {
            get { return this.__StatusZgodnosci; }
            set { this.__StatusZgodnosci = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String IdEtapu
        {
            get { return this.__IdEtapu; }
            set { this.__IdEtapu = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String IdSciezki
        {
            get { return this.__IdSciezki; }
            set { this.__IdSciezki = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String TylkoKorekty
        {
            get { return this.__TylkoKorekty; }
            set { this.__TylkoKorekty = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String PrzeniesNaEtapFakturyKorygowanej
        {
            get { return this.__PrzeniesNaEtapFakturyKorygowanej; }
            set { this.__PrzeniesNaEtapFakturyKorygowanej = value; }
        }
    }

    /// <summary>
    /// Settings for one Firma element: twenty-three attributes and three child elements that each
    /// wrap a list. Every attribute except DataDo and DataOd is kept as a string with no
    /// conversion. The child objects are created lazily through their properties, like the lists in
    /// Etap.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Firma")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Firma
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Weryfikacja", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __Weryfikacja;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IdentyfikacjaKTHPoNIP", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __IdentyfikacjaKTHPoNIP;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "PrzenoszenieFaktur", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __PrzenoszenieFaktur;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "PotwierdzanieKorekt", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __PotwierdzanieKorekt;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "PotwierdzanieKorektWszystkie", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __PotwierdzanieKorektWszystkie;

        /// <summary>
        /// Unlike DataDo and DataOd, this value is held as text, so no date format is enforced when
        /// reading it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DataRozpoczecia", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __DataRozpoczecia;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IdFirmy", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __IdFirmy;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "PobieranieDoKancelarii", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __PobieranieDoKancelarii;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IdFirmyCSK", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __IdFirmyCSK;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ZmianaStatusuZgodnosci", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __ZmianaStatusuZgodnosci;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "AkceptacjeListaZmian", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __AkceptacjeListaZmian;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RozwiazywanieOdpisow", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __RozwiazywanieOdpisow;

        /// <summary>
        /// DataType dateTime makes the serializer write and parse this field as an xs:dateTime
        /// string, and a value that does not parse makes Deserialize throw
        /// InvalidOperationException. As a value type with no opt-out member in the class, it is
        /// always written, as DateTime.MinValue if never set. A missing attribute leaves it at that
        /// default.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DataDo", DataType = "dateTime")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.DateTime __DataDo;

        /// <summary>
        /// Follows the same conversion and default rules as DataDo, and is stored independently of
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DataOd", DataType = "dateTime")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.DateTime __DataOd;

        /// <summary>
        /// Existing XML must match AttributeName, not the field name. The field may be renamed, but
        /// this string must stay exactly as it is or the attribute will no longer be read.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "PotwierdzanieKotrektWeDokumentach", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __PotwierdzanieKotrektWeDokumentach;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "eArchiwumPobierzDokumenty", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __eArchiwumPobierzDokumenty;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "eArchiwumPrzeniesProformy", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __eArchiwumPrzeniesProformy;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "AktualizacjaStatusuGM", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __AktualizacjaStatusuGM;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "PobierzKomentarzzDM", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __PobierzKomentarzzDM;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "eObiegKsiegowanie", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __eObiegKsiegowanie;
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Bilansowanie", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __Bilansowanie;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "UzytkownikBilansujacy", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __UzytkownikBilansujacy;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "BilansowanieTypDok", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __BilansowanieTypDok;

        /// <summary>
        /// Written as one Etapy element whose Etap children come from the Etapy class's own list
        /// field. When this field is null the element is omitted. After reading a document without
        /// it, the field stays null until the Etapy property is read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(Etapy), ElementName = "Etapy", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Etapy __Etapy;

        /// <summary>
        /// Same element rules as __Etapy, for the WykluczeniaPobierania child element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(WykluczeniaPobierania), ElementName = "WykluczeniaPobierania", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WykluczeniaPobierania __WykluczeniaPobierania;

        /// <summary>
        /// Same element rules as __Etapy, for the StatusyZgodnosci child element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(StatusyZgodnosci), ElementName = "StatusyZgodnosci", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StatusyZgodnosci __StatusyZgodnosci;

        /// <summary>
        /// This and the other scalar properties only forward to their fields, so code using either
        /// the property or the field sees the same value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public System.String Weryfikacja
        {
            get { return this.__Weryfikacja; }
            set { this.__Weryfikacja = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String IdentyfikacjaKTHPoNIP
        {
            get { return this.__IdentyfikacjaKTHPoNIP; }
            set { this.__IdentyfikacjaKTHPoNIP = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String PrzenoszenieFaktur
        {
            get { return this.__PrzenoszenieFaktur; }
            set { this.__PrzenoszenieFaktur = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String PotwierdzanieKorekt
        {
            get { return this.__PotwierdzanieKorekt; }
            set { this.__PotwierdzanieKorekt = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String PotwierdzanieKorektWszystkie
        {
            get { return this.__PotwierdzanieKorektWszystkie; }
            set { this.__PotwierdzanieKorektWszystkie = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String DataRozpoczecia
        {
            get { return this.__DataRozpoczecia; }
            set { this.__DataRozpoczecia = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String IdFirmy
        {
            get { return this.__IdFirmy; }
            set { this.__IdFirmy = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String PobieranieDoKancelarii
        {
            get { return this.__PobieranieDoKancelarii; }
            set { this.__PobieranieDoKancelarii = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String IdFirmyCSK
        {
            get { return this.__IdFirmyCSK; }
            set { this.__IdFirmyCSK = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String ZmianaStatusuZgodnosci
        {
            get { return this.__ZmianaStatusuZgodnosci; }
            set { this.__ZmianaStatusuZgodnosci = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String AkceptacjeListaZmian
        {
            get { return this.__AkceptacjeListaZmian; }
            set { this.__AkceptacjeListaZmian = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String RozwiazywanieOdpisow
        {
            get { return this.__RozwiazywanieOdpisow; }
            set { this.__RozwiazywanieOdpisow = value; }
        }

        /// <summary>
        /// Returns the field directly, so an unset date reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public System.DateTime DataDo
        {
            get { return this.__DataDo; }
            set { this.__DataDo = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.DateTime DataOd
        {
            get { return this.__DataOd; }
            set { this.__DataOd = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String PotwierdzanieKotrektWeDokumentach
        {
            get { return this.__PotwierdzanieKotrektWeDokumentach; }
            set { this.__PotwierdzanieKotrektWeDokumentach = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String eArchiwumPobierzDokumenty
        {
            get { return this.__eArchiwumPobierzDokumenty; }
            set { this.__eArchiwumPobierzDokumenty = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String eArchiwumPrzeniesProformy
        {
            get { return this.__eArchiwumPrzeniesProformy; }
            set { this.__eArchiwumPrzeniesProformy = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String AktualizacjaStatusuGM
        {
            get { return this.__AktualizacjaStatusuGM; }
            set { this.__AktualizacjaStatusuGM = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String PobierzKomentarzzDM
        {
            get { return this.__PobierzKomentarzzDM; }
            set { this.__PobierzKomentarzzDM = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String eObiegKsiegowanie
        {
            get { return this.__eObiegKsiegowanie; }
            set { this.__eObiegKsiegowanie = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String Bilansowanie
        {
            get { return this.__Bilansowanie; }
            set { this.__Bilansowanie = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String UzytkownikBilansujacy
        {
            get { return this.__UzytkownikBilansujacy; }
            set { this.__UzytkownikBilansujacy = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String BilansowanieTypDok
        {
            get { return this.__BilansowanieTypDok; }
            set { this.__BilansowanieTypDok = value; }
        }

        /// <summary>
        /// Reading this on a Firma loaded without an Etapy element stores a new empty Etapy. From
        /// then on, serialization writes an empty Etapy element that was not in the input.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Etapy Etapy
        {
            get
            {
                if ((this.__Etapy == null))
                {
                    this.__Etapy = new Etapy();
                }
                return this.__Etapy;
            }
            set { this.__Etapy = value; }
        }

        /// <summary>
        /// Same lazy creation as Etapy, with the same effect: once read, later output gains an
        /// empty WykluczeniaPobierania element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public WykluczeniaPobierania WykluczeniaPobierania
        {
            get
            {
                if ((this.__WykluczeniaPobierania == null))
                {
                    this.__WykluczeniaPobierania = new WykluczeniaPobierania();
                }
                return this.__WykluczeniaPobierania;
            }
            set { this.__WykluczeniaPobierania = value; }
        }

        /// <summary>
        /// Same lazy creation, so a read alone makes an empty StatusyZgodnosci element appear in
        /// later output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public StatusyZgodnosci StatusyZgodnosci
        {
            get
            {
                if ((this.__StatusyZgodnosci == null))
                {
                    this.__StatusyZgodnosci = new StatusyZgodnosci();
                }
                return this.__StatusyZgodnosci;
            }
            set { this.__StatusyZgodnosci = value; }
        }
    }

    /// <summary>
    /// Wrapper element holding Etap entries as repeated Etap children. It matches how Etap handles
    /// EtapKolejny one level down, with the same forwarding members and lazy list.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Etapy")]
    public class Etapy
    {
        /// <summary>
        /// Because the list carries XmlElement, each Etap is written directly inside the single
        /// Etapy element in list order, with no extra wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(Etap), ElementName = "Etap", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public EtapCollection __EtapCollection;

        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.EtapCollection.GetEnumerator();
        }

        /// <summary>
        /// Returns the added Etap, so a caller can add it and then fill in IdEtapu, IdSciezki and
        /// its EtapKolejny entries.
        /// </summary>
        public Etap Add(Etap obj)
        {
            return this.EtapCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnore]
        public Etap this[int index]
        {
            get
            {
                return this.EtapCollection[index];
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int Count
        {
            get { return this.EtapCollection.Count; }
        }

        public void Clear()
        {
            this.EtapCollection.Clear();
        }
        /// <summary>
        /// Same equality-based removal as in Etap: the item is found by index but removed as the
        /// first equal entry.
        /// </summary>
        public Etap Remove(int index)
        {
            var rItem = this.EtapCollection[index];
            this.EtapCollection.Remove(rItem);
            return rItem;
        }
        public void Remove(object obj)
        {
            this.EtapCollection.Remove(obj);
        }

        /// <summary>
        /// Lazy getter with the same null handling as the EtapKolejnyCollection property on Etap.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public EtapCollection EtapCollection
        {
            get
            {
                if ((this.__EtapCollection == null))
                {
                    this.__EtapCollection = new EtapCollection();
                }
                return this.__EtapCollection;
            }
            set
            {
                this.__EtapCollection = value;
            }
        }
    }

    /// <summary>
    /// Same wrapper pattern for WykluczeniePobierania entries, each written as its own child
    /// element inside one WykluczeniaPobierania element.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "WykluczeniaPobierania")]
    public class WykluczeniaPobierania
    {
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(WykluczeniePobierania), ElementName = "WykluczeniePobierania", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WykluczeniePobieraniaCollection __WykluczeniePobieraniaCollection;

        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.WykluczeniePobieraniaCollection.GetEnumerator();
        }

        public WykluczeniePobierania Add(WykluczeniePobierania obj)
        {
            return this.WykluczeniePobieraniaCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnore]
        public WykluczeniePobierania this[int index]
        {
            get
            {
                return this.WykluczeniePobieraniaCollection[index];
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int Count
        {
            get { return this.WykluczeniePobieraniaCollection.Count; }
        }

        public void Clear()
        {
            this.WykluczeniePobieraniaCollection.Clear();
        }
        /// <summary>
        /// Finds the item by index and removes the first equal entry, so with a duplicated instance
        /// the earlier copy is taken out.
        /// </summary>
        public WykluczeniePobierania Remove(int index)
        {
            var rItem = this.WykluczeniePobieraniaCollection[index];
            this.WykluczeniePobieraniaCollection.Remove(rItem);
            return rItem;
        }
        public void Remove(object obj)
        {
            this.WykluczeniePobieraniaCollection.Remove(obj);
        }

        /// <summary>
        /// Lazy getter: the first read after construction or after a null assignment creates an
        /// empty list.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public WykluczeniePobieraniaCollection WykluczeniePobieraniaCollection
        {
            get
            {
                if ((this.__WykluczeniePobieraniaCollection == null))
                {
                    this.__WykluczeniePobieraniaCollection = new WykluczeniePobieraniaCollection();
                }
                return this.__WykluczeniePobieraniaCollection;
            }
            set
            {
                this.__WykluczeniePobieraniaCollection = value;
            }
        }
    }

    /// <summary>
    /// Entry with a single attribute. An element without IdRejestruSlownik still yields an entry
    /// whose value is null, so the list may hold items with null identifiers.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "WykluczeniePobierania")]
    public class WykluczeniePobierania
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IdRejestruSlownik", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __IdRejestruSlownik;

        [System.Xml.Serialization.XmlIgnore]
        public System.String IdRejestruSlownik
        {
            get { return this.__IdRejestruSlownik; }
            set { this.__IdRejestruSlownik = value; }
        }
    }

    /// <summary>
    /// Wrapper for StatusZgodnosci entries. It uses StatusZgodnosciCollection through a
    /// parameterless constructor, Add, a typed indexer, Count, Clear and Remove, so that type must
    /// keep those members for this class to compile.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StatusyZgodnosci")]
    public class StatusyZgodnosci
    {
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(StatusZgodnosci), ElementName = "StatusZgodnosci", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StatusZgodnosciCollection __StatusZgodnosciCollection;

        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.StatusZgodnosciCollection.GetEnumerator();
        }

        public StatusZgodnosci Add(StatusZgodnosci obj)
        {
            return this.StatusZgodnosciCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnore]
        public StatusZgodnosci this[int index]
        {
            get
            {
                return this.StatusZgodnosciCollection[index];
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int Count
        {
            get { return this.StatusZgodnosciCollection.Count; }
        }

        public void Clear()
        {
            this.StatusZgodnosciCollection.Clear();
        }
        /// <summary>
        /// The item at index is looked up first, so an out-of-range index throws before the list
        /// changes. Removal then goes by equality, not by position.
        /// </summary>
        public StatusZgodnosci Remove(int index)
        {
            var rItem = this.StatusZgodnosciCollection[index];
            this.StatusZgodnosciCollection.Remove(rItem);
            return rItem;
        }
        public void Remove(object obj)
        {
            this.StatusZgodnosciCollection.Remove(obj);
        }

        /// <summary>
        /// Creates the list on first read; assigning null resets it, and the next read creates a
        /// new empty list.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public StatusZgodnosciCollection StatusZgodnosciCollection
        {
            get
            {
                if ((this.__StatusZgodnosciCollection == null))
                {
                    this.__StatusZgodnosciCollection = new StatusZgodnosciCollection();
                }
                return this.__StatusZgodnosciCollection;
            }
            set
            {
                this.__StatusZgodnosciCollection = value;
            }
        }
    }

    /// <summary>
    /// One status entry with three string attributes. The class stores them as given and applies no
    /// rule linking StatusAktualny, StatusNowy and IdSciezki.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StatusZgodnosci")]
    public class StatusZgodnosci
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "StatusAktualny", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __StatusAktualny;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "StatusNowy", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __StatusNowy;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IdSciezki", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __IdSciezki;

        [System.Xml.Serialization.XmlIgnore]
        public System.String StatusAktualny
        {
            get { return this.__StatusAktualny; }
            set { this.__StatusAktualny = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String StatusNowy
        {
            get { return this.__StatusNowy; }
            set { this.__StatusNowy = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.String IdSciezki
        {
            get { return this.__IdSciezki; }
            set { this.__IdSciezki = value; }
        }
    }
}
