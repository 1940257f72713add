/*
 * Routes XML method calls from the ICRM, IProd, ISklep and Kold channels, and serves document
 * operations and document windows driven by simple parameter XML. Each channel entry validates the
 * request against the embedded MetodaXML schema, parses it and reads NazwaMetody. Names listed in
 * metodyBezTransakcji run through DM_Facade inside a committed transaction. A few names are
 * handled by MetodaWykonaj or built here, and the rest go to the channel's DM_Facade method with a
 * connection not opened here. The later methods read parameters by XPath through
 * ZwrocParametrZXml, can echo them with PokazParametry, and open FormObslugaComDokLista or
 * FormObslugaComDokSzczeg; non-modal detail forms are registered in the shared static
 * ListaOtwartychOkien that ZamknijOkna delegates to.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.IProdWrapper;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using MessageBox = System.Windows.Forms.MessageBox;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    public partial class ObslugaEArchiwumFacade
    {

        #region ICRM

        /// <summary>
        /// Returns the result XML as a string. The connection from eA.UtworzDBContext belongs to
        /// the using block and is disposed on every return path. Branches that need it open open it
        /// themselves and close it in a finally; the other branches pass it on as created.
        /// </summary>
        public string ICRMWykonaj(string metodaXml)
        {
            using (SqlConnection conn = eA.UtworzDBContext())
            {
                // Schema validation runs on the raw text before parsing and before any branch is
                // chosen.
                string xsd_MetodaXml = UzytkiResource.ZwrocResourceJakoString(Stale.Zasoby.Dravodor_eArchiwum_XMLSchemas_MetodaXML_xsd);
                UzytkiXml.WeryfikujXmlZaPomocaXsd(metodaXml, xsd_MetodaXml);

                XElement xmetoda = XElement.Parse(metodaXml);

                // Reads the first NazwaMetody child of the root. The branch tests below compare it
                // with exact, case-sensitive equality.
                string nazwaMetody = xmetoda.XPathSelectElement("NazwaMetody[1]").Value;

                string[] metodyBezTransakcji = { };
                if (metodyBezTransakcji.Contains(nazwaMetody.ToUpper()))
                {
                    try
                    {
                        conn.Open();

                        using (SqlTransaction trans = conn.BeginTransaction())
                        {
                            string wynikXml = DM_Facade.ICRMMetodaWykonaj(trans, metodaXml);

                            trans.Commit();

                            return wynikXml;
                        }
                    }
                    finally
                    {
                        conn.Close();
                    }
                }

                // PlikZwroc receives the connection as created; it is not opened here.
                if (nazwaMetody == ICRM.MetodaNazwa.ICRMPlikZwroc)
                {
                    return MetodaWykonaj.PlikZwroc(xmetoda, conn);
                }
                else
                if (nazwaMetody == ICRM.MetodaNazwa.ICRMPlikDodaj)
                {
                    // PlikDodaj takes only the parsed request and no connection.
                    return MetodaWykonaj.PlikDodaj(xmetoda);
                }
                else
                if (nazwaMetody == ICRM.MetodaNazwa.ICRMPlikUsun)
                {
                    // PlikUsun returns nothing, so an empty Wynik element is sent back as the
                    // result.
                    MetodaWykonaj.PlikUsun(xmetoda);
                    return "<Wynik />";
                }
                else
                if (nazwaMetody == ICRM.MetodaNazwa.ICRMDokDodaj)
                {
                    // Filled with the new document id and one PlikDokDodany entry per added file,
                    // then serialized with ExtToXml after the connection is closed.
                    XMLSchemas.ICRMDokDodaj.WynikICRMDokDodaj wynik = new XMLSchemas.ICRMDokDodaj.WynikICRMDokDodaj();
                    {
                        try
                        {
                            // Opened before DokDodaj because the insert is given this connection.
                            // The finally closes it whether DokDodaj succeeds or throws, and on a
                            // throw no result is built.
                            conn.Open();

                            var docDadano = MetodaWykonaj.DokDodaj(xmetoda, conn);

                            // Both ids are converted with ToString for the schema classes; each
                            // file's Id is copied as it comes.
                            wynik.DokDodany.idDok = docDadano.IdDok.ToString();
                            foreach (var plikDodany in docDadano.PlikiDokDodane)
                            {
                                var wynikPlik = new XMLSchemas.ICRMDokDodaj.WynikICRMDokDodajPlikDokDodanyListaPlikDokDodany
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
                else
                if (nazwaMetody == ICRM.MetodaNazwa.WyszukajPlikiDokWgIndeksu)
                {
                    // The first attempt uses the request unchanged. Any non-null string is
                    // returned at once, even one listing no files; only null moves on to the
                    // group-symbol retry.
                    string wyniki = DM_Facade.ICRMMetodaWykonaj(conn, metodaXml);
                    if (wyniki != null)
                    {
                        return wyniki;
                    }

                    // ICRM - obejście najpierw na poziomie eArchiwum potem iProd

                    string indeks = ZwrocZMetody_Parametr(xmetoda, "Indeks", true);
                    // Indeks is required, so a missing Wartosc element already throws inside
                    // ZwrocZMetody_Parametr. An element that is present but empty or blank reaches
                    // this check and throws here instead.
                    if (Dravodor.Tools.Extensions.ExtIsNullOrWhitespace(indeks))
                    {
                        throw new Exception($@"Brak wymaganego parametru: 'Indeks'");
                    }

                    // IProdHurtWrapper.H_GetArtGroupSymbolByArtIndex is asked for a symbol for the
                    // index. A null or blank answer skips the retry and goes straight to the empty
                    // result.
                    var wrapper = new IProdHurtWrapper();
                    string symbolGrupy = wrapper.H_GetArtGroupSymbolByArtIndex(indeks);
                    if (!Dravodor.Tools.Extensions.ExtIsNullOrWhitespace(symbolGrupy))
                    {
                        // Overwrites Indeks inside the parsed xmetoda and re-serializes it, so the
                        // retry carries the same method and other parameters with only Indeks
                        // changed. Example: Indeks 'A-100' mapped to 'G7' makes the retry search
                        // with Indeks 'G7'. The rewritten XML goes straight to DM_Facade without
                        // another schema check.
                        ZmienWMetodzie_Parametr(xmetoda, "Indeks", symbolGrupy);
                        wyniki = DM_Facade.ICRMMetodaWykonaj(conn, xmetoda.ToString());
                        if (wyniki != null)
                        {
                            return wyniki;
                        }
                    }
                    
                    // Built by hand when neither query gives a result. It is a Wynik element
                    // wrapping an element named after the method, with an empty PlikiDok list, so
                    // the caller gets the normal result shape instead of null.
                    return $@"<Wynik><{ICRM.MetodaNazwa.WyszukajPlikiDokWgIndeksu}><PlikiDok></PlikiDok></{ICRM.MetodaNazwa.WyszukajPlikiDokWgIndeksu}></Wynik>";
                }

                // The KSeF QR link generators need only the parsed request and are reached only
                // when no earlier name matched.
                if (nazwaMetody == ICRM.MetodaNazwa.KsefKodQrLinkFakturyGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkFakturyGeneruj(xmetoda);

                }
                else if (nazwaMetody == ICRM.MetodaNazwa.KsefKodQrLinkCertyfikatuGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkCertyfikatuGeneruj(xmetoda);
                }

                else
                {
                    // Every other name is passed as the original XML text, together with the
                    // unopened connection.
                    return DM_Facade.ICRMMetodaWykonaj(conn, metodaXml);
                }
            }
        }
        #endregion

        #region IProd

        /// <summary>
        /// Same pipeline as ICRMWykonaj for IProd names. It adds IProdPlikiDokDodaj and has no
        /// PlikUsun branch.
        /// </summary>
        public string IProdWykonaj(string metodaXml)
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
                            string wynikXml = DM_Facade.IProdMetodaWykonaj(trans, metodaXml);

                            trans.Commit();

                            return wynikXml;
                        }
                    }
                    finally
                    {
                        conn.Close();
                    }
                }

                if (nazwaMetody == IProd.MetodaNazwa.IProdPlikZwroc)
                {
                    return MetodaWykonaj.PlikZwroc(xmetoda, conn);
                }
                else
                if (nazwaMetody == IProd.MetodaNazwa.IProdPlikDodaj)
                {
                    return MetodaWykonaj.PlikDodaj(xmetoda);
                }
                else
                if (nazwaMetody == IProd.MetodaNazwa.IProdPlikiDokDodaj)
                {
                    // PlikiDokDodaj returns only the added files, so this result carries no
                    // document id. Its list sits one level deeper, under wynik.IProdPlikiDokDodaj.
                    XMLSchemas.IProdPlikiDokDodaj.Wynik wynik = new XMLSchemas.IProdPlikiDokDodaj.Wynik();
                    {
                        try
                        {
                            // Opened for PlikiDokDodaj and closed in the finally even when adding
                            // fails.
                            conn.Open();

                            var plikiDokDodane = MetodaWykonaj.PlikiDokDodaj(xmetoda, conn);

                            foreach (var plikDodany in plikiDokDodane)
                            {
                                var wynikPlik = new XMLSchemas.IProdPlikiDokDodaj.WynikIProdPlikiDokDodajPlikDokDodanyListaPlikDokDodany
                                {
                                    id = plikDodany.Id,
                                    idPliku = plikDodany.IdPliku.ToString()
                                };
                                wynik.IProdPlikiDokDodaj.PlikDokDodanyLista.PlikDokDodany.Add(wynikPlik);
                            }
                        }
                        finally
                        {
                            conn.Close();
                        }
                    }

                    return wynik.ExtToXml().ToString();
                }
                else
                if (nazwaMetody == IProd.MetodaNazwa.IProdDokDodaj)
                {
                    XMLSchemas.IProdDokDodaj.WynikIProdDokDodaj wynik = new XMLSchemas.IProdDokDodaj.WynikIProdDokDodaj();
                    {
                        try
                        {
                            conn.Open();

                            var docDadano = MetodaWykonaj.DokDodaj(xmetoda, conn);

                            wynik.DokDodany.idDok = docDadano.IdDok.ToString();
                            foreach (var plikDodany in docDadano.PlikiDokDodane)
                            {
                                var wynikPlik = new XMLSchemas.IProdDokDodaj.WynikIProdDokDodajPlikDokDodanyListaPlikDokDodany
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
                else
                if (nazwaMetody == IProd.MetodaNazwa.WyszukajPlikiDokWgIndeksu)
                {
                    // Same two-step lookup as in ICRMWykonaj, here through
                    // DM_Facade.IProdMetodaWykonaj: the original index first, then the group
                    // symbol, then the empty result.
                    string wyniki = DM_Facade.IProdMetodaWykonaj(conn, metodaXml);
                    if (wyniki != null)
                    {
                        return wyniki;
                    }

                    // IPROD - obejście najpierw na poziomie eArchiwum potem iProd

                    string indeks = ZwrocZMetody_Parametr(xmetoda, "Indeks", true);
                    if (Dravodor.Tools.Extensions.ExtIsNullOrWhitespace(indeks))
                    {
                        throw new Exception($@"Brak wymaganego parametru: 'Indeks'");
                    }

                    var wrapper = new IProdHurtWrapper();
                    string symbolGrupy = wrapper.H_GetArtGroupSymbolByArtIndex(indeks);
                    if (!Dravodor.Tools.Extensions.ExtIsNullOrWhitespace(symbolGrupy))
                    {
                        ZmienWMetodzie_Parametr(xmetoda, "Indeks", symbolGrupy);
                        wyniki = DM_Facade.IProdMetodaWykonaj(conn, xmetoda.ToString());
                        if (wyniki != null)
                        {
                            return wyniki;
                        }
                    }

                    return $@"<Wynik><{IProd.MetodaNazwa.WyszukajPlikiDokWgIndeksu}><PlikiDok></PlikiDok></{IProd.MetodaNazwa.WyszukajPlikiDokWgIndeksu}></Wynik>";
                }

                // In this channel the two KSeF names are matched against the ICRM.MetodaNazwa
                // constants.
                if (nazwaMetody == ICRM.MetodaNazwa.KsefKodQrLinkFakturyGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkFakturyGeneruj(xmetoda);

                }
                else if (nazwaMetody == ICRM.MetodaNazwa.KsefKodQrLinkCertyfikatuGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkCertyfikatuGeneruj(xmetoda);
                }

                else
                {
                    return DM_Facade.IProdMetodaWykonaj(conn, metodaXml);
                }
            }
        }
        #endregion

        #region ISklep

        public string ISklepWykonaj(string metodaXml)
        {
            using (SqlConnection conn = eA.UtworzDBContext())
            {
                string xsd_MetodaXml = UzytkiResource.ZwrocResourceJakoString(Stale.Zasoby.Dravodor_eArchiwum_XMLSchemas_MetodaXML_xsd);
                UzytkiXml.WeryfikujXmlZaPomocaXsd(metodaXml, xsd_MetodaXml);

                XElement xmetoda = XElement.Parse(metodaXml);

                string nazwaMetody = xmetoda.XPathSelectElement("NazwaMetody[1]").Value;

                // Only ISklepDokZmienStatus is listed. The constant and the incoming name are both
                // upper-cased, so any casing of that name takes the transactional branch, while
                // the branches below need an exact match.
                string[] metodyBezTransakcji = { ISklep.MetodaNazwa.ISklepDokZmienStatus.ToUpper() };
                if (metodyBezTransakcji.Contains(nazwaMetody.ToUpper()))
                {
                    try
                    {
                        // Commit runs only when ISklepMetodaWykonaj returns without throwing. On a
                        // throw, disposing the uncommitted SqlTransaction rolls it back. The
                        // finally closes the connection on both paths before the outer using
                        // disposes it.
                        conn.Open();

                        using (SqlTransaction trans = conn.BeginTransaction())
                        {
                            string wynikXml = DM_Facade.ISklepMetodaWykonaj(trans, metodaXml);

                            trans.Commit();

                            return wynikXml;
                        }
                    }
                    finally
                    {
                        conn.Close();
                    }
                }

                // This if is not chained to the ones after it, but it returns, so the first
                // matching branch still wins.
                if (nazwaMetody == ISklep.MetodaNazwa.ISklepPlikZwroc)
                {
                    return MetodaWykonaj.PlikZwroc(xmetoda, conn);
                }


                // This channel has no PlikDodaj or PlikUsun branch, so those names fall through to
                // DM_Facade.ISklepMetodaWykonaj.
                if (nazwaMetody == ISklep.MetodaNazwa.ISklepDokDodaj)
                {
                    XMLSchemas.ISklepDokDodaj.WynikISklepDokDodaj wynik = new XMLSchemas.ISklepDokDodaj.WynikISklepDokDodaj();
                    {
                        try
                        {
                            // Opened before DokDodaj and closed in the finally whether the insert
                            // succeeds or throws.
                            conn.Open();

                            var docDadano = MetodaWykonaj.DokDodaj(xmetoda, conn);

                            wynik.DokDodany.idDok = docDadano.IdDok.ToString();
                            foreach (var plikDodany in docDadano.PlikiDokDodane)
                            {
                                var wynikPlik = new XMLSchemas.ISklepDokDodaj.WynikISklepDokDodajPlikDokDodanyListaPlikDokDodany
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

                else if (nazwaMetody == ISklep.MetodaNazwa.KsefKodQrLinkFakturyGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkFakturyGeneruj(xmetoda);

                }
                else if (nazwaMetody == ISklep.MetodaNazwa.KsefKodQrLinkCertyfikatuGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkCertyfikatuGeneruj(xmetoda);
                }

                else
                {
                    // Names not matched above reach DM_Facade with the original text and the
                    // unopened connection.
                    return DM_Facade.ISklepMetodaWykonaj(conn, metodaXml);
                }
            }
        }
        #endregion

        #region KOLD

        public string KoldWykonaj(string metodaXml)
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
                            string wynikXml = DM_Facade.KoldMetodaWykonaj(trans, metodaXml);

                            trans.Commit();

                            return wynikXml;
                        }
                    }
                    finally
                    {
                        conn.Close();
                    }
                }

                // Kold handles only PlikZwroc, DokDodaj and the two KSeF names locally.
                if (nazwaMetody == Kold.MetodaNazwa.KoldPlikZwroc)
                {
                    return MetodaWykonaj.PlikZwroc(xmetoda, conn);
                }

                if (nazwaMetody == Kold.MetodaNazwa.KoldDokDodaj)
                {
                    XMLSchemas.KoldDokDodaj.WynikKoldDokDodaj wynik = new XMLSchemas.KoldDokDodaj.WynikKoldDokDodaj();
                    {
                        try
                        {
                            // Same open, add and close-in-finally sequence as the other DokDodaj
                            // branches; the result is serialized after closing.
                            conn.Open();

                            var docDadano = MetodaWykonaj.DokDodaj(xmetoda, conn);

                            wynik.DokDodany.idDok = docDadano.IdDok.ToString();
                            foreach (var plikDodany in docDadano.PlikiDokDodane)
                            {
                                var wynikPlik = new XMLSchemas.KoldDokDodaj.WynikKoldDokDodajPlikDokDodanyListaPlikDokDodany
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

                else if (nazwaMetody == Kold.MetodaNazwa.KsefKodQrLinkFakturyGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkFakturyGeneruj(xmetoda);

                }
                else if (nazwaMetody == Kold.MetodaNazwa.KsefKodQrLinkCertyfikatuGeneruj)
                {
                    return MetodaWykonaj.KsefKodQrLinkCertyfikatuGeneruj(xmetoda);
                }

                else
                {
                    // Every other Kold name goes to DM_Facade.KoldMetodaWykonaj.
                    return DM_Facade.KoldMetodaWykonaj(conn, metodaXml);
                }
            }
        }
        #endregion

        #region Nowe od 2021-12-18

        /// <summary>
        /// Overload for raw XML text: parses it and applies the XPath with the parameter required.
        /// A missing or blank value therefore throws.
        /// </summary>
        private string ZwrocParametrZXml(string parametryXml, string xPath)
        {
            var xmetoda = XElement.Parse(parametryXml);

            return ZwrocParametrZXml(xmetoda, xPath);
        }

        /// <summary>
        /// The XPath is evaluated relative to the given element, so 'IdDokumentu[1]' reads its
        /// first IdDokumentu child. A missing element and a blank value are treated alike: required
        /// throws 'Nieprawidłowe parametry', optional returns null. Non-blank values are returned
        /// untrimmed.
        /// </summary>
        private string ZwrocParametrZXml(XElement parametry, string xPath, bool czyWymagany = true)
        {
            var valParametr = parametry.XPathSelectElement(xPath);

            if (valParametr == null || string.IsNullOrWhiteSpace(valParametr.Value))
            {
                if (czyWymagany)
                {
                    throw new Exception("Nieprawidłowe parametry");
                }
                return null;
            }

            return valParametr.Value;
        }

        /// <summary>
        /// Shows the raw parameter XML only when eA.Konfig.CzyDeveloper is set. MessageBox.Show is
        /// modal, so the calling method waits until the box is dismissed.
        /// </summary>
        private void PokazParametry(string parametryXml)
        {
            if (eA.Konfig.CzyDeveloper)
            {
                MessageBox.Show(parametryXml);
            }
        }

        /// <summary>
        /// The parameters are not read here; the XML text is passed whole to
        /// DM_Facade.ComIFKautoDokumentyLista.
        /// </summary>
        public string OBRERENAutoDokumentyLista(string parametryXml)
        {
            PokazParametry(parametryXml);

            using (SqlConnection conn = eA.UtworzDBContext())
            {
                return DM_Facade.ComIFKautoDokumentyLista(conn, parametryXml);
            }
        }

        /// <summary>
        /// Opens the document list form. When Wyswietl returns true, the form's ListaFaktur and
        /// PrzypiszSciezke are returned. Any other result gives an empty string and przypiszSciezke
        /// false, so the out parameter is set on both paths.
        /// </summary>
        public string OBRERENDokumentyLista(string parametryXml, out bool przypiszSciezke)
        {
            PokazParametry(parametryXml);

            var frm = new FormObslugaComDokLista(parametryXml);
            if (frm.Wyswietl() == true)
            {
                przypiszSciezke = frm.PrzypiszSciezke;
                return frm.ListaFaktur;
            }
            else
            {
                przypiszSciezke = false;
                return "";
            }
        }

        public void DokumentOknoPodglad(string parametryXml, out bool czyWlaczonoEdycje)
        {
            PokazParametry(parametryXml);

            // Preset to false so it stays false when the user does not switch to edit mode.
            czyWlaczonoEdycje = false;

            var xmetoda = XElement.Parse(parametryXml);
            // IdDokumentu is required and must be a GUID; new Guid below throws FormatException
            // for any other text.
            string id_Dokument = ZwrocParametrZXml(xmetoda, "IdDokumentu[1]", true);
            bool czyEdycjaZabroniona = false;
            // CzyEdycjaZabroniona is optional and defaults to false. Convert.ToBoolean accepts
            // 'true' or 'false' in any letter case, but a value such as '1' throws
            // FormatException.
            var valCzyEdycjaZabroniona = xmetoda.XPathSelectElement("CzyEdycjaZabroniona[1]");
            if (valCzyEdycjaZabroniona != null)
            {
                czyEdycjaZabroniona = Convert.ToBoolean(valCzyEdycjaZabroniona.Value);
            }

            // The document is loaded by GUID; its IdDok is later passed to the form as a string.
            var doc = new Units.Dokument.Dokument(new Guid(id_Dokument));
                                 
            var frmDetails = new FormObslugaComDokSzczeg(doc);
            frmDetails.CzyWywolanieZCOM = true;
            frmDetails.CzyEdycjaZabroniona = czyEdycjaZabroniona;
            frmDetails.Przegladaj(doc.IdDok.ToString());
            // After Przegladaj returns, the form reports whether edit mode was chosen. Editing
            // runs on a new form instance for the same Dokument, and its Edytuj result becomes
            // czyWlaczonoEdycje.
            if (frmDetails.WybranoPrzelaczenieWTrybEdycji)
            {
                frmDetails = new FormObslugaComDokSzczeg(doc);
                czyWlaczonoEdycje = frmDetails.Edytuj(doc.IdDok.ToString());

            }
        }

        /// <summary>
        /// All four parameters are read before the connection is opened, so a missing one fails
        /// before any database work. Komentarz is optional and becomes null when missing or blank.
        /// </summary>
        public void DokumentZmienStatus(string parametryXml)
        {
            using (SqlConnection conn = eA.UtworzDBContext())
            {
                PokazParametry(parametryXml);

                var xmetoda = XElement.Parse(parametryXml);
                string id_Dokument = ZwrocParametrZXml(xmetoda, "IdDokumentu[1]", true);
                string nazwaStatusu = ZwrocParametrZXml(xmetoda, "NazwaStatusu[1]", true);
                string wartoscStatusu = ZwrocParametrZXml(xmetoda, "WartoscStatusu[1]", true);
                string komentarz = ZwrocParametrZXml(xmetoda, "Komentarz[1]", false);
                // A non-GUID IdDokumentu throws a plain FormatException here, with no message
                // naming the parameter. DokZwrocId receives the connection before it is opened.
                int id_Dokumet = DM_Ogolne.DokZwrocId(conn, new Guid(id_Dokument));

                try
                {
                    // Only the DokZmienStatus call runs in the transaction. It is committed before
                    // the using ends, a throw leaves it to be rolled back on disposal, and the
                    // finally closes the connection either way.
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
            }
        }

        /// <summary>
        /// The parameter XML is passed whole to DM_Facade.ComOBRERENDokumentDane.
        /// </summary>
        public string OBRERENDokumentDane(string parametryXml)
        {
            using (SqlConnection conn = eA.UtworzDBContext())
            {
                PokazParametry(parametryXml);
                return DM_Facade.ComOBRERENDokumentDane(conn, parametryXml);
            }
        }

        /// <summary>
        /// Returns DM_Facade's file list for one document.
        /// </summary>
        public string DokumentListaPlikow(string parametryXml)
        {
            using (SqlConnection conn = eA.UtworzDBContext())
            {
                PokazParametry(parametryXml);

                Guid id_Dokument;
                // A missing, blank or non-GUID IdDokumentu produces one message, with the original
                // error kept as the inner exception.
                try
                {
                    id_Dokument = new Guid(ZwrocParametrZXml(parametryXml, "IdDokumentu[1]"));
                }
                catch (Exception ex)
                {
                    throw new Exception($@"Brak lub nieprawidłowa wartość parametru 'IdDokumentu'", ex);
                }
                
                return DM_Facade.ComDokumentListaPlikow(conn, id_Dokument);
            }
        }

        /// <summary>
        /// Returns raw file bytes from PlikiDok.PlikZwroc without creating a database connection.
        /// IdPliku errors are wrapped the same way as in DokumentListaPlikow.
        /// </summary>
        public byte[] PlikZwroc(string parametryXml)
        {
            PokazParametry(parametryXml);

            Guid idPliku;
            try
            {
                idPliku = new Guid(ZwrocParametrZXml(parametryXml, "IdPliku[1]"));
            }
            catch (Exception ex)
            {
                throw new Exception($@"Brak lub nieprawidłowa wartość parametru 'IdPliku'", ex);
            }

            var plikZawartosc = PlikiDok.PlikZwroc(idPliku);

            return plikZawartosc;
        }

        #region  Nowe od 2022-02-28

        /// <summary>
        /// Like DokumentOknoPodglad, with two more optional parameters, CzyOknoNiemodalne and
        /// UwagiDoPlikow. The notes go to both the view form and the edit form, and the non-modal
        /// flag goes to Przegladaj and Edytuj.
        /// </summary>
        public void DokumentOknoPodglad2(string parametryXml, out bool czyWlaczonoEdycje)
        {
            PokazParametry(parametryXml);

            czyWlaczonoEdycje = false;

            var xmetoda = XElement.Parse(parametryXml);
            string id_Dokument = ZwrocParametrZXml(xmetoda, "IdDokumentu[1]", true);
            bool czyEdycjaZabroniona = false;
            var valCzyEdycjaZabroniona = xmetoda.XPathSelectElement("CzyEdycjaZabroniona[1]");
            if (valCzyEdycjaZabroniona != null)
            {
                czyEdycjaZabroniona = Convert.ToBoolean(valCzyEdycjaZabroniona.Value);
            }
            bool czyOknoNiemodalne = false;
            var valCzyOknoNiemodalne = xmetoda.XPathSelectElement("CzyOknoNiemodalne[1]");
            if (valCzyOknoNiemodalne != null)
            {
                czyOknoNiemodalne = Convert.ToBoolean(valCzyOknoNiemodalne.Value);
            }
            string uwagiDoPlikow = ZwrocParametrZXml(xmetoda, "UwagiDoPlikow[1]", false);
            
            var doc = new Units.Dokument.Dokument(new Guid(id_Dokument));

            var frmDetails = new FormObslugaComDokSzczeg(doc);
            // Only non-modal view forms are registered with the shared static ListaOtwartychOkien.
            // The edit form opened below is not registered.
            if (czyOknoNiemodalne == true)
            {
                ListaOtwartychOkien.PrzypiszZdarzenia(frmDetails);
            }
            frmDetails.CzyWywolanieZCOM = true;
            frmDetails.CzyEdycjaZabroniona = czyEdycjaZabroniona;
            frmDetails.UwagiDoPlikow = uwagiDoPlikow;
            frmDetails.Przegladaj(doc.IdDok.ToString(), czyOknoNiemodalne);
            if (frmDetails.WybranoPrzelaczenieWTrybEdycji)
            {
                frmDetails = new FormObslugaComDokSzczeg(doc);
                frmDetails.UwagiDoPlikow = uwagiDoPlikow;
                czyWlaczonoEdycje = frmDetails.Edytuj(doc.IdDok.ToString(), czyOknoNiemodalne);
            }
        }

        /// <summary>
        /// Adds a callback object, which both the view form and the edit form receive through
        /// _CallbackInfoZwrotne. ShowInTaskbar follows the non-modal flag, so only non-modal
        /// windows get a taskbar entry.
        /// </summary>
        public void DokumentOknoPodglad3(string parametryXml, ObslugaEArchiwumFacade.CallbackInfoZwrotne callbackInfoZwrotne, out bool czyWlaczonoEdycje)
        {
            PokazParametry(parametryXml);

            var xmetoda = XElement.Parse(parametryXml);

            czyWlaczonoEdycje = false;

            string id_Dokument = ZwrocParametrZXml(xmetoda, "IdDokumentu[1]", true);
            bool czyEdycjaZabroniona = false;
            var valCzyEdycjaZabroniona = xmetoda.XPathSelectElement("CzyEdycjaZabroniona[1]");
            if (valCzyEdycjaZabroniona != null)
            {
                czyEdycjaZabroniona = Convert.ToBoolean(valCzyEdycjaZabroniona.Value);
            }
            bool czyOknoNiemodalne = false;
            var valCzyOknoNiemodalne = xmetoda.XPathSelectElement("CzyOknoNiemodalne[1]");
            if (valCzyOknoNiemodalne != null)
            {
                czyOknoNiemodalne = Convert.ToBoolean(valCzyOknoNiemodalne.Value);
            }
            string uwagiDoPlikow = ZwrocParametrZXml(xmetoda, "UwagiDoPlikow[1]", false);

            var doc = new Units.Dokument.Dokument(new Guid(id_Dokument));

            var frmDetails = new FormObslugaComDokSzczeg(doc);
            if (czyOknoNiemodalne == true)
            {
                ListaOtwartychOkien.PrzypiszZdarzenia(frmDetails);
            }
            frmDetails.CzyWywolanieZCOM = true;
            frmDetails.CzyEdycjaZabroniona = czyEdycjaZabroniona;
            frmDetails.UwagiDoPlikow = uwagiDoPlikow;
            frmDetails.ShowInTaskbar = czyOknoNiemodalne;
            frmDetails._CallbackInfoZwrotne = callbackInfoZwrotne;
            frmDetails.Przegladaj(doc.IdDok.ToString(), czyOknoNiemodalne);
            if (frmDetails.WybranoPrzelaczenieWTrybEdycji)
            {
                // A separate frmEdit is built for editing. It gets the notes, the taskbar flag and
                // the callback, and its Edytuj result becomes czyWlaczonoEdycje.
                var frmEdit = new FormObslugaComDokSzczeg(doc);
                frmEdit.UwagiDoPlikow = uwagiDoPlikow;
                frmEdit.ShowInTaskbar = czyOknoNiemodalne;
                frmEdit._CallbackInfoZwrotne = callbackInfoZwrotne;
                czyWlaczonoEdycje = frmEdit.Edytuj(doc.IdDok.ToString(), czyOknoNiemodalne);
            }
        }

        /// <summary>
        /// Parses both flags with Extensions.ExtIsBoolTrue instead of Convert.ToBoolean. It also
        /// passes an optional IdPliku to the view form as AltPlikuDoDomyslnegoPodgladu.
        /// </summary>
        public void DokumentOknoPodglad4(string parametryXml, out bool czyWlaczonoEdycje)
        {
            PokazParametry(parametryXml);

            czyWlaczonoEdycje = false;

            var xmetoda = XElement.Parse(parametryXml);
            string id_Dokument = ZwrocParametrZXml(xmetoda, "IdDokumentu[1]", true);
            bool czyEdycjaZabroniona = false;
            
            czyEdycjaZabroniona = Extensions.ExtIsBoolTrue(xmetoda.XPathSelectElement("CzyEdycjaZabroniona[1]")?.Value);

            bool czyOknoNiemodalne = false;

            czyOknoNiemodalne = Extensions.ExtIsBoolTrue(xmetoda.XPathSelectElement("CzyOknoNiemodalne[1]")?.Value);

            string uwagiDoPlikow = ZwrocParametrZXml(xmetoda, "UwagiDoPlikow[1]", false);

            // IdPliku is optional, so a missing or blank value gives null from ZwrocParametrZXml.
            // ExtToGuid receives that value and the message text for an invalid GUID.
            Guid? idPlikuDlaPodgladu = Extensions.ExtToGuid(ZwrocParametrZXml(xmetoda, "IdPliku[1]", false), $@"Nieprawidłowa wartość parametru IdPliku.");

            var doc = new Units.Dokument.Dokument(new Guid(id_Dokument));

            var frmDetails = new FormObslugaComDokSzczeg(doc);
            if (czyOknoNiemodalne == true)
            {
                ListaOtwartychOkien.PrzypiszZdarzenia(frmDetails);
            }
            frmDetails.CzyWywolanieZCOM = true;
            frmDetails.CzyEdycjaZabroniona = czyEdycjaZabroniona;
            frmDetails.UwagiDoPlikow = uwagiDoPlikow;
            frmDetails.AltPlikuDoDomyslnegoPodgladu = idPlikuDlaPodgladu;
            frmDetails.Przegladaj(doc.IdDok.ToString(), czyOknoNiemodalne);
            if (frmDetails.WybranoPrzelaczenieWTrybEdycji)
            {
                FormObslugaComDokSzczeg frmDetailsEdit = new FormObslugaComDokSzczeg(doc);
                frmDetailsEdit.UwagiDoPlikow = uwagiDoPlikow;
                czyWlaczonoEdycje = frmDetailsEdit.Edytuj(doc.IdDok.ToString(), czyOknoNiemodalne);
            }
        }

        /// <summary>
        /// Acts on the static list, which holds the non-modal forms registered by any
        /// DokumentOknoPodglad2, 3 or 4 call on any facade instance.
        /// </summary>
        public void ZamknijOkna()
        {
            ListaOtwartychOkien.ZamknijOkna();
        }

        #endregion

        #region OknoDokumentyLista

        /// <summary>
        /// Parses the request and hands it to MetodaWykonaj.OknoDokumentyLista. Unlike the channel
        /// methods, it does not check the request against the MetodaXML schema first.
        /// </summary>
        public void OknoDokumentyLista(string metodaXml)
        {
            PokazParametry(metodaXml);

            var xmetoda = XElement.Parse(metodaXml);

            MetodaWykonaj.OknoDokumentyLista(xmetoda);
        }
        #endregion
        #endregion
    }
}
