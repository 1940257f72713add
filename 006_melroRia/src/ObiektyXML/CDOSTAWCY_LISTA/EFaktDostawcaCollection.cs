/*
 * Typed ArrayList of EFaktDostawca that backs the EFaktDostawcyLista root. The typed overloads
 * take or return EFaktDostawca, while the base ArrayList members still accept any object.
 */
namespace melroRia.ObiektyXML.CDOSTAWCY_LISTA
{
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.ComponentModel;


    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class EFaktDostawcaCollection : ArrayList {

        public EFaktDostawca Add(EFaktDostawca obj) {
            base.Add(obj);
            return obj;
        }

        /// <summary>
        /// Appends a new empty supplier and returns it, so the caller can fill it after it is
        /// already in the list.
        /// </summary>
        public EFaktDostawca Add() {
            return this.Add(new EFaktDostawca());
        }

        public void Insert(int index, EFaktDostawca obj) {
            base.Insert(index, obj);
        }

        public void Remove(EFaktDostawca obj) {
            base.Remove(obj);
        }

        public EFaktDostawca this[int index] {
            get {
                return ((EFaktDostawca)(base[index]));
            }
            set {
                base[index] = value;
            }
        }

        public EFaktDostawcaCollection() {
        }

    }
}
