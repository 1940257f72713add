/*
 * Answers what the current user may do (access, add, change, delete) by reading rights from the
 * database through DM_Uprawnienia. Rights looked up by right id, or by prefix and parent right,
 * are cached in a dictionary for the object's lifetime and handed out as copies. Rights for a
 * document kind are read fresh on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.Tools;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Konfig
{
    /// <summary>
    /// Funkcje dostępu do uprawnień.
    /// </summary>
    public class Uprawnienia
    {
        public class Uprawnienie
        {
            public bool Dostep;
            public bool Dodawanie;
            public bool Zmiana;
            public bool Usuwanie;
        }

        /// <summary>
        /// Each call creates a context with eA.UtworzDBContext, disposes it, and queries again; the
        /// result is not cached.
        /// </summary>
        public Uprawnienie OdczytajUprawnienieDoRodzDok(int? id_s_rodzajow_dok)
        {
            // A null or zero id returns no rights at all without touching the database.
            if (id_s_rodzajow_dok.ExtIsNull(0) == 0)
                return new Uprawnienie()
                {
                    Dodawanie = false,
                    Dostep = false,
                    Usuwanie = false,
                    Zmiana = false,
                };
            var res = new Uprawnienie();
            using (var ctx = eA.UtworzDBContext())
            {
                var prawa = DM_Uprawnienia.UzytkRodzajeDokPrawaDane(ctx, id_s_rodzajow_dok.Value);
                // The ODCZYT column feeds Dostep here, while the cached lookups below fill Dostep
                // from DOSTEP.
                res.Dostep = prawa.ODCZYT;
                res.Dodawanie = prawa.DODAWANIE;
                res.Zmiana = prawa.ZMIANA;
                res.Usuwanie = prawa.USUWANIE;
            }
            return res;
        }

        /// <summary>
        /// Shared by both cached lookups and keyed by the plain right id or by the composite
        /// prefix/parent key. Entries are never removed.
        /// </summary>
        private Dictionary<string, Uprawnienie> UprawnieniaLista = new Dictionary<string, Uprawnienie>();

        public Uprawnienie OdczytajUprawnienieWgIdSPraw(string id_s_praw)
        {
            // A missing key yields a default pair whose Value is null, which marks a cache miss.
            // The lookup scans every entry.
            var tmp = UprawnieniaLista.SingleOrDefault(x => x.Key == id_s_praw).Value;
            if (tmp == null)
            {
                var prawa = new Uprawnienie();
                using (var ctx = eA.UtworzDBContext())
                {
                    UZYTK_PRAWA_DANE dane = DM_Uprawnienia.UzytkPrawaDane(ctx, id_s_praw, null);
                    // A null column becomes false through GetValueOrDefault before conversion.
                    prawa.Dostep = Convert.ToBoolean(dane.DOSTEP.GetValueOrDefault());
                    prawa.Dodawanie = Convert.ToBoolean(dane.DODAWANIE.GetValueOrDefault());
                    prawa.Zmiana = Convert.ToBoolean(dane.ZMIANA.GetValueOrDefault());
                    prawa.Usuwanie = Convert.ToBoolean(dane.USUWANIE.GetValueOrDefault());
                }
                UprawnieniaLista.Add(id_s_praw, prawa);
                tmp = UprawnieniaLista.SingleOrDefault(x => x.Key == id_s_praw).Value;
            }
            // A new copy is returned, so callers that change its flags cannot alter the cached
            // entry.
            if (tmp != null)
                return new Uprawnienie() { Dodawanie = tmp.Dodawanie, Dostep = tmp.Dostep, Usuwanie = tmp.Usuwanie, Zmiana = tmp.Zmiana };
            else
                return null;
        }

        public Uprawnienie OdczytajUprawnieniePrzyciskowWgIdSPrawNadrz(string id_s_praw_prefiks, string id_s_praw_nadrz)
        {
            // Rights are cached per prefix and parent right.
            string klucz = id_s_praw_prefiks + "/WZOR_LISTA|" + id_s_praw_nadrz;
            // For example, prefix "DOK" and parent "LISTA" give the key "DOK/WZOR_LISTA|LISTA",
            // which stays separate from a plain lookup of "DOK".
            var tmp = UprawnieniaLista.SingleOrDefault(x => x.Key == klucz).Value;
            if (tmp == null)
            {
                var prawa = new Uprawnienie();
                using (var ctx = eA.UtworzDBContext())
                {
                    // Unlike OdczytajUprawnienieWgIdSPraw, this call passes the parent right
                    // instead of null.
                    UZYTK_PRAWA_DANE dane = DM_Uprawnienia.UzytkPrawaDane(ctx, id_s_praw_prefiks, id_s_praw_nadrz);
                    prawa.Dostep = Convert.ToBoolean(dane.DOSTEP.GetValueOrDefault());
                    prawa.Dodawanie = Convert.ToBoolean(dane.DODAWANIE.GetValueOrDefault());
                    prawa.Zmiana = Convert.ToBoolean(dane.ZMIANA.GetValueOrDefault());
                    prawa.Usuwanie = Convert.ToBoolean(dane.USUWANIE.GetValueOrDefault());
                }
                UprawnieniaLista.Add(klucz, prawa);
                tmp = UprawnieniaLista.SingleOrDefault(x => x.Key == klucz).Value;
            }
            if (tmp != null)
                return new Uprawnienie() { Dodawanie = tmp.Dodawanie, Dostep = tmp.Dostep, Usuwanie = tmp.Usuwanie, Zmiana = tmp.Zmiana };
            else
                return null;
        }
    }
}
