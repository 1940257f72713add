/*
 * Gives an ArrayList typed Add, Insert, Remove and indexer members for Adres objects from the
 * CSKPracownikXML namespace, so callers work with Adres without casting.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.CSKKontrahentXML
{
    using System;
    using System.ComponentModel;
    using System.Collections;
    using Adres = Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.CSKPracownikXML.Adres;

    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class AdresCollection : ArrayList
    {
        public Adres Add(Adres obj)
        {
            base.Add(obj);
            return obj;
        }

        public Adres Add()
        {
            return this.Add(new Adres());
        }

        public void Insert(int index, Adres obj)
        {
            base.Insert(index, obj);
        }

        public void Remove(Adres obj)
        {
            base.Remove(obj);
        }

        public Adres this[int index]
        {
            // The cast throws InvalidCastException if a non-Adres item was stored through the
            // inherited object-typed ArrayList members.
            get { return (Adres)base[index]; }
            set { base[index] = value; }
        }
    }
}
