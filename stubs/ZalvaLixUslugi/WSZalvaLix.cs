// Zastępstwo usługi SOAP WSZalvaLix (osobny program na stanowisku, sterujący drukarkami Zebra i skanerami).
// SOAP 1.1 pod /WSZalvaLix. Urządzenia to folder: drukarki/<nazwa>/ (każdy wydruk zapisany jako plik),
// skanery/<nazwa> (plik, który "skaner" oddaje jako skan).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Xml.Linq;

namespace ZalvaLixUslugi
{
    public class WSZalvaLix : SerwerHttp
    {
        public const string Wersja = "WSZalvaLix-zastepstwo 1.0";
        private readonly string drukarki, skanery;

        public WSZalvaLix(int port, string folder) : base(port)
        {
            drukarki = Directory.CreateDirectory(Path.Combine(folder, "drukarki")).FullName;
            skanery = Directory.CreateDirectory(Path.Combine(folder, "skanery")).FullName;
        }

        protected override void Obsluz(HttpListenerContext k)
        {
            string akcja = (k.Request.Headers["SOAPAction"] ?? "").Trim('"');
            string operacja = akcja.Substring(akcja.LastIndexOf('/') + 1);
            XElement zadanie = XDocument.Parse(Tresc(k)).Descendants().First(e => e.Name.LocalName == "Body").Elements().FirstOrDefault();
            Func<string, string> arg = n => zadanie?.Elements().FirstOrDefault(e => e.Name.LocalName == n)?.Value ?? "";

            string[][] wynik;
            switch (operacja)
            {
                case "Wersja":
                    wynik = new[] { new[] { "WersjaResult", Wersja } };
                    break;
                case "ZebraListaDrukarek":
                    wynik = Wynik(operacja, 0, new[] { "lista_drukarek", Lista(Directory.GetDirectories(drukarki)) }, "");
                    break;
                case "ZebraWydruk":
                    wynik = Wynik(operacja, Drukuj(arg("nazwa_drukarki"), arg("sekw_wydruku"), out string komunikat), null, komunikat);
                    break;
                case "SkanerListaSkanerow":
                    wynik = Wynik(operacja, 0, new[] { "lista_skanerow", Lista(Directory.GetFiles(skanery)) }, "");
                    break;
                case "SkanerSkanujDokument":
                    string plik = Path.Combine(skanery, Path.GetFileName(arg("nazwa_skanera")));
                    wynik = File.Exists(plik)
                        ? Wynik(operacja, 0, new[] { "plikB64", Convert.ToBase64String(File.ReadAllBytes(plik)) }, "")
                        : Wynik(operacja, 1, new[] { "plikB64", "" }, "Brak skanera: " + arg("nazwa_skanera"));
                    break;
                default:
                    Odpowiedz(k, 500, Koperta("<s:Fault><faultcode>s:Client</faultcode><faultstring>Nieznana operacja: " + SecurityElement.Escape(operacja) + "</faultstring></s:Fault>"), "text/xml; charset=utf-8");
                    return;
            }

            StringBuilder sb = new StringBuilder("<" + operacja + "Response xmlns=\"http://tempuri.org/\">");
            foreach (string[] w in wynik)
                sb.Append("<" + w[0] + ">" + SecurityElement.Escape(w[1]) + "</" + w[0] + ">");
            sb.Append("</" + operacja + "Response>");
            Odpowiedz(k, 200, Koperta(sb.ToString()), "text/xml; charset=utf-8");
        }

        /// <summary>
        /// Zapisuje sekwencję wydruku jako kolejny plik w folderze drukarki
        /// </summary>
        private int Drukuj(string drukarka, string sekwencja, out string komunikat)
        {
            komunikat = "";
            string folder = Path.Combine(drukarki, Path.GetFileName(drukarka));
            if (string.IsNullOrEmpty(drukarka) || !Directory.Exists(folder)) { komunikat = "Brak drukarki: " + drukarka; return 1; }
            if (string.IsNullOrEmpty(sekwencja)) { komunikat = "Pusta sekwencja wydruku"; return 1; }
            lock (this)
                File.WriteAllText(Path.Combine(folder, string.Format("wydruk{0:D4}.zpl", Directory.GetFiles(folder).Length + 1)), sekwencja);
            return 0;
        }

        private static string[][] Wynik(string operacja, int kod, string[] dane, string komunikat)
        {
            return new[] { new[] { operacja + "Result", kod.ToString() }, dane, new[] { "komunikat", komunikat } }.Where(w => w != null).ToArray();
        }

        private static string Lista(string[] sciezki)
        {
            return string.Join(";", sciezki.Select(Path.GetFileName).OrderBy(n => n));
        }

        private static string Koperta(string cialo)
        {
            return "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + cialo + "</s:Body></s:Envelope>";
        }
    }
}
