// Zastępnik zewnętrznego programu ksef-pdf.exe: wizualizacja faktury KSeF (FA(2), FA(3)) w pliku PDF.
// Strony transakcji, wiersze, podsumowanie według stawek VAT, kwota należności i kody QR (KOD I z numerem KSeF
// albo napisem OFFLINE, KOD II z napisem CERTYFIKAT). Pisze standardową czcionką PDF Helvetica w kodowaniu
// Cp1250 (polskie znaki bez osadzania plików czcionek); moduły kodów QR (QRCoder) to wektorowe prostokąty.
// Użycie: ksef-pdf.exe invoice --nr-ksef <nr> --qr-code <link KODU I> [--qr-code2 <link KODU II>] <faktura.xml> <wynik.pdf>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;
using QRCoder;

namespace Zastepcy.KsefPdf
{
    internal static class Program
    {
        private const string UZYCIE = "Użycie: ksef-pdf.exe invoice --nr-ksef <nr> --qr-code <link> [--qr-code2 <link>] <faktura.xml> <wynik.pdf>";

        private static int Main(string[] args)
        {
            var opcje = new Dictionary<string, string>();
            var pliki = new List<string>();
            for (int i = 1; i < args.Length; i++)
            {
                if (args[i].StartsWith("--") && i + 1 < args.Length)
                    opcje[args[i]] = args[++i];
                else
                    pliki.Add(args[i]);
            }
            if (args.Length == 0 || args[0] != "invoice" || pliki.Count != 2)
            {
                Console.Error.WriteLine(UZYCIE);
                return 2;
            }
            try
            {
                XElement faktura = XDocument.Load(pliki[0]).Root;
                if (faktura.Name.LocalName != "Faktura" || Element(faktura, "Fa") == null)
                    throw new InvalidDataException($"Plik {pliki[0]} nie jest fakturą KSeF (element główny: {faktura.Name.LocalName}).");
                opcje.TryGetValue("--nr-ksef", out string nrKsef);
                opcje.TryGetValue("--qr-code", out string kod1);
                opcje.TryGetValue("--qr-code2", out string kod2);
                byte[] pdf = new WizualizacjaPdf(faktura).Generuj(nrKsef, kod1, kod2);
                File.WriteAllBytes(pliki[1], pdf);
                Console.WriteLine($"Zapisano {pliki[1]} ({pdf.Length} B).");
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Błąd: " + ex.Message);
                return 1;
            }
        }

        /// <summary>Pierwsze dziecko o nazwie lokalnej (faktury różnych wzorów mają różne przestrzenie nazw).</summary>
        internal static XElement Element(XElement rodzic, string nazwa)
            => rodzic?.Elements().FirstOrDefault(e => e.Name.LocalName == nazwa);

        internal static string Tekst(XElement rodzic, string nazwa) => Element(rodzic, nazwa)?.Value ?? "";
    }

    /// <summary>Strona A4 wizualizacji faktury.</summary>
    internal class WizualizacjaPdf
    {
        private static readonly Dictionary<string, string> RodzajeFaktur = new Dictionary<string, string>
        {
            ["VAT"] = "Faktura VAT", ["KOR"] = "Faktura korygująca", ["ZAL"] = "Faktura zaliczkowa",
            ["ROZ"] = "Faktura rozliczeniowa", ["UPR"] = "Faktura uproszczona",
            ["KOR_ZAL"] = "Korekta faktury zaliczkowej", ["KOR_ROZ"] = "Korekta faktury rozliczeniowej"
        };

        /// <summary>Pola P_13_x podsumowania faktury (wartość netto), w kolejności wzoru, i ich stawki.</summary>
        private static readonly Dictionary<string, string> Stawki = new Dictionary<string, string>
        {
            ["1"] = "23% lub 22%", ["2"] = "8% lub 7%", ["3"] = "5%", ["4"] = "ryczałt dla taksówek",
            ["5"] = "procedura szczególna OSS", ["6_1"] = "0% (dostawa w kraju)", ["6_2"] = "0% (WDT)",
            ["6_3"] = "0% (eksport)", ["7"] = "zwolnione od podatku", ["8"] = "poza terytorium kraju",
            ["9"] = "art. 100 ust. 1 pkt 4 ustawy", ["10"] = "odwrotne obciążenie", ["11"] = "procedura marży"
        };

