/*
 * A factory that creates the yes/no checkbox editor. Creating a validator is not supported and
 * throws.
 */
using System;
using System.Windows.Forms;


namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.TakNie
{
    class FK_AtrybutyDok_TakNie : FA_AtrybutyDok
    {
        public override IAtrybutDok_Edytor UtworzEdytor()
        {
            return new TakNie_Edytor();
        }

        public override IAtrybutDok_Walidator UtworzWalidator()
        {
            throw new NotSupportedException();
        }
    }
}
