namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.PotwierdzanieKorekt
{
    /// <summary>
    /// Fabryka atrybutu "Potwierdzanie korekt": wartość tekstowa atrybutu.
    /// </summary>
    internal class FK_AtrybutyDok_PotwierdzanieKorekt : FA_AtrybutyDok
    {
        public override IAtrybutDok_Edytor UtworzEdytor()
        {
            return new Tekst.Tekst_Edytor();
        }
    }

    /// <summary>
    /// Fabryka edytora parametrów atrybutu "Potwierdzanie korekt" (XML z nazwami atrybutów dat potwierdzenia).
    /// </summary>
    internal class FK_AtrybutyDok_PotwierdzanieKorekt_Parametry : FA_AtrybutyDok
    {
        public override IAtrybutDok_Edytor UtworzEdytor()
        {
            return new Tekst.Tekst_Edytor();
        }
    }
}
