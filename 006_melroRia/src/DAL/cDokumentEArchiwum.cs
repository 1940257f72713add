/*
 * Plain holder of five string properties, with no logic or validation of its own.
 */
namespace melroRia.DAL
{
    public class cDokumentEArchiwum
    {
        public string ALT_DOK { get; set; }
        public string MPK { get; set; }
        public string CSK { get; set; }
        public string WYROZNIK { get; set; }
        public string TRANSAKCJA { get; set; }
    }
}
