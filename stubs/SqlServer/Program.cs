// ZASTĘPCA (stand-in) serwera Microsoft SQL Server dla testów i uruchomień tego programu.
// SQL Server nie działa na tej maszynie, więc kod programu zostaje przy System.Data.SqlClient, swoich
// connection stringach i swoim SQL, a ten program udaje serwer: punkt końcowy TDS 7.4 na 127.0.0.1
// (bez TLS, z MARS/SMP), który pracę oddaje SQLite (Microsoft.Data.Sqlite). Każdy katalog
// (Initial Catalog) to jedna baza SQLite zbudowana przy starcie z folderu stubs/SqlServer/<Katalog>/:
// skrypty *.sql (tabele, wiersze konfiguracji) i procedury/<NAZWA>.sql. Zasady katalogów: KATALOGI.md.
//
// Start: dotnet run --project stubs/SqlServer -- <port> [folder z katalogami] [<katalog>=<plik .sql>]...
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;

namespace Zastepcy.SqlServer
{
    /// <summary>Jeden katalog: plik bazy SQLite i procedury składowane.</summary>
    class Katalog
    {
        public string Nazwa, Plik;
        public readonly Dictionary<string, Procedura> Procedury = new Dictionary<string, Procedura>(StringComparer.OrdinalIgnoreCase);
        public readonly HashSet<string> KolumnyTekstowe = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Procedura po nazwie podanej przez klienta ("dbo.X", "[dbo].[X]", "X").</summary>
        public Procedura Procedura(string nazwa)
        {
            string n = nazwa.Trim();
            int k = n.LastIndexOf('.');
            n = (k >= 0 ? n.Substring(k + 1) : n).Trim('[', ']', '"');
            return Procedury.TryGetValue(n, out var p) ? p : null;
        }

        public static Katalog Zbuduj(string folder, string tmp)
        {
            var k = new Katalog { Nazwa = Path.GetFileName(folder) };
            k.Plik = Path.Combine(tmp, k.Nazwa + ".db");
            string plik = null;
            try
            {
                // partie (oddzielone wierszem GO): CREATE PROCEDURE albo plik w procedury/ to procedura, reszta to skrypt
                string proc = Path.Combine(folder, "procedury");
                var pliki = Directory.GetFiles(folder, "*.sql").OrderBy(x => x, StringComparer.Ordinal).ToList();
                if (Directory.Exists(proc)) pliki.AddRange(Directory.GetFiles(proc, "*.sql").OrderBy(x => x, StringComparer.Ordinal));
                var skrypty = new List<(string, string)>();
                foreach (var f in pliki)
                    foreach (var partia in Partie(f))
                    {
                        plik = f;
                        var t = Tsql.Tokeny(partia);
                        if (t.Count == 0) continue;
                        if (!Tsql.CzyProcedura(t) && Path.GetDirectoryName(f) != proc) { skrypty.Add((f, partia)); continue; }
                        var p = Tsql.Procedura(Path.GetFileNameWithoutExtension(f), t);
                        k.Procedury[p.Nazwa] = p;
                    }
                var wyk = new Wykonawca(k, "SqlServer", "sa");
                wyk.Skrypt("PRAGMA journal_mode = WAL");
                foreach (var (f, partia) in skrypty)
                {
                    plik = f;
                    wyk.Skrypt(partia);
                }
                wyk.KolumnyTekstowe(k.KolumnyTekstowe);
                wyk.Zamknij();
                return k;
            }
            catch (Exception e)
            {
                throw Blad(plik, e);
            }
        }

        /// <summary>Skrypt dodatkowy (np. dane przykładowe) wykonany na zbudowanej bazie katalogu.</summary>
        public void Dolacz(string plik)
        {
            var wyk = new Wykonawca(this, "SqlServer", "sa");
            try
            {
                foreach (var partia in Partie(plik))
                    if (Tsql.Tokeny(partia).Count > 0) wyk.Skrypt(partia);
            }
            catch (Exception e)
            {
                throw Blad(plik, e);
            }
            finally
            {
                wyk.Zamknij();
            }
        }

        /// <summary>Partie pliku .sql, oddzielone wierszem GO.</summary>
        static string[] Partie(string plik) =>
            Regex.Split(File.ReadAllText(plik), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);

        static Exception Blad(string plik, Exception e)
        {
            var b = BladSql.Z(e);
            return new Exception($"{plik}, wiersz {b.Linia}: {b.Message}");
        }
    }

    static class Program
    {
        static PosixSignalRegistration[] sygnaly;

        static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("Użycie: SqlServer <port> [folder z katalogami] [<katalog>=<plik .sql>]...");
                return 2;
            }
            // <katalog>=<plik .sql>: skrypt (np. dane przykładowe) wykonany na katalogu po jego zbudowaniu
            var dane = args.Skip(1).Where(x => x.Contains('=')).ToList();
            var foldery = args.Skip(1).Where(x => !x.Contains('=')).ToList();
            string folder = foldery.Count > 0 ? Path.GetFullPath(foldery[0]) : FolderProjektu();
            string tmp = Path.Combine(Path.GetTempPath(), "SqlServer-" + Environment.ProcessId);
            Usun(tmp); // folder zabitego (SIGKILL) procesu o tym samym numerze: stare bazy psułyby budowę katalogów
            Directory.CreateDirectory(tmp);
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Usun(tmp);
            sygnaly = new[] { PosixSignal.SIGTERM, PosixSignal.SIGINT }.Select(x => PosixSignalRegistration.Create(x, k => Usun(tmp))).ToArray();
            var katalogi = new Dictionary<string, Katalog>(StringComparer.OrdinalIgnoreCase);
            try
            {
                foreach (var d in Directory.GetDirectories(folder).OrderBy(x => x, StringComparer.Ordinal))
                    if (Directory.GetFiles(d, "*.sql").Length > 0 || Directory.Exists(Path.Combine(d, "procedury")))
                        katalogi[Path.GetFileName(d)] = Katalog.Zbuduj(d, tmp);
                foreach (var x in dane)
                {
                    string nazwa = x.Substring(0, x.IndexOf('='));
                    if (!katalogi.TryGetValue(nazwa, out var k)) throw new Exception("nie ma katalogu " + nazwa);
                    k.Dolacz(x.Substring(x.IndexOf('=') + 1));
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("SqlServer: błąd katalogu: " + e.Message);
                Usun(tmp);
                return 1;
            }
            var sluchacz = new TcpListener(IPAddress.Loopback, port);
            sluchacz.Start();
            Console.WriteLine($"SqlServer: nasłuchuje na 127.0.0.1:{port}, katalogi: {string.Join(", ", katalogi.Keys)}");
            while (true)
            {
                var klient = sluchacz.AcceptTcpClient();
                klient.NoDelay = true;
                new Thread(() => new Sesja(klient.GetStream(), katalogi).Obsluz()) { IsBackground = true }.Start();
            }
        }

        /// <summary>Folder z SqlServer.csproj (nad katalogiem bin/), w nim foldery katalogów.</summary>
        static string FolderProjektu()
        {
            for (var d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, "SqlServer.csproj"))) return d.FullName;
            return Directory.GetCurrentDirectory();
        }

        static void Usun(string tmp)
        {
            try { Directory.Delete(tmp, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }
}
