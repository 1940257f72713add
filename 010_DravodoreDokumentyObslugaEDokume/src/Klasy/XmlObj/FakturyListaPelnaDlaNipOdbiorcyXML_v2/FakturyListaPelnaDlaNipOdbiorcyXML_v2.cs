using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections.Generic;
using System;

namespace Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.XmlObj.FakturyListaPelnaDlaNipOdbiorcyXML_v2
{
    [XmlRoot("DOKUMENTY")]
    public class DOKUMENTY
    {
        [XmlElement("DOKUMENT")]
        public List<DOKUMENT> Lista { get; set; }
    }

    public class DOKUMENT
    {
        [XmlAttribute("CZY_PAPIER")]
        public string CZY_PAPIER { get; set; }
        [XmlAttribute("TYP")]
        public string TYP { get; set; }
        [XmlAttribute("ID")]
        public string ID { get; set; }
    }
    
    public class FAKTURA
    {
        [XmlIgnore]
        public bool __ZAZNACZANIE { get; set; }

        [XmlAttribute("ID_DOKUMENTU")]
        public string ID_DOKUMENTU { get; set; }

        [XmlAttribute("NR_DOK")]
        public string NR_DOK { get; set; }

        [XmlIgnore]
        public DateTime? DATA_WYSTAWIENIA { get; set; }

        [XmlAttribute("DATA_WYSTAWIENIA")]
        public string DATA_WYSTAWIENIA_STRING
        {
            get
            {
                return DATA_WYSTAWIENIA?.ToString("yyyy-MM-dd HH:mm:ss");
            }
            set
            {
                DATA_WYSTAWIENIA = !string.IsNullOrEmpty(value) ? DateTime.Parse(value) : (DateTime?)null;
            }
        }

        [XmlIgnore]
        public DateTime? DATA_SPRZEDAZY { get; set; }

        [XmlAttribute("DATA_SPRZEDAZY")]
        public string DATA_SPRZEDAZY_STRING
        {
            get
            {
                return DATA_SPRZEDAZY?.ToString("yyyy-MM-dd HH:mm:ss");
            }
            set
            {
                DATA_SPRZEDAZY = !string.IsNullOrEmpty(value) ? DateTime.Parse(value) : (DateTime?)null;
            }
        }

        [XmlIgnore]
        public DateTime? DATA_WPISU { get; set; }

        [XmlAttribute("DATA_WPISU")]
        public string DATA_WPISU_STRING
        {
            get
            {
                return DATA_WPISU?.ToString("yyyy-MM-dd HH:mm:ss");
            }
            set
            {
                DATA_WPISU = !string.IsNullOrEmpty(value) ? DateTime.Parse(value) : (DateTime?)null;
            }
        }

        [XmlIgnore]
        public DateTime? DATA_WYSLANIA { get; set; }

        [XmlAttribute("DATA_WYSLANIA")]
        public string DATA_WYSLANIA_STRING
        {
            get
            {
                return DATA_WYSLANIA?.ToString("yyyy-MM-dd HH:mm:ss");
            }
            set
            {
                DATA_WYSLANIA = !string.IsNullOrEmpty(value) ? DateTime.Parse(value) : (DateTime?)null;
            }
        }

        [XmlAttribute("NAZWA_PELNA_1_NAD")]
        public string NAZWA_PELNA_1_NAD { get; set; }

        [XmlAttribute("NAZWA_SKROCONA_NAD")]
        public string NAZWA_SKROCONA_NAD { get; set; }

        [XmlAttribute("NIP_NAD")]
        public string NIP_NAD { get; set; }

        [XmlAttribute("ID_FIRMY_CSK_NAD")]
        public string ID_FIRMY_CSK_NAD { get; set; }

        [XmlAttribute("NAZWA_PELNA_1_ODB")]
        public string NAZWA_PELNA_1_ODB { get; set; }

