using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Dravodor.KsefClient.Wspolne.Klasy;
using Dravodor.ObslugaKSeF;
using Dravodor.ObslugaKSeF.Units;
using KSeF.Client.Core.Models.Authorization;
using KSeF.Client.Core.Models.Invoices;
using KSeF.Client.Core.Models.Sessions;
using Newtonsoft.Json.Linq;

// Użycie: ObslugaKSeF.exe [--api adres-API-KSeF] [--cert cert.pem klucz.pem hasło] [--online adres-API-KSeF] [--podglad]
// Zadania bez serwera KSeF: kody QR, HTML, weryfikacja XSD, obiekt faktury, PDF, skrót, certyfikaty, kody formularzy, szyfrowanie.
// Z --online (i --cert): logowanie, sesje interaktywna i wsadowa, statusy, listy, UPO, faktury, eksport, limity, plik z adresu.
class Program
{
    static void Main(string[] args)
    {
        string katalog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Faktury");
        string wyniki = Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Wyniki")).FullName;
        byte[] fa2 = File.ReadAllBytes(Path.Combine(katalog, "FA2.xml"));
        byte[] fa3 = File.ReadAllBytes(Path.Combine(katalog, "FA3.xml"));
        byte[] fa3Blad = File.ReadAllBytes(Path.Combine(katalog, "FA3_blad.xml"));
        byte[] fa3Stawki = File.ReadAllBytes(Path.Combine(katalog, "FA3_stawki.xml"));
        const string nrKsef = "5261040828-20260202-0100A0B1C2D3-4E";

        var uzytki = new KSeFUzytki();
        Zadanie("Skrót SHA-256 FA(3)", () => uzytki.Plik_ZwrocHashSha256Base64(fa3));
        Zadanie("Faktura FA(2) → HTML", () => Zapisz(wyniki, "FA2.html", uzytki.Faktura_WygenerujHtml(fa2, null)));
        Zadanie("Faktura FA(3) → HTML", () => Zapisz(wyniki, "FA3.html", uzytki.Faktura_WygenerujHtml(fa3, null)));
        Zadanie("Faktura FA(3) 23% i 8% → HTML", () => Zapisz(wyniki, "FA3_stawki.html", uzytki.Faktura_WygenerujHtml(fa3Stawki, null)));
        Zadanie("XML → kolorowy HTML", () => Zapisz(wyniki, "FA3_xml.html", uzytki.XmlNaHtml(fa3)));
        foreach (var (nazwa, xml) in new[] { ("FA2.xml", fa2), ("FA3.xml", fa3), ("FA3_blad.xml", fa3Blad), ("FA3_stawki.xml", fa3Stawki) })
            Zadanie("Weryfikacja " + nazwa, () => uzytki.Faktura_Weryfikuj(xml, out var komunikaty) + " " + string.Join(" | ", komunikaty));
        Zadanie("Obiekt FA(2)", () => Opisz((Dravodor.ObslugaKSeF.XmlObj.FakturaKsef)uzytki.Faktura_ZwrocObiekt(fa2)));
        Zadanie("Obiekt FA(3)", () => Opisz((Dravodor.ObslugaKSeF.XmlObj.FakturaKsef)uzytki.Faktura_ZwrocObiekt(fa3)));
        Zadanie("PDF z pliku, który nie jest fakturą", () => uzytki.Faktura_WygenerujPdf(Encoding.UTF8.GetBytes("<Upo xmlns=\"urn:upo\"/>"), nrKsef, "https://qr", null).Length + " B");

        var parametry = new ParametryKsef
        {
            KsefUrl = Argument(args, "--api", 0) ?? "https://api-test.ksef.mf.gov.pl",
            IdentyfikatorKontekstu_TypIdentyfikatora = AuthenticationTokenContextIdentifierType.Nip,
            IdentyfikatorKontekstu_Wartosc = "5261040828"
        };
        using (var ksef = new KSeFv2(parametry, null, Console.WriteLine))
        {
            var data = new DateTime(2026, 2, 2);
            Zadanie("KOD I: link", () => ksef.KodQr_LinkFaktury_Generuj(fa3, "", data));
            Zadanie("KOD I: PNG", () => Zapisz(wyniki, "KOD_I.png", ksef.KodQr_Faktury_Generuj(fa3, "", data, 5, 300)));
            Zadanie("PDF FA(3) 23% i 8% z numerem KSeF i KODEM I", () => Zapisz(wyniki, "FA3_stawki.pdf", uzytki.Faktura_WygenerujPdf(fa3Stawki, nrKsef, ksef.KodQr_LinkFaktury_Generuj(fa3Stawki, "", data), null)));
            Zadanie("Kod formularza FA/FA (3)/1-0E", () => InvoiceFormCode.ZwrocWgSymboluWersji("FA/FA (3)/1-0E").FormCode_SystemCode);
            Zadanie("Kod formularza FA/FA (9)/1-0E", () => InvoiceFormCode.ZwrocWgSymboluWersji("FA/FA (9)/1-0E").FormCode_SystemCode);
            Zadanie("Metadane pliku", () => ksef.Plik_ZwrocMetadane(fa3).HashSHA + " " + ksef.Plik_ZwrocMetadane(fa3).FileSize + " B");
            Zadanie("Szyfrowanie AES-256", () =>
            {
                var aes = Aes.Create();
                return ksef.Plik_Szyfruj(fa3, new EncryptionData { CipherKey = aes.Key, CipherIv = aes.IV }).Length + " B";
            });

            string certPem = Argument(args, "--cert", 0), kluczPem = Argument(args, "--cert", 1), haslo = Argument(args, "--cert", 2);
            if (certPem != null)
            {
                string odcisk = null;
                Zadanie("Import certyfikatu z plików PEM", () => odcisk = uzytki.Certyfikat_ImportujZPlikuDoMagazynu(certPem, kluczPem, haslo));
                Zadanie("Informacje o certyfikacie", () => uzytki.Certyfikat_ZwrocInfo(odcisk)?.Subject + ", klucz prywatny: " + uzytki.Certyfikat_ZwrocInfo(odcisk)?.HasPrivateKey);
                Zadanie("KOD II: link", () => ksef.KodQr_LinkCertyfikatu_Generuj(fa3, "", odcisk));
                Zadanie("KOD II: PNG", () => Zapisz(wyniki, "KOD_II.png", ksef.KodQr_Certyfikatu_Generuj(fa3, "", odcisk, 5, 300)));
                Zadanie("PDF FA(3) 23% i 8% z numerem KSeF, KODEM I i KODEM II", () => Zapisz(wyniki, "FA3_stawki_kody.pdf", uzytki.Faktura_WygenerujPdf(fa3Stawki, nrKsef,
                    ksef.KodQr_LinkFaktury_Generuj(fa3Stawki, "", data), ksef.KodQr_LinkCertyfikatu_Generuj(fa3Stawki, "", odcisk))));
                Zadanie("Usunięcie certyfikatu", () => uzytki.Certyfikat_UsunZMagazynu(odcisk) + ", ponownie: " + uzytki.Certyfikat_UsunZMagazynu(odcisk));
                Zadanie("Import certyfikatu z tekstu PEM", () => odcisk = uzytki.Certyfikat_ImportujDoMagazynu(File.ReadAllText(certPem), File.ReadAllText(kluczPem), haslo));
                Zadanie("Pobranie z magazynu", () => uzytki.Certyfikat_ZwrocZMagazynu(odcisk)?.Subject + "; usunięto: " + uzytki.Certyfikat_UsunZMagazynu(odcisk));
            }
        }

        string online = Argument(args, "--online", 0);
        if (online != null && Argument(args, "--cert", 0) != null)
            Online(online, uzytki, Argument(args, "--cert", 0), Argument(args, "--cert", 1), Argument(args, "--cert", 2), fa3, fa3Blad);

        if (Array.IndexOf(args, "--podglad") >= 0)
            uzytki.Faktura_PodgladHtml(fa3, null);
    }

