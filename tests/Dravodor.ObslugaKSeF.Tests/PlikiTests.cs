using System;
using System.Security.Cryptography;
using System.Text;
using Dravodor.ObslugaKSeF.Units;
using KSeF.Client.Core.Models.Sessions;
using Xunit;

namespace Dravodor.ObslugaKSeF.Tests
{
    public class PlikiTests
    {
        [Fact]
        public void KodFormularza_WgSymboluWersji()
        {
            Assert.Equal("FA (2)", InvoiceFormCode.ZwrocWgSymboluWersji("FA/FA (2)/1-0E").FormCode_SystemCode);
            Assert.Equal("FA (3)", InvoiceFormCode.ZwrocWgSymboluWersji("FA/FA (3)/1-0E").FormCode_SystemCode);
            Assert.Equal("2-1", InvoiceFormCode.ZwrocWgSymboluWersji("PEF/PEF_KOR (3)/2-1").FormCode_SchemaVersion);
            Assert.Throws<ExceptionObslugaKsef>(() => InvoiceFormCode.ZwrocWgSymboluWersji("fa/FA (3)/1-0E"));
        }

        [Fact]
        public void MetadaneISzyfrowaniePliku()
        {
            byte[] plik = Pomocnicze.Faktura("FA2.xml");
            using (var ksef = Pomocnicze.UtworzKsef())
            using (var aes = Aes.Create())
            {
                FileMetadata m = ksef.Plik_ZwrocMetadane(plik);
                Assert.Equal(plik.Length, m.FileSize);
                Assert.Equal(new KSeFUzytki().Plik_ZwrocHashSha256Base64(plik), m.HashSHA);

                byte[] zaszyfrowany = ksef.Plik_Szyfruj(plik, new EncryptionData { CipherKey = aes.Key, CipherIv = aes.IV });
                Assert.Equal((plik.Length / 16 + 1) * 16, zaszyfrowany.Length);
                using (var d = aes.CreateDecryptor())
                    Assert.Equal(plik, d.TransformFinalBlock(zaszyfrowany, 0, zaszyfrowany.Length));
            }
        }
    }
}
