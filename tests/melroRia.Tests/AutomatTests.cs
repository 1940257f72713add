using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Testy;
using Xunit;

namespace melroRia.Tests
{
    /// <summary>
    /// Jeden przebieg automatu od Main na zastępcach: serwer z odczytem statusów VAT i przebudową indeksów, firma 1 (identyfikacja CSK)
    /// i firma 2 (NIP, księgowanie na 4 wątkach), firma 3 bez użytkownika eDokumentów (drobny błąd) i pusty adres e-mail.
    /// </summary>
    public sealed class PrzebiegAutomatu : Automat
    {
        public string Log { get; }

        public PrzebiegAutomatu()
        {
            XElement firma1 = Firma(1, "C2", new XAttribute("DataOd", "2024-04-01T00:00:00"), T("Weryfikacja"), T("PobieranieDoKancelarii"), T("PrzenoszenieFaktur"),
                T("AkceptacjeListaZmian"), T("PotwierdzanieKotrektWeDokumentach"), T("eArchiwumPrzeniesProformy"), T("AktualizacjaStatusuGM"), T("PobierzKomentarzzDM"),
                T("eObiegKsiegowanie"), new XElement("Etapy", new XElement("Etap", new XAttribute("IdEtapu", 10), new XAttribute("IdSciezki", 1),
                    Kolejny("ZG", 11, "N"), Kolejny("PO", 12, "T"))), new XElement("WykluczeniaPobierania"));
            XElement firma2 = Firma(2, "C3", new XAttribute("DataOd", "2024-04-01T00:00:00"), T("PotwierdzanieKorekt"), T("ZmianaStatusuZgodnosci"), T("PobieranieDoKancelarii"),
                T("RozwiazywanieOdpisow"), new XAttribute("eObiegKsiegowanie", "4"),
                new XElement("WykluczeniaPobierania", new XElement("WykluczeniePobierania", new XAttribute("IdRejestruSlownik", 9))),
                new XElement("StatusyZgodnosci", new XElement("StatusZgodnosci", new XAttribute("StatusAktualny", "NP"), new XAttribute("StatusNowy", "ZG"), new XAttribute("IdSciezki", 2))));
            XElement firma3 = Firma(3, "C9", T("Weryfikacja"), new XElement("WykluczeniaPobierania"));
            string katalog = Uruchom(new XElement("Konfiguracja", new XAttribute("UslugaWlaczona", "T"), new XAttribute("EDokumentyWebService", ""),
                new XElement("Serwery", new XElement("Serwer", new XAttribute("NazwaSerwera", "127.0.0.1," + PortSql), new XAttribute("NazwaBazy", "FK"),
                    T("OdczytStatusuVATKth"), T("IndexRebuild"), new XElement("Firmy", firma1, firma2, firma3))),
                new XElement("AdresyEMail", new XElement("EMail", ""), new XElement("EMail", "ksiegowosc@firma.example"))));
            Log = File.Exists(Path.Combine(katalog, "Log.txt")) ? File.ReadAllText(Path.Combine(katalog, "Log.txt")) : Wyjscie;
        }

        internal static XAttribute T(string flaga) => new XAttribute(flaga, "T");

        internal static XElement Firma(int id, string csk, params object[] zawartosc) =>
            new XElement("Firma", new XAttribute("IdFirmy", id), new XAttribute("IdFirmyCSK", csk), new XAttribute("DataRozpoczecia", "2024-01-01T00:00:00"), zawartosc);

        internal static XElement Kolejny(string statusZgodnosci, int idEtapu, string tylkoKorekty) =>
            new XElement("EtapKolejny", new XAttribute("StatusZgodnosci", statusZgodnosci), new XAttribute("IdEtapu", idEtapu), new XAttribute("IdSciezki", 1),
                new XAttribute("TylkoKorekty", tylkoKorekty));
    }

    public class AutomatTests : IClassFixture<PrzebiegAutomatu>
    {
        private const string FV1 = "10000000-0000-0000-0000-000000000001", FV2 = "10000000-0000-0000-0000-000000000004";
        private const string FV20 = "20000000-0000-0000-0000-000000000001", FK20 = "20000000-0000-0000-0000-000000000002", FV21 = "20000000-0000-0000-0000-000000000003";
        private readonly PrzebiegAutomatu _p;

