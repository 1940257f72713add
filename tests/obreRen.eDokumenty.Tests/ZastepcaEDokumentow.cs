using System;
using System.Diagnostics;
using Testy;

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
            int port = Procesy.WolnyPort();
            _host = Procesy.HostAsmx("stubs/eDokumentyWS", port);
            Adres = $"http://127.0.0.1:{port}/eDokIp.asmx";
            Procesy.Czekaj(port);
        }

        public iFKeDokumenty Klient(string adres = null)
        {
            return new iFKeDokumenty("JAN", "haslo", adres ?? Adres, null);
        }

        public void Dispose() => Procesy.Zatrzymaj(_host);
    }
}
