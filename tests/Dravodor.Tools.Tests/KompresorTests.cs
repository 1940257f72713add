using Dravodor.Tools;
using System;
using System.IO;
using System.Text;
using Xunit;

namespace Dravodor.Tools.Tests
{
    public class KompresorTests
    {
        [Theory]
        [InlineData("BRAK")]
        [InlineData("DEFL")]
        [InlineData("ZLIB")]
        [InlineData("")]
        public void KompresjaIDekompresjaOdtwarzajaDane(string typ)
        {
            var dane = Encoding.UTF8.GetBytes(new string('ż', 2000) + "Zażółć gęślą jaźń");
            var skompresowane = Kompresor.Kompresuj(dane, typ);
            if (typ != "BRAK") Assert.True(skompresowane.Length < dane.Length);
            Assert.Equal(dane, Kompresor.Dekompresuj(skompresowane, typ));

            // Strumienie wywołującego zostają otwarte: wynik kompresji da się przewinąć i odczytać.
            using (var wyjscie = new MemoryStream())
            using (var odtworzone = new MemoryStream())
            {
                Kompresor.Kompresuj(new MemoryStream(dane), wyjscie, typ);
                wyjscie.Position = 0;
                Kompresor.Dekompresuj(wyjscie, odtworzone, typ);
                Assert.True(wyjscie.CanRead);
                Assert.Equal(dane, odtworzone.ToArray());
            }
        }

        [Fact]
        public void PustyKodToDeflateBrakKoduBezKompresjiANieznanyKodRzucaWyjatek()
        {
            var dane = Encoding.UTF8.GetBytes(new string('a', 500));
            Assert.Equal(Kompresor.Kompresuj(dane, "DEFL"), Kompresor.Kompresuj(dane, ""));
            Assert.Equal(dane, Kompresor.Dekompresuj(dane, null));
            Assert.Equal(dane, Kompresor.Dekompresuj(dane, " "));
            Assert.Throws<Exception>(() => Kompresor.Kompresuj(dane, "zlib"));
            Assert.False(Kompresor.TypyKompresji.CzySkompresowane(" "));
            Assert.False(Kompresor.TypyKompresji.CzyObslugiwane("GZIP"));
        }
    }
}
