namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.ListaWartosci
{
    internal class FK_AtrybutyDok_ListaWartosci : FA_AtrybutyDok
    {
        /// <summary>
        /// Each call creates a new editor with an empty value list.
        /// </summary>
        public override IAtrybutDok_Edytor UtworzEdytor()
        {
            return new ListaWartosci_Edytor();
        }
    }
}
