using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Signers;
using Xunit;

namespace Dravodor.ObslugaKSeF.Tests
{
    [Collection("Magazyn certyfikatów")]
    public class KodyQrTests
    {
        private static readonly byte[] PNG = { 0x89, 0x50, 0x4E, 0x47 };

        [Fact]
        public void KodIFaktury_LinkZDataISkrotemOrazObrazPng()
        {
            byte[] fa = Pomocnicze.Faktura("FA3.xml");
            string skrot = new KSeFUzytki().Plik_ZwrocHashSha256Base64(fa).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            using (var ksef = Pomocnicze.UtworzKsef())
            {
                // An empty seller NIP falls back to the context NIP.
                Assert.Equal($"https://qr-test.ksef.mf.gov.pl/invoice/{Pomocnicze.NIP}/02-02-2026/{skrot}",
                    ksef.KodQr_LinkFaktury_Generuj(fa, "", new DateTime(2026, 2, 2)));
                byte[] png = ksef.KodQr_Faktury_Generuj(fa, "", new DateTime(2026, 2, 2), 5, 300);
                Assert.Equal(PNG, png.Take(4));
            }
        }

        [Fact]
        public void KodIICertyfikatu_LinkPodpisanyKluczemCertyfikatuZMagazynu()
        {
            var (certPem, kluczPem, publiczny) = Pomocnicze.UtworzCertyfikatPem(null);
            var uzytki = new KSeFUzytki();
            string odcisk = uzytki.Certyfikat_ImportujDoMagazynu(certPem, kluczPem, null);
            try
            {
                using (var ksef = Pomocnicze.UtworzKsef())
                {
                    byte[] fa = Pomocnicze.Faktura("FA2.xml");
                    string link = ksef.KodQr_LinkCertyfikatu_Generuj(fa, "1111111111", odcisk);
                    string serial = uzytki.Certyfikat_ZwrocInfo(odcisk).SerialNumber;
                    string bezPodpisu = link.Substring(0, link.LastIndexOf('/'));
                    Assert.StartsWith($"https://qr-test.ksef.mf.gov.pl/certificate/Nip/{Pomocnicze.NIP}/1111111111/{serial}/", bezPodpisu);

                    // The last segment is an RSA-PSS signature of the link without "https://".
                    string b64 = link.Substring(link.LastIndexOf('/') + 1).Replace('-', '+').Replace('_', '/');
                    byte[] podpis = Convert.FromBase64String(b64.PadRight(b64.Length + (4 - b64.Length % 4) % 4, '='));
                    var pss = new PssSigner(new RsaEngine(), new Sha256Digest(), 32);
                    pss.Init(false, publiczny);
                    byte[] dane = Encoding.UTF8.GetBytes(bezPodpisu.Substring("https://".Length));
                    pss.BlockUpdate(dane, 0, dane.Length);
                    Assert.True(pss.VerifySignature(podpis));

                    Assert.Equal(PNG, ksef.KodQr_Certyfikatu_Generuj(fa, "", odcisk, 5, 300).Take(4));
                }
            }
            finally
            {
                uzytki.Certyfikat_UsunZMagazynu(odcisk);
            }
        }

        [Fact]
        public void KodIICertyfikatu_BezCertyfikatuWMagazynieBlad()
        {
            using (var ksef = Pomocnicze.UtworzKsef())
            {
                var ex = Assert.ThrowsAny<Exception>(() => ksef.KodQr_LinkCertyfikatu_Generuj("AAAA", "", "00112233445566778899AABBCCDDEEFF00112233"));
                Assert.Contains("00112233445566778899AABBCCDDEEFF00112233", ex.Message);
            }
        }
    }
}
