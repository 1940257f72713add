using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Xml.Linq;
using obreRen.Utils;
using Testy;
using Xunit;
using ZalvaLixUslugi;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace melroRia.Tests
{
    /// <summary>
    /// Zastępcy dla automatu, raz na klasę testów: SQL Server (stubs/SqlServer, katalog FK), usługa eDokumentyWS na hoście ASMX
    /// i serwer SMTP (stubs/ZalvaLixUslugi); Uruchom startuje mono melroRia.exe w osobnym katalogu roboczym z Konfiguracja.xml,
    /// k.dat i plikiem konfiguracyjnym kierującym raport do zastępcy SMTP.
    /// </summary>
    public class Automat : IDisposable
    {
        private readonly Process _sql, _ws;
        private readonly SerwerSmtp _smtp;
        private readonly string _poczta;
        public int PortSql { get; }

        public Automat()
        {
            _poczta = Path.Combine(Path.GetTempPath(), "melroRia-" + Guid.NewGuid().ToString("N"));
            _smtp = new SerwerSmtp(0, _poczta, "obreRen-automat", "<SMTP_PASSWORD>");
            PortSql = Procesy.WolnyPort();
            _sql = Procesy.SerwerSql(PortSql);
            int portWs = Procesy.WolnyPort();
            _ws = Procesy.HostAsmx("stubs/eDokumentyWS", portWs);
            Procesy.Czekaj(PortSql);
            Procesy.Czekaj(portWs);
            foreach (int firma in new[] { 1, 2 })
                Sql($"UPDATE WARTOSCI_DOMYSLNE SET WARTOSC = 'http://127.0.0.1:{portWs}/eDokIp.asmx' WHERE NAZWA = 'EFAKT_ADRES_WEBSERVICE' AND ID_FIRMY = {firma}");
        }

        /// <summary>Wykonuje SQL w katalogu FK; zwraca pierwszą kolumnę pierwszego wiersza.</summary>
        public object Sql(string polecenie)
        {
            using (var c = new SqlConnection($"Data Source=127.0.0.1,{PortSql};Initial Catalog=FK;User ID=obreren;Password=x"))
            using (var cmd = new SqlCommand(polecenie, c))
            {
                c.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Kolumna wiersza kancelarii FK dokumentu o identyfikatorze id.</summary>
        public object Kancelaria(string kolumna, string id) => Sql($"SELECT {kolumna} FROM EFAKT_KANCELARIA WHERE ID_FAKTURY_SPRZEDAZY = '{id}'");

        /// <summary>Uruchamia automat w nowym katalogu roboczym; zwraca ten katalog.</summary>
        public string Uruchom(XElement konfiguracja)
        {
            string katalog = Path.Combine(_poczta, Guid.NewGuid().ToString("N"));
            string exe = Path.Combine(Procesy.Repo, "006_melroRia/bin/Debug/melroRia.exe");
            Directory.CreateDirectory(katalog);
            foreach (string plik in Directory.GetFiles(Path.GetDirectoryName(exe)))
                File.Copy(plik, Path.Combine(katalog, Path.GetFileName(plik)), true);
            // serwer SMTP z ustawienia SerwerSMTP, port z system.net/mailSettings
            XDocument cfg = XDocument.Load(exe + ".config");
            foreach (XElement s in cfg.Descendants("setting"))
                if ((string)s.Attribute("name") == "SerwerSMTP")
                    s.Element("value").Value = "127.0.0.1";
            cfg.Root.Add(new XElement("system.net", new XElement("mailSettings", new XElement("smtp",
                new XElement("network", new XAttribute("host", "127.0.0.1"), new XAttribute("port", _smtp.Port))))));
            cfg.Save(Path.Combine(katalog, "melroRia.exe.config"));
            File.WriteAllText(Path.Combine(katalog, "k.dat"), new Crypt("<CRYPT_KEY_1>", "<CRYPT_KEY_2>", 32).Encrypt("haslo-fk"));
            konfiguracja.Save(Path.Combine(katalog, "Konfiguracja.xml"));
            var psi = new ProcessStartInfo("mono", "melroRia.exe") { UseShellExecute = false, WorkingDirectory = katalog, RedirectStandardOutput = true, RedirectStandardError = true };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                Wyjscie = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
            }
            return katalog;
        }

        /// <summary>Uruchamia automat dla jednej firmy w bazie FK zastępcy, bez adresów e-mail; zwraca katalog roboczy.</summary>
        public string UruchomFirme(XElement firma) =>
            Uruchom(new XElement("Konfiguracja", new XAttribute("UslugaWlaczona", "T"), new XAttribute("EDokumentyWebService", ""),
                new XElement("Serwery", new XElement("Serwer", new XAttribute("NazwaSerwera", "127.0.0.1," + PortSql), new XAttribute("NazwaBazy", "FK"),
                    new XElement("Firmy", firma))), new XElement("AdresyEMail")));

        public string Wyjscie { get; private set; }

        /// <summary>Zapisane listy (ostatni na końcu).</summary>
        public string Listy()
        {
            string wynik = "";
            foreach (SerwerSmtp.Wiadomosc w in _smtp.Wiadomosci.ToArray())
                wynik += string.Join(",", w.Do) + "\n" + w.Dane + "\n";
            return wynik;
        }

        public void Dispose()
        {
            Procesy.Zatrzymaj(_sql, _ws);
            _smtp.Dispose();
            Directory.Delete(_poczta, true);
        }
    }
}
