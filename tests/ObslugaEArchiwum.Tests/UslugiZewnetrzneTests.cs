using System;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml.Linq;
using Dravodor.eArchiwum.ObslugaEArchiwum;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using UslugiEArchiwum;
using Testy;
using Xunit;

namespace ObslugaEArchiwum.Tests
{
    /// <summary>
    /// Zadania 009 wołające usługi innych programów (LDAP, CSK, CSKU/WSiFK, iHurt, serwer COM CSK2, NBP) na zastępcach
    /// ze stubs/UslugiEArchiwum i stubs/SqlServer (katalogi eArchiwum i iHurt). Wiersze KONFIG ustawia każdy test.
    /// W kolekcji "eArchiwum": okna WinForms testów są w jednym procesie i nie mogą działać równolegle.
    /// </summary>
    [Collection("eArchiwum")]
    public sealed class UslugiZewnetrzneTests : IDisposable
    {
        private const string IuFirmy = "5D1E7A00-0000-4000-8000-000000000001";
        private const string TypAdresuSiedziba = "727D246D-674F-4491-A19D-B0A7C1DBB479";
        // Własny zastępca SQL Server na teście: testy zakładają te same firmy i użytkowników.
        private readonly SerwerSql sql = new SerwerSql();
        private readonly int port = SerwerHttp.WolnyPort(), portCsk = SerwerHttp.WolnyPort(), portWSiFK = SerwerHttp.WolnyPort(), portNbp = SerwerHttp.WolnyPort();
        private readonly IDisposable[] uslugi;

        public UslugiZewnetrzneTests()
        {
            XElement dane = XElement.Load(Path.Combine(Procesy.Repo, "stubs/UslugiEArchiwum/Dane.xml"));
            uslugi = new IDisposable[] { new Ldap(port, dane), new Csk(portCsk, dane), new WSiFK(portWSiFK, dane), new Nbp(portNbp, dane) };
            Sql("INSERT INTO FIRMY (NAZWA_SKR, NAZWA, IU_FIRMY, ID_CSK) VALUES ('DRAVO', 'Dravo Serwis Sp. z o.o.', @p0, '000100000000')", IuFirmy);
            Sql("INSERT INTO MPZ (ID_FIRMY, NAZWA, KOD, KOD_FK_MPK) VALUES ((SELECT ID_FIRMY FROM FIRMY WHERE IU_FIRMY = @p0), 'Centrala', 'C', '100')", IuFirmy);
            Sql("INSERT INTO GRUPY_UPRAWNIEN (NAZWA) VALUES ('Grupa bazowa')");
            Konfig("LDAP_AdresWebservice", $"http://127.0.0.1:{port}/");
            Konfig("LDAP_Serwer", "DC01");
        }

        private string Serwer => sql.Serwer;

        private object Sql(string polecenie, params object[] wartosci) => sql.Sql(polecenie, wartosci);

        private void Konfig(string nazwa, string wartosc) => Sql("INSERT OR REPLACE INTO KONFIG (NAZWA, WARTOSC, TYP) VALUES (@p0, @p1, 'N')", nazwa, wartosc);

        /// <summary>
        /// Użytkownik bazy (hasło: skrót MD5 UTF-16, jak Zaloguj.HashujHaslo) z grupą uprawnień w firmie
        /// </summary>
        private void Uzytkownik(string login, string haslo, bool ldap = false, string iuPracownikaCsk = null)
        {
            string skrot = haslo == null ? null : SerwerSql.Md5(haslo);
            Sql("INSERT INTO UZYTK (LOGIN, HASLO, CZY_LDAP, CSK_IU_PRACOWNIKA) VALUES (@p0, @p1, @p2, @p3)", login, skrot, ldap, iuPracownikaCsk);
            Sql("INSERT INTO UZYTK_FIRMY (ID_UZYTK, ID_FIRMY, ID_GRUPY_UPRAWNIEN) SELECT U.ID_UZYTK, F.ID_FIRMY, 1 FROM UZYTK U, FIRMY F WHERE U.LOGIN = @p0", login);
        }

        private ObslugaEArchiwumFacade Zaloguj(string login, string haslo) =>
            new ObslugaEArchiwumCOM().StartCOM(new ParametryLogowania { Serwer = Serwer, Baza = "eArchiwum", Login = login, Haslo = haslo, FirmaKontekstowaID = IuFirmy, AplikacjaNazwa = "Testy" }, true, false);

