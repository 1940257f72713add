// Zastępstwo bramki SMS SendSMS (REST, nagłówek X-API-KEY): GET api/Info (wersja), POST api/Sms/SendPackage
// (paczka SMS w JSON). Każdą przyjętą paczkę zapisuje jako sms/<IdWysylki>.json i oddaje jej identyfikator.
using System;
using System.IO;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ZalvaLixUslugi
{
    public class BramkaSMS : SerwerHttp
    {
        public const string Wersja = "SendSMS-zastepstwo 1.0";
        private readonly string klucz, folder;

        public BramkaSMS(int port, string folder, string klucz) : base(port)
        {
            this.klucz = klucz;
            this.folder = Directory.CreateDirectory(Path.Combine(folder, "sms")).FullName;
        }

        protected override void Obsluz(HttpListenerContext k)
        {
            string sciezka = k.Request.Url.AbsolutePath.TrimStart('/').ToLowerInvariant();
            if (k.Request.Headers["X-API-KEY"] != klucz) { Json(k, 401, new { title = "Nieprawidłowy klucz API", status = 401 }); return; }

            if (k.Request.HttpMethod == "GET" && sciezka == "api/info")
            {
                Json(k, 200, Wersja);
                return;
            }
            if (k.Request.HttpMethod == "POST" && sciezka == "api/sms/sendpackage")
            {
                JToken paczka;
                try { paczka = JToken.Parse(Tresc(k)); } catch { paczka = null; }
                if (paczka == null || !paczka.HasValues) { Json(k, 400, new { title = "Pusta lub błędna paczka SMS", status = 400 }); return; }
                string id = Guid.NewGuid().ToString("N");
                File.WriteAllText(Path.Combine(folder, id + ".json"), paczka.ToString(Formatting.Indented));
                Json(k, 200, new { IdWysylki = id });
                return;
            }
            Json(k, 404, new { title = "Nieznany adres", status = 404 });
        }
    }
}
