using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units.WSiFK_public_Wrapper_Klasy;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    /// <summary>
    /// Wybór rachunku bankowego kontrahenta z systemu FK (usługa WSiFK_public, FKRachunkiKontrahenta).
    /// </summary>
    public class FormObslugaComFKRachunkiLista : WzorObslugaComWyborZListy
    {
        private readonly string _KrhId;

        public FormObslugaComFKRachunkiLista(string krhId)
            : base("Rachunki kontrahenta w FK", "Numer", ("Numer", "NumerWysw"), ("Waluta", "SymbolWaluty"), ("Podstawowy", "Podstawowy"),
                  ("Nazwa", "Nazwa"), ("Bank", "NazwaBanku"))
        {
            _KrhId = krhId;
        }

        public bool Wybierz(out FKRachunkiKontrahenta_Rachunek rachunek)
        {
            object wybrany;
            bool wynik = Wybierz(out wybrany);
            rachunek = wybrany as FKRachunkiKontrahenta_Rachunek;
            return wynik && rachunek != null;
        }

        protected override object ZwrocDane()
        {
            return new WSiFK_public_Wrapper().Execute__FKRachunkiKontrahenta(_KrhId).Rachunki;
        }
    }
}
