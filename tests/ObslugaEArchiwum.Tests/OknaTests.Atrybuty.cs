using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry;
using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls;
using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Wzorcowe;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok;
using Xunit;

namespace ObslugaEArchiwum.Tests
{
    /// <summary>
    /// Edytory atrybutów dokumentu, które FA_AtrybutyDok tworzy wg typu z katalogu (S_TYPOW_ATRYBUTOW_DOK), i ich sprawdzanie wartości.
    /// </summary>
    public partial class OknaTests
    {
        private const string LiczbaDwaMiejsca = "<Parametry><Parametr nazwa=\"LiczbaMiejscPoPrzecinku\" wartosc=\"2\"/><Parametr nazwa=\"CzyUzupelniacZerami\" wartosc=\"1\"/></Parametry>";
        private const string Stopka123 = "<StopkaVat><WartoscBrutto>123.00</WartoscBrutto><Pozycje><Pozycja><StawkaVat>23</StawkaVat><KwotaNetto>100</KwotaNetto></Pozycja></Pozycje></StopkaVat>";

        [Fact]
        public void EdytoryAtrybutowWszystkichTypow_WartoscWpisanaZapisanaIOdczytana()
        {
            Dane d = _serwer.UtworzDane();
            d.Serwer.Sql("INSERT INTO SLOWNIK_WARTOSCI_ATRYBUTOW_DOK (WAD_ID_FIRMY, WAD_NAZWA_SLOWNIKA, WAD_WARTOSC) VALUES (@p0, 'Działy', 'Księgowość')", d.IdFirmy);
            // Atrybut Kwota ma już rodzaj dokumentu; pozostałe typy dostają atrybut nazwany jak typ.
            foreach (string typ in new[] { "Data", "Data z czasem", "Godzina", "Kwota4", "LiczbaCalkowita", "Liczba rzeczywista", "Tak/Nie", "Słownik",
                "Numeracja", "Rachunek bankowy", "Stopka VAT", "Lista Wartości", "Wyróżnik obreRen", "Wyróżnik O/U" })
                d.Serwer.Sql("INSERT INTO S_ATRYBUTOW_DOK (ID_S_RODZAJOW_DOK, NAZWA, ID_S_TYPOW_ATRYBUTOW_DOK, NAZWA_SLOWNIKA, PARAMETRY, KOLEJNOSC) " +
                    "SELECT @p0, NAZWA, ID_S_TYPOW_ATRYBUTOW_DOK, 'Działy', @p1, 10 FROM S_TYPOW_ATRYBUTOW_DOK WHERE NAZWA = @p2", d.IdRodzaju, typ == "Liczba rzeczywista" ? LiczbaDwaMiejsca : null, typ);
            var dok = d.DodajDokument("FV/1/2026");
            d.Serwer.Sql("INSERT INTO ATRYBUTY_DOK (ID_S_ATRYBUTOW_DOK, ID_DOK, WARTOSC) SELECT ID_S_ATRYBUTOW_DOK, @p0, 'N/7' FROM S_ATRYBUTOW_DOK WHERE ID_S_RODZAJOW_DOK = @p1 AND NAZWA = 'Numeracja'", dok.id, d.IdRodzaju);
            var fasada = d.Zaloguj();

            // Wpisanie jak użytkownik (w kontrolkę edytora; rachunek, lista i stopka przychodzą z okien wyboru, więc wprost do Wartosc)
            // i oczekiwana wartość atrybutu.
            var wpisy = new (string atrybut, Action<IAtrybutDok_Edytor> wpisz, string wartosc)[]
            {
                ("Kwota", e => e.KontrolkaEdycyjna.Text = "12.5", "12.50"),
                ("Kwota4", e => e.KontrolkaEdycyjna.Text = "3.5", "3.5000"),
                ("Data", e => e.Wartosc = "2026-03-15", "2026-03-15"),
                ("Data z czasem", e => e.Wartosc = "2026-03-15 08:30:00", "2026-03-15 08:30:00"),
                ("Godzina", e => e.KontrolkaEdycyjna.Text = "08:30", "08:30"),
                ("LiczbaCalkowita", e => e.KontrolkaEdycyjna.Text = "-42", "-42"),
                ("Liczba rzeczywista", e => e.KontrolkaEdycyjna.Text = "1.5", "1.50"),
                ("Tak/Nie", e => ((CheckBox)e.KontrolkaEdycyjna).Checked = true, "T"),
                ("Słownik", e => ((ComboBox)e.KontrolkaEdycyjna).SelectedItem = "Księgowość", "Księgowość"),
                ("Wyróżnik obreRen", e => ((ComboBox)e.KontrolkaEdycyjna).SelectedValue = "FK", "FK"),
                ("Wyróżnik O/U", e => ((ComboBox)e.KontrolkaEdycyjna).SelectedValue = "U", "U"),
                ("Numeracja", e => { }, "N/7"),
                ("Rachunek bankowy", e => e.Wartosc = "<RachunekBankowy><Numer>61 1090 1014</Numer><Waluta>EUR</Waluta></RachunekBankowy>", "<Waluta>EUR</Waluta>"),
                ("Lista Wartości", e => e.Wartosc = "<Lista><W>A</W><W>B</W></Lista>", "<W>B</W>"),
                ("Stopka VAT", e => e.Wartosc = Stopka123, "<KwotaVat>23.00</KwotaVat>"),
            };
            Dictionary<string, IAtrybutDok_Edytor> Edytory(Form f)
            {
                var tlp = Kontrolka<TableLayoutPanel>(f, "tlpAtrybuty");
                return Enumerable.Range(0, tlp.RowCount).ToDictionary(i => tlp.GetControlFromPosition(0, i).Text.TrimStart('*', ' '), i => tlp.GetControlFromPosition(1, i) as IAtrybutDok_Edytor);
            }
            var poWpisaniu = new Dictionary<string, string>();
            Kroki(("FormObslugaComDokSzczeg", f => Klik(f, "btWlaczEdycje")), ("FormObslugaComDokSzczeg", f =>
            {
                var edytory = Edytory(f);
                foreach (var w in wpisy)
                {
                    if (edytory[w.atrybut] == null) { var tlp = Kontrolka<TableLayoutPanel>(f, "tlpAtrybuty"); foreach (Control c in tlp.Controls) if (!(c is IAtrybutDok_Edytor) && !(c is Label)) throw new Exception(w.atrybut + ": " + c.GetType() + " " + string.Join("|", typeof(Control).Assembly.GetTypes().Length)); }
                    w.wpisz(edytory[w.atrybut]);
                    poWpisaniu[w.atrybut] = edytory[w.atrybut].Wartosc;
                }
                Klik(f, "btOK");
            }));
            string metoda = $"<Metoda><IdDokumentu>{dok.alt}</IdDokumentu><IdPliku></IdPliku></Metoda>";
            fasada.DokumentOknoPodglad4(metoda, out bool edycja);
            BezKomunikatow();

            // Ponowne otwarcie: edytory wczytują zapisane wartości.
            var poWczytaniu = new Dictionary<string, string>();
            Kroki(("FormObslugaComDokSzczeg", f => { foreach (var e in Edytory(f)) poWczytaniu[e.Key] = e.Value?.Wartosc; f.Close(); }));
            fasada.DokumentOknoPodglad4(metoda, out edycja);
            BezKomunikatow();
            foreach (var w in wpisy)
            {
                string zapisana = (string)d.Serwer.Sql("SELECT a.WARTOSC FROM ATRYBUTY_DOK a JOIN S_ATRYBUTOW_DOK s ON s.ID_S_ATRYBUTOW_DOK = a.ID_S_ATRYBUTOW_DOK " +
                    "WHERE a.ID_DOK = @p0 AND s.NAZWA = @p1", dok.id, w.atrybut);
                // Liczba rzeczywista dostaje swój zapis (miejsca po przecinku) dopiero przy sprawdzeniu wartości przed zapisem.
                Assert.True(zapisana.Contains(w.wartosc) && zapisana == poWczytaniu[w.atrybut] && (w.atrybut == "Liczba rzeczywista" || zapisana == poWpisaniu[w.atrybut]),
                    $"{w.atrybut}: wpisano {poWpisaniu[w.atrybut]}, zapisano {zapisana}, wczytano {poWczytaniu[w.atrybut]}");
            }
        }

