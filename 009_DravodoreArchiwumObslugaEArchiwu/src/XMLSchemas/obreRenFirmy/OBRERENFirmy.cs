/*
 * Maps an XML document for XmlSerializer: a ROOT element holding repeated FIRMY elements, each
 * with scalar fields and one ODDZIALY element that holds repeated MPZ elements. The public fields
 * whose names start with a double underscore carry the XML attributes and are what the serializer
 * reads and writes. The like-named properties are marked XmlIgnore and only wrap those fields for
 * calling code. ROOT and ODDZIALY pass their list operations to FIRMYCollection and MPZCollection,
 * which are ArrayList subclasses with typed members, and the nested objects are created on first
 * read.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.obreRenFirmy {
	[System.Xml.Serialization.XmlRootAttribute(ElementName="ROOT", IsNullable=false)]
	[Serializable()]
	public class ROOT {
		
		/// <summary>
		/// XmlElement on an ArrayList field with Type=typeof(FIRMY) writes each item as its own
		/// FIRMY element directly under ROOT, with no wrapper element around the list.
		/// </summary>
		[XmlElement(Type=typeof(FIRMY), ElementName="FIRMY", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public FIRMYCollection __FIRMYCollection;
		
		/// <summary>
		/// Receives any character data found directly inside ROOT, next to the FIRMY elements.
		/// </summary>
		[XmlText(DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __Value;
		
		/// <summary>
		/// DispId -4 is the COM new-enumerator id, so COM clients can enumerate ROOT. The
		/// enumerator is taken through the FIRMYCollection property, so a null list is first
		/// replaced by an empty one and never causes an error here.
		/// </summary>
		[DispId(-4)]
		public System.Collections.IEnumerator GetEnumerator() {
			return FIRMYCollection.GetEnumerator();
		}
		
		public FIRMY Add(FIRMY obj) {
			return FIRMYCollection.Add(obj);
		}
		
		[XmlIgnore()]
		public FIRMY this[int index] {
			get {
				return FIRMYCollection[index];
			}
		}
		
		[XmlIgnore()]
		public int Count {
			get {
				return FIRMYCollection.Count;
			}
		}
		
		public void Clear() {
			FIRMYCollection.Clear();
		}
		
		/// <summary>
		/// Looks the item up by position and then removes it by value. ArrayList.Remove drops the
		/// first equal element, so if the same FIRMY instance is held at indexes 0 and 2, Remove(2)
		/// removes the entry at index 0. An index outside 0..Count-1 throws from the indexer before
		/// anything is removed.
		/// </summary>
		public FIRMY Remove(int index) {
			FIRMY obj = FIRMYCollection[index];
			FIRMYCollection.Remove(obj);
			return obj;
		}
		
		/// <summary>
		/// Resolves to ArrayList.Remove(object), which does nothing when the object is not in the
		/// list.
		/// </summary>
		public void Remove(Object obj) {
			FIRMYCollection.Remove(obj);
		}
		
		/// <summary>
		/// Gives the same lazy creation as ODDZIALY.MPZCollection. Setting it to null is allowed,
		/// and the next get puts a new empty collection in its place.
		/// </summary>
		[XmlIgnore()]
		public FIRMYCollection FIRMYCollection {
			get {
				if ((this.__FIRMYCollection == null)) {
					this.__FIRMYCollection = new FIRMYCollection();
				}
				return this.__FIRMYCollection;
			}
			set {
				this.__FIRMYCollection = value;
			}
		}
		
		[XmlIgnore()]
		public string Value {
			get {
				return this.__Value;
			}
			set {
				this.__Value = value;
			}
		}
	}
	
	[Serializable()]
	[XmlType(TypeName="FIRMY")]
	public class FIRMY {
		
		[XmlElement(ElementName="NAZWA_SKR", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __NAZWA_SKR;
		
		[XmlElement(ElementName="NAZWA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __NAZWA;
		
		[XmlElement(ElementName="NAZWA2", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __NAZWA2;
		
		/// <summary>
		/// unsignedByte maps to Byte, so ID_FIRMY holds only 0 to 255, and a larger value in the
		/// XML fails during deserialization.
		/// </summary>
		[XmlElement(ElementName="ID_FIRMY", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="unsignedByte")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public System.Byte __ID_FIRMY;
		
		/// <summary>
		/// XmlSerializer reads a bool member named after another member plus "Specified" to decide
		/// whether that member is written. The member here is __ID_FIRMY.
		/// </summary>
		[XmlIgnore()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __ID_FIRMYSpecified;
		
		[XmlElement(ElementName="IU_FIRMY", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __IU_FIRMY;
		
		[XmlElement(ElementName="NIP", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __NIP;
		
		[XmlElement(Type=typeof(ODDZIALY), ElementName="ODDZIALY", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public ODDZIALY __ODDZIALY;
		
		/// <summary>
		/// Collects text that sits directly inside a FIRMY element, between its child elements.
		/// </summary>
		[XmlText(DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __Value;
		
		[XmlIgnore()]
		public string NAZWA_SKR {
			get {
				return this.__NAZWA_SKR;
			}
			set {
				this.__NAZWA_SKR = value;
			}
		}
		
		[XmlIgnore()]
		public string NAZWA {
			get {
				return this.__NAZWA;
			}
			set {
				this.__NAZWA = value;
			}
		}
		
		[XmlIgnore()]
		public string NAZWA2 {
			get {
				return this.__NAZWA2;
			}
			set {
				this.__NAZWA2 = value;
			}
		}
		
		[XmlIgnore()]
		public System.Byte ID_FIRMY {
			get {
				return this.__ID_FIRMY;
			}
			// Assigning the value also marks it as specified, so an explicitly set 0 is still
			// written.
			set {
				this.__ID_FIRMY = value;
				this.__ID_FIRMYSpecified = true;
			}
		}
		
		[XmlIgnore()]
		public string IU_FIRMY {
			get {
				return this.__IU_FIRMY;
			}
			set {
				this.__IU_FIRMY = value;
			}
		}
		
		[XmlIgnore()]
		public string NIP {
			get {
				return this.__NIP;
			}
			set {
				this.__NIP = value;
			}
		}
		
		/// <summary>
		/// Any read of this property creates an ODDZIALY when there is none. Once it is non-null,
		/// the serializer writes an ODDZIALY element, so a read made only to check it adds an empty
		/// element to the output.
		/// </summary>
		[XmlIgnore()]
		public ODDZIALY ODDZIALY {
			get {
				if ((this.__ODDZIALY == null)) {
					this.__ODDZIALY = new ODDZIALY();
				}
				return this.__ODDZIALY;
			}
			set {
				this.__ODDZIALY = value;
			}
		}
		
		[XmlIgnore()]
		public string Value {
			get {
				return this.__Value;
			}
			set {
				this.__Value = value;
			}
		}
		
		/// <summary>
		/// The string fields start as empty strings rather than null. With IsNullable=false, a null
		/// would leave the element out, while an empty string writes an empty element. ID_FIRMY
		/// keeps its value of 0 but is marked specified, so a new FIRMY writes ID_FIRMY as 0.
		/// __ODDZIALY is left null until the property is read.
		/// </summary>
		public FIRMY() {
			this.NAZWA_SKR = string.Empty;
			this.NAZWA = string.Empty;
			this.NAZWA2 = string.Empty;
			this.__ID_FIRMYSpecified = true;
			this.IU_FIRMY = string.Empty;
			this.NIP = string.Empty;
		}
	}
	
	[Serializable()]
	[XmlType(TypeName="ODDZIALY")]
	public class ODDZIALY {
		
		[XmlElement(Type=typeof(MPZ), ElementName="MPZ", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public MPZCollection __MPZCollection;
		
		[XmlText(DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __Value;
		
		[DispId(-4)]
		public System.Collections.IEnumerator GetEnumerator() {
			return MPZCollection.GetEnumerator();
		}
		
		public MPZ Add(MPZ obj) {
			return MPZCollection.Add(obj);
		}
		
		[XmlIgnore()]
		public MPZ this[int index] {
			get {
				return MPZCollection[index];
			}
		}
		
		[XmlIgnore()]
		public int Count {
			get {
				return MPZCollection.Count;
			}
		}
		
		public void Clear() {
			MPZCollection.Clear();
		}
		
		public MPZ Remove(int index) {
			MPZ obj = MPZCollection[index];
			MPZCollection.Remove(obj);
			return obj;
		}
		
		public void Remove(Object obj) {
			MPZCollection.Remove(obj);
		}
		
		[XmlIgnore()]
		public MPZCollection MPZCollection {
			get {
				if ((this.__MPZCollection == null)) {
					this.__MPZCollection = new MPZCollection();
				}
				return this.__MPZCollection;
			}
			set {
				this.__MPZCollection = value;
			}
		}
		
		[XmlIgnore()]
		public string Value {
			get {
				return this.__Value;
			}
			set {
				this.__Value = value;
			}
		}
	}
	
	[Serializable()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class FIRMYCollection : System.Collections.ArrayList {
		
		/// <summary>
		/// Returns the same instance it was given, so a caller can add an object and keep filling
		/// it in one expression.
		/// </summary>
		public FIRMY Add(FIRMY obj) {
			base.Add(obj);
			return obj;
		}
		
		/// <summary>
		/// Adds a FIRMY built by its constructor, with empty strings and ID_FIRMY at 0.
		/// </summary>
		public FIRMY Add() {
			return Add(new FIRMY());
		}
		
		public void Insert(int index, FIRMY obj) {
			base.Insert(index, obj);
		}
		
		public void Remove(FIRMY obj) {
			base.Remove(obj);
		}
		
		/// <summary>
		/// The inherited ArrayList.Add(object) still accepts any type. A non-FIRMY element added
		/// that way throws InvalidCastException when this getter reads it.
		/// </summary>
		public FIRMY this[int index] {
			get {
				return ((FIRMY)(base[index]));
			}
			set {
				base[index] = value;
			}
		}
	}
	
	[Serializable()]
	[XmlType(TypeName="MPZ")]
	public class MPZ {
		
		/// <summary>
		/// unsignedShort maps to UInt16, which holds 0 to 65535. ID_MPZ_PRZODKA below uses the same
		/// type.
		/// </summary>
		[XmlElement(ElementName="ID_MPZ", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="unsignedShort")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public System.UInt16 __ID_MPZ;
		
		[XmlIgnore()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __ID_MPZSpecified;
		
		[XmlElement(ElementName="ID_MPZ_PRZODKA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="unsignedShort")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public System.UInt16 __ID_MPZ_PRZODKA;
		
		[XmlIgnore()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __ID_MPZ_PRZODKASpecified;
		
		[XmlElement(ElementName="ID_MPZ_ALT", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __ID_MPZ_ALT;
		
		[XmlElement(ElementName="NAZWA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __NAZWA;
		
		[XmlElement(ElementName="KOD", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __KOD;
		
		[XmlElement(ElementName="CZY_AKTYWNE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __CZY_AKTYWNE;
		
		[XmlElement(ElementName="MIASTO", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __MIASTO;
		
		[XmlElement(ElementName="ULICA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __ULICA;
		
		/// <summary>
		/// NR_DOMU is limited to 0 to 255. Its Specified flag is not set by the constructor, so the
		/// element is left out until the property is assigned.
		/// </summary>
		[XmlElement(ElementName="NR_DOMU", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="unsignedByte")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public System.Byte __NR_DOMU;
		
		[XmlIgnore()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __NR_DOMUSpecified;
		
		/// <summary>
		/// Unlike the other string elements, NR_LOKALU declares no DataType, and the constructor
		/// leaves it null along with MIASTO, ULICA and KOD_POCZTOWY. Each of these is omitted from
		/// the output until it is set.
		/// </summary>
		[XmlElement(ElementName="NR_LOKALU", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __NR_LOKALU;
		
		[XmlElement(ElementName="KOD_POCZTOWY", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __KOD_POCZTOWY;
		
		[XmlIgnore()]
		public System.UInt16 ID_MPZ {
			get {
				return this.__ID_MPZ;
			}
			set {
				this.__ID_MPZ = value;
				this.__ID_MPZSpecified = true;
			}
		}
		
		[XmlIgnore()]
		public System.UInt16 ID_MPZ_PRZODKA {
			get {
				return this.__ID_MPZ_PRZODKA;
			}
			set {
				this.__ID_MPZ_PRZODKA = value;
				this.__ID_MPZ_PRZODKASpecified = true;
			}
		}
		
		[XmlIgnore()]
		public string ID_MPZ_ALT {
			get {
				return this.__ID_MPZ_ALT;
			}
			set {
				this.__ID_MPZ_ALT = value;
			}
		}
		
		[XmlIgnore()]
		public string NAZWA {
			get {
				return this.__NAZWA;
			}
			set {
				this.__NAZWA = value;
			}
		}
		
		[XmlIgnore()]
		public string KOD {
			get {
				return this.__KOD;
			}
			set {
				this.__KOD = value;
			}
		}
		
		[XmlIgnore()]
		public string CZY_AKTYWNE {
			get {
				return this.__CZY_AKTYWNE;
			}
			set {
				this.__CZY_AKTYWNE = value;
			}
		}
		
		[XmlIgnore()]
		public string MIASTO {
			get {
				return this.__MIASTO;
			}
			set {
				this.__MIASTO = value;
			}
		}
		
		[XmlIgnore()]
		public string ULICA {
			get {
				return this.__ULICA;
			}
			set {
				this.__ULICA = value;
			}
		}
		
		[XmlIgnore()]
		public System.Byte NR_DOMU {
			get {
				return this.__NR_DOMU;
			}
			set {
				this.__NR_DOMU = value;
				this.__NR_DOMUSpecified = true;
			}
		}
		
		[XmlIgnore()]
		public string NR_LOKALU {
			get {
				return this.__NR_LOKALU;
			}
			set {
				this.__NR_LOKALU = value;
			}
		}
		
		[XmlIgnore()]
		public string KOD_POCZTOWY {
			get {
				return this.__KOD_POCZTOWY;
			}
			set {
				this.__KOD_POCZTOWY = value;
			}
		}
		
		/// <summary>
		/// A new MPZ writes ID_MPZ and ID_MPZ_PRZODKA as 0 and writes ID_MPZ_ALT, NAZWA, KOD and
		/// CZY_AKTYWNE as empty elements. NR_DOMU, NR_LOKALU, MIASTO, ULICA and KOD_POCZTOWY are
		/// not written until they are given values.
		/// </summary>
		public MPZ() {
			this.__ID_MPZSpecified = true;
			this.__ID_MPZ_PRZODKASpecified = true;
			this.ID_MPZ_ALT = string.Empty;
			this.NAZWA = string.Empty;
			this.KOD = string.Empty;
			this.CZY_AKTYWNE = string.Empty;
		}
	}
	
	[Serializable()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class MPZCollection : System.Collections.ArrayList {
		
		public MPZ Add(MPZ obj) {
			base.Add(obj);
			return obj;
		}
		
		/// <summary>
		/// Appends a default MPZ as set up by its constructor and returns it so the caller can fill
		/// it in.
		/// </summary>
		public MPZ Add() {
			return Add(new MPZ());
		}
		
		public void Insert(int index, MPZ obj) {
			base.Insert(index, obj);
		}
		
		public void Remove(MPZ obj) {
			base.Remove(obj);
		}
		
		/// <summary>
		/// Casts each stored item back to MPZ. An item of another type added through the inherited
		/// ArrayList methods throws InvalidCastException when read here.
		/// </summary>
		public MPZ this[int index] {
			get {
				return ((MPZ)(base[index]));
			}
			set {
				base[index] = value;
			}
		}
	}
}
