/*
 * Signs archive files with user key pairs and verifies those signatures, linking the signing
 * library held in _podpisywanie to the database procedures on Dal. Key generation needs an
 * authenticated user who has consent. It returns the private key to the caller, stores only the
 * public key and then withdraws the consent. Signing re-checks login and password, and LDAP where
 * the user is flagged for it, and matches the private key to a stored public key owned by that
 * user. It then signs each file that user has not yet signed, verifies the new signature and saves
 * it. Verification walks every stored signature of each file and gathers readable results in a
 * StringBuilder.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.LDAPWrapper;
using Dravodor.eArchiwum.ePodpisywanie;

#endregion

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units {
    // 2023-02-23 - podpisywanie plików
    internal class PodpisywanieWrapper {
        /// <summary>
        /// One signing-library instance shared by every method here; key generation, key-id
        /// extraction, signing and verification all go through it.
        /// </summary>
        private Podpisywanie _podpisywanie = new Podpisywanie();

        /// <summary>
        /// Throws before generating anything if the user is not authenticated or lacks consent. The
        /// private key leaves only through kluczPrywatny; of the pair, only the public key is
        /// passed to the database.
        /// </summary>
        public void WygenerujIZapiszKlucze(string uwagi, out byte[] kluczPrywatny, out string nazwaPlikuKlucza) {
            Uzytki.ZglosBladJesliUzytkownikNieJestUwierzytelniony();

            var uzytk = ObslugaEArchiwum.eA.Konfig.UzytkownikUwierzytelniony;
            SprawdzCzyUzytkownikMaZgodeNaGenerowanieKlucza(uzytk);

            var id_klucza = Guid.NewGuid();
            var id_klucza_str = id_klucza.ToString("D").ToLowerInvariant();
            // ExtLeft is given the index of the GUID's first hyphen, which is 8 in the D format.
            // For example, login abc and a GUID beginning 1a2b3c4d- give pk_abc_1a2b3c4d.eArchPK,
            // which is then passed through ExtTo7bitAscii.
            nazwaPlikuKlucza = ("pk_" + uzytk.Login + "_" + id_klucza_str.ExtLeft(id_klucza_str.IndexOf("-")) + ".eArchPK").ExtTo7bitAscii();

            byte[] kluczPublicny;
            _podpisywanie.WygenerujPareKluczy(uzytk.Login, uzytk.IdUzytkAlt, id_klucza, out kluczPrywatny, out kluczPublicny); // tu tylko użycie metody bilbioteki podpisującej

            // tu gdy jest wygenerowaniy klucz zapisz go do bazy
            using (var ctx = new SqlCtx(true)) {
                decimal? id_ukl = null;

                // Adding the key and clearing the consent flag share one transaction, so both are
                // committed together. After the commit, a further key needs consent to be granted
                // again.
                Dal.UZYTK_KLUCZE_DODAJ__ZCtx(ctx, id_klucza, uzytk.IdUzytk, kluczPublicny, uwagi, ref id_ukl);
                Dal.UZYTK_ZGODA_NA_WYGENEROWANIE_KLUCZA_ZMIEN__ZCtx(ctx, uzytk.IdUzytk, false); // ukłasuj na false żeby nie można było generować kluczy więcej razy, tu chyba by załatwić sprawę
                ctx.Commit();
            }
        }

        // 2023-02-24
        // 2023-03-08 - luźne zmiany
        // 2026-01-30 - albo przekazanie listy id plików
        public void PodpiszPliki(string uzytkLogin, string uzytkHaslo, byte[] kluczPrywatny, List<int> listaIdPlikiDok) {
            // Any failure, including a rejected user or key, is rethrown with a signing-error
            // prefix. Files signed before the failure stay signed, because each PodpiszPlik
            // commits its own row.
            try {
                int id_uzytk;

                // Login and password are verified again here, apart from the session user. This
                // yields the database id used for the key-ownership and already-signed checks.
                SprawdzZgodnoscDanychUzytkownika(uzytkLogin, uzytkHaslo, out id_uzytk);

                // The key id is read from the private key itself and must match a stored public
                // key, otherwise ZwrocDaneKluczaPublicznego throws before any file is touched.
                var id_klucza = _podpisywanie.ZwrocIdKluczaZKluczaPrywatnego(kluczPrywatny);
                var dane_klucza = ZwrocDaneKluczaPublicznego(id_klucza);

                // The key must belong to the user just verified, and the current time must lie
                // between its start and its optional end.
                SprawdzCzyKluczAktywny(id_uzytk, dane_klucza.UKL_ID_UZYTK.Value, dane_klucza.UKL_DATA_START.Value, dane_klucza.UKL_DATA_KONIEC);

                var licznik_juz_podpisane = 0;
                var licznik_podpisane = 0;
                // Files are handled in list order. An id listed twice is signed once and counted
                // as skipped the second time, because the first pass has already committed its
                // signature.
                foreach (var id_plikiDok in listaIdPlikiDok) {
                    if (SprawdzCzyPlikJuzjestPodpisanyPrzezTegoUzytkownika(id_plikiDok, id_uzytk)) {
                        licznik_juz_podpisane++;
                    }
                    else {
                        PodpiszPlik(id_uzytk, uzytkLogin, uzytkHaslo, kluczPrywatny, dane_klucza.UKL_KLUCZ_PUBLICZNY, id_plikiDok);
                        licznik_podpisane++;
                    }
                }

                // For example, three ids of which one is already signed give a count of 2 here and
                // an extra line reporting 1 skipped file.
                var komunikat = $"Liczba podpisanych plików: {licznik_podpisane}.";
                if (licznik_juz_podpisane > 0) {
                    komunikat += Environment.NewLine;
                    komunikat += $"Pominięto {licznik_juz_podpisane} podpisanych wcześniej plików.";
                }

                UzytkiDialog.Komunikat(komunikat);
            }
            catch (Exception ex) {
                // The caught exception is not attached as InnerException; only the text built by
                // ExtZwrocWyjatkiBezDanychZBazy with the ' ==> ' separator goes into the new
                // message.
                throw new Exception("Błąd podczas podpisywania plików: " + ex.ExtZwrocWyjatkiBezDanychZBazy(" ==> "));
            }
        }

        // 2023-04-09
        private bool SprawdzCzyPlikJuzjestPodpisanyPrzezTegoUzytkownika(int idPlikiDok, int idUzytk) {
            // True when any signature row of the file carries this user's id. Other users'
            // signatures do not count, so several users can sign one file while a repeat by the
            // same user is skipped.
            using (var ctx = new SqlCtx(false)) {
                return Dal.PLIKI_DOK_PODPISY_LISTA__ZCtx(ctx, idPlikiDok)
                          .FirstOrDefault(x => x.PDP_ID_UZYTK == idUzytk)
                    is object;
            }
        }

        // 2023-02-24
        // 2023-02-27 - już nie jest private
        public bool WeryfikujPodpisyPlikow(List<int> listaIdPlikiDok, StringBuilder komunikaty) {
            // One read-only context serves all files. Because &= does not short-circuit, every
            // file is checked and reported even after a failure. An empty list returns true, while
            // a missing file id throws out of this method instead of returning false.
            using (var ctx = new SqlCtx(false)) {
                var wynik = true;
                foreach (var id_plikiDok in listaIdPlikiDok) {
                    wynik &= WeryfikujPodpisyPliku(ctx, id_plikiDok, komunikaty);
                }

                return wynik;
            }
        }

        // 2023-02-27
        private bool WeryfikujPodpisyPliku(SqlCtx ctx, int idPlikiDok, StringBuilder komunikaty) {
            var wynik = true;
            var plik = Dal.PLIKI_DOK_DANE__ZCtx(ctx, idPlikiDok)
                          .FirstOrDefault();
            // A missing file aborts the whole verification run rather than being reported as
            // invalid.
            if (plik == null) {
                throw new Exception("Nie znaleziono pliku o podnym identyfikatorze");
            }

            // Report header for the file, followed by one block per signature.
            komunikaty.AppendLine("Plik: " + plik.NAZWA);
            komunikaty.AppendLine($"Id pliku: {plik.ALT_PLIKI_DOK}");

            var czy_podpisany = false;
            // Each signature is checked on its own. A file with no signature leaves wynik true and
            // only adds the unsigned note.
            foreach (var podpis in Dal.PLIKI_DOK_PODPISY_LISTA__ZCtx(ctx, plik.ID_PLIKI_DOK))
            {
                komunikaty.AppendLine("Podpis: " + podpis.OPISOWO_RAZEM);
                czy_podpisany = true;

                // WeryfikujPodpisPliku opens its own context and catches its own errors, so one
                // bad signature cannot stop the loop.
                wynik &= WeryfikujPodpisPliku(plik.ID_PLIKI_DOK.Value, podpis.PDP_ID_PLIKI_DOK_PODPISY.Value, komunikaty);
            }

            if (!czy_podpisany)
            {
                komunikaty.AppendLine("Plik nie jest podpisany ePodpisem.");
                komunikaty.AppendLine();
            }

            return wynik;
        }

        // 2023-02-24
        private bool WeryfikujPodpisPliku(int idPlikiDok, int idPlikiDokPodpisy, StringBuilder komunikaty) {
            var wynik = true;

            try {
                // File row, binary content and signature row are reread by id in a separate
                // read-only context.
                using (var ctx = new SqlCtx(false)) {
                    var plik = Dal.PLIKI_DOK_DANE__ZCtx(ctx, idPlikiDok)
                                  .FirstOrDefault();
                    var plik_bin = new UzytkiPliki().ZwrocDaneBinPliku(ctx, idPlikiDok);

                    var plik_podpis = Dal.PLIKI_DOK_PODPISY_DANE__ZCtx(ctx, idPlikiDokPodpisy)
                                         .FirstOrDefault();

                    // The public key is found by the id stored in the signature. Unlike signing,
                    // no ownership or validity-window check is made, so signatures made with a key
                    // that has since expired still get verified.
                    var id_klucza = _podpisywanie.ZwrocIdKluczaZPodpisu(plik_podpis.PDP_PODPIS);
                    var klucz = Dal.UZYTK_KLUCZE_DANE__ZCtx(ctx, IdUzytkKlucze: null, IdKlucza: id_klucza)
                                   .FirstOrDefault();

                    var uzytk_podpis = Dal.UZYTK_DANE__ZCtx(ctx, plik_podpis.PDP_ID_UZYTK.Value)
                                          .FirstOrDefault();

                    if (klucz == null) {
                        throw new Exception($"Nie znaleziono klucza o identyfikatorze '{id_klucza}'");
                    }

                    var komunikat_tmp = "";

                    // The stored signing date is passed here, while the self-check right after
                    // signing passes null. The library's text is appended whatever the result.
                    wynik = _podpisywanie.WeryfikujPodpisZKomunikatamiTekst(
                        uzytk_podpis.ALT_UZYTK.Value,
                        plik.NAZWA,
                        plik.ALT_PLIKI_DOK,
                        ObslugaEArchiwum.eA.Konfig.Firma.NIP,
                        plik_podpis.PDP_DATA_PODPISU.Value,
                        plik_bin,
                        klucz.UKL_KLUCZ_PUBLICZNY,
                        plik_podpis.PDP_PODPIS,
                        out komunikat_tmp
                    );

                    komunikaty.AppendLine(komunikat_tmp);
                }
            }
            catch (Exception ex) {
                // Any error, such as a missing key, marks this signature invalid and adds a line
                // starting with '*** ' instead of ending the report.
                wynik = false;
                komunikaty.AppendLine("*** " + ex.ExtZwrocWyjatki());
            }

            return wynik;
        }

        // 2023-02-24
        private Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane.UZYTK_KLUCZE_DANE ZwrocDaneKluczaPublicznego(Guid id_klucza) {
            using (var ctx = new SqlCtx(false)) {
                var dane_klucza = Dal.UZYTK_KLUCZE_DANE__ZCtx(ctx, IdUzytkKlucze: null, IdKlucza: id_klucza)
                                     .FirstOrDefault();

                // Throws when no stored key has this id, so a private key whose id is not in the
                // key table stops signing at once.
                if (dane_klucza == null) {
                    throw new Exception($"Nie znaleziono klucza publicznego o identyfikatorze {id_klucza}");
                }

                return dane_klucza;
            }
        }

        // 2023-02-24
        private void SprawdzCzyKluczAktywny(int idUzytk, int kluczIdUzytk, DateTime kluczDataStart, DateTime? kluczDataKonca) {
            // Checks run in order: owner, then end, then start. For example, an end one hour ago
            // throws the 'valid until' message, a start tomorrow throws the 'valid from' message,
            // and a null end never expires. Both use local DateTime.Now.
            if (!kluczIdUzytk.Equals(idUzytk)) {
                throw new Exception("Podany klucz nie należy do podanego użytkownika");
            }

            if (kluczDataKonca.HasValue) {
                if (kluczDataKonca.Value.CompareTo(DateTime.Now) < 0) {
                    throw new Exception("Klucz był ważny do " + kluczDataKonca.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                }
            }

            if (kluczDataStart.CompareTo(DateTime.Now) > 0) {
                throw new Exception("Klucz będzie ważny od " + kluczDataStart.ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }

        // 2023-02-24
        private void SprawdzZgodnoscDanychUzytkownika(string uzytkLogin, string uzytkHaslo, out int idUzytk) {
            UZYTK_LISTA uzytk;
            using (var ctx = ObslugaEArchiwum.eA.UtworzDBContext()) {
                // The user must be active in the current company and is matched by login, ignoring
                // case under the current culture; the first match is taken.
                uzytk = DM_Uzytkownik.UzytkLista(ctx, czyAktywny: true, idUzytkWyklucz: null)
                                     .FirstOrDefault(x => x.LOGIN.Equals(uzytkLogin, StringComparison.CurrentCultureIgnoreCase));
            }
            if (uzytk == null) {
                throw new Exception("Nie znaleziono aktywnego użytkownika " + uzytkLogin + " w bieżącej firmie.");
            }

            int id_uzytk = uzytk.ID_UZYTK;
            // Either flag, LDAP or Active Directory, sends the user down the LDAP path.
            var czyLDAP = uzytk.CZY_LDAP || uzytk.CZY_ACTIVE_DIRECTORY;

            UZYTK_ZALOGUJ uzytk_zaloguj = null;
            using (var ctx = new SqlCtx(true)) {
                // The login procedure gets the hashed password plus two mutually exclusive flags
                // derived from czyLDAP. Rolling back afterwards discards any changes the procedure
                // makes, so this check leaves no trace in the database.
                uzytk_zaloguj = Dal.UZYTK_ZALOGUJ(uzytkLogin, HashujHaslo(uzytkHaslo), !czyLDAP, czyLDAP, ctx)
                                   .FirstOrDefault();
                ctx.Rollback();
            }

            if (uzytk_zaloguj == null) {
                throw new Exception("Nie zweryfikowano użytkownika");
            }

            // Rejects the case where the login procedure resolves to a different account than the
            // list lookup.
            if (!uzytk_zaloguj.ID_UZYTK.Equals(id_uzytk)) {
                throw new Exception("Niezgodny identyfikator użytkownika wg loginu (" + id_uzytk + "," + uzytk_zaloguj.ID_UZYTK + ")");
            }

            using (var ctx = new SqlCtx(false)) {
                // A null CZY_AKTYWNY counts as inactive.
                if (!Dal.UZYTK_DANE__ZCtx(ctx, uzytk_zaloguj.ID_UZYTK).FirstOrDefault().CZY_AKTYWNY.GetValueOrDefault()) {
                    throw new Exception("Użytkownik nie jest aktywny.");
                }

                // For LDAP users the password is also checked against the directory, only after
                // all the database checks have passed.
                if (czyLDAP) {
                    UwierzytelnijWLDAP(uzytkLogin, uzytkHaslo);
                }
            }

            idUzytk = uzytk_zaloguj.ID_UZYTK.Value;
        }

        /// <summary>
        /// Only the boolean result decides. On failure the service's message is thrown, or a
        /// generic text when that message is blank.
        /// </summary>
        private void UwierzytelnijWLDAP(string uzytkLogin, string uzytkHaslo) {
            var ldap = new LDAPWrapper.LDAPWrapper(ObslugaEArchiwum.eA.Konfig.LDAP_AdresWebservice);
            string komunikat;
            if (!ldap.LiczbaDniDoWygasnieciaHasla(ObslugaEArchiwum.eA.Konfig.LDAP_Serwer, uzytkLogin, uzytkHaslo, out komunikat)) {
                throw new Exception(komunikat.ExtIsNullOrWhitespace("Wystąpił jakis błąd przy sprawdzaniu hasła w LDAP"));
            }
        }

        /// <summary>
        /// A new HasherHasla is used on each call; its output is what UZYTK_ZALOGUJ receives in
        /// place of the plain password.
        /// </summary>
        private string HashujHaslo(string haslo) {
            return new HasherHasla().HashujHaslo(haslo);
        }

        // 2023-02-24
        // 2023-02-28 - luźne zmiany
        private void PodpiszPlik(int idUzytk, string uzytkLogin, string uzytkHaslo, byte[] kluczPrywatny, byte[] kluczPubliczny, int idPlikiDok) {
            byte[] podpis;
            DateTimeOffset data_podpisu;
            decimal? id_plikiDok_podpisy = null;

            // sprawdzenie czy można podpisać plik
            using (var ctx = new SqlCtx(false)) {
                // weryfikacja kluczem na pliku
                var plik = Dal.PLIKI_DOK_DANE__ZCtx(ctx, idPlikiDok)
                              .First();
                // The file row is read with First, which throws for an unknown id before anything
                // is signed. Signing returns both the signature and its timestamp.
                var plik_bin = new UzytkiPliki().ZwrocDaneBinPliku(ctx, idPlikiDok);
                _podpisywanie.PodpiszPlik(kluczPrywatny, plik.NAZWA, plik_bin, plik.ALT_PLIKI_DOK, ObslugaEArchiwum.eA.Konfig.Firma.NIP, out podpis, out data_podpisu);

                var id_klucz_LePodpis = _podpisywanie.ZwrocIdUzytkZKluczaPrywatnego(kluczPrywatny);
                string komunikat_tmp;
                // The new signature is verified against the stored public key before anything is
                // saved. A private key not paired with that public key makes this throw, and no
                // row is written.
                if (!_podpisywanie.WeryfikujPodpisZKomunikatamiTekst(id_klucz_LePodpis, plik.NAZWA, plik.ALT_PLIKI_DOK, ObslugaEArchiwum.eA.Konfig.Firma.NIP, null, plik_bin, kluczPubliczny, podpis, out komunikat_tmp)) {
                    throw new Exception("Wystąpił błąd, wygenerowany podpis nie został prawidłowo zweryfikowany." + Environment.NewLine + komunikat_tmp);
                }
            }

            using (var ctx = new SqlCtx(true)) {
                // Written in its own transaction. data_podpisu.DateTime drops the offset, so the
                // stored value is the clock time as returned by the library.
                Dal.PLIKI_DOK_PODPISY_DODAJ__ZCtx(ctx, idPlikiDok, idUzytk, podpis, data_podpisu.DateTime, ref id_plikiDok_podpisy);
                ctx.Commit();
            }
        }

        // 2023-02-24
        private void SprawdzCzyUzytkownikMaZgodeNaGenerowanieKlucza(Konfig.Uzytkownik uzytk) {
            // A null result from the procedure counts as no consent.
            bool? czy_moze_wygenerowac = false;
            using (var ctx = new SqlCtx(false)) {
                Dal.UZYTK_CZY_MOZE_WYGENEROWAC_KLUCZ__ZCtx(ctx, uzytk.IdUzytk, ref czy_moze_wygenerowac);
            }

            if (!czy_moze_wygenerowac.GetValueOrDefault()) {
                throw new Exception("Użytkownik nie ma zgody na wygenerowanie klucza.");
            }
        }
    }
}