        public AutomatTests(PrzebiegAutomatu p)
        {
            _p = p;
        }

        private object Kancelaria(string kolumna, string id) => _p.Kancelaria(kolumna, id);

        /// <summary>Statusy VAT kontrahentów (jeden NIP z błędną sumą kontrolną) i przebudowa indeksów każdej tabeli.</summary>
        [Fact]
        public void StatusyVatIPrzebudowaIndeksow()
        {
            Assert.Contains("iloscOdczytanychStatusow:2, iloscBledow:0", _p.Log);
            Assert.Contains("Nieprawidłowy NIP 1234567890", _p.Log);
            Assert.Equal(_p.Sql("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = 'BASE TABLE'"), _p.Sql("SELECT COUNT(DISTINCT TABELA) FROM ADM_REINDEX_LOG"));
        }

        /// <summary>Korekta potwierdzona w eDokumentach zostaje potwierdzona w rejestrze; brak dokumentu daje znacznik w temacie; rejestr wykluczony pominięty.</summary>
        [Fact]
        public void PotwierdzanieKorekt()
        {
            Assert.Equal("2024-03-20", ((System.DateTime)_p.Sql("SELECT DATA_POTWIERDZENIA FROM REJESTRY_SPRZEDAZY_KOR WHERE ID_REJESTRU_ALT = '20000000-0000-0000-0000-000000000004'")).ToString("yyyy-MM-dd"));
            Assert.Contains("Nie znaleziono faktury [bbbbbbbb-0000-0000-0000-000000000001]", _p.Log);
            Assert.DoesNotContain("bbbbbbbb-0000-0000-0000-000000000002", _p.Log);
            Assert.Contains("[Brak faktur(y) w eDokumentach]", _p.Listy());
        }

        /// <summary>Zmiana statusu zgodności wg reguły firmy; weryfikacja przepisuje status zgodności i kompletność z eDokumentów.</summary>
        [Fact]
        public void StatusyZgodnosciIWeryfikacja()
        {
            Assert.Equal("ZG", Kancelaria("STATUS_ZGODNOSCI", FV2));
            Assert.Equal("ZG", Kancelaria("STATUS_ZGODNOSCI", FV1));
            Assert.Equal("T", Kancelaria("KOMPLET_EDOK_ODBIORU", FV1));
        }

        /// <summary>Pobranie faktur z korektą (faktura korygowana zwrócona i pobrana ponownie), przypisanie ścieżki, przeniesienie etapów.</summary>
        [Fact]
        public void PobieranieIPrzenoszenieFaktur()
        {
            Assert.Equal("POTW", Kancelaria("STATUS", FV20));
            Assert.Equal("POTW", Kancelaria("STATUS", FK20));
            Assert.Equal("ODRZ", _p.Sql($"SELECT STATUS FROM EFAKT_KANCELARIA_HISTORIA WHERE ID_FAKTURY_SPRZEDAZY = '{FV20}'"));
            Assert.Equal(2, Kancelaria("ID_SCIEZKI", FV21));
            Assert.Equal("Przypisanie automatyczne przez automat pobierający", _p.Sql($"SELECT KOMENTARZ FROM EFAKT_KANCELARIA_ETAPY_HISTORIA WHERE ID_FAKTURY_SPRZEDAZY = '{FV21}'"));
            Assert.Equal(11, Kancelaria("ID_ETAPU", FV1));
            Assert.Equal(11, Kancelaria("ID_ETAPU", FV20));
            Assert.Equal(11, Kancelaria("ID_ETAPU", FK20));
        }

        /// <summary>Lista zmian akceptacji zapisana; korekty potwierdzone w eDokumentach i znacznik zmian przesunięty dla firmy.</summary>
        [Fact]
        public void AkceptacjeIPotwierdzanieKorektWeDokumentach()
        {
            Assert.NotEqual("0", _p.Sql("SELECT OSTATNIA_ZMIANA FROM API_AKCEPTACJE WHERE ID_FIRMY = 1"));
            Assert.Contains("Potwierdzono: 10000000-0000-0000-0000-000000000003", _p.Log);
            Assert.Equal("6", _p.Sql("SELECT WARTOSC FROM WARTOSCI_DOMYSLNE WHERE ID_FIRMY = 1 AND NAZWA = 'KOREKTY_DO_EDOKUMENTOW_ODCZYTANY_NR_ZMIANY'"));
        }

