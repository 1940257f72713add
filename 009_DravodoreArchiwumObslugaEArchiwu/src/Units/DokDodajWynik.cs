/*
 * Holds a new document's identifier and the files added with it.
 */
using System;
using System.Collections.Generic;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    internal class DokDodajWynik
    {
        public Guid IdDok; //identyfikator dodanego dokumentu
        public List<PlikDokDodany> PlikiDokDodane;
    }
}
