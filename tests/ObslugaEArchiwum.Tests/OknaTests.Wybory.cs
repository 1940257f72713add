using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Dravodor.eArchiwum.ObslugaEArchiwum;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry;
using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.ListaWartosci;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units.WSiFK_public_Wrapper_Klasy;
using Dravodor.eArchiwum.ObslugaEArchiwum.UserControls;
using UslugiEArchiwum;
using Testy;
using Xunit;

namespace ObslugaEArchiwum.Tests
{
    /// <summary>
    /// Okna wyboru (kontrahenci, pracownicy, MPZ, miejsca archiwizacji, rodzaje dokumentów, rachunki i waluty FK) i dialogi
    /// (wartość, lista wartości, proxy, kod QR, komunikat, kurs waluty z NBP), otwierane tak jak w miejscach wywołania.
    /// </summary>
    public partial class OknaTests
    {
        /// <summary>Wskazuje wiersz listy (bieżąca komórka) i zatwierdza wybór.</summary>
        private static void WybierzWiersz(Form f, int wiersz, string lista = "gv")
        {
            Wskaz(Kontrolka<DataGridView>(f, lista).Rows[wiersz]);
            Klik(f, "btOk");
        }

        /// <summary>Pole filtra tekstowego okna dla kolumny.</summary>
        private static UCFiltrTekst Filtr(Control c, string pole) =>
            c.Controls.OfType<UCFiltrTekst>().FirstOrDefault(x => x.Pole == pole) ?? c.Controls.Cast<Control>().Select(x => Filtr(x, pole)).FirstOrDefault(x => x != null);

