using System;

using System.Collections;

using System.ComponentModel;

using System.Xml.Serialization;



namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry
{
	/// <summary>
	/// Collection class for KOLUMNA.
	/// </summary>
	[Serializable()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class KOLUMNACollection : ArrayList
	{
		/// <summary>
		/// Add an instance of KOLUMNA to the collection.
		/// </summary>
		/// <param name="obj">An instance of KOLUMNA</param>
		public KOLUMNA Add(KOLUMNA obj)
		{
			// Returns the same instance it added, so callers can fill it in after adding it.
			base.Add(obj);
			return obj;
		}
		/// <summary>
		/// Creates an empty column with blank NAZWA, WARTOSC and WARUNEK, adds it and returns it.
		/// </summary>
		public KOLUMNA Add()
		{
			KOLUMNA newItem;
			return Add(newItem = new KOLUMNA());
		}
		/// <summary>
		/// Insert an instance of KOLUMNA into the collection.
		/// </summary>
		/// <param name="index">Location to insert the object</param>
		/// <param name="obj">An instance of KOLUMNA</param>
		public void Insert(int index, KOLUMNA obj)
		{
			base.Insert(index, obj);
		}
		/// <summary>
		/// Remove an instance of KOLUMNA from the collection.
		/// </summary>
		/// <param name="obj">An instance of KOLUMNA</param>
		public void Remove(KOLUMNA obj)
		{
			base.Remove(obj);
		}
		/// <summary>
		/// Enable array style indexing for the collection.
		/// </summary>
		public new KOLUMNA this[int index]
		{
			get
			{
				// The cast throws if something other than a KOLUMNA was stored through the untyped
				// ArrayList methods.
				return (KOLUMNA)base[index];
			}
			set
			{
				base[index] = value;
			}
		}
	}
}
