using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Dravodor.KsefClient.Wspolne.Klasy;
using Dravodor.ObslugaKSeF.Units;
using KSeF.Client.Api;
using KSeF.Client.Core.Models.Authorization;
using KSeF.Client.Core.Models.Invoices;
using KSeF.Client.Core.Models.Sessions;
using Newtonsoft.Json.Linq;
using Xunit;
using Zastepcy.KsefApi;
using static Dravodor.ObslugaKSeF.Units.KsefV2MetodyZintegrowane;

namespace Dravodor.ObslugaKSeF.Tests
{
    /// <summary>Zastępnik API KSeF na wolnym porcie 127.0.0.1 i certyfikat testowy w magazynie użytkownika.</summary>
    public class StanowiskoKsef : IDisposable
    {
        private static int _numer;
        public readonly SerwerKsef Serwer;
        public readonly string Odcisk;

        public StanowiskoKsef()
        {
            Serwer = new SerwerKsef(Testy.Procesy.WolnyPort()) { MaksRozmiarStrony = 2, RozmiarCzesciEksportu = 1024 };
            Serwer.Start();
            var (certPem, kluczPem, _) = Pomocnicze.UtworzCertyfikatPem(null);
            Odcisk = new KSeFUzytki().Certyfikat_ImportujDoMagazynu(certPem, kluczPem, "");
        }

        public KSeFv2 Ksef() => new KSeFv2(new ParametryKsef
        {
            KsefUrl = Serwer.Adres,
            IdentyfikatorKontekstu_TypIdentyfikatora = AuthenticationTokenContextIdentifierType.Nip,
            IdentyfikatorKontekstu_Wartosc = Pomocnicze.NIP
        }, null, null);

        public async Task<KSeFv2> ZalogowanyAsync()
        {
            var ksef = Ksef();
            await ksef.UwierzytelnijCertyfikatemZMagazynuAsync(Odcisk, default);
            return ksef;
        }

        /// <summary>FA(3) z przykładu pod nowym numerem faktury.</summary>
        public static byte[] Faktura(out string numer)
        {
            numer = "FV/T/" + Interlocked.Increment(ref _numer) + "/" + DateTime.Now.Ticks;
            return Encoding.UTF8.GetBytes(Encoding.UTF8.GetString(Pomocnicze.Faktura("FA3.xml")).Replace("FV/2026/02/002", numer));
        }

        /// <summary>Sesja interaktywna FA(3): otwarcie, wysłanie faktur, zamknięcie.</summary>
        public static async Task<(string sesja, List<string> faktury)> WyslijAsync(KSeFv2 ksef, params byte[][] faktury)
        {
            var klucz = await ksef.KluczSzyfrujacy_WygenerujAsync(default);
            string sesja = (await ksef.SesjaInteraktywna_OtworzAsync(klucz, InvoiceFormCode.Fa3, default)).ReferenceNumber;
            var numery = new List<string>();
            foreach (var f in faktury)
                numery.Add((await ksef.Faktura_WyslijInteraktywnieAsync(f, sesja, klucz, default)).ReferenceNumber);
            await ksef.SesjaInteraktywna_ZamknijAsync(sesja, default);
            return (sesja, numery);
        }

        public void Dispose()
        {
            new KSeFUzytki().Certyfikat_UsunZMagazynu(Odcisk);
            Serwer.Dispose();
        }
    }

    [Collection("Magazyn certyfikatów")]
    public class KsefOnlineTests : IClassFixture<StanowiskoKsef>
    {
        private readonly StanowiskoKsef _st;

        public KsefOnlineTests(StanowiskoKsef st)
        {
            _st = st;
        }

        private static async Task<int> KodBleduAsync(Func<Task> wywolanie)
            => (int)(await Assert.ThrowsAsync<KsefApiException>(wywolanie)).StatusCode;

