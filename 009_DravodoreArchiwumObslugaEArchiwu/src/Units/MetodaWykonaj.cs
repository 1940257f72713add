/*
 * Implements the request methods of the archive. Each one receives an XElement describing a call,
 * reads named values from its Parametry/Parametr/Wartosc children, and turns them into database
 * work or a result string. The ZwrocZMetody_ helpers pull out and validate single parameters.
 * Document creation is the longest path: it parses parameters, checks attributes and KSeF file
 * counts, saves the document and its attributes in one transaction, fills in invoice data from an
 * attached KSeF file, adds the files, marks the document ready and assigns its workflow path. If a
 * later step fails, the document is deleted again. Results go back to the caller as a serialized
 * "Wynik" XML element, plain Base64, an empty string or a DokDodajWynik object.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow;
using Dravodor.eArchiwum.ObslugaEArchiwum.PrinorexTools;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units.Hasla;
using Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas;
using Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.WzorXML;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Xml.XPath;
using static Dravodor.eArchiwum.ObslugaEArchiwum.Units.Stale;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units.Ksef2;
using Dravodor.Tools;


namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    /// <summary>
    /// Stateless helpers. The only shared state is read through eA.Konfig (current firm and users)
    /// and through database contexts that each method opens or receives.
    /// </summary>
    static class MetodaWykonaj
    {

        /// <summary>
        /// Creates the document row, its contractor link, its MPZ link and its attribute values,
        /// then commits them together. Returns the new integer id. Any failure is rethrown wrapped
        /// in a single "Błąd zapisu dokumentu" exception.
        /// </summary>
        static int DokDodaj_internal(SqlConnection dbctx, Guid altDok, int idSRodzajuDok, string idKontrah, int idMpz, XMLSchemas.Atrybuty atrybuty, Guid? idDokZewn)
        {
            int idDok;
            try
            {
                // Dodawanie dokumentu
                int? idKontrah_int = null;
                // The contractor is resolved, or possibly added, before the transaction opens, so
                // that lookup is not part of the transaction below.
                if (!String.IsNullOrWhiteSpace(idKontrah))
                {
                    idKontrah_int = KontrahenciProcedury.SprawdzEwentualnieDodajKontrahentaPoIdent(idKontrah);
                }

                // The document, contractor, MPZ and attribute inserts share this transaction.
                // Nothing is committed unless every attribute is resolved and saved.
                using (var trans = dbctx.BeginTransaction())
                {
                    idDok = DM_Dok.DokDodaj(trans, altDok, idSRodzajuDok, idDokZewn);
                    if (idKontrah_int != null)
                    {
                        DM_Dok.DokDopiszKontrah(trans, idDok, idKontrah_int.Value);
                    }
                    DM_Dok.DokDopiszMpz(trans, idDok, idMpz);
                    if (atrybuty != null)
                    {
                        foreach (AtrybutyAtrybut atrybut in atrybuty.Atrybut)
                        {
                            int? idSAtrybutPlusRodzajDok = null;
                            // Each attribute definition is looked up on its own short-lived
                            // context rather than through the open transaction.
                            using (var dbctxAT = ObslugaEArchiwum.eA.UtworzDBContext())
                            {
                                // A non-blank distinguisher (wyroznik) takes precedence. Only
                                // attributes without one are matched by name within the document
                                // kind.
                                if (atrybut.wyroznik.ExtIsNullOrWhitespace())
                                {
                                    idSAtrybutPlusRodzajDok = DM_AtrybutyDok.SAtrybutowDokZwrocIdPoNazwieOrazIdSRodzajowDok(dbctxAT, atrybut.nazwa, idSRodzajuDok);
                                }
                                else
                                {
                                    idSAtrybutPlusRodzajDok = DM_AtrybutyDok.SAtrybutowDokZwrocIdWgWyroznika(dbctxAT, atrybut.wyroznik, idSRodzajuDok);
                                }
                            }
                            // If neither lookup found a definition, reading Value throws. The
                            // transaction is then disposed uncommitted and the error is wrapped by
                            // the catch below.
                            DM_AtrybutyDok.AtrybutyDokDodaj(trans, idDok, idSAtrybutPlusRodzajDok.Value, atrybut.wartosc);
                        }
                    }
                    trans.Commit();
                }
            }
            catch (Exception exc)
            {
                throw new Exception("Błąd zapisu dokumentu", exc);
            }

            return idDok;
        }



        /// <summary>
        /// Reads the optional PlikiDok parameter, which holds an XML list of files. The XML is
        /// validated against the embedded XSD and then deserialized. Returns null when the
        /// parameter is absent or blank.
        /// </summary>
        static XMLSchemas.PlikDokLista ZwrocZMetody_PlikiDok(XElement xmetoda)
        {
            XMLSchemas.PlikDokLista plikiDok = null;
            try
            {
                string xml_pliki = "";
                // The null-conditional means a missing parameter yields null instead of throwing.
                // Either way the blank check below skips parsing.
                try { xml_pliki = xmetoda.XPathSelectElement("Parametry[1]/Parametr[Nazwa='PlikiDok'][1]/Wartosc[1]")?.Value; }
                catch { }
                if (!String.IsNullOrWhiteSpace(xml_pliki))
                {
                    var xsdModelu = UzytkiResource.ZwrocResourceJakoString(Zasoby.Dravodor_eArchiwum_XMLSchemas_WzorXML_WzorPlikiDokXML_xsd);
                    // Validation happens before deserialization, so malformed input fails with the
                    // schema error rather than a partial object.
                    UzytkiXml.WeryfikujXmlZaPomocaXsd(xml_pliki, xsdModelu);
                    plikiDok = (XMLSchemas.PlikDokLista)xml_pliki.ExtXmlToObj(typeof(XMLSchemas.PlikDokLista));
                }
            }
            catch (Exception exc)
            {
                plikiDok = null;
                // Rethrows with a message built from the caught exception by ExtZwrocWyjatki. The
                // original exception is not attached as the inner exception.
                throw new Exception(exc.ExtZwrocWyjatki());
            }
            return plikiDok;
        }


        /// <summary>
        /// Returns the NazwaMapyAtrybutow value, or "" when the parameter is missing, because the
        /// catch swallows the resulting null access.
        /// </summary>
        static string ZwrocZMetody_NazwaMapyAtrybutow(XElement xmetoda)
        {
            string nazwaMapyAtrybutow = "";
            try
            {
                nazwaMapyAtrybutow = xmetoda.XPathSelectElement("Parametry[1]/Parametr[Nazwa='NazwaMapyAtrybutow'][1]/Wartosc[1]").Value;
            }
            catch { }
            return nazwaMapyAtrybutow;
        }

        /// <summary>
        /// Required form. The parameter must be present, so the nullable result of the
        /// three-argument overload is unwrapped directly.
        /// </summary>
        static int ZwrocZMetody_IdSRodzajuDok(XElement xmetoda, SqlConnection dbctx)
        {
            return ZwrocZMetody_IdSRodzajuDok(xmetoda, dbctx, true).Value;
        }
        /// <summary>
        /// Reads IdRodzajuDok as a Guid and maps it to the integer document-kind id. Returns null
        /// only when the parameter is not required and is missing or blank.
        /// </summary>
        static int? ZwrocZMetody_IdSRodzajuDok(XElement xmetoda, SqlConnection dbctx, bool czyWymagany)
        {
            string wartoscParametru = ZwrocZMetody_Parametr(xmetoda, Metody_Parametry.IdRodzajuDok, czyWymagany);
            if (!wartoscParametru.ExtIsNullOrWhitespace())
            {
                Guid alt;
                try
                {
                    alt = new Guid(wartoscParametru);
                }
                catch (Exception exc)
                {
                    throw new Exception("Nieprawidłowa wartość parametru 'IdRodzajuDok'", exc);
                }
                // The external Guid identifies the document kind. The database call translates it
                // to the internal integer key used by the other DM_ calls.
                return DM_Dok.SRodzDokZwrocId(dbctx, alt);
            }
            return null;
        }

        /// <summary>
        /// Optional external document id. Blank or missing gives null, while a value that is not a
        /// Guid throws with the offending text in the message.
        /// </summary>
        static Guid? ZwrocZMetody_IdDokZewn(XElement xmetoda, SqlConnection dbctx)
        {
            Guid? idDokZewn = null;
            string strIdDokZewn = ZwrocZMetody_Parametr(xmetoda, Metody_Parametry.IdDokZewn, false);
            try
            {
                if (!strIdDokZewn.ExtIsNullOrWhitespace()) { idDokZewn = new Guid(strIdDokZewn); }
            }
            catch (Exception exc)
            {
                throw new Exception("Nieprawidłowa wartość parametru 'IdDokZewn':" + strIdDokZewn.ExtIsNullOrWhitespace(""), exc);
            }
            return idDokZewn;
        }

        /// <summary>
        /// Required form: an unknown document raises an error instead of returning null.
        /// </summary>
        static int ZwrocZMetody_IdDokumentu(XElement xmetoda, SqlConnection dbctx)
        {
            return ZwrocZMetody_IdDokumentu(xmetoda, dbctx, true).Value;
        }

        /// <summary>
        /// Resolves the IdDokumentu Guid to the internal integer id. When
        /// czyWyjatekGdyNieZnaleziono is false, an unknown Guid can come back as null.
        /// </summary>
        static int? ZwrocZMetody_IdDokumentu(XElement xmetoda, SqlConnection dbctx, bool czyWyjatekGdyNieZnaleziono)
        {
            Guid altDok = ZwrocZMetody_AltDokumentu(xmetoda);
            return DM_Dok.DokZwrocId(dbctx, altDok, czyWyjatekGdyNieZnaleziono);
        }

        /// <summary>
        /// Any failure, whether a missing element (null access on Value) or text that is not a
        /// Guid, becomes the same message. The caught exception is not kept.
        /// </summary>
        private static Guid ZwrocZMetody_AltDokumentu(XElement xmetoda)
        {
            string nazwaParametru = Metody_Parametry.IdDokumentu;
            Guid altDok;
            try
            {
                string strAltDok = xmetoda.XPathSelectElement("Parametry[1]/Parametr[Nazwa='" + nazwaParametru + "'][1]/Wartosc[1]").Value;
                altDok = new Guid(strAltDok);
            }
            catch { throw new Exception("Brak lub nieprawidłowa wartość parametru '" + nazwaParametru + "'"); }
            return altDok;
        }


        /// <summary>
        /// Reads the optional Atrybuty XML, validates it against its XSD, and checks it against the
        /// attributes required for the document kind before deserializing. Returns null when no
        /// attributes are given.
        /// </summary>
        static XMLSchemas.Atrybuty ZwrocZMetody_Atrybuty(XElement xmetoda, SqlConnection dbctx, int? idSRodzajuDok)
        {
            string xml_atr = "";
            XMLSchemas.Atrybuty atrybuty = null;
            try
            {

                try { xml_atr = xmetoda.XPathSelectElement("Parametry[1]/Parametr[Nazwa='Atrybuty'][1]/Wartosc[1]").Value; }
                catch { }
                if (!String.IsNullOrWhiteSpace(xml_atr))
                {
                    var xsdModelu = UzytkiResource.ZwrocResourceJakoString(Zasoby.Dravodor_eArchiwum_XMLSchemas_WzorXML_WzorAtrybutyXML_xsd);
                    UzytkiXml.WeryfikujXmlZaPomocaXsd(xml_atr, xsdModelu);

                    // Weryfikacja atrybutów
                    string nazwaAtrybutuWymaganego;
                    // The required-attribute check works on the raw XML. It reports through the
                    // out parameter the name of the first missing attribute, which goes into the
                    // message.
                    if (!DM_AtrybutyDok.AtrybutyDokSprawdzWymagalnosc(dbctx, idSRodzajuDok, xml_atr, out nazwaAtrybutuWymaganego))
                        throw new Exception(string.Format("Wymagany jest atrybut " + nazwaAtrybutuWymaganego));

                    atrybuty = (XMLSchemas.Atrybuty)xml_atr.ExtXmlToObj(typeof(XMLSchemas.Atrybuty));
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.ExtZwrocWyjatki());
            }
            return atrybuty;
        }


        /// <summary>
        /// Contractor id is optional by default. The raw text is returned unchanged, and a missing
        /// element gives null.
        /// </summary>
        static string ZwrocZMetody_IdKontrahenta(XElement xmetoda)
        {
            return ZwrocZMetody_IdKontrahenta(xmetoda, false);
        }
        static string ZwrocZMetody_IdKontrahenta(XElement xmetoda, bool czyWymagany)
        {
            return ZwrocZMetody_Parametr(xmetoda, Metody_Parametry.IdKontrahenta, czyWymagany);
        }

        static int ZwrocZMetody_IdMPZ(XElement xmetoda, SqlConnection dbctx)
        {
            return ZwrocZMetody_IdMPZ(xmetoda, dbctx, true).Value;
        }
        /// <summary>
        /// Maps the MPZ code parameter to ID_MPZ_INT for the configured firm. A missing parameter
        /// throws only when required, otherwise it returns null.
        /// </summary>
        static int? ZwrocZMetody_IdMPZ(XElement xmetoda, SqlConnection dbctx, bool czyWymagany)
        {
            int? result = null;
            string kod_fk_mpk = ZwrocZMetody_Parametr(xmetoda, Metody_Parametry.MPZ, czyWymagany);
            // A present parameter must resolve. A blank value leaves result null and so raises
            // "not found" even when czyWymagany is false. For example, an empty Wartosc with
            // czyWymagany=false throws, while an absent Wartosc returns null.
            if (kod_fk_mpk != null)
            {
                if (!string.IsNullOrWhiteSpace(kod_fk_mpk))
                {
                    // The lookup filters by the current firm, so the same code under another firm
                    // is not matched. The code parameter is sized to 10 characters.
                    result = (int?)DM_Ogolne.DBZwrocWartosc(dbctx, "MPZ", "ID_MPZ_INT", "ID_FIRMY = @P_ID_FIRMY and KOD_FK_MPK = @P_KOD_FK_MPK",
                        new SqlParameter("@P_ID_FIRMY", ObslugaEArchiwum.eA.Konfig.Firma.IdFirmy),
                        new SqlParameter("@P_KOD_FK_MPK", kod_fk_mpk) { Size = 10 });
                }
                if (result == null)
                    throw new Exception(Dravodor.eArchiwum.ObslugaEArchiwum.Extensions.ExtFmt("Podany kod MPZ {0} nie został znaleziony w systemie eArchiwum", kod_fk_mpk));
                return result;
            }

            if (czyWymagany)
            {
                throw new Exception("Nie podano kodu MPZ");
            }
            return null;
        }


        /// <summary>
        /// Required Base64 parameter. Text that is not Base64 throws from Convert, and data that
        /// decodes to zero bytes is rejected explicitly.
        /// </summary>
        static byte[] ZwrocZMetody_DaneBinarne(XElement xmetoda, string nazwaParametru)
        {
            byte[] result = Convert.FromBase64String(ZwrocZMetody_Parametr(xmetoda, nazwaParametru, true));
            if (result.Length == 0)
                throw new Exception("Uwaga: puste dane pliku");
            return result;
        }

        /// <summary>
        /// Missing or blank text returns wartoscDomyslna. Anything else is interpreted by
        /// ExtIsBoolTrue.
        /// </summary>
        static bool ZwrocZMetody_Bool(XElement xmetoda, string nazwaParametru, bool czyWymagany, bool wartoscDomyslna)
        {
            string strWartosc = ZwrocZMetody_Parametr(xmetoda, nazwaParametru, czyWymagany);
            if (strWartosc.ExtIsNullOrWhitespace())
                return wartoscDomyslna;
            return strWartosc.ExtIsBoolTrue();
        }

        /// <summary>
        /// Core reader used by the other helpers. It takes the first Parametry, the first Parametr
        /// whose Nazwa equals the name, and that parameter's first Wartosc.
        /// </summary>
        static string ZwrocZMetody_Parametr(XElement xmetoda, string nazwaParametru, bool czyWymagany = false)
        {
            if (String.IsNullOrWhiteSpace(nazwaParametru))
                throw new Exception("Nie podano nazwy parametru [ZwrocZMetody_Parametr]");

            // The name is inserted into the XPath text as is.
            var xel = xmetoda.XPathSelectElement("Parametry[1]/Parametr[Nazwa='{0}'][1]/Wartosc[1]".ExtFmt(nazwaParametru));
            string value = xel?.Value;
            // Only an absent Wartosc counts as missing. An empty element returns "" and passes the
            // required check.
            if (czyWymagany && value == null)
            {
                throw new Exception("Brak wymaganej wartości dla parametru '" + nazwaParametru + "'.");
            }
            return value;
        }
        /// <summary>
        /// Blank or missing text gives null. Unparseable text throws with both the value and the
        /// parameter name in the message.
        /// </summary>
        static DateTime? ZwrocZMetody_Data(XElement xmetoda, string nazwaParametru, bool czyWymagany = false)
        {
            string strValue = ZwrocZMetody_Parametr(xmetoda, nazwaParametru, czyWymagany);
            if (!strValue.ExtIsNullOrWhitespace())
            {
                try
                {
                    return strValue.ExtToDate();
                }
                catch (Exception exc)
                {
                    throw new Exception("Nieprawidłowa data '" + strValue+"' w parametrze '" +nazwaParametru+"'", exc);
                }
            }
            return null;
        }


        /// <summary>
        /// Returns a stored file, either as bare Base64 or as Wynik/Dane with Base64 content and
        /// optional name, type and type-symbol attributes. The file is identified by exactly one of
        /// IdPliku or IdPlikuZewn.
        /// </summary>
        static public string PlikZwroc(XElement xmetoda, SqlConnection dbctx)
        {
            Guid? idPliku = ZwrocZMetody_Parametr(xmetoda, Metody_Parametry.IdPliku, false).ExtToGuid("Nieprawidłowa wartość parametru '" + Metody_Parametry.IdPliku + "'");
            Guid? idPlikuZewn = ZwrocZMetody_Parametr(xmetoda, Metody_Parametry.IdPlikuZewn, false).ExtToGuid("Nieprawidłowa wartość parametru '" + Metody_Parametry.IdPlikuZewn + "'");
            // Both missing or both given is rejected. For example, IdPliku alone is accepted,
            // while IdPliku together with IdPlikuZewn throws.
            if (idPliku == null && idPlikuZewn == null || idPliku != null && idPlikuZewn != null)
            {
                throw new Exception("Należy podać parametr '" + Metody_Parametry.IdPliku + "' lub '" + Metody_Parametry.IdPlikuZewn + "'");
            }
            // Only the exact text "1" selects the bare Base64 output. A missing parameter defaults
            // to "0".
            bool jakoTylkoPlikBinarny = (ZwrocZMetody_Parametr(xmetoda, Metody_Parametry.CzyBezposrednio, false).ExtIsNull("0") == "1");
            // Missing or blank defaults to "1", so by default an unknown file id is an error.
            bool czyBladGdyNieIstnieje = ZwrocZMetody_Parametr(xmetoda, Metody_Parametry.CzyBladGdyNieIstnieje, false).ExtIsNullOrWhitespace("1").ExtIsBoolTrue();

            byte[] plikDane = null;
            string plikNazwa = "";
            string plikSTP_NAZWA = "";
            string plikSTP_SYMBOL = "";

            int? idPliku_int = null;
            // This context is used only for reading file metadata. The file bytes are fetched
            // after it is disposed.
            using (var sqlctx = new SqlCtx(dbctx.ConnectionString, false))
            {
                if (idPliku != null)
                {
                    idPliku_int = DM_PlikiDok.PlikDokZwrocId(dbctx, idPliku.Value, czyBladGdyNieIstnieje);
                }
                else if (idPlikuZewn != null)
                {
                    idPliku_int = DM_PlikiDok.PlikiDokZwrocIdPlikuPoIdPlikuZewn(dbctx, idPlikuZewn.Value, czyBladGdyNieIstnieje);
                }
                // Reached when the file was not found and errors were turned off. The result is ""
                // in direct mode and an empty Wynik element otherwise.
                if (idPliku_int == null)
                {
                    if (jakoTylkoPlikBinarny)
                        return "";
                    return new XElement("Wynik").ToString();
                }

                // The metadata row supplies the file name and the type name and symbol that become
                // attributes of Dane.
                var plikDok = Dal.PLIKI_DOK_DANE__ZCtx(sqlctx, idPliku_int).FirstOrDefault();
                plikNazwa = plikDok.NAZWA;
                plikSTP_NAZWA = plikDok.STP_NAZWA;
                plikSTP_SYMBOL = plikDok.STP_SYMBOL;
            }

            // The content is loaded through the integer id resolved above.
            plikDane = PlikiDok.PlikZwroc(idPliku_int.Value);


            if (jakoTylkoPlikBinarny)
            {
                return Convert.ToBase64String(plikDane);
            }

            // Blank type values become null so they are left out as attributes, since the
            // ternaries below emit null for them.
            plikSTP_NAZWA = plikSTP_NAZWA.ExtNullIfWhitespace();
            plikSTP_SYMBOL = plikSTP_SYMBOL.ExtNullIfWhitespace();

            return new XElement("Wynik",
                        new XElement("Dane", Convert.ToBase64String(plikDane),
                            plikNazwa.ExtIsNullOrWhitespace() ? null : new XAttribute("nazwaPliku", plikNazwa),
                            plikSTP_NAZWA.ExtIsNullOrWhitespace() ? null : new XAttribute("typPliku", plikSTP_NAZWA),
                            plikSTP_SYMBOL.ExtIsNullOrWhitespace() ? null : new XAttribute("symbolTypuPliku", plikSTP_SYMBOL)
                        )
                ).ToString();
        }




        /// <summary>
        /// Plain add: no existing SqlCtx, a fresh document Guid, and no extra attribute
        /// verification.
        /// </summary>
        static public DokDodajWynik DokDodaj(XElement xmetoda, SqlConnection dbctx)
        {
            return DokDodaj(xmetoda, dbctx, null, null, false);
        }

        /// <summary>
        /// Full document creation. Every parameter is parsed and validated before anything is
        /// written. After the document row exists, a failure in the KSeF or file step deletes the
        /// document again before rethrowing. altDok lets a caller such as DokZamien keep an
        /// existing external id.
        /// </summary>
        static public DokDodajWynik DokDodaj(XElement xmetoda, SqlConnection dbctx, SqlCtx sqlCtx, Guid? altDok, bool czyWeryfikowacAtrybuty)
        {
            // The license is checked before any parameter is read or any data is written.
            Uzytki.SprawdzLicencje();

            int idSRodzajuDok = ZwrocZMetody_IdSRodzajuDok(xmetoda, dbctx);
            string idKontrah = ZwrocZMetody_IdKontrahenta(xmetoda);
            int idMpz = ZwrocZMetody_IdMPZ(xmetoda, dbctx);
            Guid? idDokZewn = ZwrocZMetody_IdDokZewn(xmetoda, dbctx);
            XMLSchemas.Atrybuty atrybuty = ZwrocZMetody_Atrybuty(xmetoda, dbctx, idSRodzajuDok);
            // The extra verification runs only when the caller asks for it and supplies a context.
            // Plain DokDodaj never does.
            if (czyWeryfikowacAtrybuty && sqlCtx != null)
            { new AtrybutyZXmlWeryfikacja(sqlCtx, idSRodzajuDok).Weryfikuj(atrybuty); }
            XMLSchemas.PlikDokLista plikiDok = ZwrocZMetody_PlikiDok(xmetoda);

            // Rejects more than one KSeF invoice file before the document is created, so this
            // error leaves nothing behind.
            SprawdzPlikiDok(plikiDok);

            // Add the document
            if (altDok == null)
            {
                // Without a supplied Guid, a new one becomes the document's external id and is
                // returned in the result.
                altDok = Guid.NewGuid();
            }

            int idDok = DokDodaj_internal(dbctx, altDok.Value, idSRodzajuDok, idKontrah, idMpz, atrybuty, idDokZewn);

            // -- uzupełnij dane dokumentu na podstawie pliku ksef
            try
            {
                // KSeF invoice data is written through its own context, which is committed on
                // success. Document and attributes were already committed by DokDodaj_internal, so
                // the catch below removes them by hand.
                using (var dodajDoKSefctx = new SqlCtx(true))
                {
                    UzupelnijDaneFakturySprzedazyKsef(dodajDoKSefctx, idDok, plikiDok);

                    dodajDoKSefctx.Commit();
                }

            }
            catch (Exception e)
            {
                // Compensating delete, needed because the document was committed earlier. The
                // original error is then rethrown wrapped.
                using (var trans = dbctx.BeginTransaction())
                {
                    DM_Dok.DokUsun(trans, idDok);
                    trans.Commit();
                }
                throw new Exception("Błąd podczas uzupełniana danych dokumentu z pliku faktury KSeF.", e);
            }

            // Dodanie plików
            List<PlikDokDodany> PlikiDokDodane;
            try
            {
                // PlikiDokDodaj deletes the files it had already added when one fails. This catch
                // then also deletes the document.
                PlikiDokDodane = PlikiDokDodaj(dbctx, idDok, plikiDok);
            }
            catch (Exception exc)
            {
                using (var trans = dbctx.BeginTransaction())
                {
                    DM_Dok.DokUsun(trans, idDok);
                    trans.Commit();
                }
                throw new Exception("Błąd podczas dodawania plików", exc);
            }

            // Set only after the document, its KSeF data and all files were saved. A failure in
            // the steps above therefore leaves no document marked as ready.
            using (var trans = dbctx.BeginTransaction())
            {
                DM_Dok.DokUstawGotowy(trans, idDok);
                trans.Commit();
            }


            // Runs after the ready flag is committed and outside any compensation, so an error
            // here leaves the ready document in place.
            UzytkiDok.PrzypiszSciezkeObiegu(dbctx, idDok);


            return new DokDodajWynik()
            {
                IdDok = altDok.Value,
                PlikiDokDodane = PlikiDokDodane
            };
        }

        /// <summary>
        /// When the file list contains a KSeF sales invoice, decodes it and passes its XML text and
        /// SHA-256 hash to the database routine that updates the document from it. Without one it
        /// does nothing.
        /// </summary>
        static void UzupelnijDaneFakturySprzedazyKsef(SqlCtx sqlctx, int idDok, XMLSchemas.PlikDokLista plikiDok)
        {
            if (plikiDok == null || plikiDok.PlikDok.Count < 1)
            { return; }
            // SingleOrDefault would throw on two sales invoices. SprawdzPlikiDok has already
            // limited sales plus purchase KSeF files to one.
            var pd = plikiDok.PlikDok.SingleOrDefault(x => x.typPliku == Stale.TypyPlikow_Symbole.FakturaSprzedazyKsef);
            if (pd == null)
            { return; }

            byte[] danePliku = null;
            // Only the "ZLIB" marker triggers decompression. Any other value is treated as plain
            // Base64 content.
            if (pd.typKompresji == "ZLIB")
            {
                danePliku = Kompresor.Dekompresuj(Convert.FromBase64String(pd.Value), pd.typKompresji);
            }
            else
            {
                danePliku = Convert.FromBase64String(pd.Value);
            }
            // The hash is taken over the decompressed bytes, the same bytes that are decoded as
            // UTF-8 for the XML.
            string sha256PlikuBase64 = Uzytki.ZwrocSHA256Base64(danePliku);
            string xmlDaneFaktury = danePliku.ExtToStr(Encoding.UTF8);
            Dal.DOK_ZMIEN_WG_FAKTURY_SPRZEDAZY_KSEF__ZCtx(sqlctx, idDok, xmlDaneFaktury, sha256PlikuBase64);
        }

        /// <summary>
        /// Allows at most one KSeF invoice file per document, counting sales and purchase invoices
        /// together.
        /// </summary>
        static void SprawdzPlikiDok(XMLSchemas.PlikDokLista plikiDok)
        {
            if (plikiDok == null || plikiDok.PlikDok.Count < 1) { return; }

            if (PlikiDok_ZwrocLiczbeFakturKSef(plikiDok) > 1) { throw new Exception("W dokumencie może być tylko jeden plik typu 'Faktura KSeF'"); }
        }

        static int PlikiDok_ZwrocLiczbeFakturKSef(XMLSchemas.PlikDokLista plikiDok)
        {
            // A null list or null PlikDok counts as 0. For example, one sales and one purchase
            // KSeF file give 2, which SprawdzPlikiDok rejects.
            return plikiDok?.PlikDok?.Count(x => x.typPliku == Stale.TypyPlikow_Symbole.FakturaSprzedazyKsef || x.typPliku == Stale.TypyPlikow_Symbole.FakturaZakupuKsef) ?? 0;
        }

        /// <summary>
        /// Adds one file to a document given by Guid and returns the new file Guid in
        /// Wynik/IdPliku. The document Guid, file name and Base64 data are required.
        /// </summary>
        static public string PlikDodaj(XElement xmetoda)
        {
            Uzytki.SprawdzLicencje();

            Guid idDok = ZwrocZMetody_Parametr(xmetoda, Metody_Parametry.IdDokumentu, true).ExtToGuid(false, "Nieprawidłowa wartość parametru '" + Metody_Parametry.IdDokumentu + "'").Value;
            string nazwaPliku = ZwrocZMetody_Parametr(xmetoda, Metody_Parametry.NazwaPliku, true);
            string uwagi = ZwrocZMetody_Parametr(xmetoda, Metody_Parametry.Uwagi, false);
            Guid? idPlikuZewn = ZwrocZMetody_Parametr(xmetoda, Metody_Parametry.IdPlikuZewn, false).ExtToGuid("Nieprawidłowa wartość parametru '" + Metody_Parametry.IdPlikuZewn + "'");
            string typPliku = ZwrocZMetody_Parametr(xmetoda, Metody_Parametry.TypPliku, false).ExtNullIfWhitespace();
            byte[] dane = ZwrocZMetody_DaneBinarne(xmetoda, Metody_Parametry.Dane);

            // Saves uncompressed data directly by document Guid. No integer document lookup
            // happens here.
            Guid idPliku = PlikiDok.ZapiszDaneDoBazy(idDok, nazwaPliku, dane, uwagi, idPlikuZewn, typPliku);

            return new XElement("Wynik",
                new XElement("IdPliku", idPliku.ToString())).ToString();
        }



        /// <summary>
        /// Entry point for adding a file list to an existing document. The document must exist,
        /// otherwise ZwrocZMetody_IdDokumentu throws.
        /// </summary>
        static public List<PlikDokDodany> PlikiDokDodaj(XElement xmetoda, SqlConnection dbctx)
        {
            Uzytki.SprawdzLicencje();

            int idDok = ZwrocZMetody_IdDokumentu(xmetoda, dbctx);
            XMLSchemas.PlikDokLista plikiDok = ZwrocZMetody_PlikiDok(xmetoda);

            return PlikiDokDodaj(dbctx, idDok, plikiDok);
        }
        /// <summary>
        /// Saves each file in order and collects the returned ids keyed by the caller's item id. If
        /// any file fails, files already saved in this call are deleted and the error is rethrown.
        /// A null list returns an empty list.
        /// </summary>
        static List<PlikDokDodany> PlikiDokDodaj(SqlConnection dbctx, int idDok, XMLSchemas.PlikDokLista plikiDok)
        {
            Uzytki.SprawdzLicencje();
            var plikiDokDodane = new List<PlikDokDodany>();
            if (plikiDok != null)
            {
                foreach (PlikDokListaPlikDok plikDok in plikiDok.PlikDok)
                {
                    try
                    {
                        string strDane = plikDok.Value;
                        if (strDane == null) { throw new Exception("Nie podano danych pliku"); }
                        byte[] dane = Convert.FromBase64String(strDane);

                        if (dane.Length == 0) { throw new Exception("Nie podano danych pliku"); }

                        Guid idPliku;

                        // The optional size is compared with the decoded byte count. For ZLIB
                        // items that is the compressed length. For example, rozmiar "1024" with
                        // 1000 decoded bytes throws.
                        if (!String.IsNullOrEmpty(plikDok.rozmiar))
                        {
                            long rozmiar = Int64.Parse(plikDok.rozmiar);
                            if (dane.Length != rozmiar)
                                throw new Exception(String.Format("Niezgodny rozmiar pliku '{0}'", plikDok.nazwa));
                        }
                        // The MD5 comparison ignores case. An empty md5 attribute skips the check.
                        if (!String.IsNullOrEmpty(plikDok.md5) && MTHash.MD5Hash(dane).ToUpper() != plikDok.md5.ToUpper())
                            throw new Exception(String.Format("Suma kontrolna MD5 nie zgadza się z plikiem '{0}'", plikDok.nazwa));

                        // Text that is not a Guid throws here and triggers the same rollback as a
                        // failed save.
                        Guid? idPlikuZewn = plikDok.idPlikuZewn.ExtToGuid("Nieprawidłowa wartość atrybutu 'idPlikuZewn'");
                        using (var trans = dbctx.BeginTransaction())
                        {

                            // ZLIB items are passed still compressed together with their
                            // compression type. Other items go through the plain save.
                            if (plikDok.typKompresji == "ZLIB")
                            {
                                idPliku = PlikiDok.ZapiszSkompresowaneDaneDoBazy(idDok, plikDok.nazwa, dane, plikDok.uwagi, plikDok.typKompresji, idPlikuZewn, plikDok.typPliku);
                            }
                            else
                            {
                                idPliku = PlikiDok.ZapiszDaneDoBazy(idDok, plikDok.nazwa, dane, plikDok.uwagi, idPlikuZewn, plikDok.typPliku);
                            }

                            trans.Commit();
                        }

                        plikiDokDodane.Add(new PlikDokDodany()
                        {
                            Id = plikDok.id,
                            IdPliku = idPliku.ToString()
                        });
                    }
                    catch (Exception exc)
                    {
                        // Rollback
                        try
                        {
                            // File Guids from earlier iterations are translated to integer ids
                            // first, then all are deleted in a single transaction.
                            var idPlikowDoUsuniecia = new List<int>();
                            foreach (var plikDokDodany in plikiDokDodane)
                            {
                                int? idPliku_int = DM_PlikiDok.PlikDokZwrocId(dbctx, new Guid(plikDokDodany.IdPliku), true);
                                if (idPliku_int != null)
                                    idPlikowDoUsuniecia.Add(idPliku_int.Value);
                            }
                            using (var trans = dbctx.BeginTransaction())
                            {
                                foreach (int idPlikuDoUsuniecia in idPlikowDoUsuniecia)
                                {
                                    DM_PlikiDok.PlikiDokUsun(trans, idPlikuDoUsuniecia);
                                }
                                trans.Commit();
                            }
                        }
                        catch (Exception exc2)
                        {
                            // If cleanup itself fails, the message carries the original error and
                            // the cleanup error becomes the inner exception.
                            throw new Exception("Błąd zapisu pliku: " + exc.ExtZwrocWyjatki(), exc2);
                        }

                        // After a successful cleanup, the original error is rethrown wrapped, so
                        // the caller never receives a partial result list.
                        throw new Exception("Błąd zapisu pliku", exc);
                    }
                }
            }

            return plikiDokDodane;
        }


        /// <summary>
        /// Deletes a file by its Guid. The parameter is read as optional, but a missing value still
        /// fails in the Guid constructor and gets the same message as a malformed one.
        /// </summary>
        public static void PlikUsun(XElement xmetoda)
        {
            Uzytki.SprawdzLicencje();
            Guid idPliku;
            try
            {
                string strIdPliku = ZwrocZMetody_Parametr(xmetoda, Metody_Parametry.IdPliku, false);
                idPliku = new Guid(strIdPliku);
            }
            catch (Exception exc)
            {
                throw new Exception("Brak lub nieprawidłowa wartość parametru '" + Metody_Parametry.IdPliku + "'", exc);
            }
            PlikiDok.PlikUsun(idPliku);
        }




        /// <summary>
        /// Replaces attribute values on an existing document. The new set is validated against the
        /// document's kind, and an empty string is returned on success.
        /// </summary>
        internal static string AtrybutyZmien(XElement xmetoda, SqlCtx sqlctx)
        {
            Uzytki.SprawdzLicencje();

            // Dokument
            int idDok = ZwrocZMetody_IdDokumentu(xmetoda, sqlctx.Conn);

            // Nowe dane dokumentu
            var doc = Dal.DOK_DANE__ZCtx(sqlctx, idDok).FirstOrDefault();
            // The document kind comes from the stored document, not from the request, so
            // required-attribute checks use the kind actually saved.
            XMLSchemas.Atrybuty atrybuty = ZwrocZMetody_Atrybuty(xmetoda, sqlctx.Conn, doc.ID_S_RODZAJOW_DOK);

            // Weryfikacja
            new AtrybutyZXmlWeryfikacja(sqlctx, doc.ID_S_RODZAJOW_DOK.Value).Weryfikuj(atrybuty);

            // Zmiana atrybutów
            new AtrybutyZmienianie(sqlctx, idDok).ZmienAtrybuty(atrybuty);

            return "";
        }


        /// <summary>
        /// Replaces a document while keeping its external Guid: the old one is deleted, then a new
        /// one is added under the same Guid with attribute verification turned on.
        /// </summary>
        internal static DokDodajWynik DokZamien(XElement xmetoda, SqlCtx sqlctx)
        {
            Uzytki.SprawdzLicencje();

            bool czyUsuniety = false;
            try
            {
                // Deletion is called with czyWyjatekGdyNieZnaleziono false, so an unknown Guid
                // deletes nothing and the call then just adds the document.
                Guid altDok = ZwrocZMetody_AltDokumentu(xmetoda);

                // Usuwanie dokumentu
                DokUsun(xmetoda, sqlctx, false);
                czyUsuniety = true;

                // Dodawanie nowego dokumentu zamiast usuniętego
                return DokDodaj(xmetoda, sqlctx.Conn, sqlctx, altDok, true);
            }
            catch (Exception exc)
            {
                // Once the old version is gone, any add failure becomes an ApplicationException
                // warning that the document was removed. Earlier failures are rethrown unchanged.
                if (czyUsuniety)
                {
                    throw new ApplicationException("Uwaga: usunięto poprzednią wersję dokumentu, ale nie dodano nowego ze względu na błąd: " + exc.ExtZwrocWyjatki());
                }
                throw;
            }
        }

        /// <summary>
        /// Deletes a document with all its files, unless editing or deletion is locked. A missing
        /// document is silently skipped when czyWyjatekGdyNieZnaleziono is false.
        /// </summary>
        internal static void DokUsun(XElement xmetoda, SqlCtx sqlctx, bool czyWyjatekGdyNieZnaleziono)
        {
            Uzytki.SprawdzLicencje();

            // Identyfikator dokumentu
            int? idDok = ZwrocZMetody_IdDokumentu(xmetoda, sqlctx.Conn, czyWyjatekGdyNieZnaleziono);
            // The Guid is read again only for use in messages.
            if (idDok != null)
            {
                var altDok = ZwrocZMetody_AltDokumentu(xmetoda);
                var doc = Dal.DOK_DANE__ZCtx(sqlctx, idDok).FirstOrDefault();
                if (doc == null) { throw new ApplicationException(String.Format("Nie znaleziono dokumentu o identyfikatorze '{0}'.", altDok)); }
                // Both lock flags are nullable and are read through Value.
                if (doc.CZY_BLOKADA_EDYCJI.Value) { throw new ApplicationException(String.Format("Dokument o identyfikatorze '{0}' ma zablokowaną edycję.", altDok)); }
                if (doc.CZY_BLOKADA_USUWANIA.Value) { throw new ApplicationException(String.Format("Dokument o identyfikatorze '{0}' ma zablokowane usuwanie.", altDok)); }
                // The ready flag, file deletion and document deletion are committed together or
                // rolled back together.
                sqlctx.BeginTran();
                try
                {
                    Dal.DOK_ZMIEN_CZY_GOTOWY__ZCtx(sqlctx, idDok, false);

                    // The contextual user's id is passed when one is set, otherwise null.
                    Dal.PLIKI_DOK_USUN_WSZYSTKIE__ZCtx(sqlctx, idDok, eA.Konfig.UzytkownikKontekstowy?.IdUzytk);
                    Dal.DOK_USUN__ZCtx(sqlctx, idDok, eA.Konfig.UzytkownikKontekstowy?.IdUzytk);

                    sqlctx.Commit();
                }
                catch (Exception) { sqlctx.Rollback(); throw; }
            }
        }




        /// <summary>
        /// Opens the document list window with filters taken from the parameters. Every filter is
        /// optional.
        /// </summary>
        public static void OknoDokumentyLista(XElement xmetoda)
        {
            using (var dbctx = new SqlCtx(false))
            {
                int? idRodzajuDok = ZwrocZMetody_IdSRodzajuDok(xmetoda, dbctx.Conn, false);
                // Changing the document kind in the window is allowed unless the parameter says
                // otherwise.
                bool czyZmianaRodzajuDok = ZwrocZMetody_Bool(xmetoda, Stale.Metody_Parametry.CzyDozwolonaZmianaRodzajuDok, false, true);
                string mpz = ZwrocZMetody_Parametr(xmetoda, Metody_Parametry.MPZ, false);
                DateTime? dataWprowadzeniaOd = ZwrocZMetody_Data(xmetoda, Metody_Parametry.DataWprowadzeniaOd, false);
                DateTime? dataWprowadzeniaDo = ZwrocZMetody_Data(xmetoda, Metody_Parametry.DataWprowadzeniaDo, false);
                string wartoscAtrybutuXmlPierwsze = ZwrocZMetody_Parametr(xmetoda, Metody_Parametry.Atrybuty1, false);
                string wartoscAtrybutuXmlDrugie = ZwrocZMetody_Parametr(xmetoda, Metody_Parametry.Atrybuty2, false);
                string idKontrahenta = ZwrocZMetody_IdKontrahenta(xmetoda);
                string login = ZwrocZMetody_Parametr(xmetoda, Metody_Parametry.Uzytkownik, false);

                Forms.FormObslugaComDokLista2.Parametry parametry = new Forms.FormObslugaComDokLista2.Parametry()
                {
                    IdRodzajuDok = idRodzajuDok,
                    Mpz = mpz,
                    Atrybuty1 = wartoscAtrybutuXmlPierwsze,
                    Atrybuty2 = wartoscAtrybutuXmlDrugie,
                    DataWprowadzeniaOd = dataWprowadzeniaOd,
                    DataWprowadzeniaDo = dataWprowadzeniaDo,
                    IdKontrahenta = idKontrahenta,
                    LoginUzytkownika = login,
                    CzyDozwolonaZmianaRodzajuDok = czyZmianaRodzajuDok
                };


                Forms.FormObslugaComDokLista2 frmDokLista2 = new Forms.FormObslugaComDokLista2();
                frmDokLista2.WyswietlZParametrami(parametry);
            }
        }



        /// <summary>
        /// Changes the password of the authenticated user and returns Wynik with "OK". It throws
        /// when the working user differs from the authenticated one.
        /// </summary>
        public static string UzytkZmienHaslo(XElement xmetoda)
        {
            if (ObslugaEArchiwum.eA.Konfig.Uzytkownik.IdUzytk != ObslugaEArchiwum.eA.Konfig.UzytkownikUwierzytelniony.IdUzytk)
            {
                throw new Exception("Nie można zmienić hasła innemu uzytkownikowi!");
            }

            var noweHaslo = ZwrocZMetody_Parametr(xmetoda, Metody_Parametry.NoweHaslo, true);
            HasloZmiana hz = new HasloZmiana();
            // The new password is required. The remaining arguments are passed as fixed values.
            hz.ZmienHaslo(ObslugaEArchiwum.eA.Konfig.UzytkownikUwierzytelniony.IdUzytk, "", noweHaslo, false);

            string wynik = "OK";
            return new XElement("Wynik", wynik).ToString();
        }

        /// <summary>
        /// Returns an empty Wynik when the password meets the requirements, otherwise the
        /// validation message.
        /// </summary>
        public static string SprawdzSileHasla(XElement xmetoda)
        {
            string wynik = "";
            string wiadomoscBlad;

            // A missing Haslo parameter is checked as an empty string.
            if (!HasloZmiana.SprawdzCzyHasloSpelniaWymagania(
                ZwrocZMetody_Parametr(xmetoda, "Haslo") ?? "", out wiadomoscBlad))
            { wynik = wiadomoscBlad; }

            return new XElement("Wynik", wynik).ToString();
        }

        /// <summary>
        /// Marks a document as cancelled and returns "". An unknown document Guid throws before any
        /// change.
        /// </summary>
        public static string DokAnuluj(XElement xmetoda)
        {
            int? dok;
            using (var sqlctx = new SqlCtx(false))
            {
                dok = ZwrocZMetody_IdDokumentu(xmetoda, sqlctx.Conn, true);
            }

            // The update runs in a separate context that is committed explicitly. The lookup
            // context above is already disposed.
            using (var sqlctx = new SqlCtx(true))
            {
                Dal.DOK_ZMIEN_CZY_ANULOWANY__ZCtx(sqlctx, dok, true, eA.Konfig.UzytkownikKontekstowy?.IdUzytk);
                sqlctx.Commit();
                return "";
            }
        }

        /// <summary>
        /// Returns the converted preview of a file as Base64 UTF-8 text inside Wynik/Dane. Files
        /// that are unknown, not in XML preview format, or without a converter give an empty Dane
        /// element.
        /// </summary>
        public static string PlikiDokZwrocPodgladHtml(XElement xmetoda)
        {
            Guid idPliku;
            try
            {
                string strIdPliku = ZwrocZMetody_Parametr(xmetoda, Metody_Parametry.IdPliku, false);
                idPliku = new Guid(strIdPliku);
            }
            catch (Exception exc)
            {
                throw new Exception("Brak lub nieprawidłowa wartość parametru '" + Metody_Parametry.IdPliku + "'", exc);
            }

            // An unknown file Guid gives null rather than an error, which leads to the empty
            // result.
            int? id = PlikiDok.ZwrocIdPliku(idPliku, false);
            if (id != null)
            {
                using (var sqlctx = new SqlCtx(false))
                {
                    var plikDok = Dal.PLIKI_DOK_DANE__ZCtx(sqlctx, id).FirstOrDefault();
                    Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.KontrolkaPodgladPlikow.FormatDanych formatPodgladu = UzytkiPodgladPlikow.WybierzFormatPodgladu(plikDok.ID_S_FORMATOW_PLIKOW);
                    // The preview format is chosen from the file format id. A converter is then
                    // picked by format and file-type symbol.
                    if (formatPodgladu == Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.KontrolkaPodgladPlikow.FormatDanych.XML)
                    {
                        var danePlikuKonwerter = Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.KonwerteryDanychDoPodgladu.FabrykaKonwerterowDanychDoPodgladu
                            .ZwrocKonwerterDanych(formatPodgladu, plikDok.STP_SYMBOL);
                        if (danePlikuKonwerter != null)
                        {
                            // The converter's result is cast to string. It is encoded as UTF-8
                            // without a byte order mark before Base64.
                            return new XElement("Wynik", new XElement("Dane", Convert.ToBase64String(new UTF8Encoding(false, false).GetBytes((string)danePlikuKonwerter.KonwertujDane(PlikiDok.PlikZwroc(idPliku)))))).ToString();
                        }
                    }
                }
            }
            return new XElement("Wynik", new XElement("Dane")).ToString();
        }

        /// <summary>
        /// Builds the QR-code invoice link for the document given by the required IdDok Guid and
        /// returns it in Wynik/Link.
        /// </summary>
        internal static string KsefKodQrLinkFakturyGeneruj(XElement xmetoda)
        {
            using (SqlCtx sqlctx = new SqlCtx(false))
            {
                var genLinkow = new GeneratorLinkowKodowQR(sqlctx);
                Guid? idDok = ZwrocZMetody_Parametr(xmetoda, "IdDok", true)
                    .ExtToGuid(false, "Nieprawidłowa wartość parametru IdDok");
                string link = genLinkow.KodQr_LinkFaktury_Generuj(idDok.Value);

                // A null link is written as empty text, so the Link element is always present.
                return new XElement("Wynik",
                     new XElement("Link", link.ExtIfNull("")))
                    .ToString();
            }
        }

        /// <summary>
        /// Same flow as the invoice link, but generates the certificate link for the document.
        /// </summary>
        internal static string KsefKodQrLinkCertyfikatuGeneruj(XElement xmetoda)
        {
            using (SqlCtx sqlctx = new SqlCtx(false))
            {
                var genLinkow = new GeneratorLinkowKodowQR(sqlctx);
                Guid? idDok = ZwrocZMetody_Parametr(xmetoda, "IdDok", true)
                    .ExtToGuid(false, "Nieprawidłowa wartość parametru IdDok");
                string link = genLinkow.KodQr_LinkCertyfikatu_Generuj(idDok.Value);

                return new XElement("Wynik",
                     new XElement("Link", link.ExtIfNull("")))
                    .ToString();
            }
        }

        /// <summary>
        /// Generates and stores a signing key pair for the user, with the optional remarks. Returns
        /// the key file name and the private key as Base64.
        /// </summary>
        internal static string Podpisywanie_UzytkWygenerujKlucz(XElement xmetoda)
        {
            Uzytki.SprawdzLicencje();
            string uwagi = ZwrocZMetody_Parametr(xmetoda, Metody_Parametry.Uwagi, false);

            var w = new PodpisywanieWrapper();
            byte[] kluczPrywatny;
            string nazwaPliku;
            // The key bytes and file name come back through out parameters.
            w.WygenerujIZapiszKlucze(uwagi, out kluczPrywatny, out nazwaPliku);

            return new XElement("Wynik",
                new XElement("NazwaPlikuKlucza", nazwaPliku),
                new XElement("KluczPrywatny", Convert.ToBase64String(kluczPrywatny))
                ).ToString();
        }

    }
}