        /// <summary>Odpisy rozwiązane tylko w firmie, dla której działa krok.</summary>
        [Fact]
        public void RozwiazywanieOdpisow()
        {
            Assert.Equal("T", _p.Sql("SELECT ROZWIAZANY FROM ODPISY WHERE ID_ODPISU = 1"));
            Assert.Equal("N", _p.Sql("SELECT ROZWIAZANY FROM ODPISY WHERE ID_ODPISU = 3"));
        }

        /// <summary>Pro forma przeniesiona, statusy GM z eDokumentów, komentarze z dokumentów magazynowych.</summary>
        [Fact]
        public void ProformyStatusyGMIKomentarzeDM()
        {
            Assert.Equal("T", _p.Sql("SELECT PRZENIESIONA FROM EARCHIWUM_PROFORMY"));
            Assert.Equal("ROZLICZONY", Kancelaria("STATUS_GM", FV1));
            Assert.Equal("Przyjęto bez uwag", Kancelaria("KOMENTARZ_DM", FV1));
        }

        /// <summary>Księgowanie po kolei (firma 1) i na 4 wątkach (firma 2), z treścią z eDokumentów.</summary>
        [Fact]
        public void KsiegowanieAutomatyczne()
        {
            Assert.Equal(3, _p.Sql("SELECT COUNT(*) FROM EFAKT_KANCELARIA WHERE CZY_ZAKSIEGOWANA = 'T'"));
            Assert.Equal(3, _p.Sql("SELECT COUNT(*) FROM EOBIEG_KSIEGOWANIA WHERE TRANSAKCJA LIKE 'TR/_/2024'"));
            Assert.Contains("TR/3/2024", _p.Log);
        }

        /// <summary>Firma bez użytkownika eDokumentów: błąd w logu, pozostałe firmy przetworzone, raport wysłany mimo pustego adresu.</summary>
        [Fact]
        public void BrakUzytkownikaEDokumentow()
        {
            Assert.Contains("[BLAD] Nie pobrano użytkownika systemu eFaktur", _p.Log);
            Assert.Contains("***** STOP IdFirmy: 3 *****", _p.Log);
            Assert.Contains("[BLAD]", _p.Listy());
            Assert.Contains("ksiegowosc@firma.example", _p.Listy());
        }

        /// <summary>Usługa wyłączona - log w Log.txt i raport mailem ze znacznikiem.</summary>
        [Fact]
        public void RaportMailemPrzyWylaczonejUsludze()
        {
            string katalog = _p.Uruchom(new XElement("Konfiguracja", new XAttribute("UslugaWlaczona", "N"), new XAttribute("EDokumentyWebService", ""),
                new XElement("Serwery"), new XElement("AdresyEMail", new XElement("EMail", "ksiegowosc@firma.example"))));

            Assert.Contains("Usługa wyłączona", File.ReadAllText(Path.Combine(katalog, "Log.txt")));
            Assert.Contains("[Usluga wylaczona]", _p.Listy());
        }
    }

    /// <summary>Osobny przebieg na świeżej bazie: korekta, której faktura korygowana nie ma wiersza w kancelarii, idzie na etap z konfiguracji.</summary>
    public class PrzenoszenieKorektTests : IClassFixture<Automat>
    {
        private readonly Automat _a;

        public PrzenoszenieKorektTests(Automat a)
        {
            _a = a;
        }

        [Fact]
        public void KorektaBezFakturyKorygowanejWKancelarii()
        {
            _a.Sql("DELETE FROM EFAKT_KANCELARIA WHERE ID_FAKTURY_SPRZEDAZY = '10000000-0000-0000-0000-000000000004'");
            XElement firma = PrzebiegAutomatu.Firma(2, "C3", PrzebiegAutomatu.T("PrzenoszenieFaktur"), new XElement("Etapy", new XElement("Etap",
                new XAttribute("IdEtapu", 20), new XAttribute("IdSciezki", 2), PrzebiegAutomatu.Kolejny("PO", 11, "T"))), new XElement("WykluczeniaPobierania"));
            _a.UruchomFirme(firma);

            Assert.Equal(1, _a.Kancelaria("ID_SCIEZKI", "20000000-0000-0000-0000-000000000004"));
            Assert.Equal(11, _a.Kancelaria("ID_ETAPU", "20000000-0000-0000-0000-000000000004"));
        }
    }

