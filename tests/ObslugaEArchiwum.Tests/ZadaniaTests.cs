using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Linq;
using Dravodor.eArchiwum.ObslugaEArchiwum;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units.Hasla;
using Testy;
using Xunit;
using EA = Dravodor.eArchiwum.ObslugaEArchiwum.ObslugaEArchiwum;

namespace ObslugaEArchiwum.Tests
{
    /// <summary>Zadania bez sprawdzania licencji: statusy, anulowanie, wyszukiwanie, KSeF, podgląd, dane COM, hasła, konfiguracja, dzienniki, prawa.</summary>
    [Collection("eArchiwum")]
    public class ZadaniaTests
    {
        private readonly SerwerSql _serwer;
        public ZadaniaTests(SerwerSql serwer) { _serwer = serwer; }

        private const string Faktura = "<Faktura xmlns=\"http://crd.gov.pl/wzor/2023/06/29/12648/\"><Naglowek><KodFormularza kodSystemowy=\"FA (2)\" wersjaSchemy=\"1-0E\">FA</KodFormularza></Naglowek>" +
            "<Podmiot1><DaneIdentyfikacyjne><NIP>5260250274</NIP><Nazwa>Firma</Nazwa></DaneIdentyfikacyjne></Podmiot1><Fa><KodWaluty>PLN</KodWaluty><P_1>2026-12-01</P_1><P_2>FV/7/2026</P_2><P_15>99.00</P_15></Fa></Faktura>";

        /// <summary>Dokument z fakturą KSeF (dane faktury zapisane przez procedurę jak przy dodawaniu dokumentu).</summary>
        private (Guid alt, Guid plik) DokumentZFaktura(Dane d)
        {
            var dok = d.DodajDokument();
            Guid plik = d.DodajPlik(dok.id, "faktura.xml", Encoding.UTF8.GetBytes(Faktura), format: "XML", typPliku: "KSEF_FV_SP");
            _serwer.Sql("EXEC DOK_ZMIEN_WG_FAKTURY_SPRZEDAZY_KSEF @p0, @p1, @p2", dok.id, Faktura, Uzytki.ZwrocSHA256Base64(Encoding.UTF8.GetBytes(Faktura)));
            return (dok.alt, plik);
        }

        [Fact]
        public void DokZmienStatusIAnuluj_BlokadaStatusu()
        {
            Dane d = _serwer.UtworzDane();
            var dok = d.DodajDokument();
            var dok2 = d.DodajDokument("FV/2");
            ObslugaEArchiwumFacade f = d.Zaloguj();
            f.DokumentZmienStatus($"<Parametry><IdDokumentu>{dok.alt}</IdDokumentu><NazwaStatusu>Płatność</NazwaStatusu><WartoscStatusu>N</WartoscStatusu></Parametry>");
            Assert.Equal("N", _serwer.Sql("SELECT STATUS FROM DOK_STATUSY WHERE ID_DOK = @p0", dok.id));
            foreach (string k in new[] { "ICE", "IHurt", "ISklep", "Public" })
                typeof(ObslugaEArchiwumFacade).GetMethod(k + "Wykonaj").Invoke(f, new object[] { Dane.Metoda(k + "DokZmienStatus", ("IdDokumentu", dok.alt), ("NazwaStatusu", "Płatność"), ("WartoscStatusu", "O"), ("Komentarz", k)) });
            Assert.Equal("O|Public|1", _serwer.Sql("SELECT s.STATUS || '|' || s.KOMENTARZ || '|' || d.CZY_BLOKADA_USUWANIA FROM DOK_STATUSY s JOIN DOK d ON d.ID_DOK = s.ID_DOK WHERE s.ID_DOK = @p0", dok.id));
            Assert.Contains("Niedozwolona wartość X", Record.Exception(() => f.OBRERENWykonaj(Dane.Metoda("OBRERENDokumentStatusZmien", ("IdDokumentu", dok.alt), ("NazwaStatusu", "Płatność"), ("WartoscStatusu", "X")))).Message);

            Assert.Equal("", f.PublicWykonaj(Dane.Metoda("PublicDokAnuluj", ("IdDokumentu", dok2.alt))));
            Assert.Equal(1L, Convert.ToInt64(_serwer.Sql("SELECT CZY_ANULOWANY FROM DOK WHERE ID_DOK = @p0 AND ID_UZYTK_ANULOWAL = @p1", dok2.id, d.IdUzytk)));
            Assert.Contains("blokuje anulowanie", Record.Exception(() => f.LorlarelWykonaj(Dane.Metoda("LorlarelDokAnuluj", ("IdDokumentu", dok.alt)))).Message);
        }