        [Fact]
        public void LogowanieUzytkownikaLDAP_SprawdzaHasloWKatalogu_IOdrzucaWygasle()
        {
            Uzytkownik("jkowalski", null, ldap: true);
            Uzytkownik("anowak", null, ldap: true);

            Zaloguj("jkowalski", "Lato2024!");
            Assert.NotNull(Sql("SELECT HASLO FROM UZYTK WHERE LOGIN = 'jkowalski'"));
            Assert.NotNull(Sql("SELECT ULO_DATA_OSTATNIEGO_LOGOWANIA_LDAP FROM UZYTK_LOGOWANIE WHERE ULO_ID_UZYTK = (SELECT ID_UZYTK FROM UZYTK WHERE LOGIN = 'jkowalski')"));

            Exception ex = Assert.ThrowsAny<Exception>(() => Zaloguj("anowak", "Zima2019!"));
            Assert.Contains("wygasło", Komunikaty(ex));
        }

        [Fact]
        public void LogowanieZPrawamiZCSK_DopisujeUzytkownikaIGrupy()
        {
            Konfig("CSK_RodzajSerwera", "CSK");
            Konfig("CSK_AdresWebservice", $"http://127.0.0.1:{portCsk}/");

            Zaloguj("jkowalski", "Lato2024!");
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT CZY_DODANY_Z_CSK FROM UZYTK WHERE LOGIN = 'jkowalski'")));
            Assert.Equal("Grupa bazowa", Sql("SELECT G.NAZWA FROM UZYTK_FIRMY UF JOIN GRUPY_UPRAWNIEN G ON G.ID_GRUPY_UPRAWNIEN = UF.ID_GRUPY_UPRAWNIEN JOIN UZYTK U ON U.ID_UZYTK = UF.ID_UZYTK WHERE U.LOGIN = 'jkowalski'"));

            // Użytkownik katalogu LDAP, którego CSK nie zna
            using (WybierzWOknie(-1))
                Assert.Contains("Brak pracownika o loginie admin", Komunikaty(Assert.ThrowsAny<Exception>(() => Zaloguj("admin", "Admin123"))));
        }

        [Fact]
        public void KontrahentPoIdentyfikatorze_ZCSK_ZnalezionyAlboDopisany()
        {
            Uzytkownik("test", "Haslo1!", iuPracownikaCsk: "E1000000-0000-4000-8000-000000000001");
            Konfig("CSK_RodzajSerwera", "CSK");
            Konfig("CSK_AdresWebservice", $"http://127.0.0.1:{portCsk}/");
            Konfig("CSK_TypAdresuKontrahenta", TypAdresuSiedziba);
            Zaloguj("test", "Haslo1!");

            int? id = KontrahenciProcedury.SprawdzEwentualnieDodajKontrahentaPoIdent("000123000000");
            Assert.Equal("123-456-78-90|1234567890|Polna 5/3|Warszawa", Sql("SELECT NIP || '|' || CNIP || '|' || ADRES_1 || '|' || MIASTO FROM KONTRAH WHERE ID_KONTRAH = @p0", id));
            Assert.Equal(id, KontrahenciProcedury.SprawdzEwentualnieDodajKontrahentaPoIdent("000123000000"));

            Assert.Contains("Nie znaleziono kontrahenta", Komunikaty(Assert.ThrowsAny<Exception>(() => KontrahenciProcedury.SprawdzEwentualnieDodajKontrahentaPoIdent("000999000000"))));
        }

        [Fact]
        public void KontrahentPoIdentyfikatorze_ZCSKU_PrzezWSiFK()
        {
            Uzytkownik("test", "Haslo1!");
            Konfig("CSK_RodzajSerwera", "CSKU");
            Konfig("OBREREN_WebService_Wlaczone", "T");
            Konfig("OBREREN_WebService_Adres", $"http://127.0.0.1:{portWSiFK}/");
            Konfig("OBREREN_WebService_Login", "earchiwum");
            Konfig("OBREREN_WebService_IdFirmy", "1");
            Zaloguj("test", "Haslo1!");

            int? id = KontrahenciProcedury.SprawdzEwentualnieDodajKontrahentaPoIdent("000456000000");
            Assert.Equal("HANDEL-MAX|9876543210|Morska 1|Gdańsk", Sql("SELECT NAZWA_SKR || '|' || CNIP || '|' || ADRES_1 || '|' || MIASTO FROM KONTRAH WHERE ID_KONTRAH = @p0", id));

            Assert.Contains("Błędna wartość parametru 'IdKontrahenta'", Assert.ThrowsAny<Exception>(() => KontrahenciProcedury.SprawdzEwentualnieDodajKontrahentaPoIdent("00045600")).Message);
        }

