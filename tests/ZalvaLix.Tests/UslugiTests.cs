using System.IO;
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using ZalvaLixUslugi;

namespace ZalvaLixTests
{
    /// <summary>
    /// Poczta, aktywacja, bramka SMS, zaplecze aplikacji mobilnej i TOMRA - na zastępstwach na 127.0.0.1.
    /// </summary>
    public class UslugiTests : TestZFolderem
    {
        [Fact]
        public void PocztaTekstIHtmlZKopia()
        {
            using (SerwerSmtp smtp = new SerwerSmtp(0, Folder, "u", "h"))
            {
                Assert.Equal(0, Dll.SendMail("a@x.pl", "b@x.pl;c@x.pl;d@x.pl", "Treść", "Temat", "127.0.0.1", smtp.Port, "u", "h", out string blad));
                Assert.Equal(0, Dll.SendMailAsHtml("a@x.pl", "b@x.pl", "<b>Treść</b>", "Html", "127.0.0.1", smtp.Port, "u", "h", out blad));
                Assert.Equal(-1, Dll.SendMail("a@x.pl", "b@x.pl;", "T", "T", "127.0.0.1", smtp.Port, "u", "h", out blad));
                Assert.Equal(-1, Dll.SendMail("a@x.pl", "b@x.pl", "T", "T", "127.0.0.1", smtp.Port, "u", "zle", out blad));

                Assert.Equal(2, smtp.Wiadomosci.Count);
                Assert.Equal(new[] { "b@x.pl", "c@x.pl", "d@x.pl" }, smtp.Wiadomosci[0].Do);
                Assert.Contains("To: b@x.pl\r\n", smtp.Wiadomosci[0].Dane);
                Assert.Contains("Cc: c@x.pl, d@x.pl", smtp.Wiadomosci[0].Dane);
                Assert.Contains("text/html", smtp.Wiadomosci[1].Dane);
            }
        }

        [Fact]
        public void AktywacjaOdmowiona()
        {
            using (Aktywacja act = new Aktywacja(Port()))
            {
                Assert.Equal(0, Dll.ActCheckStatus(act.Adres.TrimEnd('/'), "Testy", out string status, out string komunikat, out string blad));
                Assert.Equal("T", status);
                Assert.Contains("Testy", komunikat);
                Assert.Equal(1, Dll.ActCheckStatus("", "Testy", out status, out komunikat, out blad));
                Assert.Equal("N", status);
            }
        }

        [Fact]
        public void SmsPaczkaIWersjaApi()
        {
            using (BramkaSMS sms = new BramkaSMS(Port(), Folder, "k"))
            {
                Assert.Equal(0, Wykonaj("SMSSendPackage", out var wynik, out string blad, "AdresApi", sms.Adres, "KluczApi", "k",
                    "DaneSMSJson", "{\"Wiadomosci\":[{\"Numer\":\"48600100200\",\"Tresc\":\"A\"},{\"Numer\":\"48600100300\",\"Tresc\":\"B\"}]}"));
                Assert.Equal("200", wynik["HttpStatusCode"]);
                Assert.Equal(2, JObject.Parse(File.ReadAllText(Path.Combine(Folder, "sms", wynik["IdWysylki"] + ".json")))["Wiadomosci"].Count());

                Assert.Equal(0, Wykonaj("SMSApiVersion", out wynik, out blad, "AdresApi", sms.Adres, "KluczApi", "k"));
                Assert.Equal(BramkaSMS.Wersja, wynik["ApiVersion"]);

                Assert.Equal(-1, Wykonaj("SMSSendPackage", out wynik, out blad, "AdresApi", sms.Adres, "KluczApi", "k", "DaneSMSJson", ""));
                Assert.Contains("400", blad);
            }
        }