        [Fact]
        public async Task Logowanie_TokenDostepuOdswiezanyPrzedKoncem()
        {
            _st.Serwer.WaznoscTokenaDostepu = TimeSpan.FromSeconds(100);
            try
            {
                var ksef = await _st.ZalogowanyAsync();
                string pierwszy = ksef.TokenDostepu.Token, odswiezania = ksef.TokenOdswiezania.Token;
                await ksef.LimityKontekstu_ZwrocAsync(default);
                Assert.NotEqual(pierwszy, ksef.TokenDostepu.Token);
                Assert.Equal(odswiezania, ksef.TokenOdswiezania.Token);
            }
            finally
            {
                _st.Serwer.WaznoscTokenaDostepu = TimeSpan.FromMinutes(15);
            }
        }

        [Fact]
        public async Task BladTokena_BrakLubWygaslyNaSerwerze()
        {
            var ex = await Assert.ThrowsAsync<Exception>(() => _st.Ksef().LimityApi_ZwrocAsync(default));
            Assert.Equal("Nie pobrano tokena dostępowego", ex.Message);

            var ksef = await _st.ZalogowanyAsync();
            _st.Serwer.PrzesuniecieZegara = TimeSpan.FromHours(1);
            try
            {
                var blad = await Assert.ThrowsAsync<KsefApiException>(() => ksef.LimityApi_ZwrocAsync(default));
                Assert.Equal(HttpStatusCode.Unauthorized, blad.StatusCode);
                Assert.Contains("Token wygasł", blad.Tresc);
            }
            finally
            {
                _st.Serwer.PrzesuniecieZegara = TimeSpan.Zero;
            }
        }

        [Fact]
        public async Task SesjaInteraktywna_WysylkaStatusyZamkniecie()
        {
            var ksef = await _st.ZalogowanyAsync();
            var klucz = await ksef.KluczSzyfrujacy_WygenerujAsync(default);
            Assert.Equal(32, klucz.CipherKey.Length);
            string sesja = (await ksef.SesjaInteraktywna_OtworzAsync(klucz, InvoiceFormCode.Fa3, default)).ReferenceNumber;
            string dobra = (await ksef.Faktura_WyslijInteraktywnieAsync(StanowiskoKsef.Faktura(out _), sesja, klucz, default)).ReferenceNumber;
            string zla = (await ksef.Faktura_WyslijInteraktywnieAsync(Pomocnicze.Faktura("FA3_blad.xml"), sesja, klucz, default)).ReferenceNumber;
            Assert.Equal(100, (await ksef.Sesja_ZwrocStatusAsync(sesja, default)).Status.Code);

            var f = await ksef.Sesja_ZwrocStatusFakturyAsync(sesja, dobra, default);
            Assert.Equal(200, f.Status.Code);
            Assert.StartsWith(Pomocnicze.NIP + "-", f.KsefNumber);
            Assert.Equal(410, (await ksef.Sesja_ZwrocStatusFakturyAsync(sesja, zla, default)).Status.Code);

            await ksef.SesjaInteraktywna_ZamknijAsync(sesja, default);
            var status = await ksef.Sesja_ZwrocStatusAsync(sesja, default);
            Assert.Equal(200, status.Status.Code);
            Assert.Equal(1, (int)status.Pozostale["successfulInvoiceCount"]);
            Assert.Equal(400, await KodBleduAsync(() => ksef.Faktura_WyslijInteraktywnieAsync(StanowiskoKsef.Faktura(out _), sesja, klucz, default)));

            klucz.EncryptionInfo.EncryptedSymmetricKey = Convert.ToBase64String(new byte[256]);
            Assert.Equal(400, await KodBleduAsync(() => ksef.SesjaInteraktywna_OtworzAsync(klucz, InvoiceFormCode.Fa3, default)));
        }

        [Fact]
        public async Task SesjaWsadowa_CalaPaczkaJednymWywolaniem()
        {
            var ksef = _st.Ksef();
            var etapy = new List<EtapyPostepuWysylaniaPaczkiEnum>();
            string sesja = null;
            var faktury = Enumerable.Range(1, 3).Select(i => ($"faktura{i}.xml", StanowiskoKsef.Faktura(out _))).ToList();
            await ksef.Zintegrowane.Faktury_WyslijPaczkeAsync(faktury, _st.Odcisk, InvoiceFormCode.Fa3,
                (d, ct) => { etapy.Add(d.Etap); sesja = d.SessionReferenceNumber; return Task.CompletedTask; }, default);

            Assert.Equal(EtapyPostepuWysylaniaPaczkiEnum.Zakonczono, etapy.Last());
            var status = await ksef.Sesja_ZwrocStatusAsync(sesja, default);
            Assert.Equal(200, status.Status.Code);
            Assert.Equal(3, (int)status.Pozostale["successfulInvoiceCount"]);
            Assert.Equal(new[] { "faktura1.xml", "faktura2.xml", "faktura3.xml" },
                (await ksef.Sesja_ZwrocListeFakturAsync(sesja, default)).Select(f => (string)f.Pozostale["invoiceFileName"]).OrderBy(n => n));
        }

