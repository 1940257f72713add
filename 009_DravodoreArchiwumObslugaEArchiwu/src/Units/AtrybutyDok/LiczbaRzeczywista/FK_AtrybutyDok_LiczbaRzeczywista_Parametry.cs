/*
 * Returns a new LiczbaRzeczywista_Parametry_Edytor on each request, without reading any
 * parameters.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.LiczbaRzeczywista
{
    internal class FK_AtrybutyDok_LiczbaRzeczywista_Parametry : FA_AtrybutyDok
    {
        public override IAtrybutDok_Edytor UtworzEdytor()
        {
            return new LiczbaRzeczywista_Parametry_Edytor();
        }
    }
}
