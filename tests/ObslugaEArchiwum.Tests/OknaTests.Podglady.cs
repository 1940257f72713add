using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using Xunit;
using EA = Dravodor.eArchiwum.ObslugaEArchiwum.ObslugaEArchiwum;

namespace ObslugaEArchiwum.Tests
{
    public partial class OknaTests
    {
        /// <summary>Podgląd pliku o podanej nazwie z zakładki plików okna dokumentu (przycisk "Podgląd"); zwraca kontrolkę podglądu.</summary>
        private static Control Podglad(Form f, string nazwa)
        {
            var pliki = Kontrolka<Control>(f, "dokPlikiCtl");
            Wskaz(Kontrolka<DataGridView>(pliki, "gcPlikiDok"), w => ((PLIKI_DOK_LISTA)w).NAZWA == nazwa);
            Klik(pliki, "simpleButton1");
            return Kontrolka<KontrolkaPodgladPlikow>(pliki, "kontrolkaPodgladPlikow").Controls.Cast<Control>().SingleOrDefault(c => c is IKontrolkaPodgladuIntf);
        }

        /// <summary>Okno dokumentu (podgląd) z krokiem na jego oknie; zwraca treść komunikatu, który pokazał krok (błąd podglądu),
        /// a bez zKomunikatem sprawdza, że krok nie pokazał żadnego.</summary>
        private static string OknoDokumentu(ObslugaEArchiwumFacade fasada, Guid altDok, Action<Form> krok, bool zKomunikatem = true)
        {
            string komunikat = null;
            (string, Action<Form>) okno = ("FormObslugaComDokSzczeg", f => { krok(f); f.Close(); });
            Kroki(zKomunikatem ? new[] { okno, ("MessageBoxForm", f =>
            {
                komunikat = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                Odpowiedz(f, DialogResult.OK);
            }) } : new[] { okno });
            fasada.DokumentOknoPodglad4($"<Metoda><IdDokumentu>{altDok}</IdDokumentu><IdPliku></IdPliku></Metoda>", out _);
            BezKomunikatow();
            return komunikat;
        }

