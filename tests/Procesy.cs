using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;

namespace Testy
{
    /// <summary>
    /// Wspólne dla projektów testów (plik dołączany linkiem): katalog repozytorium, wolny port 127.0.0.1, start zastępcy
    /// (SQL Server, host ASMX) w osobnym procesie i czekanie, aż zacznie nasłuchiwać.
    /// </summary>
    internal static class Procesy
    {
        /// <summary>Katalog z Dravodor.slnx nad folderem bin/ testów.</summary>
        public static readonly string Repo = ZnajdzRepo();

        public static int WolnyPort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>Start programu z MONO_IOMAP=all; jego wyjście jest czytane i pomijane.</summary>
        public static Process Start(string program, string argumenty)
        {
            var psi = new ProcessStartInfo(program, argumenty) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            var p = Process.Start(psi);
            p.OutputDataReceived += (s, e) => { };
            p.ErrorDataReceived += (s, e) => { };
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            return p;
        }

        /// <summary>Zastępca SQL Server (stubs/SqlServer) na porcie; dalsze argumenty np. "eArchiwum=plik.sql" (dane dołączane do katalogu).</summary>
        public static Process SerwerSql(int port, string argumenty = "") => Start("dotnet", $"\"{Path.Combine(Repo, "stubs/SqlServer/bin/Debug/SqlServer.dll")}\" {port} {argumenty}");

        /// <summary>Host ASMX (stubs/AsmxHost) z usługami z folderu (względem repozytorium) na porcie.</summary>
        public static Process HostAsmx(string folder, int port) =>
            Start("mono", $"\"{Path.Combine(Repo, "stubs/AsmxHost/bin/Debug/AsmxHost.exe")}\" \"{Path.Combine(Repo, folder)}\" {port}");

        public static void Czekaj(int port, int proby = 300)
        {
            for (int i = 0; i < proby; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return; } catch (SocketException) { Thread.Sleep(100); }
            }
            throw new Exception("Zastępca na porcie " + port + " nie wystartował");
        }

        /// <summary>Zatrzymuje procesy zastępców sygnałem SIGTERM (zastępca SQL Server usuwa wtedy swoje bazy z folderu tymczasowego),
        /// a gdy nie skończą w 5 s, zabija je.</summary>
        public static void Zatrzymaj(params Process[] procesy)
        {
            foreach (var p in procesy)
            {
                if (!p.HasExited) kill(p.Id, 15);
                if (!p.WaitForExit(5000)) p.Kill();
                p.Dispose();
            }
        }

        [DllImport("libc")]
        private static extern int kill(int pid, int sygnal);

        private static string ZnajdzRepo()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(d, "Dravodor.slnx"))) d = Path.GetDirectoryName(d);
            return d;
        }
    }
}
