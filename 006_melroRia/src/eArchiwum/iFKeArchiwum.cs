using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Linq;

using obreRen.DAL;
using melroRia.DAL;

namespace obreRen.eArchiwum
{
    public class IdentyfikatorDTO
    {
        public int Identyfikator { get; set; }
    }

    public class IdentyfikatorGuidDTO
    {
        public Guid Identyfikator { get; set; }
    }

    /// <summary>
    /// Klient eArchiwum dla automatu: część bazodanowa przez ceArchiwum (jedno połączenie na firmę,
    /// bo tabela tymczasowa pobranych dokumentów żyje w sesji), część usługowa przez web-serwis
    /// eArchiwum obreRen (metoda obreRenWykonaj, XML metody z procedur EARCHIWUM_WS_PARAM_*).
    /// </summary>
    public class iFKeArchiwum
    {
        private readonly string cs;
        private ceArchiwum db;

        public eArchiwumDAL dbeArchiwum;
        public eArchiwumKlient client;

        public iFKeArchiwum(string cs)
        {
            this.cs = cs;
            dbeArchiwum = new eArchiwumDAL(cs);
        }

        /// <summary>
        /// Otwiera połączenie dla firmy i ustawia klienta web-serwisu wg parametrów firmy
        /// (EARCHIWUM_ADRES_WEBSERVICE, EARCHIWUM_BAZA, EARCHIWUM_LOGIN, EARCHIWUM_HASLO, EARCHIWUM_ID_FIRMY).
        /// </summary>
        public void Konfiguruj(int idFirmy)
        {
            SqlConnection conn = new SqlConnection(cs);
            conn.Open();
            db = new ceArchiwum(conn, idFirmy);

            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(cs);
            client = new eArchiwumKlient(db);
            client.Url = dbeArchiwum.PobierzWD("EARCHIWUM_ADRES_WEBSERVICE", idFirmy);
            // baza eArchiwum na serwerze FK; bez wartości ta sama baza co FK
            string bazaArchiwum = dbeArchiwum.PobierzWD("EARCHIWUM_BAZA", idFirmy);
            client.ParametryLogowaniaValue = new ParametryLogowania
            {
                Serwer = csb.DataSource,
                Baza = String.IsNullOrEmpty(bazaArchiwum) ? csb.InitialCatalog : bazaArchiwum,
                Login = dbeArchiwum.PobierzWD("EARCHIWUM_LOGIN", idFirmy),
                Haslo = dbeArchiwum.PobierzWD("EARCHIWUM_HASLO", idFirmy),
                // eArchiwum rozpoznaje firmę po jej identyfikatorze (GUID IU_FIRMY), nie po numerze firmy FK
                FirmaKontekstowaID = dbeArchiwum.PobierzWD("EARCHIWUM_ID_FIRMY", idFirmy),
                AplikacjaNazwa = csb.ApplicationName,
                AplikacjaWersja = typeof(iFKeArchiwum).Assembly.GetName().Version.ToString()
            };
        }

        public List<IdentyfikatorDTO> AutomatPobierzListe()
        {
            return db.AutomatPobierzListe().Select(id => new IdentyfikatorDTO { Identyfikator = id }).ToList();
        }

        /// <summary>
        /// Lista dokumentów automatu (XML, element na dokument z atrybutem ALT_DOK).
        /// </summary>
        public string eArchiwumPobierzDokumenty(int idAutomatu)
        {
            return client.obreRenWykonaj(db.ZwrocParam_IFKAUTODOKUMENTYLISTA(idAutomatu));
        }

        public string PobierzFaktureKSeF(string idDokumentu)
        {
            return XElement.Parse(client.obreRenWykonaj(db.ZwrocParam_IFKDOKUMENTKSEFZWROC(idDokumentu))).Value;
        }

        /// <summary>
        /// Dodaje dokumenty do kancelarii; zwraca identyfikatory dodanych dokumentów oddzielone przecinkami.
        /// </summary>
        public string DodajDoKancelarii(string dane, int idAutomatu, string idDokumentu, string numerKSeF)
        {
            db.DodajDoKancelarii(dane, idAutomatu, idDokumentu, numerKSeF);
            return String.Join(",", db.ZwrocListePobranychDokumentow());
        }

        public List<IdentyfikatorGuidDTO> ProformyDoPrzeniesienia()
        {
            return db.ProformyDoPrzeniesienia().Select(id => new IdentyfikatorGuidDTO { Identyfikator = id }).ToList();
        }

        /// <summary>
        /// Sprawdza, czy web-serwis odpowiada (opis WSDL); brak odpowiedzi rzuca wyjątek.
        /// </summary>
        public void Ping()
        {
            using (WebClient wc = new WebClient())
            {
                wc.DownloadString(client.Url + "?WSDL");
            }
        }

        /// <summary>
        /// Treść dokumentu w postaci XML zgodnej z eDokumentami.
        /// </summary>
        public string ZwrocDokumentXml_ZgodneZCOM(string idDokumentu)
        {
            return client.obreRenWykonaj(db.ZwrocParam_IFKDOKUMENTZWROC(idDokumentu));
        }
    }

    /// <summary>
    /// Nagłówek logowania web-serwisu eArchiwum.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace = "Dravodor.eArchiwum.WS.obreRen")]
    public class ParametryLogowania : SoapHeader
    {
        public string Serwer;
        public string Baza;
        public string Login;
        public string Haslo;
        public string HashHasla;
        public string LoginPrawa;
        public string FirmaKontekstowaID;
        public string AplikacjaID;
        public string AplikacjaNazwa;
        public string AplikacjaWersja;
    }

    /// <summary>
    /// Pośrednik web-serwisu eArchiwum obreRen.
    /// </summary>
    [WebServiceBinding(Name = "eArchiwum_WS_obreRenSoap", Namespace = "Dravodor.eArchiwum.WS.obreRen")]
    public class eArchiwumKlient : SoapHttpClientProtocol
    {
        public const string S_STATUS_POBRANY = "P";
        public const string S_STATUS_ZAKSIEGOWANY = "Z";

        private readonly ceArchiwum db;

        public ParametryLogowania ParametryLogowaniaValue;

        internal eArchiwumKlient(ceArchiwum db)
        {
            this.db = db;
        }

        [SoapHeader("ParametryLogowaniaValue")]
        [SoapDocumentMethod("Dravodor.eArchiwum.WS.obreRen/obreRenWykonaj", RequestNamespace = "Dravodor.eArchiwum.WS.obreRen", ResponseNamespace = "Dravodor.eArchiwum.WS.obreRen")]
        public string obreRenWykonaj(string metodaXml)
        {
            return (string)Invoke("obreRenWykonaj", new object[] { metodaXml })[0];
        }

        public void ZmienStatus_Pobrany(string idDokumentu)
        {
            obreRenWykonaj(db.ZwrocParam_IFKDOKUMENTSTATUSZMIEN(idDokumentu, S_STATUS_POBRANY));
        }

        public void ZmienStatusZaksiegowany(string idDokumentu)
        {
            obreRenWykonaj(db.ZwrocParam_IFKDOKUMENTSTATUSZMIEN(idDokumentu, S_STATUS_ZAKSIEGOWANY));
        }
    }
}
