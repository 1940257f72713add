/*
 * Wraps an identifier string, keeping the raw text, a cleaned form without dashes, spaces,
 * non-breaking spaces and dots, and that cleaned form with a leading PL removed. List membership
 * checks compare the cleaned forms, while ordering, equality and hashing use the prefix-free form.
 * So "PL1234567890" and "123-456-78-90" are equal as Nip values, yet CzyJestNaLiscie does not
 * treat them as the same entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    public class Nip : IComparable<Nip>, IEquatable<Nip>
    {
        private string _oryginal;
        private string _oczyszczony;
        private string _oczyszczonyBezPl;

        public Nip(string nip)
        {
            // Null becomes an empty string, so every field is non-null and the ?? fallbacks in
            // CompareTo never apply.
            _oryginal = nip ?? "";
            _oczyszczony = _oryginal.Replace("-", "").Replace(" ", "").Replace("\u00A0", "").Replace(".", "");
            // The prefix test ignores case: "pl1234567890" yields "1234567890" here.
            if (_oczyszczony.ToUpper().StartsWith("PL"))
            {
                _oczyszczonyBezPl = _oczyszczony.Substring(2);
            }
            else
            {
                _oczyszczonyBezPl = _oczyszczony;
            }
        }

        public string Oczyszczony()
        {
            return _oczyszczony;
        }

        public string OczyszczonyBezPl()
        {
            return _oczyszczonyBezPl;
        }

        public string Oryginalny()
        {
            return _oryginal;
        }

        public bool CzyPolski()
        {
            // True for 12 characters beginning with uppercase PL, or 10 characters beginning with
            // a digit; "PL123" and "AB12345678" both give false.
            return (_oczyszczony.Length == 12 && _oczyszczony.StartsWith("PL")) || (_oczyszczony.Length == 10 && "0123456789".Contains(_oczyszczony[0]));
        }

        public bool CzyPodanyNip()
        {
            return !Dravodor.Tools.Extensions.ExtIsNullOrWhitespace(_oczyszczony);
        }

        public bool CzyJestNaLiscie(List<string> listaNip)
        {
            // Each string is cleaned through a new Nip before comparing, so "123 456 78 90"
            // matches "1234567890". A null list throws here, while the List<Nip> overload returns
            // false.
            foreach (var nip in listaNip)
            {
                var tmpNip = new Nip(nip);
                if (tmpNip.Oczyszczony() == this.Oczyszczony())
                {
                    return true;
                }
            }
            return false;
        }

        public bool CzyJestNaLiscie(List<Nip> listaNip)
        {
            if (listaNip != null)
            {
                foreach (var nip in listaNip)
                {
                    if (nip.Oczyszczony() == this.Oczyszczony())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public static List<Nip> ZwrocListeNipZListyPrzecinkowej(string listaPrzecinkowaNip)
        {
            var listaZwrotna = new List<Nip>();
            if (Dravodor.Tools.Extensions.ExtIsNullOrWhitespace(listaPrzecinkowaNip)) { return listaZwrotna; }
            // Cleaning the whole string first also strips spaces around separators;
            // RemoveEmptyEntries then drops gaps, so "PL123, 456;" gives "PL123" and "456".
            listaPrzecinkowaNip = listaPrzecinkowaNip.Replace("-", "").Replace(" ", "").Replace("\u00A0", "").Replace(".", "");
            var tablicaNip = listaPrzecinkowaNip.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            foreach (var nip in tablicaNip)
            {
                listaZwrotna.Add(new Nip(nip));
            }
            return listaZwrotna;
        }

        public static List<Nip> ZwrocListeNipZListy(List<string> listaNip)
        {
            var listaZwrotna = new List<Nip>();
            foreach (var nip in listaNip)
            {
                listaZwrotna.Add(new Nip(nip));
            }
            return listaZwrotna;
        }

        // IComparable
        public int CompareTo(Nip other)
        {
            // String.CompareTo is culture-sensitive; other must not be null. Equals relies on this
            // returning 0.
            return (this.OczyszczonyBezPl() ?? string.Empty).CompareTo(other.OczyszczonyBezPl() ?? string.Empty);
        }
        public static bool Equals(Nip that, Nip other)
        {
            if (ReferenceEquals(that, null) && ReferenceEquals(other, null)) return true;
            if (ReferenceEquals(that, null) || ReferenceEquals(other, null)) return false;

            return that.CompareTo(other) == 0;
        }

        //IEquatable
        public bool Equals(Nip other)
        {
            return Nip.Equals(this, other);
        }
        public override bool Equals(object other)
        {
            return ((other is Nip) && this.Equals((Nip)other));
        }
        public override int GetHashCode()
        {
            // Hashes the same prefix-free form that Equals compares.
            return this.OczyszczonyBezPl().GetHashCode();
        }
    }
}