        [Fact]
        public async Task ListySesji_StronyZTokenemKontynuacji()
        {
            var ksef = await _st.ZalogowanyAsync();
            byte[] pierwsza = StanowiskoKsef.Faktura(out _);
            var (sesja, _) = await StanowiskoKsef.WyslijAsync(ksef, pierwsza, StanowiskoKsef.Faktura(out _), pierwsza);
            await StanowiskoKsef.WyslijAsync(ksef, StanowiskoKsef.Faktura(out _));

            Assert.Equal(3, (await ksef.Sesja_ZwrocListeFakturAsync(sesja, default)).Count);
            var bledne = await ksef.Sesja_ZwrocListeBlednychFakturAsync(sesja, default);
            Assert.Equal(440, bledne.Single().Status.Code);
            var sesje = await ksef.Sesje_ZwrocListeAsync(SessionType.Online, null, default);
            Assert.True(sesje.Count >= 3);
            Assert.Contains(sesje, s => s.ReferenceNumber == sesja);
            Assert.Empty(await ksef.Sesje_ZwrocListeAsync(SessionType.Online, new SessionsFilter { ReferenceNumber = "brak" }, default));
        }

        [Fact]
        public async Task Upo_SesjiIFakturyWgNumeruKsefIReferencyjnego()
        {
            var ksef = await _st.ZalogowanyAsync();
            var (sesja, faktury) = await StanowiskoKsef.WyslijAsync(ksef, StanowiskoKsef.Faktura(out string numer), StanowiskoKsef.Faktura(out _));
            string ksefNr = (await ksef.Sesja_ZwrocStatusFakturyAsync(sesja, faktury[0], default)).KsefNumber;
            string upoNr = (string)(await ksef.Sesja_ZwrocStatusAsync(sesja, default)).Pozostale["upo"]["pages"][0]["referenceNumber"];

            string upo = await ksef.Sesja_PobierzUpoAsync(sesja, upoNr, default);
            Assert.Contains("<CalkowitaLiczbaDokumentow>2</CalkowitaLiczbaDokumentow>", upo);
            Assert.Contains(ksefNr, upo);
            Assert.Contains("SignatureValue", upo);
            Assert.Contains(numer, await ksef.Sesja_PobierzUpoFakturyWgNumeruKsefAsync(sesja, ksefNr, default));
            Assert.Contains(ksefNr, await ksef.Sesja_PobierzUpoFakturyWgNumeruReferencyjnegoAsync(sesja, faktury[0], default));
            Assert.Equal(404, await KodBleduAsync(() => ksef.Sesja_PobierzUpoAsync(sesja, "20260101-EU-0000000000-0000000000-00", default)));
        }

        [Fact]
        public async Task Faktury_ListaMetadanychIPobranieTresci()
        {
            var ksef = await _st.ZalogowanyAsync();
            var od = DateTimeOffset.Now.AddSeconds(-1);
            byte[] xml = StanowiskoKsef.Faktura(out string numer);
            await StanowiskoKsef.WyslijAsync(ksef, xml);

            var lista = await ksef.Faktury_ZwrocListeAsync(0, 10, InvoiceSubjectType.Subject1, DateType.Invoicing, od, null, default);
            var meta = ((JArray)lista.Pozostale["invoices"]).Single(f => (string)f["invoiceNumber"] == numer);
            Assert.Equal(369.00m, (decimal)meta["grossAmount"]);
            Assert.Equal(xml, await ksef.Faktura_PobierzTrescAsync((string)meta["ksefNumber"], default));
            Assert.Empty((JArray)(await ksef.Faktury_ZwrocListeAsync(0, 10, InvoiceSubjectType.Subject2, DateType.Invoicing, od, null, default)).Pozostale["invoices"]);
            Assert.Equal(404, await KodBleduAsync(() => ksef.Faktura_PobierzTrescAsync("5261040828-20260101-000000000000-00", default)));
        }

