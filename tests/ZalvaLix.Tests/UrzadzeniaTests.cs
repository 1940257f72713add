using System;
using System.IO;
using System.Text;
using Xunit;
using ZalvaLix;
using ZalvaLixUslugi;

namespace ZalvaLixTests
{
    /// <summary>
    /// Prace przez usługę WSZalvaLix (drukarki Zebra, skanery) - na jej zastępstwie.
    /// </summary>
    public class UrzadzeniaTests : TestZFolderem
    {
        private readonly WSZalvaLix usluga;
        private readonly string adres;

        public UrzadzeniaTests()
        {
            Directory.CreateDirectory(Path.Combine(Folder, "drukarki", "ZebraA"));
            Directory.CreateDirectory(Path.Combine(Folder, "drukarki", "ZebraB"));
            Directory.CreateDirectory(Path.Combine(Folder, "skanery"));
            File.WriteAllText(Path.Combine(Folder, "skanery", "Skaner1"), "Zażółć skan");
            usluga = new WSZalvaLix(Port(), Folder);
            adres = "http://127.0.0.1:" + usluga.Port;
        }

        [Fact]
        public void WersjaDllIUslugi()
        {
            Assert.Equal(typeof(ZalvaLixDLL).Assembly.GetName().Version.ToString(), Dll.WersjaDLL());
            Assert.Equal(WSZalvaLix.Wersja, Dll.WersjaWSZalvaLix(adres, out string komunikat));
            Assert.Equal("", Dll.WersjaWSZalvaLix("127.0.0.1:" + Port(), out komunikat));
            Assert.NotEqual("", komunikat);
        }

        [Fact]
        public void ZebraListaDrukarekIWydruk()
        {
            Assert.Equal(0, Dll.ZebraListaDrukarek(adres, out string lista, out string komunikat));
            Assert.Equal("ZebraA;ZebraB", lista);

            Assert.Equal(0, Dll.ZebraWydrukEtykiet(adres, "ZebraB", "^XA^FDEtykieta^FS^XZ", out komunikat));
            Assert.Equal("^XA^FDEtykieta^FS^XZ", File.ReadAllText(Path.Combine(Folder, "drukarki", "ZebraB", "wydruk0001.zpl")));

            Assert.NotEqual(0, Dll.ZebraWydrukEtykiet(adres, "ZebraX", "^XA^XZ", out komunikat));
            Assert.Contains("ZebraX", komunikat);
        }

        [Fact]
        public void SkanDoPlikuB64ITekstu()
        {
            Assert.Equal(0, Dll.SkanerListaSkanerow(adres, out string lista, out string komunikat));
            Assert.Equal("Skaner1", lista);

            string plik = Path.Combine(Folder, "skan.bin");
            File.WriteAllText(plik, "stary skan");
            Assert.Equal(0, Dll.SkanerWykonajSkanDoPliku(adres, "Skaner1", plik, out komunikat));
            Assert.Equal("Zażółć skan", File.ReadAllText(plik));

            Assert.Equal(0, Dll.SkanerWykonajSkanDoB64(adres, "Skaner1", out string b64, out komunikat));
            Assert.Equal("Zażółć skan", Encoding.UTF8.GetString(Convert.FromBase64String(b64)));

            Assert.Equal(0, Dll.SkanerWykonajSkanDoSTR(adres, "Skaner1", out string tekst, out komunikat));
            Assert.Equal("Zażółć skan", tekst);

            Assert.Equal(1, Dll.SkanerWykonajSkanDoPliku(adres, "Brak", plik, out komunikat));
            Assert.Equal("Zażółć skan", File.ReadAllText(plik));
        }

        public override void Dispose()
        {
            usluga.Dispose();
            base.Dispose();
        }
    }
}
