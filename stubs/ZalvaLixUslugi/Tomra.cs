// Zastępstwo API TOMRA (automaty do zwrotu opakowań): token OAuth2 client_credentials (POST oauth2/token, Basic)
// i sesje klientów (GET consumer-sessions, Bearer + X-API-KEY) z filtrami i stronicowaniem przez "next".
// Sesje, które "automaty" zarejestrowały, dostaje przy starcie.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace ZalvaLixUslugi
{
    public class Tomra : SerwerHttp
    {
        private readonly string klientId, sekret, kluczApi;
        private readonly int rozmiarStrony;
        private readonly List<JObject> sesje;
        private readonly HashSet<string> tokeny = new HashSet<string>();
        private readonly Dictionary<string, List<JObject>> dalszeStrony = new Dictionary<string, List<JObject>>();

        public string AdresTokenu { get { return Adres + "oauth2/token"; } }
        public string AdresSesji { get { return Adres + "consumer-sessions"; } }

        public Tomra(int port, string klientId, string sekret, string kluczApi, IEnumerable<JObject> sesje, int rozmiarStrony = 2) : base(port)
        {
            this.klientId = klientId; this.sekret = sekret; this.kluczApi = kluczApi;
            this.sesje = sesje.ToList(); this.rozmiarStrony = rozmiarStrony;
        }

        protected override void Obsluz(HttpListenerContext k)
        {
            string sciezka = k.Request.Url.AbsolutePath.TrimStart('/');
            lock (this)
            {
                if (k.Request.HttpMethod == "POST" && sciezka == "oauth2/token") Token(k);
                else if (k.Request.HttpMethod == "GET" && sciezka == "consumer-sessions") Sesje(k);
                else Problem(k, 404, "Nieznany adres");
            }
        }

        private void Token(HttpListenerContext k)
        {
            string oczekiwany = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(klientId + ":" + sekret));
            if (k.Request.Headers["Authorization"] != oczekiwany || !Tresc(k).Contains("grant_type=client_credentials"))
            {
                Json(k, 401, new { error = "invalid_client" });
                return;
            }
            string token = Guid.NewGuid().ToString("N");
            tokeny.Add(token);
            Json(k, 200, new { access_token = token, expires_in = 3600, token_type = "Bearer" });
        }

        private void Sesje(HttpListenerContext k)
        {
            string auth = k.Request.Headers["Authorization"] ?? "";
            if (!auth.StartsWith("Bearer ") || !tokeny.Contains(auth.Substring(7))) { Problem(k, 401, "Brak lub nieważny token"); return; }
            if (k.Request.Headers["X-API-KEY"] != kluczApi) { Problem(k, 403, "Nieprawidłowy klucz API"); return; }

            var q = k.Request.QueryString;
            List<JObject> pozostale;
            if (!string.IsNullOrEmpty(q["next"]))
            {
                if (!dalszeStrony.TryGetValue(q["next"], out pozostale)) { Problem(k, 400, "Nieznany znacznik next"); return; }
                dalszeStrony.Remove(q["next"]);
            }
            else
            {
                string[] numery = (q["serialNumbers"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                string[] lokalizacje = (q["locationCustomerIds"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                pozostale = sesje.Where(s =>
                    (q["receivedAfter"] == null || string.CompareOrdinal((string)s["startedAt"], q["receivedAfter"]) >= 0) &&
                    (q["receivedBefore"] == null || string.CompareOrdinal((string)s["startedAt"], q["receivedBefore"]) < 0) &&
                    (numery.Length == 0 || numery.Contains((string)s.SelectToken("metadata.rvm.serialNumber"))) &&
                    (lokalizacje.Length == 0 || lokalizacje.Contains((string)s.SelectToken("metadata.location.customerId"))))
                    .OrderBy(s => (string)s["startedAt"]).ToList();
            }

            string next = null;
            if (pozostale.Count > rozmiarStrony)
            {
                next = Guid.NewGuid().ToString("N");
                dalszeStrony[next] = pozostale.Skip(rozmiarStrony).ToList();
            }
            Json(k, 200, new { data = pozostale.Take(rozmiarStrony).Select(s => new { consumerSession = s }), next });
        }

        private static void Problem(HttpListenerContext k, int status, string opis)
        {
            Json(k, status, new { type = "about:blank", title = ((HttpStatusCode)status).ToString(), status, detail = opis, instance = k.Request.Url.AbsolutePath });
        }

        /// <summary>
        /// Przykładowa sesja automatu (do startu z Program)
        /// </summary>
        public static JObject Sesja(string id, string start, string automat, string lokalizacja, params string[] kody)
        {
            return JObject.FromObject(new
            {
                id, startedAt = start, refund = (kody.Length * 0.5m).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                identity = new { consumerIdentity = "K" + id },
                items = kody.Select(b => new { count = "1", type = "PET", barcode = b, refund = "0.50" }),
                voucherBarcode = "V" + id,
                metadata = new { rvm = new { serialNumber = automat, type = "T9" }, location = new { customerId = lokalizacja, name = "Sklep " + lokalizacja } }
            });
        }
    }
}
