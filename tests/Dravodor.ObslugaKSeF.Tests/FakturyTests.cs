using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Dravodor.ObslugaKSeF.XmlObj;
using Xunit;

namespace Dravodor.ObslugaKSeF.Tests
{
    public class FakturyTests
    {
        private readonly KSeFUzytki _uzytki = new KSeFUzytki();

        [Theory]
        [InlineData("FA2.xml", "FA(2)", "FV/2026/02/001")]
        [InlineData("FA3.xml", "FA(3)", "FV/2026/02/002")]
        public void FakturaNaHtml_StronyWierszeISuma(string plik, string wzor, string numer)
        {
            string html = _uzytki.Faktura_WygenerujHtml(Pomocnicze.Faktura(plik), null);
            foreach (var tekst in new[] { wzor, numer, "Hurtownia Przykładowa", "Sklep Testowy", "Papier A4, ryza", "Toner do drukarki", "369.00" })
                Assert.Contains(tekst, html);
        }

        [Fact]
        public void XmlNaHtml_KolorowaneZnacznikiIWartosci()
        {
            string html = _uzytki.XmlNaHtml(Encoding.UTF8.GetBytes("<Upo xmlns=\"urn:upo\"><Numer nr=\"7\">ABC</Numer><!--uwaga--></Upo>"));
            Assert.Contains("<span class=\"z\">&lt;Numer</span>", html);
            Assert.Contains("<span class=\"a\">nr</span>", html);
            Assert.Contains("<span class=\"t\">ABC</span>", html);
            Assert.Contains("urn:upo", html);
            Assert.Contains("uwaga", html);
        }

        [Fact]
        public void PodgladHtml_OknoOtwieraSieIZamyka()
        {
            Exception blad = null;
            bool otwarto = false;
            var watek = new Thread(() =>
            {
                try
                {
                    var zegar = new System.Windows.Forms.Timer { Interval = 300 };
                    zegar.Tick += (o, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        {
                            otwarto |= f.GetType().Name == "FormPodgladHtml" && f.Visible;
                            f.Close();
                        }
                    };
                    zegar.Start();
                    _uzytki.Faktura_PodgladHtml(Pomocnicze.Faktura("FA3.xml"), null);
                    zegar.Stop();
                }
                catch (Exception ex) { blad = ex; }
            });
            watek.SetApartmentState(ApartmentState.STA);
            watek.Start();
            Assert.True(watek.Join(TimeSpan.FromSeconds(60)), "Okno nie zamknęło się");
            Assert.Null(blad);
            Assert.True(otwarto);
        }

        [Fact]
        public void Weryfikacja_PoprawnaBlednaINieznanaPrzestrzenNazw()
        {
            Assert.True(_uzytki.Faktura_Weryfikuj(Pomocnicze.Faktura("FA2.xml"), out var k2), string.Join("\n", k2));
            Assert.True(_uzytki.Faktura_Weryfikuj(Pomocnicze.Faktura("FA3.xml"), out _));

            Assert.False(_uzytki.Faktura_Weryfikuj(Pomocnicze.Faktura("FA3_blad.xml"), out List<string> komunikaty));
            Assert.Equal(2, komunikaty.Count);
            Assert.Contains(komunikaty, k => k.StartsWith("[Linia: 11 ") && k.Contains("526104082"));
            Assert.Contains(komunikaty, k => k.Contains("369.001"));

            Assert.ThrowsAny<Exception>(() => _uzytki.Faktura_Weryfikuj(Encoding.UTF8.GetBytes("<Faktura xmlns=\"urn:nieznana:faktura/\"/>"), out _));
        }

