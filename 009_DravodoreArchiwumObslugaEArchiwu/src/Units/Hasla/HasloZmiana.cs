/*
 * Changes a user's stored password inside one SqlCtx. It loads the user's stored password data and
 * refuses LDAP accounts. It can check the old password by hash comparison, and it always checks
 * the new one against the strength named in configuration. Only after all of that does it write
 * the new hash and commit. Any exception is wrapped in one generic message, with the specific
 * reason kept as the inner exception.
 */
using Dravodor.Wspolne.Hasla;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
using System;
using System.Linq;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Hasla
{
    class HasloZmiana
    {
        #region publiczne

        /// <summary>
        /// Zmienia hasło dla użytkownika o podanym id.
        /// </summary>
        /// <param name="idUzytk">Id użytkownika temu zmienić hasło</param>
        /// <param name="czySprawdzacStareHaslo">Czy sprawdzać staro hasło</param>
        /// <exception cref="Exception">Gdy jakiś wyjątek, </exception>
        public void ZmienHaslo(int idUzytk, string stareHaslo, string noweHaslo, bool czySprawdzacStareHaslo)
        {
            // Validation failures such as a wrong old password are also wrapped here, so callers
            // must read InnerException to show the actual reason.
            try
            {
                using (var sqlctx = new SqlCtx(true))
                {
                    // All checks run before hashing and writing, so a rejected password never
                    // reaches the update and Commit is reached only when every check passed.
                    SprawdzCzyHaslaOK(idUzytk, stareHaslo, noweHaslo,
                        czySprawdzacStareHaslo, sqlctx);

                    string hash_hasla = ZahashujHaslo(noweHaslo);
                    ZmienHasloWBazieDanych(idUzytk, sqlctx, hash_hasla);

                    sqlctx.Commit();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Błąd podczas próby zmiany hasła.", ex);
            }
        }

        #endregion publiczne

        #region prywatne

        /// <summary>
        /// Sprawdza czy nowe hasło spełnia wymaganą siłę hasła, 
        /// a stare jest poprawne. 
        /// </summary>
        private static void SprawdzCzyHaslaOK(int idUzytk, string stareHaslo, string noweHaslo, bool czySprawdzacStareHaslo, SqlCtx sqlctx)
        {
            // This lookup throws for an unknown user id, so that failure comes before the LDAP and
            // password checks.
            var dane_hasla_starego = ZwrocDaneStaregoHasla(idUzytk, sqlctx);

            WyjatekJesliHasloLDAP(dane_hasla_starego);
            
            // When the flag is false, stareHaslo is not read at all.
            if (czySprawdzacStareHaslo)
            {
                SprawdzCzyPodanoPoprawneStareHaslo(stareHaslo, dane_hasla_starego.HASLO);
            }
            // The strength check runs whether or not the old password was checked.
            SprawdzCzyNoweHasloSpelniaWymaganiaWyjatek(noweHaslo);
        }

        /// <summary>
        /// Zmienia hasło w bazie danych.
        /// </summary>
        private static void ZmienHasloWBazieDanych(int idUzytk, SqlCtx sqlctx, string hash_hasla)
        {
            Dal.UZYTK_HASLO_ZMIEN__ZCtx(sqlctx, idUzytk, hash_hasla);
        }

        /// <exception cref="Exception">Gdy hasło nie spełnia wymagań.</exception>
        private static void SprawdzCzyNoweHasloSpelniaWymaganiaWyjatek(string noweHaslo)
        {
            string komunikat;
            if (!SprawdzCzyHasloSpelniaWymagania(noweHaslo, out komunikat))
            {
                throw new Exception(komunikat);
            }
        }

        /// <summary>
        /// Public and usable without a database. The configured strength name must exactly match
        /// one of the default strengths; an unknown name throws instead of returning false. The
        /// message for a rejected password comes from ObslugaHasel.
        /// </summary>
        public static bool SprawdzCzyHasloSpelniaWymagania(string noweHaslo, out string komunikat)
        {
            var oh = new ObslugaHasel();
            string sila_hasla_z_konfig = eA.Konfig.WymaganaSilaHasla;
            var silaHasla = oh.ZwrocDomyslneSilyHasla().FirstOrDefault(x => x.Nazwa.Equals(sila_hasla_z_konfig));
            if (silaHasla == null)
            {
                throw new Exception("Nieznana siła hasła '" + sila_hasla_z_konfig + "'");
            }

            return oh.SprawdzSileHasla(noweHaslo, silaHasla, out komunikat);
        }

        private static void SprawdzCzyPodanoPoprawneStareHaslo(string stareHaslo, string hashStaregoHasla)
        {
            string hash_podanego_stareg_hasla = ZahashujHaslo(stareHaslo);
            // Only the stored hash is lower-cased, so a stored upper-case hex value still matches,
            // provided ZahashujHaslo produces lower case.
            if (hash_podanego_stareg_hasla != hashStaregoHasla?.ToLowerInvariant())
            {
                throw new Exception("Błędne poprzednie hasło.");
            }
        }

        private static string ZahashujHaslo(string haslo)
        {
            return new HasloHashowanie().ZahashujMD5Haslo(haslo);
        }

        /// <summary>
        /// Rzuca wyjątek, gdy hasło należy do użytkownika LDAP.
        /// </summary>
        private static void WyjatekJesliHasloLDAP(DAL.Dane.UZYTK_HASLO_DANE dane_hasla_starego)
        {
            // A null CZY_LDAP counts as a non-LDAP account, so its password can be changed.
            if (dane_hasla_starego.CZY_LDAP.HasValue)
            {
                if (dane_hasla_starego.CZY_LDAP.Value)
                {
                    throw new Exception("Nie można zmienić hasła dla użytkownika LDAP.");
                }
            }
        }

        private static DAL.Dane.UZYTK_HASLO_DANE ZwrocDaneStaregoHasla(int idUzytk, SqlCtx sqlctx)
        {
            // Only the first returned row is used; an empty result throws.
            return Dal.UZYTK_HASLO_DANE__ZCtx(sqlctx, idUzytk).FirstOrDefault()
                ?? throw new Exception("Nie znaleziono użytkownika o podanym identyfikatorze");
        }

        #endregion prywatne
    }
}
