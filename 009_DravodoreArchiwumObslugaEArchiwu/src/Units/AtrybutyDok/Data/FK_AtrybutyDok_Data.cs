/*
 * Chooses the editor for a date attribute by the kind given to the constructor: a date picker for
 * a real date, or a checkbox for a default value that means the current date. Creating a validator
 * always throws NotSupportedException.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.Data
{
    class FK_AtrybutyDok_Data : FA_AtrybutyDok
    {
        public enum TypEdytoraDaty
        {
            Data,
            WartoscDomyslna
        }
        TypEdytoraDaty _typEdytora;
        public FK_AtrybutyDok_Data(TypEdytoraDaty typEdytora)
        {
            _typEdytora = typEdytora;
        }
        public override IAtrybutDok_Edytor UtworzEdytor()
        {
            switch (_typEdytora)
            {
                case TypEdytoraDaty.Data: return new Data_Edytor();
                case TypEdytoraDaty.WartoscDomyslna: return new DataCzyBiezaca_Edytor();
                // Reached only with an enum value outside the two named kinds, such as an integer
                // cast to the enum.
                default: throw new System.Exception("Nieobsługiwany typ edytora atrybutu typu Data");
            }
        }

        public override IAtrybutDok_Walidator UtworzWalidator()
        {
            throw new System.NotSupportedException();
        }
    }
}
