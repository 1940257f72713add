/*
 * Factory for date-with-time attributes: the editor type given to the constructor decides what
 * UtworzEdytor returns, either the full date and time editor for Data or the current-date check
 * box for WartoscDomyslna; any other value throws.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.DataZCzasem
{
    internal class FK_AtrybutyDok_DataZCzasem : FA_AtrybutyDok
    {
        public enum TypEdytoraDaty { Data, WartoscDomyslna };
        private TypEdytoraDaty _typEdytora;

        public FK_AtrybutyDok_DataZCzasem(TypEdytoraDaty typEdytora)
        {
            _typEdytora = typEdytora;
        }

        public override IAtrybutDok_Edytor UtworzEdytor()
        {
            switch (_typEdytora)
            {
                case TypEdytoraDaty.Data:
                    return new DataZCzasem_Edytor();
                case TypEdytoraDaty.WartoscDomyslna:
                    return new DataZCzasemCzyBiezaca_Edytor();
                default:
                    throw new Exception("Nieobsługiwany typ edytora atrybutu typu Data");
            }
        }
    }
}