        [Fact]
        public void Wybory_KontrahentPracownikMpzMiejsceRodzajeDokIRachunekWalutaFK()
        {
            Dane d = _serwer.UtworzDane();
            string n = "W" + d.IdFirmy;
            d.Serwer.Sql("INSERT INTO KONTRAH (ID_KONTRAHENTA, NAZWA_SKR, TYP) VALUES (@p0, @p1, 'K'), (@p2, @p3, 'K'), (@p4, @p5, 'K'), (@p6, 'Delta', 'K')", n + "1", "Alfa " + n, n + "2", "Beta " + n, n + "3", "Gamma " + n, n + "4");
            d.Serwer.Sql("INSERT INTO KONTRAH (ID_KONTRAHENTA, LOGIN, IMIE, NAZWISKO, TYP) VALUES (@p0, @p1, 'Anna', 'Lis', 'P'), (@p2, @p3, 'Piotr', 'Sowa', 'P')", n + "P1", "alis" + n, n + "P2", "psowa" + n);
            d.Serwer.Sql("INSERT INTO MPZ (ID_FIRMY, NAZWA, KOD_FK_MPK) VALUES (@p0, 'Magazyn', 'MPK02'), (@p0, 'Sklep', 'MPK03')", d.IdFirmy);
            int idSlownika = Convert.ToInt32(d.Serwer.Sql("INSERT INTO S_MIEJSC_ARCH (SMA_NAZWA, SMA_ID_FIRMY) VALUES ('Segregatory', @p0); SELECT CAST(SCOPE_IDENTITY() AS INT);", d.IdFirmy));
            d.Serwer.Sql("INSERT INTO S_RODZ_DOK_S_MIEJSC_ARCH (SRA_ID_S_RODZAJOW_DOK, SRA_ID_S_MIEJSC_ARCH) VALUES (@p0, @p1)", d.IdRodzaju, idSlownika);
            d.Serwer.Sql("INSERT INTO MIEJSCA_ARCH (MAR_ID_S_MIEJSC_ARCH, MAR_WARTOSC, MAR_CZY_OTWARTY) VALUES (@p0, 'S/1', 1), (@p0, 'S/2', 1), (@p0, 'S/0', 0)", idSlownika);
            int folder = Convert.ToInt32(d.Serwer.Sql("INSERT INTO S_RODZAJOW_DOK (NAZWA, ID_FIRMY, CZY_FOLDER) VALUES ('Zakupy', @p0, 1); SELECT CAST(SCOPE_IDENTITY() AS INT);", d.IdFirmy));
            d.Serwer.Sql("INSERT INTO S_RODZAJOW_DOK (NAZWA, ID_FIRMY, ID_S_RODZAJOW_DOK_NADRZ) VALUES ('Faktura zakupu', @p0, @p1), ('Korekta zakupu', @p0, @p1)", d.IdFirmy, folder);
            d.Zaloguj();

            // Kontrahent: filtr po nazwie (przycisk Szukaj), wybór drugiego z trzech.
            int kontrahenci = -1;
            Kroki(("FormObslugaComKontrahenciLista", f =>
            {
                Filtr(f, "NAZWA_SKR").UstawWartosc(n);
                Klik(f, "btnSzukaj");
                kontrahenci = Kontrolka<DataGridView>(f, "gv").Rows.Count;
                WybierzWiersz(f, 1);
            }));
            Assert.True(new FormObslugaComKontrahenciLista().Wybierz(out object kontrahent));
            BezKomunikatow();
            Assert.Equal(3, kontrahenci);
            Assert.Equal("Beta " + n, ((KONTRAH_LISTA)kontrahent).NAZWA_SKR);

            // Pracownik kontrahenta z kontrolki KontrahentPracownikCtl: po wyborze kontrolka pokazuje jego dane.
            Kroki(("FormObslugaComKthPracownicyLista", f =>
            {
                Filtr(f, "LOGIN").UstawWartosc(n);
                Klik(f, "btnSzukaj");
                WybierzWiersz(f, 1);
            }));
            var ctl = new KontrahentPracownikCtl { CzyPowiazanyZPracown = true };
            typeof(KontrahentPracownikCtl).GetMethod("WybierzPracownika", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctl, null);
            BezKomunikatow();
            Assert.Equal($"Piotr Sowa (CSK: {n}P2)", ctl.TextEditText);

            // MPZ firmy (WybierzWiele, jak filtry list) i miejsce archiwizacji rodzaju dokumentu (tylko otwarte).
            int mpz = -1, miejsca = -1;
            Kroki(("FormObslugaComMpzLista", f => { mpz = Kontrolka<DataGridView>(f, "gv").Rows.Count; WybierzWiersz(f, 2); }),
                ("FormObslugaComMiejscaArchLista", f => { miejsca = Kontrolka<DataGridView>(f, "gv").Rows.Count; WybierzWiersz(f, 1); }));
            Assert.True(new FormObslugaComMpzLista { IdFirmy = d.IdFirmy }.WybierzWiele(out object[] wybraneMpz));
            Assert.True(new FormObslugaComMiejscaArchLista { IdSRodzajowDok = d.IdRodzaju }.Wybierz(out int? idMiejsca));
            BezKomunikatow();
            Assert.Equal(3, mpz);
            Assert.Equal("MPK03", ((MPZ_LISTA)wybraneMpz.Single()).KOD_FK_MPK);
            Assert.Equal(2, miejsca);
            Assert.Equal("S/2", d.Serwer.Sql("SELECT MAR_WARTOSC FROM MIEJSCA_ARCH WHERE MAR_ID_MIEJSCA_ARCH = @p0", idMiejsca));

            // Rodzaje dokumentów z drzewa: zaznaczenie folderu zaznacza jego rodzaje, a wynik ma tylko rodzaje (bez folderu).
            Kroki(("FormObslugaComSRodzDokWybor", f =>
            {
                var drzewo = Kontrolka<TreeView>(f, "dataTreeView1");
                drzewo.Nodes.Cast<TreeNode>().First(w => w.Text == "Zakupy").Checked = true;
                Klik(f, "btOk");
            }));
            Assert.True(new FormObslugaComSRodzDokWybor().WybierzWiele(out IList<UCDokumentyFiltryOBREREN.ID_WARTOSC> rodzaje));
            BezKomunikatow();
            Assert.Equal(new[] { "Faktura zakupu", "Korekta zakupu" }, rodzaje.Select(r => r.WARTOSC).OrderBy(x => x));
            Assert.DoesNotContain(rodzaje, r => r.ID == folder);

            // Rachunek i waluta z FK (usługa WSiFK_public na zastępcy), jak w Edytor_NumerRachunkuWalutaFK.
            int port = SerwerHttp.WolnyPort();
            using (new WSiFK(port, XElement.Load(System.IO.Path.Combine(Procesy.Repo, "stubs/UslugiEArchiwum/Dane.xml"))))
            {
                var konfig = new Dictionary<string, string> { { "OBREREN_WebService_Wlaczone", "T" }, { "OBREREN_WebService_Adres", $"http://127.0.0.1:{port}/" },
                    { "OBREREN_WebService_Login", "earchiwum" }, { "OBREREN_WebService_IdFirmy", "1" } };
                foreach (var k in konfig)
                    d.Serwer.Sql("INSERT OR REPLACE INTO KONFIG (NAZWA, WARTOSC, TYP) VALUES (@p0, @p1, 'N')", k.Key, k.Value);
                try
                {
                    int rachunki = -1, waluty = -1;
                    Kroki(("FormObslugaComFKRachunkiLista", f => { rachunki = Kontrolka<DataGridView>(f, "gv").Rows.Count; WybierzWiersz(f, 1); }),
                        ("FormObslugaComFKWalutyLista", f => { waluty = Kontrolka<DataGridView>(f, "gv").Rows.Count; WybierzWiersz(f, 2); }));
                    Assert.True(new FormObslugaComFKRachunkiLista("000123000000").Wybierz(out FKRachunkiKontrahenta_Rachunek rachunek));
                    Assert.True(new FormObslugaComFKWalutyLista().Wybierz(out string waluta));
                    BezKomunikatow();
                    Assert.Equal(2, rachunki);
                    Assert.Equal("27114020040000350230599137 EUR", rachunek.Numer + " " + rachunek.SymbolWaluty);
                    Assert.Equal(3, waluty);
                    Assert.Equal("USD", waluta);
                }
                finally
                {
                    foreach (var k in konfig)
                        d.Serwer.Sql("DELETE FROM KONFIG WHERE NAZWA = @p0", k.Key);
                }
            }
        }