        private readonly BaseFont _czcionka = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1250, BaseFont.NOT_EMBEDDED);
        private readonly BaseFont _czcionkaPogrubiona = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1250, BaseFont.NOT_EMBEDDED);
        private readonly XElement _faktura;
        private readonly XElement _fa;

        public WizualizacjaPdf(XElement faktura)
        {
            _faktura = faktura;
            _fa = Program.Element(faktura, "Fa");
        }

        public byte[] Generuj(string nrKsef, string linkKodu1, string linkKodu2)
        {
            var strumien = new MemoryStream();
            var dokument = new Document(PageSize.A4, 40, 40, 40, 40);
            PdfWriter pisarz = PdfWriter.GetInstance(dokument, strumien);
            dokument.AddTitle("Faktura " + Program.Tekst(_fa, "P_2"));
            dokument.Open();

            string kodSystemowy = (string)Program.Element(Program.Element(_faktura, "Naglowek"), "KodFormularza")?.Attribute("kodSystemowy");
            string rodzaj = Program.Tekst(_fa, "RodzajFaktury");
            dokument.Add(Akapit((RodzajeFaktur.TryGetValue(rodzaj, out string nazwa) ? nazwa : "Faktura " + rodzaj) + " " + Program.Tekst(_fa, "P_2"), 16, true));
            dokument.Add(Akapit($"Wzór: {kodSystemowy}    Data wystawienia: {Program.Tekst(_fa, "P_1")} {Program.Tekst(_fa, "P_1M")}"
                + (Program.Element(_fa, "P_6") != null ? "    Data dostawy: " + Program.Tekst(_fa, "P_6") : ""), 9, false));
            if (!string.IsNullOrEmpty(nrKsef))
                dokument.Add(Akapit("Numer KSeF: " + nrKsef, 9, true));

            var strony = Tabela(new[] { 1f, 1f }, "Sprzedawca", "Nabywca");
            strony.AddCell(Komorka(Podmiot(Program.Element(_faktura, "Podmiot1")), false));
            strony.AddCell(Komorka(Podmiot(Program.Element(_faktura, "Podmiot2")), false));
            dokument.Add(strony);

            dokument.Add(Akapit("Pozycje", 11, true));
            var wiersze = Tabela(new[] { 0.5f, 4f, 0.8f, 1f, 1.2f, 1.3f, 0.8f }, "Lp.", "Nazwa", "J.m.", "Ilość", "Cena netto", "Wartość netto", "Stawka");
            foreach (XElement w in _fa.Elements().Where(e => e.Name.LocalName == "FaWiersz"))
                foreach (var (pole, kwota) in new[] { ("NrWierszaFa", false), ("P_7", false), ("P_8A", false), ("P_8B", true), ("P_9A", true), ("P_11", true), ("P_12", false) })
                    wiersze.AddCell(Komorka(Program.Tekst(w, pole), kwota));
            dokument.Add(wiersze);

            dokument.Add(Akapit("Podsumowanie według stawek", 11, true));
            var podsumowanie = Tabela(new[] { 3f, 1.5f, 1.5f, 1.5f }, "Stawka", "Wartość netto", "Kwota podatku", "Podatek w PLN");
            foreach (var stawka in Stawki.Where(s => Program.Element(_fa, "P_13_" + s.Key) != null))
                foreach (var (tekst, kwota) in new[] { (stawka.Value, false), (Program.Tekst(_fa, "P_13_" + stawka.Key), true),
                    (Program.Tekst(_fa, "P_14_" + stawka.Key), true), (Program.Tekst(_fa, "P_14_" + stawka.Key + "W"), true) })
                    podsumowanie.AddCell(Komorka(tekst, kwota));
            dokument.Add(podsumowanie);
            dokument.Add(Akapit($"Kwota należności ogółem: {Program.Tekst(_fa, "P_15")} {Program.Tekst(_fa, "KodWaluty")}", 12, true));

            // Kody QR pod treścią, obok siebie; gdy zabraknie miejsca, na nowej stronie.
            var kody = new List<(string link, string podpis)>();
            if (!string.IsNullOrEmpty(linkKodu1))
                kody.Add((linkKodu1, string.IsNullOrEmpty(nrKsef) ? "OFFLINE" : nrKsef));
            if (!string.IsNullOrEmpty(linkKodu2))
                kody.Add((linkKodu2, "CERTYFIKAT"));
            const float bok = 120, podpisy = 120;
            float y = pisarz.GetVerticalPosition(true) - 20;
            if (kody.Count > 0 && y - bok - podpisy < dokument.BottomMargin)
            {
                dokument.NewPage();
                y = dokument.Top;
            }
            for (int i = 0; i < kody.Count; i++)
                RysujKodQr(pisarz.DirectContent, kody[i].link, i == 0 ? "KOD I" : "KOD II", kody[i].podpis, dokument.Left + i * 260, y, bok, podpisy);

            dokument.Close();
            return strumien.ToArray();
        }

        /// <summary>Kod QR o boku bok (góra w y), nad nim nazwa kodu, pod nim (na wysokości podpisy) podpis i link weryfikacyjny drobnym pismem.</summary>
        private void RysujKodQr(PdfContentByte cb, string link, string nazwa, string podpis, float x, float y, float bok, float podpisy)
        {
            ColumnText.ShowTextAligned(cb, Element.ALIGN_LEFT, new Phrase(nazwa, new Font(_czcionkaPogrubiona, 9)), x, y, 0);
            using (var generator = new QRCodeGenerator())
            using (QRCodeData dane = generator.CreateQrCode(link, QRCodeGenerator.ECCLevel.M))
            {
                int liczba = dane.ModuleMatrix.Count;
                float modul = bok / liczba, gora = y - 4;
                for (int r = 0; r < liczba; r++)
                    for (int k = 0; k < liczba; k++)
                        if (dane.ModuleMatrix[r][k])
                            cb.Rectangle(x + k * modul, gora - (r + 1) * modul, modul, modul);
                cb.Fill();
            }
            ColumnText.ShowTextAligned(cb, Element.ALIGN_LEFT, new Phrase(podpis, new Font(_czcionkaPogrubiona, 8)), x, y - bok - 14, 0);
            var kolumna = new ColumnText(cb);
            kolumna.SetSimpleColumn(new Phrase(link, new Font(_czcionka, 6)), x, y - bok - podpisy, x + 240, y - bok - 18, 8, Element.ALIGN_LEFT);
            kolumna.Go();
        }

        private string Podmiot(XElement podmiot)
        {
            XElement dane = Program.Element(podmiot, "DaneIdentyfikacyjne");
            var linie = new List<string> { Program.Tekst(dane, "Nazwa") };
            linie.Add(Program.Element(dane, "NIP") != null ? "NIP: " + Program.Tekst(dane, "NIP") : "Brak identyfikatora");
            linie.AddRange(Program.Element(podmiot, "Adres")?.Elements().Where(e => e.Name.LocalName.StartsWith("AdresL")).Select(e => e.Value) ?? new string[0]);
            return string.Join("\n", linie.Where(l => l != ""));
        }

        private Paragraph Akapit(string tekst, float rozmiar, bool pogrubiony)
            => new Paragraph(tekst, new Font(pogrubiony ? _czcionkaPogrubiona : _czcionka, rozmiar)) { SpacingBefore = 6, SpacingAfter = 4 };

        private PdfPTable Tabela(float[] szerokosci, params string[] naglowki)
        {
            var tabela = new PdfPTable(szerokosci) { WidthPercentage = 100, SpacingBefore = 4 };
            foreach (string naglowek in naglowki)
                tabela.AddCell(new PdfPCell(new Phrase(naglowek, new Font(_czcionkaPogrubiona, 8))) { BackgroundColor = new BaseColor(230, 230, 230) });
            return tabela;
        }

        private PdfPCell Komorka(string tekst, bool kwota)
            => new PdfPCell(new Phrase(tekst, new Font(_czcionka, 8))) { HorizontalAlignment = kwota ? Element.ALIGN_RIGHT : Element.ALIGN_LEFT, Padding = 3 };
    }
}
