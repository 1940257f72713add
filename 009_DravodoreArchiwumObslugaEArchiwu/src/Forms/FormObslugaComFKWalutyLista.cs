using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    /// <summary>
    /// Wybór waluty ze słownika walut systemu FK (usługa WSiFK_public, FKWaluty); zwraca symbol.
    /// </summary>
    public class FormObslugaComFKWalutyLista : WzorObslugaComWyborZListy
    {
        public FormObslugaComFKWalutyLista()
            : base("Waluty w FK", "Symbol", ("Symbol", "Symbol"), ("Nazwa", "Nazwa"))
        {
        }

        protected override object ZwrocDane()
        {
            return new WSiFK_public_Wrapper().Execute__FKWaluty().FKWaluty;
        }
    }
}
