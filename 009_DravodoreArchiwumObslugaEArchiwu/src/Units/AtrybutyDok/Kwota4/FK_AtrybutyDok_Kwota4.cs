/*
 * Factory for four-decimal amount editors: the constructor stores whether the NBP button is shown
 * and which dictionary supplies currencies, and every UtworzEdytor call passes both into a new
 * Kwota4_Edytor; UtworzWalidator always throws NotSupportedException.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.Kwota4
{
    /// <summary>
    /// fabryka klas dla atrybutu kwota4
    /// </summary>
    class FK_AtrybutyDok_Kwota4 : FA_AtrybutyDok
    {bool _CzyKursWaluty;
        string _NazwaSlownikaWalut;

        public FK_AtrybutyDok_Kwota4(bool czyKursWaluty, string nazwaSlownikaWalut)
        {
            _CzyKursWaluty = czyKursWaluty;
            _NazwaSlownikaWalut = nazwaSlownikaWalut;
        }

        public override IAtrybutDok_Edytor UtworzEdytor()
        {
            return new Kwota4_Edytor(_CzyKursWaluty, _NazwaSlownikaWalut);
        }

        public override IAtrybutDok_Walidator UtworzWalidator()
        {
            throw new NotSupportedException();
        }
    }
}
