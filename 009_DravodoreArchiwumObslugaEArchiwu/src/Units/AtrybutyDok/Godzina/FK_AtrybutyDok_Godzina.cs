/*
 * Factory for the hour attribute: each UtworzEdytor call returns a new Godzina_Edytor, while
 * asking for a validator always throws NotSupportedException.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.Godzina
{
    /// <summary>
    /// fabryka dla atrybutu godzina
    /// </summary>
    class FK_AtrybutyDok_Godzina : FA_AtrybutyDok
    {
        public override IAtrybutDok_Edytor UtworzEdytor()
        {
            return new Godzina_Edytor();
        }

        public override IAtrybutDok_Walidator UtworzWalidator()
        {
            throw new NotSupportedException();
        }
    }
}
