/*
 * Plain data holder for an external application's name, version and identifier.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    public class AplikacjaZewn
    {
        public string Nazwa { get; set; }
        public string Wersja { get; set; }
        public string Id { get; set; }
    }
}
