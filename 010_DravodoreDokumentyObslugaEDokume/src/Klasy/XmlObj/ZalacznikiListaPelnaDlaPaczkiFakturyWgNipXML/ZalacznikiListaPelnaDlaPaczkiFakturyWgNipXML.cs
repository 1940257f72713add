using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections.Generic;

namespace Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.XmlObj.ZalacznikiListaPelnaDlaPaczkiFakturyWgNipXML
{
    [XmlRoot("ZALACZNIKI_LISTA_PELNA")]
    public class ZALACZNIKI_LISTA_PELNA
    {
        [XmlElement("ZALACZNIK")]
        public List<ZALACZNIK> ZALACZNIK { get; set; }
    }

    public class ZALACZNIK
    {
        [XmlAttribute("ID_ZALACZNIKA")]
        public string ID_ZALACZNIKA { get; set; }

        [XmlAttribute("ID_ZALACZNIKA_ALT")]
        public string ID_ZALACZNIKA_ALT { get; set; }

        [XmlAttribute("NAZWA_PLIKU")]
        public string NAZWA_PLIKU { get; set; }

        [XmlAttribute("TYP_ZALACZNIKA")]
        public string TYP_ZALACZNIKA { get; set; }

        [XmlAttribute("ID_FIRMY_CSK")]
        public string ID_FIRMY_CSK { get; set; }

        [XmlAttribute("NIP_FIRMY")]
        public string NIP_FIRMY { get; set; }

        [XmlAttribute("STATUS")]
        public string STATUS { get; set; }
    }
}
