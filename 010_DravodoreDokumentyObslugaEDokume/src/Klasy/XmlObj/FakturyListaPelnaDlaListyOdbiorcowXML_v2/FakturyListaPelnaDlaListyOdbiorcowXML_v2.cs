using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections.Generic;

namespace Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.XmlObj.FakturyListaPelnaDlaListyOdbiorcowXML_v2
{
    [XmlRoot("FIRMY")]
    public class FIRMY
    {
        [XmlElement("FIRMA")]
        public List<FIRMA> FIRMA { get; set; }
    }

    public class FIRMA
    {
        [XmlAttribute("ID_CSK")]
        public string ID_CSK { get; set; }
    }
}
