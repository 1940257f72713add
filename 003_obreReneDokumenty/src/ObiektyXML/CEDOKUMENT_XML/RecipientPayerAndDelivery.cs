/*
 * Maps the recipient, payer and delivery parts of an XML document onto classes that XmlSerializer
 * reads and writes. Each class pairs public double-underscore fields, which carry the XmlElement
 * mapping, with XmlIgnore properties that read and write the same storage. Data nests downward: a
 * DeliveryPlaces holds DeliveryPlace items, each place holds a DeliveryLines, and that holds Line
 * items, each with a Supply or Return block carrying prices and infos. Getters of nested objects
 * and lists create an empty instance on first read, so callers can chain into them without null
 * checks, but anything touched that way is present when the document is next written. Value-type
 * elements have a companion Specified flag, raised by the property setter, that decides whether
 * the element is written at all.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;

namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML
{
    /// <summary>
    /// Company block of the recipient: flat text elements for identity and address, plus optional
    /// Division and Store sub-blocks with the same address shape.
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "RecipientCompany")]
    public class RecipientCompany
    {
        /// <summary>
        /// A string field is written as a child element only when non-null; with IsNullable false a
        /// null is left out rather than written as nil, while an empty string still produces an
        /// empty element.
        /// </summary>
        [XmlElement(ElementName = "TaxID", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __TaxID;
        [XmlElement(ElementName = "Name", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __Name;
        [XmlElement(ElementName = "Address1", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __Address1;
        [XmlElement(ElementName = "Address2", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __Address2;
        [XmlElement(ElementName = "CityName", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __CityName;
        [XmlElement(ElementName = "PostalCode", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __PostalCode;
        [XmlElement(ElementName = "Country", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __Country;
        [XmlElement(ElementName = "CSK", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __CSK;
        /// <summary>
        /// A null Division or Store field leaves that element out, so a company with neither writes
        /// only its flat elements.
        /// </summary>
        [XmlElement(Type = typeof(RecipientCompanyDivision), ElementName = "Division", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public RecipientCompanyDivision __Division;
        [XmlElement(Type = typeof(RecipientCompanyStore), ElementName = "Store", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public RecipientCompanyStore __Store;
        /// <summary>
        /// The properties are XmlIgnore so each value is mapped once, through its field; for
        /// reference-type members, setting the property or the field directly has the same effect.
        /// </summary>
        [XmlIgnore()]
        public String TaxID { set { __TaxID = value; } get { return __TaxID; } }
        [XmlIgnore()]
        public String Name { set { __Name = value; } get { return __Name; } }
        [XmlIgnore()]
        public String Address1 { set { __Address1 = value; } get { return __Address1; } }
        [XmlIgnore()]
        public String Address2 { set { __Address2 = value; } get { return __Address2; } }
        [XmlIgnore()]
        public String CityName { set { __CityName = value; } get { return __CityName; } }
        [XmlIgnore()]
        public String PostalCode { set { __PostalCode = value; } get { return __PostalCode; } }
        [XmlIgnore()]
        public String Country { set { __Country = value; } get { return __Country; } }
        [XmlIgnore()]
        public String CSK { set { __CSK = value; } get { return __CSK; } }
        /// <summary>
        /// Reading Division on a company that has none creates and stores an empty
        /// RecipientCompanyDivision, so even a read with no later write makes an empty Division
        /// element appear on the next serialization; assign null to remove it again.
        /// </summary>
        [XmlIgnore()]
        public RecipientCompanyDivision Division { set { __Division = value; } get { if (__Division == null) __Division = new RecipientCompanyDivision(); return __Division; } }
        [XmlIgnore()]
        public RecipientCompanyStore Store { set { __Store = value; } get { if (__Store == null) __Store = new RecipientCompanyStore(); return __Store; } }
    }
    /// <summary>
    /// Division of the recipient company, with the company's address elements but no tax ID; none
    /// of its getters creates anything, so each returns what is stored, null included.
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "RecipientCompanyDivision")]
    public class RecipientCompanyDivision
    {
        [XmlElement(ElementName = "Name", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __Name;
        [XmlElement(ElementName = "Address1", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __Address1;
        [XmlElement(ElementName = "Address2", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __Address2;
        [XmlElement(ElementName = "CityName", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __CityName;
        [XmlElement(ElementName = "PostalCode", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __PostalCode;
        [XmlElement(ElementName = "Country", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __Country;
        [XmlElement(ElementName = "CSK", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __CSK;
        [XmlIgnore()]
        public String Name { set { __Name = value; } get { return __Name; } }
        [XmlIgnore()]
        public String Address1 { set { __Address1 = value; } get { return __Address1; } }
        [XmlIgnore()]
        public String Address2 { set { __Address2 = value; } get { return __Address2; } }
        [XmlIgnore()]
        public String CityName { set { __CityName = value; } get { return __CityName; } }
        [XmlIgnore()]
        public String PostalCode { set { __PostalCode = value; } get { return __PostalCode; } }
        [XmlIgnore()]
        public String Country { set { __Country = value; } get { return __Country; } }
        [XmlIgnore()]
        public String CSK { set { __CSK = value; } get { return __CSK; } }
    }
    /// <summary>
    /// Store of the recipient company, field for field the same shape as the division; the two are
    /// separate types, so each keeps its own XML type name.
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "RecipientCompanyStore")]
    public class RecipientCompanyStore
    {
        [XmlElement(ElementName = "Name", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __Name;
        [XmlElement(ElementName = "Address1", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __Address1;
        [XmlElement(ElementName = "Address2", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __Address2;
        [XmlElement(ElementName = "CityName", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __CityName;
        [XmlElement(ElementName = "PostalCode", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __PostalCode;
        [XmlElement(ElementName = "Country", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __Country;
        [XmlElement(ElementName = "CSK", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __CSK;
        [XmlIgnore()]
        public String Name { set { __Name = value; } get { return __Name; } }
        [XmlIgnore()]
        public String Address1 { set { __Address1 = value; } get { return __Address1; } }
        [XmlIgnore()]
        public String Address2 { set { __Address2 = value; } get { return __Address2; } }
        [XmlIgnore()]
        public String CityName { set { __CityName = value; } get { return __CityName; } }
        [XmlIgnore()]
        public String PostalCode { set { __PostalCode = value; } get { return __PostalCode; } }
        [XmlIgnore()]
        public String Country { set { __Country = value; } get { return __Country; } }
        [XmlIgnore()]
        public String CSK { set { __CSK = value; } get { return __CSK; } }
    }
    /// <summary>
    /// Recipient warehouse with three optional text elements; unlike the company it has no nested
    /// blocks and no lazy getters.
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "RecipientWarehouse")]
    public class RecipientWarehouse
    {
        [XmlElement(ElementName = "ID", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __ID;
        [XmlElement(ElementName = "Name", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __Name;
        [XmlElement(ElementName = "MPK", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __MPK;
        [XmlIgnore()]
        public String ID { set { __ID = value; } get { return __ID; } }
        [XmlIgnore()]
        public String Name { set { __Name = value; } get { return __Name; } }
        [XmlIgnore()]
        public String MPK { set { __MPK = value; } get { return __MPK; } }
    }
    /// <summary>
    /// Payer block with the same eight text elements as RecipientCompany but without Division or
    /// Store; values are written as given, with no check on the format of tax ID or postal code.
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "Payer")]
    public class Payer
    {
        [XmlElement(ElementName = "TaxID", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __TaxID;
        [XmlElement(ElementName = "Name", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __Name;
        [XmlElement(ElementName = "Address1", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __Address1;
        [XmlElement(ElementName = "Address2", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __Address2;
        [XmlElement(ElementName = "CityName", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __CityName;
        [XmlElement(ElementName = "PostalCode", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __PostalCode;
        [XmlElement(ElementName = "Country", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __Country;
        [XmlElement(ElementName = "CSK", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __CSK;
        [XmlIgnore()]
        public String TaxID { set { __TaxID = value; } get { return __TaxID; } }
        [XmlIgnore()]
        public String Name { set { __Name = value; } get { return __Name; } }
        [XmlIgnore()]
        public String Address1 { set { __Address1 = value; } get { return __Address1; } }
        [XmlIgnore()]
        public String Address2 { set { __Address2 = value; } get { return __Address2; } }
        [XmlIgnore()]
        public String CityName { set { __CityName = value; } get { return __CityName; } }
        [XmlIgnore()]
        public String PostalCode { set { __PostalCode = value; } get { return __PostalCode; } }
        [XmlIgnore()]
        public String Country { set { __Country = value; } get { return __Country; } }
        [XmlIgnore()]
        public String CSK { set { __CSK = value; } get { return __CSK; } }
    }
    /// <summary>
    /// Wrapper that lets a list of delivery places be used like a collection; every member goes
    /// through the DeliveryPlaceCollection property, whose getter creates the list on first use, so
    /// Add, Count and Clear never meet a null list.
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "DeliveryPlaces")]
    public class DeliveryPlaces
    {
        /// <summary>
        /// XmlElement on a list field makes each item a repeated DeliveryPlace element directly
        /// inside the element holding this object, with no extra wrapper for the list; the field
        /// stays null until the property is first read.
        /// </summary>
        [XmlElement(Type = typeof(DeliveryPlace), ElementName = "DeliveryPlace", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public DeliveryPlaceCollection __DeliveryPlaceCollection;
        /// <summary>
        /// DispId -4 marks this as the COM enumerator member, and a public GetEnumerator lets
        /// foreach run over the wrapper; going through the property means enumerating a
        /// never-filled list yields nothing instead of throwing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public IEnumerator GetEnumerator()
        {
            return DeliveryPlaceCollection.GetEnumerator();
        }
        /// <summary>
        /// Passes on the list's own return value, so the call can be chained.
        /// </summary>
        public DeliveryPlace Add(DeliveryPlace obj)
        {
            return DeliveryPlaceCollection.Add(obj);
        }
        /// <summary>
        /// Count and the indexer are XmlIgnore and add nothing to the XML; the indexer is
        /// read-only, so replacing an item means removing it and adding the new one.
        /// </summary>
        [XmlIgnore()]
        public DeliveryPlace this[int index] { get { return DeliveryPlaceCollection[index]; } }
        [XmlIgnore()]
        public int Count { get { return DeliveryPlaceCollection.Count; } }
        public void Clear()
        {
            DeliveryPlaceCollection.Clear();
        }
        /// <summary>
        /// The item is looked up before removal so it can be handed back; the removal itself then
        /// goes by object rather than by position.
        /// </summary>
        public DeliveryPlace Remove(int index)
        {
            DeliveryPlace __tmp = DeliveryPlaceCollection[index];
            DeliveryPlaceCollection.Remove(__tmp);
            return __tmp;
        }
        /// <summary>
        /// Takes any object, so no check is made here that it is a DeliveryPlace.
        /// </summary>
        public void Remove(object obj)
        {
            DeliveryPlaceCollection.Remove(obj);
        }
        /// <summary>
        /// Assigning replaces the whole list, and null is accepted; the next read then builds a
        /// fresh empty list, so Count reports 0 instead of failing.
        /// </summary>
        [XmlIgnore()]
        public DeliveryPlaceCollection DeliveryPlaceCollection { set { __DeliveryPlaceCollection = value; } get { if (__DeliveryPlaceCollection == null) __DeliveryPlaceCollection = new DeliveryPlaceCollection(); return __DeliveryPlaceCollection; } }
    }
    /// <summary>
    /// One delivery destination: a free-text address and the lines delivered there.
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "DeliveryPlace")]
    public class DeliveryPlace
    {
        [XmlElement(ElementName = "DeliveryAddress", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __DeliveryAddress;
        /// <summary>
        /// Produces one nested level per place, e.g. DeliveryAddress followed by a DeliveryLines
        /// element that in turn holds one Line element per item in the line list.
        /// </summary>
        [XmlElement(Type = typeof(DeliveryLines), ElementName = "DeliveryLines", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public DeliveryLines __DeliveryLines;
        [XmlIgnore()]
        public String DeliveryAddress { set { __DeliveryAddress = value; } get { return __DeliveryAddress; } }
        /// <summary>
        /// Reading DeliveryLines on a new place leaves an empty DeliveryLines element in the output
        /// even if no line is ever added.
        /// </summary>
        [XmlIgnore()]
        public DeliveryLines DeliveryLines { set { __DeliveryLines = value; } get { if (__DeliveryLines == null) __DeliveryLines = new DeliveryLines(); return __DeliveryLines; } }
    }
    /// <summary>
    /// Same forwarding wrapper as DeliveryPlaces, over Line items, with the same lazy list and the
    /// same Remove behaviour.
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "DeliveryLines")]
    public class DeliveryLines
    {
        /// <summary>
        /// Each item of the list becomes one Line element inside DeliveryLines.
        /// </summary>
        [XmlElement(Type = typeof(Line), ElementName = "Line", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public LineCollection __LineCollection;
        [System.Runtime.InteropServices.DispId(-4)]
        public IEnumerator GetEnumerator()
        {
            return LineCollection.GetEnumerator();
        }
        public Line Add(Line obj)
        {
            return LineCollection.Add(obj);
        }
        [XmlIgnore()]
        public Line this[int index] { get { return LineCollection[index]; } }
        [XmlIgnore()]
        public int Count { get { return LineCollection.Count; } }
        public void Clear()
        {
            LineCollection.Clear();
        }
        /// <summary>
        /// Fetch first, then remove by object, so the removed line can be returned to the caller.
        /// </summary>
        public Line Remove(int index)
        {
            Line __tmp = LineCollection[index];
            LineCollection.Remove(__tmp);
            return __tmp;
        }
        public void Remove(object obj)
        {
            LineCollection.Remove(obj);
        }
        /// <summary>
        /// Assigning null resets the list; the next read creates an empty one.
        /// </summary>
        [XmlIgnore()]
        public LineCollection LineCollection { set { __LineCollection = value; } get { if (__LineCollection == null) __LineCollection = new LineCollection(); return __LineCollection; } }
    }
    /// <summary>
    /// One delivery line: an optional number and Supply and Return blocks; nothing here stops both
    /// being set, and each is written whenever its field is non-null.
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "Line")]
    public class Line
    {
        /// <summary>
        /// Unsigned, so stored values run from 0 to 4294967295 and a negative number cannot be
        /// held; it is written as xs:unsignedInt.
        /// </summary>
        [XmlElement(ElementName = "LineNumber", IsNullable = false, DataType = "unsignedInt")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public uint __LineNumber;
        /// <summary>
        /// XmlSerializer finds this flag by its name: while false the LineNumber element is skipped
        /// on write, and on read it is set true when the element is present. Without it a default 0
        /// would always be written.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __LineNumberSpecified;
        [XmlElement(Type = typeof(Supply), ElementName = "Supply", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public Supply __Supply;
        [XmlElement(Type = typeof(Return), ElementName = "Return", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public Return __Return;
        /// <summary>
        /// The setter raises the flag, so LineNumber = 0 still writes a LineNumber element with 0,
        /// while a line whose number was never set writes none; assigning __LineNumber directly
        /// does not raise the flag, and the value is then not written.
        /// </summary>
        [XmlIgnore()]
        public uint LineNumber { set { __LineNumber = value; __LineNumberSpecified = true; } get { return __LineNumber; } }
        /// <summary>
        /// Reading Supply or Return creates an empty block when none exists, so reading line.Supply
        /// to find out whether a line is a supply always finds an object and also adds an empty
        /// Supply element; test __Supply or __Return for null instead.
        /// </summary>
        [XmlIgnore()]
        public Supply Supply { set { __Supply = value; } get { if (__Supply == null) __Supply = new Supply(); return __Supply; } }
        [XmlIgnore()]
        public Return Return { set { __Return = value; } get { if (__Return == null) __Return = new Return(); return __Return; } }
    }
    /// <summary>
    /// Item data of a supply line: codes, descriptions, unit, price blocks, quantity, batch details
    /// and extra infos; expiration date and year are kept as text and written exactly as given.
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "Supply")]
    public class Supply
    {
        [XmlElement(ElementName = "EAN", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __EAN;
        [XmlElement(ElementName = "ID", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __ID;
        [XmlElement(ElementName = "SupplierItemCode", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __SupplierItemCode;
        [XmlElement(ElementName = "RecipientItemCode", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __RecipientItemCode;
        [XmlElement(ElementName = "Description", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __Description;
        [XmlElement(ElementName = "ShortDescription", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __ShortDescription;
        [XmlElement(ElementName = "AddDescription", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __AddDescription;
        /// <summary>
        /// Written only while __ItemTypeSpecified is true, whatever value this field holds.
        /// </summary>
        [XmlElement(ElementName = "ItemType", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public T_ItemType __ItemType;
        /// <summary>
        /// Raised by the ItemType setter, or by the serializer when it reads an ItemType element;
        /// while false the element is left out.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __ItemTypeSpecified;
        [XmlElement(ElementName = "UnitOfMeasure", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __UnitOfMeasure;
        [XmlElement(Type = typeof(PurchasePrices), ElementName = "PurchasePrices", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public PurchasePrices __PurchasePrices;
        [XmlElement(Type = typeof(RetailPrices), ElementName = "RetailPrices", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public RetailPrices __RetailPrices;
        [XmlElement(ElementName = "ProductStatus", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __ProductStatus;
        [XmlElement(ElementName = "ProductIndexExt", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __ProductIndexExt;
        [XmlElement(ElementName = "ProducerIndexExt", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __ProducerIndexExt;
        /// <summary>
        /// Written in culture-invariant xs:decimal form, so 12.5 becomes 12.5 in the XML whatever
        /// decimal separator the current culture uses.
        /// </summary>
        [XmlElement(ElementName = "Quantity", IsNullable = false, DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __Quantity;
        /// <summary>
        /// While false the Quantity element is omitted, so a supply with no quantity set writes
        /// nothing rather than 0.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __QuantitySpecified;
        [XmlElement(ElementName = "SeriesNumber", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __SeriesNumber;
        /// <summary>
        /// Kept as text, so no date format is checked or converted here; whatever string is set is
        /// written unchanged.
        /// </summary>
        [XmlElement(ElementName = "ExpirationDate", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __ExpirationDate;
        [XmlElement(ElementName = "Year", IsNullable = false, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public String __Year;
        /// <summary>
        /// Stays null, and no Infos element is written, until the Infos getter first creates an
        /// empty T_ItemInfos.
        /// </summary>
        [XmlElement(Type = typeof(T_ItemInfos), ElementName = "Infos", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public T_ItemInfos __Infos;
        [XmlIgnore()]
        public String EAN { set { __EAN = value; } get { return __EAN; } }
        [XmlIgnore()]
        public String ID { set { __ID = value; } get { return __ID; } }
        [XmlIgnore()]
        public String SupplierItemCode { set { __SupplierItemCode = value; } get { return __SupplierItemCode; } }
        [XmlIgnore()]
        public String RecipientItemCode { set { __RecipientItemCode = value; } get { return __RecipientItemCode; } }
        [XmlIgnore()]
        public String Description { set { __Description = value; } get { return __Description; } }
        [XmlIgnore()]
        public String ShortDescription { set { __ShortDescription = value; } get { return __ShortDescription; } }
        [XmlIgnore()]
        public String AddDescription { set { __AddDescription = value; } get { return __AddDescription; } }
        /// <summary>
        /// The setter raises __ItemTypeSpecified; setting __ItemType directly leaves the element
        /// unwritten.
        /// </summary>
        [XmlIgnore()]
        public T_ItemType ItemType { set { __ItemType = value; __ItemTypeSpecified = true; } get { return __ItemType; } }
        [XmlIgnore()]
        public String UnitOfMeasure { set { __UnitOfMeasure = value; } get { return __UnitOfMeasure; } }
        /// <summary>
        /// PurchasePrices and RetailPrices are created on first read too, so reading either makes
        /// its price element appear even if left empty.
        /// </summary>
        [XmlIgnore()]
        public PurchasePrices PurchasePrices { set { __PurchasePrices = value; } get { if (__PurchasePrices == null) __PurchasePrices = new PurchasePrices(); return __PurchasePrices; } }
        [XmlIgnore()]
        public RetailPrices RetailPrices { set { __RetailPrices = value; } get { if (__RetailPrices == null) __RetailPrices = new RetailPrices(); return __RetailPrices; } }
        [XmlIgnore()]
        public String ProductStatus { set { __ProductStatus = value; } get { return __ProductStatus; } }
        [XmlIgnore()]
        public String ProductIndexExt { set { __ProductIndexExt = value; } get { return __ProductIndexExt; } }
        [XmlIgnore()]
        public String ProducerIndexExt { set { __ProducerIndexExt = value; } get { return __ProducerIndexExt; } }
        /// <summary>
        /// Setting Quantity = 0m raises the flag and writes a Quantity element holding 0; assigning
        /// __Quantity directly skips the flag, and the value is then not written.
        /// </summary>
        [XmlIgnore()]
        public decimal Quantity { set { __Quantity = value; __QuantitySpecified = true; } get { return __Quantity; } }
        [XmlIgnore()]
        public String SeriesNumber { set { __SeriesNumber = value; } get { return __SeriesNumber; } }
        [XmlIgnore()]
        public String ExpirationDate { set { __ExpirationDate = value; } get { return __ExpirationDate; } }
        [XmlIgnore()]
        public String Year { set { __Year = value; } get { return __Year; } }

        /// <summary>
        /// Reading Infos on a supply that has none stores a new empty instance, which is then
        /// written as an empty Infos element.
        /// </summary>
        [XmlIgnore()]
        public T_ItemInfos Infos { set { __Infos = value; } get { if (__Infos == null) __Infos = new T_ItemInfos(); return __Infos; } }
    }
}
