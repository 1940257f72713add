using System;

using System.Collections;

using System.ComponentModel;

using System.Xml.Serialization;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry
{

	[Serializable()]
	[XmlRoot(ElementName = "FILTRY", IsNullable = false)]
	public class FILTRY
	{

	#region Private Fields
		/// <summary>
		/// The serializer writes the public backing field as a flat list of FILTR elements under
		/// FILTRY, with no wrapping element for the collection.
		/// </summary>
		[XmlElement(Type = typeof(FILTR),ElementName = "FILTR", IsNullable = false,Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public FILTRCollection __FILTRCollection;

	#endregion

		/// <summary>
		///  Enable For Each style enumeration for the collection
		/// </summary>
		[System.Runtime.InteropServices.DispId(-4)]
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Going through the property creates an empty collection first, so enumerating a
			// freshly deserialized object with no FILTR elements never sees null.
			return this.FILTRCollection.GetEnumerator();
		}

		#region Methods

		/// <summary>
		/// Add an instance of FILTR to the collection.
		/// </summary>
		/// <param name="obj">An instance of FILTR</param>
		public void Add(FILTR obj)
		{
			this.Add(obj, null);
		}
		/// <summary>
		/// Add an instance of FILTR to the collection.
		/// </summary>
		/// <param name="obj">An instance of FILTR</param>
		/// <param name="rodzaj">Rodzaj filtra</param>
		public void Add(FILTR obj, string rodzaj)
		{
			this.FILTRCollection.Add(obj, rodzaj);
		}

		/// <summary>
		/// accessor to get an item in the collection by index
		/// </summary>
		/// <param name="index"></param>
		[XmlIgnore]
		public  FILTR this[int index]
		{
			get { return this.FILTRCollection[index];}
		}

		/// <summary>
		/// accessor to get the number of items in the collection
		/// </summary>
		[XmlIgnore]
		public int Count
		{
			get { return this.FILTRCollection.Count;}
		}

		/// <summary>
		/// clears the collection
		/// </summary>
		public void Clear()
		{
			this.FILTRCollection.Clear();
		}

		/// <summary>
		/// removes an item from the collection by index
		/// </summary>
		/// <param name="index"></param>
		public FILTR Remove(int index)
		{
			// Removal goes by object equality, so a duplicate reference earlier in the list is
			// removed rather than the one at this index.
			FILTR obj = this.FILTRCollection[index];
			this.FILTRCollection.Remove(obj);
			return obj;
		}
		/// <summary>
		/// removes an item from the collection by object match
		/// </summary>
		/// <param name="obj"></param>
		public void Remove(object obj)
		{
			this.FILTRCollection.Remove(obj);
		}

		#endregion


	#region Public Properties

		/// <summary>
		/// the collection returned from FILTRY
		/// </summary>
		[XmlIgnore]
		public FILTRCollection FILTRCollection
		{
			get
			{
				// Created lazily, so the collection is never null when read through this property.
				if (__FILTRCollection == null) {	__FILTRCollection = new FILTRCollection();}
				return __FILTRCollection;
			}
			set
			{
				__FILTRCollection = value;
			}
		}

	#endregion


	}
}