        [Fact]
        public void KontrahentPoIdentyfikatorze_ZIHurt_NipPelnyCnipOczyszczony()
        {
            Uzytkownik("test", "Haslo1!");
            Konfig("CSK_RodzajSerwera", "CSK_iHurt");
            Konfig("iHurtBaza_Serwer", Serwer);
            Konfig("iHurtBaza_Baza", "iHurt");
            Konfig("iHurtBaza_LoginSql", "ihurt");
            Konfig("iHurtBaza_HasloSql", "x");
            Konfig("iHurtBaza_LoginIHurt", "earchiwum");
            Zaloguj("test", "Haslo1!");

            int? id = KontrahenciProcedury.SprawdzEwentualnieDodajKontrahentaPoIdent("H000017");
            Assert.Equal("000777000000|PL 777-888-99-00|7778889900", Sql("SELECT ID_KONTRAHENTA || '|' || NIP || '|' || CNIP FROM KONTRAH WHERE ID_KONTRAHENTA_IHURT = 'H000017'"));
            Assert.Equal(id, KontrahenciProcedury.SprawdzEwentualnieDodajKontrahentaPoIdent("H000017"));

            Assert.Contains("Brak kontrahenta o identyfikatorze H999999", Assert.ThrowsAny<Exception>(() => KontrahenciProcedury.SprawdzEwentualnieDodajKontrahentaPoIdent("H999999")).Message);
        }

        [Fact]
        public void SerwerCOMCSK2_KontrahentDopisanyOknaWyboruIDaneUzytkownika()
        {
            Uzytkownik("test", "Haslo1!", iuPracownikaCsk: "E1000000-0000-4000-8000-000000000001");
            Konfig("CSK_AdresWebservice", $"http://127.0.0.1:{portCsk}/");
            Konfig("CSK_TypAdresuKontrahenta", TypAdresuSiedziba);
            Zaloguj("test", "Haslo1!");

            int? id = KontrahenciProcedury.DodajKontrahentaZCsk("000123000001");
            Assert.Equal("PRZYKLAD-KRK|Długa 7|II piętro", Sql("SELECT NAZWA_SKR || '|' || ADRES_1 || '|' || ADRES_2 FROM KONTRAH WHERE ID_KONTRAH = @p0", id));
            Assert.Null(KontrahenciProcedury.DodajKontrahentaZCsk("000999000000"));

            var csk = new CSKObsluga(true);
            string imie = "", nazwisko = "", email = "";
            Assert.True(csk.PobierzUzytkownika(ref imie, ref nazwisko, ref email, out _, out string idCsk, out string login));
            Assert.Equal("Jan Kowalski 000900000001 jkowalski", $"{imie} {nazwisko} {idCsk} {login}");
            // Okno wyboru: wskazana trzecia pozycja listy kontrahentów
            using (WybierzWOknie(2))
                Assert.Equal("C3A1D2E4-1111-4222-8333-444455556666", csk.WybierzKontrahenta());
            Assert.Contains("Wiśniewska", csk.PobierzPracownika("000900000002"));
        }

        [Fact]
        public void KursWalutyZNBP_ZDniaZKursem_IBrakKursuWNiedziele()
        {
            // Okno komunikatu czyta układ okna z bazy zalogowanego użytkownika (stan zalogowania wątku zostaje po innych testach).
            Uzytkownik("kasjer", "Kasa#2024");
            Zaloguj("kasjer", "Kasa#2024");
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy($"http://127.0.0.1:{portNbp}/");
            try
            {
                Assert.Equal(4.3213m, UzytkiNBP.PobierzKursWaluty("EUR", new DateTime(2024, 5, 6)));
                using (WybierzWOknie(-1))
                    Assert.StartsWith("Brak danych", Komunikaty(Assert.ThrowsAny<Exception>(() => UzytkiNBP.PobierzKursWaluty("EUR", new DateTime(2024, 5, 5)))));
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        /// <summary>
        /// Zamyka każde otwarte okno modalne; w oknie z listą wybiera najpierw pozycję o podanym indeksie (OK)
        /// </summary>
        private static IDisposable WybierzWOknie(int pozycja)
        {
            // Zegar WinForms wątku testu: tyka w pętli okna modalnego (zegar z puli wątków pod Mono do okna nie dochodził).
            var t = new System.Windows.Forms.Timer { Interval = 500 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                {
                    foreach (Control c in f.Controls)
                        if (c is ListBox l && pozycja >= 0 && pozycja < l.Items.Count)
                            l.SelectedIndex = pozycja;
                    f.DialogResult = pozycja >= 0 ? DialogResult.OK : DialogResult.Cancel;
                }
            };
            t.Start();
            return t;
        }

        private static string Komunikaty(Exception ex)
        {
            string s = "";
            for (; ex != null; ex = ex.InnerException) s += ex.Message + " | ";
            return s;
        }

        public void Dispose()
        {
            foreach (IDisposable u in uslugi) u.Dispose();
            SqlConnection.ClearAllPools();
            sql.Dispose();
        }
    }
}
