using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Testy;
using Xunit;

namespace melroRia.Tests
{
    /// <summary>
    /// Jeden przebieg automatu z krokami eArchiwum; usługi 002 na hoście ASMX, katalog eArchiwum na tym samym zastępcy SQL co FK.
    /// Firma eArchiwum jedna dla firm FK 1 i 2, każda z własnym automatem kancelarii (5 i 6) i jego rodzajem dokumentów: A z numerem KSeF
    /// (automat 5), B bez numeru (automat 6), w rodzaju z &amp; w nazwie i z &lt; w wartości atrybutu; C z plikiem XML już w kancelarii
    /// firmy 1 do zaksięgowania, obok dokumentu, którego eArchiwum nie ma.
    /// </summary>
    public sealed class PrzebiegEArchiwum : Automat
    {
        public const string NumerKSeF = "5260250274-20240401-0A1B2C3D4E5F-7A";
        public readonly string AltA = Guid.NewGuid().ToString("D").ToUpper(), AltB = Guid.NewGuid().ToString("D").ToUpper(), AltC = Guid.NewGuid().ToString("D").ToUpper();
        public const string Brak = "CCCCCCCC-0000-0000-0000-000000000001";
        public string Log { get; }

        public PrzebiegEArchiwum()
        {
            string iuFirmy = Guid.NewGuid().ToString("D"), haslo;
            using (var md5 = MD5.Create())
                haslo = BitConverter.ToString(md5.ComputeHash(Encoding.Unicode.GetBytes("Tajne.Haslo1"))).Replace("-", "");
            Archiwum("INSERT INTO FIRMY (NAZWA_SKR, IU_FIRMY, NIP) VALUES ('FIRMA', @p0, '5260250274')", iuFirmy);
            Archiwum("INSERT INTO UZYTK (LOGIN, HASLO, CZY_DOSTEP_IMA) VALUES ('JAN', @p0, 1)", haslo);
            Archiwum("INSERT INTO GRUPY_UPRAWNIEN (NAZWA) VALUES ('Wszystko'); INSERT INTO UZYTK_FIRMY (ID_UZYTK, ID_FIRMY, ID_GRUPY_UPRAWNIEN) VALUES (1, 1, 1)");
            Archiwum("INSERT INTO S_RODZAJOW_DOK (NAZWA, ID_FIRMY) VALUES ('Faktury KSeF', 1), ('Faktury B&R', 1), ('Faktury do księgowania', 1)");
            Archiwum("INSERT INTO S_ATRYBUTOW_DOK (ID_S_RODZAJOW_DOK, NAZWA, WYROZNIK) VALUES (1, 'Numer KSeF', 'NUMER_KSEF'), (2, 'Numer', NULL)");
            Archiwum("INSERT INTO AUTOMATY_RODZAJE_DOK VALUES (5, 1), (6, 2)");
            Archiwum("INSERT INTO DOK (ALT_DOK, ID_S_RODZAJOW_DOK, ID_UZYTK, ID_UZYTK_UTW, CZY_GOTOWY) VALUES (@p0, 1, 1, 1, 1), (@p1, 2, 1, 1, 1), (@p2, 3, 1, 1, 1)", AltA, AltB, AltC);
            Archiwum("INSERT INTO ATRYBUTY_DOK (ID_S_ATRYBUTOW_DOK, ID_DOK, WARTOSC) VALUES (1, 1, @p0), (2, 2, 'cena < 100')", NumerKSeF);
            Archiwum("INSERT INTO DANE_BIN (ALT_DANE_BIN, DANE, TYP_KOMPR) VALUES (@p0, @p1, 'BRAK')", Guid.NewGuid(), Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><DocumentInvoice><Number>FV/3/2024</Number></DocumentInvoice>"));
            Archiwum("INSERT INTO PLIKI_DOK (ALT_PLIKI_DOK, NAZWA, ROZMIAR, ID_DOK, ID_DANE_BIN, ID_UZYTK_UTW, ID_S_FORMATOW_PLIKOW) VALUES (@p0, 'FV_3.xml', 90, 3, 1, 1, 'XML')", Guid.NewGuid());
            Archiwum("INSERT INTO S_RODZ_STATUSOW (NAZWA) VALUES ('Pobranie do FK'); INSERT INTO S_WARTOSCI_STATUSOW (ID_S_RODZ_STATUSOW, STATUS, NAZWA) VALUES (1, 'P', 'Pobrany'), (1, 'Z', 'Zaksięgowany')");
            Archiwum("INSERT INTO DOK_STATUSY (ID_DOK, ID_S_RODZ_STATUSOW, STATUS) VALUES (3, 1, 'P')");
            Sql("INSERT INTO EARCHIWUM_AUTOMAT_KONFIG VALUES (5, 1, 1), (6, 2, 1)");
            Sql($"INSERT INTO EFAKT_KANCELARIA (ID_FAKTURY_SPRZEDAZY, ID_FIRMY, STATUS, CZY_EOBIEG, EFK_EARCHIWUM, TRANSAKCJA) VALUES ('{AltC}', 1, 'POTW', 'T', 1, 'TR/9/2024'), ('{Brak}', 1, 'POTW', 'T', 1, 'TR/8/2024')");
            int port = Procesy.WolnyPort();
            using (Process host = Procesy.HostAsmx("002_DravodoreArchiwumWS/web", port))
            {
                try
                {
                    foreach (int firma in new[] { 1, 2 })
                    {
                        Sql($"UPDATE WARTOSCI_DOMYSLNE SET WARTOSC = 'http://127.0.0.1:{port}/obreRen.asmx' WHERE NAZWA = 'EARCHIWUM_ADRES_WEBSERVICE' AND ID_FIRMY = {firma}");
                        Sql($"INSERT INTO WARTOSCI_DOMYSLNE VALUES ({firma}, 'EARCHIWUM_BAZA', 'eArchiwum'), ({firma}, 'EARCHIWUM_LOGIN', 'JAN'), ({firma}, 'EARCHIWUM_HASLO', 'Tajne.Haslo1'), " +
                            $"({firma}, 'EARCHIWUM_ID_FIRMY', '{iuFirmy}'), ({firma}, 'EARCHIWUM_NAZWA_STATUSU', 'Pobranie do FK')");
                    }
                    Procesy.Czekaj(port, 600);
                    string katalog = Uruchom(new XElement("Konfiguracja", new XAttribute("UslugaWlaczona", "T"), new XAttribute("EDokumentyWebService", ""),
                        new XElement("Serwery", new XElement("Serwer", new XAttribute("NazwaSerwera", "127.0.0.1," + PortSql), new XAttribute("NazwaBazy", "FK"),
                            new XElement("Firmy", Firma(1, new XAttribute("eObiegKsiegowanie", "T")), Firma(2)))),
                        new XElement("AdresyEMail", new XElement("EMail", "ksiegowosc@firma.example"))));
                    Log = File.ReadAllText(Path.Combine(katalog, "Log.txt"));
                }
                finally
                {
                    Procesy.Zatrzymaj(host);
                }
            }
        }

        private static XElement Firma(int id, params object[] zawartosc) =>
            new XElement("Firma", new XAttribute("IdFirmy", id), new XAttribute("IdFirmyCSK", "C" + (id + 1)), new XAttribute("DataRozpoczecia", "2024-01-01T00:00:00"),
                new XAttribute("eArchiwumPobierzDokumenty", "T"), zawartosc, new XElement("WykluczeniaPobierania"));

        /// <summary>Wykonuje SQL w katalogu eArchiwum (parametry @p0, @p1, ...); zwraca pierwszą kolumnę pierwszego wiersza.</summary>
        public object Archiwum(string polecenie, params object[] wartosci)
        {
            using (var c = new SqlConnection($"Data Source=127.0.0.1,{PortSql};Initial Catalog=eArchiwum;User ID=sa;Password=x"))
            using (var cmd = new SqlCommand(polecenie, c))
            {
                for (int i = 0; i < wartosci.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, wartosci[i]);
                c.Open();
                return cmd.ExecuteScalar();
            }
        }
    }

