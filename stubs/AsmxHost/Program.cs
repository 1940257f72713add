// Host usług ASMX (zastępuje IIS): ASP.NET z Mono (System.Web.Hosting.ApplicationHost) obsługuje folder
// z plikami .asmx, a HttpListener przyjmuje żądania na 127.0.0.1:<port>.
// Start: MONO_IOMAP=all mono AsmxHost.exe <folder> <port>; działa do zabicia procesu (Ctrl+C).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace AsmxHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Użycie: AsmxHost.exe <folder z plikami .asmx> <port>");
                return 1;
            }
            var folder = Path.GetFullPath(args[0]);
            var port = int.Parse(args[1]);

            // ApplicationHost tworzy domenę aplikacji, która szuka typu hosta w bin/ serwowanego folderu
            var bin = Path.Combine(folder, "bin");
            Directory.CreateDirectory(bin);
            var exe = typeof(Program).Assembly.Location;
            var kopia = Path.Combine(bin, Path.GetFileName(exe));
            try
            {
                if (!File.Exists(kopia) || !File.ReadAllBytes(kopia).SequenceEqual(File.ReadAllBytes(exe)))
                {
                    File.Copy(exe, kopia, true);
                }
            }
            catch (IOException) when (File.Exists(kopia))
            {
                // kopiuje właśnie inny host startujący na tym samym folderze
            }

            var host = (Obsluga)ApplicationHost.CreateApplicationHost(typeof(Obsluga), "/", folder);
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"AsmxHost: {folder} na http://127.0.0.1:{port}/");

            while (true)
            {
                var ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Obsluz(host, ctx));
            }
        }

        private static void Obsluz(Obsluga host, HttpListenerContext ctx)
        {
            try
            {
                var r = ctx.Request;
                var tresc = new MemoryStream();
                r.InputStream.CopyTo(tresc);
                var zadanie = new Zadanie
                {
                    Metoda = r.HttpMethod,
                    Sciezka = r.Url.AbsolutePath,
                    Zapytanie = r.Url.Query.TrimStart('?'),
                    Naglowki = r.Headers.AllKeys.Select(k => new[] { k, r.Headers[k] }).ToArray(),
                    Tresc = tresc.ToArray(),
                    AdresKlienta = r.RemoteEndPoint.Address.ToString(),
                    PortKlienta = r.RemoteEndPoint.Port,
                    PortLokalny = r.LocalEndPoint.Port
                };
                var odp = host.Wykonaj(zadanie);
                ctx.Response.StatusCode = odp.Status;
                foreach (var n in odp.Naglowki)
                {
                    if (string.Equals(n[0], "Content-Length", StringComparison.OrdinalIgnoreCase) || string.Equals(n[0], "Transfer-Encoding", StringComparison.OrdinalIgnoreCase))
                        continue;
                    if (string.Equals(n[0], "Content-Type", StringComparison.OrdinalIgnoreCase))
                        ctx.Response.ContentType = n[1];
                    else
                        ctx.Response.Headers.Add(n[0], n[1]);
                }
                ctx.Response.ContentLength64 = odp.Tresc.Length;
                ctx.Response.OutputStream.Write(odp.Tresc, 0, odp.Tresc.Length);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                ctx.Response.StatusCode = 500;
            }
            finally
            {
                ctx.Response.Close();
            }
        }
    }

    [Serializable]
    public class Zadanie
    {
        public string Metoda, Sciezka, Zapytanie, AdresKlienta;
        public string[][] Naglowki;
        public byte[] Tresc;
        public int PortKlienta, PortLokalny;
    }

    [Serializable]
    public class Odpowiedz
    {
        public int Status = 200;
        public List<string[]> Naglowki = new List<string[]>();
        public byte[] Tresc;
    }

    /// <summary>
    /// Część hosta żyjąca w domenie aplikacji ASP.NET
    /// </summary>
    public class Obsluga : MarshalByRefObject
    {
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public Odpowiedz Wykonaj(Zadanie zadanie)
        {
            var wr = new ZadanieWorkerRequest(zadanie);
            HttpRuntime.ProcessRequest(wr);
            wr.Koniec.WaitOne(TimeSpan.FromMinutes(5));
            wr.Odpowiedz.Tresc = wr.Wyjscie.ToArray();
            return wr.Odpowiedz;
        }
    }

    internal class ZadanieWorkerRequest : SimpleWorkerRequest
    {
        private readonly Zadanie _z;
        public readonly Odpowiedz Odpowiedz = new Odpowiedz();
        public readonly MemoryStream Wyjscie = new MemoryStream();
        public readonly ManualResetEvent Koniec = new ManualResetEvent(false);

        public ZadanieWorkerRequest(Zadanie z) : base(z.Sciezka.TrimStart('/'), z.Zapytanie, TextWriter.Null)
        {
            _z = z;
        }

        private string Naglowek(string nazwa)
        {
            return _z.Naglowki.FirstOrDefault(n => string.Equals(n[0], nazwa, StringComparison.OrdinalIgnoreCase))?[1];
        }

        public override string GetHttpVerbName() => _z.Metoda;
        public override string GetUriPath() => _z.Sciezka;
        public override string GetRawUrl() => _z.Sciezka + (string.IsNullOrEmpty(_z.Zapytanie) ? "" : "?" + _z.Zapytanie);
        public override string GetRemoteAddress() => _z.AdresKlienta;
        public override int GetRemotePort() => _z.PortKlienta;
        public override string GetLocalAddress() => "127.0.0.1";
        public override int GetLocalPort() => _z.PortLokalny;
        public override string GetKnownRequestHeader(int index) => Naglowek(GetKnownRequestHeaderName(index));
        public override string GetUnknownRequestHeader(string name) => Naglowek(name);

        public override string[][] GetUnknownRequestHeaders()
        {
            return _z.Naglowki.Where(n => GetKnownRequestHeaderIndex(n[0]) < 0).ToArray();
        }

        public override byte[] GetPreloadedEntityBody() => _z.Tresc;
        public override int GetPreloadedEntityBodyLength() => _z.Tresc.Length;
        public override int GetTotalEntityBodyLength() => _z.Tresc.Length;
        public override bool IsEntireEntityBodyIsPreloaded() => true;
        public override int ReadEntityBody(byte[] buffer, int size) => 0;

        public override void SendStatus(int statusCode, string statusDescription)
        {
            Odpowiedz.Status = statusCode;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            Odpowiedz.Naglowki.Add(new[] { GetKnownResponseHeaderName(index), value });
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            Odpowiedz.Naglowki.Add(new[] { name, value });
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            Wyjscie.Write(data, 0, length);
        }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var f = File.OpenRead(filename))
            {
                f.Seek(offset, SeekOrigin.Begin);
                var bufor = new byte[length];
                Wyjscie.Write(bufor, 0, f.Read(bufor, 0, bufor.Length));
            }
        }

        public override void EndOfRequest()
        {
            Koniec.Set();
        }
    }
}
