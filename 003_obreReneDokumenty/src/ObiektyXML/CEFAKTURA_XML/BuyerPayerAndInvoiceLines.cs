/*
 * Maps parts of an invoice XML document onto classes that XmlSerializer reads and writes. Buyer
 * and Payer each hold the same eight text elements, InvoiceLines holds repeated Line elements, and
 * each Line holds a Detail. A Detail can carry a BeforeCorrection set of values and an Infos list
 * of description/value pairs. Each value lives in a public double-underscore field that carries
 * the XmlElement mapping, while a same-named property marked XmlIgnore gives code access to it, so
 * the serializer maps each element only once. Every leaf value is a string, so quantities, prices
 * and dates pass through unparsed and unchecked. Getters of child objects and lists create an
 * empty instance when their field is null, so merely reading such a property makes that element
 * appear on the next serialization.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEFAKTURA_XML { 
	using System.Xml.Serialization;

	/// <summary>
	/// XmlType  Buyer
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute( TypeName = "Buyer" )]
	public class  Buyer  { 
		/// <summary>
		/// XmlSerializer reads and writes this public field, not the TaxID property below it.
		/// IsNullable=false means a null value leaves the TaxID element out entirely rather than
		/// writing a nil-marked element. Form Qualified writes the element namespace-qualified.
		/// EditorBrowsable Advanced hides the field from code completion in editors set to hide
		/// advanced members, which steers callers toward the property.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "TaxID", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __TaxID;
		
		/// <summary>
		/// Element TaxID
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String TaxID { 
			// Plain pass-through with no trimming or validation. An empty string still produces an
			// empty TaxID element, while null drops the element.
			get { return __TaxID; } 
			set { __TaxID = value; } 
		}
		
		/// <summary>
		/// Same field-plus-property pattern as TaxID. If the property also carried an XmlElement
		/// mapping, a second member would map to the element name Name, so the XmlIgnore on the
		/// property is what keeps the mapping single.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "Name", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __Name;
		
		/// <summary>
		/// Element Name
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String Name { 
			get { return __Name; } 
			set { __Name = value; } 
		}
		
		/// <summary>
		/// Address1 and Address2 are independent strings. Setting only Address2 writes Address2
		/// without Address1, because each null field is simply omitted.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "Address1", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __Address1;
		
		/// <summary>
		/// Element Address1
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String Address1 { 
			get { return __Address1; } 
			set { __Address1 = value; } 
		}
		
		/// <summary>
		/// No length limit is applied, so any splitting of a long address across Address1 and
		/// Address2 has to happen in the caller.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "Address2", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __Address2;
		
		/// <summary>
		/// Element Address2
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String Address2 { 
			get { return __Address2; } 
			set { __Address2 = value; } 
		}
		
		/// <summary>
		/// Written after the address lines and before PostalCode, following the order in which the
		/// fields are declared.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "CityName", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __CityName;
		
		/// <summary>
		/// Element CityName
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String CityName { 
			get { return __CityName; } 
			set { __CityName = value; } 
		}
		
		/// <summary>
		/// Kept as text, so a value such as "00-950" keeps its leading zero and dash exactly as
		/// set.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "PostalCode", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __PostalCode;
		
		/// <summary>
		/// Element PostalCode
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String PostalCode { 
			get { return __PostalCode; } 
			set { __PostalCode = value; } 
		}
		
		/// <summary>
		/// Stored verbatim with no check against any code list. Whatever text the caller assigns is
		/// what appears in the element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "Country", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __Country;
		
		/// <summary>
		/// Element Country
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String Country { 
			get { return __Country; } 
			set { __Country = value; } 
		}
		
		/// <summary>
		/// Last element of Buyer. The serializer follows field declaration order, so moving a field
		/// here reorders the XML output. A new field placed below this one is written after CSK.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "CSK", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __CSK;
		
		/// <summary>
		/// Element CSK
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String CSK { 
			get { return __CSK; } 
			set { __CSK = value; } 
		}
	}

	/// <summary>
	/// XmlType  Payer
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute( TypeName = "Payer" )]
	public class  Payer  { 
		/// <summary>
		/// Payer repeats Buyer's eight elements with the same names, settings and order, but it is
		/// a separate type. A Buyer object cannot be assigned where a Payer is expected, so copying
		/// one party into the other needs field-by-field assignment.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "TaxID", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __TaxID;
		
		/// <summary>
		/// Element TaxID
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String TaxID { 
			// Same pass-through as Buyer.TaxID: null omits the element and an empty string writes
			// an empty one.
			get { return __TaxID; } 
			set { __TaxID = value; } 
		}
		
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "Name", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __Name;
		
		/// <summary>
		/// Element Name
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String Name { 
			get { return __Name; } 
			set { __Name = value; } 
		}
		
		/// <summary>
		/// Like Buyer, the two address lines are independent, and either can be null on its own.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "Address1", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __Address1;
		
		/// <summary>
		/// Element Address1
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String Address1 { 
			get { return __Address1; } 
			set { __Address1 = value; } 
		}
		
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "Address2", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __Address2;
		
		/// <summary>
		/// Element Address2
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String Address2 { 
			get { return __Address2; } 
			set { __Address2 = value; } 
		}
		
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "CityName", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __CityName;
		
		/// <summary>
		/// Element CityName
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String CityName { 
			get { return __CityName; } 
			set { __CityName = value; } 
		}
		
		/// <summary>
		/// Text only, so any formatting of the postal code is preserved as given.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "PostalCode", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __PostalCode;
		
		/// <summary>
		/// Element PostalCode
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String PostalCode { 
			get { return __PostalCode; } 
			set { __PostalCode = value; } 
		}
		
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "Country", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __Country;
		
		/// <summary>
		/// Element Country
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String Country { 
			get { return __Country; } 
			set { __Country = value; } 
		}
		
		/// <summary>
		/// Ends Payer with the same element as Buyer. Keeping the two classes in step matters if
		/// code copies values between them.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "CSK", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __CSK;
		
		/// <summary>
		/// Element CSK
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String CSK { 
			get { return __CSK; } 
			set { __CSK = value; } 
		}
	}

	/// <summary>
	/// XmlType  InvoiceLines
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute( TypeName = "InvoiceLines" )]
	public class  InvoiceLines  { 
		/// <summary>
		/// XmlElement (rather than XmlArray) sits on a collection-typed field. Each item is
		/// therefore written as a sibling Line element directly inside InvoiceLines with no wrapper
		/// element. On reading, each Line child becomes an item of this collection. While the field
		/// is null or holds no items, no Line element is written.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "Line", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Type = typeof( Line ) ), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public LineCollection __LineCollection;
		
		/// <summary>
		/// Collection of Line elements
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public LineCollection LineCollection { 
			// Creating the list on first access lets Count, the indexer, Add, Clear and
			// enumeration work on a freshly constructed or deserialized InvoiceLines without a
			// null check. A new InvoiceLines answers Count from a new LineCollection instead of
			// throwing NullReferenceException.
			get { 
				if(__LineCollection == null) __LineCollection = new LineCollection();
				return __LineCollection;
			} 
			// Accepts null. The next read then replaces it with a new empty LineCollection, so
			// references held to the old list no longer see later changes.
			set { __LineCollection = value; } 
		}
		
		/// <summary>
		/// Read-only access that passes the index straight to LineCollection, so range handling is
		/// whatever that collection's indexer does. XmlIgnore keeps this member out of the XML
		/// mapping.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public  Line this[ System.Int32 index ] { 
			get { 
				return ( Line)( LineCollection[index] ); 
			} 
		}
		
		/// <summary>
		/// Reading Count goes through the lazy getter, so it also leaves a non-null list in the
		/// field.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public int Count { 
			get { 
				return LineCollection.Count; 
			} 
		}
		
		/// <summary>
		/// DispId(-4) is the COM identifier for a collection enumerator, which lets COM clients
		/// iterate this object. In C#, foreach accepts this public GetEnumerator, but each item
		/// comes back typed as object and needs a cast to Line.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-4)]
		public System.Collections.IEnumerator GetEnumerator() {
			return LineCollection.GetEnumerator();
		} 
		
		/// <summary>
		/// Add new object to collection                          Type: <Line>,Collection type: LineCollection, Start class: LineCollection
		/// </summary>
		public Line Add( Line obj  ) {
			// Returns what LineCollection.Add hands back, typed as Line, so the caller can keep
			// filling the added line's Detail, Order and Delivery after the call.
			return LineCollection.Add( obj);
		} 
		
		/// <summary>
		/// Empties the list without setting the field to null. Afterwards no Line element is
		/// written, and the InvoiceLines element itself still is.
		/// </summary>
		public void Clear() { 
			LineCollection.Clear();
		} 
		
		/// <summary>
		/// Looks the item up by index first, then removes it by reference, and returns it so the
		/// caller can still use it or add it elsewhere. If the indexer throws for the given index,
		/// nothing has been removed yet.
		/// </summary>
		public  Line Remove( System.Int32 index ) {    
			Line lineObj = LineCollection[ index ];        
			LineCollection.Remove(lineObj);        
			return lineObj;
		} 
		
		/// <summary>
		/// Takes object rather than Line, so passing a value of another type compiles. The outcome
		/// is left to LineCollection.Remove.
		/// </summary>
		public void Remove( object obj  ) { 
			LineCollection.Remove(obj);
		} 
	}

	/// <summary>
	/// XmlType  Line
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute( TypeName = "Line" )]
	public class  Line  { 
		/// <summary>
		/// One Detail per Line. It is mapped as a child element named Detail and omitted while the
		/// field is null.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "Detail", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Type = typeof( Detail ) ), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public Detail __Detail;
		
		/// <summary>
		/// Element Detail
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public Detail Detail { 
			// Reading Detail on a Line that has none creates an empty Detail. That Detail is then
			// serialized as an element even if none of its values are set, so code that only wants
			// to test for a Detail should check the __Detail field for null instead.
			get { 
				if(__Detail == null) __Detail = new Detail();
				return __Detail;
			} 
			set { __Detail = value; } 
		}
		
		/// <summary>
		/// Order follows the same lazy pattern as Detail. Its own elements are defined by the Order
		/// type, not here.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "Order", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Type = typeof( Order ) ), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public Order __Order;
		
		/// <summary>
		/// Element Order
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public Order Order { 
			// Like Detail, a read creates an empty Order that will be written on the next
			// serialization.
			get { 
				if(__Order == null) __Order = new Order();
				return __Order;
			} 
			set { __Order = value; } 
		}
		
		/// <summary>
		/// Written last inside Line, after Detail and Order, because of declaration order.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "Delivery", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Type = typeof( Delivery ) ), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public Delivery __Delivery;
		
		/// <summary>
		/// Element Delivery
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public Delivery Delivery { 
			// Same side effect as the other child getters: touching Delivery is enough to make an
			// empty Delivery element appear.
			get { 
				if(__Delivery == null) __Delivery = new Delivery();
				return __Delivery;
			} 
			set { __Delivery = value; } 
		}
	}

	/// <summary>
	/// XmlType  Detail
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute( TypeName = "Detail" )]
	public class  Detail  { 
		/// <summary>
		/// LineNumber is text, so nothing checks that it is numeric or unique across lines.
		/// Comparing two values in code compares strings, where "10" sorts before "2".
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "LineNumber", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __LineNumber;
		
		/// <summary>
		/// Element LineNumber
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String LineNumber { 
			get { return __LineNumber; } 
			set { __LineNumber = value; } 
		}
		
		/// <summary>
		/// EAN as a string keeps leading zeros that a numeric type would drop, and no checksum is
		/// verified here.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "EAN", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __EAN;
		
		/// <summary>
		/// Element EAN
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String EAN { 
			get { return __EAN; } 
			set { __EAN = value; } 
		}
		
		/// <summary>
		/// BuyerItemCode and SupplierItemCode are separate elements. Either can be set without the
		/// other, and a null one is omitted.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "BuyerItemCode", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __BuyerItemCode;
		
		/// <summary>
		/// Element BuyerItemCode
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String BuyerItemCode { 
			get { return __BuyerItemCode; } 
			set { __BuyerItemCode = value; } 
		}
		
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "SupplierItemCode", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __SupplierItemCode;
		
		/// <summary>
		/// Element SupplierItemCode
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String SupplierItemCode { 
			get { return __SupplierItemCode; } 
			set { __SupplierItemCode = value; } 
		}
		
		/// <summary>
		/// Free text written verbatim. XmlSerializer escapes characters such as &amp; and &lt; on
		/// output, so callers should not pre-escape them.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "Description", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __Description;
		
		/// <summary>
		/// Element Description
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String Description { 
			get { return __Description; } 
			set { __Description = value; } 
		}
		
		/// <summary>
		/// The property named Type is a plain string element. It is unrelated to the Type =
		/// typeof(...) argument used in the attributes of the object-valued members.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "Type", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __Type;
		
		/// <summary>
		/// Element Type
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String Type { 
			get { return __Type; } 
			set { __Type = value; } 
		}
		
		/// <summary>
		/// Quantity stays text, so the decimal separator and the number of decimals appear exactly
		/// as the caller formats them. For example, "2.500" and "2.5" are written differently.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "Quantity", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __Quantity;
		
		/// <summary>
		/// Element Quantity
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String Quantity { 
			get { return __Quantity; } 
			set { __Quantity = value; } 
		}
		
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "UnitOfMeasure", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __UnitOfMeasure;
		
		/// <summary>
		/// Element UnitOfMeasure
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String UnitOfMeasure { 
			get { return __UnitOfMeasure; } 
			set { __UnitOfMeasure = value; } 
		}
		
		/// <summary>
		/// UnitPrice, PercentDiscount and UnitPriceAfterDiscount are stored independently. Nothing
		/// here derives one from the others, so setting UnitPrice and PercentDiscount alone leaves
		/// UnitPriceAfterDiscount null and its element absent.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "UnitPrice", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __UnitPrice;
		
		/// <summary>
		/// Element UnitPrice
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String UnitPrice { 
			get { return __UnitPrice; } 
			set { __UnitPrice = value; } 
		}
		
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "PercentDiscount", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __PercentDiscount;
		
		/// <summary>
		/// Element PercentDiscount
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String PercentDiscount { 
			get { return __PercentDiscount; } 
			set { __PercentDiscount = value; } 
		}
		
		/// <summary>
		/// Must be set explicitly by the caller. No getter computes it from the neighbouring price
		/// fields.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "UnitPriceAfterDiscount", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __UnitPriceAfterDiscount;
		
		/// <summary>
		/// Element UnitPriceAfterDiscount
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String UnitPriceAfterDiscount { 
			get { return __UnitPriceAfterDiscount; } 
			set { __UnitPriceAfterDiscount = value; } 
		}
		
		/// <summary>
		/// TaxRate, TaxSymbol and TaxCategoryCode are three unrelated strings to this code, and no
		/// consistency between them is enforced.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "TaxRate", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __TaxRate;
		
		/// <summary>
		/// Element TaxRate
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String TaxRate { 
			get { return __TaxRate; } 
			set { __TaxRate = value; } 
		}
		
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "TaxSymbol", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __TaxSymbol;
		
		/// <summary>
		/// Element TaxSymbol
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String TaxSymbol { 
			get { return __TaxSymbol; } 
			set { __TaxSymbol = value; } 
		}
		
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "TaxCategoryCode", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __TaxCategoryCode;
		
		/// <summary>
		/// Element TaxCategoryCode
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String TaxCategoryCode { 
			get { return __TaxCategoryCode; } 
			set { __TaxCategoryCode = value; } 
		}
		
		/// <summary>
		/// SeriesNumber, ProductStatus and the two IndexExt fields are optional text elements, each
		/// omitted while null.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "SeriesNumber", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __SeriesNumber;
		
		/// <summary>
		/// Element SeriesNumber
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String SeriesNumber { 
			get { return __SeriesNumber; } 
			set { __SeriesNumber = value; } 
		}
		
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "ProductStatus", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __ProductStatus;
		
		/// <summary>
		/// Element ProductStatus
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String ProductStatus { 
			get { return __ProductStatus; } 
			set { __ProductStatus = value; } 
		}
		
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "ProductIndexExt", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __ProductIndexExt;
		
		/// <summary>
		/// Element ProductIndexExt
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String ProductIndexExt { 
			get { return __ProductIndexExt; } 
			set { __ProductIndexExt = value; } 
		}
		
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "ProducerIndexExt", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __ProducerIndexExt;
		
		/// <summary>
		/// Element ProducerIndexExt
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String ProducerIndexExt { 
			get { return __ProducerIndexExt; } 
			set { __ProducerIndexExt = value; } 
		}
		
		/// <summary>
		/// ExpirationDate is a string rather than a DateTime. No date formatting is applied on
		/// output and no date parsing on input, so the text is carried through unchanged.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "ExpirationDate", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __ExpirationDate;
		
		/// <summary>
		/// Element ExpirationDate
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String ExpirationDate { 
			get { return __ExpirationDate; } 
			set { __ExpirationDate = value; } 
		}
		
		/// <summary>
		/// TaxAmount and NetAmount are not calculated from Quantity, UnitPrice or TaxRate, so
		/// totals must be consistent before they are assigned.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "TaxAmount", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __TaxAmount;
		
		/// <summary>
		/// Element TaxAmount
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String TaxAmount { 
			get { return __TaxAmount; } 
			set { __TaxAmount = value; } 
		}
		
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "NetAmount", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __NetAmount;
		
		/// <summary>
		/// Element NetAmount
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String NetAmount { 
			get { return __NetAmount; } 
			set { __NetAmount = value; } 
		}
		
		/// <summary>
		/// TaxReference is a complex child mapped by its own type. It sits after the string
		/// elements because of declaration order.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "TaxReference", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Type = typeof( TaxReference ) ), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TaxReference __TaxReference;
		
		/// <summary>
		/// Element TaxReference
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TaxReference TaxReference { 
			// Lazy creation here means reading Detail.TaxReference on a Detail without one adds an
			// empty TaxReference element to the output.
			get { 
				if(__TaxReference == null) __TaxReference = new TaxReference();
				return __TaxReference;
			} 
			set { __TaxReference = value; } 
		}
		
		/// <summary>
		/// An optional block of earlier values for the same line. It is written only when the field
		/// is non-null.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "BeforeCorrection", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Type = typeof( BeforeCorrection ) ), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public BeforeCorrection __BeforeCorrection;
		
		/// <summary>
		/// Element BeforeCorrection
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public BeforeCorrection BeforeCorrection { 
			// Reading BeforeCorrection, even just to inspect it, creates an empty one that will
			// then be serialized. To test whether a deserialized line had this block, check
			// __BeforeCorrection for null.
			get { 
				if(__BeforeCorrection == null) __BeforeCorrection = new BeforeCorrection();
				return __BeforeCorrection;
			} 
			set { __BeforeCorrection = value; } 
		}
		
		/// <summary>
		/// Holds the Infos wrapper. Its Info items are repeated inside it, unlike InvoiceLines,
		/// which is itself the wrapper.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "Infos", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Type = typeof( Infos ) ), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public Infos __Infos;
		
		/// <summary>
		/// Element Infos
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public Infos Infos { 
			// Creating Infos on read also brings an Infos element into the output, even if no Info
			// is ever added.
			get { 
				if(__Infos == null) __Infos = new Infos();
				return __Infos;
			} 
			set { __Infos = value; } 
		}
	}

	/// <summary>
	/// XmlType  BeforeCorrection
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute( TypeName = "BeforeCorrection" )]
	public class  BeforeCorrection  { 
		/// <summary>
		/// BeforeCorrection holds a subset of Detail's value elements under the same names and
		/// settings. It has no item identifiers, description or line number of its own.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "Quantity", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __Quantity;
		
		/// <summary>
		/// Element Quantity
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String Quantity { 
			get { return __Quantity; } 
			set { __Quantity = value; } 
		}
		
		/// <summary>
		/// As in Detail, UnitPrice, PercentDiscount and UnitPriceAfterDiscount are independent
		/// strings here too.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "UnitPrice", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __UnitPrice;
		
		/// <summary>
		/// Element UnitPrice
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String UnitPrice { 
			get { return __UnitPrice; } 
			set { __UnitPrice = value; } 
		}
		
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "PercentDiscount", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __PercentDiscount;
		
		/// <summary>
		/// Element PercentDiscount
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String PercentDiscount { 
			get { return __PercentDiscount; } 
			set { __PercentDiscount = value; } 
		}
		
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "UnitPriceAfterDiscount", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __UnitPriceAfterDiscount;
		
		/// <summary>
		/// Element UnitPriceAfterDiscount
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String UnitPriceAfterDiscount { 
			get { return __UnitPriceAfterDiscount; } 
			set { __UnitPriceAfterDiscount = value; } 
		}
		
		/// <summary>
		/// Tax fields are copied by name from Detail's layout, but values are never copied between
		/// the two automatically.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "TaxRate", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __TaxRate;
		
		/// <summary>
		/// Element TaxRate
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String TaxRate { 
			get { return __TaxRate; } 
			set { __TaxRate = value; } 
		}
		
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "TaxSymbol", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __TaxSymbol;
		
		/// <summary>
		/// Element TaxSymbol
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String TaxSymbol { 
			get { return __TaxSymbol; } 
			set { __TaxSymbol = value; } 
		}
		
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "TaxCategoryCode", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __TaxCategoryCode;
		
		/// <summary>
		/// Element TaxCategoryCode
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String TaxCategoryCode { 
			get { return __TaxCategoryCode; } 
			set { __TaxCategoryCode = value; } 
		}
		
		/// <summary>
		/// TaxAmount and NetAmount in this block are not compared with the ones in the owning
		/// Detail.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "TaxAmount", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __TaxAmount;
		
		/// <summary>
		/// Element TaxAmount
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String TaxAmount { 
			get { return __TaxAmount; } 
			set { __TaxAmount = value; } 
		}
		
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "NetAmount", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __NetAmount;
		
		/// <summary>
		/// Element NetAmount
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String NetAmount { 
			get { return __NetAmount; } 
			set { __NetAmount = value; } 
		}
		
		/// <summary>
		/// A TaxReference separate from the one on Detail, so the two can differ or one can be
		/// absent.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "TaxReference", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Type = typeof( TaxReference ) ), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TaxReference __TaxReference;
		
		/// <summary>
		/// Element TaxReference
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TaxReference TaxReference { 
			// Same lazy creation as Detail.TaxReference: reading it makes the element appear
			// inside BeforeCorrection.
			get { 
				if(__TaxReference == null) __TaxReference = new TaxReference();
				return __TaxReference;
			} 
			set { __TaxReference = value; } 
		}
	}

	/// <summary>
	/// XmlType  Infos
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute( TypeName = "Infos" )]
	public class  Infos  { 
		/// <summary>
		/// Mapped like InvoiceLines.__LineCollection: each item becomes a sibling Info element
		/// inside Infos. Nothing is written for a null or empty list.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "Info", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, Type = typeof( Info ) ), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public InfoCollection __InfoCollection;
		
		/// <summary>
		/// Collection of Info elements
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public InfoCollection InfoCollection { 
			// Lazy creation lets Count and Add work immediately on a new or deserialized Infos.
			get { 
				if(__InfoCollection == null) __InfoCollection = new InfoCollection();
				return __InfoCollection;
			} 
			set { __InfoCollection = value; } 
		}
		
		/// <summary>
		/// Passes the index to InfoCollection unchanged. The cast gives callers an Info instead of
		/// needing to cast themselves.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public  Info this[ System.Int32 index ] { 
			get { 
				return ( Info)( InfoCollection[index] ); 
			} 
		}
		
		/// <summary>
		/// Like InvoiceLines.Count, reading this creates the list if the field is null.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public int Count { 
			get { 
				return InfoCollection.Count; 
			} 
		}
		
		/// <summary>
		/// Same COM enumerator identifier as on InvoiceLines. C# foreach yields items typed as
		/// object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-4)]
		public System.Collections.IEnumerator GetEnumerator() {
			return InfoCollection.GetEnumerator();
		} 
		
		/// <summary>
		/// Add new object to collection                          Type: <Info>,Collection type: InfoCollection, Start class: InfoCollection
		/// </summary>
		public Info Add( Info obj  ) {
			// Returns the result of InfoCollection.Add typed as Info, so Description and Value can
			// be set on the returned item.
			return InfoCollection.Add( obj);
		} 
		
		/// <summary>
		/// Removes all items but keeps the list object, so the Infos element itself is still
		/// written.
		/// </summary>
		public void Clear() { 
			InfoCollection.Clear();
		} 
		
		/// <summary>
		/// Fetches before removing, so an index the indexer rejects leaves the list unchanged. The
		/// removed Info is returned to the caller.
		/// </summary>
		public  Info Remove( System.Int32 index ) {    
			Info infoObj = InfoCollection[ index ];        
			InfoCollection.Remove(infoObj);        
			return infoObj;
		} 
		
		/// <summary>
		/// Accepts any object. What happens with a value that is not in the list is decided by
		/// InfoCollection.Remove.
		/// </summary>
		public void Remove( object obj  ) { 
			InfoCollection.Remove(obj);
		} 
	}

	/// <summary>
	/// XmlType  Info
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute( TypeName = "Info" )]
	public class  Info  { 
		/// <summary>
		/// Description and Value form one pair per Info element. Either can be null, which omits
		/// that element only.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "Description", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __Description;
		
		/// <summary>
		/// Element Description
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String Description { 
			get { return __Description; } 
			set { __Description = value; } 
		}
		
		/// <summary>
		/// Value is plain text with no type information, so numbers or dates stored here keep
		/// whatever format the caller chose.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute( ElementName = "Value", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __Value;
		
		/// <summary>
		/// Element Value
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public System.String Value { 
			get { return __Value; } 
			set { __Value = value; } 
		}
	}
}
