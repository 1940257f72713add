using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections.Generic;


namespace Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.XmlObj
{
    [XmlRoot("COM_PodgladDokumentu_StatusyZgodLista_Result")]
    public class COM_PodgladDokumentu_StatusyZgodLista_Result
    {
        [XmlElement("STATUS_ZGOD")]
        public List<STATUS_ZGOD> STATUS_ZGOD { get; set; }
    }

    public class STATUS_ZGOD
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
