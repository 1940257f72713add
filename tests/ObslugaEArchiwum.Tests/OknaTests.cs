using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok;
using Xunit;

namespace ObslugaEArchiwum.Tests
{
    /// <summary>
    /// Okna 009 (modalne; pod Xvfb kolejne kroki wykonuje zegar WinForms w otwartym oknie: wpisuje, klika jego przyciski).
    /// </summary>
    [Collection("eArchiwum")]
    public partial class OknaTests
    {
        private readonly SerwerSql _serwer;
        public OknaTests(SerwerSql serwer) { _serwer = serwer; }

        /// <summary>Kroki w oknach: gdy na wierzchu stoi okno o nazwie typu z kroku, wykonuje go (kolejno).</summary>
        private static void Kroki(params (string okno, Action<Form> akcja)[] kroki)
        {
            Komunikaty.Clear();
            var kolejka = new Queue<(string okno, Action<Form> akcja)>(kroki);
            var t = new Timer { Interval = 250 };
            int takty = 0;
            przerwano = false;
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible);
                if (f != null && f.GetType().Name == "MessageBoxForm" && (kolejka.Count == 0 || kolejka.Peek().okno != f.GetType().Name))
                {
                    // Komunikat spoza kroków (np. błąd albo pytanie przy zamykaniu): zapisany i zamknięty odpowiedzią "Tak";
                    // dalsze kroki przepadają, a okna są zamykane.
                    Komunikaty.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f));
                    Odpowiedz(f, DialogResult.Yes);
                    przerwano = true;
                    return;
                }
                if (przerwano) kolejka.Clear();
                if (kolejka.Count == 0)
                {
                    // Po krokach (albo po ich przerwaniu) zegar zamyka to, co zostało otwarte, aż do ostatniego okna.
                    if (f == null || !przerwano) t.Stop();
                    else Wykonaj(f.Close);
                    return;
                }
                if (++takty > 80)
                {
                    // Brak oczekiwanego okna: test nie czeka bez końca.
                    Komunikaty.Add("Brak okna " + kolejka.Peek().okno + ", na wierzchu " + f?.GetType().Name);
                    przerwano = true;
                    return;
                }
                if (f == null || f.GetType().Name != kolejka.Peek().okno) return;
                var krok = kolejka.Dequeue();
                takty = 0;
                Wykonaj(() => krok.akcja(f));
            };
            t.Start();
        }

        /// <summary>Krok wykonuje osobny, jednorazowy zegar: okno modalne otwarte w kroku blokuje tylko jego takt, a zegar
        /// kroków dalej obsługuje kolejne okna (pod Mono BeginInvoke z zagnieżdżonej pętli okna modalnego nie dochodzi).</summary>
        private static void Wykonaj(Action akcja)
        {
            var t = new Timer { Interval = 1 };
            t.Tick += (s, e) =>
            {
                t.Stop();
                t.Dispose();
                try { akcja(); }
                catch (Exception ex) { Komunikaty.Add(ex.ToString()); przerwano = true; }
            };
            t.Start();
        }

        private static bool przerwano;
        private static readonly List<string> Komunikaty = new List<string>();

        private static void BezKomunikatow() => Assert.True(Komunikaty.Count == 0, string.Join("; ", Komunikaty));

        private static T Kontrolka<T>(Control c, string nazwa) where T : Control => (T)c.Controls.Find(nazwa, true).First();
        private static void Klik(Control c, string przycisk) => Kontrolka<Button>(c, przycisk).PerformClick();
        /// <summary>Wiersz siatki (pierwszy, którego dane spełniają warunek) staje się bieżący.</summary>
        private static void Wskaz(DataGridView gv, Func<object, bool> warunek) => Wskaz(gv.Rows.Cast<DataGridViewRow>().First(w => warunek(w.DataBoundItem)));
        private static void Wskaz(DataGridViewRow w) => w.DataGridView.CurrentCell = w.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        /// <summary>Odpowiedź w oknie komunikatu (MessageBox) albo zamknięcie okna z wynikiem.</summary>
        private static void Odpowiedz(Form f, DialogResult wynik)
        {
            Button b = f.Controls.OfType<Button>().FirstOrDefault(x => x.DialogResult == wynik);
            if (b != null) b.PerformClick(); else { f.DialogResult = wynik; f.Close(); }
        }

        private void Dokumenty(Dane d, out (Guid alt, int id) fv1, out (Guid alt, int id) fv2)
        {
            fv1 = d.DodajDokument("FV/1/2026");
            fv2 = d.DodajDokument("FV/2/2026");
            d.Serwer.Sql("UPDATE DOK SET POLE_OPISOWE = (SELECT WARTOSC FROM ATRYBUTY_DOK a WHERE a.ID_DOK = DOK.ID_DOK) WHERE ID_DOK IN (@p0, @p1)", fv1.id, fv2.id);
        }

        [Fact]
        public void ListyDokumentow_FiltrOpisuIWyborObreRen()
        {
            Dane d = _serwer.UtworzDane();
            Dokumenty(d, out var fv1, out var fv2);
            var fasada = d.Zaloguj();

            int wszystkie = -1, poFiltrze = -1;
            Kroki(("FormObslugaComDokLista2", f =>
            {
                var gv = Kontrolka<DataGridView>(f, "gv");
                wszystkie = gv.Rows.Count;
                Kontrolka<Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls.UCFiltrTekst>(f, "filtrOpis").UstawWartosc("FV/2");
                Klik(f, "btnSzukaj");
                poFiltrze = gv.Rows.Count;
                Klik(f, "btZamknij");
            }));
            fasada.OknoDokumentyLista(Dane.Metoda("OknoDokumentyLista", ("IdRodzajuDok", d.AltRodzaju)));
            Assert.Equal(2, wszystkie);
            Assert.Equal(1, poFiltrze);

            // Lista obreRen: komórki wiersza pokazują dane dokumentu; filtr opisu zostawia jeden wiersz; wybór dwóch zwraca ich XML.
            d.Serwer.Sql("INSERT INTO KONTRAH (ID_KONTRAHENTA, NAZWA_SKR, NIP) VALUES ('K1', 'Alfa', '1111111111'); UPDATE DOK SET ID_KONTRAH = SCOPE_IDENTITY() WHERE ID_DOK = @p0", fv1.id);
            object[] pokazane = null;
            poFiltrze = -1;
            int lewaEtykiety = -1;
            Kroki(("FormObslugaComDokLista", f =>
            {
                var gv = Kontrolka<DataGridView>(f, "gv");
                var w = gv.Rows.Cast<DataGridViewRow>().First(r => ((Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM.COM_OBREREN_DOKUMENTY_LISTA)r.DataBoundItem).ID_DOK == fv1.id);
                pokazane = new[] { "RODZAJ_DOK", "OPIS_DOK", "KTH_NAZWA", "KTH_NIP", "DATA_DOD" }.Select(k => w.Cells["col" + k].Value).ToArray();
                lewaEtykiety = Kontrolka<CheckBox>(Kontrolka<Control>(f, "filtrOd"), "ceNazwa").Left;
                Kontrolka<Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls.UCFiltrTekst>(f, "filtrOpis").UstawWartosc("FV/2");
                Klik(f, "btnSzukaj");
                poFiltrze = gv.Rows.Count;
                Klik(f, "btnCzyscFiltry");
                foreach (DataGridViewRow r in gv.Rows)
                    r.Cells["colX_ZAZNACZENIE"].Value = true;
                Klik(f, "btOk");
            }));
            string lista = fasada.OBRERENDokumentyLista("<Parametry/>", out bool sciezka);
            BezKomunikatow();
            Assert.Equal(new object[] { "Faktura", "FV/1/2026", "Alfa", "1111111111" }, pokazane.Take(4));
            Assert.IsType<DateTime>(pokazane[4]);
            Assert.True(lewaEtykiety >= 0, "etykieta daty dodania obcięta z lewej");
            Assert.Equal(1, poFiltrze);
            Assert.Contains(fv1.alt.ToString().ToUpper(), lista.ToUpper());
            Assert.Contains(fv2.alt.ToString().ToUpper(), lista.ToUpper());
            Assert.False(sciezka);
        }

        [Fact]
        public void OknoDokumentu_ZakladkiPodgladIZapisAtrybutuWEdycji()
        {
            Dane d = _serwer.UtworzDane();
            Dokumenty(d, out var fv1, out var fv2);
            d.DodajPlik(fv1.id, "opis.txt", System.Text.Encoding.UTF8.GetBytes("Treść pliku"), format: "TXT");
            d.Serwer.Sql("INSERT INTO POW_DOK (ID_DOK1, ID_DOK2) VALUES (@p0, @p1)", fv2.id, fv1.id);
            var fasada = d.Zaloguj();

            int pliki = -1, powiazane = -1, statusy = -1;
            Kroki(("FormObslugaComDokSzczeg", f =>
            {
                pliki = Kontrolka<DataGridView>(Kontrolka<Control>(f, "dokPlikiCtl"), "gcPlikiDok").Rows.Count;
                powiazane = Kontrolka<Control>(f, "dokPowDokCtl").Controls.Find("gcDokPowDok", true).OfType<DataGridView>().First().Rows.Count;
                statusy = Kontrolka<Control>(f, "dokStatusyCtl").Controls.Find("gcStatusy", true).OfType<DataGridView>().First().Rows.Count;
                Klik(f, "btWlaczEdycje");
            }), ("FormObslugaComDokSzczeg", f =>
            {
                var edytor = (IAtrybutDok_Edytor)Kontrolka<TableLayoutPanel>(f, "tlpAtrybuty").GetControlFromPosition(1, 0);
                edytor.Wartosc = "FV/9/2026";
                Klik(f, "btOK");
            }));
            fasada.DokumentOknoPodglad4($"<Metoda><IdDokumentu>{fv1.alt}</IdDokumentu><IdPliku></IdPliku></Metoda>", out bool edycja);
            BezKomunikatow();
            Assert.Equal(1, pliki);
            Assert.Equal(1, powiazane);
            Assert.True(statusy >= 1);
            Assert.True(edycja);
            Assert.Equal("FV/9/2026", d.Serwer.Sql("SELECT WARTOSC FROM ATRYBUTY_DOK WHERE ID_DOK = @p0", fv1.id));
        }

        /// <summary>Zakładka podpisów pokazuje podpisy bieżącego pliku z zakładki plików (drugi plik bez podpisów: pusta lista).</summary>
        [Fact]
        public void OknoDokumentu_PodpisyBiezacegoPliku()
        {
            Dane d = _serwer.UtworzDane();
            var dok = d.DodajDokument("FV/1/2026");
            Guid podpisany = d.DodajPlik(dok.id, "faktura.pdf", new byte[] { 1 });
            d.DodajPlik(dok.id, "zalacznik.pdf", new byte[] { 2 });
            d.Serwer.Sql("INSERT INTO PLIKI_DOK_PODPISY (PDP_ID_PLIKI_DOK, PDP_ID_UZYTK, PDP_PODPIS, PDP_DATA_PODPISU) SELECT p.ID_PLIKI_DOK, u.ID_UZYTK, 0x01, @p1 " +
                "FROM PLIKI_DOK p, UZYTK u WHERE p.ALT_PLIKI_DOK = @p0 AND u.LOGIN IN (@p2, @p3) ORDER BY u.ID_UZYTK", podpisany, "2026-12-10 12:00:00.000", d.Login, d.Login2);
            var fasada = d.Zaloguj();

            var pokazane = new List<string>();
            Kroki(("FormObslugaComDokSzczeg", f =>
            {
                var podpisy = Kontrolka<Control>(f, "podpisyCtl");
                var lista = Kontrolka<ListBox>(podpisy, "listBox1");
                foreach (string plik in new[] { "faktura.pdf", "zalacznik.pdf" })
                {
                    Wskaz(Kontrolka<DataGridView>(f, "gcPlikiDok"), w => ((Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM.PLIKI_DOK_LISTA)w).NAZWA == plik);
                    pokazane.Add(Kontrolka<GroupBox>(podpisy, "groupBox1").Text + ": " + string.Join(" | ", lista.Items.Cast<object>().Select(lista.GetItemText)));
                }
                f.Close();
            }));
            fasada.DokumentOknoPodglad4($"<Metoda><IdDokumentu>{dok.alt}</IdDokumentu><IdPliku></IdPliku></Metoda>", out _);
            BezKomunikatow();
            Assert.Equal(new[] { $"Podpisy dla: faktura.pdf: {d.Login} 2026-12-10 12:00:00.000 | {d.Login2} 2026-12-10 12:00:00.000", "Podpisy dla: zalacznik.pdf: " }, pokazane);
        }

        [Fact]
        public void OknoDokumentu_PowiazanieDokumentuIWartoscStatusuWEdycji()
        {
            Dane d = _serwer.UtworzDane();
            Dokumenty(d, out var fv1, out var fv2);
            var fv3 = d.DodajDokument("FV/3/2026");
            d.Serwer.Sql("INSERT INTO POW_DOK (ID_DOK1, ID_DOK2) VALUES (@p0, @p1)", fv2.id, fv1.id);
            d.Serwer.Sql("INSERT INTO GRUPY_UPRAWNIEN_PRAWA (ID_GRUPY_UPRAWNIEN, ID_S_PRAW, DOSTEP, DODAWANIE, ZMIANA, USUWANIE) " +
                "SELECT ID_GRUPY_UPRAWNIEN, 'S_RODZ_STATUSOW/EDYCJA_STATUSU_DOK', 1, 1, 1, 0 FROM UZYTK_FIRMY WHERE ID_UZYTK = @p0 AND ID_FIRMY = @p1", d.IdUzytk, d.IdFirmy);
            var fasada = d.Zaloguj();

            // Zakładka z kontrolką staje się bieżąca (przyciski zakładki ukrytej nie reagują).
            Control Zakladka(Form f, string kontrolka)
            {
                Kontrolka<TabControl>(f, "tabs").SelectedTab = Kontrolka<TabPage>(f, "tp" + kontrolka);
                return Kontrolka<Control>(f, kontrolka);
            }
            DataGridView Siatka(Form f, string kontrolka, string siatka) => Zakladka(f, kontrolka).Controls.Find(siatka, true).OfType<DataGridView>().First();
            int powiazane = -1, poUsunieciu = -1;
            Kroki(("FormObslugaComDokSzczeg", f => Klik(f, "btWlaczEdycje")),
                ("FormObslugaComDokSzczeg", f => Klik(Zakladka(f, "dokPowDokCtl"), "btDodaj")),
                ("FormObslugaComDokLista2", f =>
                {
                    Wskaz(Kontrolka<DataGridView>(f, "gv"), w => ((Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM.DOK_LISTA)w).ID_DOK == fv3.id);
                    Klik(f, "btOk");
                }),
                ("FormObslugaComDokSzczeg", f =>
                {
                    var gv = Siatka(f, "dokPowDokCtl", "gcDokPowDok");
                    powiazane = gv.Rows.Count;
                    Wskaz(gv, w => ((Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM.POW_DOK_LISTA)w).ID_DOK == fv2.id);
                    Klik(Kontrolka<Control>(f, "dokPowDokCtl"), "btUsun");
                }),
                ("MessageBoxForm", f => Odpowiedz(f, DialogResult.Yes)),
                ("FormObslugaComDokSzczeg", f =>
                {
                    poUsunieciu = Siatka(f, "dokPowDokCtl", "gcDokPowDok").Rows.Count;
                    // Kliknięcie w kolumnę edycji wiersza statusu "Płatność" otwiera wybór wartości.
                    var gv = Siatka(f, "dokStatusyCtl", "gcStatusy");
                    var wiersz = gv.Rows.Cast<DataGridViewRow>().First(w => ((Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM.DOK_STATUSY_LISTA)w.DataBoundItem).NAZWA_RODZ_STATUSU == "Płatność");
                    Wskaz(wiersz);
                    var kolumna = gv.Columns.OfType<DataGridViewImageColumn>().First();
                    typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gv, new object[] { new DataGridViewCellEventArgs(kolumna.Index, wiersz.Index) });
                }),
                ("FormObslugaComSWartosciStatusowLista", f =>
                {
                    Wskaz(Kontrolka<DataGridView>(f, "gcLista"), w => ((Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM.S_WARTOSCI_STATUSOW_LISTA)w).STATUS == "O");
                    Klik(f, "btOk");
                }),
                ("FormObslugaComDokSzczeg", f => Klik(f, "btOK")));
            fasada.DokumentOknoPodglad4($"<Metoda><IdDokumentu>{fv1.alt}</IdDokumentu><IdPliku></IdPliku></Metoda>", out bool edycja);
            BezKomunikatow();
            Assert.Equal(2, powiazane);
            Assert.Equal(1, poUsunieciu);
            Assert.Equal(1, d.Serwer.Sql("SELECT COUNT(*) FROM POW_DOK WHERE (ID_DOK1 = @p0 AND ID_DOK2 = @p1) OR (ID_DOK1 = @p1 AND ID_DOK2 = @p0)", fv1.id, fv3.id));
            Assert.Equal(0, d.Serwer.Sql("SELECT COUNT(*) FROM POW_DOK WHERE (ID_DOK1 = @p0 AND ID_DOK2 = @p1) OR (ID_DOK1 = @p1 AND ID_DOK2 = @p0)", fv1.id, fv2.id));
            Assert.Equal("O", d.Serwer.Sql("SELECT ds.STATUS FROM DOK_STATUSY ds JOIN S_RODZ_STATUSOW rs ON rs.ID_S_RODZ_STATUSOW = ds.ID_S_RODZ_STATUSOW WHERE ds.ID_DOK = @p0 AND rs.NAZWA = 'Płatność'", fv1.id));
        }

        [Fact]
        public void RachunkiKontrahenta_DodanieUsuniecieIWybor()
        {
            Dane d = _serwer.UtworzDane();
            int idKth = Convert.ToInt32(d.Serwer.Sql("INSERT INTO KONTRAH (ID_KONTRAHENTA, NAZWA_SKR) VALUES ('R1', 'Rachunkowy'); SELECT CAST(SCOPE_IDENTITY() AS INT);"));
            d.Serwer.Sql("INSERT INTO KONTRAH_KONTA (KOK_ID_KONTRAH, KOK_NR_KONTA, KOK_SYMBOL_WALUTY) VALUES (@p0, '11111111111111111111111111', 'PLN')", idKth);
            d.Zaloguj();

            int poDodaniu = -1;
            Kroki(("FormObslugaComKontrahKontaLista", f => Klik(f, "btDodaj")),
                ("FormObslugaComKontrahKontaSzczeg", f =>
                {
                    var ed = Kontrolka<Dravodor.eArchiwum.ObslugaEArchiwum.UserControls.Edytor_NumerRachunkuWalutaFK>(f, "ctlRachunek");
                    Kontrolka<TextBox>(ed, "txtKonto").Text = "61 1090 1014 0000 0712 1981 2874";
                    Klik(f, "btOK");
                }),
                ("FormObslugaComKontrahKontaLista", f =>
                {
                    var gv = Kontrolka<DataGridView>(f, "gv");
                    poDodaniu = gv.Rows.Count;
                    Wskaz(gv.Rows[0]);
                    Klik(f, "btUsun");
                }),
                ("MessageBoxForm", f => Odpowiedz(f, DialogResult.Yes)),
                ("FormObslugaComKontrahKontaLista", f => Klik(f, "btOk")));
            bool wybrano = new FormObslugaComKontrahKontaLista(idKth).Wybierz(out object wybrany);
            BezKomunikatow();
            Assert.True(wybrano);
            Assert.Equal(2, poDodaniu);
            var rachunek = (Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane.KONTRAH_KONTA_LISTA)wybrany;
            Assert.Equal("61109010140000071219812874", rachunek.KOK_NR_KONTA);
            Assert.Equal(1, d.Serwer.Sql("SELECT COUNT(*) FROM KONTRAH_KONTA WHERE KOK_ID_KONTRAH = @p0", idKth));
        }

        [Fact]
        public void WartosciStatusow_DodanieIWyborNaDokumencie()
        {
            Dane d = _serwer.UtworzDane();
            d.Zaloguj();
            int idRodz = Convert.ToInt32(d.Serwer.Sql("INSERT INTO S_RODZ_STATUSOW (NAZWA) VALUES (@p0); SELECT CAST(SCOPE_IDENTITY() AS INT);", "Akceptacja" + d.IdFirmy));

            Kroki(("FormObslugaComSWartosciStatusowSzczeg", f =>
            {
                Kontrolka<TextBox>(f, "tbStatus").Text = "A";
                Kontrolka<TextBox>(f, "tbNazwa").Text = "Zaakceptowany";
                Kontrolka<CheckBox>(f, "tbBlokadaEdycji").Checked = true;
                Klik(f, "btOK");
            }));
            Assert.True(new FormObslugaComSWartosciStatusowSzczeg { IdSRodzStatusow = idRodz }.Dodaj(out string klucz));
            Assert.Equal(1, d.Serwer.Sql("SELECT COUNT(*) FROM S_WARTOSCI_STATUSOW WHERE ID_S_RODZ_STATUSOW = @p0 AND STATUS = 'A' AND NAZWA = 'Zaakceptowany' AND CZY_BLOKADA_EDYCJI = 1", idRodz));

            Kroki(("FormObslugaComSWartosciStatusowLista", f => Klik(f, "btOk")));
            Assert.True(new FormObslugaComSWartosciStatusowLista { IdSRodzStatusow = idRodz }.Wybierz(out object wybrany));
            Assert.Equal("A", ((Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM.S_WARTOSCI_STATUSOW_LISTA)wybrany).STATUS);
        }

        [Fact]
        public void UkladOknaZapisanyIOdtworzonyDlaUzytkownika()
        {
            Dane d = _serwer.UtworzDane();
            var fasada = d.Zaloguj();
            Kroki(("FormObslugaComDokLista2", f => { f.Width = 917; f.Close(); }));
            fasada.OknoDokumentyLista(Dane.Metoda("OknoDokumentyLista"));
            Assert.Contains("917", (string)d.Serwer.Sql("SELECT WLASCIWOSCI FROM WLASCIWOSCI_OKIEN_COM WHERE ID_UZYTK = @p0 AND NAZWA_OKNA = 'FormObslugaComDokLista2'", d.IdUzytk));

            int szerokosc = -1;
            Kroki(("FormObslugaComDokLista2", f => { szerokosc = f.Width; f.Close(); }));
            fasada.OknoDokumentyLista(Dane.Metoda("OknoDokumentyLista"));
            Assert.Equal(917, szerokosc);
        }

        [Fact]
        public void SlownikWartosciAtrybutowIWyborSciezkiObiegu()
        {
            Dane d = _serwer.UtworzDane();
            d.Zaloguj();
            d.Serwer.Sql("INSERT INTO SLOWNIK_WARTOSCI_ATRYBUTOW_DOK (WAD_ID_FIRMY, WAD_NAZWA_SLOWNIKA, WAD_WARTOSC) VALUES (@p0, 'Działy', 'Księgowość')", d.IdFirmy);
            // Bez praw ATRYBUTY_DOK/DODAWANIE i ATRYBUTY_DOK/USUWANIE przyciski wartości są wyłączone.
            bool dodawanieBezPrawa = true, usuwanieBezPrawa = true;
            Kroki(("FormObslugaComSlownikWartAtrybutowDokLista", f =>
            {
                dodawanieBezPrawa = Kontrolka<Button>(f, "btEDodaj").Enabled;
                usuwanieBezPrawa = Kontrolka<Button>(f, "btEUsun").Enabled;
                f.Close();
            }));
            new FormObslugaComSlownikWartAtrybutowDokLista("Działy").ShowDialog();
            BezKomunikatow();
            Assert.False(dodawanieBezPrawa);
            Assert.False(usuwanieBezPrawa);
            d.Serwer.Sql("INSERT INTO GRUPY_UPRAWNIEN_PRAWA SELECT ID_GRUPY_UPRAWNIEN, 'ATRYBUTY_DOK/DODAWANIE', 1, 0, 0, 0 FROM UZYTK_FIRMY WHERE ID_UZYTK = @p0", d.IdUzytk);
            d.Zaloguj();
            object pokazana = null;
            Kroki(("FormObslugaComSlownikWartAtrybutowDokLista", f =>
                {
                    pokazana = Kontrolka<DataGridView>(f, "gcWartosci").Rows[0].Cells["WAD_WARTOSC"].Value;
                    Klik(f, "btEDodaj");
                }),
                ("FormObslugaComZwrocWartosc", f => { Kontrolka<TextBox>(f, "edWartosc").Text = "Sprzedaż"; Klik(f, "btOk"); }),
                ("FormObslugaComSlownikWartAtrybutowDokLista", f => f.Close()));
            new FormObslugaComSlownikWartAtrybutowDokLista("Działy").ShowDialog();
            BezKomunikatow();
            Assert.Equal("Księgowość", pokazana);
            Assert.Equal(2, d.Serwer.Sql("SELECT COUNT(*) FROM SLOWNIK_WARTOSCI_ATRYBUTOW_DOK WHERE WAD_ID_FIRMY = @p0 AND WAD_NAZWA_SLOWNIKA = 'Działy'", d.IdFirmy));

            // Wybór ścieżki obiegu spośród ścieżek rodzaju dokumentu.
            var dok = d.DodajDokument("FV/3/2026");
            d.Serwer.Sql("INSERT INTO OBIEG_SCIEZKI (OBS_NAZWA, OBS_ID_S_RODZAJOW_DOK) VALUES ('Akceptacja', @p0), ('Zwykła', @p0)", d.IdRodzaju);
            int sciezki = -1;
            Kroki(("FormObslugaComWyborSciezkiDokLista", f =>
            {
                var gv = Kontrolka<DataGridView>(f, "gcLista");
                sciezki = gv.Rows.Count;
                Wskaz(gv.Rows[1]);
                Klik(f, "btOk");
            }));
            bool wybrano = new FormObslugaComWyborSciezkiDokLista(dok.id).Wybierz(out object sciezka);
            BezKomunikatow();
            Assert.True(wybrano);
            Assert.Equal(2, sciezki);
            Assert.Equal("Zwykła", ((Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM.OBIEG_ZWROC_PASUJACE_SCIEZKI_DLA_DOK)sciezka).OBS_NAZWA);
        }
    }
}
