namespace melroRia.DAL
{
    using System.Xml.Serialization;


    /// <summary>
    /// Maps a FILTR_CECHY_DOK root holding one CECHA element; a second CECHA would not fit this
    /// single property.
    /// </summary>
    [XmlRoot(ElementName = "FILTR_CECHY_DOK")]
    public class Filtr_cechy_dok__CL
    {
        [XmlElement("CECHA")]
        public Cecha__CL Cecha { get; set; }
    }

    // UWAGA: kod wygenerowany może wymagać co najmniej wersji .NET Framework 4.0 lub .NET Core/Standard 2.0.
    public class Cecha__CL
    {
        /// <summary>
        /// SYMBOL and WARTOSC are read as XML attributes of CECHA, not child elements.
        /// </summary>
        [XmlAttribute("SYMBOL")]
        public string Symbol { get; set; }

        [XmlAttribute("WARTOSC")]
        public string Wartosc { get; set; }
    }
}
