using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Testy;
using Xunit;

namespace melroRia.Tests
{
    /// <summary>
    /// J11: pobieranie dokumentów z eArchiwum do kancelarii; usługi 002 na hoście ASMX, katalog eArchiwum na tym samym zastępcy SQL co FK.
    /// </summary>
    public class EArchiwumTests
    {
        [Fact]
        public void PobieranieDokumentowZEArchiwum()
        {
            string iuFirmy = Guid.NewGuid().ToString("D"), altDok = Guid.NewGuid().ToString("D").ToUpper();
            using (var a = new Automat())
            {
                int port = Procesy.WolnyPort();
                using (Process host = Procesy.HostAsmx("002_DravodoreArchiwumWS/web", port))
                {
                    try
                    {
                        string haslo;
                        using (var md5 = MD5.Create())
                            haslo = BitConverter.ToString(md5.ComputeHash(Encoding.Unicode.GetBytes("Tajne.Haslo1"))).Replace("-", "");
                        Archiwum(a.PortSql, "INSERT INTO FIRMY (NAZWA_SKR, IU_FIRMY, NIP) VALUES ('FIRMA', @p0, '5260250274')", iuFirmy);
                        Archiwum(a.PortSql, "INSERT INTO UZYTK (LOGIN, HASLO, CZY_DOSTEP_IMA) VALUES ('JAN', @p0, 1)", haslo);
                        Archiwum(a.PortSql, "INSERT INTO GRUPY_UPRAWNIEN (NAZWA) VALUES ('Wszystko')");
                        Archiwum(a.PortSql, "INSERT INTO UZYTK_FIRMY (ID_UZYTK, ID_FIRMY, ID_GRUPY_UPRAWNIEN) VALUES (1, 1, 1)");
                        Archiwum(a.PortSql, "INSERT INTO S_RODZAJOW_DOK (NAZWA, ID_FIRMY) VALUES ('Faktury', 1)");
                        Archiwum(a.PortSql, "INSERT INTO DOK (ALT_DOK, ID_S_RODZAJOW_DOK, ID_UZYTK, ID_UZYTK_UTW, CZY_GOTOWY) VALUES (@p0, 1, 1, 1, 1)", altDok);
                        Archiwum(a.PortSql, "INSERT INTO S_RODZ_STATUSOW (NAZWA) VALUES ('Pobranie do FK')");
                        Archiwum(a.PortSql, "INSERT INTO S_WARTOSCI_STATUSOW (ID_S_RODZ_STATUSOW, STATUS, NAZWA) VALUES (1, 'P', 'Pobrany')");
                        a.Sql("INSERT INTO EARCHIWUM_AUTOMAT_KONFIG VALUES (5, 1, 1)");
                        a.Sql($"UPDATE WARTOSCI_DOMYSLNE SET WARTOSC = 'http://127.0.0.1:{port}/obreRen.asmx' WHERE NAZWA = 'EARCHIWUM_ADRES_WEBSERVICE' AND ID_FIRMY = 1");
                        a.Sql("INSERT INTO WARTOSCI_DOMYSLNE VALUES (1, 'EARCHIWUM_BAZA', 'eArchiwum'), (1, 'EARCHIWUM_LOGIN', 'JAN'), (1, 'EARCHIWUM_HASLO', 'Tajne.Haslo1'), " +
                            $"(1, 'EARCHIWUM_ID_FIRMY', '{iuFirmy}'), (1, 'EARCHIWUM_NAZWA_STATUSU', 'Pobranie do FK')");
                        Procesy.Czekaj(port, 600);

                        a.Uruchom(new XElement("Konfiguracja", new XAttribute("UslugaWlaczona", "T"), new XAttribute("EDokumentyWebService", ""),
                            new XElement("Serwery", new XElement("Serwer", new XAttribute("NazwaSerwera", "127.0.0.1," + a.PortSql), new XAttribute("NazwaBazy", "FK"),
                                new XElement("Firmy", new XElement("Firma", new XAttribute("IdFirmy", 1), new XAttribute("IdFirmyCSK", "C2"),
                                    new XAttribute("DataRozpoczecia", "2024-01-01T00:00:00"), new XAttribute("eArchiwumPobierzDokumenty", "T"), new XElement("WykluczeniaPobierania"))))),
                            new XElement("AdresyEMail", new XElement("EMail", "ksiegowosc@firma.example"))));

                        Assert.Equal("1", Convert.ToString(a.Sql($"SELECT EFK_EARCHIWUM FROM EFAKT_KANCELARIA WHERE ID_FAKTURY_SPRZEDAZY = '{altDok}' AND ID_FIRMY = 1")));
                        Assert.Equal("P", Archiwum(a.PortSql, "SELECT STATUS FROM DOK_STATUSY WHERE ID_DOK = 1"));
                    }
                    finally
                    {
                        Procesy.Zatrzymaj(host);
                    }
                }
            }
        }

        private static object Archiwum(int portSql, string polecenie, params object[] wartosci)
        {
            using (var c = new SqlConnection($"Data Source=127.0.0.1,{portSql};Initial Catalog=eArchiwum;User ID=sa;Password=x"))
            using (var cmd = new SqlCommand(polecenie, c))
            {
                for (int i = 0; i < wartosci.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, wartosci[i]);
                c.Open();
                return cmd.ExecuteScalar();
            }
        }
    }
}
