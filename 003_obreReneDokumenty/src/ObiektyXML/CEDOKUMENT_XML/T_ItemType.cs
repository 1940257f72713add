/*
 * Two-member enum serialized as the XML strings CU and RC.
 */
namespace obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML
{
	using System;
	using System.Xml.Serialization;
	
	[Serializable()]
    public enum T_ItemType
    {
        [XmlEnum("CU")]
        CU,

        [XmlEnum("RC")]
        RC,
    }
}
