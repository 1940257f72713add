/*
 * Maps one DOKUMENT element of the DOK_POWIAZANE_LISTA_PELNA XML for XmlSerializer. Every property
 * is an attribute with the same name as the property, so renaming a property keeps the XML
 * unchanged. Only the attribute argument sets the name read and written. DATA_WYSTAWIENIA is a
 * plain DateTime converted by XmlSerializer itself, unlike the string-backed date of the DOKUMENT
 * in the DokumentZwrocDaneXML namespace.
 */
namespace Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.XmlObj.DokPowiazaneListaPelnaPowiazanychWgNipXML
{
    public class DOKUMENT
    {
        
        private string iD_DOKUMENTUField;
        
        private string nR_DOKField;
        
        /// <summary>
        /// Not nullable: without the attribute in the XML, it keeps default(DateTime), which is
        /// DateTime.MinValue.
        /// </summary>
        private System.DateTime dATA_WYSTAWIENIAField;
        
        private string zRODLO_PAPIERUField;
        
        private string nUMER_SEGREGATORAField;
        
        private string dOK_POW_KLUCZ_DODATKOWYField;
        
        private string tYP_DOKUMENTUField;

        /// <summary>
        /// String attributes that are null are left out when writing and stay null when missing on
        /// reading.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ID_DOKUMENTU")]
        public string ID_DOKUMENTU
        {
            get
            {
                return this.iD_DOKUMENTUField;
            }
            set
            {
                this.iD_DOKUMENTUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("NR_DOK")]
        public string NR_DOK
        {
            get
            {
                return this.nR_DOKField;
            }
            set
            {
                this.nR_DOKField = value;
            }
        }
        
        /// <summary>
        /// Read and written in XmlSerializer's own dateTime text form. A value in another layout
        /// makes deserialisation fail.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("DATA_WYSTAWIENIA")]
        public System.DateTime DATA_WYSTAWIENIA
        {
            get
            {
                return this.dATA_WYSTAWIENIAField;
            }
            set
            {
                this.dATA_WYSTAWIENIAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ZRODLO_PAPIERU")]
        public string ZRODLO_PAPIERU
        {
            get
            {
                return this.zRODLO_PAPIERUField;
            }
            set
            {
                this.zRODLO_PAPIERUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("NUMER_SEGREGATORA")]
        public string NUMER_SEGREGATORA
        {
            get
            {
                return this.nUMER_SEGREGATORAField;
            }
            set
            {
                this.nUMER_SEGREGATORAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("DOK_POW_KLUCZ_DODATKOWY")]
        public string DOK_POW_KLUCZ_DODATKOWY
        {
            get
            {
                return this.dOK_POW_KLUCZ_DODATKOWYField;
            }
            set
            {
                this.dOK_POW_KLUCZ_DODATKOWYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("TYP_DOKUMENTU")]
        public string TYP_DOKUMENTU
        {
            get
            {
                return this.tYP_DOKUMENTUField;
            }
            set
            {
                this.tYP_DOKUMENTUField = value;
            }
        }
    }
}
