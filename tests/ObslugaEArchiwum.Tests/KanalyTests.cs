using System;
using System.Linq;
using System.Reflection;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using Xunit;

namespace ObslugaEArchiwum.Tests
{
    /// <summary>Kanały fasady: metoda obsłużona w C#, metoda przekazana procedurze kanału, schemat XML metody.</summary>
    [Collection("eArchiwum")]
    public class KanalyTests
    {
        private readonly SerwerSql _serwer;
        public KanalyTests(SerwerSql serwer) { _serwer = serwer; }

        private static string Wykonaj(ObslugaEArchiwumFacade f, string kanal, string xml)
        {
            try { return (string)typeof(ObslugaEArchiwumFacade).GetMethod(kanal + "Wykonaj").Invoke(f, new object[] { xml }); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        [Fact]
        public void Kanaly_MetodaWCSharpIMetodaProcedury()
        {
            Dane d = _serwer.UtworzDane();
            var dok = d.DodajDokument();
            var dok2 = d.DodajDokument("FV/2");
            Guid plik = d.DodajPlik(dok.id, "skan.pdf", new byte[] { 1, 2, 3 });
            ObslugaEArchiwumFacade f = d.Zaloguj();
            string[] kanaly = { "IAPI", "ISD", "Lorlarel", "IMA", "Obieg", "ICE", "IHurt", "IKP", "IST", "OBREREN", "Public", "ICRM", "IProd", "ISklep", "Kold" };
            foreach (string k in kanaly)
            {
                // W C#: zwrot pliku (tam, gdzie kanał go ma), w Obiegu pod nazwą PlikZwroc, w IMA logowanie, w ISD i Lorlarel test nazwy.
                string wynik = k == "IMA" ? Wykonaj(f, k, Dane.Metoda("IMAUzytkZaloguj"))
                    : k == "ISD" || k == "Lorlarel" ? Record.Exception(() => Wykonaj(f, k, Dane.Metoda("KsefKodQrLinkFakturyGeneruj", ("IdDok", dok.alt)))).Message
                    : Wykonaj(f, k, Dane.Metoda(k == "Obieg" ? "PlikZwroc" : k + "PlikZwroc", ("IdPliku", plik), ("CzyBezposrednio", "1")));
                Assert.True(wynik.Contains("AQID") || wynik.Contains("OK") || wynik.Contains("skrótu"), k + ": " + wynik);
                // Procedura kanału: nazwa spoza kodu kończy się błędem SQL z tą nazwą.
                Assert.Contains($"'{k}Nieznana'", Record.Exception(() => Wykonaj(f, k, Dane.Metoda(k + "Nieznana"))).Message);
            }
            // Nazwy, które kod sam przekazuje procedurom kanałów.
            Assert.Equal("<Wynik />", Wykonaj(f, "Lorlarel", Dane.Metoda("LorlarelDokPowiaz", ("IdDokumentu", dok.alt), ("IdDokumentuPowiazanego", dok2.alt))));
            Assert.Equal(1L, Convert.ToInt64(_serwer.Sql("SELECT COUNT(*) FROM POW_DOK WHERE ID_DOK1 = @p0 AND ID_DOK2 = @p1", dok.id, dok2.id)));
            Assert.Equal("<Wynik />", Wykonaj(f, "OBREREN", Dane.Metoda("OBRERENAtrybutyRodzDokZmienNazwaImport", ("IdRodzajuDok", d.AltRodzaju), ("NazwaAtrybutu", "Numer"), ("NazwaImport", "NR"))));
            Assert.Equal("NR", _serwer.Sql("SELECT NAZWA_IMPORT FROM S_ATRYBUTOW_DOK WHERE ID_S_RODZAJOW_DOK = @p0 AND NAZWA = 'Numer'", d.IdRodzaju));
        }

        [Fact]
        public void Kanaly_XmlMetodyNiezgodnyZeSchematemOdrzucony()
        {
            Dane d = _serwer.UtworzDane();
            ObslugaEArchiwumFacade f = d.Zaloguj();
            Exception e = Record.Exception(() => f.IAPIWykonaj("<Metoda><Parametry /></Metoda>"));
            Assert.Contains("Początek listy błędów w XML", e.Message);
            Assert.Contains("NazwaMetody", e.Message);
            Assert.Contains("'Inna'", Record.Exception(() => f.ObiegWykonaj("<Inna><NazwaMetody>Test_2021-01-12</NazwaMetody></Inna>")).Message);
            Assert.Equal("Test", f.ObiegWykonaj("<Metoda><NazwaMetody>Test_2021-01-12</NazwaMetody></Metoda>"));
        }

        [Fact]
        public void Obieg_SciezkaEtapyOpiniowaniePowiazania()
        {
            Dane d = _serwer.UtworzDane();
            var dok = d.DodajDokument();
            var sciezka = Guid.NewGuid();
            int idSc = Convert.ToInt32(_serwer.Sql("INSERT INTO OBIEG_SCIEZKI (OBS_ALT_OBIEG_SCIEZKI, OBS_NAZWA, OBS_ID_S_RODZAJOW_DOK) VALUES (@p0, 'Akceptacja', @p1); SELECT CAST(SCOPE_IDENTITY() AS INT);", sciezka, d.IdRodzaju));
            _serwer.Sql("INSERT INTO OBIEG_ETAPY (OBE_ID_OBIEG_SCIEZKI, OBE_LP, OBE_NAZWA) VALUES (@p0, 1, 'Opis'), (@p0, 2, 'Zatwierdzenie')", idSc);
            ObslugaEArchiwumFacade f = d.Zaloguj();
            f.ObiegWykonaj(Dane.Metoda("ObiegSciezkaPrzypisz", ("IdDokumentu", dok.alt), ("IdSciezki", sciezka)));
            Assert.Contains("pierwszym etapie", Record.Exception(() => f.ObiegWykonaj(Dane.Metoda("ObiegEtapCofnij", ("IdDokumentu", dok.alt)))).Message);
            f.ObiegWykonaj(Dane.Metoda("ObiegEtapZatwierdz", ("IdDokumentu", dok.alt), ("Komentarz", "ok")));
            Assert.Equal("Zatwierdzenie", _serwer.Sql("SELECT e.OBE_NAZWA FROM OBIEG_ETAPY_DOK x JOIN OBIEG_ETAPY e ON e.OBE_ID_OBIEG_ETAPY = x.OED_ID_OBIEG_ETAPY WHERE x.OED_ID_DOK = @p0", dok.id));
            f.ObiegWykonaj(Dane.Metoda("ObiegEtapZatwierdz", ("IdDokumentu", dok.alt)));
            Assert.Equal("Z", _serwer.Sql("SELECT SYMBOL_STATUSU_OBIEGU FROM DOK WHERE ID_DOK = @p0", dok.id));
            f.ObiegWykonaj(Dane.Metoda("ObiegPrzywrocDokNaSciezke", ("IdDokumentu", dok.alt)));
            Assert.Equal("Opis", _serwer.Sql("SELECT e.OBE_NAZWA FROM OBIEG_ETAPY_DOK x JOIN OBIEG_ETAPY e ON e.OBE_ID_OBIEG_ETAPY = x.OED_ID_OBIEG_ETAPY WHERE x.OED_ID_DOK = @p0", dok.id));

            f.ObiegWykonaj(Dane.Metoda("ObiegOpiniowanieZapytaj", ("IdDokumentu", dok.alt), ("Login", d.Login), ("Pytanie", "Zgoda?")));
            f.ObiegWykonaj(Dane.Metoda("ObiegOpiniowaniePotwierdz", ("IdDokumentu", dok.alt), ("Komentarz", "Tak")));
            Assert.Equal("POTWIERDZONA", _serwer.Sql("SELECT OBO_STATUS FROM OBIEG_OPINIE WHERE OBO_ID_DOK = @p0", dok.id));
            Assert.Contains("Brak prośby o opinię", Record.Exception(() => f.ObiegWykonaj(Dane.Metoda("ObiegOpiniowanieOdrzuc", ("IdDokumentu", dok.alt)))).Message);

            string pusty = f.ObiegWykonaj(Dane.Metoda("DokDodajPusty", ("IdRodzajuDok", d.AltRodzaju)));
            string altPusty = System.Xml.Linq.XElement.Parse(pusty).Element("IdDokumentu").Value;
            f.ObiegWykonaj(Dane.Metoda("DokPowiazanePowiazDokumenty", ("IdDokumentu", dok.alt), ("IdDokumentuPowiazanego", altPusty)));
            f.ObiegWykonaj(Dane.Metoda("DokPowiazaneUsunDokument", ("IdDokumentu", altPusty), ("IdDokumentuPowiazanego", dok.alt)));
            Assert.Equal(0L, Convert.ToInt64(_serwer.Sql("SELECT COUNT(*) FROM POW_DOK WHERE ID_DOK1 = @p0", dok.id)));
        }
    }
}
