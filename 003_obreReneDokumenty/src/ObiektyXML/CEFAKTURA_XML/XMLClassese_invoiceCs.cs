/*
 * Maps an invoice's header, list of corrected invoices and party details onto nested XML elements,
 * so that XmlSerializer can write the XML and read it back into objects. Each value is held in a
 * public double-underscore field that carries the XmlElement mapping. A property of the same name,
 * marked XmlIgnore, gives code a plain accessor to that field, so only the fields reach the XML.
 * InvoiceHeader nests Application and CorrectedInvoices; CorrectedInvoices holds its
 * CorrectedInvoice items; InvoiceParties nests Seller, Buyer and Payer, and Seller nests Company,
 * Division and Store in turn. The getters for child objects create an empty child on first read,
 * so reading a path such as Seller.Company.Division.Store builds every level and puts each one
 * into the output.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEFAKTURA_XML {
    using System.Xml.Serialization;
    using System;

    
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.CodeAnalysis2.Ta" +
        "stCodeGenerator", "10.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InvoiceHeader")]
    [System.SerializableAttribute()]
    public partial class InvoiceHeader     {
        
        /// <summary>
        /// InvoiceHeader holds the header values of one invoice, all as text except two nested
        /// objects. IsNullable is false, so a field left null is omitted from the output instead of
        /// being written as an xsi:nil element. Qualified form puts each element in the namespace
        /// in effect for its parent. The field is public because XmlSerializer maps only public
        /// members, and EditorBrowsable Advanced hides it from default IntelliSense lists so that
        /// callers reach it through the property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="DocumentID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __DocumentID;

        /// <summary>
        /// XmlIgnore stops the serializer from writing the value twice, once through the field and
        /// once through this property. The getter and setter pass straight through to __DocumentID
        /// with no checks, so a null, empty or repeated identifier is stored exactly as given.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string DocumentID {
            get {
                return __DocumentID;
            }
            set {
                __DocumentID = value;
            }
        }

        /// <summary>
        /// PriceType is free text. Nothing here limits it to a set of codes, so any value the
        /// caller sets is written unchanged and read back unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="PriceType", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __PriceType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string PriceType {
            get {
                return __PriceType;
            }
            set {
                __PriceType = value;
            }
        }

        /// <summary>
        /// Number is a string element, so separators, prefixes and leading zeros in an invoice
        /// number survive a round trip through XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Number", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Number;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Number {
            get {
                return __Number;
            }
            set {
                __Number = value;
            }
        }

        /// <summary>
        /// InvoiceDate uses DataType string rather than an XSD date type, so no parsing or
        /// formatting happens here. The caller must supply the text in whatever date layout the
        /// consumer of the XML expects, and a malformed date is written and read back without
        /// error.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="InvoiceDate", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __InvoiceDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string InvoiceDate {
            get {
                return __InvoiceDate;
            }
            set {
                __InvoiceDate = value;
            }
        }

        /// <summary>
        /// SalesDate follows the same text-only rule as InvoiceDate. The two dates are independent,
        /// and nothing checks how one relates to the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="SalesDate", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SalesDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string SalesDate {
            get {
                return __SalesDate;
            }
            set {
                __SalesDate = value;
            }
        }

        /// <summary>
        /// Currency is kept as given, with no check against a list of currency codes, so its case
        /// and spacing reach the output unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Currency", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Currency;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Currency {
            get {
                return __Currency;
            }
            set {
                __Currency = value;
            }
        }

        /// <summary>
        /// PaymentDueDate is also plain text. No comparison with InvoiceDate is made, so a due date
        /// earlier than the invoice date passes through as it is.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="PaymentDueDate", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __PaymentDueDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string PaymentDueDate {
            get {
                return __PaymentDueDate;
            }
            set {
                __PaymentDueDate = value;
            }
        }

        /// <summary>
        /// PaymentTerms is a separate element from PaymentDueDate. Setting one does not fill in the
        /// other, and a null PaymentTerms simply leaves its element out of the header.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="PaymentTerms", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __PaymentTerms;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string PaymentTerms {
            get {
                return __PaymentTerms;
            }
            set {
                __PaymentTerms = value;
            }
        }

        /// <summary>
        /// DocumentType is an opaque string here. Any meaning of its values belongs to the code
        /// that sets and reads it, not to this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="DocumentType", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __DocumentType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string DocumentType {
            get {
                return __DocumentType;
            }
            set {
                __DocumentType = value;
            }
        }

        /// <summary>
        /// DocumentFunctionCode is independent of DocumentType. Both are written if they are
        /// non-null, and nothing enforces which combinations make sense.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="DocumentFunctionCode", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __DocumentFunctionCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string DocumentFunctionCode {
            get {
                return __DocumentFunctionCode;
            }
            set {
                __DocumentFunctionCode = value;
            }
        }

        /// <summary>
        /// PaymentName is the last text element of the header. The two nested objects come after
        /// it, so reordering these fields can change the element order in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="PaymentName", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __PaymentName;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string PaymentName {
            get {
                return __PaymentName;
            }
            set {
                __PaymentName = value;
            }
        }

        /// <summary>
        /// This field maps a nested object rather than a string. A non-null __Application becomes
        /// an Application element containing its own child elements, and a null one is left out
        /// entirely.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(Application), ElementName="Application", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Application __Application;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Application Application {
            get {
                // The null check creates the child on demand. For example, take a header read from
                // XML that had no Application element, so its field is null. Reading
                // header.Application.Name returns null but leaves a new empty Application in the
                // field, and serializing that header again now writes an empty Application element
                // that the input lacked.
                if((this.__Application == null)) {
                    this.__Application = new Application();
                }
                return __Application;
            }
            // Setting null clears the field, but the next read of the property creates a fresh
            // empty object again. To keep the element out of the output, either avoid reading the
            // property afterwards or use __Application directly.
            set {
                __Application = value;
            }
        }

        /// <summary>
        /// CorrectedInvoices is written as one element that wraps the individual corrected
        /// invoices. When the field is null the whole block is absent from the header.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(CorrectedInvoices), ElementName="CorrectedInvoices", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CorrectedInvoices __CorrectedInvoices;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public CorrectedInvoices CorrectedInvoices {
            get {
                // Reading this property just to test for corrections has a side effect. For
                // instance, header.CorrectedInvoices.Count == 0 creates the object, and the output
                // then gains an empty CorrectedInvoices element even though no correction was
                // added. Code that must tell "none" from "absent" should test __CorrectedInvoices
                // for null.
                if((this.__CorrectedInvoices == null)) {
                    this.__CorrectedInvoices = new CorrectedInvoices();
                }
                return __CorrectedInvoices;
            }
            set {
                // Assigning another CorrectedInvoices instance replaces the whole list at once.
                // The old instance is no longer referenced from this header.
                __CorrectedInvoices = value;
            }
        }
    }
    
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.CodeAnalysis2.Ta" +
        "stCodeGenerator", "10.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Application")]
    [System.SerializableAttribute()]
    public partial class Application     {
        
        /// <summary>
        /// Application holds only text fields, each written as a child element of Application when
        /// it is non-null. It has no nested objects, so reading its properties never changes what
        /// gets serialized.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Name", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Name;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Name {
            get {
                return __Name;
            }
            set {
                __Name = value;
            }
        }

        /// <summary>
        /// Version is stored as text, with no numeric comparison or parsing, so a value round-trips
        /// exactly as it was set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Version", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Version;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Version {
            get {
                return __Version;
            }
            set {
                __Version = value;
            }
        }

        /// <summary>
        /// FormatVersion is independent of Version. Each is written only when it is non-null, and
        /// nothing keeps the two consistent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="FormatVersion", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __FormatVersion;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string FormatVersion {
            get {
                return __FormatVersion;
            }
            set {
                __FormatVersion = value;
            }
        }

        /// <summary>
        /// OperatorName is plain text, written when set and left out when null, like the fields
        /// above it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="OperatorName", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __OperatorName;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string OperatorName {
            get {
                return __OperatorName;
            }
            set {
                __OperatorName = value;
            }
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.CodeAnalysis2.Ta" +
        "stCodeGenerator", "10.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CorrectedInvoices")]
    [System.SerializableAttribute()]
    public partial class CorrectedInvoices     {
        
        /// <summary>
        /// XmlElement on a collection-typed field, with Type CorrectedInvoice, makes the serializer
        /// write each item as its own CorrectedInvoice element directly inside CorrectedInvoices,
        /// with no extra wrapper for the collection. With two items added, the output is
        /// CorrectedInvoices containing two sibling CorrectedInvoice elements; with zero items, it
        /// is an empty CorrectedInvoices element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(CorrectedInvoice), ElementName="CorrectedInvoice", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CorrectedInvoiceCollection __CorrectedInvoiceCollection;

        /// <summary>
        /// DispId(-4) is the COM DISPID_NEWENUM identifier, which lets COM clients enumerate this
        /// object with For Each. The enumeration is handed to the underlying collection, which the
        /// property below creates first if it is null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.CorrectedInvoiceCollection.GetEnumerator();
        }

        /// <summary>
        /// Add hands the item to the wrapped collection and returns whatever that collection's Add
        /// returns. Because it goes through the lazy property, calling it on a fresh object creates
        /// the collection before adding.
        /// </summary>
        public CorrectedInvoice Add(CorrectedInvoice obj) {
            return this.CorrectedInvoiceCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public CorrectedInvoice this[int index] {
            get {
                return this.CorrectedInvoiceCollection[index];
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count {
            get {
                return this.CorrectedInvoiceCollection.Count;
            }
        }

        /// <summary>
        /// Clear empties the collection but keeps the collection object itself. If this object is
        /// attached to a header, a CorrectedInvoices element is still written, now with no
        /// CorrectedInvoice children.
        /// </summary>
        public void Clear() {
            this.CorrectedInvoiceCollection.Clear();
        }

        /// <summary>
        /// The item is fetched before it is removed so that it can be returned once it is gone.
        /// Removal then goes by that item rather than by position.
        /// </summary>
        public CorrectedInvoice Remove(int index) {
            CorrectedInvoice result = this.CorrectedInvoiceCollection[index];
            this.CorrectedInvoiceCollection.Remove(result);
            return result;
        }

        /// <summary>
        /// This overload passes any object straight to the collection's Remove. Nothing here checks
        /// its type or whether it is actually in the list.
        /// </summary>
        public void Remove(object obj) {
            this.CorrectedInvoiceCollection.Remove(obj);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public CorrectedInvoiceCollection CorrectedInvoiceCollection {
            get {
                // Every member above reads through this property, so none of them sees a null
                // collection. Setting null is undone by the next read, and setting another
                // collection swaps the list that all of those members work on.
                if((this.__CorrectedInvoiceCollection == null)) {
                    this.__CorrectedInvoiceCollection = new CorrectedInvoiceCollection();
                }
                return __CorrectedInvoiceCollection;
            }
            set {
                __CorrectedInvoiceCollection = value;
            }
        }
    }
    
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.CodeAnalysis2.Ta" +
        "stCodeGenerator", "10.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CorrectedInvoice")]
    [System.SerializableAttribute()]
    public partial class CorrectedInvoice     {
        
        /// <summary>
        /// CorrectedInvoice describes one earlier document being corrected, with the same
        /// null-means-omitted, qualified-element rules as the header. Several of its element names
        /// match header fields, but they are written inside each CorrectedInvoice element and so
        /// stay separate from the header's own values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="DocumentID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __DocumentID;

        /// <summary>
        /// DocumentID here is the corrected document's identifier, stored with no check that it
        /// differs from the header's DocumentID.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string DocumentID {
            get {
                return __DocumentID;
            }
            set {
                __DocumentID = value;
            }
        }

        /// <summary>
        /// Number is kept as text, so the corrected invoice's number is written exactly as the
        /// caller set it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Number", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Number;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Number {
            get {
                return __Number;
            }
            set {
                __Number = value;
            }
        }

        /// <summary>
        /// InvoiceDate is text, as in the header. The caller chooses the date layout, and no
        /// validation is applied.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="InvoiceDate", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __InvoiceDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string InvoiceDate {
            get {
                return __InvoiceDate;
            }
            set {
                __InvoiceDate = value;
            }
        }

        /// <summary>
        /// SalesDate for the corrected document is independent of the one in the header. Either can
        /// be set without the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="SalesDate", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SalesDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string SalesDate {
            get {
                return __SalesDate;
            }
            set {
                __SalesDate = value;
            }
        }

        /// <summary>
        /// DocumentType is an opaque string, written when set and omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="DocumentType", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __DocumentType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string DocumentType {
            get {
                return __DocumentType;
            }
            set {
                __DocumentType = value;
            }
        }

        /// <summary>
        /// ReferenceInvoiceID is a plain string. Nothing here checks that it matches the DocumentID
        /// of any other invoice, so the link between documents is only as good as the value the
        /// caller sets.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ReferenceInvoiceID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ReferenceInvoiceID;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ReferenceInvoiceID {
            get {
                return __ReferenceInvoiceID;
            }
            set {
                __ReferenceInvoiceID = value;
            }
        }
    }
    
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.CodeAnalysis2.Ta" +
        "stCodeGenerator", "10.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InvoiceParties")]
    [System.SerializableAttribute()]
    public partial class InvoiceParties     {
        
        /// <summary>
        /// InvoiceParties groups three party objects, each written as its own child element when
        /// its field is non-null. Each getter follows the create-on-read pattern.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(Seller), ElementName="Seller", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Seller __Seller;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Seller Seller {
            get {
                // Creating the child on read lets callers fill deep paths in one expression. For
                // example, parties.Seller.Company.Name = value creates Seller and then Company
                // through their getters before the name is stored.
                if((this.__Seller == null)) {
                    this.__Seller = new Seller();
                }
                return __Seller;
            }
            set {
                __Seller = value;
            }
        }

        /// <summary>
        /// Buyer is mapped the same way as Seller. A null __Buyer leaves the Buyer element out of
        /// the parties block.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(Buyer), ElementName="Buyer", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Buyer __Buyer;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Buyer Buyer {
            get {
                // Reading Buyer creates and keeps an empty Buyer, so the output gains a Buyer
                // element even when no value inside it was set.
                if((this.__Buyer == null)) {
                    this.__Buyer = new Buyer();
                }
                return __Buyer;
            }
            set {
                __Buyer = value;
            }
        }

        /// <summary>
        /// Payer is optional in the same sense as the other parties: if it is never set or read,
        /// its element is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(Payer), ElementName="Payer", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Payer __Payer;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Payer Payer {
            get {
                // A check such as parties.Payer != null always succeeds, because the getter never
                // returns null. To test whether a payer was supplied, look at __Payer; the plain
                // read also leaves an empty Payer element in the output.
                if((this.__Payer == null)) {
                    this.__Payer = new Payer();
                }
                return __Payer;
            }
            set {
                __Payer = value;
            }
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.CodeAnalysis2.Ta" +
        "stCodeGenerator", "10.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Seller")]
    [System.SerializableAttribute()]
    public partial class Seller     {
        
        /// <summary>
        /// Seller holds a single Company. If the seller exists but its Company field is null, an
        /// empty Seller element is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(Company), ElementName="Company", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Company __Company;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Company Company {
            get {
                // Creating the Company on read means that setting any seller detail through
                // Seller.Company also creates the Company element.
                if((this.__Company == null)) {
                    this.__Company = new Company();
                }
                return __Company;
            }
            set {
                __Company = value;
            }
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.CodeAnalysis2.Ta" +
        "stCodeGenerator", "10.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Company")]
    [System.SerializableAttribute()]
    public partial class Company     {
        
        /// <summary>
        /// Company holds identification, bank and address values as text, plus a nested Division.
        /// TaxID is stored without any format or checksum test, so whatever string is set is
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="TaxID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __TaxID;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string TaxID {
            get {
                return __TaxID;
            }
            set {
                __TaxID = value;
            }
        }

        /// <summary>
        /// BankName and AccountNumber are separate elements. Neither requires the other, so either
        /// may appear alone in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="BankName", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __BankName;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string BankName {
            get {
                return __BankName;
            }
            set {
                __BankName = value;
            }
        }

        /// <summary>
        /// AccountNumber stays a string, so spaces, separators and leading zeros are kept exactly
        /// as they were set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="AccountNumber", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __AccountNumber;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string AccountNumber {
            get {
                return __AccountNumber;
            }
            set {
                __AccountNumber = value;
            }
        }

        /// <summary>
        /// Name is the company's name element. The same element name is used in Division and Store,
        /// but each stays scoped under its own parent element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Name", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Name;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Name {
            get {
                return __Name;
            }
            set {
                __Name = value;
            }
        }

        /// <summary>
        /// Address1 and Address2 are separate elements. A null Address2 is omitted, while an empty
        /// string still produces an element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Address1", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Address1;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Address1 {
            get {
                return __Address1;
            }
            set {
                __Address1 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="Address2", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Address2;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Address2 {
            get {
                return __Address2;
            }
            set {
                __Address2 = value;
            }
        }

        /// <summary>
        /// CityName is written after the two address lines. Reordering these fields can change the
        /// element order in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="CityName", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __CityName;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string CityName {
            get {
                return __CityName;
            }
            set {
                __CityName = value;
            }
        }

        /// <summary>
        /// PostalCode is text, so leading zeros and dashes survive serialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="PostalCode", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __PostalCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string PostalCode {
            get {
                return __PostalCode;
            }
            set {
                __PostalCode = value;
            }
        }

        /// <summary>
        /// Country is free text with no code-list check.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Country", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Country;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Country {
            get {
                return __Country;
            }
            set {
                __Country = value;
            }
        }

        /// <summary>
        /// CSK is carried as text like the other fields. Division and Store have their own CSK
        /// elements, each written under its own parent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="CSK", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __CSK;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string CSK {
            get {
                return __CSK;
            }
            set {
                __CSK = value;
            }
        }

        /// <summary>
        /// Division nests inside Company. A null __Division leaves the Division element out of the
        /// Company element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(Division), ElementName="Division", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Division __Division;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Division Division {
            get {
                // Reading Company.Division, even just to inspect it, creates and keeps an empty
                // Division, which then appears as an empty Division element under Company.
                if((this.__Division == null)) {
                    this.__Division = new Division();
                }
                return __Division;
            }
            set {
                __Division = value;
            }
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.CodeAnalysis2.Ta" +
        "stCodeGenerator", "10.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Division")]
    [System.SerializableAttribute()]
    public partial class Division     {
        
        /// <summary>
        /// Division repeats the company's name and address fields but has no tax or bank fields,
        /// and it adds a nested Store. Null fields are omitted under the same IsNullable rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Name", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Name;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Name {
            get {
                return __Name;
            }
            set {
                __Name = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="Address1", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Address1;

        /// <summary>
        /// The getter and setter pass through with no trimming, so surrounding whitespace in an
        /// address line is serialized as it is.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Address1 {
            get {
                return __Address1;
            }
            set {
                __Address1 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="Address2", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Address2;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Address2 {
            get {
                return __Address2;
            }
            set {
                __Address2 = value;
            }
        }

        /// <summary>
        /// CityName for the division is independent of the company's city. Nothing copies one into
        /// the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="CityName", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __CityName;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string CityName {
            get {
                return __CityName;
            }
            set {
                __CityName = value;
            }
        }

        /// <summary>
        /// PostalCode stays text here as well, so its format is exactly what the caller set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="PostalCode", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __PostalCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string PostalCode {
            get {
                return __PostalCode;
            }
            set {
                __PostalCode = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="Country", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Country;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Country {
            get {
                return __Country;
            }
            set {
                __Country = value;
            }
        }

        /// <summary>
        /// Division's CSK is a separate element from Company's and Store's. Setting one does not
        /// fill in the others.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="CSK", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __CSK;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string CSK {
            get {
                return __CSK;
            }
            set {
                __CSK = value;
            }
        }

        /// <summary>
        /// Store is the innermost nested object in the party chain, written inside Division when
        /// its field is non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(Store), ElementName="Store", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Store __Store;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Store Store {
            get {
                // Reading Division.Store creates an empty Store. Through Company and Division this
                // can make a single read like seller.Company.Division.Store.Name add Company,
                // Division and Store elements to the output at once.
                if((this.__Store == null)) {
                    this.__Store = new Store();
                }
                return __Store;
            }
            set {
                __Store = value;
            }
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.CodeAnalysis2.Ta" +
        "stCodeGenerator", "10.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Store")]
    [System.SerializableAttribute()]
    public partial class Store     {
        
        /// <summary>
        /// Store has only text fields and no nested objects, so reading its properties never adds
        /// elements. Null values are omitted, as in the enclosing types.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Name", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Name;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Name {
            get {
                return __Name;
            }
            set {
                __Name = value;
            }
        }

        /// <summary>
        /// Address1 and Address2 are separate elements for the store. Each is written only when it
        /// is non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Address1", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Address1;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Address1 {
            get {
                return __Address1;
            }
            set {
                __Address1 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="Address2", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Address2;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Address2 {
            get {
                return __Address2;
            }
            set {
                __Address2 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="CityName", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __CityName;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string CityName {
            get {
                return __CityName;
            }
            set {
                __CityName = value;
            }
        }

        /// <summary>
        /// PostalCode is text, kept exactly as set, like the matching fields of Company and
        /// Division.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="PostalCode", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __PostalCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string PostalCode {
            get {
                return __PostalCode;
            }
            set {
                __PostalCode = value;
            }
        }

        /// <summary>
        /// Country for the store is written with no code-list check and is independent of
        /// Division's and Company's Country values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Country", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Country;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Country {
            get {
                return __Country;
            }
            set {
                __Country = value;
            }
        }

        /// <summary>
        /// CSK is the last element of Store, written after Country when it is non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="CSK", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __CSK;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string CSK {
            get {
                return __CSK;
            }
            set {
                __CSK = value;
            }
        }
    }
}
