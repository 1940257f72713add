using Dravodor.Tools;
using System;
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
        }

        [Fact]
        public void PustyKodToDeflateANieznanyKodRzucaWyjatek()
        {
            var dane = Encoding.UTF8.GetBytes(new string('a', 500));
            Assert.Equal(Kompresor.Kompresuj(dane, "DEFL"), Kompresor.Kompresuj(dane, ""));
            Assert.Throws<Exception>(() => Kompresor.Kompresuj(dane, "zlib"));
            Assert.False(Kompresor.TypyKompresji.CzySkompresowane(" "));
            Assert.False(Kompresor.TypyKompresji.CzyObslugiwane("GZIP"));
        }
    }
}
