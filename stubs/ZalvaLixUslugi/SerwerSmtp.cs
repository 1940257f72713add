// Zastępstwo serwera poczty (SMTP bez TLS, AUTH LOGIN/PLAIN): przyjmuje wiadomości i zapisuje każdą jako poczta/<n>.eml
// (z kopertą: nadawca i odbiorcy w nagłówkach X-Koperta-*). Hasło null: przyjmuje każde hasło danego użytkownika.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ZalvaLixUslugi
{
    public class SerwerSmtp : IDisposable
    {
        public class Wiadomosc { public string Od; public List<string> Do = new List<string>(); public string Dane; }

        private readonly TcpListener listener;
        private readonly string folder, uzytkownik, haslo;
        public int Port { get; }
        public List<Wiadomosc> Wiadomosci { get; } = new List<Wiadomosc>();

        public SerwerSmtp(int port, string folder, string uzytkownik, string haslo)
        {
            this.folder = Directory.CreateDirectory(Path.Combine(folder, "poczta")).FullName;
            this.uzytkownik = uzytkownik; this.haslo = haslo;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // błąd jednej sesji (np. klient rozłączony bez polecenia) kończy tylko tę sesję
            new Thread(() => { try { while (true) { TcpClient c = listener.AcceptTcpClient(); ThreadPool.QueueUserWorkItem(_ => { try { Sesja(c); } catch { } }); } } catch { } }) { IsBackground = true }.Start();
        }

        private void Sesja(TcpClient c)
        {
            using (c)
            using (NetworkStream s = c.GetStream())
            {
                StreamReader r = new StreamReader(s, Encoding.UTF8);
                StreamWriter w = new StreamWriter(s, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                w.WriteLine("220 localhost SMTP zastepstwo");
                Wiadomosc m = new Wiadomosc();
                bool zalogowany = false;
                string linia;
                while ((linia = r.ReadLine()) != null)
                {
                    string cmd = linia.Length >= 4 ? linia.Substring(0, 4).ToUpperInvariant() : linia.ToUpperInvariant();
                    if (cmd == "EHLO") w.WriteLine("250-localhost\r\n250-AUTH LOGIN PLAIN\r\n250 8BITMIME");
                    else if (cmd == "HELO" || cmd == "NOOP") w.WriteLine("250 OK");
                    else if (cmd == "AUTH")
                    {
                        string[] p = linia.Split(' ');
                        string u, h;
                        if (p[1].ToUpperInvariant() == "PLAIN")
                        {
                            if (p.Length < 3) w.WriteLine("334 ");
                            string[] d = Z64(p.Length > 2 ? p[2] : r.ReadLine()).Split('\0');
                            u = d[1]; h = d[2];
                        }
                        else
                        {
                            w.WriteLine("334 VXNlcm5hbWU6"); u = Z64(r.ReadLine());
                            w.WriteLine("334 UGFzc3dvcmQ6"); h = Z64(r.ReadLine());
                        }
                        zalogowany = u == uzytkownik && (haslo == null || h == haslo);
                        w.WriteLine(zalogowany ? "235 Zalogowano" : "535 Bledny uzytkownik lub haslo");
                    }
                    else if (cmd == "MAIL")
                    {
                        if (!zalogowany) { w.WriteLine("530 Wymagane logowanie"); continue; }
                        m = new Wiadomosc { Od = Adres(linia) }; w.WriteLine("250 OK");
                    }
                    else if (cmd == "RCPT") { m.Do.Add(Adres(linia)); w.WriteLine("250 OK"); }
                    else if (cmd == "DATA")
                    {
                        if (m.Od == null || m.Do.Count == 0) { w.WriteLine("503 Brak nadawcy lub odbiorcy"); continue; }
                        w.WriteLine("354 Koniec kropka w osobnej linii");
                        StringBuilder sb = new StringBuilder();
                        while ((linia = r.ReadLine()) != null && linia != ".")
                            sb.Append(linia.StartsWith(".") ? linia.Substring(1) : linia).Append("\r\n");
                        m.Dane = sb.ToString();
                        lock (Wiadomosci)
                        {
                            Wiadomosci.Add(m);
                            File.WriteAllText(Path.Combine(folder, Wiadomosci.Count + ".eml"),
                                "X-Koperta-Od: " + m.Od + "\r\nX-Koperta-Do: " + string.Join(", ", m.Do) + "\r\n" + m.Dane);
                        }
                        m = new Wiadomosc();
                        w.WriteLine("250 OK przyjeto");
                    }
                    else if (cmd == "RSET") { m = new Wiadomosc(); w.WriteLine("250 OK"); }
                    else if (cmd == "QUIT") { w.WriteLine("221 Koniec"); return; }
                    else w.WriteLine("502 Nieobslugiwane polecenie");
                }
            }
        }

        private static string Z64(string s) { return Encoding.UTF8.GetString(Convert.FromBase64String(s.Trim())); }

        private static string Adres(string linia)
        {
            int a = linia.IndexOf('<'), b = linia.IndexOf('>');
            return a >= 0 && b > a ? linia.Substring(a + 1, b - a - 1) : linia.Substring(linia.IndexOf(':') + 1).Trim();
        }

        public void Dispose() { listener.Stop(); }
    }
}
