// Zastępstwo serwera FTP (zwykłe FTP, tryb pasywny, tylko odczyt): logowanie, PWD/CWD, MLSD, SIZE, MDTM, RETR
// plików z folderu głównego podanego przy starcie.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ZalvaLixUslugi
{
    public class SerwerFtp : IDisposable
    {
        private readonly TcpListener listener;
        private readonly string katalogGlowny, uzytkownik, haslo;
        public int Port { get; }

        public SerwerFtp(int port, string katalogGlowny, string uzytkownik, string haslo)
        {
            this.katalogGlowny = Directory.CreateDirectory(katalogGlowny).FullName;
            this.uzytkownik = uzytkownik; this.haslo = haslo;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(() => { try { while (true) { TcpClient c = listener.AcceptTcpClient(); ThreadPool.QueueUserWorkItem(_ => Sesja(c)); } } catch { } }) { IsBackground = true }.Start();
        }

        private void Sesja(TcpClient c)
        {
            using (c)
            using (NetworkStream s = c.GetStream())
            {
                StreamReader r = new StreamReader(s, Encoding.UTF8);
                StreamWriter w = new StreamWriter(s, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                w.WriteLine("220 FTP zastepstwo");
                string biezacy = "/", user = null;
                bool zalogowany = false;
                TcpListener pasywny = null;
                string linia;
                while ((linia = r.ReadLine()) != null)
                {
                    int spacja = linia.IndexOf(' ');
                    string cmd = (spacja < 0 ? linia : linia.Substring(0, spacja)).ToUpperInvariant();
                    string arg = spacja < 0 ? "" : linia.Substring(spacja + 1);
                    if (cmd == "USER") { user = arg; w.WriteLine("331 Podaj haslo"); continue; }
                    if (cmd == "PASS") { zalogowany = user == uzytkownik && arg == haslo; w.WriteLine(zalogowany ? "230 Zalogowano" : "530 Bledny uzytkownik lub haslo"); continue; }
                    if (cmd == "QUIT") { w.WriteLine("221 Koniec"); return; }
                    if (cmd == "FEAT") { w.WriteLine("211-Funkcje:\r\n MLSD\r\n SIZE\r\n MDTM\r\n EPSV\r\n UTF8\r\n211 Koniec"); continue; }
                    if (!zalogowany) { w.WriteLine("530 Wymagane logowanie"); continue; }

                    string sciezka = Wirtualna(biezacy, arg);
                    string lokalna = Lokalna(sciezka);
                    switch (cmd)
                    {
                        case "SYST": w.WriteLine("215 UNIX Type: L8"); break;
                        case "OPTS": case "TYPE": case "NOOP": w.WriteLine("200 OK"); break;
                        case "PWD": w.WriteLine("257 \"" + biezacy + "\""); break;
                        case "CWD":
                            if (Directory.Exists(lokalna)) { biezacy = sciezka; w.WriteLine("250 OK"); }
                            else w.WriteLine("550 Brak katalogu");
                            break;
                        case "SIZE":
                            if (File.Exists(lokalna)) w.WriteLine("213 " + new FileInfo(lokalna).Length); else w.WriteLine("550 Brak pliku");
                            break;
                        case "MDTM":
                            if (File.Exists(lokalna)) w.WriteLine("213 " + File.GetLastWriteTimeUtc(lokalna).ToString("yyyyMMddHHmmss")); else w.WriteLine("550 Brak pliku");
                            break;
                        case "EPSV":
                        case "PASV":
                            pasywny?.Stop();
                            pasywny = new TcpListener(IPAddress.Loopback, 0);
                            pasywny.Start();
                            int p = ((IPEndPoint)pasywny.LocalEndpoint).Port;
                            w.WriteLine(cmd == "EPSV" ? "229 Tryb pasywny (|||" + p + "|)" : "227 Tryb pasywny (127,0,0,1," + (p >> 8) + "," + (p & 255) + ")");
                            break;
                        case "MLSD":
                        case "RETR":
                            if (pasywny == null) { w.WriteLine("425 Najpierw PASV/EPSV"); break; }
                            if (cmd == "MLSD" ? !Directory.Exists(lokalna) : !File.Exists(lokalna)) { w.WriteLine("550 Brak " + sciezka); break; }
                            w.WriteLine("150 Otwieram polaczenie danych");
                            using (TcpClient dane = pasywny.AcceptTcpClient())
                            using (Stream ds = dane.GetStream())
                            {
                                byte[] b = cmd == "RETR" ? File.ReadAllBytes(lokalna) : Encoding.UTF8.GetBytes(Lista(lokalna));
                                ds.Write(b, 0, b.Length);
                            }
                            pasywny.Stop(); pasywny = null;
                            w.WriteLine("226 Przeslano");
                            break;
                        default: w.WriteLine("502 Nieobslugiwane polecenie"); break;
                    }
                }
            }
        }

        private static string Lista(string katalog)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string d in Directory.GetDirectories(katalog))
                sb.Append("type=dir;modify=" + Directory.GetLastWriteTimeUtc(d).ToString("yyyyMMddHHmmss") + "; " + Path.GetFileName(d) + "\r\n");
            foreach (string f in Directory.GetFiles(katalog))
                sb.Append("type=file;size=" + new FileInfo(f).Length + ";modify=" + File.GetLastWriteTimeUtc(f).ToString("yyyyMMddHHmmss") + "; " + Path.GetFileName(f) + "\r\n");
            return sb.ToString();
        }

        private static string Wirtualna(string biezacy, string arg)
        {
            string sciezka = arg.StartsWith("/") ? arg : biezacy.TrimEnd('/') + "/" + arg;
            var czesci = new System.Collections.Generic.List<string>();
            foreach (string c in sciezka.Split('/'))
                if (c == "..") { if (czesci.Count > 0) czesci.RemoveAt(czesci.Count - 1); }
                else if (c != "" && c != ".") czesci.Add(c);
            return "/" + string.Join("/", czesci);
        }

        private string Lokalna(string wirtualna)
        {
            return Path.Combine(katalogGlowny, wirtualna.TrimStart('/'));
        }

        public void Dispose() { listener.Stop(); }
    }
}
