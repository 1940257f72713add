/*
 * Typed ArrayList of DOKUMENTYDOKUMENT, used as the item list of DOKUMENTY. Its overloads cast to
 * or accept the item type, but the base ArrayList members still accept any object.
 */
namespace melroRia.ObiektyXML.CDOKUMENTY_LISTA
{
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.ComponentModel;


    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class DOKUMENTYDOKUMENTCollection : ArrayList {

        /// <summary>
        /// Returns the added object itself rather than the index that ArrayList.Add gives.
        /// </summary>
        public DOKUMENTYDOKUMENT Add(DOKUMENTYDOKUMENT obj) {
            base.Add(obj);
            return obj;
        }

        /// <summary>
        /// Creates an empty entry, appends it and returns it, so the caller can fill it in place.
        /// </summary>
        public DOKUMENTYDOKUMENT Add() {
            return this.Add(new DOKUMENTYDOKUMENT());
        }

        public void Insert(int index, DOKUMENTYDOKUMENT obj) {
            base.Insert(index, obj);
        }

        public void Remove(DOKUMENTYDOKUMENT obj) {
            base.Remove(obj);
        }

        public DOKUMENTYDOKUMENT this[int index] {
            get {
                return ((DOKUMENTYDOKUMENT)(base[index]));
            }
            set {
                base[index] = value;
            }
        }

        public DOKUMENTYDOKUMENTCollection() {
        }

    }

}
