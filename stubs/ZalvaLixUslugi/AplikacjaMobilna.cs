// Zastępstwo zaplecza aplikacji mobilnej / promocji (REST, nagłówek X-API-KEY): anulowanie kuponów, stanowiska POS,
// sklepy (odczyt, import), wersja API, kod SMS użytkownika. Trzyma w pamięci to, co dostało, i z tego odpowiada.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace ZalvaLixUslugi
{
    public class AplikacjaMobilna : SerwerHttp
    {
        public const string Wersja = "AplikacjaMobilna-zastepstwo 1.0";
        private readonly string klucz;
        private readonly Random losowe = new Random();
        public HashSet<string> AnulowanePromocje { get; } = new HashSet<string>();
        public Dictionary<string, JObject> Sklepy { get; } = new Dictionary<string, JObject>(StringComparer.OrdinalIgnoreCase);
        public List<JObject> Stanowiska { get; } = new List<JObject>();
        public Dictionary<string, string> KodySMS { get; } = new Dictionary<string, string>();

        public AplikacjaMobilna(int port, string klucz) : base(port) { this.klucz = klucz; }

        protected override void Obsluz(HttpListenerContext k)
        {
            if (k.Request.Headers["X-API-KEY"] != klucz) { Blad(k, 401, 401, "Nieprawidłowy klucz API"); return; }
            string sciezka = k.Request.Url.AbsolutePath.TrimStart('/');
            string metoda = k.Request.HttpMethod;
            lock (this)
            {
                if (metoda == "GET" && sciezka.Equals("api/info", StringComparison.OrdinalIgnoreCase))
                    Json(k, 200, Wersja);
                else if (metoda == "POST" && sciezka == "api/Internal/Kupony/Anuluj")
                {
                    string id = (string)JObject.Parse(Tresc(k))["IdPromoWyk"];
                    if (string.IsNullOrEmpty(id)) Blad(k, 400, 1, "Brak IdPromoWyk");
                    else { AnulowanePromocje.Add(id); Odpowiedz(k, 204, ""); }
                }
                else if (metoda == "POST" && sciezka == "api/Internal/Stanowiska/Dodaj")
                    DodajStanowisko(k, JObject.Parse(Tresc(k)));
                else if (metoda == "POST" && sciezka == "api/Internal/Sklepy/import")
                    ImportujSklepy(k, Tresc(k));
                else if (metoda == "GET" && sciezka.StartsWith("api/Internal/Sklepy/"))
                {
                    string id = Uri.UnescapeDataString(sciezka.Substring("api/Internal/Sklepy/".Length));
                    if (Sklepy.TryGetValue(id, out JObject sklep)) Json(k, 200, sklep);
                    else Blad(k, 404, 99, "Sklep " + id + " nie istnieje");
                }
                else if (metoda == "GET" && sciezka == "api/Internal/uzytkownicy/KodSMS")
                    KodSMS(k, k.Request.QueryString["numerTelefonu"]);
                else Blad(k, 404, 404, "Nieznany adres");
            }
        }

        private void DodajStanowisko(HttpListenerContext k, JObject dane)
        {
            string sklep = (string)dane["IdSklepuAlt"];
            int nr = (int?)dane["NrStanowiska"] ?? 0;
            if (string.IsNullOrEmpty(sklep) || nr <= 0) { Blad(k, 400, 1, "Wymagane IdSklepuAlt i NrStanowiska > 0"); return; }
            if (Stanowiska.Any(s => (string)s["IdSklepuAlt"] == sklep && (int)s["NrStanowiska"] == nr)) { Blad(k, 409, 2, "Stanowisko " + nr + " sklepu " + sklep + " już istnieje"); return; }
            if (!Sklepy.ContainsKey(sklep)) Sklepy[sklep] = new JObject { ["IdSklepuAlt"] = sklep, ["NazwaSklepu"] = dane["NazwaSklepu"] };
            JObject stanowisko = new JObject
            {
                ["IdSklepuAlt"] = sklep, ["NrStanowiska"] = nr, ["Id"] = Stanowiska.Count + 1,
                ["Login"] = "POS_" + sklep + "_" + nr, ["ApiKey"] = Guid.NewGuid().ToString("N")
            };
            Stanowiska.Add(stanowisko);
            Json(k, 200, stanowisko);
        }

        /// <summary>
        /// Przyjmuje jeden sklep lub listę; każdy musi mieć IdSklepuAlt i NazwaSklepu
        /// </summary>
        private void ImportujSklepy(HttpListenerContext k, string tresc)
        {
            JToken dane;
            try { dane = JToken.Parse(tresc); } catch { Blad(k, 400, 1, "Dane sklepu nie są poprawnym JSON"); return; }
            List<JObject> lista = dane is JArray tablica ? tablica.OfType<JObject>().ToList() : new List<JObject> { dane as JObject };
            if (lista.Count == 0 || lista.Any(s => s == null || string.IsNullOrEmpty((string)s["IdSklepuAlt"]) || string.IsNullOrEmpty((string)s["NazwaSklepu"])))
            { Blad(k, 400, 1, "Wymagane IdSklepuAlt i NazwaSklepu"); return; }
            foreach (JObject s in lista) Sklepy[(string)s["IdSklepuAlt"]] = s;
            Odpowiedz(k, 204, "");
        }

        /// <summary>
        /// Nadaje użytkownikowi kod SMS ważny 10 minut
        /// </summary>
        private void KodSMS(HttpListenerContext k, string telefon)
        {
            if (string.IsNullOrEmpty(telefon) || !Regex.IsMatch(telefon, @"^\+?\d{9,15}$"))
            {
                Json(k, 400, new { errorCode = "NieprawidlowyNumerTelefonu", errorMessage = "Nieprawidłowy numer telefonu: " + telefon });
                return;
            }
            string kod = losowe.Next(100000, 1000000).ToString();
            KodySMS[telefon] = kod;
            Json(k, 200, new { kodSms = kod, kodSmsDataWygasniecia = DateTime.Now.AddMinutes(10).ToString("yyyy-MM-ddTHH:mm:ss") });
        }

        private static void Blad(HttpListenerContext k, int status, int kod, string komunikat)
        {
            Json(k, status, new { ErrorCode = kod, ErrorMessage = komunikat });
        }
    }
}