        [XmlAttribute("NAZWA_SKROCONA_ODB")]
        public string NAZWA_SKROCONA_ODB { get; set; }

        [XmlAttribute("NIP_ODB")]
        public string NIP_ODB { get; set; }

        [XmlAttribute("ID_FIRMY_CSK_ODB")]
        public string ID_FIRMY_CSK_ODB { get; set; }

        [XmlAttribute("DANE_DOD")]
        public string DANE_DOD { get; set; }

        [XmlAttribute("DANE_MOD")]
        public string DANE_MOD { get; set; }

        [XmlAttribute("STATUS_NAZWA")]
        public string STATUS_NAZWA { get; set; }

        [XmlAttribute("TYP_DOKUMENTU")]
        public string TYP_DOKUMENTU { get; set; }

        [XmlAttribute("TYP_DOKUMENTU_NAZWA")]
        public string TYP_DOKUMENTU_NAZWA { get; set; }

        // *** ZMIANA: Zamiast żeby właściwość zwracała bool z rzutowania bool to int => rozbite na pole string i właściwość ***
        [XmlIgnore]
        public string CZY_DOKUMENTY_POW { get; set; }
        [XmlAttribute("CZY_DOKUMENTY_POW")]
        public bool CZY_DOKUMENTY_POW_BOOL
        {
            get
            {
                return CZY_DOKUMENTY_POW == "1";
            }
            set
            {
                CZY_DOKUMENTY_POW = value ? "1" : "0";
            }

        }

        // *** ZMIANA: Zamiast żeby właściwość zwracała bool z rzutowania bool to int => rozbite na pole string i właściwość ***
        [XmlIgnore]
        public string CZY_ZALACZNIKI { get; set; }
        [XmlAttribute("CZY_ZALACZNIKI")]
        public bool CZY_ZALACZNIKI_BOOL
        {
            get
            {
                return CZY_ZALACZNIKI == "1";
            }
            set
            {
                CZY_ZALACZNIKI = value ? "1" : "0";
            }

        }

        [XmlAttribute("NAZWA_STATUSU_ZGOD")]
        public string NAZWA_STATUSU_ZGOD { get; set; }

        // *** ZMIANA: Zamiast żeby właściwość zwracała bool z rzutowania bool to int => rozbite na pole string i właściwość ***
        [XmlIgnore]
        public string CZY_PAPIER { get; set; }
        [XmlAttribute("CZY_PAPIER")]
        public bool CZY_PAPIER_BOOL
        {
            get
            {
                return CZY_PAPIER == "1";
            }
            set
            {
                CZY_PAPIER = value ? "1" : "0";
            }

        }

        [XmlAttribute("STATUS_GOSP_MAG")]
        public string STATUS_GOSP_MAG { get; set; }

        [XmlAttribute("NAZWA_STATUSU_GOSP_MAG")]
        public string NAZWA_STATUSU_GOSP_MAG { get; set; }

        [XmlIgnore]
        public DateTime? DATA_POTWIERDZ_DOSTAWY { get; set; }

        [XmlAttribute("DATA_POTWIERDZ_DOSTAWY")]
        public string DATA_POTWIERDZ_DOSTAWY_STRING
        {
            get
            {
                return DATA_POTWIERDZ_DOSTAWY?.ToString("yyyy-MM-dd HH:mm:ss");
            }
            set
            {
                DATA_POTWIERDZ_DOSTAWY = !string.IsNullOrEmpty(value) ? DateTime.Parse(value) : (DateTime?)null;
            }
        }

        [XmlAttribute("STATUS_EKSPORTU_COMARCH")]
        public string STATUS_EKSPORTU_COMARCH { get; set; }
    }

    [XmlRoot("FAKTURY_LISTA_PELNA")]
    public class FAKTURY_LISTA_PELNA
    {
        [XmlElement("FAKTURA")]
        public List<FAKTURA> FAKTURA { get; set; }
    }
}
