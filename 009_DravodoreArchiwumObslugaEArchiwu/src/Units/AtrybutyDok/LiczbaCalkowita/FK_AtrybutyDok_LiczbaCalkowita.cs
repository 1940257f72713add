/*
 * Factory for the integer attribute: each UtworzEdytor call returns a new LiczbaCalkowita_Edytor,
 * while requesting a validator always throws NotSupportedException.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.LiczbaCalkowita
{
    /// <summary>
    /// fabryka klas dla atrybutu liczba calkowita
    /// </summary>
    class FK_AtrybutyDok_LiczbaCalkowita : FA_AtrybutyDok
    {
        public override IAtrybutDok_Edytor UtworzEdytor()
        {
            return new LiczbaCalkowita_Edytor();
        }

        public override IAtrybutDok_Walidator UtworzWalidator()
        {
            throw new NotSupportedException();
        }
    }
}
