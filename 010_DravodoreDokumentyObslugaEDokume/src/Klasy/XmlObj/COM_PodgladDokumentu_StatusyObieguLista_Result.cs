using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections.Generic;


namespace Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.XmlObj
{
    [XmlRoot("COM_PodgladDokumentu_StatusyObieguLista_Result")]
    public class
        COM_PodgladDokumentu_StatusyObieguLista_Result
    {
        [XmlElement("STATUS_OBIEGU")]
        public List<STATUS_OBIEGU> STATUS_OBIEGU { get; set; }
    }

    public class STATUS_OBIEGU
    {
        [XmlAttribute("DATA")]
        public string DATA { get; set; }
        [XmlAttribute("NAZWA_STATUSU")]
        public string NAZWA_STATUSU { get; set; }
        [XmlAttribute("UZYTKOWNIK")]
        public string UZYTKOWNIK { get; set; }
        [XmlAttribute("UWAGI")]
        public string UWAGI { get; set; }
    }
}