        [Fact]
        public void WyszukajPlikiDokWgIndeksu()
        {
            Dane d = _serwer.UtworzDane();
            var dok = d.DodajDokument(indeks: "IDX-" + d.IdFirmy);
            Guid plik = d.DodajPlik(dok.id, "rysunek.pdf", new byte[] { 1 });
            ObslugaEArchiwumFacade f = d.Zaloguj();
            var wynik = XElement.Parse(f.IAPIWykonaj(Dane.Metoda("WyszukajPlikiDokWgIndeksu", ("Indeks", "IDX-" + d.IdFirmy))));
            Assert.Equal(plik.ToString(), wynik.Descendants("PlikDok").Single().Attribute("idPliku").Value, StringComparer.OrdinalIgnoreCase);
            Assert.Equal("<Wynik><WyszukajPlikiDokWgIndeksu><PlikiDok></PlikiDok></WyszukajPlikiDokWgIndeksu></Wynik>", f.IAPIWykonaj(Dane.Metoda("WyszukajPlikiDokWgIndeksu", ("Indeks", "BRAK"))));
        }

        [Fact]
        public void WyszukajPlikiDokWgIndeksu_ZGrupaArtykuluZIProd()
        {
            Dane d = _serwer.UtworzDane();
            var dok = d.DodajDokument("FV/1", "GR-FILTRY");
            Guid plik = d.DodajPlik(dok.id, "filtry.pdf", new byte[] { 1 });
            int port = UslugiEArchiwum.SerwerHttp.WolnyPort();
            using (new UslugiEArchiwum.IProdHurt(port, XElement.Load(Path.Combine(Procesy.Repo, "stubs/UslugiEArchiwum/Dane.xml"))))
            {
                foreach (var (nazwa, wartosc) in new[] { ("Adres", $"http://127.0.0.1:{port}/"), ("Login", "hurt"), ("Haslo", "Hurt2024"), ("Serwer", "SQLHURT"), ("Baza", "iHurt"), ("SymbolFirmy", "DRAVO") })
                    _serwer.Sql("INSERT OR REPLACE INTO KONFIG (NAZWA, WARTOSC, TYP) VALUES (@p0, @p1, 'N')", "IProd_WebService_" + nazwa, wartosc);
                ObslugaEArchiwumFacade f = d.Zaloguj();
                // Indeks artykułu bez dokumentów: szukane są pliki grupy artykułu; artykuł bez grupy daje pustą listę.
                var wynik = XElement.Parse(f.ICRMWykonaj(Dane.Metoda("WyszukajPlikiDokWgIndeksu", ("Indeks", "ART-0001"))));
                Assert.Equal(plik.ToString(), wynik.Descendants("PlikDok").Single().Attribute("idPliku").Value, StringComparer.OrdinalIgnoreCase);
                wynik = XElement.Parse(f.IProdWykonaj(Dane.Metoda("WyszukajPlikiDokWgIndeksu", ("Indeks", "ART-0002"))));
                Assert.Equal(plik.ToString(), wynik.Descendants("PlikDok").Single().Attribute("idPliku").Value, StringComparer.OrdinalIgnoreCase);
                Assert.Empty(XElement.Parse(f.IProdWykonaj(Dane.Metoda("WyszukajPlikiDokWgIndeksu", ("Indeks", "ART-0999")))).Descendants("PlikDok"));
            }
        }

