/*
 * Wraps the ObslugaCSK2 COM component for picking, reading and editing contractors and workers,
 * and for reading the current user. Each constructor creates the COM object and then configures it
 * through SprawdzParametry from the application configuration, the company dictionary and the
 * database. If configuration fails, the constructor drops the object and rethrows, so no
 * half-configured instance is returned. Later calls pass fixed filters and record limits to the
 * component and return its XML as strings, turning a false result into an empty string. ZwolijCSK
 * ends use; any call after it fails on the null reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using ObslugaCSK2;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    public class CSKObsluga
    {
        /// <summary>
        /// Set by SprawdzParametry: it is false only when the caller asked for the worker check and
        /// the configuration holds a CSK worker id.
        /// </summary>
        private bool czy_tylko_do_odczytu = true;
        /// <summary>
        /// The COM object that every method calls; it is null after ZwolijCSK.
        /// </summary>
        private ObslugaCSK2.ComObslugaCSK2 csk2;

        public CSKObsluga()
        {
            // The COM object (CLSID 70F783B7-0D48-43BB-A917-1D765B45C747; bez COM na Mono - klasa ComObslugaCSK2Class
            // z ObslugaCSK2.dll) is created before parameters are checked, so a failed check
            // must drop the reference before rethrowing.
            csk2 = (ObslugaCSK2.ComObslugaCSK2)Activator.CreateInstance(Type.GetType("ObslugaCSK2.ComObslugaCSK2Class, ObslugaCSK2", true));
            try
            {
                SprawdzParametry();
            }
            catch
            {
                ZwolijCSK();
                throw;
            }

        }

        /// <summary>
        /// With true, the configured user's own CSK worker id is sent to the component instead of
        /// the one from Uzytki.ZwrocIuPracownika.
        /// </summary>
        public CSKObsluga(bool czySprawdzacIuCSKPracownika)
        {
            csk2 = (ObslugaCSK2.ComObslugaCSK2)Activator.CreateInstance(Type.GetType("ObslugaCSK2.ComObslugaCSK2Class, ObslugaCSK2", true));
            try
            {
                SprawdzParametry(czySprawdzacIuCSKPracownika);
            }
            catch
            {
                ZwolijCSK();
                throw;
            }
        }

        /// <summary>
        /// Always returns true when it finishes; a missing value surfaces as an exception, which
        /// the constructors catch and rethrow.
        /// </summary>
        private bool SprawdzParametry(bool czySprawdzacIuCSKPracownika = false)
        {
            string identyfikatorAplikacjiCSK = ObslugaEArchiwum.eA.Aplikacja.IdAplikacji;

            string iuPracownikaCSK;

            if (!czySprawdzacIuCSKPracownika)
            {
                iuPracownikaCSK = Uzytki.ZwrocIuPracownika(false, null);
                czy_tylko_do_odczytu = true;
            }
            else
            {
                if (ObslugaEArchiwum.eA.Konfig.Uzytkownik.CSK_IuPracownika.HasValue)
                {
                    czy_tylko_do_odczytu = false;
                    iuPracownikaCSK = ObslugaEArchiwum.eA.Konfig.Uzytkownik.CSK_IuPracownika.ToString();
                } 
                else
                {
                    // Without a configured worker id, an empty Guid is sent and the instance stays
                    // read-only.
                    czy_tylko_do_odczytu = true;
                    iuPracownikaCSK = Guid.Empty.ToString();
                }
            }

            string adresWebserwisuCSK = ObslugaEArchiwum.eA.Konfig.ZwrocWartosc(ObslugaEArchiwum.eA.Konfig.Nazwy.CSK_AdresWebservice, default);
            string iuFirmyCSK = ObslugaEArchiwum.eA.Konfig.Firma.IuFirmy;
            string kodMPZ;
            int id_firmy = ObslugaEArchiwum.eA.Konfig.Firma.IdFirmy;

            // Runs a database query on a fresh context before any check, so a database error is
            // raised even when an earlier value is already missing.
            kodMPZ = DM_MPZ.ZwrocPierwszyKodFkMpk(eA.UtworzDBContext(), id_firmy);

            // The checks run in this order and only the first failure is reported, so with both
            // the application id and the web service address missing, only "Brak IuAplikacji" is
            // thrown.
            if (string.IsNullOrWhiteSpace(identyfikatorAplikacjiCSK)) { throw new Exception("Brak IuAplikacji w konfiguracji."); }
            if (string.IsNullOrWhiteSpace(iuPracownikaCSK)) { throw new Exception("Brak IuUzytkownika w konfiguracji."); }
            if (string.IsNullOrWhiteSpace(adresWebserwisuCSK)) { throw new Exception("Brak adresu webserwisu CSK w konfiguracji."); }
            if (string.IsNullOrWhiteSpace(iuFirmyCSK)) { throw new Exception("Brak identyfikatora firmy (IuFirmy) w słowniku."); }
            if (string.IsNullOrWhiteSpace(kodMPZ)) { throw new Exception("Brak kodu MPZ w słowniku MPZ."); }

            csk2.UstawParametry(new TCSKParametry()
            {
                AdresWebserviceCSK = adresWebserwisuCSK,
                IdFirmy = iuFirmyCSK,
                MPZ = kodMPZ,
                IuProgramu = identyfikatorAplikacjiCSK,
                IuUzytkownika = iuPracownikaCSK,
                UchwytAplikacji = 0,
                UchwytIkony = 0,
                WersjaProgramu = "0"
            });


            return true; 
        }

        public string WybierzKontrahenta()
        {
            string idKontrahentaAlt;
            // Empty filters with a limit of 10000 records; when KthWybierz returns false, an empty
            // string is returned rather than a possibly unset out value.
            if (!csk2.KthWybierz("", "", "", "", 10000, false, false, out idKontrahentaAlt))
            {
                idKontrahentaAlt = "";
            }
            return idKontrahentaAlt;
        }


        public string WybierzPracownika()
        {
            string idPracownikaAlt;
            // Same pattern as WybierzKontrahenta, but with a 1000-record limit.
            if (!csk2.PracWybierz("", "", "", "", "", "", "", "", 1000, false, out idPracownikaAlt))
            {
                idPracownikaAlt = "";
            }
            return idPracownikaAlt;
        }

        public string EdytujKontrahenta(string iu_kth_alt)
        {
            string XMLDaneKontrahenta;
            if (!csk2.KthEdytuj(iu_kth_alt, out XMLDaneKontrahenta))
            {
                XMLDaneKontrahenta = "";
            }
            return XMLDaneKontrahenta;
        }

        public string PobierzKontrahenta(string iu_kth_alt)
        {
            string XMLDaneKontrahenta = "";
            if (!csk2.KthZwroc(iu_kth_alt, ref XMLDaneKontrahenta))
            {
                XMLDaneKontrahenta = "";
            }
            return XMLDaneKontrahenta;
        }

        public string PobierzKontrahentaPoCsk(string id_kontrahenta)
        {
            string XMLKluczeDaneKontrahenta = "";
            string XMLPomocnicza = "";
            string XMLDaneKontrahenta = "";

            // The boolean result is not checked; an empty key list leads to the null return below.
            csk2.KthZwrocListe(id_kontrahenta, "", "", "", 1000, out XMLKluczeDaneKontrahenta, out XMLPomocnicza);

            List<string> listaKontrahentowAlt = new List<string>();

            if (!string.IsNullOrWhiteSpace(XMLKluczeDaneKontrahenta))
            {
                XmlDocument xmlDok = new XmlDocument();
                xmlDok.LoadXml(XMLKluczeDaneKontrahenta);

                foreach (XmlNode xn in xmlDok.DocumentElement.SelectNodes("/DATAPACKET/ROWDATA/ROW"))
                {
                    foreach (XmlAttribute atrybut in xn.Attributes)
                    {
                        // Collects distinct IU_KTH_ALT values. The test uses Contains, so a value
                        // that is a substring of one already collected is skipped. For example,
                        // with "1234" stored, "23" is not added.
                        if (atrybut.Name == "IU_KTH_ALT" && listaKontrahentowAlt.FirstOrDefault(stringToCheck => stringToCheck.Contains(atrybut.InnerText)) == null)
                        {
                            listaKontrahentowAlt.Add(atrybut.InnerText);
                        }
                    }
                }
            } 
            else
            {
                // Null means no contractor was found, while an empty string from the KthZwroc step
                // below means the lookup itself failed.
                return null;
            }

            // More than one contractor for one id is treated as an error, not resolved by picking
            // one.
            if (listaKontrahentowAlt.Count > 1)
            {
                throw new Exception($"Jest więcej niż jeden kontrahent o identyfikatorze {id_kontrahenta}");
            }

            if (listaKontrahentowAlt.Count == 0)
            {
                return null;
            }

            string idKontrahentaAlt = listaKontrahentowAlt.FirstOrDefault();

            if (!csk2.KthZwroc(idKontrahentaAlt, ref XMLDaneKontrahenta))
            {
                XMLDaneKontrahenta = "";
            }

            return XMLDaneKontrahenta;
        }

        public string PobierzPracownika(string csk)
        {
            string XMLDanePracownika = "";
            // Unlike WybierzPracownika, the given csk value fills the first filter and the flag is
            // true, and the XML comes back in the out value.
            if (!csk2.PracWybierz(csk, "", "", "", "", "", "", "", 1000, true, out XMLDanePracownika))
            {
                XMLDanePracownika = "";
            }
            return XMLDanePracownika;
        }
        /// <summary>
        /// Pobierz aktualnego użytkownika. Dane użytkownika i CSK są ograniczone do operatora sygnującego
        /// </summary>
        public bool PobierzUzytkownika(ref string Imie, ref string Nazwisko, ref string Email, out string IuKthAlt, out string IdCsk , out string Login)
        {
            string imie = Imie;
            string nazwisko = Nazwisko;
            string email = Email;
            string iuKthAlt;
            string idCsk;
            string login;
            bool wynik = true;
            if (!csk2.CBUPobierz(ref imie, ref nazwisko, ref email, out iuKthAlt, out idCsk, out login))
            {
                wynik = false;
            }
            Imie = imie;
            Nazwisko = nazwisko;
            Email = email;
            IuKthAlt = iuKthAlt;
            IdCsk = idCsk;
            Login = login;
            return wynik;
        }

        public void ZwolijCSK()
        {
            // Only drops the reference; nothing is called on the COM object first.
            csk2 = null;
        }
    }
}
