/*
 * Maps one FILTR XML element. XmlSerializer reads and writes the public double-underscore fields,
 * which carry the XmlElement mappings, and the same-named XmlIgnore properties wrap those fields
 * for use in code.
 */
using System;

using System.ComponentModel;

using System.Xml.Serialization;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry
{

	[Serializable()]
	[XmlType(TypeName = "FILTR")]
	public class FILTR
	{

	#region Private Fields
		/// <summary>
		/// Because IsNullable is false, a null field is left out of the output.
		/// </summary>
		[XmlElement(ElementName = "RODZAJ", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __RODZAJ;

		[XmlElement(ElementName = "TABELA", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __TABELA;

		[XmlElement(Type = typeof(KOLUMNY),ElementName = "KOLUMNY", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public KOLUMNY __KOLUMNY;
	#endregion
	#region Public Properties
		/// <summary>
		/// the class for RODZAJ returned from FILTR
		/// </summary>
		[XmlIgnore]
		public string RODZAJ
		{
			get { return __RODZAJ; }
			set
			{
				__RODZAJ = value;
			}

		}
		/// <summary>
		/// the class for TABELA returned from FILTR
		/// </summary>
		[XmlIgnore]
		public string TABELA
		{
			get { return __TABELA; }
			set
			{
				__TABELA = value;
			}

		}
		/// <summary>
		/// the class for KOLUMNY returned from FILTR
		/// </summary>
		[XmlIgnore]
		public KOLUMNY KOLUMNY
		{
			get
			{
				// Creates an empty KOLUMNY on first read, so callers can add columns without a
				// null check.
				if (__KOLUMNY == null) {	__KOLUMNY = new KOLUMNY();}
				return __KOLUMNY;
			}
			set
			{ __KOLUMNY = value; }
		}
	#endregion

		/// <summary>
		/// The strings start empty rather than null, so a new filter writes RODZAJ and TABELA as
		/// empty elements instead of leaving them out.
		/// </summary>
		public FILTR()
		{
			RODZAJ = string.Empty;
			TABELA = string.Empty;
		}


	}
}
