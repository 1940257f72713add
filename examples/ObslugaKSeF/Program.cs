using System;
using System.IO;
using System.Security.Cryptography;
using Dravodor.KsefClient.Wspolne.Klasy;
using Dravodor.ObslugaKSeF;
using Dravodor.ObslugaKSeF.Units;
using KSeF.Client.Core.Models.Authorization;
using KSeF.Client.Core.Models.Sessions;

// Użycie: ObslugaKSeF.exe [--api adres-API-KSeF] [--cert cert.pem klucz.pem hasło] [--podglad]
// Zadania bez serwera KSeF: kody QR, HTML, weryfikacja XSD, obiekt faktury, PDF, skrót, certyfikaty, kody formularzy, szyfrowanie.
class Program
{
    static void Main(string[] args)
    {
        string katalog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Faktury");
        string wyniki = Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Wyniki")).FullName;
        byte[] fa2 = File.ReadAllBytes(Path.Combine(katalog, "FA2.xml"));
        byte[] fa3 = File.ReadAllBytes(Path.Combine(katalog, "FA3.xml"));
        byte[] fa3Blad = File.ReadAllBytes(Path.Combine(katalog, "FA3_blad.xml"));

        var uzytki = new KSeFUzytki();
        Zadanie("Skrót SHA-256 FA(3)", () => uzytki.Plik_ZwrocHashSha256Base64(fa3));
        Zadanie("Faktura FA(2) → HTML", () => Zapisz(wyniki, "FA2.html", uzytki.Faktura_WygenerujHtml(fa2, null)));
        Zadanie("Faktura FA(3) → HTML", () => Zapisz(wyniki, "FA3.html", uzytki.Faktura_WygenerujHtml(fa3, null)));
        Zadanie("XML → kolorowy HTML", () => Zapisz(wyniki, "FA3_xml.html", uzytki.XmlNaHtml(fa3)));
        foreach (var (nazwa, xml) in new[] { ("FA2.xml", fa2), ("FA3.xml", fa3), ("FA3_blad.xml", fa3Blad) })
            Zadanie("Weryfikacja " + nazwa, () => uzytki.Faktura_Weryfikuj(xml, out var komunikaty) + " " + string.Join(" | ", komunikaty));
        Zadanie("Obiekt FA(2)", () => Opisz((Dravodor.ObslugaKSeF.XmlObj.FakturaKsef)uzytki.Faktura_ZwrocObiekt(fa2)));
        Zadanie("Obiekt FA(3)", () => Opisz((Dravodor.ObslugaKSeF.XmlObj.FakturaKsef)uzytki.Faktura_ZwrocObiekt(fa3)));
        Zadanie("PDF FA(3) (ksef-pdf.exe)", () => uzytki.Faktura_WygenerujPdf(fa3, "", "https://qr", null).Length + " B");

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
                Zadanie("Usunięcie certyfikatu", () => uzytki.Certyfikat_UsunZMagazynu(odcisk) + ", ponownie: " + uzytki.Certyfikat_UsunZMagazynu(odcisk));
                Zadanie("Import certyfikatu z tekstu PEM", () => odcisk = uzytki.Certyfikat_ImportujDoMagazynu(File.ReadAllText(certPem), File.ReadAllText(kluczPem), haslo));
                Zadanie("Pobranie z magazynu", () => uzytki.Certyfikat_ZwrocZMagazynu(odcisk)?.Subject + "; usunięto: " + uzytki.Certyfikat_UsunZMagazynu(odcisk));
            }
        }

        if (Array.IndexOf(args, "--podglad") >= 0)
            uzytki.Faktura_PodgladHtml(fa3, null);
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
