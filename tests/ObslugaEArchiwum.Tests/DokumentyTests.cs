using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using Xunit;
using EA = Dravodor.eArchiwum.ObslugaEArchiwum.ObslugaEArchiwum;
using XMLSchemas = Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas;

namespace ObslugaEArchiwum.Tests
{
    /// <summary>
    /// Zadania na dokumentach i plikach. Zadania za sprawdzeniem licencji (baza nie ma wiersza Licencja=OK) kończą się
    /// komunikatem licencji; ich testy wołają kod, który następuje po Uzytki.SprawdzLicencje.
    /// </summary>
    [Collection("eArchiwum")]
    public class DokumentyTests
    {
        private readonly SerwerSql _serwer;
        public DokumentyTests(SerwerSql serwer) { _serwer = serwer; }

        private const string FakturaKsef = "<Faktura xmlns=\"http://crd.gov.pl/wzor/2023/06/29/12648/\"><Naglowek><KodFormularza wersjaSchemy=\"1-0E\">FA</KodFormularza></Naglowek>" +
            "<Podmiot1><DaneIdentyfikacyjne><NIP>5260250274</NIP><Nazwa>Firma</Nazwa></DaneIdentyfikacyjne></Podmiot1><Fa><P_1>2026-12-01</P_1><P_2>FV/7/2026</P_2><P_15>99.00</P_15></Fa></Faktura>";