        [Fact]
        public void Dialogi_WartoscListaProxyKodQRKomunikatIKursWaluty()
        {
            Dane d = _serwer.UtworzDane();
            var dok = d.DodajDokument("FV/7/2026");
            d.Zaloguj();

            // Wartość i lista wartości atrybutu: dopisanie przez okno wartości, usunięcie pierwszej pozycji.
            string wartosc = "stara";
            Kroki(("FormObslugaComZwrocWartosc", f => { Kontrolka<TextBox>(f, "edWartosc").Text = "nowa"; Klik(f, "btOk"); }));
            Assert.True(UzytkiDialog.ZwrocWartosc("Numer", ref wartosc));
            Assert.Equal("nowa", wartosc);
            var lista = new ListaWartosciXML();
            lista.W.Add("pierwsza");
            Kroki(("FormObslugaComListaWartosciLista", f => Klik(f, "btDodaj")),
                ("FormObslugaComZwrocWartosc", f => { Kontrolka<TextBox>(f, "edWartosc").Text = "druga"; Klik(f, "btOk"); }),
                ("FormObslugaComListaWartosciLista", f => { Kontrolka<ListBox>(f, "lbWartosci").SelectedIndex = 0; Klik(f, "btUsun"); Klik(f, "btZamknij"); }));
            new FormObslugaComListaWartosciLista(lista).Wyswietl();
            BezKomunikatow();
            Assert.Equal(new[] { "druga" }, lista.W);

            // Dane proxy wpisane w oknie.
            Kroki(("FormObslugaComProxyDane", f =>
            {
                Kontrolka<TextBox>(f, "edSerwer").Text = "proxy.lan";
                Kontrolka<NumericUpDown>(f, "edPort").Value = 3128;
                Kontrolka<TextBox>(f, "edLogin").Text = "jan";
                Kontrolka<TextBox>(f, "edHaslo").Text = "tajne";
                Klik(f, "btOk");
            }));
            var proxy = new ProxyObsluga();
            Assert.True(proxy.PobierzDaneProxy());
            BezKomunikatow();
            Assert.Equal("http://proxy.lan:3128/", ((WebProxy)proxy.WebProxy).Address.ToString());
            Assert.Equal("tajne", ((NetworkCredential)((WebProxy)proxy.WebProxy).Credentials).Password);

            // Kod QR dokumentu i komunikat do skopiowania.
            string opis = null, komunikat = null;
            bool obraz = false, tylkoOdczyt = false;
            Kroki(("FormObslugaComKodQR", f => { obraz = Kontrolka<PictureBox>(f, "pbKod").Image?.Width > 0; opis = Kontrolka<Label>(f, "lblOpis").Text; f.Close(); }),
                ("FormObslugaComKomunikatKopiowalny", f => { var ed = Kontrolka<TextBox>(f, "edKomunikat"); komunikat = f.Text + ": " + ed.Text; tylkoOdczyt = ed.ReadOnly; Klik(f, "btZamknij"); }));
            Dravodor.eArchiwum.ObslugaEArchiwum.Units.QRKody.QRKod_eArch_iMA_IdDok_Wyswietlanie.Wyswietl(dok.alt, "FV/7/2026");
            UzytkiDialog.KomunikatKopiowalny("Błąd 17: brak pliku", "Import");
            BezKomunikatow();
            Assert.True(obraz);
            Assert.Contains("FV/7/2026", opis);
            Assert.Equal("Import: Błąd 17: brak pliku", komunikat);
            Assert.True(tylkoOdczyt);

            // Kurs waluty pobrany z NBP (zastępca jako proxy dla api.nbp.pl).
            IWebProxy domyslne = WebRequest.DefaultWebProxy;
            int port = SerwerHttp.WolnyPort();
            using (new Nbp(port, XElement.Load(System.IO.Path.Combine(Procesy.Repo, "stubs/UslugiEArchiwum/Dane.xml"))))
            {
                WebRequest.DefaultWebProxy = new WebProxy($"http://127.0.0.1:{port}/");
                try
                {
                    Kroki(("FormObslugaComPobranieKursuWaluty", f =>
                    {
                        Kontrolka<DateTimePicker>(f, "deData").Value = new DateTime(2024, 5, 6);
                        Kontrolka<ComboBox>(f, "cbWaluta").SelectedItem = "USD";
                        Klik(f, "btPobierz");
                        Klik(f, "btOk");
                    }));
                    var kurs = new FormObslugaComPobranieKursuWaluty { ListaWalut = new[] { "EUR", "USD" } };
                    Assert.True(kurs.Wyswietl());
                    BezKomunikatow();
                    Assert.Equal(4.0125m, kurs.Kurs);
                }
                finally
                {
                    WebRequest.DefaultWebProxy = domyslne;
                }
            }
        }
    }
}
