/*
 * Maps one DOKUMENT element of the DOKUMENTY_LISTA_PELNA XML for XmlSerializer. All data are
 * attributes named after the properties. The class has parallel _NAD and _ODB groups, each with
 * full name, short name, NIP and ID_FIRMY_CSK, followed by status and type fields. The issue date
 * is kept as a nullable DateTime that is hidden from serialisation and carried in XML by the
 * DATA_WYSTAWIENIA_STRING attribute. That property formats the date on writing and parses it on
 * reading.
 */
namespace Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.XmlObj.DokumentZwrocDaneXML
{
    public class DOKUMENT
    {
        
        private string iD_DOKUMENTUField;
        
        private string nR_DOKField;
        
        private string nAZWA_PELNA_1_NADField;
        
        private string nAZWA_SKROCONA_NADField;
        
        private string nIP_NADField;
        
        private string iD_FIRMY_CSK_NADField;
        
        private string nAZWA_PELNA_1_ODBField;
        
        private string nAZWA_SKROCONA_ODBField;
        
        private string nIP_ODBField;
        
        private string iD_FIRMY_CSK_ODBField;
        
        private string sTATUS_NAZWAField;
        
        private string tYP_DOKUMENTUField;
        
        private string nAZWA_STATUSU_ZGODField;

        /// <summary>
        /// String attributes are omitted from the output when null and stay null when absent on
        /// input.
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
        /// XmlSerializer cannot write a Nullable&lt;DateTime&gt; as an attribute. The value is
        /// therefore ignored here and carried by DATA_WYSTAWIENIA_STRING.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public System.Nullable<System.DateTime> DATA_WYSTAWIENIA { get; set; }
        
        /// <summary>
        /// Takes the XML name DATA_WYSTAWIENIA, so the document shows a single date attribute with
        /// no trace of the string proxy.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("DATA_WYSTAWIENIA")]
        public string DATA_WYSTAWIENIA_STRING
        {
            get
            {
                // Written as yyyy-MM-dd HH:mm:ss with a space between date and time, so fractional
                // seconds and the DateTimeKind are lost on a round trip. With no value, it returns
                // null and the attribute is omitted.
                return this.DATA_WYSTAWIENIA.HasValue ? this.DATA_WYSTAWIENIA.Value.ToString("yyyy-MM-dd HH:mm:ss") : null;
            }
            set
            {
                // A missing or empty attribute gives null. Any other text goes through
                // DateTime.Parse under the current culture, and text it cannot read throws during
                // deserialisation.
                this.DATA_WYSTAWIENIA = !string.IsNullOrEmpty(value) ? System.DateTime.Parse(value) : (System.Nullable<System.DateTime>) null;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("NAZWA_PELNA_1_NAD")]
        public string NAZWA_PELNA_1_NAD
        {
            get
            {
                return this.nAZWA_PELNA_1_NADField;
            }
            set
            {
                this.nAZWA_PELNA_1_NADField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("NAZWA_SKROCONA_NAD")]
        public string NAZWA_SKROCONA_NAD
        {
            get
            {
                return this.nAZWA_SKROCONA_NADField;
            }
            set
            {
                this.nAZWA_SKROCONA_NADField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("NIP_NAD")]
        public string NIP_NAD
        {
            get
            {
                return this.nIP_NADField;
            }
            set
            {
                this.nIP_NADField = value;
            }
        }
        
        /// <summary>
        /// Each _NAD field has a matching _ODB field further down. Both groups are plain attributes
        /// with no link checked between them.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ID_FIRMY_CSK_NAD")]
        public string ID_FIRMY_CSK_NAD
        {
            get
            {
                return this.iD_FIRMY_CSK_NADField;
            }
            set
            {
                this.iD_FIRMY_CSK_NADField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("NAZWA_PELNA_1_ODB")]
        public string NAZWA_PELNA_1_ODB
        {
            get
            {
                return this.nAZWA_PELNA_1_ODBField;
            }
            set
            {
                this.nAZWA_PELNA_1_ODBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("NAZWA_SKROCONA_ODB")]
        public string NAZWA_SKROCONA_ODB
        {
            get
            {
                return this.nAZWA_SKROCONA_ODBField;
            }
            set
            {
                this.nAZWA_SKROCONA_ODBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("NIP_ODB")]
        public string NIP_ODB
        {
            get
            {
                return this.nIP_ODBField;
            }
            set
            {
                this.nIP_ODBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ID_FIRMY_CSK_ODB")]
        public string ID_FIRMY_CSK_ODB
        {
            get
            {
                return this.iD_FIRMY_CSK_ODBField;
            }
            set
            {
                this.iD_FIRMY_CSK_ODBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("STATUS_NAZWA")]
        public string STATUS_NAZWA
        {
            get
            {
                return this.sTATUS_NAZWAField;
            }
            set
            {
                this.sTATUS_NAZWAField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("NAZWA_STATUSU_ZGOD")]
        public string NAZWA_STATUSU_ZGOD
        {
            get
            {
                return this.nAZWA_STATUSU_ZGODField;
            }
            set
            {
                this.nAZWA_STATUSU_ZGODField = value;
            }
        }
    }
}
