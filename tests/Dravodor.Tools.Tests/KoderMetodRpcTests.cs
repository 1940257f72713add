using Dravodor.KsefClient.Wspolne;
using Dravodor.KsefClient.Wspolne.Services;
using Dravodor.Tools.Klasy.Rpc;
using System;
using System.Collections.Generic;
using Xunit;

namespace Dravodor.Tools.Tests
{
    public class KoderMetodRpcTests
    {
        private readonly KoderMetodRpc _koder = new KoderMetodRpc(null);

        [Fact]
        public void MetodaRpcPoZakodowaniuIZdekodowaniuJestTaSama()
        {
            var metoda = new MetodaRpc
            {
                NazwaMetody = StaleRpc.NazwyMetod.Faktura_PobierzTresc,
                Parametry = new Dictionary<string, string> { [StaleRpc.ParametryMetod.InvoiceKsefNumber] = "5265877635-20250626-010080DD2B5E-26", [StaleRpc.ParametryMetod.Haslo] = "zażółć" }
            };

            var zakodowana = _koder.MetodaRpcKoduj(metoda);
            Assert.DoesNotContain("Faktura_PobierzTresc", zakodowana);

            var zdekodowana = _koder.MetodaRpcDekoduj(zakodowana);
            Assert.Equal(metoda.NazwaMetody, zdekodowana.NazwaMetody);
            Assert.Equal(metoda.Parametry, zdekodowana.Parametry);
        }

        [Fact]
        public void WynikZWyjatkiemPoZakodowaniuIZdekodowaniuJestTenSam()
        {
            var wynik = new MetodaRpcWynik { NazwaMetody = StaleRpc.NazwyMetod.TestBlad };
            wynik.Parametry[StaleRpc.ParametryMetod.Exception_Type] = typeof(InvalidOperationException).FullName;
            wynik.Parametry[StaleRpc.ParametryMetod.Exception_HttpStatusCode] = "429";

            var zdekodowany = _koder.MetodaRpcWynikDekoduj(_koder.MetodaRpcWynikKoduj(wynik));
            Assert.IsType<MetodaRpcWynik>(zdekodowany);
            Assert.Equal(wynik.Parametry, zdekodowany.Parametry);
        }

        [Fact]
        public void UszkodzoneDaneKonczaSieBledemDeszyfracji()
        {
            var zakodowana = _koder.MetodaRpcKoduj(new MetodaRpc { NazwaMetody = StaleRpc.NazwyMetod.Test });
            var bajty = Convert.FromBase64String(zakodowana);
            bajty[bajty.Length - 5] ^= 0x20;

            var ex = Assert.Throws<Exception>(() => _koder.MetodaRpcDekoduj(Convert.ToBase64String(bajty)));
            Assert.StartsWith("Błąd podczas deszyfracji danych", ex.Message);
            Assert.Equal("Nieobsługiwana wersja szyfratora", Assert.Throws<Exception>(() => _koder.MetodaRpcDekoduj("MDk5YWJj")).Message);
        }
    }
}
