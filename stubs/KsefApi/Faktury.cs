// Zastępnik serwera API KSeF 2.0: zapytanie o metadane przyjętych faktur, pobranie faktury po numerze KSeF
// i eksport paczki faktur (ZIP dzielony na części, każda zaszyfrowana kluczem klienta, pod adresami tego serwera).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Zastepcy.KsefApi
{
    public partial class SerwerKsef
    {
        private readonly List<Eksport> _eksporty = new List<Eksport>();

        /// <summary>Faktury kontekstu spełniające filtry: strona podmiotu, zakres dat wg rodzaju daty, NIP sprzedawcy, nabywca.</summary>
        private List<Faktura> Wybierz(Token t, JToken filtry, bool malejaco = false)
        {
            string podmiot = Wymagany(filtry, "subjectType");
            Func<Faktura, bool> strona =
                podmiot == "Subject1" ? f => f.NipSprzedawcy == t.Kontekst :
                podmiot == "Subject2" ? (Func<Faktura, bool>)(f => f.NipNabywcy == t.Kontekst) :
                throw Walidacja("Nieobsługiwany rodzaj podmiotu.", "subjectType=" + podmiot);
            string rodzajDaty = Wymagany(filtry, "dateRange.dateType");
            Func<Faktura, DateTimeOffset> data =
                rodzajDaty == "Issue" ? f => new DateTimeOffset(f.DataWystawienia) :
                rodzajDaty == "Invoicing" ? f => f.DataPrzeslania :
                rodzajDaty == "PermanentStorage" ? (Func<Faktura, DateTimeOffset>)(f => f.DataPrzyjecia) :
                throw Walidacja("Nieznany rodzaj daty.", "dateRange.dateType=" + rodzajDaty);
            var od = filtry.SelectToken("dateRange.from")?.ToObject<DateTimeOffset?>() ?? throw Walidacja("Brak wymaganego pola.", "dateRange.from");
            var doDaty = filtry.SelectToken("dateRange.to")?.ToObject<DateTimeOffset?>();
            if (doDaty < od)
                throw Walidacja("Data końcowa zakresu jest wcześniejsza niż początkowa.", "dateRange");
            string sprzedawca = (string)filtry["sellerNip"];
            string nabywca = (string)filtry.SelectToken("buyerIdentifier.value");
            var wynik = _faktury.Where(f => strona(f) && data(f) >= od && (doDaty == null || data(f) <= doDaty)
                && (sprzedawca == null || f.NipSprzedawcy == sprzedawca) && (nabywca == null || f.NipNabywcy == nabywca));
            return (malejaco ? wynik.OrderByDescending(data) : wynik.OrderBy(data)).ToList();
        }

        private static JObject Metadane(Faktura f) => new JObject
        {
            ["ksefNumber"] = f.NumerKsef,
            ["invoiceNumber"] = f.Numer,
            ["issueDate"] = f.DataWystawienia.ToString("yyyy-MM-dd"),
            ["invoicingDate"] = f.DataPrzeslania,
            ["acquisitionDate"] = f.DataPrzyjecia,
            ["permanentStorageDate"] = f.DataPrzyjecia,
            ["seller"] = new JObject { ["nip"] = f.NipSprzedawcy, ["name"] = f.NazwaSprzedawcy },
            ["buyer"] = new JObject { ["identifier"] = new JObject { ["type"] = f.NipNabywcy != null ? "Nip" : "None", ["value"] = f.NipNabywcy }, ["name"] = f.NazwaNabywcy },
            ["netAmount"] = f.Netto,
            ["vatAmount"] = f.Vat,
            ["grossAmount"] = f.Brutto,
            ["currency"] = f.Waluta,
            ["invoiceType"] = f.Rodzaj,
            ["formCode"] = f.Sesja.KodFormularza.DeepClone(),
            ["invoiceHash"] = f.Skrot
        };

        private Odpowiedz MetadaneFaktur(Token t, JObject filtry, NameValueCollection q)
        {
            int Liczba(string nazwa, int domyslna, int min, int max)
            {
                if (q[nazwa] == null) return domyslna;
                if (!int.TryParse(q[nazwa], out int w) || w < min || w > max)
                    throw Walidacja($"Parametr {nazwa} musi być liczbą od {min} do {max}.", q[nazwa]);
                return w;
            }
            int strona = Liczba("pageOffset", 0, 0, int.MaxValue), rozmiar = Liczba("pageSize", 10, 10, 250);
            var wybrane = Wybierz(t, filtry, q["sortOrder"] == "Desc");
            return new Odpowiedz(200, new JObject
            {
                ["hasMore"] = (long)(strona + 1) * rozmiar < wybrane.Count,
                ["isTruncated"] = false,
                ["permanentStorageHwmDate"] = Teraz,
                ["invoices"] = new JArray(wybrane.Skip(strona * rozmiar).Take(rozmiar).Select(Metadane))
            });
        }

        private Odpowiedz PobierzFakture(Token t, string numerKsef)
        {
            var f = _faktury.FirstOrDefault(x => x.NumerKsef == numerKsef
                && (x.NipSprzedawcy == t.Kontekst || x.NipNabywcy == t.Kontekst));
            return new Odpowiedz(200) { Xml = Encoding.UTF8.GetString(f?.Xml ?? throw NieZnaleziono("Faktura", numerKsef)) };
        }

        /// <summary>Przyjmuje zlecenie eksportu; paczkę buduje w tle, a do jej końca status ma kod 100.</summary>
        private Odpowiedz RozpocznijEksport(Token t, JObject z)
        {
            byte[] klucz;
            try { klucz = _krypto.OdszyfrujKlucz(Wymagany(z, "encryption.encryptedSymmetricKey")); }
            catch (Exception ex) when (!(ex is BladApi)) { throw Walidacja("Nie udało się odszyfrować klucza symetrycznego.", ex.Message); }
            byte[] iv = ZBase64(Wymagany(z, "encryption.initializationVector"), "encryption.initializationVector");
            if (iv.Length != 16)
                throw Walidacja("Wektor inicjujący musi mieć 16 bajtów.", "encryption.initializationVector");
            var faktury = Wybierz(t, z["filters"] ?? throw Walidacja("Brak wymaganego pola.", "filters"));
            var e = new Eksport { Numer = Kryptografia.NumerReferencyjny(Teraz, "EX"), KluczAdresu = Kryptografia.Hex(Kryptografia.Losowe(16)), Token = t };
            _eksporty.Add(e);
            Task.Run(() => ZbudujPaczke(e, faktury, klucz, iv));
            return new Odpowiedz(202, new JObject { ["referenceNumber"] = e.Numer });
        }

        private void ZbudujPaczke(Eksport e, List<Faktura> faktury, byte[] klucz, byte[] iv)
        {
            byte[] zip;
            using (var ms = new MemoryStream())
            {
                using (var archiwum = new ZipArchive(ms, ZipArchiveMode.Create, true))
                {
                    foreach (var f in faktury)
                        using (var s = archiwum.CreateEntry(f.NumerKsef + ".xml").Open())
                            s.Write(f.Xml, 0, f.Xml.Length);
                    byte[] metadane = Encoding.UTF8.GetBytes(new JObject { ["invoices"] = new JArray(faktury.Select(Metadane)) }.ToString(Formatting.Indented));
                    using (var s = archiwum.CreateEntry("_metadata.json").Open())
                        s.Write(metadane, 0, metadane.Length);
                }
                zip = ms.ToArray();
            }
            var czesci = new JArray();
            lock (_blokada)
            {
                for (int od = 0, nr = 1; od < zip.Length; od += RozmiarCzesciEksportu, nr++)
                {
                    byte[] jawna = zip.Skip(od).Take(RozmiarCzesciEksportu).ToArray();
                    byte[] zaszyfrowana = Kryptografia.Aes256(true, jawna, klucz, iv);
                    e.Czesci.Add(zaszyfrowana);
                    czesci.Add(new JObject
                    {
                        ["ordinalNumber"] = nr,
                        ["partName"] = $"{e.Numer}-{nr:000}.zip.aes",
                        ["method"] = "GET",
                        ["url"] = $"{Adres}/paczki/{e.KluczAdresu}/{nr}",
                        ["partSize"] = jawna.Length,
                        ["encryptedPartSize"] = zaszyfrowana.Length,
                        ["encryptedPartHash"] = Kryptografia.Sha256(zaszyfrowana)
                    });
                }
                e.Paczka = new JObject
                {
                    ["invoiceCount"] = faktury.Count,
                    ["size"] = zip.Length,
                    ["parts"] = czesci,
                    ["isTruncated"] = false
                };
                (e.Kod, e.Opis, e.Zakonczony) = (200, "Eksport faktur zakończony sukcesem", Teraz);
            }
        }

        private Odpowiedz StatusEksportu(Token t, string numer)
        {
            var e = _eksporty.FirstOrDefault(x => x.Numer == numer && x.Token.Kontekst == t.Kontekst) ?? throw NieZnaleziono("Eksport", numer);
            var o = new JObject { ["status"] = Status(e.Kod, e.Opis, e.Szczegoly) };
            if (e.Zakonczony != null)
            {
                o["completedDate"] = e.Zakonczony;
                o["package"] = e.Paczka;
            }
            return new Odpowiedz(200, o);
        }

        private Odpowiedz CzescEksportu(string kluczAdresu, string nr)
        {
            var e = _eksporty.FirstOrDefault(x => x.KluczAdresu == kluczAdresu && x.Zakonczony != null) ?? throw NieZnaleziono("Paczka eksportu", kluczAdresu);
            if (!int.TryParse(nr, out int n) || n < 1 || n > e.Czesci.Count)
                throw NieZnaleziono("Część paczki", nr);
            return new Odpowiedz(200) { Bajty = e.Czesci[n - 1] };
        }
    }
}
