/*
 * Holds just one string constant, SchemaVersion, and no other members.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML
{
	using System;
	using System.Xml.Serialization;
	
	public struct Declarations
	{
		// Descriptor Version
		public const String SchemaVersion = "";
	}
}
