using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Xunit;

namespace Dravodor.ObslugaKSeF.Tests
{
    // Both classes use the one certificate store of the user: their tests run one after another.
    [Collection("Magazyn certyfikatów")]
    public class CertyfikatyTests
    {
        private readonly KSeFUzytki _uzytki = new KSeFUzytki();

        [Fact]
        public void ImportZPlikowZHaslem_InformacjePobranieUsuniecie()
        {
            var (certPem, kluczPem, _) = Pomocnicze.UtworzCertyfikatPem("tajne");
            string katalog = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(katalog);
            try
            {
                File.WriteAllText(Path.Combine(katalog, "cert.pem"), certPem);
                File.WriteAllText(Path.Combine(katalog, "klucz.pem"), kluczPem);
                string odcisk = _uzytki.Certyfikat_ImportujZPlikuDoMagazynu(Path.Combine(katalog, "cert.pem"), Path.Combine(katalog, "klucz.pem"), "tajne");

                var info = _uzytki.Certyfikat_ZwrocInfo(odcisk.ToLowerInvariant());
                Assert.Equal(odcisk, info.Thumbprint);
                Assert.StartsWith("CN=Test KSeF", info.Subject);
                Assert.True(info.HasPrivateKey);
                Assert.Equal("CurrentUser", info.StoreLocation);

                X509Certificate2 cert = _uzytki.Certyfikat_ZwrocZMagazynu(odcisk);
                Assert.True(cert.HasPrivateKey);

                Assert.True(_uzytki.Certyfikat_UsunZMagazynu(odcisk));
                Assert.False(_uzytki.Certyfikat_UsunZMagazynu(odcisk));
                Assert.Null(_uzytki.Certyfikat_ZwrocInfo(odcisk));
            }
            finally
            {
                Directory.Delete(katalog, true);
            }
        }

        [Fact]
        public void ImportZTekstu_BezHasla_ZlymHaslemIBezCertyfikatu()
        {
            var (certPem, kluczPem, _) = Pomocnicze.UtworzCertyfikatPem(null);
            string odcisk = _uzytki.Certyfikat_ImportujDoMagazynu(certPem, kluczPem, "");
            Assert.True(_uzytki.Certyfikat_ZwrocZMagazynu(odcisk).HasPrivateKey);
            Assert.True(_uzytki.Certyfikat_UsunZMagazynu(odcisk));

            var (certPem2, kluczPem2, _) = Pomocnicze.UtworzCertyfikatPem("dobre");
            Assert.ThrowsAny<Exception>(() => _uzytki.Certyfikat_ImportujDoMagazynu(certPem2, kluczPem2, "zle"));
            Assert.Throws<ArgumentException>(() => _uzytki.Certyfikat_ImportujDoMagazynu(" ", kluczPem, ""));
        }
    }
}
