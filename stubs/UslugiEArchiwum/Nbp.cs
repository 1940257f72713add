// Zastępstwo usługi REST kursów walut NBP (http://api.nbp.pl/api/exchangerates/rates/{tabela}/{kod}/{data}/?format=XML).
// Serwer HTTP na 127.0.0.1, który działa też jako pośrednik (proxy) dla api.nbp.pl: program, który ma adres NBP
// wpisany na stałe, kieruje się tu domyślnym proxy (.NET defaultProxy / zmienna http_proxy). Kursy: <Nbp> w Dane.xml.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace UslugiEArchiwum
{
    public class Nbp : IDisposable
    {
        private readonly TcpListener listener;
        private readonly XElement kursy;
        public int Port { get; }

        public Nbp(int port, XElement dane)
        {
            kursy = dane.Element("Nbp");
            Port = port;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Petla) { IsBackground = true }.Start();
        }

        private void Petla()
        {
            while (true)
            {
                TcpClient klient;
                try { klient = listener.AcceptTcpClient(); } catch { return; }
                ThreadPool.QueueUserWorkItem(_ => { try { Obsluz(klient); } catch { } finally { klient.Close(); } });
            }
        }

        private void Obsluz(TcpClient klient)
        {
            NetworkStream s = klient.GetStream();
            StreamReader r = new StreamReader(s, Encoding.ASCII);
            string[] wiersz = (r.ReadLine() ?? "").Split(' ');
            while (!string.IsNullOrEmpty(r.ReadLine())) { }
            // Żądanie wprost ("/api/...") albo przez proxy ("http://api.nbp.pl/api/...")
            string sciezka = wiersz.Length > 1 ? Regex.Replace(wiersz[1], "^https?://[^/]+", "") : "";
            Match m = Regex.Match(sciezka, @"^/api/exchangerates/rates/(\w)/(\w{3})/(\d{4}-\d{2}-\d{2})/?(\?.*)?$", RegexOptions.IgnoreCase);
            XElement kurs = !m.Success ? null : kursy.Elements("Kurs").FirstOrDefault(k => string.Equals((string)k.Attribute("Tabela"), m.Groups[1].Value, StringComparison.OrdinalIgnoreCase)
                && string.Equals((string)k.Attribute("Kod"), m.Groups[2].Value, StringComparison.OrdinalIgnoreCase) && (string)k.Attribute("Data") == m.Groups[3].Value);
            string tresc, status, typ;
            if (wiersz[0] != "GET" || !m.Success)
            {
                status = "400 Bad Request"; typ = "text/plain"; tresc = "400 BadRequest - Błędne zapytanie";
            }
            else if (kurs == null)
            {
                status = "404 Not Found"; typ = "text/plain"; tresc = "404 NotFound - Not Found - Brak danych";
            }
            else
            {
                status = "200 OK"; typ = m.Groups[4].Value.Contains("format=json") ? "application/json" : "application/xml";
                tresc = typ == "application/json"
                    ? string.Format("{{\"table\":\"{0}\",\"currency\":\"{1}\",\"code\":\"{2}\",\"rates\":[{{\"no\":\"{3}\",\"effectiveDate\":\"{4}\",\"mid\":{5}}}]}}",
                        kurs.Attribute("Tabela").Value, kurs.Attribute("Waluta").Value, kurs.Attribute("Kod").Value, kurs.Attribute("Nr").Value, kurs.Attribute("Data").Value, kurs.Attribute("Mid").Value)
                    : "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + new XElement("ExchangeRatesSeries",
                        new XElement("Table", kurs.Attribute("Tabela").Value), new XElement("Currency", kurs.Attribute("Waluta").Value), new XElement("Code", kurs.Attribute("Kod").Value),
                        new XElement("Rates", new XElement("Rate", new XElement("No", kurs.Attribute("Nr").Value),
                            new XElement("EffectiveDate", kurs.Attribute("Data").Value), new XElement("Mid", kurs.Attribute("Mid").Value)))).ToString(SaveOptions.DisableFormatting);
            }
            byte[] cialo = Encoding.UTF8.GetBytes(tresc);
            byte[] naglowki = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: " + typ + "; charset=utf-8\r\nContent-Length: " + cialo.Length + "\r\nConnection: close\r\n\r\n");
            s.Write(naglowki, 0, naglowki.Length);
            s.Write(cialo, 0, cialo.Length);
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
