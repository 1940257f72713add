using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace obreRen.eDokumenty.Tests
{
    /// <summary>
    /// Uruchamia zastępcę web-serwisu eDokumentyWS na hoście ASMX (127.0.0.1, wolny port) i zatrzymuje go.
    /// </summary>
    public sealed class ZastepcaEDokumentow : IDisposable
    {
        private readonly Process _host;
        public string Adres { get; }

        public ZastepcaEDokumentow()
        {
            string katalog = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(katalog, "Dravodor.slnx")))
                katalog = Path.GetDirectoryName(katalog);

            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();

            var psi = new ProcessStartInfo("mono", $"\"{Path.Combine(katalog, "stubs/AsmxHost/bin/Debug/AsmxHost.exe")}\" \"{Path.Combine(katalog, "stubs/eDokumentyWS")}\" {port}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            _host = Process.Start(psi);
            _host.OutputDataReceived += (s, e) => { };
            _host.ErrorDataReceived += (s, e) => { };
            _host.BeginOutputReadLine();
            _host.BeginErrorReadLine();
            Adres = $"http://127.0.0.1:{port}/eDokIp.asmx";

            for (int i = 0; i < 300; i++)
            {
                try
                {
                    using (var c = new TcpClient("127.0.0.1", port)) return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new Exception("Host ASMX nie wystartował");
        }

        public iFKeDokumenty Klient(string adres = null)
        {
            return new iFKeDokumenty("JAN", "haslo", adres ?? Adres, null);
        }

        public void Dispose()
        {
            if (!_host.HasExited)
                _host.Kill();
            _host.WaitForExit(5000);
        }
    }
}