        [Fact]
        public void ObiektFaktury_TypWgPrzestrzeniNazw()
        {
            var fa2 = Assert.IsType<XmlObj.Faktura2_20230629.Faktura>(_uzytki.Faktura_ZwrocObiekt(Pomocnicze.Faktura("FA2.xml")));
            Assert.Equal("FV/2026/02/001", fa2.Fa.P_2);
            Assert.Equal(2, fa2.Fa.FaWiersz.Length);
            Assert.Equal(369.00m, fa2.Fa.P_15);

            // A byte order mark before the XML is removed before reading.
            byte[] fa3 = Pomocnicze.Faktura("FA3.xml");
            byte[] zBom = new byte[] { 0xEF, 0xBB, 0xBF }.Concat(fa3);
            var obiekt = Assert.IsType<XmlObj.Faktura3_20250625.Faktura>(_uzytki.Faktura_ZwrocObiekt(zBom));
            Assert.Equal("Toner do drukarki", obiekt.Fa.FaWiersz[1].P_7);

            var ex = Assert.ThrowsAny<Exception>(() => _uzytki.Faktura_ZwrocObiekt(Encoding.UTF8.GetBytes("<Faktura xmlns=\"urn:inna/\"/>")));
            Assert.Contains("Nieobsługiwany format", ex.Message);
        }

        [Fact]
        public void FakturaZeStawkami23I8_PoprawnaAHtmlPokazujeObieStawki()
        {
            byte[] faktura = Pomocnicze.Faktura("FA3_stawki.xml");
            Assert.True(_uzytki.Faktura_Weryfikuj(faktura, out var komunikaty), string.Join("\n", komunikaty));
            string html = _uzytki.Faktura_WygenerujHtml(faktura, null);
            foreach (var tekst in new[] { "<td>23% lub 22%</td><td class=\"kwota\">200.00</td><td class=\"kwota\">46.00</td>",
                "<td>8% lub 7%</td><td class=\"kwota\">150.00</td><td class=\"kwota\">12.00</td>", "408.00" })
                Assert.Contains(tekst, html);
        }

        [Fact]
        public void Pdf_ZastepnikKsefPdfZPodfolderuProgramu_DaneFakturyINumerKsefPodKodamiQr()
        {
            const string nrKsef = "5261040828-20260202-0100A0B1C2D3-4E";
            byte[] pdf = _uzytki.Faktura_WygenerujPdf(Pomocnicze.Faktura("FA3_stawki.xml"), nrKsef,
                "https://qr-test.ksef.mf.gov.pl/invoice/5261040828/02-02-2026/abc", "https://qr-test.ksef.mf.gov.pl/certificate/Nip/5261040828/5261040828/01/abc/podpis");
            using (var dokument = UglyToad.PdfPig.PdfDocument.Open(pdf))
            {
                string tekst = string.Join("\n", dokument.GetPages().Select(s => s.Text));
                foreach (var dane in new[] { "Faktura VAT FV/2026/02/003", "Hurtownia Przykładowa Sp. z o.o.", "Sklep Testowy Jan Kowalski", "Książka „Żółw i łódź”",
                    "8% lub 7%150.0012.00", "23% lub 22%200.0046.00", "408.00 PLN", "KOD I", "KOD II", "CERTYFIKAT", "Numer KSeF: " + nrKsef })
                    Assert.Contains(dane, tekst);
            }
        }

        [Fact]
        public void Pdf_BezProgramuKsefPdfBladZeSciezkaAPlikNieFakturaPustyPdf()
        {
            var ex = Assert.ThrowsAny<Exception>(() => _uzytki.Faktura_WygenerujPdf(Pomocnicze.Faktura("FA3.xml"), "", "https://qr", null, "/brak/ksef-pdf.exe"));
            Assert.Contains("/brak/ksef-pdf.exe", ex.Message);
            // Program odmawia pliku, który nie jest fakturą, i nie zapisuje PDF.
            ex = Assert.ThrowsAny<Exception>(() => _uzytki.Faktura_WygenerujPdf(Encoding.UTF8.GetBytes("<Upo xmlns=\"urn:upo\"/>"), "", "https://qr", null));
            Assert.Equal("Plik PDF jest pusty!", ex.Message);
        }

        [Fact]
        public void SkrotSha256_Base64()
        {
            Assert.Equal("ungWv48Bz+pBQUDeXa4iI7ADYaOWF3qctBD/YfIAFa0=", _uzytki.Plik_ZwrocHashSha256Base64(Encoding.ASCII.GetBytes("abc")));
        }
    }

    internal static class Tablice
    {
        public static byte[] Concat(this byte[] a, byte[] b)
        {
            var w = new byte[a.Length + b.Length];
            Buffer.BlockCopy(a, 0, w, 0, a.Length);
            Buffer.BlockCopy(b, 0, w, a.Length, b.Length);
            return w;
        }
    }
}