    static void Online(string adres, KSeFUzytki uzytki, string certPem, string kluczPem, string haslo, byte[] fa3, byte[] fa3Blad)
    {
        var parametry = new ParametryKsef
        {
            KsefUrl = adres,
            IdentyfikatorKontekstu_TypIdentyfikatora = AuthenticationTokenContextIdentifierType.Nip,
            IdentyfikatorKontekstu_Wartosc = "5261040828"
        };
        var ct = CancellationToken.None;
        var od = DateTimeOffset.Now.AddMinutes(-1);
        string przebieg = DateTime.Now.ToString("HHmmss");
        byte[] Faktura(int nr) => Encoding.UTF8.GetBytes(Encoding.UTF8.GetString(fa3).Replace("FV/2026/02/002", $"FV/{przebieg}/{nr}"));
        string odcisk = uzytki.Certyfikat_ImportujZPlikuDoMagazynu(certPem, kluczPem, haslo);
        using (var ksef = new KSeFv2(parametry, null, null))
        {
            Zadanie("Limity API przed zalogowaniem (brak tokena)", () => Czekaj(ksef.LimityApi_ZwrocAsync(ct)));
            Zadanie("Plik z adresu: certyfikaty KSeF", () => Czekaj(ksef.Plik_PobierzAsync(adres + "/v2/security/public-key-certificates")).Length + " B");
            Zadanie("Plik z adresu wymagającego tokena", () => Czekaj(ksef.Plik_PobierzAsync(adres + "/v2/rate-limits")).Length + " B");
            Zadanie("Logowanie certyfikatem z magazynu", () => { Czekaj(ksef.UwierzytelnijCertyfikatemZMagazynuAsync(odcisk, ct)); return "token dostępu do " + ksef.TokenDostepu.ValidUntil; });
            string token = ksef.TokenDostepu?.Token;
            Zadanie("Limity kontekstu", () => Czekaj(ksef.LimityKontekstu_ZwrocAsync(ct)).Pozostale["onlineSession"].ToString(Newtonsoft.Json.Formatting.None));
            Zadanie("Token dostępu odświeżony", () => (token != ksef.TokenDostepu?.Token) + ", ważny do " + ksef.TokenDostepu?.ValidUntil);

            EncryptionData klucz = null;
            string sesja = null;
            var faktury = new List<string>();
            Zadanie("Klucz szyfrujący sesji", () => (klucz = Czekaj(ksef.KluczSzyfrujacy_WygenerujAsync(ct))).EncryptionInfo.EncryptedSymmetricKey.Length + " znaków Base64");
            Zadanie("Otwarcie sesji interaktywnej FA(3)", () => sesja = Czekaj(ksef.SesjaInteraktywna_OtworzAsync(klucz, InvoiceFormCode.Fa3, ct)).ReferenceNumber);
            foreach (var (nazwa, xml) in new[] { ("FA(3) nr 1", Faktura(1)), ("FA(3) nr 2", Faktura(2)), ("FA(3) nr 1 ponownie", Faktura(1)), ("FA3_blad.xml", fa3Blad) })
                Zadanie("Wysłanie " + nazwa, () => { string nr = Czekaj(ksef.Faktura_WyslijInteraktywnieAsync(xml, sesja, klucz, ct)).ReferenceNumber; faktury.Add(nr); return nr; });
            Zadanie("Status sesji", () => JObject.FromObject(Czekaj(ksef.Sesja_ZwrocStatusAsync(sesja, ct))).ToString(Newtonsoft.Json.Formatting.None));
            foreach (string nr in faktury)
                Zadanie("Status faktury " + nr, () => { var f = Czekaj(ksef.Sesja_ZwrocStatusFakturyAsync(sesja, nr, ct)); return $"{f.Status.Code} {f.Status.Description} {f.KsefNumber}"; });
            Zadanie("Status nieznanej faktury", () => Czekaj(ksef.Sesja_ZwrocStatusFakturyAsync(sesja, "20260101-EE-0000000000-0000000000-00", ct)).Status.Code);
            Zadanie("Zamknięcie sesji interaktywnej", () => { Czekaj(ksef.SesjaInteraktywna_ZamknijAsync(sesja, ct)); return JObject.FromObject(Czekaj(ksef.Sesja_ZwrocStatusAsync(sesja, ct))).ToString(Newtonsoft.Json.Formatting.None); });

            string sesjaWsadowa = null;
            var paczka = new[] { ("faktura3.xml", Faktura(3)), ("faktura4.xml", Faktura(4)), ("faktura5.xml", Faktura(5)) };
            Zadanie("Sesja wsadowa: cała paczka jednym wywołaniem", () =>
            {
                var etapy = new List<string>();
                Czekaj(ksef.Zintegrowane.Faktury_WyslijPaczkeAsync(paczka, odcisk, InvoiceFormCode.Fa3,
                    (d, c) => { etapy.Add(d.Etap.ToString()); sesjaWsadowa = d.SessionReferenceNumber; return Task.CompletedTask; }, ct));
                return string.Join(" → ", etapy) + "; " + Czekaj(ksef.Sesja_ZwrocStatusAsync(sesjaWsadowa, ct)).Status.Description;
            });

            Zadanie("Lista sesji interaktywnych", () => string.Join(", ", Czekaj(ksef.Sesje_ZwrocListeAsync(SessionType.Online, null, ct)).Select(s => s.ReferenceNumber + " " + s.Status.Code)));
            Zadanie("Lista sesji wsadowych", () => Czekaj(ksef.Sesje_ZwrocListeAsync(SessionType.Batch, null, ct)).Count + " sesji");
            Zadanie("Faktury sesji interaktywnej", () => string.Join(", ", Czekaj(ksef.Sesja_ZwrocListeFakturAsync(sesja, ct)).Select(f => f.Status.Code + " " + f.KsefNumber)));
            Zadanie("Błędne faktury sesji", () => string.Join(" | ", Czekaj(ksef.Sesja_ZwrocListeBlednychFakturAsync(sesja, ct)).Select(f => f.Status.Code + " " + f.Status.Description + ": " + string.Join("; ", f.Status.Details))));
            Zadanie("Faktury sesji wsadowej", () => string.Join(", ", Czekaj(ksef.Sesja_ZwrocListeFakturAsync(sesjaWsadowa, ct)).Select(f => f.Pozostale["invoiceFileName"] + " " + f.KsefNumber)));
            Zadanie("Lista sesji nieznanego numeru", () => Czekaj(ksef.Sesja_ZwrocListeFakturAsync("20260101-SO-0000000000-0000000000-00", ct)).Count);

            string ksefNr = null;
            Zadanie("UPO sesji", () =>
            {
                string upoNr = (string)Czekaj(ksef.Sesja_ZwrocStatusAsync(sesja, ct)).Pozostale["upo"]["pages"][0]["referenceNumber"];
                return Zapisz(wynikiOnline, "UPO_sesji.xml", Czekaj(ksef.Sesja_PobierzUpoAsync(sesja, upoNr, ct)));
            });
            Zadanie("UPO faktury wg numeru KSeF", () =>
            {
                ksefNr = Czekaj(ksef.Sesja_ZwrocStatusFakturyAsync(sesja, faktury[0], ct)).KsefNumber;
                return Zapisz(wynikiOnline, "UPO_faktury_ksef.xml", Czekaj(ksef.Sesja_PobierzUpoFakturyWgNumeruKsefAsync(sesja, ksefNr, ct)));
            });
            Zadanie("UPO faktury wg numeru referencyjnego", () => Zapisz(wynikiOnline, "UPO_faktury_ref.xml", Czekaj(ksef.Sesja_PobierzUpoFakturyWgNumeruReferencyjnegoAsync(sesja, faktury[1], ct))));
            Zadanie("UPO odrzuconej faktury", () => Czekaj(ksef.Sesja_PobierzUpoFakturyWgNumeruReferencyjnegoAsync(sesja, faktury[3], ct)));

            Zadanie("Lista faktur (metadane)", () => string.Join(", ", ((JArray)Czekaj(ksef.Faktury_ZwrocListeAsync(0, 10, InvoiceSubjectType.Subject1, DateType.Invoicing, od, null, ct)).Pozostale["invoices"])
                .Select(f => f["invoiceNumber"] + " " + f["grossAmount"] + " " + f["currency"])));
            Zadanie("Pobranie treści faktury", () => Zapisz(wynikiOnline, "faktura_z_ksef.xml", Czekaj(ksef.Faktura_PobierzTrescAsync(ksefNr, ct))));
            Zadanie("Pobranie nieznanej faktury", () => Czekaj(ksef.Faktura_PobierzTrescAsync("5261040828-20260101-000000000000-00", ct)).Length);

            Zadanie("Eksport paczki faktur", () =>
            {
                var kluczEksportu = Czekaj(ksef.KluczSzyfrujacy_WygenerujAsync(ct));
                string eksport = Czekaj(ksef.Faktury_PobieraniePaczek_InicjalizujAsync(kluczEksportu, InvoiceSubjectType.Subject1, DateType.PermanentStorage, od, null, ct));
                InvoiceExportStatusResponse status;
                while ((status = Czekaj(ksef.Faktury_PobieraniePaczek_ZwrocStatusAsync(eksport, ct))).Status.Code == 100)
                    Thread.Sleep(200);
                byte[] zip = Czekaj(ksef.Faktury_PobieraniePaczek_PobierzPaczkeAsync(status, kluczEksportu, ct));
                using (var archiwum = new ZipArchive(new MemoryStream(zip)))
                    return $"{status.Package.InvoiceCount} faktur, części {status.Package.Parts.Count}, ZIP {zip.Length} B: " + string.Join(", ", archiwum.Entries.Select(e => e.Name));
            });
            Zadanie("Status nieznanego eksportu", () => Czekaj(ksef.Faktury_PobieraniePaczek_ZwrocStatusAsync("20260101-EX-0000000000-0000000000-00", ct)).Status.Code);

            Zadanie("Limity API", () => Czekaj(ksef.LimityApi_ZwrocAsync(ct)).Pozostale["invoiceDownload"].ToString(Newtonsoft.Json.Formatting.None));
            Zadanie("Zmiana limitów API (środowisko testowe)", () =>
            {
                var limity = Czekaj(ksef.LimityApi_ZwrocAsync(ct));
                limity.Pozostale["invoiceDownload"] = new JObject { ["perSecond"] = 1, ["perMinute"] = 2, ["perHour"] = 100 };
                Czekaj(ksef.LimityApi_ZmienAsync(limity, ct));
                return Czekaj(ksef.LimityApi_ZwrocAsync(ct)).Pozostale["invoiceDownload"].ToString(Newtonsoft.Json.Formatting.None);
            });
            Zadanie("Pobranie faktury ponad nowy limit", () => { Czekaj(ksef.Faktura_PobierzTrescAsync(ksefNr, ct)); return Czekaj(ksef.Faktura_PobierzTrescAsync(ksefNr, ct)).Length; });
        }
        Zadanie("Usunięcie certyfikatu", () => uzytki.Certyfikat_UsunZMagazynu(odcisk));
    }

