/*
 * A factory that creates the bank account and currency editor. Creating a validator is not
 * supported and throws.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.RachunekBankowyWaluta
{
    class FK_AtrybutyDok_RachunekBankowyWaluta : FA_AtrybutyDok
    {
        public override IAtrybutDok_Edytor UtworzEdytor()
        {
            return new RachunekBankowyWaluta_Edytor();
        }

        public override IAtrybutDok_Walidator UtworzWalidator()
        {
            throw new NotSupportedException();
        }
    }
}
