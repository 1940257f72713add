namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.CSKKontrahentXML
{
    using System.Xml.Serialization;
    using Adres = Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.CSKPracownikXML.Adres;

    /// <summary>
    /// Kontrahent w XML zwracanym przez CSK (element Kontrahent, adresy w Adresy/Adres jak u pracownika CSK).
    /// </summary>
    [System.Serializable()]
    [XmlRoot(ElementName = "Kontrahent", IsNullable = false)]
    [XmlType(TypeName = "Kontrahent")]
    public partial class Kontrahent
    {
        public string IdKontrahenta;
        public string IuKthAlt;
        public string PrzodekIuKthAlt;
        public string NazwaSkrocona;
        public string NazwaPelna;
        public string NazwaPelna2;
        public string Nip;
        public string Regon;

        [XmlElement(ElementName = "Adresy")]
        public Adresy __Adresy;

        [XmlIgnore]
        public Adresy Adresy
        {
            get { return this.__Adresy ?? (this.__Adresy = new Adresy()); }
            set { this.__Adresy = value; }
        }
    }

    [System.Serializable()]
    [XmlType(TypeName = "Adresy")]
    public partial class Adresy
    {
        [XmlElement(typeof(Adres), ElementName = "Adres")]
        public AdresCollection AdresCollection = new AdresCollection();

        public Adres this[int index]
        {
            get { return AdresCollection[index]; }
        }
    }
}
