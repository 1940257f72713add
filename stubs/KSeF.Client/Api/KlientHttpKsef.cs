// Zastępnik KSeF.Client: zwykłe wywołania HTTP+JSON ścieżek API KSeF 2.0 pod adresem KSeFClientOptions.BaseUrl.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using KSeF.Client.DI;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace KSeF.Client.Api
{
    /// <summary>Błąd zwrócony przez API KSeF (kod HTTP inny niż 2xx).</summary>
    public class KsefApiException : Exception
    {
        public KsefApiException(HttpStatusCode statusCode, string tresc)
            : base($"API KSeF zwróciło {(int)statusCode} {statusCode}: {tresc}")
        {
            StatusCode = statusCode;
            Tresc = tresc;
        }

        public HttpStatusCode StatusCode { get; }
        public string Tresc { get; }
    }

    internal class KlientHttpKsef
    {
        internal static readonly JsonSerializerSettings UstawieniaJson = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            NullValueHandling = NullValueHandling.Ignore,
            Converters = { new StringEnumConverter() }
        };

        private readonly IHttpClientFactory _fabryka;
        private readonly string _adresBazowy;

        public KlientHttpKsef(IHttpClientFactory fabryka, KSeFClientOptions opcje)
        {
            _fabryka = fabryka;
            string baza = opcje.BaseUrl.TrimEnd('/');
            _adresBazowy = baza.EndsWith("/v2", StringComparison.OrdinalIgnoreCase) ? baza : baza + "/v2";
        }

        public HttpClient UtworzKlienta() => _fabryka.CreateClient(ServiceCollectionExtensions.NAZWA_KLIENTA_HTTP);

        public async Task<string> WyslijAsync(HttpMethod metoda, string sciezka, object tresc, string token,
            CancellationToken ct, string typTresci = "application/json", IDictionary<string, string> naglowki = null)
        {
            using (var zadanie = new HttpRequestMessage(metoda, _adresBazowy + sciezka))
            {
                if (token != null)
                    zadanie.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                if (naglowki != null)
                    foreach (var n in naglowki)
                        if (n.Value != null)
                            zadanie.Headers.TryAddWithoutValidation(n.Key, n.Value);
                if (tresc != null)
                {
                    string tekst = tresc as string ?? JsonConvert.SerializeObject(tresc, UstawieniaJson);
                    zadanie.Content = new StringContent(tekst, Encoding.UTF8, typTresci);
                }
                else if (metoda == HttpMethod.Post)
                {
                    zadanie.Content = new StringContent("", Encoding.UTF8, "application/json");
                }

                using (var klient = UtworzKlienta())
                using (var odpowiedz = await klient.SendAsync(zadanie, ct).ConfigureAwait(false))
                {
                    string wynik = odpowiedz.Content == null ? "" : await odpowiedz.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!odpowiedz.IsSuccessStatusCode)
                        throw new KsefApiException(odpowiedz.StatusCode, wynik);
                    return wynik;
                }
            }
        }

        public async Task<T> WyslijAsync<T>(HttpMethod metoda, string sciezka, object tresc, string token,
            CancellationToken ct, string typTresci = "application/json", IDictionary<string, string> naglowki = null)
        {
            string wynik = await WyslijAsync(metoda, sciezka, tresc, token, ct, typTresci, naglowki).ConfigureAwait(false);
            return JsonConvert.DeserializeObject<T>(wynik, UstawieniaJson);
        }

        public static string Zapytanie(params (string nazwa, object wartosc)[] parametry)
        {
            var sb = new StringBuilder();
            foreach (var p in parametry)
            {
                if (p.wartosc == null) continue;
                sb.Append(sb.Length == 0 ? "?" : "&")
                  .Append(p.nazwa).Append('=').Append(Uri.EscapeDataString(p.wartosc.ToString()));
            }
            return sb.ToString();
        }

        public static string E(string s) => Uri.EscapeDataString(s ?? "");
    }
}
