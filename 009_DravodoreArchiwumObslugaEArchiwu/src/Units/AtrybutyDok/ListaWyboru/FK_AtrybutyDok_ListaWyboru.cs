/*
 * Returns a new ListaWyboru_Edytor on each request; that base editor has no entries.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.ListaWyboru
{
    internal class FK_AtrybutyDok_ListaWyboru : FA_AtrybutyDok
    {
        public override IAtrybutDok_Edytor UtworzEdytor()
        {
            return new ListaWyboru_Edytor();
        }
    }
}
