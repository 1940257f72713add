using System.IO;
using System.Xml.Linq;
using Xunit;

namespace melroRia.Tests
{
    public class AutomatTests
    {
        /// <summary>
        /// J16: usługa wyłączona - log w Log.txt i raport mailem (pusty adres na liście nie blokuje wysyłki).
        /// </summary>
        [Fact]
        public void RaportMailemPrzyWylaczonejUsludze()
        {
            using (var automat = new Automat())
            {
                automat.Uruchom(new XElement("Konfiguracja", new XAttribute("UslugaWlaczona", "N"), new XAttribute("EDokumentyWebService", ""),
                    new XElement("Serwery"),
                    new XElement("AdresyEMail", new XElement("EMail", ""), new XElement("EMail", "ksiegowosc@firma.example"))));

                Assert.True(File.Exists(Path.Combine(automat.Katalog, "Log.txt")), automat.Wyjscie);
                Assert.Contains("Usługa wyłączona", File.ReadAllText(Path.Combine(automat.Katalog, "Log.txt")));
                string listy = automat.Listy();
                Assert.Contains("[Usluga wylaczona]", listy);
                Assert.Contains("ksiegowosc@firma.example", listy);
            }
        }
    }
}
