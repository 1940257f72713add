using System.Collections.Generic;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.ListaWyboru_WyroznikOU
{
    /// <summary>
    /// Fabryka atrybutu "Wyróżnik O/U"; przy wartości domyślnej lista ma pustą pozycję.
    /// </summary>
    internal class FK_AtrybutyDok_ListaWyboru_WyroznikOU : FA_AtrybutyDok
    {
        private readonly bool _CzyDodacPustePole;

        public FK_AtrybutyDok_ListaWyboru_WyroznikOU(bool czyDodacPustePole)
        {
            _CzyDodacPustePole = czyDodacPustePole;
        }

        public override IAtrybutDok_Edytor UtworzEdytor()
        {
            return new ListaWyboru_WyroznikOU_Edytor(_CzyDodacPustePole);
        }
    }

    /// <summary>
    /// Lista wyboru O/U (te same wartości co w filtrze UCFiltrComboWybierz dla tego rodzaju atrybutu).
    /// </summary>
    public class ListaWyboru_WyroznikOU_Edytor : ListaWyboru.ListaWyboru_Edytor, IAtrybutDok_Edytor
    {
        public ListaWyboru_WyroznikOU_Edytor(bool czyDodacPustePole)
        {
            if (czyDodacPustePole) _BindingSource.Insert(0, new KeyValuePair<string, string>(null, ""));
            this.Validating += (s, e) => WalidacjaOK = true;
        }

        protected override void PrzygotujPozycje()
        {
            Pozycje = new Dictionary<string, string> { { "O", "O" }, { "U", "U" } };
        }
    }
}
