/*
 * Defines the object model that XmlSerializer maps to and from an XML document whose root element
 * is Document. Document holds three root attributes and five child sections, and DocumentHeader
 * and DocumentParties break down further into application, party, company and warehouse records.
 * Each class keeps its XML data in public fields prefixed with two underscores, which carry the
 * serialization attributes. Each also exposes XmlIgnore properties over those fields for code to
 * use. Those properties create missing child objects on first read, and they set the matching
 * Specified flag when a value type is assigned, so what code touches decides which optional
 * elements are written.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML
{
	using System.Xml.Serialization;
	/// <summary>
	/// One line of a tax summary with a quantity, a tax symbol and three amounts. The class stores
	/// whatever it is given and does no arithmetic between the amounts.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxSummaryLine")]
	public class TaxSummaryLine {
		
		/// <summary>
		/// XmlSerializer reads and writes this field directly because the Quantity property is
		/// excluded with XmlIgnore. EditorBrowsable Advanced only hides the field from default
		/// IntelliSense lists; it is still public and writable.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Quantity", IsNullable=false, DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Quantity;
		
		/// <summary>
		/// XmlSerializer pairs this flag with __Quantity because its name is that field's name plus
		/// Specified. When the flag is false the Quantity element is not written, and on
		/// deserialization the serializer sets it to true when the element is present. Assigning
		/// __Quantity directly leaves the flag unchanged, so that value would be silently dropped
		/// from the output.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __QuantitySpecified;
		
		/// <summary>
		/// No Specified flag goes with this field, so whether the element is written depends only
		/// on null. With IsNullable=false, a null value omits the element, while an empty string
		/// writes an empty TaxSymbol element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="TaxSymbol", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __TaxSymbol;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="TaxableAmount", IsNullable=false, DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __TaxableAmount;
		
		/// <summary>
		/// Same omission rule as for Quantity. A TaxableAmount that was never assigned is not
		/// written, even though the decimal field holds 0.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __TaxableAmountSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="TaxAmount", IsNullable=false, DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __TaxAmount;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __TaxAmountSpecified;
		
		/// <summary>
		/// GrossAmount is not derived from the other two amounts. For example, setting
		/// TaxableAmount to 100 and TaxAmount to 23 through the properties leaves GrossAmount at 0
		/// with its flag false, so no GrossAmount element is written until the caller sets it.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="GrossAmount", IsNullable=false, DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __GrossAmount;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __GrossAmountSpecified;
		
		/// <summary>
		/// Assigning through this setter is the normal way to make Quantity appear in the XML. Any
		/// assigned value, including 0, sets __QuantitySpecified, so a zero quantity is written as
		/// an element rather than omitted.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Quantity {
			get {
				return this.__Quantity;
			}
			set {
				this.__Quantity = value;
				this.__QuantitySpecified = true;
			}
		}
		
		/// <summary>
		/// A plain pass-through with no flag, unlike the decimal properties; null here removes the
		/// element from the output.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string TaxSymbol {
			get {
				return this.__TaxSymbol;
			}
			set {
				this.__TaxSymbol = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal TaxableAmount {
			get {
				return this.__TaxableAmount;
			}
			set {
				this.__TaxableAmount = value;
				this.__TaxableAmountSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal TaxAmount {
			get {
				return this.__TaxAmount;
			}
			set {
				this.__TaxAmount = value;
				this.__TaxAmountSpecified = true;
			}
		}
		
		/// <summary>
		/// Reading this getter never changes the flag; only the setter marks the value for output,
		/// and nothing in this class clears the flag again.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal GrossAmount {
			get {
				return this.__GrossAmount;
			}
			set {
				this.__GrossAmount = value;
				this.__GrossAmountSpecified = true;
			}
		}
	}
	
	/// <summary>
	/// Root type of the document, serialized as an element named Document. The three string fields
	/// become XML attributes on that element, and the five section fields become child elements.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName="Document", IsNullable=false)]
	public class Document {
		
		/// <summary>
		/// Written as an attribute of the root element, not a child element. A null value omits the
		/// attribute entirely.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="DocumentVersion", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __DocumentVersion;
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="GeneratorName", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __GeneratorName;
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="GeneratorVersion", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __GeneratorVersion;
		
		/// <summary>
		/// The section fields are written in the order the serializer reflects them, which normally
		/// follows their declaration order. Moving these field declarations can therefore change
		/// the element order in the produced XML. A null section is omitted because
		/// IsNullable=false.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(DocumentHeader), ElementName="DocumentHeader", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public DocumentHeader __DocumentHeader;
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(DocumentParties), ElementName="DocumentParties", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public DocumentParties __DocumentParties;
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(DeliveryPlaces), ElementName="DeliveryPlaces", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public DeliveryPlaces __DeliveryPlaces;
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(DocumentSummary), ElementName="DocumentSummary", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public DocumentSummary __DocumentSummary;
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(DocumentInfos), ElementName="DocumentInfos", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public DocumentInfos __DocumentInfos;
		
		/// <summary>
		/// This property and the two that follow only forward to their attribute fields. Nothing
		/// checks or fills in a default value.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string DocumentVersion {
			get {
				return this.__DocumentVersion;
			}
			set {
				this.__DocumentVersion = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string GeneratorName {
			get {
				return this.__GeneratorName;
			}
			set {
				this.__GeneratorName = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string GeneratorVersion {
			get {
				return this.__GeneratorVersion;
			}
			set {
				this.__GeneratorVersion = value;
			}
		}
		
		/// <summary>
		/// This getter creates an empty DocumentHeader when none is set. Merely reading
		/// Document.DocumentHeader, even to test it, gives the document a header, which is then
		/// serialized, possibly as an empty element. Code that must leave the section out should
		/// check __DocumentHeader instead of this property.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public DocumentHeader DocumentHeader {
			get {
				if ((this.__DocumentHeader == null)) this.__DocumentHeader = new DocumentHeader();
				return this.__DocumentHeader;
			}
			set {
				this.__DocumentHeader = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public DocumentParties DocumentParties {
			get {
				if ((this.__DocumentParties == null)) this.__DocumentParties = new DocumentParties();
				return this.__DocumentParties;
			}
			set {
				this.__DocumentParties = value;
			}
		}
		
		/// <summary>
		/// Follows the same create-on-read rule as DocumentHeader. Any access to DeliveryPlaces
		/// through the property results in a DeliveryPlaces element on output.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public DeliveryPlaces DeliveryPlaces {
			get {
				if ((this.__DeliveryPlaces == null)) this.__DeliveryPlaces = new DeliveryPlaces();
				return this.__DeliveryPlaces;
			}
			set {
				this.__DeliveryPlaces = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public DocumentSummary DocumentSummary {
			get {
				if ((this.__DocumentSummary == null)) this.__DocumentSummary = new DocumentSummary();
				return this.__DocumentSummary;
			}
			// Assigning null removes the section, but the next read of the property recreates an
			// empty one.
			set {
				this.__DocumentSummary = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public DocumentInfos DocumentInfos {
			get {
				if ((this.__DocumentInfos == null)) this.__DocumentInfos = new DocumentInfos();
				return this.__DocumentInfos;
			}
			set {
				this.__DocumentInfos = value;
			}
		}
	}
	
	/// <summary>
	/// Header data for the document. The identifiers, number, symbol, EAN and dates are all kept as
	/// strings, so no date parsing or formatting happens here; the text is written exactly as
	/// assigned.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="DocumentHeader")]
	public class DocumentHeader {
		
		/// <summary>
		/// Nested Application element. Unlike the string fields below, it is lazily created by its
		/// property.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(Application), ElementName="Application", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public Application __Application;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="DocumentID", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __DocumentID;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="DocumentNumber", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __DocumentNumber;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="DocumentSymbol", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __DocumentSymbol;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="EAN", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __EAN;
		
		/// <summary>
		/// DocumentDate and SupplyDate hold text, not DateTime values. Their format is whatever the
		/// caller supplies, and a null value omits the element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="DocumentDate", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __DocumentDate;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="SupplyDate", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __SupplyDate;
		
		/// <summary>
		/// Written only when __DocumentTypeSpecified is true. Setting the DocumentType property
		/// sets that flag.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="DocumentType", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public DocumentType __DocumentType;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __DocumentTypeSpecified;
		
		/// <summary>
		/// This member also has a Specified partner, so even an assigned __PriceGroups is not
		/// written unless __PriceGroupsSpecified is true. Assigning the field directly without also
		/// setting the flag drops it from the output.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="PriceGroups", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public PriceGroups __PriceGroups;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __PriceGroupsSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="OrderNumber", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __OrderNumber;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="ParentDocumentID", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __ParentDocumentID;
		
		/// <summary>
		/// Creates an empty Application on first read, in the same way Document creates its
		/// sections. Touching DocumentHeader.Application therefore makes an Application element
		/// appear in the output.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public Application Application {
			get {
				if ((this.__Application == null)) this.__Application = new Application();
				return this.__Application;
			}
			set {
				this.__Application = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string DocumentID {
			get {
				return this.__DocumentID;
			}
			set {
				this.__DocumentID = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string DocumentNumber {
			get {
				return this.__DocumentNumber;
			}
			set {
				this.__DocumentNumber = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string DocumentSymbol {
			get {
				return this.__DocumentSymbol;
			}
			set {
				this.__DocumentSymbol = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string EAN {
			get {
				return this.__EAN;
			}
			set {
				this.__EAN = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string DocumentDate {
			get {
				return this.__DocumentDate;
			}
			set {
				this.__DocumentDate = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string SupplyDate {
			get {
				return this.__SupplyDate;
			}
			set {
				this.__SupplyDate = value;
			}
		}
		
		/// <summary>
		/// Setting the property is what marks DocumentType for serialization. Reading it when it
		/// was never set returns the field's default value and does not set the flag.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public DocumentType DocumentType {
			get {
				return this.__DocumentType;
			}
			set {
				this.__DocumentType = value;
				this.__DocumentTypeSpecified = true;
			}
		}
		
		/// <summary>
		/// Unlike Application, this getter does not create an object, so it can return null. The
		/// setter sets __PriceGroupsSpecified even when null is assigned.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public PriceGroups PriceGroups {
			get {
				return this.__PriceGroups;
			}
			set {
				this.__PriceGroups = value;
				this.__PriceGroupsSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string OrderNumber {
			get {
				return this.__OrderNumber;
			}
			set {
				this.__OrderNumber = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string ParentDocumentID {
			get {
				return this.__ParentDocumentID;
			}
			set {
				this.__ParentDocumentID = value;
			}
		}
	}
	
	/// <summary>
	/// Describes the application that produced the document: name, version strings, operator and
	/// ID_Installation. FormatVersion is the only member with a Specified flag, because it is the
	/// only value type.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="Application")]
	public class Application {
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Name", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Name;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Version", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Version;
		
		/// <summary>
		/// Serialized as an xs:decimal. When the flag is false, the FormatVersion element is left
		/// out and the field reads as 0.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(ElementName="FormatVersion", IsNullable=false, DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __FormatVersion;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __FormatVersionSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="OperatorName", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __OperatorName;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="ID_Installation", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __ID_Installation;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Name {
			get {
				return this.__Name;
			}
			set {
				this.__Name = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Version {
			get {
				return this.__Version;
			}
			set {
				this.__Version = value;
			}
		}
		
		/// <summary>
		/// Setting FormatVersion, even to 0, marks it for output through __FormatVersionSpecified.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal FormatVersion {
			get {
				return this.__FormatVersion;
			}
			set {
				this.__FormatVersion = value;
				this.__FormatVersionSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string OperatorName {
			get {
				return this.__OperatorName;
			}
			set {
				this.__OperatorName = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string ID_Installation {
			get {
				return this.__ID_Installation;
			}
			set {
				this.__ID_Installation = value;
			}
		}
	}
	
	/// <summary>
	/// Groups the three parties of the document. Each party object is created on first read of its
	/// property, in the same way Document creates its sections.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="DocumentParties")]
	public class DocumentParties {
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(Supplier), ElementName="Supplier", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public Supplier __Supplier;
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(Recipient), ElementName="Recipient", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public Recipient __Recipient;
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(Payer), ElementName="Payer", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public Payer __Payer;
		
		/// <summary>
		/// Reading Supplier creates an empty Supplier, which then serializes as a Supplier element.
		/// Chained access such as Parties.Supplier.Company.Name creates every level along the way.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public Supplier Supplier {
			get {
				if ((this.__Supplier == null)) this.__Supplier = new Supplier();
				return this.__Supplier;
			}
			set {
				this.__Supplier = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public Recipient Recipient {
			get {
				if ((this.__Recipient == null)) this.__Recipient = new Recipient();
				return this.__Recipient;
			}
			set {
				this.__Recipient = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public Payer Payer {
			get {
				if ((this.__Payer == null)) this.__Payer = new Payer();
				return this.__Payer;
			}
			set {
				this.__Payer = value;
			}
		}
	}
	
	/// <summary>
	/// Supplier side of the document: a Company record and a Warehouse record, both lazily created
	/// by their properties.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="Supplier")]
	public class Supplier {
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(Company), ElementName="Company", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public Company __Company;
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(Warehouse), ElementName="Warehouse", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public Warehouse __Warehouse;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public Company Company {
			get {
				if ((this.__Company == null)) this.__Company = new Company();
				return this.__Company;
			}
			set {
				this.__Company = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public Warehouse Warehouse {
			get {
				if ((this.__Warehouse == null)) this.__Warehouse = new Warehouse();
				return this.__Warehouse;
			}
			set {
				this.__Warehouse = value;
			}
		}
	}
	
	/// <summary>
	/// Company details held as strings, plus nested Division and Store records. All string elements
	/// are omitted when null and written empty when the string is empty.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="Company")]
	public class Company {
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="TaxID", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __TaxID;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Name", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Name;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Address1", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Address1;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Address2", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Address2;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="CityName", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __CityName;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="PostalCode", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __PostalCode;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Country", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Country;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="CSK", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __CSK;
		
		/// <summary>
		/// Nested record with its own address fields. It is lazily created by the Division
		/// property, so reading that property adds a Division element to the output.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(Division), ElementName="Division", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public Division __Division;
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(Store), ElementName="Store", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public Store __Store;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string TaxID {
			get {
				return this.__TaxID;
			}
			set {
				this.__TaxID = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Name {
			get {
				return this.__Name;
			}
			set {
				this.__Name = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Address1 {
			get {
				return this.__Address1;
			}
			set {
				this.__Address1 = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Address2 {
			get {
				return this.__Address2;
			}
			set {
				this.__Address2 = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string CityName {
			get {
				return this.__CityName;
			}
			set {
				this.__CityName = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string PostalCode {
			get {
				return this.__PostalCode;
			}
			set {
				this.__PostalCode = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Country {
			get {
				return this.__Country;
			}
			set {
				this.__Country = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string CSK {
			get {
				return this.__CSK;
			}
			set {
				this.__CSK = value;
			}
		}
		
		/// <summary>
		/// Returns a new empty Division when none is set. Assigning null removes it only until the
		/// next read.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public Division Division {
			get {
				if ((this.__Division == null)) this.__Division = new Division();
				return this.__Division;
			}
			set {
				this.__Division = value;
			}
		}
		
		/// <summary>
		/// Same create-on-read behavior as Division, applied to Store.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public Store Store {
			get {
				if ((this.__Store == null)) this.__Store = new Store();
				return this.__Store;
			}
			set {
				this.__Store = value;
			}
		}
	}
	
	/// <summary>
	/// Holds the same string fields as Company except TaxID, and has no nested records. It has no
	/// Specified flags, because every member is a string.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="Division")]
	public class Division {
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Name", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Name;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Address1", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Address1;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Address2", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Address2;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="CityName", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __CityName;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="PostalCode", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __PostalCode;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Country", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Country;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="CSK", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __CSK;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Name {
			get {
				return this.__Name;
			}
			set {
				this.__Name = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Address1 {
			get {
				return this.__Address1;
			}
			set {
				this.__Address1 = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Address2 {
			get {
				return this.__Address2;
			}
			set {
				this.__Address2 = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string CityName {
			get {
				return this.__CityName;
			}
			set {
				this.__CityName = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string PostalCode {
			get {
				return this.__PostalCode;
			}
			set {
				this.__PostalCode = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Country {
			get {
				return this.__Country;
			}
			set {
				this.__Country = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string CSK {
			get {
				return this.__CSK;
			}
			set {
				this.__CSK = value;
			}
		}
	}
	
	/// <summary>
	/// Field for field the same shape as Division, but a separate XML type named Store. Changing
	/// one class does not change the other.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="Store")]
	public class Store {
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Name", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Name;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Address1", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Address1;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Address2", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Address2;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="CityName", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __CityName;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="PostalCode", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __PostalCode;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Country", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Country;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="CSK", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __CSK;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Name {
			get {
				return this.__Name;
			}
			set {
				this.__Name = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Address1 {
			get {
				return this.__Address1;
			}
			set {
				this.__Address1 = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Address2 {
			get {
				return this.__Address2;
			}
			set {
				this.__Address2 = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string CityName {
			get {
				return this.__CityName;
			}
			set {
				this.__CityName = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string PostalCode {
			get {
				return this.__PostalCode;
			}
			set {
				this.__PostalCode = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Country {
			get {
				return this.__Country;
			}
			set {
				this.__Country = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string CSK {
			get {
				return this.__CSK;
			}
			set {
				this.__CSK = value;
			}
		}
	}
	
	/// <summary>
	/// Warehouse record with three string elements: ID, Name and MPK. It has no nested objects and
	/// no Specified flags.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="Warehouse")]
	public class Warehouse {
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="ID", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __ID;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="Name", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Name;
		
		[System.Xml.Serialization.XmlElementAttribute(ElementName="MPK", IsNullable=false, DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __MPK;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string ID {
			get {
				return this.__ID;
			}
			set {
				this.__ID = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Name {
			get {
				return this.__Name;
			}
			set {
				this.__Name = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string MPK {
			get {
				return this.__MPK;
			}
			set {
				this.__MPK = value;
			}
		}
	}
	
	/// <summary>
	/// Recipient side of the document. Its child elements use the same names as Supplier, Company
	/// and Warehouse, but they map to the RecipientCompany and RecipientWarehouse types, so the two
	/// parties can differ in content.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="Recipient")]
	public class Recipient {
		
		/// <summary>
		/// The XML element name is Company, but the CLR type is RecipientCompany. Renaming either
		/// one changes which XML this field reads and writes.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(RecipientCompany), ElementName="Company", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public RecipientCompany __Company;
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(RecipientWarehouse), ElementName="Warehouse", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public RecipientWarehouse __Warehouse;
		
		/// <summary>
		/// Creates a RecipientCompany on first read. A plain Company object cannot be assigned here
		/// because the types differ.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public RecipientCompany Company {
			get {
				if ((this.__Company == null)) this.__Company = new RecipientCompany();
				return this.__Company;
			}
			set {
				this.__Company = value;
			}
		}
		
		/// <summary>
		/// Lazily creates a RecipientWarehouse, so reading Recipient.Warehouse adds a Warehouse
		/// element under Recipient when the document is serialized.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public RecipientWarehouse Warehouse {
			get {
				if ((this.__Warehouse == null)) this.__Warehouse = new RecipientWarehouse();
				return this.__Warehouse;
			}
			set {
				this.__Warehouse = value;
			}
		}
	}
}
