/*
 * Typed ArrayList of Faktura that backs the FakturyKor root, adding overloads that take or return
 * Faktura.
 */
namespace melroRia.ObiektyXML.CFAKTURY_KOR_LISTA
{
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.ComponentModel;


    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class FakturaCollection : ArrayList {

        public Faktura Add(Faktura obj) {
            base.Add(obj);
            return obj;
        }

        /// <summary>
        /// Appends a new Faktura whose dates hold the current time but are not yet marked to be
        /// written, and returns it.
        /// </summary>
        public Faktura Add() {
            return this.Add(new Faktura());
        }

        public void Insert(int index, Faktura obj) {
            base.Insert(index, obj);
        }

        public void Remove(Faktura obj) {
            base.Remove(obj);
        }

        public Faktura this[int index] {
            get {
                // An index out of range throws ArgumentOutOfRangeException from ArrayList.
                return ((Faktura)(base[index]));
            }
            set {
                base[index] = value;
            }
        }

        public FakturaCollection() {
        }

    }
}
