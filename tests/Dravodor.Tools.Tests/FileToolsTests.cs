using Dravodor.Tools;
using System.IO;
using Xunit;

namespace Dravodor.Tools.Tests
{
    public class FileToolsTests
    {
        private readonly FileTools _fileTools = new FileTools();

        [Fact]
        public void PlikiIFolderyTymczasoweSaTworzoneRejestrowaneIUsuwane()
        {
            var folder = _fileTools.UtworzFolderTymczasowy();
            var plik = _fileTools.UtworzNazwePlikuTymczasowego();
            var plikWFolderze = Path.Combine(folder, "a.txt");
            File.WriteAllText(plikWFolderze, "x");
            _fileTools.ZarejestrujPlikTymczasowyDoUsuniecia(plikWFolderze);

            Assert.True(Directory.Exists(folder));
            Assert.True(File.Exists(plik));
            Assert.Contains(folder, _fileTools.ZwrocListePlikowTymczasowych());

            _fileTools.UsunPlikiTymczasowe();

            Assert.False(File.Exists(plik));
            Assert.False(File.Exists(plikWFolderze));
            Assert.False(Directory.Exists(folder));
        }

        [Fact]
        public void ZapisPlikuZeZmianaNazwyIBezZmiany()
        {
            var folder = _fileTools.UtworzFolderTymczasowy();
            var sciezka = folder + @"\faktura.xml";

            Assert.Equal(sciezka, _fileTools.ZapiszPlik(sciezka, new byte[] { 1 }));
            var druga = _fileTools.ZapiszPlik(sciezka, new byte[] { 2 });
            Assert.Equal(folder + @"\faktura_(00001).xml", druga);
            Assert.Equal(folder + @"\faktura_(00002).xml", _fileTools.ZwrocUnikalnaNazwePliku(sciezka));

            Assert.Equal(sciezka, _fileTools.ZapiszPlik(sciezka, new byte[] { 3 }, false));
            Assert.Equal(new byte[] { 3 }, File.ReadAllBytes(sciezka));
            Assert.Equal(new byte[] { 2 }, File.ReadAllBytes(druga));
            _fileTools.UsunPlikiTymczasowe();
        }

        [Fact]
        public void OczyszczanieNazwyZachowujeDlugoscAUsuwanieSkracaNazwe()
        {
            Assert.Equal("a_b", _fileTools.OczyscNazwePliku("a/b"));
            Assert.Equal("", _fileTools.OczyscNazwePliku(null));
            Assert.Equal("ab", _fileTools.UsunNiedozwoloneZnakiZNazwyPliku("a/b"));
        }
    }
}
