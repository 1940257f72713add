// Zastępnik serwera API KSeF 2.0 na 127.0.0.1 (HttpListener): trasy /v2/..., tokeny w nagłówku Authorization,
// błędy w formacie JSON API (401 przy braku, złym lub wygasłym tokenie, 404 przy nieznanym numerze referencyjnym),
// limity kontekstu i limity liczby wywołań (429), adresy przyjmowania części paczek i pobierania części eksportu.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Zastepcy.KsefApi
{
    /// <summary>Błąd zwracany klientowi jako odpowiedź HTTP z treścią {"exception":{...}}.</summary>
    internal class BladApi : Exception
    {
        public BladApi(int http, int kod, string opis, params string[] szczegoly) : base(opis)
        {
            Http = http;
            Kod = kod;
            Szczegoly = szczegoly;
        }

        public int Http { get; }
        public int Kod { get; }
        public string[] Szczegoly { get; }
    }

    internal class Odpowiedz
    {
        public int Kod = 200;
        public JToken Json;
        public string Xml;
        public byte[] Bajty;
        public Odpowiedz(int kod, JToken json = null) { Kod = kod; Json = json; }
    }

    public partial class SerwerKsef : IDisposable
    {
        private const int BLAD_WALIDACJI = 21405, BRAK_AUTORYZACJI = 21301, NIE_ZNALEZIONO = 21164, LIMIT = 21429;
        private readonly HttpListener _listener = new HttpListener();
        private readonly object _blokada = new object();
        private readonly Kryptografia _krypto = new Kryptografia();
        private readonly Dictionary<string, Token> _tokeny = new Dictionary<string, Token>();
        private readonly Dictionary<string, Dictionary<string, List<DateTimeOffset>>> _wywolania = new Dictionary<string, Dictionary<string, List<DateTimeOffset>>>();
        private readonly Dictionary<string, JObject> _limityWywolan = new Dictionary<string, JObject>();
        private readonly Dictionary<string, JObject> _limityKontekstu = new Dictionary<string, JObject>();

        public SerwerKsef(int port)
        {
            Port = port;
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        }

        public int Port { get; }
        public string Adres => $"http://127.0.0.1:{Port}";
        public TimeSpan WaznoscTokenaDostepu { get; set; } = TimeSpan.FromMinutes(15);
        public TimeSpan WaznoscTokenaOdswiezania { get; set; } = TimeSpan.FromDays(7);
        /// <summary>Największa część paczki eksportu (przed zaszyfrowaniem).</summary>
        public int RozmiarCzesciEksportu { get; set; } = 1 << 20;
        /// <summary>Największa strona list sesji i faktur sesji; dalsze pozycje przez token kontynuacji.</summary>
        public int MaksRozmiarStrony { get; set; } = 1000;
        /// <summary>Przesunięcie zegara serwera względem zegara systemowego (upływ czasu bez czekania).</summary>
        public TimeSpan PrzesuniecieZegara { get; set; }
        public Action<string> Loguj { get; set; }

        private DateTimeOffset Teraz => DateTimeOffset.Now + PrzesuniecieZegara;

        public void Start()
        {
            _listener.Start();
            Task.Run(PetlaAsync);
        }

        public void Dispose()
        {
            try { _listener.Stop(); _listener.Close(); } catch (ObjectDisposedException) { }
        }

        private async Task PetlaAsync()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext kontekst;
                try { kontekst = await _listener.GetContextAsync().ConfigureAwait(false); }
                catch (Exception) { return; }
                _ = Task.Run(() => Obsluz(kontekst));
            }
        }

        private void Obsluz(HttpListenerContext c)
        {
            Odpowiedz odp;
            try
            {
                string[] s = c.Request.Url.AbsolutePath.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();
                lock (_blokada)
                    odp = Trasa(c, c.Request.HttpMethod, s);
            }
            catch (BladApi b)
            {
                odp = new Odpowiedz(b.Http, Wyjatek(b.Kod, b.Message, b.Szczegoly));
            }
            catch (Exception ex)
            {
                odp = new Odpowiedz(500, Wyjatek(500, "Nieznany błąd", new[] { ex.Message }));
            }
            Loguj?.Invoke($"{c.Request.HttpMethod} {c.Request.Url.PathAndQuery} → {odp.Kod}");
            try
            {
                byte[] tresc = odp.Bajty ?? (odp.Xml != null ? Encoding.UTF8.GetBytes(odp.Xml)
                    : odp.Json != null ? Encoding.UTF8.GetBytes(odp.Json.ToString(Formatting.None)) : new byte[0]);
                c.Response.StatusCode = odp.Kod;
                if (tresc.Length > 0)
                    c.Response.ContentType = odp.Bajty != null ? "application/octet-stream"
                        : odp.Xml != null ? "application/xml; charset=utf-8" : "application/json; charset=utf-8";
                c.Response.ContentLength64 = tresc.Length;
                c.Response.OutputStream.Write(tresc, 0, tresc.Length);
                c.Response.Close();
            }
            catch (Exception) { }
        }

        private Odpowiedz Trasa(HttpListenerContext c, string m, string[] s)
        {
            string[] a = null;
            bool P(string metoda, string wzor)
            {
                var w = wzor.Split('/');
                if (m != metoda || w.Length != s.Length) return false;
                var lista = new List<string>();
                for (int i = 0; i < w.Length; i++)
                    if (w[i] == "*") lista.Add(s[i]);
                    else if (w[i] != s[i]) return false;
                a = lista.ToArray();
                return true;
            }

            // Adresy spoza API (jak adresy magazynu plików z podpisem w ścieżce): bez tokena.
            if (P("PUT", "czesci/*/*")) return PrzyjmijCzesc(a[0], a[1], Bajty(c));
            if (P("GET", "paczki/*/*")) return CzescEksportu(a[0], a[1]);
            if (s.Length < 2 || s[0] != "v2") throw new BladApi(404, NIE_ZNALEZIONO, "Nie ma takiego adresu.", c.Request.Url.AbsolutePath);
            s = s.Skip(1).ToArray();

            if (P("GET", "security/public-key-certificates")) return CertyfikatyPubliczne();
            if (P("POST", "auth/challenge")) return Wyzwanie();
            if (P("POST", "auth/xades-signature")) return PodpisXades(Encoding.UTF8.GetString(Bajty(c)));
            if (P("POST", "auth/token/redeem")) return OdbierzTokeny(Token(c, "auth"));
            if (P("POST", "auth/token/refresh")) return OdswiezToken(Token(c, "refresh"));
            if (P("GET", "auth/*")) return StatusUwierzytelnienia(Token(c, "auth"), a[0]);

            var t = Token(c, "access");
            var q = c.Request.QueryString;
            if (P("POST", "sessions/online")) return Limit(t, "onlineSession", () => OtworzSesje(t, "Online", Json(c)));
            if (P("POST", "sessions/online/*/invoices")) return Limit(t, "invoiceSend", () => WyslijFakture(t, a[0], Json(c)));
            if (P("POST", "sessions/online/*/close")) return Limit(t, "onlineSession", () => ZamknijSesje(t, a[0], "Online"));
            if (P("POST", "sessions/batch")) return Limit(t, "batchSession", () => OtworzSesje(t, "Batch", Json(c)));
            if (P("POST", "sessions/batch/*/close")) return Limit(t, "batchSession", () => ZamknijSesje(t, a[0], "Batch"));
            if (P("GET", "sessions")) return Limit(t, "sessionList", () => ListaSesji(t, q, c.Request.Headers["x-continuation-token"]));
            if (P("GET", "sessions/*")) return Limit(t, "sessionMisc", () => StatusSesji(t, a[0]));
            if (P("GET", "sessions/*/invoices")) return Limit(t, "sessionInvoiceList", () => FakturySesji(t, a[0], false, q["pageSize"], c.Request.Headers["x-continuation-token"]));
            if (P("GET", "sessions/*/invoices/failed")) return Limit(t, "sessionInvoiceList", () => FakturySesji(t, a[0], true, q["pageSize"], c.Request.Headers["x-continuation-token"]));
            if (P("GET", "sessions/*/invoices/*")) return Limit(t, "invoiceStatus", () => new Odpowiedz(200, OpisFaktury(FakturaSesji(t, a[0], a[1], null))));
            if (P("GET", "sessions/*/upo/*")) return Limit(t, "sessionMisc", () => UpoSesji(t, a[0], a[1]));
            if (P("GET", "sessions/*/invoices/ksef/*/upo")) return Limit(t, "sessionMisc", () => UpoFaktury(FakturaSesji(t, a[0], null, a[1])));
            if (P("GET", "sessions/*/invoices/*/upo")) return Limit(t, "sessionMisc", () => UpoFaktury(FakturaSesji(t, a[0], a[1], null)));
            if (P("POST", "invoices/query/metadata")) return Limit(t, "invoiceMetadata", () => MetadaneFaktur(t, Json(c), q));
            if (P("GET", "invoices/ksef/*")) return Limit(t, "invoiceDownload", () => PobierzFakture(t, a[0]));
            if (P("POST", "invoices/exports")) return Limit(t, "invoiceExport", () => RozpocznijEksport(t, Json(c)));
            if (P("GET", "invoices/exports/*")) return Limit(t, "invoiceExportStatus", () => StatusEksportu(t, a[0]));
            if (P("GET", "limits/context")) return Limit(t, "other", () => new Odpowiedz(200, LimityKontekstu(t)));
            if (P("GET", "rate-limits")) return Limit(t, "other", () => new Odpowiedz(200, LimityWywolan(t)));
            if (P("POST", "testdata/rate-limits")) return Limit(t, "other", () => ZmienLimityWywolan(t, Json(c)));
            throw new BladApi(404, NIE_ZNALEZIONO, "Nie ma takiego adresu.", m + " " + c.Request.Url.AbsolutePath);
        }

        #region Żądanie i odpowiedź
        private static byte[] Bajty(HttpListenerContext c)
        {
            using (var ms = new MemoryStream())
            {
                c.Request.InputStream.CopyTo(ms);
                return ms.ToArray();
            }
        }

        private static JObject Json(HttpListenerContext c)
        {
            try { return JObject.Parse(Encoding.UTF8.GetString(Bajty(c))); }
            catch (JsonException ex) { throw Walidacja("Treść żądania nie jest poprawnym JSON.", ex.Message); }
        }

        private JObject Wyjatek(int kod, string opis, string[] szczegoly) => new JObject
        {
            ["exception"] = new JObject
            {
                ["serviceName"] = "Zastępnik API KSeF 2.0",
                ["timestamp"] = Teraz,
                ["exceptionDetailList"] = new JArray(new JObject
                {
                    ["exceptionCode"] = kod,
                    ["exceptionDescription"] = opis,
                    ["details"] = new JArray(szczegoly ?? new string[0])
                })
            }
        };

        internal static BladApi Walidacja(string opis, params string[] szczegoly) => new BladApi(400, BLAD_WALIDACJI, opis, szczegoly);
        internal static BladApi NieZnaleziono(string co, string numer) => new BladApi(404, NIE_ZNALEZIONO, co + " o podanym numerze nie istnieje.", numer);

        internal static JObject Status(int kod, string opis, IEnumerable<string> szczegoly = null)
        {
            var o = new JObject { ["code"] = kod, ["description"] = opis };
            if (szczegoly != null && szczegoly.Any()) o["details"] = new JArray(szczegoly);
            return o;
        }

        internal static string Wymagany(JToken o, string sciezka)
        {
            string w = (string)o?.SelectToken(sciezka);
            if (string.IsNullOrWhiteSpace(w)) throw Walidacja("Brak wymaganego pola.", sciezka);
            return w;
        }

        internal static byte[] ZBase64(string s, string pole)
        {
            try { return Convert.FromBase64String(s ?? ""); }
            catch (FormatException) { throw Walidacja("Pole nie jest poprawnym Base64.", pole); }
        }

        /// <summary>Strona listy: token kontynuacji niesie położenie następnej pozycji.</summary>
        private (JArray, string) Strona(IEnumerable<JObject> pozycje, string rozmiar, string kontynuacja)
        {
            int ile = 10;
            if (rozmiar != null && (!int.TryParse(rozmiar, out ile) || ile < 10 || ile > 1000))
                throw Walidacja("Rozmiar strony musi być liczbą od 10 do 1000.", "pageSize=" + rozmiar);
            ile = Math.Min(ile, MaksRozmiarStrony);
            int od = 0;
            if (!string.IsNullOrEmpty(kontynuacja))
                try { od = int.Parse(Encoding.ASCII.GetString(Convert.FromBase64String(kontynuacja))); }
                catch (FormatException) { throw Walidacja("Nieprawidłowy token kontynuacji.", kontynuacja); }
            var lista = pozycje.ToList();
            string dalej = od + ile < lista.Count ? Convert.ToBase64String(Encoding.ASCII.GetBytes((od + ile).ToString())) : null;
            return (new JArray(lista.Skip(od).Take(ile)), dalej);
        }
        #endregion

        #region Tokeny
        private Token NowyToken(string rodzaj, Uwierzytelnienie u, TimeSpan waznosc)
        {
            var t = new Token
            {
                Wartosc = Convert.ToBase64String(Kryptografia.Losowe(32)).TrimEnd('=').Replace('+', '-').Replace('/', '_'),
                Rodzaj = rodzaj,
                Uwierzytelnienie = u,
                WaznyDo = Teraz + waznosc
            };
            _tokeny[t.Wartosc] = t;
            return t;
        }

        private static JObject OpisTokena(Token t) => new JObject { ["token"] = t.Wartosc, ["validUntil"] = t.WaznyDo };

        private Token Token(HttpListenerContext c, string rodzaj)
        {
            string naglowek = c.Request.Headers["Authorization"];
            if (naglowek == null || !naglowek.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
                throw new BladApi(401, BRAK_AUTORYZACJI, "Brak tokena w nagłówku Authorization.");
            if (!_tokeny.TryGetValue(naglowek.Substring(7).Trim(), out var t) || t.Rodzaj != rodzaj)
                throw new BladApi(401, BRAK_AUTORYZACJI, "Nieprawidłowy token.", "Oczekiwano tokena: " + rodzaj);
            if (t.WaznyDo <= Teraz)
                throw new BladApi(401, BRAK_AUTORYZACJI, "Token wygasł.", "Ważny do " + t.WaznyDo.ToString("o"));
            return t;
        }
        #endregion

        #region Limity
        private static readonly string[] KategorieLimitow = { "onlineSession", "batchSession", "invoiceSend", "invoiceStatus",
            "sessionList", "sessionInvoiceList", "sessionMisc", "invoiceMetadata", "invoiceExport", "invoiceExportStatus", "invoiceDownload", "other" };
        private static readonly int[,] DomyslneLimity = { { 100, 300, 1200 }, { 100, 200, 600 }, { 100, 300, 1800 }, { 300, 1200, 12000 },
            { 50, 100, 600 }, { 100, 200, 2000 }, { 100, 1200, 12000 }, { 80, 160, 200 }, { 40, 80, 200 }, { 100, 600, 6000 }, { 80, 160, 640 }, { 100, 300, 1200 } };

        private JObject LimityWywolan(Token t)
        {
            if (!_limityWywolan.TryGetValue(t.Kontekst, out var l))
            {
                l = new JObject();
                for (int i = 0; i < KategorieLimitow.Length; i++)
                    l[KategorieLimitow[i]] = new JObject { ["perSecond"] = DomyslneLimity[i, 0], ["perMinute"] = DomyslneLimity[i, 1], ["perHour"] = DomyslneLimity[i, 2] };
                _limityWywolan[t.Kontekst] = l;
            }
            return l;
        }

        private JObject LimityKontekstu(Token t)
        {
            if (!_limityKontekstu.TryGetValue(t.Kontekst, out var l))
            {
                JObject Sesja() => new JObject { ["maxInvoiceSizeInMB"] = 1, ["maxInvoiceWithAttachmentSizeInMB"] = 3, ["maxInvoices"] = 10000 };
                _limityKontekstu[t.Kontekst] = l = new JObject { ["onlineSession"] = Sesja(), ["batchSession"] = Sesja() };
            }
            return l;
        }

        /// <summary>Środowisko testowe: ustawia limity wywołań kontekstu; każda podana kategoria musi mieć trzy dodatnie limity.</summary>
        private Odpowiedz ZmienLimityWywolan(Token t, JObject zadanie)
        {
            if (!(zadanie["rateLimits"] is JObject nowe) || !nowe.HasValues)
                throw Walidacja("Brak wymaganego pola.", "rateLimits");
            var wynik = (JObject)LimityWywolan(t).DeepClone();
            foreach (var p in nowe.Properties())
            {
                if (!KategorieLimitow.Contains(p.Name))
                    throw Walidacja("Nieznana kategoria limitu.", p.Name);
                foreach (var okres in new[] { "perSecond", "perMinute", "perHour" })
                    if (p.Value[okres]?.Type != JTokenType.Integer || (int)p.Value[okres] <= 0)
                        throw Walidacja("Limit musi być dodatnią liczbą całkowitą.", p.Name + "." + okres);
                wynik[p.Name] = new JObject { ["perSecond"] = p.Value["perSecond"], ["perMinute"] = p.Value["perMinute"], ["perHour"] = p.Value["perHour"] };
            }
            _limityWywolan[t.Kontekst] = wynik;
            return new Odpowiedz(200);
        }

        /// <summary>Liczy wywołania kontekstu w kategorii w ostatniej sekundzie, minucie i godzinie; ponad limit: 429.</summary>
        private Odpowiedz Limit(Token t, string kategoria, Func<Odpowiedz> praca)
        {
            if (!_wywolania.TryGetValue(t.Kontekst, out var kategorie))
                _wywolania[t.Kontekst] = kategorie = new Dictionary<string, List<DateTimeOffset>>();
            if (!kategorie.TryGetValue(kategoria, out var czasy))
                kategorie[kategoria] = czasy = new List<DateTimeOffset>();
            var teraz = Teraz;
            czasy.RemoveAll(x => teraz - x >= TimeSpan.FromHours(1));
            var limit = LimityWywolan(t)[kategoria];
            foreach (var (okres, dlugosc) in new[] { ("perSecond", TimeSpan.FromSeconds(1)), ("perMinute", TimeSpan.FromMinutes(1)), ("perHour", TimeSpan.FromHours(1)) })
                if (czasy.Count(x => teraz - x < dlugosc) >= (int)limit[okres])
                    throw new BladApi(429, LIMIT, "Przekroczono limit liczby wywołań.", $"{kategoria}.{okres} = {limit[okres]}");
            czasy.Add(teraz);
            return praca();
        }
        #endregion
    }
}
