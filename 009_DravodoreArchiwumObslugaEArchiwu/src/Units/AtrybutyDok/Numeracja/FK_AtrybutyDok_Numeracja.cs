/*
 * A factory that creates the numbering editor. Creating a validator is not supported and throws.
 */
using System;

using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.Numeracja
{

    class FK_AtrybutyDok_Numeracja : FA_AtrybutyDok
    {
        public override IAtrybutDok_Edytor UtworzEdytor()
        {
            return new Numeracja_Edytor();
        }

        public override IAtrybutDok_Walidator UtworzWalidator()
        {
            throw new NotSupportedException();
        }
    }
}