        /// <summary>Reguły sprawdzania (dla typów, których edytor ma regułę; pozostałe przyjmują każdą wartość), tak jak w oknie
        /// dokumentu: edytor z fabryki na formularzu, ValidateChildren, WalidacjaOK.</summary>
        [Theory]
        [InlineData("Godzina", null, "23:59", true, null)]
        [InlineData("Godzina", null, "24:00", false, "Błędnie podana godzina")]
        [InlineData("LiczbaCalkowita", null, "-7", true, null)]
        [InlineData("LiczbaCalkowita", null, "7-", false, "Wartość musi być liczbą całkowitą")]
        [InlineData("Liczba rzeczywista", LiczbaDwaMiejsca, "-2.5", true, "-2.50")]
        [InlineData("Liczba rzeczywista", LiczbaDwaMiejsca, "2.5x", false, "Błędna liczba rzeczywista")]
        [InlineData("Liczba rzeczywista", LiczbaDwaMiejsca, "2,5", false, "Błędna liczba rzeczywista")]
        [InlineData("Stopka VAT", null, Stopka123, true, null)]
        [InlineData("Stopka VAT", null, "<StopkaVat><WartoscBrutto>124.00</WartoscBrutto><Pozycje><Pozycja><StawkaVat>23</StawkaVat><KwotaNetto>100</KwotaNetto></Pozycja></Pozycje></StopkaVat>", false, "Suma warości stopki VAT nie jest równa wartości brutto")]
        [InlineData("Stopka VAT", null, "<StopkaVat><WartoscBrutto>0</WartoscBrutto><Pozycje><Pozycja><StawkaVat>23</StawkaVat></Pozycja></Pozycje></StopkaVat>", false, "Nie wypełniono pozycji stopki VAT")]
        public void EdytoryAtrybutow_RegulySprawdzaniaWartosci(string typ, string parametry, string wartosc, bool poprawna, string wynik)
        {
            Dane d = _serwer.UtworzDane();
            d.Zaloguj();
            S_TYPOW_ATRYBUTOW_DOK typAtr;
            using (var con = Zaloguj.UtworzDBContext())
                typAtr = DM_AtrybutyDok.STypowAtrybutowRekordPoNazwie(con, typ);
            IAtrybutDok_Edytor edytor = FA_AtrybutyDok.UtworzFabryke(typAtr, new ATRYBUTY_DOK { PARAMETRY = parametry }).UtworzEdytor();
            using (var f = new Form())
            {
                edytor.Wartosc = wartosc;
                f.Controls.Add((Control)edytor);
                f.ValidateChildren();
                Assert.Equal(poprawna, edytor.WalidacjaOK);
                Assert.Equal(wynik, poprawna ? (wynik == null ? null : edytor.Wartosc) : edytor.KomunikatWalidacji);
            }
        }

        /// <summary>Filtr kwoty atrybutu porównuje tekst zapisany przez edytor (z dwoma lub czterema miejscami po przecinku).</summary>
        [Theory]
        [InlineData(false, "12.5", "'12.50'")]
        [InlineData(true, "3.5", "'3.5000'")]
        public void FiltrKwotyAtrybutu_WartoscJakZapisana(bool czteryMiejsca, string wpisana, string warunek)
        {
            UCWzorFiltr filtr = czteryMiejsca
                ? (UCWzorFiltr)new UCFiltrKwota4("ATRYBUTY_DOK", "Kwota", "Kwota") { CzyAtrybutDokumentu = true }
                : new UCFiltrKwota("ATRYBUTY_DOK", "Kwota", "Kwota") { CzyAtrybutDokumentu = true };
            Kontrolka<TextBox>(filtr, "edWartosc").Text = wpisana;
            var kolumny = filtr.DaneZFiltrow.KOLUMNY.__KOLUMNACollection;
            Assert.Equal(warunek, ((KOLUMNA)kolumny[kolumny.Count - 1]).WARTOSC);
        }
    }
}
