/*
 * Maps one Kontrahent element: each string property reads the child element of the same name. The
 * addresses come from an Adresy wrapper element that holds one Adres element per address.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.WSiFK_public_Wrapper_Klasy
{
    /// <summary>
    /// odpowiada wynik.kontrahenci.kontrahent
    /// </summary>
    public class KontrahenciLista_Kontrahent
    {
        public string IdKthAlt { get; set; }
        public string PrzodekIdKthAlt { get; set; }
        public string Csk { get; set; }
        public string NazwaSkrocona { get; set; }
        public string NazwaPelna1 { get; set; }
        public string NazwaPelna2 { get; set; }
        public string Nip { get; set; }

        [XmlArray("Adresy"), XmlArrayItem("Adres")]
        public List<KontrahenciLista_Kontrahent_Adres> Adresy { get; set; }
    }
}
