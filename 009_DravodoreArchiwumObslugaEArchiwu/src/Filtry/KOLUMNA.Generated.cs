/*
 * Maps one KOLUMNA XML element with three strings: NAZWA, WARTOSC and WARUNEK. XmlSerializer uses
 * the public double-underscore fields and ignores the same-named wrapper properties.
 */
using System;

using System.ComponentModel;

using System.Xml.Serialization;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry
{

	[Serializable()]
	[XmlType(TypeName = "KOLUMNA")]
	public class KOLUMNA
	{

	#region Private Fields
		[XmlElement(ElementName = "NAZWA", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __NAZWA;

		[XmlElement(ElementName = "WARTOSC", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __WARTOSC;

		/// <summary>
		/// Accepts any string, because this class does not check it against a fixed set of
		/// operators.
		/// </summary>
		[XmlElement(ElementName = "WARUNEK", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __WARUNEK;

	#endregion
	#region Public Properties
		/// <summary>
		/// the class for NAZWA returned from KOLUMNA
		/// </summary>
		[XmlIgnore]
		public string NAZWA
		{
			get { return __NAZWA; }
			set
			{
				__NAZWA = value;
			}

		}
		/// <summary>
		/// the class for WARTOSC returned from KOLUMNA
		/// </summary>
		[XmlIgnore]
		public string WARTOSC
		{
			get { return __WARTOSC; }
			set
			{
				__WARTOSC = value;
			}

		}
		/// <summary>
		/// the class for WARUNEK returned from KOLUMNA
		/// </summary>
		[XmlIgnore]
		public string WARUNEK
		{
			get { return __WARUNEK; }
			set
			{
				__WARUNEK = value;
			}

		}
	#endregion
		/// <summary>
		/// All three fields start as empty strings, so a new column writes each one as an empty
		/// element instead of leaving it out. Because IsNullable is false, a field later set to
		/// null is left out.
		/// </summary>
		public KOLUMNA()
		{
			NAZWA = string.Empty;
			WARTOSC = string.Empty;
			WARUNEK = string.Empty;
		}


	}
}
