/*
 * Serializable enum whose five members map one-to-one to identically spelled XML values, FV
 * through DZ.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML
{
	using System;
	using System.Xml.Serialization;
	
	[Serializable()]
    public enum DocumentType
    {
        [XmlEnum("FV")]
        FV,

        [XmlEnum("FK")]
        FK,

        [XmlEnum("DP")]
        DP,

        [XmlEnum("DW")]
        DW,

        [XmlEnum("DZ")]
        DZ,
    }
}
