using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Transactions;
using System.Xml.Linq;
using Dravodor.eArchiwum.ePodpisywanie;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.BazaIHurt
{
    /// <summary>
    /// Klasa pozwalająca łączyć się z bazą danych SQL systemu iHurt.
    ///  Każde wywołanie otrzymuje własne połączenie do bazy danych. To czy zostanie nawiązane nowe
    ///  połączenie z bazą danych czy ponownie wykorzystane zostanie już istniejące decyduje pula
    ///  połączeń ADO.NET.
    /// </summary>
    public class DalIHurt
    {
        /// <summary>
        /// Set once in the constructor and read on every call to build a new connection string. A
        /// null argument is only noticed when the first call is made.
        /// </summary>
        private readonly ParametryBazyIHurt _parametryBazyIhurt;

        /// <summary>
        /// Obiekt zawierający parametry niezbędne do połączenia danych w bazie danych systemu iHurt
        /// </summary>
        public class ParametryBazyIHurt
        {
            /// <summary>
            /// Konstruktor obiektu zawierającego parametry bazy danych systemu iHurt
            /// </summary>
            /// <param name="serwerSql">Adres serwera bazy danych systemu iHurt</param>
            /// <param name="bazaSql">Nazwa bazy danych systemu iHurt</param>
            /// <param name="loginSql">Login do logowania do bazy danych systemu iHurt</param>
            /// <param name="hasloSql">Hasło do logowania do bazy danych systemu iHurt</param>
            /// <param name="loginIHurt">Login iHurt</param>
            public ParametryBazyIHurt(string serwerSql, string bazaSql, string loginSql, string hasloSql, string loginIHurt)
            {
                // No validation happens here. Callers are expected to check SprawdzParametry
                // before using the object, because empty values only fail later, at connection
                // time.
                this.serwerSql = serwerSql;
                this.bazaSql = bazaSql;
                this.loginSql = loginSql;
                this.hasloSql = hasloSql;
                this.loginIHurt = loginIHurt;
            }

            /// <summary>
            /// Metoda sprawdza poprawność podanych parametrów połączenia
            /// </summary>
            /// <returns>Czy parametry połączenie się z bazą danych systemu iHurt są poprawne</returns>
            public bool SprawdzParametry() =>
                !serwerSql.ExtIsNullOrEmpty()
                && !bazaSql.ExtIsNullOrEmpty()
                && !loginSql.ExtIsNullOrEmpty()
                && !hasloSql.ExtIsNullOrEmpty()
                && !loginIHurt.ExtIsNullOrEmpty();

            /// <summary>
            /// Adres serwera bazy danych systemu iHurt
            /// </summary>
            internal readonly string serwerSql;
            /// <summary>
            /// Nazwa bazy danych systemu iHurt
            /// </summary>
            internal readonly string bazaSql;
            /// <summary>
            /// Login do logowania do bazy danych systemu iHurt
            /// </summary>
            internal readonly string loginSql;
            /// <summary>
            /// Hasło do logowania do bazy danych systemu iHurt
            /// </summary>
            internal readonly string hasloSql;
            /// <summary>
            /// Login iHurt
            /// </summary>
            internal readonly string loginIHurt;
        }

        /// <summary>
        /// Konstruktor obiektu DalIHurt pozwalającego połączyć się z bazą danych
        /// </summary>
        /// <param name="parametryBazyIhurt">Parametry do połączenia się do bazy danych systemu iHurt</param>
        public DalIHurt(ParametryBazyIHurt parametryBazyIhurt)
        {
            // Only a reference is stored, but every field of ParametryBazyIHurt is readonly, so
            // the settings cannot change after construction.
            this._parametryBazyIhurt = parametryBazyIhurt;
        }

        /// <summary>
        /// Metoda pozwalająca zbudować ciąg znaków określający lokalizację, nazwę logiczna, użytkownika, hasło i inne informacje
        ///  podawane przy połączeniu się do bazy danych
        /// </summary>
        /// <returns>Ciąg znaków określający lokalizację, nazwę logiczna, użytkownika, hasło i inne informacje
        ///  podawane przy połączeniu się do bazy danych</returns>
        private string UtworzConnectionString()
        {
            // Tworzony jest obiekt tworzący wartości niezbędne w ciągu znaków określającym połączenie z bazą danych
            SqlConnectionStringBuilder strb = new SqlConnectionStringBuilder()
            {
                DataSource = _parametryBazyIhurt.serwerSql,
                InitialCatalog = _parametryBazyIhurt.bazaSql,
                UserID = _parametryBazyIhurt.loginSql,
                Password = _parametryBazyIhurt.hasloSql,
                IntegratedSecurity = false,
                ConnectTimeout = 30,
                Encrypt = false,
                TrustServerCertificate = false,
                ApplicationName = _parametryBazyIhurt.loginIHurt
            };
            // The iHurt login is sent as ApplicationName. On the server it shows up as the program
            // name of the session, not as the database user. SQL authentication is always used
            // here, and the 30 second timeout covers opening the connection only.
            return strb.ConnectionString;
        }

        /// <summary>
        /// Metoda pozwalająca dodać firmę, która jest kontrahentem
        /// </summary>
        /// <param name="nip">Numer identyfikajny dodawnej firmy - kontrahenta</param>
        /// <param name="nazwaSkr">Nazwa skrócona firmy - kontrahenta</param>
        /// <param name="nazwaPelna1">Nazwa pełna, cześć pierwsza firmy - kontrahenta</param>
        /// <param name="nazwaPelna2">Nazwa pełna, cześć druga firmy - kontrahenta</param>
        /// <param name="adres1">Adres firmy - kontrahenta, ulica i nr budynku i ew. nr lokalu</param>
        /// <param name="adres2">Adres firmy - kontrahenta, kod pocztowy i miejscowość</param>
        /// <param name="oID_CSK">Zwracany ID_CSK przypisany do dodanej firmy</param>
        public void KontrahentDodaj(string nip, string nazwaSkr, string nazwaPelna1, string nazwaPelna2, string adres1,
            string adres2, ref string oID_CSK)
        {
            // Tworzony jest XmlDocument zawierający dane zamieniane następnie na ciąg znaków
            //  Poniższa struktura XML:
            //<DANE>
            //    <KONTRAHENCI>
            //        <row NAZWA_PELNA="..." NAZWA_PELNA_2="..." SKROT="..."
            //             NIP="..." />
            //    </KONTRAHENCI>
            //    <ADRESY>
            //        <row ADRES_1="..." ADRES_2="..." />
            //    </ADRESY>
            //</DANE>
            string xml = new XDocument(
                new XElement("DANE",
                    new XElement("KONTRAHENCI",
                        new XElement("row",
                            new XAttribute("NAZWA_PELNA", nazwaPelna1 ?? ""),
                            new XAttribute("NAZWA_PELNA_2", nazwaPelna2 ?? ""),
                            new XAttribute("SKROT", nazwaSkr ?? ""),
                            new XAttribute("NIP", nip ?? "")
                        )
                    ),
                    new XElement("ADRESY",
                        new XElement("row",
                            new XAttribute("ADRES_1", adres1 ?? ""),
                            new XAttribute("ADRES_2", adres2 ?? "")
                        )
                    )
                )
            ).ToString();

            // Ustawia się wartość - null - dla zwracanego parametru ID_CSK
            oID_CSK = null;
            // Tworzony jest obiekt realizujący transakcję
            using (TransactionScope scope = new TransactionScope())
            {
                // Tworzony jest obiekt realizujący połączenie z bazą danych
                using (SqlConnection cn = new SqlConnection(UtworzConnectionString()))
                {
                    // Tworzony jest obiekt realizujący wywołanie procedury w bazie danych
                    using (SqlCommand cmd = new SqlCommand("IE_IMP_KONTRAHENTA", cn))
                    {
                        // Ustawia się typ wywołania obiektu SqlCommand jako procedura w bazie danych
                        cmd.CommandType = CommandType.StoredProcedure;
                        // Ustawia się wartości parametrów procedury w bazie danych
                        cmd.Parameters.Add("@XML", SqlDbType.Text).Value = "<?xml version=\"1.0\" encoding=\"Windows-1250\"?>" + xml;
                        // RODZAJ_XML = 1 and CZY_TRYB_MS = false are fixed inputs of
                        // IE_IMP_KONTRAHENTA, and this method never varies them. The XML
                        // declaration names Windows-1250, but the parameter is sent as a .NET
                        // string, so that declaration is only text passed on to the procedure.
                        cmd.Parameters.Add("@RODZAJ_XML", SqlDbType.TinyInt).Value = 1;
                        // The XML is built with XDocument, so quotes and ampersands in names and
                        // addresses are escaped. A null argument becomes an empty attribute rather
                        // than a missing one.
                        cmd.Parameters.Add("@CZY_TRYB_MS", SqlDbType.Bit).Value = false;
                        // Sent with a null value (oID_CSK was just reset) as an input/output
                        // parameter of at most 12 characters. A longer id returned by the
                        // procedure is cut to 12 characters. DBNull is mapped back to null, so the
                        // caller gets null when no id was assigned.
                        cmd.Parameters.Add(new SqlParameter("@ID_CSK", oID_CSK) { Direction = ParameterDirection.InputOutput, Size = 12 });
                        // Otwierane jest połączenie do bazy danych
                        cn.Open();
                        // Wykonywane jest wywołanie procedury w bazie danych
                        cmd.ExecuteNonQuery();
                        // Pobierany jest zwracany parametr procedury w bazie danych
                        var o = cmd.Parameters["@ID_CSK"];
                        // Ustawiana jest wartość parametru zwracającego ID_CSK
                        oID_CSK = (o.Value == System.DBNull.Value) ? null : (string)o.Value;
                    }
                }
                // W tym miejscu oznaczana jest transakcja jako zakończona pomyślnie
                scope.Complete();
            }
        }

        /// <summary>
        /// Metoda pozwalająca sprawdzić czy istnieje firma - kontrahent w systemie iHurt spełniająca określone kryteria
        ///  Jeśli nie przypisany zostanie żaden parametr wyszukujący zostanie wyrzucony wyjątek.
        ///  Parametry mogą być puste lub niezdefiniowane, co traktuje się jako: null, Empty lub WhiteSpace.
        /// </summary>
        /// <param name="nip">Opcjonalny parametr NIP firmy - kontrahenta do wyszukania</param>
        /// <param name="idCsk">Opcjonalny parametr ID_CSK firmy - kontrahenta do wyszukania</param>
        /// <param name="idKontrahenta">Opcjonalny parametr IU firmy - kontrahenta do wyszukania</param>
        /// <returns></returns>
        public string KontrahentWyszukaj(string nip, string idCsk, string idKontrahenta)
        {
            // Jeśli nie podano nigdzie informacji idetyfikującej firmę - kontrahenta generowany jest wyjątek
            if (nip.ExtIsNullOrWhitespace() && idCsk.ExtIsNullOrWhitespace() && idKontrahenta.ExtIsNullOrWhitespace())
                throw new Exception("Wyszukiwanie kontrahenta w iHurt: nie podano NIP/CSK/ID kontrahenta");
            // Czyszczone są zmienne wejściowe
            nip = nip.ExtIfNullEmptyOrWhitespace(null);
            // All three criteria are normalised to null when blank. The XML then carries an empty
            // element for them, never whitespace. Example: nip = "  " becomes an empty NIP
            // element. The check above has already thrown if all three were blank.
            idCsk = idCsk.ExtIfNullEmptyOrWhitespace(null);
            // Only the first column of the first row is read. Further rows or columns from
            // KHS_KTH_WYSZUKAJ are ignored, and an empty result returns null. GetString throws if
            // that first value is DBNull.
            idKontrahenta = idKontrahenta.ExtIfNullEmptyOrWhitespace(null);
            // Tworzony jest ciąg znaków zawierający strukture xml ustawiającą wymagane filtry
            //<PARAMETRY>
            //    <NIP />
            //    <CZY_EARCHIWUM>T</CZY_EARCHIWUM>
            //    <ID_CSK />
            //    <ID_KONTRAHENTA />
            //</PARAMETRY>
            string xmlParam = new XDocument(new XElement("PARAMETRY",
                    new XElement("NIP", nip ?? string.Empty),
                    new XElement("CZY_EARCHIWUM", "T"),
                    new XElement("ID_CSK", idCsk ?? string.Empty),
                    new XElement("ID_KONTRAHENTA", idKontrahenta ?? string.Empty))).ToString();
            // Tworzony jest obiekt realizujący połączenie z bazą danych
            using (SqlConnection cn = new SqlConnection(UtworzConnectionString()))
            {
                // Tworzony jest obiekt realizujący wywołanie procedury w bazie danych
                using (SqlCommand cmd = new SqlCommand("KHS_KTH_WYSZUKAJ", cn))
                {
                    // Ustawia się typ wywołania obiektu SqlCommand jako procedura w bazie danych
                    cmd.CommandType = CommandType.StoredProcedure;
                    // Ustawia się wartości parametru procedury w bazie danych
                    cmd.Parameters.Add("@PARAMETRY", SqlDbType.Xml).Value = xmlParam;
                    // Otwierane jest połączenie do bazy danych
                    cn.Open();
                    // Wykonywane jest wywołanie procedury w bazie danych. 
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // Jeśli nie ma żadnego rekordu kontynuowanie nie jest możliwe
                        if (!dr.Read())
                            return null;
                        // Jeśli istnieje przynajmniej jeden rekord zwracane wyniki wyszukania w systemie iHurt jako XML
                        return dr.GetString(0);
                    }
                }
            }
        }
    }
}
