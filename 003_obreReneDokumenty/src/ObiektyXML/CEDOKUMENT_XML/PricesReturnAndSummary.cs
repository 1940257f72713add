/*
 * Defines the XML shapes for per-item purchase and retail prices, a single item line, and a
 * document summary that splits totals into purchase and retail parts, all read and written through
 * System.Xml.Serialization.XmlSerializer. In each class the double-underscore public fields are
 * the members that actually map to XML elements, while the same-named public properties are marked
 * XmlIgnore and only route reads and writes to those fields. Each decimal or enum-like value field
 * is paired with a bool field named after it plus "Specified", which XmlSerializer consults to
 * decide whether the element is written and sets when the element is read. Property setters raise
 * that flag, so values must be assigned through the properties for them to appear in the output.
 * Nested objects are created on first read of their property, so reading a nested property is
 * enough to make its element appear.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML
{
    /// <summary>
    /// Price block with unit price, net, tax and gross amounts, a tax symbol and a nested tax
    /// reference, serialized under the schema type name PurchasePrices; element names come from the
    /// members, and the name of the element holding this block comes from whichever member refers
    /// to it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(TypeName="PurchasePrices")]
    public class PurchasePrices {

        /// <summary>
        /// Serialized value of UnitPrice; XmlSerializer emits it only while __UnitPriceSpecified is
        /// true, so a value stored here directly without raising the flag is left out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="UnitPrice", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __UnitPrice;

        /// <summary>
        /// String elements carry no Specified flag; with IsNullable=false a null value is simply
        /// omitted instead of being written with xsi:nil, and an empty string is still written as
        /// an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="TaxSymbol", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __TaxSymbol;

        /// <summary>
        /// Serialized as an xs:decimal; like the other amounts it is written only when its matching
        /// flag below is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="NetAmount", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __NetAmount;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="TaxAmount", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __TaxAmount;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="GrossAmount", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __GrossAmount;

        /// <summary>
        /// Nested element object; it is omitted while null, and the TaxReference getter below
        /// replaces null with a new instance, after which the element is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(T_TaxReference), ElementName="TaxReference", IsNullable=false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public T_TaxReference __TaxReference;

        /// <summary>
        /// XmlSerializer pairs this flag with __UnitPrice by name; it starts false so an untouched
        /// price is not written, and after deserialization it is true only if a UnitPrice element
        /// was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __UnitPriceSpecified = false;

        /// <summary>
        /// Start of the remaining presence flags; each one follows the same name-plus-Specified
        /// pattern as __UnitPriceSpecified and must keep that exact name for XmlSerializer to link
        /// it to its value field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __NetAmountSpecified = false;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __TaxAmountSpecified = false;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __GrossAmountSpecified = false;

        /// <summary>
        /// XmlIgnore keeps this wrapper from producing a second UnitPrice element next to the one
        /// from __UnitPrice.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal UnitPrice
        {
            get
            {
                return this.__UnitPrice;
            }
            // Raising the flag on every assignment, zero included, lets a deliberate 0 be told
            // apart from "never set": setting UnitPrice = 0 gives __UnitPrice = 0 and
            // __UnitPriceSpecified = true, so <UnitPrice>0</UnitPrice> is written, whereas a fresh
            // object writes no UnitPrice element at all.
            set
            {
                this.__UnitPrice = value;
                // Nothing in this class sets the flag back to false, so once any value has been
                // assigned the element stays in the output; clearing it means writing false to
                // __UnitPriceSpecified directly.
                this.__UnitPriceSpecified = true;
            }
        }

        /// <summary>
        /// Plain pass-through with no flag; presence in the output depends only on whether the
        /// string is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string TaxSymbol
        {
            get
            {
                return this.__TaxSymbol;
            }
            set
            {
                this.__TaxSymbol = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal NetAmount
        {
            get
            {
                return this.__NetAmount;
            }
            set
            {
                // The flag is raised after the value is stored; both steps together are what make
                // NetAmount appear in the XML.
                this.__NetAmount = value;
                this.__NetAmountSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal TaxAmount
        {
            get
            {
                return this.__TaxAmount;
            }
            set
            {
                this.__TaxAmount = value;
                this.__TaxAmountSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal GrossAmount
        {
            get
            {
                return this.__GrossAmount;
            }
            set
            {
                this.__GrossAmount = value;
                this.__GrossAmountSpecified = true;
            }
        }

        /// <summary>
        /// Getter never returns null, which lets callers write TaxReference.SomeMember = x without
        /// a null check.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public T_TaxReference TaxReference
        {
            get
            {
                // Lazy creation happens on any read, including a read that only inspects the
                // value, so merely reading TaxReference causes a TaxReference element to be
                // serialized afterwards; check __TaxReference for null when presence must not
                // change.
                if (this.__TaxReference == null)
                    this.__TaxReference = new T_TaxReference();


                return this.__TaxReference;
            }
            // Assigning null here makes the element disappear from the output again, until the
            // next read through the getter recreates it.
            set
            {
                this.__TaxReference = value;
            }
        }
    }
}
namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML
{
    /// <summary>
    /// Retail-side price block: the same kinds of members as PurchasePrices plus a percent
    /// discount, a unit price after discount and margin percent and amount, serialized under the
    /// schema type name RetailPrices; no member computes one value from another, so every figure is
    /// whatever the caller assigns.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(TypeName="RetailPrices")]
    public class RetailPrices {

        [System.Xml.Serialization.XmlElementAttribute(ElementName="UnitPrice", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __UnitPrice;

        /// <summary>
        /// Serialized as a plain decimal with no scaling applied here; the discounted unit price
        /// below is stored separately, not derived from this value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="PercentDiscount", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __PercentDiscount;

        /// <summary>
        /// Independent of UnitPrice and PercentDiscount in this class; setting UnitPrice = 10 and
        /// PercentDiscount = 5 leaves this at 0 and its flag false, so no UnitPriceAfterDiscount
        /// element is written until a value is assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="UnitPriceAfterDiscount", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __UnitPriceAfterDiscount;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="NetAmount", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __NetAmount;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="TaxSymbol", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __TaxSymbol;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="TaxAmount", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __TaxAmount;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="GrossAmount", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __GrossAmount;

        /// <summary>
        /// Same lazily created nested element as in PurchasePrices; the getter below creates an
        /// instance when it is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(T_TaxReference), ElementName="TaxReference", IsNullable=false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public T_TaxReference __TaxReference;

        /// <summary>
        /// Margin values are stored as given; the class does not check them against the purchase or
        /// retail prices.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="MarginPercent", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __MarginPercent;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="MarginAmount", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __MarginAmount;

        /// <summary>
        /// Eight presence flags, one for each decimal element of this class; TaxSymbol and
        /// TaxReference have none because null already means absent for them.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __UnitPriceSpecified = false;

        /// <summary>
        /// Must stay named exactly as __PercentDiscount plus "Specified"; a rename breaks the
        /// pairing silently and the element would then always be written, zero included.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PercentDiscountSpecified = false;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __UnitPriceAfterDiscountSpecified = false;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __NetAmountSpecified = false;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __TaxAmountSpecified = false;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __GrossAmountSpecified = false;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __MarginPercentSpecified = false;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __MarginAmountSpecified = false;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal UnitPrice
        {
            get
            {
                return this.__UnitPrice;
            }
            set
            {
                // Same store-then-flag pattern as every decimal setter in these classes.
                this.__UnitPrice = value;
                this.__UnitPriceSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal PercentDiscount
        {
            get
            {
                return this.__PercentDiscount;
            }
            set
            {
                // Assigning 0 still raises the flag, so an explicit zero discount is written as
                // <PercentDiscount>0</PercentDiscount>.
                this.__PercentDiscount = value;
                this.__PercentDiscountSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal UnitPriceAfterDiscount
        {
            get
            {
                return this.__UnitPriceAfterDiscount;
            }
            set
            {
                this.__UnitPriceAfterDiscount = value;
                this.__UnitPriceAfterDiscountSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal NetAmount
        {
            get
            {
                return this.__NetAmount;
            }
            set
            {
                this.__NetAmount = value;
                this.__NetAmountSpecified = true;
            }
        }

        /// <summary>
        /// No flag; a null symbol produces no TaxSymbol element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string TaxSymbol
        {
            get
            {
                return this.__TaxSymbol;
            }
            set
            {
                this.__TaxSymbol = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal TaxAmount
        {
            get
            {
                return this.__TaxAmount;
            }
            set
            {
                this.__TaxAmount = value;
                this.__TaxAmountSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal GrossAmount
        {
            get
            {
                return this.__GrossAmount;
            }
            set
            {
                this.__GrossAmount = value;
                this.__GrossAmountSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public T_TaxReference TaxReference
        {
            get
            {
                // Reading TaxReference here creates an empty instance that will then be
                // serialized, as in PurchasePrices.
                if (this.__TaxReference == null)
                    this.__TaxReference = new T_TaxReference();


                return this.__TaxReference;
            }
            set
            {
                this.__TaxReference = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal MarginPercent
        {
            get
            {
                return this.__MarginPercent;
            }
            set
            {
                // Value and flag are set together; to drop MarginPercent from the output
                // afterwards, set __MarginPercentSpecified to false.
                this.__MarginPercent = value;
                this.__MarginPercentSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal MarginAmount
        {
            get
            {
                return this.__MarginAmount;
            }
            set
            {
                // Raising this flag is what makes MarginAmount appear in the output, independent
                // of MarginPercent.
                this.__MarginAmount = value;
                this.__MarginAmountSpecified = true;
            }
        }
    }
}
namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML
{
    /// <summary>
    /// One item line serialized under the schema type name Return, carrying identification codes,
    /// descriptions, an item type, unit and price data, tax data, product indexes, quantity,
    /// batch-related strings and a nested Infos object; as elsewhere, fields hold the XML data and
    /// the properties route to them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(TypeName="Return")]
    public class Return {

        /// <summary>
        /// Identification codes are plain strings written exactly as given; no format or length is
        /// checked here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="EAN", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __EAN;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="ID", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ID;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="SupplierItemCode", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SupplierItemCode;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="RecipientItemCode", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __RecipientItemCode;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="Description", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Description;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="ShortDescription", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ShortDescription;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="AddDescription", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __AddDescription;

        /// <summary>
        /// No DataType is given, so XmlSerializer maps the element from the T_ItemType type itself;
        /// it has its own Specified flag, so the element is written only after ItemType has been
        /// set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ItemType", IsNullable=false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public T_ItemType __ItemType;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="UnitOfMeasure", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __UnitOfMeasure;

        /// <summary>
        /// Price fields here are independent values, as in RetailPrices; nothing links UnitPrice,
        /// PercentDiscount and UnitPriceAfterDiscount.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="UnitPrice", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __UnitPrice;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="PercentDiscount", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __PercentDiscount;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="UnitPriceAfterDiscount", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __UnitPriceAfterDiscount;

        /// <summary>
        /// Like the other strings, TaxSymbol has no flag and is omitted only when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="TaxSymbol", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __TaxSymbol;

        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(T_TaxReference), ElementName="TaxReference", IsNullable=false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public T_TaxReference __TaxReference;

        /// <summary>
        /// Status and the two index strings are plain pass-through values with no flag, omitted
        /// when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ProductStatus", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ProductStatus;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="ProductIndexExt", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ProductIndexExt;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="ProducerIndexExt", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ProducerIndexExt;

        /// <summary>
        /// Quantity is a decimal, so fractional amounts such as 2.5 are serialized as is; it is
        /// written only once __QuantitySpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Quantity", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Quantity;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="SeriesNumber", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SeriesNumber;

        /// <summary>
        /// ExpirationDate and Year are strings rather than dates or numbers, so no parsing or
        /// formatting happens here and the caller controls their exact text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ExpirationDate", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ExpirationDate;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="Year", IsNullable=false, DataType="string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Year;

        /// <summary>
        /// Nested object for the Infos element, created on first read of the Infos property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(T_ItemInfos), ElementName="Infos", IsNullable=false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public T_ItemInfos __Infos;

        /// <summary>
        /// Presence flags exist only for ItemType and the four decimal fields; every other member
        /// relies on null meaning "absent".
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ItemTypeSpecified = false;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __UnitPriceSpecified = false;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PercentDiscountSpecified = false;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __UnitPriceAfterDiscountSpecified = false;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __QuantitySpecified = false;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string EAN
        {
            get
            {
                return this.__EAN;
            }
            set
            {
                this.__EAN = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ID
        {
            get
            {
                return this.__ID;
            }
            set
            {
                this.__ID = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string SupplierItemCode
        {
            get
            {
                return this.__SupplierItemCode;
            }
            set
            {
                this.__SupplierItemCode = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string RecipientItemCode
        {
            get
            {
                return this.__RecipientItemCode;
            }
            set
            {
                this.__RecipientItemCode = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Description
        {
            get
            {
                return this.__Description;
            }
            set
            {
                this.__Description = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ShortDescription
        {
            get
            {
                return this.__ShortDescription;
            }
            set
            {
                this.__ShortDescription = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string AddDescription
        {
            get
            {
                return this.__AddDescription;
            }
            set
            {
                this.__AddDescription = value;
            }
        }

        /// <summary>
        /// Setter raises __ItemTypeSpecified; without it even a non-default item type would be left
        /// out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public T_ItemType ItemType
        {
            get
            {
                return this.__ItemType;
            }
            set
            {
                // Stored first, then the flag is raised, so ItemType is written from here on even
                // if this same value is assigned again later.
                this.__ItemType = value;
                this.__ItemTypeSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string UnitOfMeasure
        {
            get
            {
                return this.__UnitOfMeasure;
            }
            set
            {
                this.__UnitOfMeasure = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal UnitPrice
        {
            get
            {
                return this.__UnitPrice;
            }
            set
            {
                // Storing the price and raising its flag together is required for UnitPrice to
                // appear in the output.
                this.__UnitPrice = value;
                this.__UnitPriceSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal PercentDiscount
        {
            get
            {
                return this.__PercentDiscount;
            }
            set
            {
                this.__PercentDiscount = value;
                this.__PercentDiscountSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal UnitPriceAfterDiscount
        {
            get
            {
                return this.__UnitPriceAfterDiscount;
            }
            set
            {
                this.__UnitPriceAfterDiscount = value;
                this.__UnitPriceAfterDiscountSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string TaxSymbol
        {
            get
            {
                return this.__TaxSymbol;
            }
            set
            {
                this.__TaxSymbol = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public T_TaxReference TaxReference
        {
            get
            {
                // Reading TaxReference creates it when missing, which adds a TaxReference element
                // to this line's output.
                if (this.__TaxReference == null)
                    this.__TaxReference = new T_TaxReference();


                return this.__TaxReference;
            }
            set
            {
                this.__TaxReference = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ProductStatus
        {
            get
            {
                return this.__ProductStatus;
            }
            set
            {
                this.__ProductStatus = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ProductIndexExt
        {
            get
            {
                return this.__ProductIndexExt;
            }
            set
            {
                this.__ProductIndexExt = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ProducerIndexExt
        {
            get
            {
                return this.__ProducerIndexExt;
            }
            set
            {
                this.__ProducerIndexExt = value;
            }
        }

        /// <summary>
        /// Wrapper for the quantity; assigning 0 is written as &lt;Quantity&gt;0&lt;/Quantity&gt;,
        /// while a line whose quantity is never set writes no Quantity element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Quantity
        {
            get
            {
                return this.__Quantity;
            }
            set
            {
                this.__Quantity = value;
                // Flag raised on every assignment; nothing here clears it again.
                this.__QuantitySpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string SeriesNumber
        {
            get
            {
                return this.__SeriesNumber;
            }
            set
            {
                this.__SeriesNumber = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ExpirationDate
        {
            get
            {
                return this.__ExpirationDate;
            }
            set
            {
                this.__ExpirationDate = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Year
        {
            get
            {
                return this.__Year;
            }
            set
            {
                this.__Year = value;
            }
        }

        /// <summary>
        /// Never returns null; the first read allocates an empty Infos object that is then
        /// serialized as part of this line.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public T_ItemInfos Infos
        {
            get
            {
                // Check __Infos directly when the element must not be created just by inspecting
                // it.
                if (this.__Infos == null)
                    this.__Infos = new T_ItemInfos();


                return this.__Infos;
            }
            set
            {
                this.__Infos = value;
            }
        }
    }
}
namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML
{
    /// <summary>
    /// Document-level summary holding two nested blocks, one for purchase-price totals and one for
    /// retail-price totals, serialized under the schema type name DocumentSummary; each block is
    /// omitted while null and is created on first read of its property.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(TypeName="DocumentSummary")]
    public class DocumentSummary {

        /// <summary>
        /// Holds purchase totals; written only when non-null, and reading the PurchasePrices
        /// property makes it non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(DocumentSummaryPurchasePrices), ElementName="PurchasePrices", IsNullable=false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DocumentSummaryPurchasePrices __PurchasePrices;

        /// <summary>
        /// Holds retail totals with the same null-means-absent rule as __PurchasePrices.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(DocumentSummaryRetailPrices), ElementName="RetailPrices", IsNullable=false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DocumentSummaryRetailPrices __RetailPrices;

        /// <summary>
        /// Lazy getter, so code can fill the totals directly as
        /// Summary.PurchasePrices.TotalNetAmount = x without creating the block first.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public DocumentSummaryPurchasePrices PurchasePrices
        {
            get
            {
                // Touching only RetailPrices leaves this field null, so the summary is then
                // serialized without a PurchasePrices element.
                if (this.__PurchasePrices == null)
                    this.__PurchasePrices = new DocumentSummaryPurchasePrices();


                return this.__PurchasePrices;
            }
            set
            {
                this.__PurchasePrices = value;
            }
        }

        /// <summary>
        /// Same lazy pattern as PurchasePrices; reading this property on a summary that has no
        /// RetailPrices element adds one on the next serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public DocumentSummaryRetailPrices RetailPrices
        {
            get
            {
                // Creating the block on read only adds an element; none of its totals appear until
                // they are assigned through their properties.
                if (this.__RetailPrices == null)
                    this.__RetailPrices = new DocumentSummaryRetailPrices();


                return this.__RetailPrices;
            }
            set
            {
                this.__RetailPrices = value;
            }
        }
    }
}
namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML
{
    /// <summary>
    /// Purchase-side totals block inside DocumentSummary: quantity, net, tax and gross totals plus
    /// per-tax summary lines, serialized under the schema type name DocumentSummaryPurchasePrices;
    /// the totals are not computed from item lines here, the caller assigns them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(TypeName="DocumentSummaryPurchasePrices")]
    public class DocumentSummaryPurchasePrices {

        /// <summary>
        /// Document-level quantity, written only once its flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Quantity", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Quantity;

        /// <summary>
        /// Totals carry no check that net plus tax equals gross; setting TotalNetAmount = 100 and
        /// TotalTaxAmount = 23 leaves TotalGrossAmount at 0 and unwritten until it is set as well.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="TotalNetAmount", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __TotalNetAmount;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="TotalTaxAmount", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __TotalTaxAmount;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="TotalGrossAmount", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __TotalGrossAmount;

        /// <summary>
        /// Per-tax breakdown element; omitted while null and created by the TaxSummaryLines getter.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(T_TaxSummaryLines), ElementName="TaxSummaryLines", IsNullable=false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public T_TaxSummaryLines __TaxSummaryLines;

        /// <summary>
        /// Four flags, one for each decimal total; each starts false so a freshly created block
        /// writes only what was explicitly set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __QuantitySpecified = false;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __TotalNetAmountSpecified = false;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __TotalTaxAmountSpecified = false;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __TotalGrossAmountSpecified = false;

        /// <summary>
        /// Assigning through this property is what raises __QuantitySpecified; writing __Quantity
        /// directly keeps the value out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Quantity
        {
            get
            {
                return this.__Quantity;
            }
            set
            {
                this.__Quantity = value;
                this.__QuantitySpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal TotalNetAmount
        {
            get
            {
                return this.__TotalNetAmount;
            }
            set
            {
                // Value first, then the flag, matching every other decimal setter in this file.
                this.__TotalNetAmount = value;
                this.__TotalNetAmountSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal TotalTaxAmount
        {
            get
            {
                return this.__TotalTaxAmount;
            }
            set
            {
                this.__TotalTaxAmount = value;
                this.__TotalTaxAmountSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal TotalGrossAmount
        {
            get
            {
                return this.__TotalGrossAmount;
            }
            set
            {
                this.__TotalGrossAmount = value;
                this.__TotalGrossAmountSpecified = true;
            }
        }

        /// <summary>
        /// Getter never returns null, so tax lines can be filled directly through TaxSummaryLines.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public T_TaxSummaryLines TaxSummaryLines
        {
            get
            {
                // First read creates an empty instance, after which a TaxSummaryLines element is
                // serialized even if no line is ever added.
                if (this.__TaxSummaryLines == null)
                    this.__TaxSummaryLines = new T_TaxSummaryLines();


                return this.__TaxSummaryLines;
            }
            set
            {
                this.__TaxSummaryLines = value;
            }
        }
    }
}
namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML
{
    /// <summary>
    /// Retail-side totals block inside DocumentSummary, a copy of the purchase-side shape
    /// serialized under the schema type name DocumentSummaryRetailPrices; values are independent of
    /// the purchase block and of any item lines.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(TypeName="DocumentSummaryRetailPrices")]
    public class DocumentSummaryRetailPrices {

        /// <summary>
        /// Written only while __QuantitySpecified is true, as in the purchase block.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Quantity", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Quantity;

        /// <summary>
        /// Each total is an independent decimal; changes to the purchase block do not reach these
        /// fields.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="TotalNetAmount", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __TotalNetAmount;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="TotalTaxAmount", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __TotalTaxAmount;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="TotalGrossAmount", IsNullable=false, DataType="decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __TotalGrossAmount;

        /// <summary>
        /// Separate tax breakdown for retail totals; a null value means no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(T_TaxSummaryLines), ElementName="TaxSummaryLines", IsNullable=false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public T_TaxSummaryLines __TaxSummaryLines;

        /// <summary>
        /// The flags start false so that a block created only by reading
        /// DocumentSummary.RetailPrices writes no totals.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __QuantitySpecified = false;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __TotalNetAmountSpecified = false;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __TotalTaxAmountSpecified = false;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __TotalGrossAmountSpecified = false;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Quantity
        {
            get
            {
                return this.__Quantity;
            }
            set
            {
                this.__Quantity = value;
                this.__QuantitySpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal TotalNetAmount
        {
            get
            {
                return this.__TotalNetAmount;
            }
            set
            {
                // The flag follows the value so that even TotalNetAmount = 0 is written as an
                // explicit element.
                this.__TotalNetAmount = value;
                this.__TotalNetAmountSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal TotalTaxAmount
        {
            get
            {
                return this.__TotalTaxAmount;
            }
            set
            {
                this.__TotalTaxAmount = value;
                this.__TotalTaxAmountSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal TotalGrossAmount
        {
            get
            {
                return this.__TotalGrossAmount;
            }
            set
            {
                // Once this flag is raised, TotalGrossAmount stays in the output until
                // __TotalGrossAmountSpecified is set back to false directly.
                this.__TotalGrossAmount = value;
                this.__TotalGrossAmountSpecified = true;
            }
        }

        /// <summary>
        /// Lazy getter like the other nested members; it returns the existing instance when one was
        /// assigned or deserialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public T_TaxSummaryLines TaxSummaryLines
        {
            get
            {
                // Only a null field is replaced, so an instance read from XML or assigned earlier
                // is kept and returned unchanged.
                if (this.__TaxSummaryLines == null)
                    this.__TaxSummaryLines = new T_TaxSummaryLines();


                return this.__TaxSummaryLines;
            }
            set
            {
                this.__TaxSummaryLines = value;
            }
        }
    }
}
