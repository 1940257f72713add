/*
 * Provides the COM-visible facade's remaining channel entry points (IAPI, ISD, Lorlarel, IMA,
 * Obieg, ICE, IHurt, IKP, IST, OBREREN, Public) and the helpers that read parameters from
 * MetodaXML requests. Each entry point creates a connection, validates the request against the
 * embedded schema, parses it and reads NazwaMetody. Names in its metodyBezTransakcji list run
 * through the channel's DM_Facade method in a committed transaction; other names are handled by
 * MetodaWykonaj or built here, and the rest fall to DM_Facade with the connection as created. The
 * ZwrocZMetody_* helpers read Parametry/Parametr[Nazwa]/Wartosc values, resolve MPZ codes and
 * document kinds to database ids, and check attribute XML. ListaOtwartychOkien is static, so every
 * facade instance shares one window list.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.IProdWrapper;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class ObslugaEArchiwumFacade
    {
        /// <summary>
        /// Holder for an optional Action&lt;string&gt; that the detail forms receive as
        /// _CallbackInfoZwrotne in DokumentOknoPodglad3. The field starts as null.
        /// </summary>
        public class CallbackInfoZwrotne
        {
            public System.Action<string> InfoZwrotne = null;
            
        }

        /// <summary>
        /// Static with an initializer, so one list is created and shared by every facade instance.
        /// The non-modal preview forms are registered in it, and ZamknijOkna acts on it.
        /// </summary>
        internal static ListaOtwartychOkienCom ListaOtwartychOkien { get; set; } = new ListaOtwartychOkienCom();

        #region IAPI

        /// <summary>
        /// IAPI has no PlikDodaj or DokDodaj branch. PlikZwroc is matched by the literal name
        /// 'IAPIPlikZwroc', not by a constant.
        /// </summary>
        public string IAPIWykonaj(string metodaXml)
        {
            using (SqlConnection conn = eA.UtworzDBContext())
            {
                string xsd_MetodaXml = UzytkiResource.ZwrocResourceJakoString(Stale.Zasoby.Dravodor_eArchiwum_XMLSchemas_MetodaXML_xsd);
                UzytkiXml.WeryfikujXmlZaPomocaXsd(metodaXml, xsd_MetodaXml);

                XElement xmetoda = XElement.Parse(metodaXml);

                string nazwaMetody = xmetoda.XPathSelectElement("NazwaMetody[1]").Value;

                string[] metodyBezTransakcji = { };
                if (metodyBezTransakcji.Contains(nazwaMetody.ToUpper()))
                {
                    try
                    {
                        conn.Open();

                        using (SqlTransaction trans = conn.BeginTransaction())
                        {
                            string wynikXml = DM_Facade.IAPIMetodaWykonaj(trans, metodaXml);

                            trans.Commit();

                            return wynikXml;
                        }
                    }
                    finally
                    {
                        conn.Close();
                    }
                }



                // Exact, case-sensitive comparison, like every name branch here; only the
                // transactional list check ignores case.
                if (nazwaMetody == "IAPIPlikZwroc")
                {
                    return MetodaWykonaj.PlikZwroc(xmetoda, conn);
                }

                else if (nazwaMetody == IAPI.MetodaNazwa.KsefKodQrLinkFakturyGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkFakturyGeneruj(xmetoda);
                    
                }
                else if (nazwaMetody == IAPI.MetodaNazwa.KsefKodQrLinkCertyfikatuGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkCertyfikatuGeneruj(xmetoda);
                }

                // The search runs once. A null result is replaced by the empty-list shape, without
                // the group-symbol retry used by ICRMWykonaj and IProdWykonaj.
                if (nazwaMetody == IAPI.MetodaNazwa.WyszukajPlikiDokWgIndeksu)
                {
                    string wyniki = DM_Facade.IAPIMetodaWykonaj(conn, metodaXml);
                    if (wyniki != null)
                    {
                        return wyniki;
                    }
                    // A Wynik element wrapping an element named after the method, with an empty
                    // PlikiDok list.
                    return $@"<Wynik><{IAPI.MetodaNazwa.WyszukajPlikiDokWgIndeksu}><PlikiDok></PlikiDok></{IAPI.MetodaNazwa.WyszukajPlikiDokWgIndeksu}></Wynik>";
                }
                else
                {
                    // Every other IAPI name goes to DM_Facade with the original text and the
                    // unopened connection.
                    return DM_Facade.IAPIMetodaWykonaj(conn, metodaXml);
                }
            }
        }
        #endregion

        #region ISD

        /// <summary>
        /// ISDDokDodaj is matched by its literal name and built like the other DokDodaj results.
        /// The KSeF names use ISD.MetodaNazwa constants.
        /// </summary>
        public string ISDWykonaj(string metodaXml)
        {
            using (SqlConnection conn = eA.UtworzDBContext())
            {
                string xsd_MetodaXml = UzytkiResource.ZwrocResourceJakoString(Stale.Zasoby.Dravodor_eArchiwum_XMLSchemas_MetodaXML_xsd);
                UzytkiXml.WeryfikujXmlZaPomocaXsd(metodaXml, xsd_MetodaXml);

                XElement xmetoda = XElement.Parse(metodaXml);

                string nazwaMetody = xmetoda.XPathSelectElement("NazwaMetody[1]").Value;

                string[] metodyBezTransakcji = { };
                if (metodyBezTransakcji.Contains(nazwaMetody.ToUpper()))
                {
                    try
                    {
                        conn.Open();

                        using (SqlTransaction trans = conn.BeginTransaction())
                        {
                            string wynikXml = DM_Facade.ISDMetodaWykonaj(trans, metodaXml);

                            trans.Commit();

                            return wynikXml;
                        }
                    }
                    finally
                    {
                        conn.Close();
                    }
                }

                if (nazwaMetody == "ISDDokDodaj")
                {
                    XMLSchemas.ISDDokDodaj.WynikISDDokDodaj wynik = new XMLSchemas.ISDDokDodaj.WynikISDDokDodaj();
                    {
                        try
                        {
                            // Opened for DokDodaj and closed in the finally whether the insert
                            // succeeds or throws. The result XML is serialized after closing.
                            conn.Open();

                            var docDadano = MetodaWykonaj.DokDodaj(xmetoda, conn);

                            wynik.DokDodany.idDok = docDadano.IdDok.ToString();
                            foreach (var plikDodany in docDadano.PlikiDokDodane)
                            {
                                var wynikPlik = new XMLSchemas.ISDDokDodaj.WynikISDDokDodajPlikDokDodanyListaPlikDokDodany
                                {
                                    id = plikDodany.Id,
                                    idPliku = plikDodany.IdPliku.ToString()
                                };
                                wynik.PlikDokDodanyLista.PlikDokDodany.Add(wynikPlik);
                            }
                        }
                        finally
                        {
                            conn.Close();
                        }
                    }

                    return wynik.ExtToXml().ToString();
                }

                else if (nazwaMetody == ISD.MetodaNazwa.KsefKodQrLinkFakturyGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkFakturyGeneruj(xmetoda);

                }
                else if (nazwaMetody == ISD.MetodaNazwa.KsefKodQrLinkCertyfikatuGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkCertyfikatuGeneruj(xmetoda);
                }

                else
                {
                    return DM_Facade.ISDMetodaWykonaj(conn, metodaXml);
                }
            }
        }
        #endregion

        #region LORLAREL

        /// <summary>
        /// Entry point for Lorlarel calls. Unlike most channels, one method (LorlarelDokPowiaz) is
        /// run inside a transaction here.
        /// </summary>
        public string LorlarelWykonaj(string metodaXml)
        {
            using (SqlConnection conn = eA.UtworzDBContext())
            {
                string xsd_MetodaXml = UzytkiResource.ZwrocResourceJakoString(Stale.Zasoby.Dravodor_eArchiwum_XMLSchemas_MetodaXML_xsd);
                UzytkiXml.WeryfikujXmlZaPomocaXsd(metodaXml, xsd_MetodaXml);

                XElement xmetoda = XElement.Parse(metodaXml);

                string nazwaMetody = xmetoda.XPathSelectElement("NazwaMetody[1]").Value;

                // The name and the incoming NazwaMetody are both upper-cased, so any casing of
                // LorlarelDokPowiaz takes this branch.
                string[] metodyBezTransakcji = { "LorlarelDokPowiaz".ToUpper() };
                if (metodyBezTransakcji.Contains(nazwaMetody.ToUpper()))
                {
                    try
                    {
                        conn.Open();

                        // Commit is reached only when LorlarelMetodaWykonaj returns normally.
                        // Otherwise disposing the transaction rolls it back, and the finally
                        // closes the connection.
                        using (SqlTransaction trans = conn.BeginTransaction())
                        {
                            string wynikXml = DM_Facade.LorlarelMetodaWykonaj(trans, metodaXml);

                            trans.Commit();

                            return wynikXml;
                        }
                    }
                    finally
                    {
                        conn.Close();
                    }
                }

                // Except for the two KSeF constants, Lorlarel names are compared with literal
                // strings.
                if (nazwaMetody == "LorlarelPlikDodaj")
                {
                    return MetodaWykonaj.PlikDodaj(xmetoda);
                }

                if (nazwaMetody == "LorlarelDokDodaj")
                {
                    XMLSchemas.LorlarelDokDodaj.WynikLorlarelDokDodaj wynik = new XMLSchemas.LorlarelDokDodaj.WynikLorlarelDokDodaj();
                    {
                        try
                        {
                            conn.Open();

                            var docDadano = MetodaWykonaj.DokDodaj(xmetoda, conn);

                            wynik.DokDodany.idDok = docDadano.IdDok.ToString();
                            foreach (var plikDodany in docDadano.PlikiDokDodane)
                            {
                                var wynikPlik = new XMLSchemas.LorlarelDokDodaj.WynikLorlarelDokDodajPlikDokDodanyListaPlikDokDodany
                                {
                                    id = plikDodany.Id,
                                    idPliku = plikDodany.IdPliku.ToString()
                                };
                                wynik.PlikDokDodanyLista.PlikDokDodany.Add(wynikPlik);
                            }
                        }
                        finally
                        {
                            conn.Close();
                        }
                    }

                    return wynik.ExtToXml().ToString();
                }

                else if (nazwaMetody == "LorlarelDokAnuluj")
                {
                    // DokAnuluj takes only the parsed request, and its return value is passed back
                    // unchanged.
                    return MetodaWykonaj.DokAnuluj(xmetoda);
                }

                else if (nazwaMetody == Lorlarel.MetodaNazwa.KsefKodQrLinkFakturyGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkFakturyGeneruj(xmetoda);

                }
                else if (nazwaMetody == Lorlarel.MetodaNazwa.KsefKodQrLinkCertyfikatuGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkCertyfikatuGeneruj(xmetoda);
                }

                else
                {
                    return DM_Facade.LorlarelMetodaWykonaj(conn, metodaXml);
                }
            }
        }
        #endregion

        #region IMA

        /// <summary>
        /// The module check and the user-access check run before schema validation. A disabled
        /// module or a user without access is therefore rejected whatever the request contains.
        /// </summary>
        public string IMAWykonaj(string metodaXml)
        {
            using (SqlConnection conn = eA.UtworzDBContext())
            {
                // Module flag first, then the user row. The database is read only when the module
                // is on.
                SprawdzModulIMA();
                SprawdzDostepIMA();

                string xsd_MetodaXml = UzytkiResource.ZwrocResourceJakoString(Stale.Zasoby.Dravodor_eArchiwum_XMLSchemas_MetodaXML_xsd);
                UzytkiXml.WeryfikujXmlZaPomocaXsd(metodaXml, xsd_MetodaXml);

                XElement xmetoda = XElement.Parse(metodaXml);

                string nazwaMetody = xmetoda.XPathSelectElement("NazwaMetody[1]").Value;

                string[] metodyBezTransakcji = { };
                if (metodyBezTransakcji.Contains(nazwaMetody.ToUpper()))
                {
                    try
                    {
                        conn.Open();

                        using (SqlTransaction trans = conn.BeginTransaction())
                        {
                            string wynikXml = DM_Facade.IMAMetodaWykonaj(trans, metodaXml);

                            trans.Commit();

                            return wynikXml;
                        }
                    }
                    finally
                    {
                        conn.Close();
                    }
                }

                else if (nazwaMetody == "IMAPlikDodaj")
                {
                    return MetodaWykonaj.PlikDodaj(xmetoda);
                }

                else if (nazwaMetody == "IMAPlikiDokDodaj")
                {
                    // PlikiDokDodaj returns only the added files, so the result carries no
                    // document id. The list is nested under wynik.IMAPlikiDokDodaj.
                    XMLSchemas.IMA.Wynik wynik = new XMLSchemas.IMA.Wynik();
                    {
                        try
                        {
                            conn.Open();

                            var plikiDokDodane = MetodaWykonaj.PlikiDokDodaj(xmetoda, conn);

                            foreach (var plikDodany in plikiDokDodane)
                            {
                                var wynikPlik = new XMLSchemas.IMA.WynikIMAPlikiDokDodajPlikDokDodanyListaPlikDokDodany
                                {
                                    id = plikDodany.Id,
                                    idPliku = plikDodany.IdPliku.ToString()
                                };
                                wynik.IMAPlikiDokDodaj.PlikDokDodanyLista.PlikDokDodany.Add(wynikPlik);
                            }
                        }
                        finally
                        {
                            conn.Close();
                        }
                    }

                    return wynik.ExtToXml().ToString();
                }

                // Beyond the module check, the access check and the schema validation above,
                // nothing else is done for this name; it answers IMA.Wynik.OK wrapped in a Wynik
                // element.
                if (nazwaMetody == IMA.MetodaNazwa.IMAUzytkZaloguj)
                {
                    string wynik = IMA.Wynik.OK;

                    var xwynik = new XElement("Wynik", wynik);
                    return xwynik.ToString();
                }

                if (nazwaMetody == IMA.MetodaNazwa.IMAUzytkZmienHaslo)
                {
                    // A password change is allowed only when the configured user and the
                    // authenticated user have the same IdUzytk.
                    if (eA.Konfig.Uzytkownik.IdUzytk != eA.Konfig.UzytkownikUwierzytelniony.IdUzytk)
                    {
                        throw new Exception($@"Nie można zmienić hasła innemu uzytkownikowi!");
                    }

                    // NoweHaslo is required and arrives encrypted. HasloSzyfrowanie.OdszyfrujHaslo
                    // decrypts it before it is passed to ZmienHaslo.
                    string noweHasloZaszyfrowane = ZwrocZMetody_Parametr(xmetoda, Stale.Metody_Parametry.NoweHaslo, true);

                    Hasla.HasloSzyfrowanie hs = new Hasla.HasloSzyfrowanie();
                    string noweHasloOdszyfrowane = hs.OdszyfrujHaslo(noweHasloZaszyfrowane);

                    Hasla.HasloZmiana hz = new Hasla.HasloZmiana();
                    // Targets the authenticated user's id, with an empty string as the second
                    // argument and false as the fourth.
                    hz.ZmienHaslo
                    (
                        eA.Konfig.UzytkownikUwierzytelniony.IdUzytk,
                        "",
                        noweHasloOdszyfrowane,
                        false
                    );

                    string wynik = IMA.Wynik.OK;

                    var xwynik = new XElement("Wynik", wynik);
                    return xwynik.ToString();
                }

                // Any IMA name not handled above is passed to DM_Facade.IMAMetodaWykonaj.
                return DM_Facade.IMAMetodaWykonaj(conn, metodaXml);
            }
        }

        /// <summary>
        /// Throws when eA.Konfig.CzyModul_IMA is false, before any database access.
        /// </summary>
        private void SprawdzModulIMA()
        {
            if (!eA.Konfig.CzyModul_IMA)
            {
                throw new Exception($@"Moduł współpracy z aplikacją Mobilne Archiwum (IMA) nie jest włączony.");
            }
        }

        /// <summary>
        /// Checks the contextual user when one is set, otherwise the configured user. Single throws
        /// if the user row is missing or appears more than once. CZY_DOSTEP_IMA must be exactly
        /// true, so null counts as no access.
        /// </summary>
        private void SprawdzDostepIMA()
        {
            using (var ctx = new SqlCtx(false))
            {
                var uzytkId = eA.Konfig.UzytkownikKontekstowy != null ? eA.Konfig.UzytkownikKontekstowy.IdUzytk : eA.Konfig.Uzytkownik.IdUzytk;

                var uzytkDane = Dal.UZYTK_DANE__ZCtx(ctx, uzytkId).Single();

                if (uzytkDane.CZY_DOSTEP_IMA != true)
                {
                    throw new Exception($@"Użytkownik '{uzytkDane.LOGIN}' nie ma włączonego dostępu do aplikacji Mobilne Archiwum (IMA).");
                }
            }
        }

        #endregion

        #region ObiegWykonaj

        public string ObiegWykonaj(string metodaXml)
        {
            using (SqlConnection conn = eA.UtworzDBContext())
            {
                string xsd_MetodaXml = UzytkiResource.ZwrocResourceJakoString(Stale.Zasoby.Dravodor_eArchiwum_XMLSchemas_MetodaXML_xsd);
                UzytkiXml.WeryfikujXmlZaPomocaXsd(metodaXml, xsd_MetodaXml);

                XElement xmetoda = XElement.Parse(metodaXml);

                string nazwaMetody = xmetoda.XPathSelectElement("NazwaMetody[1]").Value;

                // Each listed name runs inside one transaction through
                // DM_Facade.ObiegMetodaWykonaj and is committed only if the call returns without
                // throwing. This check comes before every name branch below, so a name added here
                // is no longer handled by those branches.
                string[] metodyBezTransakcji =
                {
                    Obieg.MetodaNazwa.ObiegEtapZatwierdz.ToUpper(),
                    Obieg.MetodaNazwa.ObiegEtapCofnij.ToUpper(),
                    Obieg.MetodaNazwa.ObiegSciezkaPrzypisz.ToUpper(),
                    Obieg.MetodaNazwa.ObiegPrzywrocDokNaSciezke.ToUpper(),
                    Obieg.MetodaNazwa.PlikZmien.ToUpper(),
                    Obieg.MetodaNazwa.ObiegOpiniowanieZapytaj.ToUpper(),
                    Obieg.MetodaNazwa.ObiegOpiniowaniePotwierdz.ToUpper(),
                    Obieg.MetodaNazwa.ObiegOpiniowanieOdrzuc.ToUpper(),
                    Obieg.MetodaNazwa.DokPowiazanePowiazDokumenty.ToUpper(),
                    Obieg.MetodaNazwa.DokPowiazaneUsunDokument.ToUpper(),
                    Obieg.MetodaNazwa.UzytkZablokujKlucz.ToUpper(),
                    Obieg.MetodaNazwa.DokDodajPusty.ToUpper(),
                    Obieg.MetodaNazwa.PlikUsun.ToUpper()
                };
                if (metodyBezTransakcji.Contains(nazwaMetody.ToUpper()))
                {
                    try
                    {
                        conn.Open();

                        using (SqlTransaction trans = conn.BeginTransaction())
                        {
                            string wynikXml = DM_Facade.ObiegMetodaWykonaj(trans, metodaXml);

                            trans.Commit();

                            return wynikXml;
                        }
                    }
                    finally
                    {
                        conn.Close();
                    }
                }

                // Fixed test name, answered with the constant text 'Test' without touching the
                // database.
                if (nazwaMetody == "Test_2021-01-12")
                {
                    return "Test";
                }

                // Unlike the MetodaWykonaj.PlikZwroc branches of other channels, this one loads
                // the bytes directly and returns them Base64-encoded in Wynik/Dane.
                if (nazwaMetody == Obieg.MetodaNazwa.PlikZwroc)
                {
                    Guid idPliku;
                    try
                    {
                        // .Value on a missing element throws NullReferenceException, and a
                        // non-GUID value throws FormatException. Both are caught and rethrown
                        // naming IdPliku, with the cause kept as the inner exception.
                        var valId_Plik = xmetoda.XPathSelectElement("Parametry[1]/Parametr[Nazwa='IdPliku'][1]/Wartosc[1]").Value;
                        idPliku = new Guid(valId_Plik);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception($@"Brak lub nieprawidłowa wartość parametru 'IdPliku'", ex);
                    }

                    var plikZawartosc = PlikiDok.PlikZwroc(idPliku);

                    var xwynik = new XElement("Wynik"
                                                    , new XElement("Dane", Convert.ToBase64String(plikZawartosc))
                                            );
                    return xwynik.ToString();
                }

                if (nazwaMetody == Obieg.MetodaNazwa.PlikDodaj)
                {
                    return MetodaWykonaj.PlikDodaj(xmetoda);
                }

                // Validates a new attribute value against the attribute's stored regular
                // expression and then saves it in a transaction. The parameter names come from the
                // Odpowiedz constants.
                if (nazwaMetody == Obieg.MetodaNazwa.DokAtrybutZmien)
                {
                    Guid idAtrybutu;
                    string wartoscAtrybutu;

                    try
                    {
                        var valIdAtrybutu = xmetoda.XPathSelectElement($@"Parametry[1]/Parametr[Nazwa='{Odpowiedz.Parametr_idAtrybutu}'][1]/Wartosc[1]").Value;
                        idAtrybutu = new Guid(valIdAtrybutu);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception($@"Brak lub nieprawidłowa wartość parametru '{Odpowiedz.Parametr_idAtrybutu}'", ex);
                    }

                    try
                    {
                        // An element that exists but is empty gives an empty string. That string
                        // is accepted here and checked only by the regular expression, if one is
                        // stored.
                        wartoscAtrybutu = xmetoda.XPathSelectElement($@"Parametry[1]/Parametr[Nazwa='{Odpowiedz.Parametr_wartoscAtrybutu}'][1]/Wartosc[1]").Value;
                    }
                    catch (Exception ex)
                    {
                        throw new Exception($@"Brak lub nieprawidłowa wartość parametru '{Odpowiedz.Parametr_wartoscAtrybutu}'", ex);
                    }

                    try
                    {
                        conn.Open();

                        try
                        {
                            // The attribute GUID is resolved to its int id on the open connection;
                            // null means no attribute has that identifier.
                            int? idAtrybut = DM_AtrybutyDok.AtrybutZwrocId(conn, idAtrybutu);
                            if (idAtrybut == null)
                            {
                                throw new Exception($@"Brak atrybutu dokumentu o identyfikatorze '{Convert.ToString(idAtrybutu)}'");
                            }
                            // A blank pattern skips validation. Regex.Match finds a match anywhere
                            // in the value unless the stored pattern is anchored: pattern \d+
                            // accepts 'ab12' but rejects 'abc'. An invalid pattern makes the Regex
                            // constructor throw ArgumentException.
                            string wyrazenieRegularne = DM_AtrybutyDok.AtrybutyDokZwrocRegExp(conn, idAtrybut.Value);
                            if (!string.IsNullOrWhiteSpace(wyrazenieRegularne))
                            {
                                Regex rx = new Regex(wyrazenieRegularne);
                                Match m = rx.Match(wartoscAtrybutu);
                                if (!m.Success)
                                {
                                    throw new Exception($@"Błędna wartość '{wartoscAtrybutu}' atrybutu o identyfikatorze '{Convert.ToString(idAtrybutu)}'");
                                }
                            }

                            // The transaction covers only the update. The id and pattern lookups
                            // above run on the open connection outside it.
                            using (SqlTransaction trans = conn.BeginTransaction())
                            {
                                DM_Facade.DokAtrybutZmien(trans, idAtrybut, wartoscAtrybutu);
                                trans.Commit();
                            }

                            return new XElement("Wynik").ToString();
                        }
                        catch (Exception ex)
                        {
                            // Every failure inside is wrapped in this one message, including the
                            // missing-attribute and bad-value errors and an invalid pattern.
                            // Callers see the specific reason only as the inner exception.
                            throw new Exception($@"Błąd podczas zmiany wartości atrybutu", ex);
                        }
                    }
                    finally
                    {
                        // Closes the connection on success and on every error path.
                        conn.Close();
                    }
                }

                // Key generation, password change, password strength check and HTML preview are
                // delegated to MetodaWykonaj with only the parsed request.
                if (nazwaMetody == Obieg.MetodaNazwa.UzytkWygenerujKlucz)
                {
                    return MetodaWykonaj.Podpisywanie_UzytkWygenerujKlucz(xmetoda);
                }

                if (nazwaMetody == Obieg.MetodaNazwa.UzytkZmienHaslo)
                {
                    return MetodaWykonaj.UzytkZmienHaslo(xmetoda);
                }

                if (nazwaMetody == Obieg.MetodaNazwa.SprawdzSileHasla)
                {
                    return MetodaWykonaj.SprawdzSileHasla(xmetoda);
                }

                if(nazwaMetody == Obieg.MetodaNazwa.PlikiDokZwrocPodgladHtml)
                {
                    return MetodaWykonaj.PlikiDokZwrocPodgladHtml(xmetoda);
                }

                if (nazwaMetody == Obieg.MetodaNazwa.KsefKodQrLinkFakturyGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkFakturyGeneruj(xmetoda);

                }
                else if (nazwaMetody == Obieg.MetodaNazwa.KsefKodQrLinkCertyfikatuGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkCertyfikatuGeneruj(xmetoda);
                }

                // Every other Obieg name runs without a transaction, on the unopened connection.
                return DM_Facade.ObiegMetodaWykonaj(conn, metodaXml);
            }
        }
        #endregion

        #region ICE

        public string ICEWykonaj(string metodaXml)
        {
            using (SqlConnection conn = eA.UtworzDBContext())
            {
                string xsd_MetodaXml = UzytkiResource.ZwrocResourceJakoString(Stale.Zasoby.Dravodor_eArchiwum_XMLSchemas_MetodaXML_xsd);
                UzytkiXml.WeryfikujXmlZaPomocaXsd(metodaXml, xsd_MetodaXml);

                XElement xmetoda = XElement.Parse(metodaXml);

                string nazwaMetody = xmetoda.XPathSelectElement("NazwaMetody[1]").Value;

                // ICEDokZmienStatus is the only name in this list; any casing of it takes the
                // transactional branch.
                string[] metodyBezTransakcji =
                {
                    ICE.MetodaNazwa.ICEDokZmienStatus.ToUpper()
                };
                if (metodyBezTransakcji.Contains(nazwaMetody.ToUpper()))
                {
                    try
                    {
                        conn.Open();

                        using (SqlTransaction trans = conn.BeginTransaction())
                        {
                            string wynikXml = DM_Facade.ICEMetodaWykonaj(trans, metodaXml);

                            trans.Commit();

                            return wynikXml;
                        }
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
                
                if (nazwaMetody == ICE.MetodaNazwa.ICEPlikZwroc)
                {
                    return MetodaWykonaj.PlikZwroc(xmetoda, conn);
                }
                
                if (nazwaMetody == ICE.MetodaNazwa.ICEPlikDodaj)
                {
                    return MetodaWykonaj.PlikDodaj(xmetoda);
                }
                
                if (nazwaMetody == ICE.MetodaNazwa.ICEPlikUsun)
                {
                    // PlikUsun returns nothing, so an empty Wynik element is sent back as the
                    // result.
                    MetodaWykonaj.PlikUsun(xmetoda);
                    return "<Wynik />";
                }
                
                if (nazwaMetody == ICE.MetodaNazwa.ICEDokDodaj)
                {
                    XMLSchemas.ICEDokDodaj.WynikICEDokDodaj wynik = new XMLSchemas.ICEDokDodaj.WynikICEDokDodaj();
                    {
                        try
                        {
                            // Opened for DokDodaj and closed in the finally whether or not the
                            // insert succeeds.
                            conn.Open();

                            var docDadano = MetodaWykonaj.DokDodaj(xmetoda, conn);

                            wynik.DokDodany.idDok = docDadano.IdDok.ToString();
                            foreach (var plikDodany in docDadano.PlikiDokDodane)
                            {
                                var wynikPlik = new XMLSchemas.ICEDokDodaj.WynikICEDokDodajPlikDokDodanyListaPlikDokDodany
                                {
                                    id = plikDodany.Id,
                                    idPliku = plikDodany.IdPliku.ToString()
                                };
                                wynik.PlikDokDodanyLista.PlikDokDodany.Add(wynikPlik);
                            }
                        }
                        finally
                        {
                            conn.Close();
                        }
                    }

                    return wynik.ExtToXml().ToString();
                }

                if (nazwaMetody == ICE.MetodaNazwa.KsefKodQrLinkFakturyGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkFakturyGeneruj(xmetoda);

                }
                else if (nazwaMetody == ICE.MetodaNazwa.KsefKodQrLinkCertyfikatuGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkCertyfikatuGeneruj(xmetoda);
                }

                else
                {
                    return DM_Facade.ICEMetodaWykonaj(conn, metodaXml);
                }
            }
        }
        #endregion

        #region IHURT

        public string IHurtWykonaj(string metodaXml)
        {
            using (SqlConnection conn = eA.UtworzDBContext())
            {
                string xsd_MetodaXml = UzytkiResource.ZwrocResourceJakoString(Stale.Zasoby.Dravodor_eArchiwum_XMLSchemas_MetodaXML_xsd);
                UzytkiXml.WeryfikujXmlZaPomocaXsd(metodaXml, xsd_MetodaXml);

                XElement xmetoda = XElement.Parse(metodaXml);

                string nazwaMetody = xmetoda.XPathSelectElement("NazwaMetody[1]").Value;

                // The list is built inline. The check ignores case, as with the
                // metodyBezTransakcji arrays of the other channels.
                if (new string[]
                {
                    IHurt.MetodaNazwa.IHurtDokZmienStatus.ToUpper(),
                }.Contains(nazwaMetody.ToUpper()))
                {
                    try
                    {
                        conn.Open();

                        using (SqlTransaction trans = conn.BeginTransaction())
                        {
                            var wynik = DM_Facade.IHurtMetodaWykonaj(trans, metodaXml);

                            trans.Commit();

                            return wynik;
                        }
                    }
                    finally
                    {
                        conn.Close();
                    }
                }

                if (nazwaMetody == IHurt.MetodaNazwa.IHurtPlikZwroc)
                {
                    return MetodaWykonaj.PlikZwroc(xmetoda, conn);
                }
                
                if (nazwaMetody == IHurt.MetodaNazwa.IHurtPlikDodaj)
                {
                    return MetodaWykonaj.PlikDodaj(xmetoda);
                }

                if (nazwaMetody == IHurt.MetodaNazwa.IHurtDokDodaj)
                {
                    // IHurt results nest DokDodany and PlikDokDodanyLista under
                    // wynik.IHurtDokDodaj.
                    XMLSchemas.IHurtDokDodaj.Wynik wynik = new XMLSchemas.IHurtDokDodaj.Wynik();
                    {
                        try
                        {
                            conn.Open();

                            var docDadano = MetodaWykonaj.DokDodaj(xmetoda, conn);

                            wynik.IHurtDokDodaj.DokDodany.idDok = docDadano.IdDok.ToString();
                            foreach (var plikDodany in docDadano.PlikiDokDodane)
                            {
                                var wynikPlik = new XMLSchemas.IHurtDokDodaj.WynikIHurtDokDodajPlikDokDodanyListaPlikDokDodany
                                {
                                    id = plikDodany.Id,
                                    idPliku = plikDodany.IdPliku.ToString()
                                };
                                wynik.IHurtDokDodaj.PlikDokDodanyLista.PlikDokDodany.Add(wynikPlik);
                            }
                        }
                        finally
                        {
                            conn.Close();
                        }
                    }

                    return wynik.ExtToXml().ToString();
                }

                // DokZamien works through a SqlCtx instead of the SqlConnection, which stays
                // unopened on this path. The result uses the same IHurtDokDodaj schema as a newly
                // added document.
                if (nazwaMetody == IHurt.MetodaNazwa.IHurtDokZamien)
                {
                    using (var ctx = new SqlCtx(false))
                    {
                        XMLSchemas.IHurtDokDodaj.Wynik wynik = new XMLSchemas.IHurtDokDodaj.Wynik();

                        {
                            var docDadano = MetodaWykonaj.DokZamien(xmetoda, ctx);

                            wynik.IHurtDokDodaj.DokDodany.idDok = docDadano.IdDok.ToString();
                            foreach (var plikDodany in docDadano.PlikiDokDodane)
                            {
                                var wynikPlik = new XMLSchemas.IHurtDokDodaj.WynikIHurtDokDodajPlikDokDodanyListaPlikDokDodany
                                {
                                    id = plikDodany.Id,
                                    idPliku = plikDodany.IdPliku.ToString()
                                };
                                wynik.IHurtDokDodaj.PlikDokDodanyLista.PlikDokDodany.Add(wynikPlik);
                            }
                        }

                        return wynik.ExtToXml().ToString();
                    }
                }

                // AtrybutyZmien also runs on its own SqlCtx, which is disposed once its result
                // string is returned.
                if (nazwaMetody == IHurt.MetodaNazwa.IHurtDokAtrybutyZmien)
                {
                    using (var ctx = new SqlCtx(false))
                    {
                        return MetodaWykonaj.AtrybutyZmien(xmetoda, ctx);
                    }
                }

                if (nazwaMetody == IHurt.MetodaNazwa.KsefKodQrLinkFakturyGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkFakturyGeneruj(xmetoda);

                }
                else if (nazwaMetody == IHurt.MetodaNazwa.KsefKodQrLinkCertyfikatuGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkCertyfikatuGeneruj(xmetoda);
                }

                else
                {
                    // Every other IHurt name goes to DM_Facade.IHurtMetodaWykonaj on the unopened
                    // connection.
                    return DM_Facade.IHurtMetodaWykonaj(conn, metodaXml);
                }
            }
        }
        #endregion

        #region IKP

        public string IKPWykonaj(string metodaXml)
        {
            using (SqlConnection conn = eA.UtworzDBContext())
            {
                string xsd_MetodaXml = UzytkiResource.ZwrocResourceJakoString(Stale.Zasoby.Dravodor_eArchiwum_XMLSchemas_MetodaXML_xsd);
                UzytkiXml.WeryfikujXmlZaPomocaXsd(metodaXml, xsd_MetodaXml);

                XElement xmetoda = XElement.Parse(metodaXml);

                string nazwaMetody = xmetoda.XPathSelectElement("NazwaMetody[1]").Value;

                string[] metodyBezTransakcji = { };
                if (metodyBezTransakcji.Contains(nazwaMetody.ToUpper()))
                {
                    try
                    {
                        conn.Open();

                        using (SqlTransaction trans = conn.BeginTransaction())
                        {
                            string wynikXml = DM_Facade.IKPMetodaWykonaj(trans, metodaXml);

                            trans.Commit();

                            return wynikXml;
                        }
                    }
                    finally
                    {
                        conn.Close();
                    }
                }



                if (nazwaMetody == IKP.MetodaNazwa.IKPPlikZwroc)
                {
                    return MetodaWykonaj.PlikZwroc(xmetoda, conn);
                }

                else if (nazwaMetody == IKP.MetodaNazwa.IKPDokDodaj)
                {
                    // IKP results nest DokDodany and PlikDokDodanyLista under wynik.IKPDokDodaj.
                    XMLSchemas.IKPDokDodaj.Wynik wynik = new XMLSchemas.IKPDokDodaj.Wynik();
                    {
                        try
                        {
                            // Opened for DokDodaj and closed in the finally whether the insert
                            // succeeds or throws.
                            conn.Open();

                            var docDadano = MetodaWykonaj.DokDodaj(xmetoda, conn);

                            wynik.IKPDokDodaj.DokDodany.idDok = docDadano.IdDok.ToString();
                            foreach (var plikDodany in docDadano.PlikiDokDodane)
                            {
                                var wynikPlik = new XMLSchemas.IKPDokDodaj.WynikIKPDokDodajPlikDokDodanyListaPlikDokDodany
                                {
                                    id = plikDodany.Id,
                                    idPliku = plikDodany.IdPliku.ToString()
                                };
                                wynik.IKPDokDodaj.PlikDokDodanyLista.PlikDokDodany.Add(wynikPlik);
                            }
                        }
                        finally
                        {
                            conn.Close();
                        }
                    }

                    return wynik.ExtToXml().ToString();
                }

                else if (nazwaMetody == IKP.MetodaNazwa.KsefKodQrLinkFakturyGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkFakturyGeneruj(xmetoda);

                }
                else if (nazwaMetody == IKP.MetodaNazwa.KsefKodQrLinkCertyfikatuGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkCertyfikatuGeneruj(xmetoda);
                }

                else
                {
                    return DM_Facade.IKPMetodaWykonaj(conn, metodaXml);
                }
            }
        }
        #endregion

        #region IST

        public string ISTWykonaj(string metodaXml)
        {
            using (SqlConnection conn = eA.UtworzDBContext())
            {
                string xsd_MetodaXml = UzytkiResource.ZwrocResourceJakoString(Stale.Zasoby.Dravodor_eArchiwum_XMLSchemas_MetodaXML_xsd);
                UzytkiXml.WeryfikujXmlZaPomocaXsd(metodaXml, xsd_MetodaXml);

                XElement xmetoda = XElement.Parse(metodaXml);

                string nazwaMetody = xmetoda.XPathSelectElement("NazwaMetody[1]").Value;

                string[] metodyBezTransakcji = { };
                if (metodyBezTransakcji.Contains(nazwaMetody.ToUpper()))
                {
                    try
                    {
                        conn.Open();

                        using (SqlTransaction trans = conn.BeginTransaction())
                        {
                            string wynikXml = DM_Facade.ISTMetodaWykonaj(trans, metodaXml);

                            trans.Commit();

                            return wynikXml;
                        }
                    }
                    finally
                    {
                        conn.Close();
                    }
                }

                else if (nazwaMetody == IST.MetodaNazwa.ISTPlikZwroc)
                {
                    return MetodaWykonaj.PlikZwroc(xmetoda, conn);
                }

                else if (nazwaMetody == IST.MetodaNazwa.ISTDokDodaj)
                {
                    // IST results nest DokDodany and PlikDokDodanyLista under wynik.ISTDokDodaj.
                    XMLSchemas.ISTDokDodaj.Wynik wynik = new XMLSchemas.ISTDokDodaj.Wynik();
                    {
                        try
                        {
                            // Opened for DokDodaj and closed in the finally whether the insert
                            // succeeds or throws.
                            conn.Open();

                            var docDadano = MetodaWykonaj.DokDodaj(xmetoda, conn);

                            wynik.ISTDokDodaj.DokDodany.idDok = docDadano.IdDok.ToString();
                            foreach (var plikDodany in docDadano.PlikiDokDodane)
                            {
                                var wynikPlik = new XMLSchemas.ISTDokDodaj.WynikISTDokDodajPlikDokDodanyListaPlikDokDodany
                                {
                                    id = plikDodany.Id,
                                    idPliku = plikDodany.IdPliku.ToString()
                                };
                                wynik.ISTDokDodaj.PlikDokDodanyLista.PlikDokDodany.Add(wynikPlik);
                            }
                        }
                        finally
                        {
                            conn.Close();
                        }
                    }

                    return wynik.ExtToXml().ToString();
                }

                else if (nazwaMetody == IST.MetodaNazwa.KsefKodQrLinkFakturyGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkFakturyGeneruj(xmetoda);

                }
                else if (nazwaMetody == IST.MetodaNazwa.KsefKodQrLinkCertyfikatuGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkCertyfikatuGeneruj(xmetoda);
                }

                else
                {
                    return DM_Facade.ISTMetodaWykonaj(conn, metodaXml);
                }
            }
        }
        #endregion

        #region OBREREN

        /// <summary>
        /// Entry point for the OBREREN channel. The status change is handled locally by
        /// DokumentZmienStatus, which reads and validates its parameters before the transaction
        /// starts.
        /// </summary>
        public string OBRERENWykonaj(string metodaXml)
        {
            using (SqlConnection conn = eA.UtworzDBContext())
            {
                string xsd_MetodaXml = UzytkiResource.ZwrocResourceJakoString(Stale.Zasoby.Dravodor_eArchiwum_XMLSchemas_MetodaXML_xsd);
                UzytkiXml.WeryfikujXmlZaPomocaXsd(metodaXml, xsd_MetodaXml);

                XElement xmetoda = XElement.Parse(metodaXml);

                string nazwaMetody = xmetoda.XPathSelectElement("NazwaMetody[1]").Value;

                // OBRERENAtrybutyRodzDokZmienNazwaImport is the only name run through DM_Facade in
                // a transaction here; any casing of it matches.
                string[] metodyBezTransakcji = { OBREREN.MetodaNazwa.OBRERENAtrybutyRodzDokZmienNazwaImport.ToUpper() };
                if (metodyBezTransakcji.Contains(nazwaMetody.ToUpper()))
                {
                    try
                    {
                        conn.Open();

                        using (SqlTransaction trans = conn.BeginTransaction())
                        {
                            string wynikXml = DM_Facade.OBRERENMetodaWykonaj(trans, metodaXml);

                            trans.Commit();

                            return wynikXml;
                        }
                    }
                    finally
                    {
                        conn.Close();
                    }
                }

                if (nazwaMetody == OBREREN.MetodaNazwa.OBRERENPlikZwroc)
                {
                    return MetodaWykonaj.PlikZwroc(xmetoda, conn);
                }
                else if(nazwaMetody == OBREREN.MetodaNazwa.OBRERENDokumentStatusZmien)
                {
                    // The private DokumentZmienStatus creates its own connection, so the one from
                    // this method stays unopened on this path.
                    return DokumentZmienStatus(xmetoda);
                }
                else if (nazwaMetody == OBREREN.MetodaNazwa.OBRERENDokumentZwroc)
                {
                    // DokumentZwroc is given this method's connection as created.
                    return DokumentZwroc(xmetoda, conn);
                }

                if (nazwaMetody == OBREREN.MetodaNazwa.OBRERENPlikDodaj)
                {
                    return MetodaWykonaj.PlikDodaj(xmetoda);
                }

                if (nazwaMetody == OBREREN.MetodaNazwa.OBRERENDokDodaj)
                {
                    XMLSchemas.OBRERENDokDodaj.WynikOBRERENDokDodaj wynik = new XMLSchemas.OBRERENDokDodaj.WynikOBRERENDokDodaj();
                    {
                        try
                        {
                            // Opened for DokDodaj and closed in the finally whether the insert
                            // succeeds or throws.
                            conn.Open();

                            var docDadano = MetodaWykonaj.DokDodaj(xmetoda, conn);

                            wynik.DokDodany.idDok = docDadano.IdDok.ToString();
                            foreach (var plikDodany in docDadano.PlikiDokDodane)
                            {
                                var wynikPlik = new XMLSchemas.OBRERENDokDodaj.WynikOBRERENDokDodajPlikDokDodanyListaPlikDokDodany
                                {
                                    id = plikDodany.Id,
                                    idPliku = plikDodany.IdPliku.ToString()
                                };
                                wynik.PlikDokDodanyLista.PlikDokDodany.Add(wynikPlik);
                            }
                        }
                        finally
                        {
                            conn.Close();
                        }
                    }

                    return wynik.ExtToXml().ToString();
                }

                if (nazwaMetody == OBREREN.MetodaNazwa.KsefKodQrLinkFakturyGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkFakturyGeneruj(xmetoda);

                }
                else if (nazwaMetody == OBREREN.MetodaNazwa.KsefKodQrLinkCertyfikatuGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkCertyfikatuGeneruj(xmetoda);
                }

                else
                {
                    return DM_Facade.OBRERENMetodaWykonaj(conn, metodaXml);
                }
            }
        }
        #endregion

        #region PUBLIC

        public string PublicWykonaj(string metodaXml)
        {
            using (SqlConnection conn = eA.UtworzDBContext())
            {
                string xsd_MetodaXml = UzytkiResource.ZwrocResourceJakoString(Stale.Zasoby.Dravodor_eArchiwum_XMLSchemas_MetodaXML_xsd);
                UzytkiXml.WeryfikujXmlZaPomocaXsd(metodaXml, xsd_MetodaXml);

                XElement xmetoda = XElement.Parse(metodaXml);

                string nazwaMetody = xmetoda.XPathSelectElement("NazwaMetody[1]").Value;

                // PublicDokZmienStatus is the only name in this list; any casing of it matches.
                string[] metodyBezTransakcji = { Public.MetodaNazwa.PublicDokZmienStatus.ToUpper() };
                if (metodyBezTransakcji.Contains(nazwaMetody.ToUpper()))
                {
                    try
                    {
                        conn.Open();

                        using (SqlTransaction trans = conn.BeginTransaction())
                        {
                            string wynikXml = DM_Facade.PublicMetodaWykonaj(trans, metodaXml);

                            trans.Commit();

                            return wynikXml;
                        }
                    }
                    finally
                    {
                        conn.Close();
                    }
                }

                if (nazwaMetody == Public.MetodaNazwa.PublicDokDodaj)
                {
                    XMLSchemas.PublicDokDodaj.WynikPublicDokDodaj wynik = new XMLSchemas.PublicDokDodaj.WynikPublicDokDodaj();
                    {
                        try
                        {
                            // Opened for DokDodaj and closed in the finally whether the insert
                            // succeeds or throws.
                            conn.Open();

                            var docDadano = MetodaWykonaj.DokDodaj(xmetoda, conn);

                            wynik.DokDodany.idDok = docDadano.IdDok.ToString();
                            foreach (var plikDodany in docDadano.PlikiDokDodane)
                            {
                                var wynikPlik = new XMLSchemas.PublicDokDodaj.WynikPublicDokDodajPlikDokDodanyListaPlikDokDodany
                                {
                                    id = plikDodany.Id,
                                    idPliku = plikDodany.IdPliku.ToString()
                                };
                                wynik.PlikDokDodanyLista.PlikDokDodany.Add(wynikPlik);
                            }
                        }
                        finally
                        {
                            conn.Close();
                        }
                    }

                    return wynik.ExtToXml().ToString();
                }

                if (nazwaMetody == Public.MetodaNazwa.PublicDokAnuluj)
                {
                    // DokAnuluj takes only the parsed request, and its result is returned
                    // unchanged.
                    return MetodaWykonaj.DokAnuluj(xmetoda);
                }

                if (nazwaMetody == Public.MetodaNazwa.PublicPlikDodaj)
                {
                    return MetodaWykonaj.PlikDodaj(xmetoda);
                }

                else if (nazwaMetody == Public.MetodaNazwa.PublicPlikZwroc)
                {
                    return MetodaWykonaj.PlikZwroc(xmetoda, conn);
                }

                else if (nazwaMetody == Public.MetodaNazwa.KsefKodQrLinkFakturyGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkFakturyGeneruj(xmetoda);

                }
                else if (nazwaMetody == Public.MetodaNazwa.KsefKodQrLinkCertyfikatuGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkCertyfikatuGeneruj(xmetoda);
                }

                else
                {
                    return DM_Facade.PublicMetodaWykonaj(conn, metodaXml);
                }
            }
        }
        #endregion

        #region Podpowiedzi z metody XML

        /// <summary>
        /// Reads Parametry/Parametr[Nazwa=...]/Wartosc, taking the first match at each step. Only a
        /// missing element counts as absent: with czyWymagany true, an empty Wartosc returns an
        /// empty string without throwing, so callers needing a non-blank value check it themselves,
        /// as the index search does. Example: for 'Indeks' and a Parametr with Nazwa Indeks and
        /// Wartosc X1, it returns 'X1'.
        /// </summary>
        private string ZwrocZMetody_Parametr(XElement xmetoda, string nazwaParametru, bool czyWymagany = false)
        {
            if (string.IsNullOrWhiteSpace(nazwaParametru))
            {
                throw new Exception("Nie podano nazwy parametru [ZwrocZMetody_Parametr]");
            }

            var valParametr = xmetoda.XPathSelectElement($@"Parametry[1]/Parametr[Nazwa='{nazwaParametru}'][1]/Wartosc[1]");
            string parametr = valParametr != null ? valParametr.Value : null;

            if (czyWymagany && parametr == null)
            {
                throw new Exception($@"Brak wymaganej wartości dla parametru {nazwaParametru}.");
            }

            return parametr;
        }

        /// <summary>
        /// Changes the XElement in place, so a later serialization of the same xmetoda carries the
        /// new value. A missing parameter throws rather than being added.
        /// </summary>
        private void ZmienWMetodzie_Parametr(XElement xmetoda, string nazwaParametru, string nowaWartosc)
        {
            if (string.IsNullOrWhiteSpace(nazwaParametru))
            {
                throw new Exception("Nie podano nazwy parametru [ZmienWMetodzie_Parametr]");
            }

            var valParametr = xmetoda.XPathSelectElement($@"Parametry[1]/Parametr[Nazwa='{nazwaParametru}'][1]/Wartosc[1]");
            if(valParametr == null)
            {
                throw new Exception($@"Nie znaleziono parametru {nazwaParametru}.");
            }

            valParametr.Value = nowaWartosc;
        }

        /// <summary>
        /// Optional parameter, so the result is null when it is absent.
        /// </summary>
        private string ZwrocZMetody_IdKontrahenta(XElement xmetoda)
        {
            return ZwrocZMetody_Parametr(xmetoda, "IdKontrahenta");
        }

        /// <summary>
        /// Resolves an MPZ code to ID_MPZ_INT for the configured firm. A missing parameter throws
        /// 'Nie podano kodu MPZ'. A blank code skips the lookup, leaving idMPZ null, so it throws
        /// the not-found message, as does an unknown code.
        /// </summary>
        private int ZwrocZMetody_IdMPZ(XElement xmetoda)
        {
            using (SqlConnection conn = eA.UtworzDBContext())
            {
                int? idMPZ = null;

                string kodMPZ = ZwrocZMetody_Parametr(xmetoda, Stale.Metody_Parametry.MPZ);

                if (kodMPZ != null)
                {
                    if (!string.IsNullOrWhiteSpace(kodMPZ))
                    {
                        // Reads MPZ filtered by the configured firm id and KOD_FK_MPK; the code
                        // parameter is declared with a size of 10.
                        idMPZ = (int?)DM_Ogolne.DBZwrocWartosc(conn, "MPZ", "ID_MPZ_INT", "ID_FIRMY = @P_ID_FIRMY and KOD_FK_MPK = @P_KOD_FK_MPK"
                                            , new SqlParameter("@P_ID_FIRMY", eA.Konfig.Firma.IdFirmy)
                                            , new SqlParameter("@P_KOD_FK_MPK", kodMPZ) { Size = 10 }
                                            );
                    }

                    if (idMPZ == null)
                    {
                        throw new Exception($@"Podany kod MPZ {kodMPZ} nie został znaleziony w systemie eArchiwum");
                    }

                    return idMPZ.Value;
                }

                throw new Exception($@"Nie podano kodu MPZ");
            }
        }

        private string ZwrocZMetody_MapaAtrybutow(XElement xmetoda)
        {
            return ZwrocZMetody_Parametr(xmetoda, Stale.Metody_Parametry.NazwaMapyAtrybutow);
        }

        /// <summary>
        /// IdRodzajuDok must be a GUID. A missing parameter gives null to new Guid, which throws
        /// ArgumentNullException; that and FormatException are rethrown with one message. The
        /// returned id can still be null, since SRodzDokZwrocId returns int?.
        /// </summary>
        private int? ZwrocZMetody_IdRodzDok(XElement xmetoda)
        {
            using (SqlConnection conn = eA.UtworzDBContext())
            {
                Guid idRodzDok;

                try
                {
                    var valIdRodzDok = ZwrocZMetody_Parametr(xmetoda, Stale.Metody_Parametry.IdRodzajuDok);
                    idRodzDok = new Guid(valIdRodzDok);
                }
                catch (Exception ex)
                {
                    throw new Exception($@"Brak lub nieprawidłowa wartość parametru 'IdRodzajuDok'", ex);
                }

                int? idRodzDokInt = DM_Dok.SRodzDokZwrocId(conn, idRodzDok);

                return idRodzDokInt;
            }
        }

        /// <summary>
        /// Returns null when the Atrybuty parameter is missing or blank. Otherwise its value,
        /// itself XML, must pass the WzorAtrybutyXML schema and the required-attribute check for
        /// the document kind before it is deserialized into XMLSchemas.Atrybuty.
        /// </summary>
        private XMLSchemas.Atrybuty ZwrocZMetody_Atrybuty(XElement xmetoda, int? id_s_rodzaju_dok)
        {
            string atrybutyXml = "";
            XMLSchemas.Atrybuty atrybuty = new XMLSchemas.Atrybuty();

            try
            {
                // A missing element makes .Value throw. The empty catch leaves atrybutyXml as an
                // empty string, which leads to the null result.
                try
                {
                    atrybutyXml = xmetoda.XPathSelectElement("Parametry[1]/Parametr[Nazwa='Atrybuty'][1]/Wartosc[1]").Value;
                }
                catch
                {
                }

                if (!string.IsNullOrWhiteSpace(atrybutyXml))
                {
                    string xsdWzorXml = UzytkiResource.ZwrocResourceJakoString(Stale.Zasoby.Dravodor_eArchiwum_XMLSchemas_WzorXML_WzorAtrybutyXML_xsd);
                    UzytkiXml.WeryfikujXmlZaPomocaXsd(atrybutyXml, xsdWzorXml);

                    using (SqlConnection conn = eA.UtworzDBContext())
                    {
                        string brakujacyAtrybut = null;
                        // When the check fails, brakujacyAtrybut names a missing attribute and is
                        // placed into the exception message.
                        if (!DM_AtrybutyDok.AtrybutyDokSprawdzWymagalnosc(conn, id_s_rodzaju_dok, atrybutyXml, out brakujacyAtrybut))
                        {
                            throw new Exception(string.Format("Wymagany jest atrybut " + brakujacyAtrybut));
                        }
                    }

                    atrybuty = (XMLSchemas.Atrybuty)Extensions.ExtXmlToObj(atrybutyXml, typeof(XMLSchemas.Atrybuty));
                }
                else
                {
                    atrybuty = null;
                }
            }
            catch (Exception ex)
            {
                atrybuty = null;
                // Any failure is rethrown as a new Exception with the same message and no inner
                // exception.
                throw new Exception(ex.Message);
            }

            return atrybuty;
        }

        /// <summary>
        /// Static, so callers can read the method name without a facade instance. It applies the
        /// same schema validation as the channel methods before reading NazwaMetody.
        /// </summary>
        public static string ZwrocZMetody_NazwaMetody(string metodaXml)
        {
            string xsd_MetodaXml = UzytkiResource.ZwrocResourceJakoString(Stale.Zasoby.Dravodor_eArchiwum_XMLSchemas_MetodaXML_xsd);
            UzytkiXml.WeryfikujXmlZaPomocaXsd(metodaXml, xsd_MetodaXml);

            return XElement.Parse(metodaXml).XPathSelectElement("NazwaMetody[1]").Value;
        }

        #endregion

        /// <summary>
        /// Treść dokumentu w postaci XML zgodnej z eDokumentami: aktywny plik XML dokumentu (IdDokumentu = ALT_DOK),
        /// bez deklaracji XML; dokumentu, którego nie ma w eArchiwum, albo bez pliku XML nie zwraca (błąd).
        /// </summary>
        private string DokumentZwroc(XElement xmetoda, SqlConnection conn)
        {
            // IdDokumentu is required. ExtToGuid is given the message for a non-GUID value, and
            // .Value is then taken from its nullable result.
            string id_Dokument = ZwrocZMetody_Parametr(xmetoda, OBREREN.Odpowiedz.Parametr_IdDokumentu, true);
            int id_Dok = DM_Ogolne.DokZwrocId(conn, id_Dokument.ExtToGuid($@"Nieprawidłowa wartość parametru '{OBREREN.Odpowiedz.Parametr_IdDokumentu}'").Value);
            // Takes the first listed file whose format is exactly 'XML' and whose CZY_NIEAKTYWNY
            // is not true, so a null flag counts as active.
            var plik = DM_PlikiDok.PlikiDokLista(conn, id_Dok).FirstOrDefault(p => p.ID_S_FORMATOW_PLIKOW == "XML" && p.CZY_NIEAKTYWNY != true);
            if (plik == null)
            {
                throw new Exception($"Dokument {id_Dokument} nie ma pliku XML");
            }
            using (var dane = new System.IO.MemoryStream(PlikiDok.PlikZwroc(plik.ID_PLIKI_DOK)))
            {
                // XDocument.Load throws on content that is not well-formed XML. XDocument.ToString
                // leaves out the declaration, and DisableFormatting keeps the text unindented.
                return XDocument.Load(dane).ToString(SaveOptions.DisableFormatting);
            }
        }

        /// <summary>
        /// OBREREN status change: three parameters are required and the comment is optional. The
        /// document GUID is resolved to its int id before the connection is opened for the
        /// transaction.
        /// </summary>
        private string DokumentZmienStatus(XElement xmetoda)
        {
            using (SqlConnection conn = eA.UtworzDBContext())
            {
                // The three required parameters throw only when their element is missing; an empty
                // Wartosc gets through. Komentarz is optional and can be null.
                string id_Dokument = ZwrocZMetody_Parametr(xmetoda, OBREREN.Odpowiedz.Parametr_IdDokumentu, true);
                string nazwaStatusu = ZwrocZMetody_Parametr(xmetoda, OBREREN.Odpowiedz.Parametr_NazwaStatusu, true);
                string wartoscStatusu = ZwrocZMetody_Parametr(xmetoda, OBREREN.Odpowiedz.Parametr_WartoscStatusu, true);
                string komentarz = ZwrocZMetody_Parametr(xmetoda, OBREREN.Odpowiedz.Parametr_Komentarz);

                Guid id_DokumentGuid;
                try
                {
                    // A non-GUID IdDokumentu is rethrown naming the parameter, with the
                    // FormatException kept as the inner exception.
                    id_DokumentGuid = new Guid(id_Dokument);
                }
                catch (Exception ex)
                {
                    throw new Exception($@"Brak lub nieprawidłowa wartość parametru '{OBREREN.Odpowiedz.Parametr_IdDokumentu}'", ex);
                }

                int id_Dokumet = DM_Ogolne.DokZwrocId(conn, id_DokumentGuid);

                try
                {
                    // The connection is opened only for the transaction. Commit runs after
                    // DokZmienStatus returns, and the finally closes the connection either way.
                    conn.Open();

                    using (SqlTransaction trans = conn.BeginTransaction())
                    {
                        DM_Facade.DokZmienStatus(trans, id_Dokumet, nazwaStatusu, wartoscStatusu, komentarz);

                        trans.Commit();
                    }
                }
                finally
                {
                    conn.Close();
                }

                // On success the answer is an empty Wynik element.
                return new XElement("Wynik").ToString();
            }
        }
    }
}
