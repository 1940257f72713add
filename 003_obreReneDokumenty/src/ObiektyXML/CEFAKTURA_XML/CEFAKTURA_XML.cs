/*
 * Defines the classes that System.Xml.Serialization maps to and from a DocumentInvoice XML
 * document. These are a root class with seven child sections, typed ArrayList wrappers for
 * repeated items, and a TaxReference holding two strings. Each class stores its data in public
 * double-underscore fields, which carry the XML mapping. It exposes same-named properties marked
 * XmlIgnore, so the serializer reads and writes only the fields. The root's properties create an
 * empty section the first time they are read, so callers can follow deep paths without null
 * checks, while TaxReference's properties pass values through unchanged.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEFAKTURA_XML
{
    using System.ComponentModel;
    using System.Collections;
    using System.Xml.Serialization;
    using System;
    
    /// <remarks/>
    [SerializableAttribute()]
    [XmlRootAttribute(ElementName="DocumentInvoice", IsNullable=false)]
    public class DocumentInvoice
    {

        /// <remarks/>
        [XmlElementAttribute(Type=typeof(TaxReference), ElementName="TaxReference", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TaxReference __TaxReference;

        /// <remarks/>
        [XmlElementAttribute(Type=typeof(InvoiceHeader), ElementName="InvoiceHeader", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public InvoiceHeader __InvoiceHeader;

        /// <remarks/>
        [XmlElementAttribute(Type=typeof(InvoiceParties), ElementName="InvoiceParties", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public InvoiceParties __InvoiceParties;

        /// <remarks/>
        [XmlElementAttribute(Type=typeof(InvoiceLines), ElementName="InvoiceLines", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public InvoiceLines __InvoiceLines;

        /// <remarks/>
        [XmlElementAttribute(Type=typeof(InvoiceSummary), ElementName="InvoiceSummary", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public InvoiceSummary __InvoiceSummary;

        /// <remarks/>
        [XmlElementAttribute(Type=typeof(InvoiceInfos), ElementName="InvoiceInfos", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public InvoiceInfos __InvoiceInfos;

        /// <remarks/>
        [XmlElementAttribute(Type=typeof(DigitalSignature), ElementName="DigitalSignature", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public DigitalSignature __DigitalSignature;

        /// <summary>
        /// Property mirror of __TaxReference; XmlIgnore keeps the serializer from mapping the same
        /// element a second time, so only the field carries the element mapping.
        /// </summary>
        [XmlIgnoreAttribute()]
        public TaxReference TaxReference
        {
            get
            {
                // A null field, as left when a document has no TaxReference element or a new
                // object was built, is replaced by an empty TaxReference on the first read.
                if ((this.__TaxReference == null))
                {
                    // Because the field is IsNullable=false, a null field is left out when
                    // serializing, but once this getter has been read an empty TaxReference
                    // element is written instead.
                    this.__TaxReference = new TaxReference();
                }
                return this.__TaxReference;
            }
            // Assigning null is allowed; the next read then creates a fresh empty instance instead
            // of returning null.
            set
            {
                this.__TaxReference = value;
            }
        }

        [XmlIgnoreAttribute()]
        public InvoiceHeader InvoiceHeader
        {
            // Reading InvoiceHeader twice returns the same instance, since the first read stores
            // the new object in __InvoiceHeader.
            get
            {
                if ((this.__InvoiceHeader == null))
                {
                    this.__InvoiceHeader = new InvoiceHeader();
                }
                return this.__InvoiceHeader;
            }
            set
            {
                this.__InvoiceHeader = value;
            }
        }

        /// <summary>
        /// Same lazy pattern as the other sections: a getter never returns null, while the setter
        /// may store null.
        /// </summary>
        [XmlIgnoreAttribute()]
        public InvoiceParties InvoiceParties
        {
            get
            {
                // Empty sections created here are serialized as empty InvoiceParties elements, not
                // omitted.
                if ((this.__InvoiceParties == null))
                {
                    this.__InvoiceParties = new InvoiceParties();
                }
                return this.__InvoiceParties;
            }
            set
            {
                this.__InvoiceParties = value;
            }
        }

        [XmlIgnoreAttribute()]
        public InvoiceLines InvoiceLines
        {
            // Replacing the section through the setter drops the old instance; code still holding
            // the old reference no longer affects what is serialized.
            get
            {
                if ((this.__InvoiceLines == null))
                {
                    this.__InvoiceLines = new InvoiceLines();
                }
                return this.__InvoiceLines;
            }
            set
            {
                this.__InvoiceLines = value;
            }
        }

        [XmlIgnoreAttribute()]
        public InvoiceSummary InvoiceSummary
        {
            get
            {
                // Lazy creation means deserialized documents missing InvoiceSummary look the same
                // to callers as documents with an empty one.
                if ((this.__InvoiceSummary == null))
                {
                    this.__InvoiceSummary = new InvoiceSummary();
                }
                return this.__InvoiceSummary;
            }
            set
            {
                this.__InvoiceSummary = value;
            }
        }

        [XmlIgnoreAttribute()]
        public InvoiceInfos InvoiceInfos
        {
            get
            {
                // The InvoiceInfos section is created on demand like the others.
                if ((this.__InvoiceInfos == null))
                {
                    this.__InvoiceInfos = new InvoiceInfos();
                }
                return this.__InvoiceInfos;
            }
            set
            {
                this.__InvoiceInfos = value;
            }
        }

        /// <summary>
        /// Reading this property before serializing adds an empty DigitalSignature element to the
        /// output, since the field is then no longer null.
        /// </summary>
        [XmlIgnoreAttribute()]
        public DigitalSignature DigitalSignature
        {
            get
            {
                if ((this.__DigitalSignature == null))
                {
                    this.__DigitalSignature = new DigitalSignature();
                }
                return this.__DigitalSignature;
            }
            set
            {
                this.__DigitalSignature = value;
            }
        }
    }

    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [SerializableAttribute()]
    public class InvoiceInfosInfoCollection : System.Collections.ArrayList
    {

        /// <remarks/>
        public InvoiceInfosInfo Add(InvoiceInfosInfo obj)
        {
            // Appends through ArrayList.Add and returns the same instance, so a caller can fill it
            // in after adding it.
            base.Add(obj);
            return obj;
        }

        /// <remarks/>
        public InvoiceInfosInfo Add()
        {
            // Creates a default InvoiceInfosInfo, appends it and returns it; each call adds a new
            // element even if its values match an earlier one.
            return this.Add(new InvoiceInfosInfo());
        }

        /// <remarks/>
        public void Insert(int index, InvoiceInfosInfo obj)
        {
            // Follows ArrayList.Insert: index may equal Count to append, and an index outside
            // 0..Count throws ArgumentOutOfRangeException.
            base.Insert(index, obj);
        }

        /// <remarks/>
        public void Remove(InvoiceInfosInfo obj)
        {
            // Removes only the first element equal to obj; if obj is absent the list is unchanged.
            base.Remove(obj);
        }

        /// <remarks/>
        public new InvoiceInfosInfo this[int index]
        {
            get
            {
                // The cast makes this typed indexer throw InvalidCastException if an item of
                // another type was stored through the untyped ArrayList members, which stay
                // callable.
                return ((InvoiceInfosInfo)(base[index]));
            }
            // new hides the object indexer only for callers that hold this type; code using an
            // ArrayList reference still reaches the untyped indexer.
            set
            {
                base[index] = value;
            }
        }
    }

    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [SerializableAttribute()]
    public class TaxSummaryLineCollection : System.Collections.ArrayList
    {

        /// <remarks/>
        public TaxSummaryLine Add(TaxSummaryLine obj)
        {
            // Same typed-wrapper pattern as InvoiceInfosInfoCollection, for TaxSummaryLine items.
            base.Add(obj);
            return obj;
        }

        /// <remarks/>
        public TaxSummaryLine Add()
        {
            // Each call appends a new default TaxSummaryLine and returns it.
            return this.Add(new TaxSummaryLine());
        }

        /// <remarks/>
        public void Insert(int index, TaxSummaryLine obj)
        {
            base.Insert(index, obj);
        }

        /// <remarks/>
        public void Remove(TaxSummaryLine obj)
        {
            base.Remove(obj);
        }

        /// <remarks/>
        public new TaxSummaryLine this[int index]
        {
            get
            {
                // Throws InvalidCastException for a non-TaxSummaryLine item and
                // ArgumentOutOfRangeException for a bad index.
                return ((TaxSummaryLine)(base[index]));
            }
            set
            {
                base[index] = value;
            }
        }
    }

    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [SerializableAttribute()]
    public class CorrectedInvoiceCollection : System.Collections.ArrayList
    {

        /// <remarks/>
        public CorrectedInvoice Add(CorrectedInvoice obj)
        {
            // Returns the same CorrectedInvoice that was appended.
            base.Add(obj);
            return obj;
        }

        /// <remarks/>
        public CorrectedInvoice Add()
        {
            return this.Add(new CorrectedInvoice());
        }

        /// <remarks/>
        public void Insert(int index, CorrectedInvoice obj)
        {
            base.Insert(index, obj);
        }

        /// <remarks/>
        public void Remove(CorrectedInvoice obj)
        {
            base.Remove(obj);
        }

        /// <remarks/>
        public new CorrectedInvoice this[int index]
        {
            get
            {
                // A CorrectedInvoice read here is the stored instance, so changes to it show up in
                // the collection.
                return ((CorrectedInvoice)(base[index]));
            }
            set
            {
                base[index] = value;
            }
        }
    }

    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [SerializableAttribute()]
    public class InfoCollection : System.Collections.ArrayList
    {

        /// <remarks/>
        public Info Add(Info obj)
        {
            // Same wrapper pattern, for Info items.
            base.Add(obj);
            return obj;
        }

        /// <remarks/>
        public Info Add()
        {
            return this.Add(new Info());
        }

        /// <remarks/>
        public void Insert(int index, Info obj)
        {
            base.Insert(index, obj);
        }

        /// <remarks/>
        public void Remove(Info obj)
        {
            base.Remove(obj);
        }

        /// <remarks/>
        public new Info this[int index]
        {
            get
            {
                // The cast fails for items of other types added through ArrayList methods.
                return ((Info)(base[index]));
            }
            set
            {
                base[index] = value;
            }
        }
    }

    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [SerializableAttribute()]
    public class ValueCollection : System.Collections.ArrayList
    {

        /// <remarks/>
        public Value Add(Value obj)
        {
            // Same wrapper pattern, for Value items.
            base.Add(obj);
            return obj;
        }

        /// <remarks/>
        public Value Add()
        {
            return this.Add(new Value());
        }

        /// <remarks/>
        public void Insert(int index, Value obj)
        {
            base.Insert(index, obj);
        }

        /// <remarks/>
        public void Remove(Value obj)
        {
            base.Remove(obj);
        }

        /// <remarks/>
        public new Value this[int index]
        {
            get
            {
                // Index range is 0..Count-1; anything else throws from ArrayList.
                return ((Value)(base[index]));
            }
            set
            {
                base[index] = value;
            }
        }
    }

    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [SerializableAttribute()]
    public class LineCollection : System.Collections.ArrayList
    {

        /// <remarks/>
        public Line Add(Line obj)
        {
            // Same wrapper pattern, for Line items.
            base.Add(obj);
            return obj;
        }

        /// <remarks/>
        public Line Add()
        {
            return this.Add(new Line());
        }

        /// <remarks/>
        public void Insert(int index, Line obj)
        {
            base.Insert(index, obj);
        }

        /// <remarks/>
        public void Remove(Line obj)
        {
            // Removal uses ArrayList equality, which for Line is reference equality unless Line
            // overrides Equals.
            base.Remove(obj);
        }

        /// <remarks/>
        public new Line this[int index]
        {
            get
            {
                // Returns the stored Line cast from object.
                return ((Line)(base[index]));
            }
            set
            {
                base[index] = value;
            }
        }
    }

    /// <remarks/>
    [SerializableAttribute()]
    [XmlRootAttribute(ElementName="TaxReference", IsNullable=false)]
    public class TaxReference
    {

        /// <remarks/>
        [XmlElementAttribute(ElementName="ReferenceType", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public string __ReferenceType;

        /// <remarks/>
        [XmlElementAttribute(ElementName="ReferenceNumber", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public string __ReferenceNumber;

        /// <summary>
        /// A plain pass-through with no lazy creation: a null value stays null, and the serializer
        /// then omits the ReferenceType element.
        /// </summary>
        [XmlIgnoreAttribute()]
        public string ReferenceType
        {
            get
            {
                return this.__ReferenceType;
            }
            set
            {
                this.__ReferenceType = value;
            }
        }

        /// <summary>
        /// Like ReferenceType, this property stores the value with no validation or trimming; null
        /// omits the element.
        /// </summary>
        [XmlIgnoreAttribute()]
        public string ReferenceNumber
        {
            get
            {
                return this.__ReferenceNumber;
            }
            set
            {
                this.__ReferenceNumber = value;
            }
        }
    }
}
