/*
 * Wraps the ObslugaCSKU COM component, created by CLSID, for picking or loading one contractor or
 * worker. The constructor reads server, database, user and password from configuration into the
 * component. It records failure in parametryOk instead of throwing, after showing a message box.
 * The picker methods set an address type, a record limit and permission flags on the component,
 * then call its list dialog; on success they copy the component's current-record properties into
 * the caller's CSKUKontrahent or CSKUPracownik. The loader methods look up an id and copy the same
 * properties only when exactly one record exists. ZwolnijCSKU releases the component, and every
 * method fails after it.
 */
using System;
using ObslugaCSKU;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    public class CSKUObsluga
    {
        private COMObslugaCSKU csku;
        /// <summary>
        /// False after a failed configuration check; both picker methods then return false without
        /// touching the component.
        /// </summary>
        private bool parametryOk = true;
        public CSKUObsluga()
        {
            csku = (ObslugaCSKU.COMObslugaCSKU)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("55FA27BE-BEE7-42BB-9323-9AE3AFD28B74")));
            // A failed check does not stop construction; the object exists but the pickers refuse
            // to run.
            if (!SprawdzParametry())
            {
                parametryOk = false;
            }
        }

        private bool SprawdzParametry()
        {
            
            string serwerCSKU = ObslugaEArchiwum.eA.Konfig.ZwrocWartosc(eA.Konfig.Nazwy.CSKU_Serwer,default);
            // Baza, Uzytkownik and Haslo are written to the component while being read, before the
            // checks, and again below. Serwer is set only after all checks pass.
            string bazaCSKU = csku.Baza = ObslugaEArchiwum.eA.Konfig.ZwrocWartosc(eA.Konfig.Nazwy.CSKU_Baza, default);
            string UzytkownikCSKU = csku.Uzytkownik = ObslugaEArchiwum.eA.Konfig.ZwrocWartosc(eA.Konfig.Nazwy.CSKU_Uzytkownik, default);
            string HasloCSKU = csku.Haslo = ObslugaEArchiwum.eA.Konfig.ZwrocWartosc(eA.Konfig.Nazwy.CSKU_Haslo, default);
            // Each missing value shows its own message and stops at the first one. The password is
            // not checked, so an empty password is passed on.
            if (string.IsNullOrWhiteSpace(serwerCSKU)) { MessageBox.Show("Brak adresu serwera CSKU w konfiguracji."); return false; }
            if (string.IsNullOrWhiteSpace(bazaCSKU)) { MessageBox.Show("Brak nazwy bazy danych CSKU w konfiguracji."); return false; }
            if (string.IsNullOrWhiteSpace(UzytkownikCSKU)) { MessageBox.Show("Brak użutkownika CSKU w konfiguracji."); return false; }

            csku.Serwer = serwerCSKU;
            csku.Baza = bazaCSKU;
            csku.Uzytkownik = UzytkownikCSKU;
            csku.Haslo = HasloCSKU;

            return true;
        }

        public bool WybierzKontrahenta(int liczbaRekordow, ref CSKUKontrahent kontrahent)
        {
            if (!parametryOk) { return false; }
            string typAdresu = ObslugaEArchiwum.eA.Konfig.ZwrocWartosc(eA.Konfig.Nazwy.CSKU_TypAdresuKontrahenta, default);
            if (string.IsNullOrWhiteSpace(typAdresu)) { MessageBox.Show("Brak id typu adresu CSKU w konfiguracji."); return false; }
            // Wraps the configured id in braces when missing: "1234" becomes "{1234}", and "{1234"
            // becomes "{1234}".
            if (!typAdresu.StartsWith("{")) { typAdresu = typAdresu.Insert(0, "{"); }
            if (!typAdresu.EndsWith("}")) { typAdresu = typAdresu += "}"; }

            csku.ID_TypuAdresu = typAdresu;
            csku.IloscRekordow = liczbaRekordow;
            // For contractors, browse, add and edit are allowed ("T"), while delete and execute
            // are refused ("N").
            csku.PrawoDodaj = "T";
            csku.PrawoEdytuj = "T";
            csku.PrawoPrzeglad = "T";
            csku.PrawoUsun = "N";
            csku.PrawoWykonaj = "N";

            string XMLDaneKontrahenta = "";
            
            // A result of 1 means a record was chosen; the chosen record is then exposed through
            // the component's own properties. kontrahent must not be null, or the first assignment
            // throws.
            if (csku.KontrahenciLista(ref XMLDaneKontrahenta) == 1)
            {
                kontrahent.ID_CSK = csku.ID_CSK;
                kontrahent.ID_KTH_ALT = csku.ID_KTH_ALT;
                kontrahent.PrzodekID_kth_alt = csku.PrzodekID_kth_alt;
                kontrahent.Skrot = csku.Skrot;
                kontrahent.NazwaPelna1 = csku.NazwaPelna1;
                kontrahent.NazwaPelna2 = csku.NazwaPelna2;
                kontrahent.NIP = csku.NIP;
                // CNIP is NIP without dashes: "123-456-32-18" gives "1234563218". A null NIP stays
                // null through the ?. operator.
                kontrahent.CNIP = csku.NIP?.Replace("-", "");
                kontrahent.Regon = csku.Regon;
                kontrahent.KodPoczt = csku.KodPoczt;
                kontrahent.Miasto = csku.Miasto;
                kontrahent.Panstwo = csku.Panstwo;
                kontrahent.Adres_1 = csku.Adres_1;
                kontrahent.Adres_2 = csku.Adres_2;
                kontrahent.EuroNIP = csku.EURONIP;
            }
            else
            {
                return false;
            }
            return true;
        }

        public bool WybierzPracownika(int liczbaRekordow, ref CSKUPracownik pracownik)
        {
            if (!parametryOk) { return false; }
            string typAdresu = ObslugaEArchiwum.eA.Konfig.ZwrocWartosc(eA.Konfig.Nazwy.CSKU_TypAdresuPracownika, default);
            if (string.IsNullOrWhiteSpace(typAdresu)) { MessageBox.Show("Brak id typu adresu CSKU w konfiguracji."); return false; }
            if (!typAdresu.StartsWith("{")) { typAdresu = typAdresu.Insert(0, "{"); }
            if (!typAdresu.EndsWith("}")) { typAdresu = typAdresu += "}"; }

            csku.ID_TypuAdresu = typAdresu;
            csku.IloscRekordow = liczbaRekordow;
            // For workers, only browsing is allowed.
            csku.PrawoDodaj = "N";
            csku.PrawoEdytuj = "N";
            csku.PrawoPrzeglad = "T";
            csku.PrawoUsun = "N";
            csku.PrawoWykonaj = "N";

            string XMLDanePracownika = "";
            
            if (csku.PracownicyLista(ref XMLDanePracownika) == 1)
            {
                pracownik.ID_CSK = csku.ID_CSK;
                pracownik.ID_KTH_ALT = csku.ID_KTH_ALT;
                pracownik.PrzodekID_kth_alt = csku.PrzodekID_kth_alt;
                pracownik.Login = csku.LoginCSK;
                pracownik.Imie = csku.Imie;
                pracownik.Nazwisko = csku.Nazwisko;
                pracownik.Pesel = csku.Pesel.ExtIsNull("");
                pracownik.Email = csku.EmailCSK;
                pracownik.NIP = csku.NIP.ExtIsNull("");
                // CNIP is built from the raw NIP, not from the ExtIsNull result stored in NIP.
                pracownik.CNIP = csku.NIP?.Replace("-", "");
                pracownik.KodPoczt = csku.KodPoczt;
                pracownik.Miasto = csku.Miasto;
                pracownik.Panstwo = csku.Panstwo;
                pracownik.Adres_1 = csku.Adres_1;
                pracownik.Adres_2 = csku.Adres_2;
                pracownik.EuroNIP = csku.EURONIP.ExtIsNull("");
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns nothing; with zero or several matching records, or a failed load, kontrahent
        /// keeps its previous field values, so callers must inspect the fields themselves.
        /// </summary>
        public void PobierzKontrahenta(string id_csk, ref CSKUKontrahent kontrahent)
        {
            int ileRekordow = 0;
            // The existence check returns 1 on success and writes the match count to ileRekordow;
            // only a count of exactly 1 loads data.
            if (csku.KontrahentSprawdzIstnienie(id_csk, ref ileRekordow) == 1)
            {
                if (ileRekordow == 1)
                {
                    csku.ID_CSK = id_csk;
                    if (csku.ZwrocDaneKontrID_CSK() == 1)
                    {
                        kontrahent.ID_CSK = csku.ID_CSK;
                        kontrahent.ID_KTH_ALT = csku.ID_KTH_ALT;
                        kontrahent.PrzodekID_kth_alt = csku.PrzodekID_kth_alt;
                        kontrahent.Skrot = csku.Skrot;
                        kontrahent.NazwaPelna1 = csku.NazwaPelna1;
                        kontrahent.NazwaPelna2 = csku.NazwaPelna2;
                        kontrahent.NIP = csku.NIP;
                        kontrahent.CNIP = csku.NIP?.Replace("-", "");
                        kontrahent.Regon = csku.Regon;
                        kontrahent.KodPoczt = csku.KodPoczt;
                        kontrahent.Miasto = csku.Miasto;
                        kontrahent.Panstwo = csku.Panstwo;
                        kontrahent.Adres_1 = csku.Adres_1;
                        kontrahent.Adres_2 = csku.Adres_2;
                        kontrahent.EuroNIP = csku.EURONIP;
                    }
                    else
                    {
                        // After a failed load, the id set just above is cleared on the component.
                        csku.ID_CSK = null;
                    }
                }
            }
        }

        public void PobierzPracownika(string id_csk, ref CSKUPracownik pracownik)
        {
            int ileRekordow = 0;
            // Workers are looked up with the same contractor existence and load calls as
            // PobierzKontrahenta.
            if (csku.KontrahentSprawdzIstnienie(id_csk, ref ileRekordow) == 1)
            {
                if (ileRekordow == 1)
                {
                    csku.ID_CSK = id_csk;
                    if (csku.ZwrocDaneKontrID_CSK() == 1)
                    {
                        pracownik.ID_CSK = csku.ID_CSK;
                        pracownik.ID_KTH_ALT = csku.ID_KTH_ALT;
                        pracownik.PrzodekID_kth_alt = csku.PrzodekID_kth_alt;
                        pracownik.Login = csku.LoginCSK;
                        pracownik.Imie = csku.Imie;
                        pracownik.Nazwisko = csku.Nazwisko;
                        // Pesel, NIP and EURONIP are copied here without the ExtIsNull calls used
                        // in WybierzPracownika.
                        pracownik.Pesel = csku.Pesel;
                        pracownik.Email = csku.EmailCSK;
                        pracownik.NIP = csku.NIP;
                        pracownik.CNIP = csku.NIP?.Replace("-", "");
                        pracownik.KodPoczt = csku.KodPoczt;
                        pracownik.Miasto = csku.Miasto;
                        pracownik.Panstwo = csku.Panstwo;
                        pracownik.Adres_1 = csku.Adres_1;
                        pracownik.Adres_2 = csku.Adres_2;
                        pracownik.EuroNIP = csku.EURONIP;
                    }
                    else
                    {
                        csku.ID_CSK = null;
                    }
                }
            }
        }

        public void ZwolnijCSKU()
        {
            // Releases the component before dropping the reference; call it once, last, as csku is
            // null afterwards.
            csku.Zwolnij_COM();
            csku = null;
        }

        /// <summary>
        /// Plain holder that the contractor methods fill from the component's properties.
        /// </summary>
        public class CSKUKontrahent
        {
            public string ID_CSK;
            public string ID_KTH_ALT;
            public string PrzodekID_kth_alt;
            public string Skrot;
            public string NazwaPelna1;
            public string NazwaPelna2;
            public string NIP;
            public string CNIP;
            public string Regon;
            public string KodPoczt;
            public string Miasto;
            public string Panstwo;
            public string Adres_1;
            public string Adres_2;
            public string EuroNIP;
        }

        /// <summary>
        /// Plain holder that the worker methods fill; it adds login, names, PESEL and email, and
        /// has no short name or REGON.
        /// </summary>
        public class CSKUPracownik
        {
            public string ID_CSK;
            public string ID_KTH_ALT;
            public string PrzodekID_kth_alt;
            public string Login;
            public string Imie;
            public string Nazwisko;
            public string Pesel;
            public string Email;
            public string NIP;
            public string CNIP;
            public string KodPoczt;
            public string Miasto;
            public string Panstwo;
            public string Adres_1;
            public string Adres_2;
            public string EuroNIP;
        }
    }
}
