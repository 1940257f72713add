using System;

using System.Collections;

using System.ComponentModel;

using System.Xml.Serialization;



namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry
{
	/// <summary>
	/// Collection class for FILTR.
	/// </summary>
	[Serializable()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class FILTRCollection : ArrayList
	{
		/// <summary>
		/// Add an instance of FILTR to the collection.
		/// </summary>
		/// <param name="obj">An instance of FILTR</param>
		/// <param name="rodzaj">Rodzaj filtra</param>
		public void Add(FILTR obj, string rodzaj)
		{
			// Null entries are dropped without any error.
			if (obj != null)
			{
				// A blank kind leaves the filter's existing RODZAJ unchanged instead of clearing
				// it.
				if(!string.IsNullOrWhiteSpace(rodzaj))
				{
					obj.RODZAJ = rodzaj;
				}
				base.Add(obj);
			}
		}
		/// <summary>
		/// Adds the filter keeping its current RODZAJ.
		/// </summary>
		public void Add(FILTR obj)
		{
			this.Add(obj, null);
		}
		/// <summary>
		/// Insert an instance of FILTR into the collection.
		/// </summary>
		/// <param name="index">Location to insert the object</param>
		/// <param name="obj">An instance of FILTR</param>
		public void Insert(int index, FILTR obj)
		{
			base.Insert(index, obj);
		}
		/// <summary>
		/// Remove an instance of FILTR from the collection.
		/// </summary>
		/// <param name="obj">An instance of FILTR</param>
		public void Remove(FILTR obj)
		{
			base.Remove(obj);
		}
		/// <summary>
		/// Enable array style indexing for the collection.
		/// </summary>
		public new FILTR this[int index]
		{
			get
			{
				// The cast throws if something other than a FILTR was stored through the untyped
				// ArrayList methods.
				return (FILTR)base[index];
			}
			set
			{
				base[index] = value;
			}
		}
	}
}
