using System;

using System.Collections;

using System.ComponentModel;

using System.Xml.Serialization;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry
{

	[Serializable()]
	[XmlType(TypeName = "KOLUMNY")]
	public class KOLUMNY
	{

	#region Private Fields
		/// <summary>
		/// Each KOLUMNA element is written directly under KOLUMNY and read back into the untyped
		/// collection.
		/// </summary>
		[XmlElement(Type = typeof(KOLUMNA), ElementName = "KOLUMNA", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public KOLUMNACollection __KOLUMNACollection;

	#endregion

		/// <summary>
		///  Enable For Each style enumeration for the collection
		/// </summary>
		[System.Runtime.InteropServices.DispId(-4)]
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Uses the lazy property, so enumerating an empty KOLUMNY yields no items and never
			// meets null.
			return this.KOLUMNACollection.GetEnumerator();
		}

		#region Methods

		/// <summary>
		/// Add an instance of KOLUMNA to the collection.
		/// </summary>
		/// <param name="obj">An instance of KOLUMNA</param>
		public KOLUMNA Add(KOLUMNA obj)
		{
			return this.KOLUMNACollection.Add(obj);
		}

		/// <summary>
		/// accessor to get an item in the collection by index
		/// </summary>
		/// <param name="index"></param>
		[XmlIgnore]
		public  KOLUMNA this[int index]
		{
			get { return this.KOLUMNACollection[index];}
		}

		/// <summary>
		/// accessor to get the number of items in the collection
		/// </summary>
		[XmlIgnore]
		public int Count
		{
			get { return this.KOLUMNACollection.Count;}
		}

		/// <summary>
		/// clears the collection
		/// </summary>
		public void Clear()
		{
			this.KOLUMNACollection.Clear();
		}

		/// <summary>
		/// removes an item from the collection by index
		/// </summary>
		/// <param name="index"></param>
		public KOLUMNA Remove(int index)
		{
			// The object found at the index is removed by equality, so with a duplicate reference
			// the first occurrence goes, which may not be this index.
			KOLUMNA obj = this.KOLUMNACollection[index];
			this.KOLUMNACollection.Remove(obj);
			return obj;
		}
		/// <summary>
		/// removes an item from the collection by object match
		/// </summary>
		/// <param name="obj"></param>
		public void Remove(object obj)
		{
			this.KOLUMNACollection.Remove(obj);
		}

		#endregion


	#region Public Properties

		/// <summary>
		/// the collection returned from KOLUMNY
		/// </summary>
		[XmlIgnore]
		public KOLUMNACollection KOLUMNACollection
		{
			get
			{
				// Created on first access, so Add and Count work on an instance that was never
				// given a collection.
				if (__KOLUMNACollection == null) {	__KOLUMNACollection = new KOLUMNACollection();}
				return __KOLUMNACollection;
			}
			set
			{
				__KOLUMNACollection = value;
			}
		}

	#endregion


	}
}
