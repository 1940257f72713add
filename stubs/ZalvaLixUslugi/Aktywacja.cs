// Zastępstwo usługi aktywacji (licencji) ICE: POST /Act/CheckStatus. Serwer licencji, więc zawsze odmawia:
// Blokada "T" z komunikatem; zapamiętuje nazwy aplikacji, które pytały.
using System.Collections.Generic;
using System.Net;
using Newtonsoft.Json.Linq;

namespace ZalvaLixUslugi
{
    public class Aktywacja : SerwerHttp
    {
        public List<string> Zapytania { get; } = new List<string>();

        public Aktywacja(int port) : base(port) { }

        protected override void Obsluz(HttpListenerContext k)
        {
            if (k.Request.HttpMethod != "POST" || k.Request.Url.AbsolutePath.TrimStart('/') != "Act/CheckStatus")
            {
                Json(k, 404, new { Status = 404, ErrorMsg = "Nieznany adres" });
                return;
            }
            string tresc = Tresc(k);
            string aplikacja = tresc.Length > 0 ? (string)JObject.Parse(tresc)["AppName"] : null;
            lock (Zapytania) Zapytania.Add(aplikacja);
            Json(k, 200, new { Status = 1, Blokada = "T", BlokadaMsg = "Brak aktywacji aplikacji " + aplikacja, ErrorMsg = "", AppName = aplikacja });
        }
    }
}
