using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Dravodor.eArchiwum.ObslugaEArchiwum;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using Testy;
using Xunit;

namespace ObslugaEArchiwum.Tests
{
    [CollectionDefinition("eArchiwum")]
    public class KolekcjaEArchiwum : ICollectionFixture<SerwerSql> { }

    /// <summary>
    /// Zastępca SQL Server (stubs/SqlServer, katalog eArchiwum) na wolnym porcie 127.0.0.1, raz na kolekcję testów.
    /// Każdy test zakłada własne dane (firma, użytkownicy, rodzaj dokumentu) przez UtworzDane.
    /// </summary>
    public sealed class SerwerSql : IDisposable
    {
        private readonly Process _sql;
        private int _licznik;
        public readonly int Port;
        public string Serwer => "127.0.0.1," + Port;

        public SerwerSql()
        {
            Port = Procesy.WolnyPort();
            _sql = Procesy.SerwerSql(Port);
            Procesy.Czekaj(Port);
        }

        public object Sql(string polecenie, params object[] wartosci)
        {
            using (var c = new SqlConnection($"Data Source={Serwer};Initial Catalog=eArchiwum;User ID=test;Password=x"))
            using (var cmd = new SqlCommand(polecenie, c))
            {
                c.Open();
                for (int i = 0; i < wartosci.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, wartosci[i] ?? DBNull.Value);
                return cmd.ExecuteScalar();
            }
        }

        public static string Md5(string haslo) =>
            string.Concat(MD5.Create().ComputeHash(Encoding.Unicode.GetBytes(haslo)).Select(b => b.ToString("X2")));

        /// <summary>Firma z grupą uprawnień (prawo DOKUMENTY), MPZ "MPK01", rodzaj dokumentu z atrybutami Numer (wymagany),
        /// Kwota (typ z wyrażeniem regularnym) i Indeks, status "Płatność" (N, O blokuje usuwanie i anulowanie), użytkownicy
        /// Login (hasło Haslo) i Login2 w tej firmie.</summary>
        public Dane UtworzDane()
        {
            int n = Interlocked.Increment(ref _licznik);
            var d = new Dane { IuFirmy = Guid.NewGuid(), AltRodzaju = Guid.NewGuid(), Login = "jan" + n, Login2 = "ewa" + n, Haslo = "Tajne#Haslo1" };
            d.IdFirmy = Convert.ToInt32(Sql("INSERT INTO FIRMY (NAZWA_SKR, IU_FIRMY, NIP) VALUES (@p0, @p1, '5260250274'); SELECT CAST(SCOPE_IDENTITY() AS INT);", "F" + n, d.IuFirmy));
            int grupa = Convert.ToInt32(Sql("INSERT INTO GRUPY_UPRAWNIEN (NAZWA) VALUES ('Pracownicy'); SELECT CAST(SCOPE_IDENTITY() AS INT);"));
            Sql("INSERT INTO GRUPY_UPRAWNIEN_PRAWA VALUES (@p0, 'DOKUMENTY', 1, 1, 1, 0)", grupa);
            foreach (string login in new[] { d.Login, d.Login2 })
            {
                Sql("INSERT INTO UZYTK (LOGIN, HASLO, IMIE, NAZWISKO, CZY_DOSTEP_IMA) VALUES (@p0, @p1, 'Jan', 'Test', 1)", login, Md5(d.Haslo));
                Sql("INSERT INTO UZYTK_FIRMY (ID_UZYTK, ID_FIRMY, ID_GRUPY_UPRAWNIEN) SELECT ID_UZYTK, @p0, @p1 FROM UZYTK WHERE LOGIN = @p2", d.IdFirmy, grupa, login);
            }
            d.IdUzytk = Convert.ToInt32(Sql("SELECT ID_UZYTK FROM UZYTK WHERE LOGIN = @p0", d.Login));
            Sql("INSERT INTO MPZ (ID_FIRMY, NAZWA, KOD_FK_MPK) VALUES (@p0, 'Centrala', 'MPK01')", d.IdFirmy);
            d.IdRodzaju = Convert.ToInt32(Sql("INSERT INTO S_RODZAJOW_DOK (ALT_S_RODZAJOW_DOK, NAZWA, ID_FIRMY) VALUES (@p0, 'Faktura', @p1); SELECT CAST(SCOPE_IDENTITY() AS INT);", d.AltRodzaju, d.IdFirmy));
            Sql("INSERT INTO S_ATRYBUTOW_DOK (ID_S_RODZAJOW_DOK, NAZWA, CZY_WYMAGANY, KOLEJNOSC) VALUES (@p0, 'Numer', 1, 1)", d.IdRodzaju);
            Sql("INSERT INTO S_ATRYBUTOW_DOK (ID_S_RODZAJOW_DOK, NAZWA, ID_S_TYPOW_ATRYBUTOW_DOK, WYROZNIK, KOLEJNOSC) VALUES (@p0, 'Kwota', 2, 'KWOTA_BRUTTO', 2)", d.IdRodzaju);
            Sql("INSERT INTO S_ATRYBUTOW_DOK (ID_S_RODZAJOW_DOK, NAZWA, WYROZNIK, KOLEJNOSC) VALUES (@p0, 'Indeks', 'INDEKS', 3)", d.IdRodzaju);
            Sql("INSERT OR IGNORE INTO S_RODZ_STATUSOW (NAZWA) VALUES ('Płatność')");
            Sql("INSERT OR IGNORE INTO S_WARTOSCI_STATUSOW (ID_S_RODZ_STATUSOW, STATUS, NAZWA) SELECT ID_S_RODZ_STATUSOW, 'N', 'Nieopłacona' FROM S_RODZ_STATUSOW WHERE NAZWA = 'Płatność'");
            Sql("INSERT OR IGNORE INTO S_WARTOSCI_STATUSOW (ID_S_RODZ_STATUSOW, STATUS, NAZWA, CZY_BLOKADA_USUWANIA, CZY_BLOKADA_ANULOWANIA) SELECT ID_S_RODZ_STATUSOW, 'O', 'Opłacona', 1, 1 FROM S_RODZ_STATUSOW WHERE NAZWA = 'Płatność'");
            d.Serwer = this;
            return d;
        }