    public class EArchiwumTests : IClassFixture<PrzebiegEArchiwum>
    {
        private readonly PrzebiegEArchiwum _p;

        public EArchiwumTests(PrzebiegEArchiwum p)
        {
            _p = p;
        }

        /// <summary>Każdy dokument w kancelarii firmy swojego automatu, z numerem KSeF tylko przy atrybucie z wyróżnikiem NUMER_KSEF; w eArchiwum status pobrania.</summary>
        [Fact]
        public void PobieranieDokumentowZEArchiwum()
        {
            Assert.Equal(1, _p.Kancelaria("ID_FIRMY", _p.AltA));
            Assert.Equal(PrzebiegEArchiwum.NumerKSeF, _p.Kancelaria("EFK_NUMER_KSEF", _p.AltA));
            Assert.Equal(2, _p.Kancelaria("ID_FIRMY", _p.AltB));
            Assert.Equal(DBNull.Value, _p.Kancelaria("EFK_NUMER_KSEF", _p.AltB));
            Assert.Equal(1, _p.Kancelaria("EFK_EARCHIWUM", _p.AltB));
            Assert.Equal("P,P", _p.Archiwum("SELECT group_concat(STATUS) FROM DOK_STATUSY WHERE ID_DOK IN (1, 2)"));
        }

        /// <summary>Dokument z eArchiwum zaksięgowany z treścią jego pliku XML, w eArchiwum status zaksięgowania; dokumentu spoza eArchiwum nie księguje (błąd w logu).</summary>
        [Fact]
        public void KsiegowanieDokumentuZEArchiwum()
        {
            Assert.Contains("<Number>FV/3/2024</Number>", (string)_p.Sql($"SELECT FAKTURA FROM EOBIEG_KSIEGOWANIA WHERE ID_FAKTURY_SPRZEDAZY = '{_p.AltC}'"));
            Assert.Equal("T", _p.Kancelaria("CZY_ZAKSIEGOWANA", _p.AltC));
            Assert.Equal("Z", _p.Archiwum("SELECT STATUS FROM DOK_STATUSY WHERE ID_DOK = 3"));
            Assert.Equal("N", _p.Kancelaria("CZY_ZAKSIEGOWANA", PrzebiegEArchiwum.Brak));
            Assert.Contains("Nie znaleziono dokumentu o podanym identyfikatorze: " + PrzebiegEArchiwum.Brak.ToLower(), _p.Log);
        }
    }
}