        private static byte[] Png(int szer, int wys)
        {
            using (var ms = new MemoryStream())
            using (var b = new Bitmap(szer, wys))
            {
                b.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>Wielostronicowy TIFF (szare strony 8 bitów bez kompresji) zapisany wprost: libgdiplus nie zapisuje wielu stron (SaveAdd).</summary>
        private static byte[] Tiff(int szer, int wys, int strony)
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(new byte[] { 0x49, 0x49, 42, 0 });
            w.Write(8);
            for (int i = 0; i < strony; i++)
            {
                int dane = (int)ms.Position + 2 + 9 * 12 + 4;
                w.Write((short)9);
                foreach (var (znacznik, typ, wartosc) in new[] { (256, 4, szer), (257, 4, wys), (258, 3, 8), (259, 3, 1), (262, 3, 1), (273, 4, dane), (277, 3, 1), (278, 4, wys), (279, 4, szer * wys) })
                {
                    w.Write((short)znacznik);
                    w.Write((short)typ);
                    w.Write(1);
                    w.Write(wartosc);
                }
                w.Write(i + 1 < strony ? dane + szer * wys : 0);
                w.Write(Enumerable.Repeat((byte)(60 * i + 40), szer * wys).ToArray());
            }
            return ms.ToArray();
        }

        /// <summary>Podglądy plików z zakładki plików okna dokumentu (przycisk "Podgląd").</summary>
        [Fact]
        public void PodgladyPlikow_TekstObrazyXmlHtmlIFakturaKsef()
        {
            Dane d = _serwer.UtworzDane();
            var dok = d.DodajDokument("FV/5/2026");
            byte[] faktura = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Faktury", "FA3.xml"));
            d.DodajPlik(dok.id, "opis.txt", Encoding.UTF8.GetBytes("Treść pliku"), format: "TXT");
            d.DodajPlik(dok.id, "skan.png", Png(40, 30), format: "OBRAZ");
            d.DodajPlik(dok.id, "skan.tif", Tiff(50, 20, 3), format: "OBRAZ");
            d.DodajPlik(dok.id, "dane.xml", Encoding.UTF8.GetBytes("<a><b>x</b></a>"), format: "XML");
            d.DodajPlik(dok.id, "strona.html", Encoding.UTF8.GetBytes("<p>Akapit</p>"), format: "HTML");
            d.DodajPlik(dok.id, "FA3.xml", faktura, format: "XML", typPliku: "KSEF_FV_SP");
            var fasada = d.Zaloguj();

            byte[] pdf = null;
            OknoDokumentu(fasada, dok.alt, f =>
            {
                Assert.Equal("Treść pliku", Kontrolka<TextBox>(Podglad(f, "opis.txt"), "textBox1").Text);
                Assert.Equal(new Size(40, 30), Kontrolka<PictureBox>(Podglad(f, "skan.png"), "pictureBox1").Image.Size);
                Control tiff = Podglad(f, "skan.tif");
                Assert.Equal(3, Kontrolka<PictureBox>(tiff, "pictureBox1").Image.GetFrameCount(FrameDimension.Page));
                Assert.Equal("Strona: 1/3", Kontrolka<Label>(tiff, "lblNumerStrony").Text);
                // XML i HTML pokazuje przeglądarka WebBrowser (na Mono bez silnika: pusta, bez błędu).
                Assert.IsType<PodgladXml>(Podglad(f, "dane.xml"));
                Assert.IsType<PodgladHtml>(Podglad(f, "strona.html"));
                // Faktura KSeF otwiera się na zakładce PDF (PDF z zastępnika ksef-pdf.exe dla przeglądarki WebBrowser); HTML daje arkusz faktury.
                Control ksef = Podglad(f, "FA3.xml");
                pdf = (byte[])typeof(PodgladPdf2).GetField("_dane", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Kontrolka<PodgladPdf2>(ksef, "podgladPdf21"));
                Kontrolka<TabControl>(ksef, "tcPodglad").SelectedTab = Kontrolka<TabPage>(ksef, "tabPage_PodgladHtml");
                Assert.Contains("FV/2026/02/002", (string)Kontrolka<PodgladHtml>(ksef, "podgladHtml1").KonwerterDanych_Html.KonwertujDane(faktura));
            }, zKomunikatem: false);
            Assert.Equal("%PDF", Encoding.ASCII.GetString(pdf, 0, 4));
        }

        /// <summary>Tryb PDF ActiveX bez kontrolki Acrobata: błąd podglądu; wybór trybu "System" zapisuje plik tymczasowy dla programu systemowego.</summary>
        [Fact]
        public void PodgladPdf_BezActiveXTrybSystemowy()
        {
            Dane d = _serwer.UtworzDane();
            var dok = d.DodajDokument("FV/6/2026");
            d.DodajPlik(dok.id, "plik.pdf", Encoding.ASCII.GetBytes("%PDF-1.4\n%%EOF"), format: "PDF");
            var fasada = d.Zaloguj();
            EA.eA.Konfig.UstawWartosc(EA.eA.Konfig.Nazwy.COM_TrybPodgladuPDFUzytkownika, "ActiveX");

            string informacja = null;
            bool otworz = false;
            string blad = OknoDokumentu(fasada, dok.alt, f =>
            {
                Assert.Null(Podglad(f, "plik.pdf"));
                Kontrolka<ComboBox>(f, "comboBoxWyborTrybuPodgladuPdf").Text = "System";
                informacja = Kontrolka<Label>(f, "lblInformacja").Text;
                otworz = Kontrolka<Button>(f, "btnOtworz").Enabled;
            });
            Assert.Contains("Błąd podczas wywołania podglądu PDF", blad);
            Assert.Contains("plik.pdf", informacja);
            Assert.True(otworz);
            Assert.Equal("System", EA.eA.Konfig.COM_TrybPodgladuPDFUzytkownika);
        }
    }
}