        /// <summary>Prywatna metoda statyczna MetodaWykonaj (kod za sprawdzeniem licencji).</summary>
        private static object MetodaWykonaj(string nazwa, params object[] argumenty)
        {
            MethodInfo m = typeof(ObslugaEArchiwumFacade).Assembly.GetType("Dravodor.eArchiwum.ObslugaEArchiwum.Units.MetodaWykonaj")
                .GetMethods(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Single(x => x.Name == nazwa && x.GetParameters().Length == argumenty.Length);
            try { return m.Invoke(null, argumenty); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        private static string Atrybuty(string numer, string kwota = null) =>
            new XElement("Atrybuty", numer == null ? null : new XElement("Atrybut", new XAttribute("nazwa", "Numer"), new XAttribute("wartosc", numer)),
                kwota == null ? null : new XElement("Atrybut", new XAttribute("wyroznik", "KWOTA_BRUTTO"), new XAttribute("wartosc", kwota))).ToString();

        private static XMLSchemas.Atrybuty Obiekt(string xml) =>
            (XMLSchemas.Atrybuty)new System.Xml.Serialization.XmlSerializer(typeof(XMLSchemas.Atrybuty)).Deserialize(new System.IO.StringReader(xml));

        private static string Pliki(params (string nazwa, string dane, string typ)[] pliki) =>
            new XElement("PlikDokLista", pliki.Select((p, i) => new XElement("PlikDok", new XAttribute("id", i + 1), new XAttribute("nazwa", p.nazwa),
                p.typ == null ? null : new XAttribute("typPliku", p.typ), Convert.ToBase64String(Encoding.UTF8.GetBytes(p.dane))))).ToString();

        /// <summary>Kod DokDodaj za sprawdzeniem licencji: parametry, zapis dokumentu z atrybutami, dane faktury KSeF, pliki, gotowość.</summary>
        private int DodajDokumentZaLicencja(Dane d, XElement x, Guid alt)
        {
            using (SqlConnection conn = EA.eA.UtworzDBContext())
            {
                conn.Open();
                int idRodz = (int)MetodaWykonaj("ZwrocZMetody_IdSRodzajuDok", x, conn);
                int idMpz = (int)MetodaWykonaj("ZwrocZMetody_IdMPZ", x, conn);
                var atrybuty = MetodaWykonaj("ZwrocZMetody_Atrybuty", x, conn, (int?)idRodz);
                var pliki = (XMLSchemas.PlikDokLista)MetodaWykonaj("ZwrocZMetody_PlikiDok", x);
                int idDok = (int)MetodaWykonaj("DokDodaj_internal", conn, alt, idRodz, null, idMpz, atrybuty, null);
                using (var ctx = new SqlCtx(true))
                {
                    MetodaWykonaj("UzupelnijDaneFakturySprzedazyKsef", ctx, idDok, pliki);
                    ctx.Commit();
                }
                foreach (var p in pliki?.PlikDok ?? new List<XMLSchemas.WzorXML.PlikDokListaPlikDok>())
                    PlikiDok.ZapiszDaneDoBazy(idDok, p.nazwa, Convert.FromBase64String(p.Value), p.uwagi, null, p.typPliku);
                using (var trans = conn.BeginTransaction())
                {
                    DM_Dok.DokUstawGotowy(trans, idDok);
                    trans.Commit();
                }
                return idDok;
            }
        }

        [Fact]
        public void ZadaniaZaLicencja_KonczaSieKomunikatemLicencji()
        {
            Dane d = _serwer.UtworzDane();
            var dok = d.DodajDokument();
            Guid plik = d.DodajPlik(dok.id, "a.pdf", new byte[] { 1 });
            ObslugaEArchiwumFacade f = d.Zaloguj();
            foreach (var (kanal, xml) in new[] {
                ("ISD", Dane.Metoda("ISDDokDodaj", ("IdRodzajuDok", d.AltRodzaju), ("MPZ", "MPK01"), ("Atrybuty", Atrybuty("FV/1")))),
                ("ICE", Dane.Metoda("ICEPlikDodaj", ("IdDokumentu", dok.alt), ("NazwaPliku", "b.txt"), ("Dane", "YQ=="))),
                ("ICE", Dane.Metoda("ICEPlikUsun", ("IdPliku", plik))),
                ("IHurt", Dane.Metoda("IHurtDokAtrybutyZmien", ("IdDokumentu", dok.alt), ("Atrybuty", Atrybuty("FV/2")))),
                ("IHurt", Dane.Metoda("IHurtDokZamien", ("IdDokumentu", dok.alt))),
                ("Obieg", Dane.Metoda("UzytkWygenerujKlucz", ("Uwagi", "k"))) })
            {
                Exception e = Record.Exception(() => typeof(ObslugaEArchiwumFacade).GetMethod(kanal + "Wykonaj").Invoke(f, new object[] { xml }));
                Assert.StartsWith("Wystąpił problem z licencją", e.InnerException.Message);
            }
            Assert.Equal(1L, Convert.ToInt64(_serwer.Sql("SELECT COUNT(*) FROM PLIKI_DOK WHERE ID_DOK = @p0 AND ifnull(CZY_NIEAKTYWNY, 0) = 0", dok.id)));
        }

        [Fact]
        public void DokDodaj_ZaLicencja_AtrybutyPlikiIFakturaKsef()
        {
            Dane d = _serwer.UtworzDane();
            d.Zaloguj();
            var x = XElement.Parse(Dane.Metoda("ISDDokDodaj", ("IdRodzajuDok", d.AltRodzaju), ("MPZ", "MPK01"), ("Atrybuty", Atrybuty("FV/7/2026", "99.00")),
                ("PlikiDok", Pliki(("faktura.xml", FakturaKsef, "KSEF_FV_SP"), ("skan.pdf", "%PDF", null)))));
            Guid alt = Guid.NewGuid();
            int idDok = DodajDokumentZaLicencja(d, x, alt);
            Assert.Equal(1L, Convert.ToInt64(_serwer.Sql("SELECT CZY_GOTOWY FROM DOK WHERE ALT_DOK = @p0 AND ID_MPZ_INT IS NOT NULL", alt)));
            Assert.Equal("FV/7/2026|99.00", _serwer.Sql("SELECT group_concat(WARTOSC, '|') FROM (SELECT WARTOSC FROM ATRYBUTY_DOK WHERE ID_DOK = @p0 ORDER BY ID_ATRYBUTY)", idDok));
            Assert.Equal("5260250274|2026-12-01", _serwer.Sql("SELECT KSEF_NIP_SPRZEDAWCY || '|' || KSEF_DATA_WYSTAWIENIA FROM DOK WHERE ID_DOK = @p0", idDok));
            Assert.Equal("XML:KSEF_FV_SP|PDF:", _serwer.Sql("SELECT group_concat(f, '|') FROM (SELECT p.ID_S_FORMATOW_PLIKOW || ':' || ifnull(t.STP_SYMBOL, '') AS f FROM PLIKI_DOK p LEFT JOIN S_TYPOW_PLIKOW t ON t.STP_ID_S_TYPOW_PLIKOW = p.ID_S_TYPOW_PLIKOW WHERE p.ID_DOK = @p0 ORDER BY p.ID_PLIKI_DOK)", idDok));

            var bezNumeru = XElement.Parse(Dane.Metoda("ISDDokDodaj", ("IdRodzajuDok", d.AltRodzaju), ("MPZ", "MPK01"), ("Atrybuty", Atrybuty(null, "1.00"))));
            Assert.Contains("Wymagany jest atrybut Numer", Record.Exception(() => DodajDokumentZaLicencja(d, bezNumeru, Guid.NewGuid())).Message);
            var zlyMpz = XElement.Parse(Dane.Metoda("ISDDokDodaj", ("IdRodzajuDok", d.AltRodzaju), ("MPZ", "XX")));
            Assert.Contains("Podany kod MPZ XX nie został znaleziony", Record.Exception(() => DodajDokumentZaLicencja(d, zlyMpz, Guid.NewGuid())).Message);
        }

        [Fact]
        public void PlikDodaj_ZaLicencja_IZwrotPoIdIIdZewnetrznym()
        {
            Dane d = _serwer.UtworzDane();
            var dok = d.DodajDokument();
            ObslugaEArchiwumFacade f = d.Zaloguj();
            Guid zewn = Guid.NewGuid();
            Guid plik = PlikiDok.ZapiszDaneDoBazy(dok.alt, "notatka.txt", Encoding.UTF8.GetBytes("treść"), "uwagi", zewn, null);
            Guid skompresowany = PlikiDok.ZapiszSkompresowaneDaneDoBazy(dok.alt, "duzy.txt", Kompresor.Kompresuj(Encoding.UTF8.GetBytes("dane ZLIB"), "ZLIB"), null, "ZLIB", null, null);

            var wynik = XElement.Parse(f.IAPIWykonaj(Dane.Metoda("IAPIPlikZwroc", ("IdPliku", plik)))).Element("Dane");
            Assert.Equal("notatka.txt", wynik.Attribute("nazwaPliku").Value);
            Assert.Equal("treść", Encoding.UTF8.GetString(Convert.FromBase64String(wynik.Value)));
            Assert.Equal("dane ZLIB", Encoding.UTF8.GetString(Convert.FromBase64String(f.KoldWykonaj(Dane.Metoda("KoldPlikZwroc", ("IdPliku", skompresowany), ("CzyBezposrednio", "1"))))));
            Assert.Equal("treść", Encoding.UTF8.GetString(Convert.FromBase64String(XElement.Parse(f.PublicWykonaj(Dane.Metoda("PublicPlikZwroc", ("IdPlikuZewn", zewn)))).Element("Dane").Value)));
            Assert.Equal("<Wynik />", f.ICEWykonaj(Dane.Metoda("ICEPlikZwroc", ("IdPliku", Guid.NewGuid()), ("CzyBladGdyNieIstnieje", "0"))));
            Assert.Contains("Należy podać parametr 'IdPliku' lub 'IdPlikuZewn'", Record.Exception(() => f.IAPIWykonaj(Dane.Metoda("IAPIPlikZwroc", ("IdPliku", plik), ("IdPlikuZewn", zewn)))).Message);
        }

        [Fact]
        public void PlikUsun_ZaLicencja_PlikPodpisanyZostaje()
        {
            Dane d = _serwer.UtworzDane();
            var dok = d.DodajDokument();
            Guid plik = d.DodajPlik(dok.id, "a.pdf", new byte[] { 1 });
            Guid podpisany = d.DodajPlik(dok.id, "b.pdf", new byte[] { 2 });
            _serwer.Sql("INSERT INTO PLIKI_DOK_PODPISY (PDP_ID_PLIKI_DOK, PDP_ID_UZYTK, PDP_PODPIS) SELECT ID_PLIKI_DOK, @p1, 0x01 FROM PLIKI_DOK WHERE ALT_PLIKI_DOK = @p0", podpisany, d.IdUzytk);
            d.Zaloguj();
            PlikiDok.PlikUsun(plik);
            Assert.Equal(1L, Convert.ToInt64(_serwer.Sql("SELECT CZY_NIEAKTYWNY FROM PLIKI_DOK WHERE ALT_PLIKI_DOK = @p0", plik)));
            Assert.Contains("jest podpisany", Record.Exception(() => PlikiDok.PlikUsun(podpisany)).Message);
        }

        [Fact]
        public void AtrybutyZmien_ZaLicencja_WeryfikacjaIZmiana()
        {
            Dane d = _serwer.UtworzDane();
            var dok = d.DodajDokument("FV/1");
            d.Zaloguj();
            using (var ctx = new SqlCtx(false))
            {
                // Zmiana dopasowuje atrybuty po nazwie (albo nazwie importu), nie po wyróżniku.
                var atr = Obiekt("<Atrybuty><Atrybut nazwa=\"Numer\" wartosc=\"FV/1-K\" /><Atrybut nazwa=\"Kwota\" wartosc=\"10.50\" /></Atrybuty>");
                new AtrybutyZXmlWeryfikacja(ctx, d.IdRodzaju).Weryfikuj(atr);
                new AtrybutyZmienianie(ctx, dok.id).ZmienAtrybuty(atr);
            }
            Assert.Equal("FV/1-K|10.50", _serwer.Sql("SELECT group_concat(WARTOSC, '|') FROM (SELECT WARTOSC FROM ATRYBUTY_DOK WHERE ID_DOK = @p0 ORDER BY ID_ATRYBUTY)", dok.id));
            Assert.Equal(2L, Convert.ToInt64(_serwer.Sql("SELECT COUNT(*) FROM ATRYBUTY_DOK_HISTORIA h JOIN ATRYBUTY_DOK a ON a.ID_ATRYBUTY = h.ID_ATRYBUTY WHERE a.ID_DOK = @p0", dok.id)));
            using (var ctx = new SqlCtx(false))
            {
                var zly = Obiekt("<Atrybuty><Atrybut nazwa=\"Kwota\" wartosc=\"dziesięć\" /></Atrybuty>");
                Assert.ThrowsAny<Exception>(() => new AtrybutyZXmlWeryfikacja(ctx, d.IdRodzaju).Weryfikuj(zly));
            }
        }

        [Fact]
        public void DokZamien_ZaLicencja_UsuniecieIDodanieZTymSamymId()
        {
            Dane d = _serwer.UtworzDane();
            var dok = d.DodajDokument("FV/1");
            d.DodajPlik(dok.id, "a.pdf", new byte[] { 1 });
            d.Zaloguj();
            using (var ctx = new SqlCtx(true))
            {
                Dal.DOK_ZMIEN_CZY_GOTOWY__ZCtx(ctx, dok.id, false);
                Dal.PLIKI_DOK_USUN_WSZYSTKIE__ZCtx(ctx, dok.id, null);
                Dal.DOK_USUN__ZCtx(ctx, dok.id, null);
                ctx.Commit();
            }
            int nowy = DodajDokumentZaLicencja(d, XElement.Parse(Dane.Metoda("IHurtDokZamien", ("IdDokumentu", dok.alt), ("IdRodzajuDok", d.AltRodzaju), ("MPZ", "MPK01"), ("Atrybuty", Atrybuty("FV/1-Z")))), dok.alt);
            Assert.NotEqual(dok.id, nowy);
            Assert.Equal("FV/1-Z", _serwer.Sql("SELECT a.WARTOSC FROM DOK d JOIN ATRYBUTY_DOK a ON a.ID_DOK = d.ID_DOK WHERE d.ALT_DOK = @p0", dok.alt));
            Assert.Equal(0L, Convert.ToInt64(_serwer.Sql("SELECT COUNT(*) FROM PLIKI_DOK WHERE ID_DOK = @p0", dok.id)));

            _serwer.Sql("UPDATE DOK SET CZY_BLOKADA_USUWANIA = 1 WHERE ID_DOK = @p0", nowy);
            using (var ctx = new SqlCtx(false))
                Assert.Contains("zablokowane usuwanie", Record.Exception(() => Dal.DOK_USUN__ZCtx(ctx, nowy, null)).Message);
        }

        [Fact]
        public void Podpisywanie_ZaLicencja_KluczPodpisIWeryfikacja()
        {
            Dane d = _serwer.UtworzDane();
            var dok = d.DodajDokument();
            d.DodajPlik(dok.id, "umowa.pdf", Encoding.UTF8.GetBytes("umowa"));
            int idPliku = Convert.ToInt32(_serwer.Sql("SELECT ID_PLIKI_DOK FROM PLIKI_DOK WHERE ID_DOK = @p0", dok.id));
            d.Zaloguj();
            var w = new PodpisywanieWrapper();
            w.WygenerujIZapiszKlucze("klucz testowy", out byte[] kluczPrywatny, out string nazwa);
            Assert.EndsWith(".eArchPK", nazwa);
            Assert.Contains("zgody", Record.Exception(() => w.WygenerujIZapiszKlucze("drugi", out _, out _)).Message);
            using (var zegar = new Timer { Interval = 300, Enabled = true })
            {
                // Komunikat o liczbie podpisanych plików to okno modalne: zamykane, gdy się pokaże.
                zegar.Tick += (s, e) => { foreach (Form o in Application.OpenForms.Cast<Form>().ToList()) o.Close(); };
                w.PodpiszPliki(d.Login, d.Haslo, kluczPrywatny, new List<int> { idPliku });
            }
            var komunikaty = new StringBuilder();
            Assert.True(w.WeryfikujPodpisyPlikow(new List<int> { idPliku }, komunikaty), komunikaty.ToString());
            _serwer.Sql("UPDATE DANE_BIN SET DANE = @p1 WHERE ID_DANE_BIN = (SELECT ID_DANE_BIN FROM PLIKI_DOK WHERE ID_PLIKI_DOK = @p0)", idPliku, Encoding.UTF8.GetBytes("zmieniona"));
            Assert.False(w.WeryfikujPodpisyPlikow(new List<int> { idPliku }, new StringBuilder()));
        }
    }
}
