/*
 * Abstract base holding two bool flags; subclasses return a key string via WartoscKlucza.
 */
using System.Data.SqlClient;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL
{
    public abstract class Dana
    {
        public bool __Dodany;
        public bool __Zmodyfikowany;

        public abstract string WartoscKlucza();
    }
}
