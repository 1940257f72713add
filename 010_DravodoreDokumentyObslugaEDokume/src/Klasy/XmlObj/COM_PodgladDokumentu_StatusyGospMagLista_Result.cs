using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections.Generic;


namespace Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.XmlObj
{
    [XmlRoot("COM_PodgladDokumentu_StatusyGospMagLista_Result")]
    public  class COM_PodgladDokumentu_StatusyGospMagLista_Result
    {
        [XmlElement("STATUS_GOSP_MAG")]
        public List<STATUS_GOSP_MAG> STATUS_GOSP_MAG { get; set; }
    }

    public class STATUS_GOSP_MAG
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
