/*
 * Enum mapped through XmlEnum to the XML values S, U and H.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML
{
	using System;
	using System.Xml.Serialization;
	
	[Serializable()]
    public enum Layout
    {
        [XmlEnum("S")]
        S,

        [XmlEnum("U")]
        U,

        [XmlEnum("H")]
        H,
    }
}
