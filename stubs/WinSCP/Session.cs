// Zastępstwo biblioteki WinSCP .NET (WinSCPnet.dll, która steruje programem winscp.exe z Windows): tylko człony,
// których używa ZalvaLixDLL.cs (FTPListDirectory, FTPDownloadFileToDirectory), wykonujące prawdziwe FTP przez FluentFTP.
// HostName może nieść port ("host:port"); bez niego 21.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using FluentFTP;

namespace WinSCP
{
    public enum Protocol { Ftp }

    public enum TransferMode { Binary }

    public sealed class SessionOptions
    {
        public Protocol Protocol { get; set; }
        public string HostName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    public sealed class TransferOptions
    {
        public TransferMode TransferMode { get; set; }
    }

    public sealed class RemoteFileInfo
    {
        public string Name { get; internal set; }
        public string FullName { get; internal set; }
        public DateTime LastWriteTime { get; internal set; }
        public bool IsDirectory { get; internal set; }
        public override string ToString() { return Name; }
    }

    public sealed class RemoteDirectoryInfo
    {
        public List<RemoteFileInfo> Files { get; } = new List<RemoteFileInfo>();
    }

    public sealed class TransferOperationResult
    {
        public List<string> Transfers { get; } = new List<string>();
        public List<Exception> Failures { get; } = new List<Exception>();
        public bool IsSuccess { get { return Failures.Count == 0; } }

        /// <summary>
        /// Zgłasza pierwszy błąd przesyłania, jeśli był.
        /// </summary>
        public void Check()
        {
            if (Failures.Count > 0) throw Failures[0];
        }
    }

    public sealed class Session : IDisposable
    {
        private FtpClient klient;

        public void Open(SessionOptions opcje)
        {
            string host = opcje.HostName;
            int port = 21;
            int dwukropek = host.LastIndexOf(':');
            if (dwukropek > 0 && int.TryParse(host.Substring(dwukropek + 1), out port))
                host = host.Substring(0, dwukropek);
            else port = 21;

            klient = new FtpClient(host, opcje.UserName, opcje.Password, port);
            klient.Connect();
        }

        public RemoteDirectoryInfo ListDirectory(string sciezka)
        {
            RemoteDirectoryInfo katalog = new RemoteDirectoryInfo();
            katalog.Files.AddRange(Lista(sciezka));
            return katalog;
        }

        public RemoteFileInfo GetFileInfo(string sciezka)
        {
            RozdzielSciezke(sciezka, out string katalog, out string nazwa);
            RemoteFileInfo plik = Lista(katalog).FirstOrDefault(p => p.Name == nazwa);
            if (plik == null) throw new FileNotFoundException("Brak pliku na serwerze: " + sciezka);
            return plik;
        }

        /// <summary>
        /// Pobiera pliki pasujące do ścieżki lub maski (np. "in/*.xml"); katalog pobiera z zawartością.
        /// Błędy pojedynczych plików trafiają do Failures.
        /// </summary>
        public TransferOperationResult GetFiles(string zdalnaSciezka, string lokalnaSciezka, bool remove, TransferOptions opcje)
        {
            klient.Config.DownloadDataType = FtpDataType.Binary;
            TransferOperationResult wynik = new TransferOperationResult();
            Pobierz(zdalnaSciezka, lokalnaSciezka, remove, wynik);
            return wynik;
        }

        private void Pobierz(string zdalnaSciezka, string lokalnaSciezka, bool remove, TransferOperationResult wynik)
        {
            RozdzielSciezke(zdalnaSciezka, out string katalog, out string maska);
            Regex wzorzec = new Regex("^" + Regex.Escape(maska).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
            List<RemoteFileInfo> pasujace;
            try { pasujace = Lista(katalog).Where(p => wzorzec.IsMatch(p.Name)).ToList(); }
            catch (Exception ex) { wynik.Failures.Add(ex); return; }
            if (pasujace.Count == 0)
                wynik.Failures.Add(new FileNotFoundException("Brak pliku pasującego do '" + zdalnaSciezka + "'"));

            foreach (RemoteFileInfo plik in pasujace)
            {
                string lokalny = PlikDocelowy(lokalnaSciezka, plik.Name);
                try
                {
                    if (plik.IsDirectory)
                    {
                        Directory.CreateDirectory(lokalny);
                        Pobierz(plik.FullName + "/*", lokalny + "/", remove, wynik);
                        continue;
                    }
                    if (klient.DownloadFile(lokalny, plik.FullName, FtpLocalExists.Overwrite) == FtpStatus.Failed)
                        throw new IOException("Nie pobrano pliku " + plik.FullName);
                    if (remove) klient.DeleteFile(plik.FullName);
                    wynik.Transfers.Add(plik.FullName);
                }
                catch (Exception ex) { wynik.Failures.Add(ex); }
            }
        }

        private List<RemoteFileInfo> Lista(string katalog)
        {
            if (string.IsNullOrEmpty(katalog)) katalog = klient.GetWorkingDirectory();
            return klient.GetListing(katalog)
                .Where(e => e.Name != "." && e.Name != "..")
                .Select(e => new RemoteFileInfo { Name = e.Name, FullName = e.FullName, LastWriteTime = e.Modified, IsDirectory = e.Type == FtpObjectType.Directory })
                .ToList();
        }

        private static void RozdzielSciezke(string sciezka, out string katalog, out string nazwa)
        {
            int ukosnik = sciezka.LastIndexOf('/');
            katalog = ukosnik < 0 ? "" : (ukosnik == 0 ? "/" : sciezka.Substring(0, ukosnik));
            nazwa = sciezka.Substring(ukosnik + 1);
        }

        /// <summary>
        /// Ścieżka zakończona ukośnikiem, istniejący katalog lub maska "*" - plik trafia do katalogu pod swoją nazwą.
        /// </summary>
        private static string PlikDocelowy(string lokalnaSciezka, string nazwa)
        {
            if (lokalnaSciezka.EndsWith("\\") || lokalnaSciezka.EndsWith("/") || Directory.Exists(lokalnaSciezka))
                return Path.Combine(lokalnaSciezka, nazwa);
            if (Path.GetFileName(lokalnaSciezka).Contains("*"))
                return Path.Combine(Path.GetDirectoryName(lokalnaSciezka), nazwa);
            return lokalnaSciezka;
        }

        public void Dispose()
        {
            if (klient != null) klient.Dispose();
            klient = null;
        }
    }
}