        [Fact]
        public async Task Eksport_StatusPobranieIOdszyfrowaniePaczki()
        {
            var ksef = await _st.ZalogowanyAsync();
            var od = DateTimeOffset.Now;
            var faktury = Enumerable.Range(0, 3).Select(_ => StanowiskoKsef.Faktura(out string _)).ToArray();
            await StanowiskoKsef.WyslijAsync(ksef, faktury);

            var klucz = await ksef.KluczSzyfrujacy_WygenerujAsync(default);
            string eksport = await ksef.Faktury_PobieraniePaczek_InicjalizujAsync(klucz, InvoiceSubjectType.Subject1, DateType.PermanentStorage, od, null, default);
            InvoiceExportStatusResponse status;
            while ((status = await ksef.Faktury_PobieraniePaczek_ZwrocStatusAsync(eksport, default)).Status.Code == 100)
                await Task.Delay(100);
            Assert.Equal(3, status.Package.InvoiceCount);
            Assert.True(status.Package.Parts.Count > 1);

            byte[] zip = await ksef.Faktury_PobieraniePaczek_PobierzPaczkeAsync(status, klucz, default);
            using (var archiwum = new ZipArchive(new MemoryStream(zip)))
            {
                var pliki = archiwum.Entries.Where(e => e.Name.EndsWith(".xml")).Select(e => new BinaryReader(e.Open()).ReadBytes((int)e.Length)).ToList();
                Assert.Equal(faktury.Select(Convert.ToBase64String).OrderBy(x => x), pliki.Select(Convert.ToBase64String).OrderBy(x => x));
            }
            Assert.Equal(404, await KodBleduAsync(() => ksef.Faktury_PobieraniePaczek_ZwrocStatusAsync("20260101-EX-0000000000-0000000000-00", default)));
        }

        [Fact]
        public async Task Limity_KontekstuIApi_ZmianaDzialaOdRazu()
        {
            var ksef = await _st.ZalogowanyAsync();
            Assert.Equal(10000, (int)(await ksef.LimityKontekstu_ZwrocAsync(default)).Pozostale["onlineSession"]["maxInvoices"]);
            var limity = await ksef.LimityApi_ZwrocAsync(default);
            var pierwotny = limity.Pozostale["invoiceDownload"];
            limity.Pozostale["invoiceDownload"] = new JObject { ["perSecond"] = 1, ["perMinute"] = 1, ["perHour"] = 1 };
            await ksef.LimityApi_ZmienAsync(limity, default);
            try
            {
                Assert.Equal(1, (int)(await ksef.LimityApi_ZwrocAsync(default)).Pozostale["invoiceDownload"]["perHour"]);
                await KodBleduAsync(() => ksef.Faktura_PobierzTrescAsync("brak", default));
                Assert.Equal(429, await KodBleduAsync(() => ksef.Faktura_PobierzTrescAsync("brak", default)));
            }
            finally
            {
                limity.Pozostale["invoiceDownload"] = pierwotny;
                await ksef.LimityApi_ZmienAsync(limity, default);
            }
            limity.Pozostale["invoiceDownload"] = new JObject { ["perSecond"] = 0 };
            Assert.Equal(400, await KodBleduAsync(() => ksef.LimityApi_ZmienAsync(limity, default)));
        }

        [Fact]
        public async Task Plik_PobranyWgAdresu()
        {
            var ksef = _st.Ksef();
            Assert.Contains("SymmetricKeyEncryption", Encoding.UTF8.GetString(await ksef.Plik_PobierzAsync(_st.Serwer.Adres + "/v2/security/public-key-certificates")));
            Assert.Null(await ksef.Plik_PobierzAsync(" "));
            await Assert.ThrowsAsync<HttpRequestException>(() => ksef.Plik_PobierzAsync(_st.Serwer.Adres + "/v2/rate-limits"));
        }
    }
}