    static string wynikiOnline => Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Wyniki")).FullName;

    static T Czekaj<T>(Task<T> zadanie) => zadanie.GetAwaiter().GetResult();

    static bool Czekaj(Task zadanie)
    {
        zadanie.GetAwaiter().GetResult();
        return true;
    }

    static string Argument(string[] args, string nazwa, int nr)
    {
        int i = Array.IndexOf(args, nazwa) + 1 + nr;
        return i > nr && i < args.Length ? args[i] : null;
    }

    static void Zadanie(string nazwa, Func<object> zadanie)
    {
        try
        {
            Console.WriteLine($"[OK]   {nazwa}: {zadanie()}");
        }
        catch (Exception ex)
        {
            Console.WriteLine($"[BŁĄD] {nazwa}: {ex.GetType().Name}: {ex.Message}");
        }
    }

    static string Zapisz(string katalog, string nazwa, object tresc)
    {
        string sciezka = Path.Combine(katalog, nazwa);
        if (tresc is byte[] b) File.WriteAllBytes(sciezka, b); else File.WriteAllText(sciezka, (string)tresc);
        return sciezka;
    }

    static string Opisz(Dravodor.ObslugaKSeF.XmlObj.FakturaKsef f)
        => $"{f.GetType().FullName}: {f.Fa.P_2}, {f.Podmiot1.DaneIdentyfikacyjne.Nazwa}, wierszy {f.Fa.FaWiersz.Length}, razem {f.Fa.P_15} {f.Fa.KodWaluty}";
}
