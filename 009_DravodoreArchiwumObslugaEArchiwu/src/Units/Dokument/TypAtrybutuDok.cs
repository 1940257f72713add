/*
 * Declares the internal TypAtrybutuDok class, which has no members.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;


namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Dokument
{
    class TypAtrybutuDok
    {
    }
}