        [Fact]
        public void KsefLinkiFakturyICertyfikatu()
        {
            Dane d = _serwer.UtworzDane();
            var (alt, _) = DokumentZFaktura(d);
            _serwer.Sql("INSERT OR REPLACE INTO KONFIG (NAZWA, WARTOSC, TYP) VALUES ('KSeF_ApiUrl', 'https://127.0.0.1:1/v2', 'N')");
            ObslugaEArchiwumFacade f = d.Zaloguj();
            string link = XElement.Parse(f.ISDWykonaj(Dane.Metoda("KsefKodQrLinkFakturyGeneruj", ("IdDok", alt)))).Element("Link").Value;
            string skrot = Uzytki.ZwrocSHA256Base64(Encoding.UTF8.GetBytes(Faktura)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            Assert.EndsWith("/5260250274/01-12-2026/" + skrot, link);
            // Przeciążenia DAL bez kontekstu wykonują procedurę na połączeniu zalogowanego użytkownika.
            decimal? idDok = null;
            Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dal.DOK_ZWROC_ID_DOK(alt, ref idDok);
            Assert.Equal("5260250274", Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dal.KSEF2_DOK_DANE__WTransakcji(idDok).Single().NIP_FIRMY);

            var magazyn = new Dravodor.CertificateStore.CertificateStore();
            string odcisk = CertyfikatDoMagazynu(magazyn);
            try
            {
                _serwer.Sql("INSERT OR REPLACE INTO KONFIG (NAZWA, WARTOSC, TYP) VALUES ('KSeF_Offline_OdciskPalcaCertyfikatu', @p0, 'N')", odcisk);
                string linkCert = XElement.Parse(f.KoldWykonaj(Dane.Metoda("KsefKodQrLinkCertyfikatuGeneruj", ("IdDok", alt)))).Element("Link").Value;
                Assert.Contains("/certificate/", linkCert);
                Assert.Contains(skrot, linkCert);
            }
            finally
            {
                magazyn.DeleteFromStoreByThumbprint(odcisk, StoreLocation.CurrentUser);
            }
            Assert.Contains("Nie znaleziono w magazynie certyfikatu", Record.Exception(() => f.KoldWykonaj(Dane.Metoda("KsefKodQrLinkCertyfikatuGeneruj", ("IdDok", alt)))).Message);
        }

        /// <summary>Certyfikat offline z kluczem RSA w magazynie użytkownika (przez magazyn certyfikatów 007); zwraca odcisk palca.</summary>
        private static string CertyfikatDoMagazynu(Dravodor.CertificateStore.CertificateStore magazyn)
        {
            var (certPem, kluczPem, _) = Dravodor.ObslugaKSeF.Tests.Pomocnicze.UtworzCertyfikatPem(null);
            return magazyn.ImportCertificateFromPemText(certPem, kluczPem, "", StoreLocation.CurrentUser);
        }

        [Fact]
        public void PodgladHtmlPlikuXml()
        {
            Dane d = _serwer.UtworzDane();
            var (_, plik) = DokumentZFaktura(d);
            ObslugaEArchiwumFacade f = d.Zaloguj();
            string html = Encoding.UTF8.GetString(Convert.FromBase64String(XElement.Parse(f.ObiegWykonaj(Dane.Metoda("PlikiDokZwrocPodgladHtml", ("IdPliku", plik)))).Element("Dane").Value));
            Assert.Contains("<html", html);
            Assert.Contains("FV/7/2026", html);
            Assert.Equal("", XElement.Parse(f.ObiegWykonaj(Dane.Metoda("PlikiDokZwrocPodgladHtml", ("IdPliku", Guid.NewGuid())))).Element("Dane").Value);
        }

        [Fact]
        public void DaneCom_ListaDokumentowDaneListaPlikowIPlik()
        {
            Dane d = _serwer.UtworzDane();
            var dok = d.DodajDokument("FV/9");
            Guid plik = d.DodajPlik(dok.id, "skan.pdf", new byte[] { 7, 8 });
            ObslugaEArchiwumFacade f = d.Zaloguj();
            var lista = XElement.Parse(f.OBRERENAutoDokumentyLista($"<Parametry><IdRodzajuDok>{d.AltRodzaju}</IdRodzajuDok></Parametry>"));
            Assert.Equal(dok.alt.ToString(), lista.Elements("Dokument").Single().Attribute("idDokumentu").Value, StringComparer.OrdinalIgnoreCase);
            var dane = XElement.Parse(f.OBRERENDokumentDane($"<Parametry><IdDokumentu>{dok.alt}</IdDokumentu></Parametry>"));
            Assert.Equal("FV/9", dane.Descendants("Atrybut").Single(a => a.Attribute("nazwa").Value == "Numer").Attribute("wartosc").Value);
            var pliki = XElement.Parse(f.DokumentListaPlikow($"<Parametry><IdDokumentu>{dok.alt}</IdDokumentu></Parametry>"));
            Assert.Equal("skan.pdf", pliki.Elements("PlikDok").Single().Attribute("nazwa").Value);
            Assert.Equal(new byte[] { 7, 8 }, f.PlikZwroc($"<Parametry><IdPliku>{plik}</IdPliku></Parametry>"));
            Assert.Contains("Nie znaleziono dokumentu", Record.Exception(() => f.OBRERENDokumentDane($"<Parametry><IdDokumentu>{Guid.NewGuid()}</IdDokumentu></Parametry>")).Message);
        }

        [Fact]
        public void HasloZmianaISila_IMALogowanieIZmianaHasla()
        {
            Dane d = _serwer.UtworzDane();
            ObslugaEArchiwumFacade f = d.Zaloguj();
            Assert.Equal("<Wynik></Wynik>", f.ObiegWykonaj(Dane.Metoda("SprawdzSileHasla", ("Haslo", "Ab#12345xyz"))));
            Assert.Contains("nie spełnia", f.ObiegWykonaj(Dane.Metoda("SprawdzSileHasla", ("Haslo", "abc"))));
            Assert.Contains("OK", f.ObiegWykonaj(Dane.Metoda("UzytkZmienHaslo", ("NoweHaslo", "Nowe#Haslo22"))));
            Assert.ThrowsAny<Exception>(() => d.Zaloguj());
            f = d.Zaloguj(d.ParLog(haslo: "Nowe#Haslo22"));

            Assert.Equal("<Wynik>OK</Wynik>", f.IMAWykonaj(Dane.Metoda("IMAUzytkZaloguj")));
            Assert.Equal("<Wynik>OK</Wynik>", f.IMAWykonaj(Dane.Metoda("IMAUzytkZmienHaslo", ("NoweHaslo", new HasloSzyfrowanie().ZaszyfrujHaslo("Trzecie#Haslo3")))));
            f = d.Zaloguj(d.ParLog(haslo: "Trzecie#Haslo3"));
            _serwer.Sql("UPDATE UZYTK SET CZY_DOSTEP_IMA = 0 WHERE ID_UZYTK = @p0", d.IdUzytk);
            Assert.Contains("nie ma włączonego dostępu", Record.Exception(() => f.IMAWykonaj(Dane.Metoda("IMAUzytkZaloguj"))).Message);
        }

        [Fact]
        public void KonfiguracjaSzyfrowanaDziennikiIPrawa()
        {
            Dane d = _serwer.UtworzDane();
            d.Zaloguj();
            string nazwa = "Haslo_Testu" + d.IdFirmy;
            _serwer.Sql("INSERT INTO KONFIG (NAZWA, WARTOSC, TYP) VALUES (@p0, @p1, 'P')", nazwa, Uzytki.ZaszyfrujTekstKonfig("tajne123"));
            Assert.Equal("tajne123", EA.eA.Konfig.ZwrocWartosc(nazwa));
            Assert.NotEqual("tajne123", _serwer.Sql("SELECT WARTOSC FROM KONFIG WHERE NAZWA = @p0", nazwa));
            EA.eA.Konfig.UstawWartosc("Zwykla_" + d.IdFirmy, "abc");
            Assert.Equal("abc", EA.eA.Konfig.ZwrocWartosc("Zwykla_" + d.IdFirmy));

            int? idLogu = Logi.Zapisz("Test", false, "treść", null, "<Dane a=\"1\" />");
            Assert.Equal(d.Login + "|Testy|<Dane a=\"1\" />", _serwer.Sql("SELECT LOGIN || '|' || APLIKACJA || '|' || DANE_XML FROM LOGI WHERE ID_LOGI = @p0", idLogu));

            Assert.True(EA.eA.Konfig.Uprawnienia.OdczytajUprawnienieWgIdSPraw("DOKUMENTY").Dodawanie);
            Assert.False(EA.eA.Konfig.Uprawnienia.OdczytajUprawnienieWgIdSPraw("DOKUMENTY").Usuwanie);
            Assert.False(EA.eA.Konfig.Uprawnienia.OdczytajUprawnienieWgIdSPraw("ADMINISTRACJA").Dostep);
            // prawa przycisków listy: każde prawo nadrzędne osobno, także przy tym samym prefiksie
            string prefiks = "LISTA_TESTU_" + d.IdFirmy;
            Assert.True(EA.eA.Konfig.Uprawnienia.OdczytajUprawnieniePrzyciskowWgIdSPrawNadrz(prefiks, "DOKUMENTY").Dodawanie);
            Assert.False(EA.eA.Konfig.Uprawnienia.OdczytajUprawnieniePrzyciskowWgIdSPrawNadrz(prefiks, "ADMINISTRACJA").Dodawanie);
        }

        [Fact]
        public void Szyfrator000Do002_TamIZPowrotem()
        {
            byte[] dane = Encoding.UTF8.GetBytes("Zażółć gęślą jaźń " + new string('x', 300));
            foreach (string wersja in new[] { "000", "001", "002" })
            {
                byte[] szyfr = Dravodor.Tools.Szyfrator.Szyfruj(dane, "klucz", wersja);
                Assert.StartsWith(wersja, Encoding.UTF8.GetString(szyfr));
                Assert.Equal(dane, Dravodor.Tools.Szyfrator.Odszyfruj(szyfr, "klucz"));
            }
            Assert.ThrowsAny<Exception>(() => Dravodor.Tools.Szyfrator.Odszyfruj(Dravodor.Tools.Szyfrator.Szyfruj(dane, "klucz", "001"), "inny"));
        }
    }
}
