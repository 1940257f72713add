/*
 * Supplies amount-attribute controls: each UtworzEdytor call builds a fresh Kwota_Edytor, while
 * UtworzWalidator always throws NotSupportedException.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.Kwota
{
   /// <summary>
   /// fabryka klas dla atrybutu kwota
   /// </summary>
    class FK_AtrybutyDok_Kwota : FA_AtrybutyDok
    {
        public override IAtrybutDok_Edytor UtworzEdytor()
        {
            return new Kwota_Edytor();
        }

        public override IAtrybutDok_Walidator UtworzWalidator()
        {
            throw new NotSupportedException();
        }
    }


}
