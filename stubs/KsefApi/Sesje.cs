// Zastępnik serwera API KSeF 2.0: sesje interaktywne i wsadowe (klucz sesji odszyfrowany kluczem prywatnym serwera),
// odszyfrowanie i sprawdzenie przysłanych faktur, nadanie numerów KSeF, statusy, listy stronicowane i UPO (XML).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace Zastepcy.KsefApi
{
    public partial class SerwerKsef
    {
        private const string NS_UPO = "http://upo.schematy.mf.gov.pl/KSeF/v4-3";
        /// <summary>Kody formularzy przyjmowane w sesjach i przestrzenie nazw ich schematów.</summary>
        private static readonly Dictionary<string, string> Formularze = new Dictionary<string, string>
        {
            ["FA (2)|1-0E|FA"] = "http://crd.gov.pl/wzor/2023/06/29/12648/",
            ["FA (3)|1-0E|FA"] = "http://crd.gov.pl/wzor/2025/06/25/13775/"
        };
        private readonly List<Sesja> _sesje = new List<Sesja>();
        private readonly List<Faktura> _faktury = new List<Faktura>();

        private Odpowiedz OtworzSesje(Token t, string typ, JObject z)
        {
            var kod = z["formCode"] as JObject;
            string klucz = $"{kod?["systemCode"]}|{kod?["schemaVersion"]}|{kod?["value"]}";
            if (!Formularze.ContainsKey(klucz))
                throw Walidacja("Nieobsługiwany kod formularza.", klucz);
            var s = new Sesja
            {
                Numer = Kryptografia.NumerReferencyjny(Teraz, typ == "Online" ? "SO" : "SB"),
                Typ = typ,
                Token = t,
                KodFormularza = kod,
                Utworzona = Teraz,
                Zaktualizowana = Teraz,
                WaznaDo = Teraz.AddHours(12),
                Opis = typ == "Online" ? "Sesja interaktywna otwarta" : "Sesja wsadowa rozpoczęta"
            };
            try { s.Klucz = _krypto.OdszyfrujKlucz(Wymagany(z, "encryption.encryptedSymmetricKey")); }
            catch (Exception ex) when (!(ex is BladApi)) { throw Walidacja("Nie udało się odszyfrować klucza symetrycznego.", ex.Message); }
            s.Iv = ZBase64(Wymagany(z, "encryption.initializationVector"), "encryption.initializationVector");
            if (s.Iv.Length != 16)
                throw Walidacja("Wektor inicjujący musi mieć 16 bajtów.", "encryption.initializationVector");
            var wynik = new JObject { ["referenceNumber"] = s.Numer, ["validUntil"] = s.WaznaDo };
            if (typ == "Batch")
            {
                s.PlikWsadowy = z["batchFile"] as JObject ?? throw Walidacja("Brak wymaganego pola.", "batchFile");
                Wymagany(s.PlikWsadowy, "fileHash");
                var czesci = (s.PlikWsadowy["fileParts"] as JArray)?.Select(p => (int?)p["ordinalNumber"] ?? 0).ToList();
                if (czesci == null || czesci.Count == 0 || !czesci.OrderBy(n => n).SequenceEqual(Enumerable.Range(1, czesci.Count)))
                    throw Walidacja("Części paczki muszą mieć numery kolejne od 1.", "batchFile.fileParts");
                s.KluczAdresu = Kryptografia.Hex(Kryptografia.Losowe(16));
                wynik["partUploadRequests"] = new JArray(czesci.Select(n => new JObject
                {
                    ["ordinalNumber"] = n,
                    ["method"] = "PUT",
                    ["url"] = $"{Adres}/czesci/{s.KluczAdresu}/{n}",
                    ["headers"] = new JObject { ["x-ms-blob-type"] = "BlockBlob" }
                }));
            }
            _sesje.Add(s);
            return new Odpowiedz(201, wynik);
        }

        private Sesja Sesja(Token t, string numer, string typ = null)
        {
            var s = _sesje.FirstOrDefault(x => x.Numer == numer && x.Token.Kontekst == t.Kontekst && (typ == null || x.Typ == typ));
            return s ?? throw NieZnaleziono("Sesja", numer);
        }

        private static void SprawdzOtwarta(Sesja s, DateTimeOffset teraz)
        {
            if (s.Kod != 100)
                throw Walidacja("Sesja nie jest otwarta.", s.Numer + ": " + s.Opis);
            if (s.WaznaDo <= teraz)
                throw Walidacja("Sesja wygasła.", s.Numer);
        }

        private Odpowiedz WyslijFakture(Token t, string numer, JObject z)
        {
            var s = Sesja(t, numer, "Online");
            SprawdzOtwarta(s, Teraz);
            byte[] zaszyfrowana = ZBase64(Wymagany(z, "encryptedInvoiceContent"), "encryptedInvoiceContent");
            if (zaszyfrowana.Length != (long?)z["encryptedInvoiceSize"] || Kryptografia.Sha256(zaszyfrowana) != (string)z["encryptedInvoiceHash"])
                throw Walidacja("Rozmiar lub skrót zaszyfrowanej faktury nie zgadza się z przesłaną treścią.", "encryptedInvoiceHash");
            var limity = LimityKontekstu(t)["onlineSession"];
            if ((long?)z["invoiceSize"] > (long)limity["maxInvoiceSizeInMB"] * 1000000)
                throw Walidacja("Przekroczono dopuszczalny rozmiar faktury.", $"{limity["maxInvoiceSizeInMB"]} MB");
            if (s.Faktury.Count >= (int)limity["maxInvoices"])
                throw Walidacja("Przekroczono dopuszczalną liczbę faktur w sesji.", limity["maxInvoices"].ToString());

            var f = NowaFaktura(s);
            byte[] xml = null;
            try { xml = Kryptografia.Aes256(false, zaszyfrowana, s.Klucz, s.Iv); }
            catch (Exception) { Odrzuc(f, 435, "Błąd odszyfrowania pliku"); }
            if (xml != null && (xml.Length != (long?)z["invoiceSize"] || Kryptografia.Sha256(xml) != (string)z["invoiceHash"]))
                Odrzuc(f, 430, "Błąd weryfikacji pliku faktury", "Skrót lub rozmiar odszyfrowanej faktury nie zgadza się z invoiceHash/invoiceSize.");
            else if (xml != null)
                Przetworz(f, xml);
            return new Odpowiedz(202, new JObject { ["referenceNumber"] = f.NumerReferencyjny });
        }

        private Faktura NowaFaktura(Sesja s)
        {
            var f = new Faktura { Sesja = s, NumerReferencyjny = Kryptografia.NumerReferencyjny(Teraz, "EE"), Lp = s.Faktury.Count + 1, DataPrzeslania = Teraz };
            s.Faktury.Add(f);
            s.Zaktualizowana = Teraz;
            return f;
        }

        private static void Odrzuc(Faktura f, int kod, string opis, params string[] szczegoly)
        {
            f.Kod = kod;
            f.Opis = opis;
            f.Szczegoly = szczegoly.ToList();
        }

        /// <summary>Sprawdza treść faktury (schemat sesji, kod formularza, wymagane pola, uprawnienie, duplikat) i nadaje numer KSeF.</summary>
        private void Przetworz(Faktura f, byte[] xml)
        {
            f.Xml = xml;
            f.Skrot = Kryptografia.Sha256(xml);
            var s = f.Sesja;
            string ns = Formularze[$"{s.KodFormularza["systemCode"]}|{s.KodFormularza["schemaVersion"]}|{s.KodFormularza["value"]}"];
            XDocument d;
            try
            {
                using (var r = XmlReader.Create(new MemoryStream(xml), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }))
                    d = XDocument.Load(r);
            }
            catch (XmlException ex) { Odrzuc(f, 430, "Błąd weryfikacji pliku faktury", ex.Message); return; }
            XNamespace n = ns;
            if (d.Root.Name != n + "Faktura")
            {
                Odrzuc(f, 430, "Błąd weryfikacji pliku faktury", $"Oczekiwano elementu {{{ns}}}Faktura zgodnie z kodem formularza sesji, jest {d.Root.Name}.");
                return;
            }
            string E(string sciezka) => sciezka.Split('/').Aggregate(d.Root, (e, nazwa) => e?.Element(n + nazwa))?.Value.Trim();
            string kodSystemowy = (string)d.Root.Element(n + "Naglowek")?.Element(n + "KodFormularza")?.Attribute("kodSystemowy");
            if (kodSystemowy != (string)s.KodFormularza["systemCode"])
            {
                Odrzuc(f, 450, "Błąd weryfikacji semantyki dokumentu faktury", $"Kod formularza faktury '{kodSystemowy}' różni się od kodu sesji '{s.KodFormularza["systemCode"]}'.");
                return;
            }
            f.NipSprzedawcy = E("Podmiot1/DaneIdentyfikacyjne/NIP");
            f.NazwaSprzedawcy = E("Podmiot1/DaneIdentyfikacyjne/Nazwa");
            f.NipNabywcy = E("Podmiot2/DaneIdentyfikacyjne/NIP");
            f.NazwaNabywcy = E("Podmiot2/DaneIdentyfikacyjne/Nazwa");
            f.Numer = E("Fa/P_2");
            f.Rodzaj = E("Fa/RodzajFaktury");
            f.Waluta = E("Fa/KodWaluty");
            var brak = new[] { ("Podmiot1/DaneIdentyfikacyjne/NIP", f.NipSprzedawcy), ("Fa/P_1", E("Fa/P_1")), ("Fa/P_2", f.Numer), ("Fa/P_15", E("Fa/P_15")), ("Fa/RodzajFaktury", f.Rodzaj) }
                .Where(p => string.IsNullOrEmpty(p.Item2)).Select(p => "Brak elementu " + p.Item1).ToArray();
            if (brak.Length > 0 || !DateTime.TryParseExact(E("Fa/P_1"), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out f.DataWystawienia)
                || !decimal.TryParse(E("Fa/P_15"), NumberStyles.Number, CultureInfo.InvariantCulture, out f.Brutto))
            {
                Odrzuc(f, 450, "Błąd weryfikacji semantyki dokumentu faktury", brak.Length > 0 ? brak : new[] { "Niepoprawna data P_1 lub kwota P_15." });
                return;
            }
            decimal Suma(string prefiks) => d.Root.Element(n + "Fa").Elements().Where(e => e.Name.LocalName.StartsWith(prefiks))
                .Sum(e => decimal.TryParse(e.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out var w) ? w : 0);
            f.Netto = Suma("P_13_");
            f.Vat = Suma("P_14_");
            if (s.Token.Uwierzytelnienie.KontekstTyp == "Nip" && f.NipSprzedawcy != s.Token.Kontekst)
            {
                Odrzuc(f, 410, "Nieprawidłowy zakres uprawnień", $"Kontekst {s.Token.Kontekst} nie może wystawiać faktur sprzedawcy {f.NipSprzedawcy}.");
                return;
            }
            var duplikat = _faktury.FirstOrDefault(x => x.NipSprzedawcy == f.NipSprzedawcy && x.Rodzaj == f.Rodzaj && x.Numer == f.Numer);
            if (duplikat != null)
            {
                Odrzuc(f, 440, "Duplikat faktury", $"Faktura {f.Numer} ma już numer KSeF {duplikat.NumerKsef}.");
                return;
            }
            f.Kod = 200;
            f.Opis = "Sukces";
            f.DataPrzyjecia = Teraz;
            f.NumerKsef = Kryptografia.NumerKsef(f.NipSprzedawcy, Teraz);
            _faktury.Add(f);
        }

        private Odpowiedz ZamknijSesje(Token t, string numer, string typ)
        {
            var s = Sesja(t, numer, typ);
            SprawdzOtwarta(s, Teraz);
            if (typ == "Batch")
            {
                var brakujace = s.PlikWsadowy["fileParts"].Select(p => (int)p["ordinalNumber"]).Where(nr => !s.Czesci.ContainsKey(nr)).ToList();
                if (brakujace.Count > 0)
                    throw Walidacja("Nie przesłano wszystkich części paczki.", "Brak części: " + string.Join(", ", brakujace));
                PrzetworzPaczke(s);
            }
            s.Zaktualizowana = Teraz;
            if (s.Kod == 100 && s.Faktury.Count == 0)
                (s.Kod, s.Opis) = (440, "Sesja anulowana, nie przesłano faktur");
            else if (s.Kod == 100 && s.Faktury.All(f => f.Kod != 200))
                (s.Kod, s.Opis) = (445, "Błąd weryfikacji, brak poprawnych faktur");
            else if (s.Kod == 100)
            {
                (s.Kod, s.Opis) = (200, "Sesja przetworzona pomyślnie");
                s.NumerUpo = Kryptografia.NumerReferencyjny(Teraz, "EU");
                s.Upo = Upo(s, s.Faktury.Where(f => f.Kod == 200));
            }
            return new Odpowiedz(204);
        }

        /// <summary>Odszyfrowuje części (każda osobno), składa ZIP, sprawdza go z zapowiedzią i przetwarza każdą fakturę z paczki.</summary>
        private void PrzetworzPaczke(Sesja s)
        {
            byte[] zip;
            try
            {
                zip = s.Czesci.OrderBy(c => c.Key).SelectMany(c => Kryptografia.Aes256(false, c.Value, s.Klucz, s.Iv)).ToArray();
            }
            catch (Exception) { (s.Kod, s.Opis) = (415, "Błąd odszyfrowania dostarczonego klucza"); return; }
            if (zip.Length != (long?)s.PlikWsadowy["fileSize"] || Kryptografia.Sha256(zip) != (string)s.PlikWsadowy["fileHash"])
            {
                (s.Kod, s.Opis, s.Szczegoly) = (405, "Błąd weryfikacji poprawności dostarczonych elementów paczki", new List<string> { "Rozmiar lub skrót pliku ZIP nie zgadza się z batchFile." });
                return;
            }
            var limity = LimityKontekstu(s.Token)["batchSession"];
            try
            {
                using (var archiwum = new ZipArchive(new MemoryStream(zip), ZipArchiveMode.Read))
                {
                    var pliki = archiwum.Entries.Where(e => e.Length > 0).ToList();
                    if (pliki.Count > (int)limity["maxInvoices"])
                    {
                        (s.Kod, s.Opis, s.Szczegoly) = (420, "Przekroczony limit faktur w sesji", new List<string> { limity["maxInvoices"].ToString() });
                        return;
                    }
                    foreach (var e in pliki)
                    {
                        var f = NowaFaktura(s);
                        f.NazwaPliku = e.FullName;
                        using (var ms = new MemoryStream())
                        {
                            using (var st = e.Open()) st.CopyTo(ms);
                            Przetworz(f, ms.ToArray());
                        }
                    }
                }
            }
            catch (InvalidDataException ex)
            {
                (s.Kod, s.Opis, s.Szczegoly) = (405, "Błąd weryfikacji poprawności dostarczonych elementów paczki", new List<string> { ex.Message });
            }
        }

        /// <summary>Przyjmuje zaszyfrowaną część paczki pod adresem podanym przy otwarciu sesji wsadowej.</summary>
        private Odpowiedz PrzyjmijCzesc(string kluczAdresu, string nr, byte[] dane)
        {
            var s = _sesje.FirstOrDefault(x => x.KluczAdresu == kluczAdresu) ?? throw NieZnaleziono("Adres przesyłania części", kluczAdresu);
            SprawdzOtwarta(s, Teraz);
            var czesc = s.PlikWsadowy["fileParts"].FirstOrDefault(p => ((int?)p["ordinalNumber"])?.ToString() == nr)
                ?? throw NieZnaleziono("Część paczki", nr);
            if (dane.Length != (long?)czesc["fileSize"] || Kryptografia.Sha256(dane) != (string)czesc["fileHash"])
                throw Walidacja("Rozmiar lub skrót części nie zgadza się z zapowiedzią.", "część " + nr);
            s.Czesci[int.Parse(nr)] = dane;
            return new Odpowiedz(201);
        }

        private static string StatusListy(int kod) => kod == 100 ? "InProgress" : kod == 200 ? "Succeeded" : kod == 440 ? "Cancelled" : "Failed";

        private JObject OpisSesji(Sesja s, bool naLiscie)
        {
            var o = new JObject
            {
                ["referenceNumber"] = s.Numer,
                ["status"] = Status(s.Kod, s.Opis, s.Szczegoly),
                ["dateCreated"] = s.Utworzona,
                ["dateUpdated"] = s.Zaktualizowana,
                ["validUntil"] = s.WaznaDo,
                [naLiscie ? "totalInvoiceCount" : "invoiceCount"] = s.Faktury.Count,
                ["successfulInvoiceCount"] = s.Faktury.Count(f => f.Kod == 200),
                ["failedInvoiceCount"] = s.Faktury.Count(f => f.Kod >= 400)
            };
            if (s.NumerUpo != null && !naLiscie)
                o["upo"] = new JObject { ["pages"] = new JArray(new JObject { ["referenceNumber"] = s.NumerUpo, ["downloadUrl"] = $"/v2/sessions/{s.Numer}/upo/{s.NumerUpo}" }) };
            return o;
        }

        private Odpowiedz StatusSesji(Token t, string numer) => new Odpowiedz(200, OpisSesji(Sesja(t, numer), false));

        private Odpowiedz ListaSesji(Token t, NameValueCollection q, string kontynuacja)
        {
            string typ = q["sessionType"];
            if (typ != "Online" && typ != "Batch")
                throw Walidacja("Parametr sessionType musi mieć wartość Online albo Batch.", typ ?? "(brak)");
            DateTimeOffset? Data(string nazwa) => q[nazwa] == null ? (DateTimeOffset?)null
                : DateTimeOffset.TryParse(q[nazwa], CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : throw Walidacja("Niepoprawna data.", nazwa);
            var od = Data("dateCreatedFrom");
            var doDaty = Data("dateCreatedTo");
            var statusy = q.GetValues("statuses");
            var sesje = _sesje.Where(s => s.Token.Kontekst == t.Kontekst && s.Typ == typ
                && (q["referenceNumber"] == null || s.Numer == q["referenceNumber"])
                && (od == null || s.Utworzona >= od) && (doDaty == null || s.Utworzona <= doDaty)
                && (statusy == null || statusy.Contains(StatusListy(s.Kod))))
                .OrderByDescending(s => s.Utworzona).Select(s => OpisSesji(s, true));
            var (strona, dalej) = Strona(sesje, q["pageSize"], kontynuacja);
            return new Odpowiedz(200, new JObject { ["continuationToken"] = dalej, ["sessions"] = strona });
        }

        private JObject OpisFaktury(Faktura f)
        {
            var o = new JObject
            {
                ["ordinalNumber"] = f.Lp,
                ["referenceNumber"] = f.NumerReferencyjny,
                ["invoicingMode"] = "Online",
                ["status"] = Status(f.Kod, f.Opis, f.Szczegoly)
            };
            if (f.NazwaPliku != null) o["invoiceFileName"] = f.NazwaPliku;
            if (f.Skrot != null) o["invoiceHash"] = f.Skrot;
            if (f.Numer != null) o["invoiceNumber"] = f.Numer;
            if (f.Kod == 200)
            {
                o["ksefNumber"] = f.NumerKsef;
                o["acquisitionDate"] = f.DataPrzyjecia;
                o["invoicingDate"] = f.DataPrzeslania;
                o["permanentStorageDate"] = f.DataPrzyjecia;
                o["upoDownloadUrl"] = $"/v2/sessions/{f.Sesja.Numer}/invoices/ksef/{f.NumerKsef}/upo";
            }
            return o;
        }

        private Odpowiedz FakturySesji(Token t, string numer, bool bledne, string rozmiar, string kontynuacja)
        {
            var s = Sesja(t, numer);
            var (strona, dalej) = Strona(s.Faktury.Where(f => !bledne || f.Kod >= 400).Select(OpisFaktury), rozmiar, kontynuacja);
            return new Odpowiedz(200, new JObject { ["continuationToken"] = dalej, ["invoices"] = strona });
        }

        private Faktura FakturaSesji(Token t, string numer, string numerReferencyjny, string numerKsef)
            => Sesja(t, numer).Faktury.FirstOrDefault(f => numerKsef != null ? f.NumerKsef == numerKsef : f.NumerReferencyjny == numerReferencyjny)
               ?? throw NieZnaleziono("Faktura sesji", numerKsef ?? numerReferencyjny);

        private Odpowiedz UpoSesji(Token t, string numer, string numerUpo)
        {
            var s = Sesja(t, numer);
            if (s.NumerUpo == null || s.NumerUpo != numerUpo)
                throw NieZnaleziono("UPO sesji", numerUpo);
            return new Odpowiedz(200) { Xml = s.Upo };
        }

        private Odpowiedz UpoFaktury(Faktura f)
        {
            if (f.Kod != 200)
                throw Walidacja("UPO wydaje się tylko dla faktury przyjętej.", f.NumerReferencyjny + ": " + f.Opis);
            return new Odpowiedz(200) { Xml = Upo(f.Sesja, new[] { f }) };
        }

        /// <summary>UPO: potwierdzenie przyjęcia faktur sesji, podpisane kluczem serwera.</summary>
        private string Upo(Sesja s, IEnumerable<Faktura> faktury)
        {
            XNamespace n = NS_UPO;
            var lista = faktury.ToList();
            string kod = (string)s.KodFormularza["systemCode"];
            var x = new XElement(n + "Potwierdzenie",
                new XElement(n + "NazwaPodmiotuPrzyjmujacego", "Zastępnik API KSeF 2.0"),
                new XElement(n + "NumerReferencyjnySesji", s.Numer),
                new XElement(n + "Uwierzytelnienie",
                    new XElement(n + "IdKontekstu", new XElement(n + s.Token.Uwierzytelnienie.KontekstTyp, s.Token.Kontekst)),
                    new XElement(n + "SkrotDokumentuUwierzytelniajacego", s.Token.Uwierzytelnienie.SkrotDokumentu)),
                new XElement(n + "OpisPotwierdzenia",
                    new XElement(n + "Strona", 1), new XElement(n + "LiczbaStron", 1),
                    new XElement(n + "ZakresDokumentowOd", 1), new XElement(n + "ZakresDokumentowDo", lista.Count),
                    new XElement(n + "CalkowitaLiczbaDokumentow", lista.Count)),
                new XElement(n + "NazwaStrukturyLogicznej", $"schemat_{kod.Replace(" ", "")}_v{s.KodFormularza["schemaVersion"]}.xsd"),
                new XElement(n + "KodFormularza", kod),
                lista.Select(f => new XElement(n + "Dokument",
                    new XElement(n + "NipSprzedawcy", f.NipSprzedawcy),
                    new XElement(n + "NumerKSeFDokumentu", f.NumerKsef),
                    new XElement(n + "NumerFaktury", f.Numer),
                    new XElement(n + "DataWystawieniaFaktury", f.DataWystawienia.ToString("yyyy-MM-dd")),
                    new XElement(n + "DataPrzeslaniaDokumentu", f.DataPrzeslania),
                    new XElement(n + "DataNadaniaNumeruKSeF", f.DataPrzyjecia),
                    new XElement(n + "SkrotDokumentu", f.Skrot),
                    new XElement(n + "TrybWysylki", "Online"))));
            var d = new XmlDocument { PreserveWhitespace = true };
            d.Load(x.CreateReader());
            return _krypto.Podpisz(d);
        }
    }
}