        [Fact]
        public void AplikacjaMobilnaKuponyStanowiskaSklepyKodSms()
        {
            using (AplikacjaMobilna api = new AplikacjaMobilna(Port(), "k"))
            {
                string[] dostep = { "AdresApi", api.Adres, "KluczApi", "k" };
                string[] P(params string[] p) => dostep.Concat(p).ToArray();

                Assert.Equal(0, Wykonaj("AnulujKupony", out var wynik, out string blad, P("IdPromoWyk", "P1")));
                Assert.Contains("P1", api.AnulowanePromocje);
                Assert.Equal(-1, Wykonaj("AnulujKupony", out wynik, out blad, P("IdPromoWyk", "")));

                Assert.Equal(0, Wykonaj("ApMobDodajSklep", out wynik, out blad, P("DaneSklepuJson", "[{\"IdSklepuAlt\":\"S 1\",\"NazwaSklepu\":\"A\"},{\"IdSklepuAlt\":\"S2\",\"NazwaSklepu\":\"B\"}]")));
                Assert.Equal("204", wynik["HttpStatusCode"]);
                Assert.Equal(0, Wykonaj("ApMobSklepSprawdzCzyIstnieje", out wynik, out blad, P("IdSklepuAlt", "S 1")));
                Assert.Equal("true", wynik["CzyIstnieje"]);
                Assert.Equal(0, Wykonaj("ApMobSklepSprawdzCzyIstnieje", out wynik, out blad, P("IdSklepuAlt", "S9")));
                Assert.Equal("false", wynik["CzyIstnieje"]);

                Assert.Equal(0, Wykonaj("ApMobDodajStanowiskoPOS", out wynik, out blad, P("IdSklepuAlt", "S2", "NazwaSklepu", "B", "NrStanowiska", "3")));
                Assert.Equal("POS_S2_3", XElement.Parse(wynik["Stanowisko"]).Element("Login").Value);
                Assert.Equal(0, Wykonaj("ApMobDodajStanowiskoPOS", out wynik, out blad, P("IdSklepuAlt", "S2", "NazwaSklepu", "B", "NrStanowiska", "3")));
                Assert.Equal("409", wynik["HttpStatusCode"]);
                Assert.Equal("2", XElement.Parse(wynik["BusinessProblemDetailsResponse"]).Element("ErrorCode").Value);

                Assert.Equal(0, Wykonaj("ApMobWersjaAPI", out wynik, out blad, dostep));
                Assert.Equal(AplikacjaMobilna.Wersja, wynik["ApiVersion"]);
                Assert.Equal(-1, Wykonaj("ApMobWersjaAPI", out wynik, out blad, "AdresApi", api.Adres, "KluczApi", "zly"));
                Assert.Contains("401", blad);

                Assert.Equal(0, Wykonaj("ApMobKodSMSUzytkownika", out wynik, out blad, P("NrTelefonu", "48600100200")));
                Assert.Equal(api.KodySMS["48600100200"], wynik["KodSMS"]);
                Assert.Equal(0, Wykonaj("ApMobKodSMSUzytkownika", out wynik, out blad, P("NrTelefonu", "")));
                Assert.Equal("400", wynik["HttpStatusCode"]);
            }
        }

        [Fact]
        public void TomraSesjeNaDwochStronach()
        {
            var sesje = new[]
            {
                Tomra.Sesja("s1", "2024-05-01T08:00:00Z", "R1", "L1", "590"),
                Tomra.Sesja("s2", "2024-05-02T08:00:00Z", "R2", "L1", "591"),
                Tomra.Sesja("s3", "2024-05-03T08:00:00Z", "R1", "L2", "592", "593"),
                Tomra.Sesja("s4", "2024-05-04T08:00:00Z", "R9", "L1", "594"),
            };
            using (Tomra tomra = new Tomra(Port(), "id", "sekret", "klucz", sesje))
            {
                string zadanie = "<TomraConsumerSessionsRequest><ApiURL>" + tomra.AdresSesji + "</ApiURL><SerialNumbers>R1,R2</SerialNumbers></TomraConsumerSessionsRequest>";
                Assert.Equal(0, Wykonaj("TomraConsumerSessions", out var wynik, out string blad, "authUrl", tomra.AdresTokenu + "/",
                    "clientId", "id", "clientSecret", "sekret", "apiKey", "klucz", "consumerSessionsRequest", zadanie));
                XElement lista = XElement.Parse(wynik["ConsumerSessionResponse"]);
                Assert.Equal(2, lista.Elements("Response").Count());
                Assert.Equal(new[] { "s1", "s2", "s3" }, lista.Descendants("consumerSession").Select(s => s.Element("id").Value));
                Assert.Equal(2, lista.Descendants("consumerSession").Last().Elements("items").Count());

                Assert.Equal(-1, Wykonaj("TomraConsumerSessions", out wynik, out blad, "authUrl", tomra.AdresTokenu,
                    "clientId", "id", "clientSecret", "zly", "apiKey", "klucz", "consumerSessionsRequest", zadanie));
                Assert.Contains("401", blad);
            }
        }
    }
}
