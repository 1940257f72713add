/*
 * Enum whose members P, R and PR serialize as identically spelled XML values.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML
{
	using System;
	using System.Xml.Serialization;
	
	[Serializable()]
    public enum PriceGroups
    {
        [XmlEnum("P")]
        P,

        [XmlEnum("R")]
        R,

        [XmlEnum("PR")]
        PR,
    }
}
