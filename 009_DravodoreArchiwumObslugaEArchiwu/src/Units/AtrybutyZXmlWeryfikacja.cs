/*
 * Checks attributes parsed from an XML package against the attribute dictionary loaded from the
 * database for one document type. Weryfikuj loads the dictionary once and passes it first to the
 * required-attribute check, then to the regex check. Either check throws ApplicationException on
 * the first failure. The loader is virtual, so a subclass can supply the dictionary from
 * elsewhere.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane;
using Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    public class AtrybutyZXmlWeryfikacja
    {
        private SqlCtx sqlctx;
        private int IdSRodzajowDok;

        public AtrybutyZXmlWeryfikacja(SqlCtx sqlctx, int idSRodzajowDok)
        {
            this.sqlctx = sqlctx;
            this.IdSRodzajowDok = idSRodzajowDok;
        }

        internal void Weryfikuj(Atrybuty atrybuty)
        {
            var sAtrybutow = PobierzSlownikAtrybutowZBazy();
            SprawdzCzySaWszystkieWymagane(atrybuty, sAtrybutow);
            SprawdzRegexp(atrybuty, sAtrybutow);
        }

        protected virtual IList<S_ATRYBUTOW_DOK_LISTA> PobierzSlownikAtrybutowZBazy()
        {
            return Dal.S_ATRYBUTOW_DOK_LISTA__ZCtx(sqlctx, IdSRodzajowDok, true);
        }

        /// <summary>
        /// Sprawdza czy wszystkie atrybuty wymagane ze schemy są w pliku xml z paczki
        /// </summary>
        public void SprawdzCzySaWszystkieWymagane(Atrybuty atrybuty, IList<S_ATRYBUTOW_DOK_LISTA> s_atrybutow)
        {
            // CZY_WYMAGANY.Value throws if the flag is null, so every dictionary row needs it set.
            foreach (var atrybut in s_atrybutow.Where(x => x.CZY_WYMAGANY.Value))
            {
                // An XML attribute matches a row when it has no distinguisher and its name equals
                // NAZWA or NAZWA_IMPORT, or when its distinguisher equals WYROZNIK; && binds
                // tighter than ||, so the distinguisher branch ignores names.
                if (!atrybuty.Atrybut.Any(x =>
                    x.wyroznik.ExtIsNullOrWhitespace()
                    && (x.nazwa == atrybut.NAZWA || x.nazwa == atrybut.NAZWA_IMPORT)
                    || x.wyroznik == atrybut.WYROZNIK
                ))
                {
                    throw new ApplicationException("Brak wymaganego atrybutu " + atrybut.NAZWA);
                }

                // Repeats the same match but also demands a non-blank value, so a present but
                // empty attribute fails with its own message.
                if (!atrybuty.Atrybut.Any(x =>
                    ((x.wyroznik.ExtIsNullOrWhitespace() && (x.nazwa == atrybut.NAZWA || x.nazwa == atrybut.NAZWA_IMPORT))
                    || x.wyroznik == atrybut.WYROZNIK)
                    && !x.wartosc.ExtIsNullOrWhitespace()
                ))
                {
                    throw new ApplicationException("Brak wymaganej wartości atrybutu " + atrybut.NAZWA);
                }
            }
        }

        public void SprawdzRegexp(Atrybuty atrybuty, IList<S_ATRYBUTOW_DOK_LISTA> s_atrybutow)
        {
            foreach (var atrybut in atrybuty.Atrybut)
            {
                // Only the first row matching by name supplies the pattern; no match or a blank
                // pattern skips the test. IsMatch succeeds on a match anywhere in the value unless
                // the pattern is anchored.
                var regex = s_atrybutow.FirstOrDefault(x => x.NAZWA_IMPORT == atrybut.nazwa || x.NAZWA == atrybut.nazwa)?.REGEXP;
                if (!regex.ExtIsNullOrWhitespace() && !Regex.IsMatch(atrybut.wartosc, regex))
                {
                    throw new ApplicationException("Wartość '" + atrybut.wartosc + "' atrybutu '" + atrybut.nazwa + "' nie spełnia warunków wzorca regex.");
                }
            }
        }
    }
}
