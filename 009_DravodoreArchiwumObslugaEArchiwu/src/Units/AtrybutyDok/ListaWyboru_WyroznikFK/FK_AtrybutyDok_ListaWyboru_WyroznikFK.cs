namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.ListaWyboru_WyroznikFK
{
    /// <summary>
    /// Fabryka atrybutu "Wyróżnik obreRen"; przy wartości domyślnej lista ma pustą pozycję.
    /// </summary>
    internal class FK_AtrybutyDok_ListaWyboru_WyroznikFK : FA_AtrybutyDok
    {
        private readonly bool _CzyDodacPustePole;

        public FK_AtrybutyDok_ListaWyboru_WyroznikFK(bool czyDodacPustePole)
        {
            _CzyDodacPustePole = czyDodacPustePole;
        }

        public override IAtrybutDok_Edytor UtworzEdytor()
        {
            return new ListaWyboru_WyroznikFK_Edytor(_CzyDodacPustePole);
        }
    }
}
