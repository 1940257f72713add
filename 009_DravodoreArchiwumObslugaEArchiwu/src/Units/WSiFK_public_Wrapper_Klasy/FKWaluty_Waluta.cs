/*
 * Holds one currency's Symbol and Nazwa, which XmlSerializer fills from child elements of the same
 * names.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.WSiFK_public_Wrapper_Klasy
{
    /// <summary>
    /// odpowiada wynik.waluty.waluta
    /// </summary>
    public class FKWaluty_Waluta
    {
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
    }
}
