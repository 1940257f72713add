/*
 * Finds a contractor by its external identifier and, when the local KONTRAH_DANE store does not
 * have it, imports it from one of four sources: CSKObsluga, the CSKWrapper web service,
 * WSiFK_public_Wrapper, or a direct DalIHurt query. Each import path maps the source fields onto a
 * KONTRAH_DANE object with TYP "K". It then inserts that object through
 * DM_PracownicyKontrahenci.KontrahDodaj in its own connection and committed transaction, and
 * returns the new key. SprawdzEwentualnieDodajKontrahentaPoIdent is the entry point that chooses a
 * path. It decides from the configured CSK_RodzajSerwera value and the identifier length, and
 * tries a local lookup before any import.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.CSKWrapper;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.BazaIHurt;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.CSKKontrahentXML;
using System;
using System.Linq;
using System.Xml.Linq;
using KONTRAH_DANE = Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM.KONTRAH_DANE;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    /// <summary>
    /// Holds no state of its own. Each method that writes opens its own database context, so
    /// callers pass no connection and every insert commits on its own.
    /// </summary>
    public static class KontrahenciProcedury
    {
        /// <summary>
        /// Pobiera dane kontrahenta z bazy danych centralnej CSK. Z pobranych danych tworzy wpis w kontrahentach eArchiwum (KONTRAH_DANE).
        /// </summary>
        /// <param name="id_kontrahenta">Pozycja kontrahenta w bazie CSK</param>
        /// <returns>Pozycja utworzonego kontrahenta w eArchiwum (KONTRAH_DANE)</returns>
        public static int? DodajKontrahentaZCsk(string id_kontrahenta)
        {
            string wynikKontrahenta;
            CSKObsluga csk = new CSKObsluga();
            // PobierzKontrahentaPoCsk is wrapped so that ZwolijCSK runs even when the call throws.
            // The exception still propagates, and nothing is written.
            try
            {
                wynikKontrahenta = csk.PobierzKontrahentaPoCsk(id_kontrahenta);
            }
            finally
            {
                csk.ZwolijCSK();
            }

            KONTRAH_DANE kontrah = new KONTRAH_DANE();
            // When the response is blank, all mapping is skipped and the record keeps whatever a
            // new KONTRAH_DANE holds. The ID_KONTRAHENTA check further down then decides whether
            // anything is inserted.
            if (!string.IsNullOrWhiteSpace(wynikKontrahenta))
            {
                Kontrahent kontrah_CSK = (Kontrahent)PrinorexTools.MTXml.XmlToObject(typeof(Kontrahent), wynikKontrahenta);
                kontrah.ID_KONTRAHENTA = kontrah_CSK.IdKontrahenta;
                // The alternate identifier is mandatory here because Guid.Parse throws on a
                // missing or malformed value. The ancestor identifier below is parsed only when
                // present.
                kontrah.ID_KTH_ALT = Guid.Parse(kontrah_CSK.IuKthAlt);
                if (!string.IsNullOrWhiteSpace(kontrah_CSK.PrzodekIuKthAlt))
                    kontrah.PRZODEK_ID_KTH_ALT = Guid.Parse(kontrah_CSK.PrzodekIuKthAlt);
                kontrah.TYP = "K";
                kontrah.NAZWA_SKR = kontrah_CSK.NazwaSkrocona;
                kontrah.NAZWA_PELNA_1 = kontrah_CSK.NazwaPelna;
                kontrah.NAZWA_PELNA_2 = kontrah_CSK.NazwaPelna2;
                kontrah.NIP = kontrah_CSK.Nip;
                // CNIP is the NIP with hyphens removed, e.g. "123-456-78-90" becomes "1234567890".
                kontrah.CNIP = kontrah_CSK.Nip.Replace("-", "");
                kontrah.REGON = kontrah_CSK.Regon;
                // Takes the first address whose type GUID equals the configured
                // CSK_TypAdresuKontrahenta and stops there. If none matches, all address fields
                // stay unset. The configured value is read and parsed on every pass, so a
                // malformed setting throws as soon as there is at least one address.
                for (int nrAdresu = 0; nrAdresu < kontrah_CSK.Adresy.AdresCollection.Count; nrAdresu++)
                {
                    if (Guid.Parse(kontrah_CSK.Adresy[nrAdresu].TypAdresu.IuTypuAdresu) == Guid.Parse(eA.Konfig.ZwrocWartosc(eA.Konfig.Nazwy.CSK_TypAdresuKontrahenta)))
                    {
                        kontrah.KOD_POCZTOWY = kontrah_CSK.Adresy[nrAdresu].Poczta.KodPocztowy;
                        kontrah.MIASTO = kontrah_CSK.Adresy[nrAdresu].Miasto.Nazwa;
                        kontrah.PANSTWO = kontrah_CSK.Adresy[nrAdresu].Kraj.Nazwa;
                        // ADRES_1 is built as street, space, house number, then "/" plus flat
                        // number only when the flat number's string is non-empty. For example,
                        // "Polna", "5", "3" gives "Polna 5/3", and an empty flat gives "Polna 5".
                        kontrah.ADRES_1 = string.Format("{0} {1}{2}",
                            kontrah_CSK.Adresy[nrAdresu].Ulica.NazwaUlicy,
                            kontrah_CSK.Adresy[nrAdresu].NrDomu.ToString(),
                            string.IsNullOrEmpty(kontrah_CSK.Adresy[nrAdresu].NrLokalu.ToString()) ? "" : "/" + kontrah_CSK.Adresy[nrAdresu].NrLokalu.ToString());
                        kontrah.ADRES_2 = kontrah_CSK.Adresy[nrAdresu].Adres2;
                        break;
                    }
                }
            }

            int? id_kontrahenta_edokumenty = null;
            // Without an ID_KONTRAHENTA nothing is inserted and null is returned.
            if (kontrah.ID_KONTRAHENTA != null)
            {
                using (var cn = eA.UtworzDBContext())
                {
                    cn.Open();
                    // If KontrahDodaj throws, the using block disposes the transaction without
                    // Commit, so the insert is not kept.
                    using (var tran = cn.BeginTransaction())
                    {
                        id_kontrahenta_edokumenty = DM_PracownicyKontrahenci.KontrahDodaj(tran, kontrah, "K");
                        tran.Commit();
                    }
                }
            }

            return id_kontrahenta_edokumenty;
        }

        /// <summary>
        /// Pobiera dane kontrahenta z bazy danych centralnej CSK w oparciu o webserwice. Z pobranych danych tworzy wpis w kontrahentach eArchiwum (KONTRAH_DANE).
        /// </summary>
        /// <param name="id_kontrahenta">Pozycja kontrahenta w bazie CSK</param>
        /// <returns>Pozycja utworzonego kontrahenta w eArchiwum (KONTRAH_DANE)</returns>
        public static int? DodajKontrahentaZCskWS(string id_kontrahenta)
        {

            // The web service is called as the current employee, with the service URL from
            // configuration and the application identifier. idFirmy is read but not passed to the
            // wrapper.
            string uzytkownikIU = Uzytki.ZwrocIuPracownika();
            string cskUrl = eA.Konfig.ZwrocWartosc(eA.Konfig.Nazwy.CSK_AdresWebservice);
            string idFirmy = eA.Konfig.Firma.IuFirmy;
            string idAplikacji = eA.Aplikacja.IdAplikacji;
            CSKWrapper.CSKWrapper cskWrp = new CSKWrapper.CSKWrapper(cskUrl, idAplikacji, uzytkownikIU);
            // The identifier is passed as the first search criterion, and the other three criteria
            // are left null.
            string xmlOdpowiedz = cskWrp.Kontrahenci_Wyszukaj(id_kontrahenta, null, null, null);
            // odzczytanie kontrahenta z odpowiedzi xml
            XElement xdoc = XElement.Parse(xmlOdpowiedz);
            // Exactly one Kontrahent element must come back. Zero gives a "not found" exception,
            // and two or more give an exception that includes the count, e.g. "Znaleziono 2 ...".
            int ile_kontrahentow = xdoc.Elements("Kontrahent").Count();
            if (ile_kontrahentow == 0) throw new Exception("Nie znaleziono kontrahenta o identyfikatorze: " + id_kontrahenta.ExtIsNull());
            if (ile_kontrahentow > 1) throw new Exception("Znaleziono " + ile_kontrahentow.ToString() + " kontrahentów o identyfikatorze: " + id_kontrahenta.ExtIsNull());
            XElement kontrah_CSK = xdoc.Element("Kontrahent");
            if (kontrah_CSK == null) throw new Exception("Błąd przy odczycie kontrahenta z XML");

            KONTRAH_DANE kontrah = new KONTRAH_DANE();
            // The single element is serialised back to text and deserialised into Kontrahent, so
            // the mapping below is the same as in DodajKontrahentaZCsk.
            var kontrah_XML = (Kontrahent)PrinorexTools.MTXml.XmlToObject(typeof(Kontrahent), kontrah_CSK.ToString());
            kontrah.ID_KONTRAHENTA = kontrah_XML.IdKontrahenta;
            kontrah.ID_KTH_ALT = Guid.Parse(kontrah_XML.IuKthAlt);
            if (!string.IsNullOrWhiteSpace(kontrah_XML.PrzodekIuKthAlt))
                kontrah.PRZODEK_ID_KTH_ALT = Guid.Parse(kontrah_XML.PrzodekIuKthAlt);
            kontrah.TYP = "K";
            kontrah.NAZWA_SKR = kontrah_XML.NazwaSkrocona;
            kontrah.NAZWA_PELNA_1 = kontrah_XML.NazwaPelna;
            kontrah.NAZWA_PELNA_2 = kontrah_XML.NazwaPelna2;
            kontrah.NIP = kontrah_XML.Nip;
            kontrah.CNIP = kontrah_XML.Nip.Replace("-", "");
            kontrah.REGON = kontrah_XML.Regon;
            // Same address choice as the other CSK path: the first address of the configured type
            // wins, and no match leaves the address fields empty.
            for (int nrAdresu = 0; nrAdresu < kontrah_XML.Adresy.AdresCollection.Count; nrAdresu++)
            {
                if (Guid.Parse(kontrah_XML.Adresy[nrAdresu].TypAdresu.IuTypuAdresu) == Guid.Parse(eA.Konfig.ZwrocWartosc(eA.Konfig.Nazwy.CSK_TypAdresuKontrahenta)))
                {
                    kontrah.KOD_POCZTOWY = kontrah_XML.Adresy[nrAdresu].Poczta.KodPocztowy;
                    kontrah.MIASTO = kontrah_XML.Adresy[nrAdresu].Miasto.Nazwa;
                    kontrah.PANSTWO = kontrah_XML.Adresy[nrAdresu].Kraj.Nazwa;
                    kontrah.ADRES_1 = string.Format("{0} {1}{2}",
                        kontrah_XML.Adresy[nrAdresu].Ulica.NazwaUlicy,
                        kontrah_XML.Adresy[nrAdresu].NrDomu.ToString(),
                        string.IsNullOrEmpty(kontrah_XML.Adresy[nrAdresu].NrLokalu.ToString()) ? "" : "/" + kontrah_XML.Adresy[nrAdresu].NrLokalu.ToString());
                    kontrah.ADRES_2 = kontrah_XML.Adresy[nrAdresu].Adres2;
                    break;
                }
            }

            int? id_kontrahenta_edokumenty = null;
            if (kontrah.ID_KONTRAHENTA != null)
            {
                using (var cn = eA.UtworzDBContext())
                {
                    cn.Open();
                    using (var tran = cn.BeginTransaction())
                    {
                        id_kontrahenta_edokumenty = DM_PracownicyKontrahenci.KontrahDodaj(tran, kontrah, "K");
                        tran.Commit();
                    }
                }
            }

            return id_kontrahenta_edokumenty;
        }

        /// <summary>
        /// The CSKU import path. Every failure, including the identifier check, is rethrown wrapped
        /// in an exception that keeps the original as InnerException.
        /// </summary>
        public static int? DodajKontrahentaZCskuWS(string id_kontrahenta)
        {
            try
            {
                // Rejects anything but a 12-character identifier before any remote call is made.
                SprawdzIdCskZWyjatkiem(id_kontrahenta);
                int? id_kontrahenta_edokumenty = null;

                WSiFK_public_Wrapper wrridKontrahentaCSKU = new WSiFK_public_Wrapper();
                KONTRAH_DANE kontrah = new KONTRAH_DANE();
                var wynikPobraniaDanychKontrahentaZCSKU = wrridKontrahentaCSKU.Execute__KontrahenciLista(id_kontrahenta);//wyczytuje z CSK 1 kontrahenta po jego id
                // A null result, a null list or an empty list leaves nothing to insert, and the
                // method returns null. When several entries come back, only the first is used.
                if (wynikPobraniaDanychKontrahentaZCSKU != null && wynikPobraniaDanychKontrahentaZCSKU.Kontrahenci != null && wynikPobraniaDanychKontrahentaZCSKU.Kontrahenci.Count > 0)
                {
                    //konwersja z LISTY danych kontrahenta otrzymanych z CSK na nasze dane kontrahenta w bazie DM
                    var kontr0 = wynikPobraniaDanychKontrahentaZCSKU.Kontrahenci[0];
                    // The contractor key comes from the Csk field of the list entry.
                    kontrah.ID_KONTRAHENTA = kontr0.Csk;
                    kontrah.ID_KTH_ALT = Guid.Parse(kontr0.IdKthAlt);
                    if (!string.IsNullOrWhiteSpace(kontr0.PrzodekIdKthAlt))
                    {
                        kontrah.PRZODEK_ID_KTH_ALT = Guid.Parse(kontr0.PrzodekIdKthAlt);
                    }
                    kontrah.TYP = "K";
                    kontrah.NAZWA_SKR = kontr0.NazwaSkrocona;
                    kontrah.NAZWA_PELNA_1 = kontr0.NazwaPelna1;
                    kontrah.NAZWA_PELNA_2 = kontr0.NazwaPelna2;
                    kontrah.NIP = kontr0.Nip;
                    // Unlike the other CSK paths, spaces are stripped as well as hyphens. For
                    // example, "PL 123-456" becomes "PL123456".
                    kontrah.CNIP = kontr0.Nip.ExtIsNull("").Replace("-", "").Replace(" ","");
                    //odnalezienie w tabeli inline adresu typu siedziba
                    var adrSiedziba = kontr0.Adresy.FirstOrDefault(x => new Guid(x.IdTypAdresu).Equals(new Guid("727D246D-674F-4491-A19D-B0A7C1DBB479")));
                    if (adrSiedziba != null)
                    {
                        kontrah.KOD_POCZTOWY = adrSiedziba.KodPocztowy;
                        kontrah.MIASTO = adrSiedziba.Miasto;
                        kontrah.PANSTWO = adrSiedziba.Panstwo;
                        kontrah.ADRES_1 = adrSiedziba.Adres1;
                        kontrah.ADRES_2 = adrSiedziba.Adres2;
                    }
                    if (kontrah.ID_KONTRAHENTA != null)
                    {
                        using (var cn = eA.UtworzDBContext())
                        {
                            cn.Open();
                            using (var tran = cn.BeginTransaction())
                            {
                                id_kontrahenta_edokumenty = DM_PracownicyKontrahenci.KontrahDodaj(tran, kontrah, "K");
                                tran.Commit();
                            }
                        }
                    }
                }

                return id_kontrahenta_edokumenty;
            }
            catch (Exception ex)
            {
                throw new Exception("Błąd podczas dodawania kontrahenta z CSKU", ex);
            }
        }

        /// <summary>
        /// Accepts only a non-blank identifier of exactly 12 characters, the same length the
        /// dispatcher routes to the CSK and CSKU imports. The blank test comes first, so Length is
        /// not read on null.
        /// </summary>
        private static void SprawdzIdCskZWyjatkiem(string id_kontrahenta)
        {
            if (id_kontrahenta.ExtIsNullOrWhitespace() || id_kontrahenta.Length != 12)
            {
                throw new Exception("Niepodano lub podano nieprawidłowy identyfikator CSK kontrahenta");
            }
        }

        /// <summary>
        /// Returns the local contractor key for an identifier and imports the contractor when
        /// needed. A blank identifier returns null without touching the database.
        /// </summary>
        public static int? SprawdzEwentualnieDodajKontrahentaPoIdent(string id_kontrahenta)
        {
            int? id_kontrahenta_edokumenty = null;
            if (!string.IsNullOrWhiteSpace(id_kontrahenta))
            {
                using (var cn = eA.UtworzDBContext())
                {
                    // The server kind is read before the length checks and takes precedence. With
                    // "CSK_iHurt", any identifier length goes through the iHurt lookup.
                    string rodzajSerwera = eA.Konfig.ZwrocWartosc(eA.Konfig.Nazwy.CSK_RodzajSerwera);
                    if (rodzajSerwera == "CSK_iHurt")
                    {
                        id_kontrahenta_edokumenty = DM_Ogolne.KontrahZwrocIdWgIdKontrahentaIHurt(cn, id_kontrahenta, false);
                        // Both null and 0 count as "not found", which triggers an import. If the
                        // import also yields null or 0, an exception is thrown.
                        if (id_kontrahenta_edokumenty == null || id_kontrahenta_edokumenty == 0)
                            id_kontrahenta_edokumenty = DodajKontrahentaZCskIHurt(id_kontrahenta);
                        if (id_kontrahenta_edokumenty == null || id_kontrahenta_edokumenty == 0)
                            throw new Exception($"Brak kontrahenta o identyfikatorze {id_kontrahenta} w {rodzajSerwera.ExtIsNullOrWhitespace("w bazie iHurt")}");
                    }
                    else if (id_kontrahenta.Length == 36)
                    {
                        id_kontrahenta_edokumenty = DM_Ogolne.KontrahZwrocId(cn, new Guid(id_kontrahenta), true);
                    }
                    else if (id_kontrahenta.Length == 12)
                    {
                        id_kontrahenta_edokumenty = DM_Ogolne.KontrahZwrocId(cn, id_kontrahenta, false);
                        if (id_kontrahenta_edokumenty == null || id_kontrahenta_edokumenty == 0)
                        {
                            if (rodzajSerwera == "CSK")
                            {
                                id_kontrahenta_edokumenty = DodajKontrahentaZCskWS(id_kontrahenta);
                            }
                            else if (rodzajSerwera == "CSKU")
                            {
                                id_kontrahenta_edokumenty = DodajKontrahentaZCskuWS(id_kontrahenta);
                            }
                        }
                        // Only a null result raises here. Any identifier length other than 36 or
                        // 12 is rejected below.
                        if (id_kontrahenta_edokumenty == null)
                            throw new Exception($"Brak kontrahenta o identyfikatorze {id_kontrahenta} w {rodzajSerwera.ExtIsNullOrWhitespace("bazie danych")}");
                    }
                    else
                        throw new Exception($"Błędna wartość parametru 'IdKontrahenta' = {id_kontrahenta}");
                }
            }
            return id_kontrahenta_edokumenty;
        }

        /// <summary>
        /// Pobiera dane kontrahenta z bazy danych iHurt. Z pobranych danych tworzy wpis w kontrahentach eArchiwum (KONTRAH_DANE).
        /// </summary>
        /// <param name="id_kontrahenta">Pozycja kontrahenta w bazie iHurt</param>
        /// <returns>Pozycja utworzonego kontrahenta w eArchiwum (KONTRAH_DANE)</returns>
        public static int? DodajKontrahentaZCskIHurt(string id_kontrahenta)
        {
            try
            {
                int? id_kontrahenta_edokumenty = null;
                DAL.Dane.KONTRAH_DANE kontrah = PobierzKontrahentaZIHurt(new DalIHurt(PobierzZKonfiguParametryBazyIHurt()), id_kontrahenta);
                // When the iHurt query finds nothing, null is returned without opening an
                // eArchiwum connection.
                if (kontrah == null)
                    return id_kontrahenta_edokumenty;

                using (var cn = eA.UtworzDBContext())
                {
                    cn.Open();
                    using (var tran = cn.BeginTransaction())
                    {
                        id_kontrahenta_edokumenty = DM_PracownicyKontrahenci.KontrahDodaj(tran, kontrah, "K");
                        tran.Commit();
                    }
                }

                return id_kontrahenta_edokumenty;
            }
            catch (Exception ex)
            {
                throw new Exception("Błąd podczas dodawania kontrahenta z iHurt", ex);
            }
        }

        /// <summary>
        /// Searches iHurt with the identifier as the third criterion. A blank response, a root
        /// without children, or no KONTRAHENT element all yield null.
        /// </summary>
        private static DAL.Dane.KONTRAH_DANE PobierzKontrahentaZIHurt(DalIHurt dal_Hurt, string id_Kontrahenta)
        {
            var wynikPobraniaKontrahentowZiHurt = dal_Hurt.KontrahentWyszukaj(null, null, id_Kontrahenta);
            if (wynikPobraniaKontrahentowZiHurt.ExtIsNullOrWhitespace())
                return null;

            XDocument doc = XDocument.Parse(wynikPobraniaKontrahentowZiHurt);
            if (!doc.Root.HasElements)
                //nie znaleziono elementu w bazie iHurt
                return null;

            // If several KONTRAHENT elements are returned, only the first is used.
            var elKontrahent = doc.Root.Elements("KONTRAHENT").FirstOrDefault();
            if (elKontrahent == null)
                return null;

            // Missing attributes become null through ?. rather than throwing. The iHurt key is
            // kept in ID_KONTRAHENTA_IHURT, while ID_KONTRAHENTA takes the ID_CSK attribute.
            DAL.Dane.KONTRAH_DANE kontrah = new DAL.Dane.KONTRAH_DANE()
            {
                ID_KONTRAHENTA_IHURT = elKontrahent.Attribute("ID_KONTRAHENTA")?.Value,
                ID_KONTRAHENTA = elKontrahent.Attribute("ID_CSK")?.Value,
                TYP = "K",
                NAZWA_SKR = elKontrahent.Attribute("SKROT")?.Value,

            };
            // The ?. stops the whole chain, so ExtLeft(70) runs only when the attribute exists. A
            // missing name stays null.
            kontrah.NAZWA_PELNA_1 = elKontrahent.Attribute("NAZWA_PELNA")?.Value.ExtLeft(70);
            kontrah.NAZWA_PELNA_2 = elKontrahent.Attribute("NAZWA_PELNA_2")?.Value.ExtLeft(70);
            // NIP keeps the raw attribute value and CNIP the cleaned one from Nip.OczyszczonyBezPl,
            // as in the other import paths.
            kontrah.NIP = elKontrahent.Attribute("NIP")?.Value;
            kontrah.CNIP = new Nip(elKontrahent.Attribute("NIP")?.Value).OczyszczonyBezPl();
            kontrah.REGON = elKontrahent.Attribute("REGON")?.Value;
            // EURO_NIP is filled only on this import path.
            kontrah.EURO_NIP = elKontrahent.Attribute("EURONIP")?.Value;
            kontrah.KOD_POCZTOWY = elKontrahent.Attribute("KOD_POCZT")?.Value;
            kontrah.MIASTO = elKontrahent.Attribute("MIASTO")?.Value;
            kontrah.PANSTWO = elKontrahent.Attribute("PANSTWO")?.Value;
            kontrah.ADRES_1 = elKontrahent.Attribute("ADRES_1")?.Value;
            kontrah.ADRES_2 = elKontrahent.Attribute("ADRES_2")?.Value;
            return kontrah;
        }

        /// <summary>
        /// Builds the iHurt connection parameters from five configuration entries. If
        /// SprawdzParametry rejects them, it throws, so DalIHurt is never created with an
        /// incomplete set.
        /// </summary>
        private static DalIHurt.ParametryBazyIHurt PobierzZKonfiguParametryBazyIHurt()
        {
            DalIHurt.ParametryBazyIHurt par = new DalIHurt.ParametryBazyIHurt(
                eA.Konfig.ZwrocWartosc(eA.Konfig.Nazwy.iHurtBaza_Serwer),
                eA.Konfig.ZwrocWartosc(eA.Konfig.Nazwy.iHurtBaza_Baza),
                eA.Konfig.ZwrocWartosc(eA.Konfig.Nazwy.iHurtBaza_LoginSql),
                eA.Konfig.ZwrocWartosc(eA.Konfig.Nazwy.iHurtBaza_HasloSql),
                eA.Konfig.ZwrocWartosc(eA.Konfig.Nazwy.iHurtBaza_LoginIHurt));
            if (!par.SprawdzParametry())
                throw new Exception("W konfiguracji eArchiwum należy podać parametry dostepu do bazy iHurt (iHurtBaza_*)");
            return par;
        }
    }
}