        public void Dispose()
        {
            Procesy.Zatrzymaj(_sql);
        }
    }

    public sealed class Dane
    {
        public SerwerSql Serwer;
        public Guid IuFirmy, AltRodzaju;
        public int IdFirmy, IdRodzaju, IdUzytk;
        public string Login, Login2, Haslo;

        public ParametryLogowania ParLog(string login = null, string haslo = null, Guid? firma = null) => new ParametryLogowania
        {
            Serwer = Serwer.Serwer, Baza = "eArchiwum", Login = login ?? Login, Haslo = haslo ?? Haslo,
            FirmaKontekstowaID = (firma ?? IuFirmy).ToString(), AplikacjaNazwa = "Testy"
        };

        /// <summary>Logowanie klienta COM na bieżącym wątku.</summary>
        public ObslugaEArchiwumFacade Zaloguj(ParametryLogowania parLog = null) => new ObslugaEArchiwumCOM().StartCOM(parLog ?? ParLog(), true, false);

        /// <summary>Gotowy dokument z atrybutem Numer (i Indeks, gdy podany); zwraca (ALT_DOK, ID_DOK).</summary>
        public (Guid alt, int id) DodajDokument(string numer = "FV/1", string indeks = null)
        {
            var alt = Guid.NewGuid();
            int id = Convert.ToInt32(Serwer.Sql("INSERT INTO DOK (ALT_DOK, ID_S_RODZAJOW_DOK, ID_UZYTK, ID_UZYTK_UTW, CZY_GOTOWY) VALUES (@p0, @p1, @p2, @p2, 1); SELECT CAST(SCOPE_IDENTITY() AS INT);", alt, IdRodzaju, IdUzytk));
            Serwer.Sql("INSERT INTO ATRYBUTY_DOK (ID_S_ATRYBUTOW_DOK, ID_DOK, WARTOSC) SELECT ID_S_ATRYBUTOW_DOK, @p0, @p1 FROM S_ATRYBUTOW_DOK WHERE ID_S_RODZAJOW_DOK = @p2 AND NAZWA = 'Numer'", id, numer, IdRodzaju);
            if (indeks != null)
                Serwer.Sql("INSERT INTO ATRYBUTY_DOK (ID_S_ATRYBUTOW_DOK, ID_DOK, WARTOSC) SELECT ID_S_ATRYBUTOW_DOK, @p0, @p1 FROM S_ATRYBUTOW_DOK WHERE ID_S_RODZAJOW_DOK = @p2 AND NAZWA = 'Indeks'", id, indeks, IdRodzaju);
            return (alt, id);
        }

        /// <summary>Plik dokumentu (dane bez kompresji); zwraca ALT_PLIKI_DOK.</summary>
        public Guid DodajPlik(int idDok, string nazwa, byte[] dane, Guid? idPlikuZewn = null, string format = "PDF", string typPliku = null)
        {
            var alt = Guid.NewGuid();
            int idDaneBin = Convert.ToInt32(Serwer.Sql("INSERT INTO DANE_BIN (ALT_DANE_BIN, DANE, TYP_KOMPR) VALUES (@p0, @p1, 'BRAK'); SELECT CAST(SCOPE_IDENTITY() AS INT);", Guid.NewGuid(), dane));
            Serwer.Sql("INSERT INTO PLIKI_DOK (ALT_PLIKI_DOK, NAZWA, ROZMIAR, ID_DOK, ID_DANE_BIN, ID_UZYTK_UTW, ID_S_FORMATOW_PLIKOW, ID_PLIKU_ZEWN, ID_S_TYPOW_PLIKOW) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, (SELECT STP_ID_S_TYPOW_PLIKOW FROM S_TYPOW_PLIKOW WHERE STP_SYMBOL = @p8))",
                alt, nazwa, dane.Length, idDok, idDaneBin, IdUzytk, format, idPlikuZewn, typPliku);
            return alt;
        }

        /// <summary>XML metody kanału.</summary>
        public static string Metoda(string nazwa, params (string nazwa, object wartosc)[] parametry) =>
            new XElement("Metoda", new XElement("NazwaMetody", nazwa),
                new XElement("Parametry", parametry.Select(p => new XElement("Parametr", new XElement("Nazwa", p.nazwa), new XElement("Wartosc", p.wartosc))))).ToString();
    }
}
