/*
 * Maps one Adres element; each property takes the text of the same-named child, and a child absent
 * from the XML leaves its property null.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.WSiFK_public_Wrapper_Klasy
{
    /// <summary>
    /// odpowiada wynik.kontrahenci.kontrahent.adres
    /// </summary>
    public class KontrahenciLista_Kontrahent_Adres
    {
        public string IdTypAdresu { get; set; }
        public string Adres1 { get; set; }
        public string Adres2 { get; set; }
        public string KodPocztowy { get; set; }
        public string Miasto { get; set; }
        public string Panstwo { get; set; }
        public string TypAdresu { get; set; }
    }
}
