/*
 * Defines the XmlSerializer mapping for Adres and the eight child types it nests (TypAdresu,
 * Poczta, Miasto, Ulica, Gmina, Powiat, Wojewodztwo, Kraj); AdresCollection in the
 * CSKKontrahentXML namespace stores instances of this same Adres. Every class follows one pattern:
 * the serializer reads and writes only the public fields prefixed with two underscores, while the
 * same-named properties are marked XmlIgnore and wrap those fields. Constructors fill most strings
 * with string.Empty so a freshly built object serializes those elements, and getters for child
 * objects create the child on first read.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.CSKPracownikXML
{
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Adres")]
    public partial class Adres {
        
        /// <summary>
        /// With IsNullable=false a null value writes no element at all, so the constructor's
        /// string.Empty is what makes a new Adres emit an empty IuAdresu element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="IuAdresu", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __IuAdresu;
        
        /// <summary>
        /// Starts null because the constructor does not touch it, so no TypAdresu element is
        /// written until something assigns this field or reads the TypAdresu property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(typeof(TypAdresu), ElementName="TypAdresu", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TypAdresu __TypAdresu;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="CzyAdresWolny", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __CzyAdresWolny;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="NazwaSkrocona", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __NazwaSkrocona;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="NazwaPelna", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __NazwaPelna;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="NazwaPelna2", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __NazwaPelna2;
        
        /// <summary>
        /// Unlike most strings here, this field is not initialised by the constructor, so it stays
        /// null and produces no NrDomu element until a value is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="NrDomu", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __NrDomu;
        
        /// <summary>
        /// XmlSerializer treats a bool member named after another member plus Specified as that
        /// member's presence flag: when false, __NrDomu is skipped on output, and on input it is
        /// set to true when the element is read. The constructor and the NrDomu setter both set it
        /// to true, and nothing here sets it to false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __NrDomuSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="NrLokalu", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __NrLokalu;
        
        /// <summary>
        /// Presence flag for __NrLokalu under the same Specified convention; since it is true from
        /// construction, whether NrLokalu is written depends on __NrLokalu being non-null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __NrLokaluSpecified;
        
        /// <summary>
        /// Adres2 and NazwaPelna2 lack the DataType setting their neighbours carry; for a string
        /// member the XML output is the same.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Adres2", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __Adres2;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="AdresTekst", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __AdresTekst;
        
        /// <summary>
        /// Coordinates are kept as text, so the serializer stores whatever the element holds
        /// without parsing it or applying any number formatting.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="SzerGeogr", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __SzerGeogr;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="DlugGeogr", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __DlugGeogr;
        
        /// <summary>
        /// The seven child-object fields from here to __Kraj start null; each appears in the output
        /// only after the field is assigned or its property getter runs.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(typeof(Poczta), ElementName="Poczta", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public Poczta __Poczta;
        
        [System.Xml.Serialization.XmlElementAttribute(typeof(Miasto), ElementName="Miasto", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public Miasto __Miasto;
        
        [System.Xml.Serialization.XmlElementAttribute(typeof(Ulica), ElementName="Ulica", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public Ulica __Ulica;
        
        [System.Xml.Serialization.XmlElementAttribute(typeof(Gmina), ElementName="Gmina", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public Gmina __Gmina;
        
        [System.Xml.Serialization.XmlElementAttribute(typeof(Powiat), ElementName="Powiat", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public Powiat __Powiat;
        
        [System.Xml.Serialization.XmlElementAttribute(typeof(Wojewodztwo), ElementName="Wojewodztwo", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public Wojewodztwo __Wojewodztwo;
        
        [System.Xml.Serialization.XmlElementAttribute(typeof(Kraj), ElementName="Kraj", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public Kraj __Kraj;

        /// <summary>
        /// Marked XmlIgnore so the serializer does not write the value a second time alongside the
        /// __IuAdresu field it wraps.
        /// </summary>
        [XmlIgnore]
        public string IuAdresu
        {
            get { return this.__IuAdresu; }
            set { this.__IuAdresu = value; }
        }

        /// <summary>
        /// Reading this property on an Adres whose __TypAdresu is null creates and stores an empty
        /// TypAdresu, so a mere read changes the output: a TypAdresu element with empty
        /// IuTypuAdresu and Nazwa children is then written. Check __TypAdresu directly to look
        /// without creating.
        /// </summary>
        [XmlIgnore]
        public TypAdresu TypAdresu
        {
            get { return this.__TypAdresu ?? (this.__TypAdresu = new TypAdresu()); }
            // Assigning null removes the element from output again, but the next read of the
            // getter recreates it.
            set { this.__TypAdresu = value; }
        }

        [XmlIgnore]
        public string CzyAdresWolny
        {
            get { return this.__CzyAdresWolny; }
            set { this.__CzyAdresWolny = value; }
        }

        [XmlIgnore]
        public string NazwaSkrocona
        {
            get { return this.__NazwaSkrocona; }
            set { this.__NazwaSkrocona = value; }
        }

        [XmlIgnore]
        public string NazwaPelna
        {
            get { return this.__NazwaPelna; }
            set { this.__NazwaPelna = value; }
        }

        [XmlIgnore]
        public string NazwaPelna2
        {
            get { return this.__NazwaPelna2; }
            set { this.__NazwaPelna2 = value; }
        }

        [XmlIgnore]
        public string NrDomu
        {
            get { return this.__NrDomu; }
            // Any assignment, including null, sets the flag to true; with null the element is
            // still omitted because of IsNullable=false.
            set { this.__NrDomu = value; this.__NrDomuSpecified = true; }
        }

        [XmlIgnore]
        public string NrLokalu
        {
            get { return this.__NrLokalu; }
            // Same rule as NrDomu: every assignment sets __NrLokaluSpecified to true.
            set { this.__NrLokalu = value; this.__NrLokaluSpecified = true; }
        }

        [XmlIgnore]
        public string Adres2
        {
            get { return this.__Adres2; }
            set { this.__Adres2 = value; }
        }

        [XmlIgnore]
        public string AdresTekst
        {
            get { return this.__AdresTekst; }
            set { this.__AdresTekst = value; }
        }

        [XmlIgnore]
        public string SzerGeogr
        {
            get { return this.__SzerGeogr; }
            set { this.__SzerGeogr = value; }
        }

        [XmlIgnore]
        public string DlugGeogr
        {
            get { return this.__DlugGeogr; }
            set { this.__DlugGeogr = value; }
        }

        /// <summary>
        /// Poczta and the getters below share the lazy pattern: the first read stores a new child,
        /// which then serializes with the empty-string sub-elements set by its constructor.
        /// </summary>
        [XmlIgnore]
        public Poczta Poczta
        {
            get { return this.__Poczta ?? (this.__Poczta = new Poczta()); }
            set { this.__Poczta = value; }
        }

        [XmlIgnore]
        public Miasto Miasto
        {
            get { return this.__Miasto ?? (this.__Miasto = new Miasto()); }
            set { this.__Miasto = value; }
        }

        [XmlIgnore]
        public Ulica Ulica
        {
            get { return this.__Ulica ?? (this.__Ulica = new Ulica()); }
            set { this.__Ulica = value; }
        }

        [XmlIgnore]
        public Gmina Gmina
        {
            get { return this.__Gmina ?? (this.__Gmina = new Gmina()); }
            set { this.__Gmina = value; }
        }

        [XmlIgnore]
        public Powiat Powiat
        {
            get { return this.__Powiat ?? (this.__Powiat = new Powiat()); }
            set { this.__Powiat = value; }
        }

        [XmlIgnore]
        public Wojewodztwo Wojewodztwo
        {
            get { return this.__Wojewodztwo ?? (this.__Wojewodztwo = new Wojewodztwo()); }
            set { this.__Wojewodztwo = value; }
        }

        [XmlIgnore]
        public Kraj Kraj
        {
            get { return this.__Kraj ?? (this.__Kraj = new Kraj()); }
            set { this.__Kraj = value; }
        }

        /// <summary>
        /// XmlSerializer runs this parameterless constructor before filling fields from XML, so any
        /// element missing from the input keeps the default set here: string.Empty for most
        /// strings, null for NrDomu, NrLokalu and every child object.
        /// </summary>
        public Adres()
        {
            // The defaults go through the property setters, which for these strings only copy into
            // the fields.
            this.IuAdresu = string.Empty;
            this.CzyAdresWolny = string.Empty;
            this.NazwaSkrocona = string.Empty;
            this.NazwaPelna = string.Empty;
            this.NazwaPelna2 = string.Empty;
            // The flags are set directly rather than through the NrDomu and NrLokalu setters,
            // which would also assign the values; those stay null, so a new Adres still writes
            // neither element.
            this.__NrDomuSpecified = true;
            this.__NrLokaluSpecified = true;
            this.Adres2 = string.Empty;
            this.AdresTekst = string.Empty;
            this.SzerGeogr = string.Empty;
            this.DlugGeogr = string.Empty;
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TypAdresu")]
    public partial class TypAdresu {
        
        /// <summary>
        /// With IsNullable=false a null here omits IuTypuAdresu inside the TypAdresu element; the
        /// constructor's string.Empty makes it appear as an empty element instead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="IuTypuAdresu", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __IuTypuAdresu;
        
        /// <summary>
        /// Each child type declares its own __Nazwa field, and each maps to a separate Nazwa
        /// element under its own parent element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Nazwa", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __Nazwa;

        /// <summary>
        /// Only wraps the field; nothing checks or trims the value on set, so whatever string is
        /// assigned is written as is.
        /// </summary>
        [XmlIgnore]
        public string IuTypuAdresu
        {
            get { return this.__IuTypuAdresu; }
            set { this.__IuTypuAdresu = value; }
        }

        [XmlIgnore]
        public string Nazwa
        {
            get { return this.__Nazwa; }
            set { this.__Nazwa = value; }
        }

        /// <summary>
        /// Both strings start empty rather than null, so an Adres whose TypAdresu property was only
        /// read serializes a TypAdresu element with two empty children.
        /// </summary>
        public TypAdresu()
        {
            this.IuTypuAdresu = string.Empty;
            this.Nazwa = string.Empty;
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Poczta")]
    public partial class Poczta {
        
        /// <summary>
        /// Poczta and Ulica carry three text fields; the other child types carry two.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="IuPoczty", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __IuPoczty;
        
        /// <summary>
        /// KodPocztowy is kept as plain text: nothing here checks its format or length, and any
        /// string, including an empty one, is written as is.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="KodPocztowy", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __KodPocztowy;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Nazwa", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __Nazwa;

        [XmlIgnore]
        public string IuPoczty
        {
            get { return this.__IuPoczty; }
            set { this.__IuPoczty = value; }
        }

        [XmlIgnore]
        public string KodPocztowy
        {
            get { return this.__KodPocztowy; }
            set { this.__KodPocztowy = value; }
        }

        [XmlIgnore]
        public string Nazwa
        {
            get { return this.__Nazwa; }
            set { this.__Nazwa = value; }
        }

        /// <summary>
        /// All three strings start as string.Empty, which is also what a deserialized Poczta keeps
        /// for any element absent from its XML.
        /// </summary>
        public Poczta()
        {
            this.IuPoczty = string.Empty;
            this.KodPocztowy = string.Empty;
            this.Nazwa = string.Empty;
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Miasto")]
    public partial class Miasto {
        
        /// <summary>
        /// Same two-field shape as TypAdresu, an Iu-prefixed string and a Nazwa, each written only
        /// when non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="IuMiasta", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __IuMiasta;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Nazwa", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __Nazwa;

        [XmlIgnore]
        public string IuMiasta
        {
            get { return this.__IuMiasta; }
            set { this.__IuMiasta = value; }
        }

        [XmlIgnore]
        public string Nazwa
        {
            get { return this.__Nazwa; }
            set { this.__Nazwa = value; }
        }

        /// <summary>
        /// Because both fields start empty, reading Adres.Miasto on a new Adres adds a Miasto
        /// element with empty IuMiasta and Nazwa children to the output.
        /// </summary>
        public Miasto()
        {
            this.IuMiasta = string.Empty;
            this.Nazwa = string.Empty;
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Ulica")]
    public partial class Ulica {
        
        /// <summary>
        /// Ulica calls its name field NazwaUlicy rather than Nazwa, so its XML carries a NazwaUlicy
        /// element where the other child types carry Nazwa.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="IuUlicy", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __IuUlicy;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="NazwaUlicy", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __NazwaUlicy;
        
        /// <summary>
        /// NazwaMutacji has no DataType setting, unlike its neighbours; as a plain string it
        /// serializes the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="NazwaMutacji", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __NazwaMutacji;

        [XmlIgnore]
        public string IuUlicy
        {
            get { return this.__IuUlicy; }
            set { this.__IuUlicy = value; }
        }

        [XmlIgnore]
        public string NazwaUlicy
        {
            get { return this.__NazwaUlicy; }
            set { this.__NazwaUlicy = value; }
        }

        [XmlIgnore]
        public string NazwaMutacji
        {
            get { return this.__NazwaMutacji; }
            set { this.__NazwaMutacji = value; }
        }

        /// <summary>
        /// All three strings start empty, so a lazily created Ulica writes three empty elements.
        /// </summary>
        public Ulica()
        {
            this.IuUlicy = string.Empty;
            this.NazwaUlicy = string.Empty;
            this.NazwaMutacji = string.Empty;
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Gmina")]
    public partial class Gmina {
        
        /// <summary>
        /// Gmina, Powiat, Wojewodztwo and Kraj repeat the TypAdresu shape exactly; since they share
        /// no base type, a change to defaults or nullability has to be made in each class
        /// separately.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="IuGminy", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __IuGminy;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Nazwa", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __Nazwa;

        [XmlIgnore]
        public string IuGminy
        {
            get { return this.__IuGminy; }
            set { this.__IuGminy = value; }
        }

        [XmlIgnore]
        public string Nazwa
        {
            get { return this.__Nazwa; }
            set { this.__Nazwa = value; }
        }

        /// <summary>
        /// Deserialization keeps these empty defaults for missing IuGminy or Nazwa elements, so an
        /// absent element and an empty one read back the same.
        /// </summary>
        public Gmina()
        {
            this.IuGminy = string.Empty;
            this.Nazwa = string.Empty;
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Powiat")]
    public partial class Powiat {
        
        /// <summary>
        /// IsNullable=false on both Powiat fields means setting either to null drops that element
        /// from the output instead of writing a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="IuPowiatu", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __IuPowiatu;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Nazwa", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __Nazwa;

        [XmlIgnore]
        public string IuPowiatu
        {
            get { return this.__IuPowiatu; }
            set { this.__IuPowiatu = value; }
        }

        [XmlIgnore]
        public string Nazwa
        {
            get { return this.__Nazwa; }
            set { this.__Nazwa = value; }
        }

        /// <summary>
        /// Empty-string defaults, matching the other child types.
        /// </summary>
        public Powiat()
        {
            this.IuPowiatu = string.Empty;
            this.Nazwa = string.Empty;
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Wojewodztwo")]
    public partial class Wojewodztwo {
        
        /// <summary>
        /// Element names come from ElementName, not from the C# field names, so renaming a field
        /// leaves the XML unchanged while changing ElementName breaks reading existing files.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="IuWojewodztwa", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __IuWojewodztwa;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Nazwa", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __Nazwa;

        [XmlIgnore]
        public string IuWojewodztwa
        {
            get { return this.__IuWojewodztwa; }
            set { this.__IuWojewodztwa = value; }
        }

        [XmlIgnore]
        public string Nazwa
        {
            get { return this.__Nazwa; }
            set { this.__Nazwa = value; }
        }

        /// <summary>
        /// Defaults mirror the other child constructors.
        /// </summary>
        public Wojewodztwo()
        {
            this.IuWojewodztwa = string.Empty;
            this.Nazwa = string.Empty;
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Kraj")]
    public partial class Kraj {
        
        /// <summary>
        /// Kraj is the last nested element declared in Adres; like the others it is written only
        /// when Adres.__Kraj is non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="IuKraju", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __IuKraju;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Nazwa", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __Nazwa;

        /// <summary>
        /// Setting null here makes the IuKraju element disappear from the output rather than appear
        /// empty.
        /// </summary>
        [XmlIgnore]
        public string IuKraju
        {
            get { return this.__IuKraju; }
            set { this.__IuKraju = value; }
        }

        [XmlIgnore]
        public string Nazwa
        {
            get { return this.__Nazwa; }
            set { this.__Nazwa = value; }
        }

        /// <summary>
        /// Both strings start empty so a lazily created Kraj serializes with empty IuKraju and
        /// Nazwa elements.
        /// </summary>
        public Kraj()
        {
            this.IuKraju = string.Empty;
            this.Nazwa = string.Empty;
        }
    }
}