    /// <summary>Osobny przebieg na świeżej bazie: usługa zwraca błąd na żądanie danych jednej korekty; błąd w logu, dalsze korekty przetworzone.</summary>
    public class PotwierdzanieKorektPrzyBledzieUslugiTests : IClassFixture<Automat>
    {
        private readonly Automat _a;

        public PotwierdzanieKorektPrzyBledzieUslugiTests(Automat a)
        {
            _a = a;
        }

        [Fact]
        public void BladDanychJednejKorektyNieKonczyListy()
        {
            string adres = (string)_a.Sql("SELECT WARTOSC FROM WARTOSCI_DOMYSLNE WHERE NAZWA = 'EFAKT_ADRES_WEBSERVICE' AND ID_FIRMY = 2");
            int port = Procesy.WolnyPort();
            using (var posrednik = new HttpListener())
            {
                posrednik.Prefixes.Add($"http://127.0.0.1:{port}/");
                posrednik.Start();
                new Thread(() => Posrednicz(posrednik, adres)) { IsBackground = true }.Start();
                _a.Sql($"UPDATE WARTOSCI_DOMYSLNE SET WARTOSC = 'http://127.0.0.1:{port}/eDokIp.asmx' WHERE NAZWA = 'EFAKT_ADRES_WEBSERVICE' AND ID_FIRMY = 2");
                XElement firma = PrzebiegAutomatu.Firma(2, "C3", PrzebiegAutomatu.T("PotwierdzanieKorekt"), new XElement("WykluczeniaPobierania"));
                string katalog = _a.UruchomFirme(firma);
                string log = File.ReadAllText(Path.Combine(katalog, "Log.txt"));

                Assert.Contains("PrzetworzListeKorekt [20000000-0000-0000-0000-000000000004] -->", log);
                Assert.Contains("Nie znaleziono faktury [bbbbbbbb-0000-0000-0000-000000000001]", log);
            }
        }

        /// <summary>Przekazuje żądania SOAP do zastępcy eDokumentów, a na DokumentyZwrocDaneXML odpowiada błędem serwera.</summary>
        private static void Posrednicz(HttpListener posrednik, string adres)
        {
            while (true)
            {
                HttpListenerContext k;
                try { k = posrednik.GetContext(); } catch (Exception) { return; }
                string akcja = k.Request.Headers["SOAPAction"] ?? "";
                byte[] odpowiedz;
                if (akcja.Contains("DokumentyZwrocDaneXML"))
                {
                    k.Response.StatusCode = 500;
                    k.Response.ContentType = "text/xml; charset=utf-8";
                    odpowiedz = Encoding.UTF8.GetBytes("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault>" +
                        "<faultcode>soap:Server</faultcode><faultstring>Usługa niedostępna</faultstring></soap:Fault></soap:Body></soap:Envelope>");
                }
                else
                {
                    var zadanie = (HttpWebRequest)WebRequest.Create(adres);
                    zadanie.Method = "POST";
                    zadanie.ContentType = k.Request.ContentType;
                    zadanie.Headers["SOAPAction"] = akcja;
                    using (Stream s = zadanie.GetRequestStream()) k.Request.InputStream.CopyTo(s);
                    HttpWebResponse o;
                    try { o = (HttpWebResponse)zadanie.GetResponse(); } catch (WebException ex) { o = (HttpWebResponse)ex.Response; }
                    using (o)
                    using (var ms = new MemoryStream())
                    {
                        o.GetResponseStream().CopyTo(ms);
                        k.Response.StatusCode = (int)o.StatusCode;
                        k.Response.ContentType = o.ContentType;
                        odpowiedz = ms.ToArray();
                    }
                }
                k.Response.OutputStream.Write(odpowiedz, 0, odpowiedz.Length);
                k.Response.Close();
            }
        }
    }
}
