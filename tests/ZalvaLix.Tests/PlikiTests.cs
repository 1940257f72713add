using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;
using ZalvaLixUslugi;

namespace ZalvaLixTests
{
    /// <summary>
    /// Walidacja XML, FTP (przez zastępstwo WinSCP na FluentFTP), kod QR, JSON i Base64.
    /// </summary>
    public class PlikiTests : TestZFolderem
    {
        [Fact]
        public void WalidacjaXmlWzgledemXsd()
        {
            string xsd = Path.Combine(Folder, "z.xsd"), dobry = Path.Combine(Folder, "d.xml"), zly = Path.Combine(Folder, "z.xml");
            File.WriteAllText(xsd, "<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:element name='Z'><xs:complexType>" +
                "<xs:attribute name='Ilosc' type='xs:int' use='required'/></xs:complexType></xs:element></xs:schema>");
            File.WriteAllText(dobry, "<Z Ilosc='2'/>");
            File.WriteAllText(zly, "<Z\nIlosc='dwa'/>");

            Assert.Equal(0, Dll.XMLValidation(dobry, xsd, out string komunikat));
            Assert.Equal(1, Dll.XMLValidation(zly, xsd, out komunikat));
            Assert.Contains("Linia: 2", komunikat);
            Assert.Equal(1, Dll.XMLValidation("", xsd, out komunikat));
        }

        [Fact]
        public void FtpListaKataloguIPobranieMaski()
        {
            string zdalny = Path.Combine(Folder, "ftp", "in");
            Directory.CreateDirectory(Path.Combine(zdalny, "archiwum"));
            File.WriteAllText(Path.Combine(zdalny, "a.xml"), "<A/>");
            File.WriteAllText(Path.Combine(zdalny, "b.xml"), "<B/>");
            File.WriteAllText(Path.Combine(zdalny, "c.txt"), "C");
            string lokalny = Directory.CreateDirectory(Path.Combine(Folder, "pobrane")).FullName;

            using (SerwerFtp ftp = new SerwerFtp(0, Path.Combine(Folder, "ftp"), "u", "h"))
            {
                string host = "127.0.0.1:" + ftp.Port;
                Assert.Equal(0, Dll.FTPListDirectory(host, "u", "h", "in", out string xml, out string blad));
                foreach (string nazwa in new[] { "archiwum", "a.xml", "b.xml", "c.txt" })
                    Assert.Contains("Name=\"" + nazwa + "\"", xml);
                Assert.Contains("fldr=\"in/\"", xml);

                Assert.Equal(0, Dll.FTPDownloadFileToDirectory(host, "u", "h", "in/*.xml", lokalny + "\\", out blad));
                Assert.Equal(new[] { "a.xml", "b.xml" }, Directory.GetFiles(lokalny).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal("<B/>", File.ReadAllText(Path.Combine(lokalny, "b.xml")));
                Assert.False(File.Exists(Path.Combine(lokalny, "c.txt")));
                Assert.True(File.Exists(Path.Combine(zdalny, "a.xml")));

                Assert.Equal(1, Dll.FTPDownloadFileToDirectory(host, "u", "h", "in/*.csv", lokalny, out blad));
                Assert.Equal(1, Dll.FTPListDirectory(host, "u", "zle", "in", out xml, out blad));
            }
        }

        [Fact]
        public void KodQRZapisanyJakoPng()
        {
            string png = Path.Combine(Folder, "qr.png");
            Assert.Equal(0, Wykonaj("POSGenerujKodQR", out var wynik, out string blad,
                "KodKreskowy", "2900001234567", "Klucz", "AAECAwQFBgcICQoLDA0ODxAREhMUFRYXGBkaGxwdHh8=", "SciezkaPliku", png));
            using (Bitmap b = new Bitmap(png))
                Assert.Equal(new Size(500, 500), b.Size);

            Assert.Equal(-1, Wykonaj("POSGenerujKodQR", out wynik, out blad, "KodKreskowy", "1", "Klucz", "", "SciezkaPliku", png));
        }

        [Fact]
        public void JsonIBase64()
        {
            Assert.Equal(0, Dll.PrettyPrintJson("{\"a\":[1,2]}", true, out string json, out string blad));
            Assert.Equal("{\n  \"a\": [\n    1,\n    2\n  ]\n}", json.Replace("\r\n", "\n"));
            Assert.Equal(0, Dll.PrettyPrintJson(json, false, out json, out blad));
            Assert.Equal("{\"a\":[1,2]}", json);
            Assert.Equal(1, Dll.PrettyPrintJson("{\"a\":", true, out json, out blad));

            Assert.Equal("Zażółć", Dll.Base64Decode("WmHFvMOzxYLEhw=="));
            Assert.Equal(new byte[] { 0, 1, 2 }, Dll.Base64DecodeAsByteArray("AAEC"));
        }
    }
}
