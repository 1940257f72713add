using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Dravodor.eDokumenty.ObslugaEDokumenty.Controls;
using Dravodor.eDokumenty.ObslugaEDokumenty.Klasy;
using Xunit;

namespace Dravodor.eDokumenty.Tests
{
    public class eDokTests : IDisposable
    {
        private readonly Zastepnik _z = new Zastepnik();

        public void Dispose() => _z.Dispose();

        [Fact]
        public void WyborFakturWgNipIWgListyCsk()
        {
            // Wg NIP: nic nie zaznaczono, więc wraca bieżący wiersz
            Zastepnik.Robot(("FormFakturyPobierzLista", f => Zastepnik.Kliknij(f, "button_Pobierz")));
            var wgNip = XElement.Parse(_z.Dok.OknoWybierzFakturyDoPobraniaWgNip("2222222222", "Wybierz"));
            Assert.Equal(Zastepnik.FV1, wgNip.Element("DOKUMENT").Attribute("ID").Value);
            Assert.Single(wgNip.Elements());

            // Wg CSK: zaznaczone wszystkie wiersze (FV/1, WZ/1, FV/20, FK/20 dla C2, FV/2 i FV/21 dla C3)
            Zastepnik.Robot(("FormFakturyPobierzLista", f =>
            {
                Zastepnik.Kliknij(f, "button_ZaznaczWszystkie");
                Zastepnik.Kliknij(f, "button_Pobierz");
            }));
            var wgCsk = XElement.Parse(_z.Dok.OknoWybierzFakturyDoPobrania("<FIRMY><FIRMA ID_CSK=\"C2\"/><FIRMA ID_CSK=\"C3\"/></FIRMY>", "Wybierz"));
            Assert.Equal(new[] { "0", "0", "0", "1", "1", "1" }, wgCsk.Elements("DOKUMENT").Select(d => d.Attribute("CZY_PAPIER").Value).OrderBy(p => p));
            Assert.Contains(wgCsk.Elements("DOKUMENT"), d => d.Attribute("ID").Value == Zastepnik.FV2 && d.Attribute("TYP").Value == "FV");

            // Anulowanie daje pusty tekst
            Zastepnik.Robot(("FormFakturyPobierzLista", f => Zastepnik.Kliknij(f, "button_Anuluj")));
            Assert.Equal("", _z.Dok.OknoWybierzFakturyDoPobraniaWgNip("2222222222", ""));
        }

        [Fact]
        public void DokumentyPowiazaneINumerSegregatoraZapisanyWSerwisie()
        {
            int powiazane = 0, zalaczniki = 0;
            Zastepnik.Robot(
                ("FormDokumentyPowiazane", f =>
                {
                    powiazane = Zastepnik.Znajdz<DataGridView>(f, "grid_DokPowiazane").Rows.Count;
                    zalaczniki = Zastepnik.Znajdz<DataGridView>(f, "grid_Zalaczniki").Rows.Count;
                    Zastepnik.Kliknij(f, "button_UstawNrSegregatora");
                }),
                ("FormNrSegregatora", f =>
                {
                    Zastepnik.Znajdz<TextBox>(f, "textBox1").Text = "4006381333931";
                    Zastepnik.Znajdz<RadioButton>(f, "radioButton_Odbiorca").Checked = true;
                    Zastepnik.Kliknij(f, "button_Zmien");
                }),
                ("MessageBox", f => f.Close()),
                ("FormDokumentyPowiazane", f => Zastepnik.Kliknij(f, "button_Zamknij")));
            _z.Dok.OknoDokumentyPowiazane(Zastepnik.FV1);

            Assert.Equal(2, powiazane);
            Assert.Equal(2, zalaczniki);
            var wz = XElement.Parse(_z.WS.DokPowiazaneListaPelnaPowiazanychXML(Zastepnik.FV1, "C2")).Elements().First();
            Assert.Equal("4006381333931", wz.Attribute("NUMER_SEGREGATORA").Value);
            Assert.Equal("ODB", wz.Attribute("ZRODLO_PAPIERU").Value);

            var plik = _z.WS.ZalacznikZwroc("Z-0003", out var nazwa);
            Assert.Equal("wyliczenie odsetek.txt", nazwa);
            Assert.Equal("Odsetki: 12,30 zł za 14 dni.", Encoding.UTF8.GetString(plik));
        }

        [Fact]
        public void PodgladWgSzablonuDokumentuLubOgolnegoIWydruk()
        {
            string tekst = null;
            int strony = 0;
            Zastepnik.Robot(("FormPodgladDokumentu", f =>
            {
                var ctl = f.Controls.OfType<CtlPodgladDokumentu>().Single();
                tekst = ctl.TekstPodgladu;
                // Wydruk bez drukarki: strony rysowane na bitmapie; niska strona mieści mniej wierszy, więc stron jest więcej
                using (var g = System.Drawing.Graphics.FromImage(new System.Drawing.Bitmap(600, 2000)))
                {
                    ctl.RozpocznijWydruk();
                    Assert.False(ctl.DrukujStrone(g, new System.Drawing.Rectangle(0, 0, 600, 2000)));
                    ctl.RozpocznijWydruk();
                    do strony++; while (ctl.DrukujStrone(g, new System.Drawing.Rectangle(0, 0, 600, 40)) && strony < 100);
                }
                Zastepnik.Kliknij(f, "button_Zamknij");
            }));
            _z.Dok.OknoPodgladDokumentu(Zastepnik.FV1);
            Assert.Contains("Faktura FV/1/2024", tekst);
            Assert.Contains("Mąka pszenna\t10\t3.50", tekst);
            Assert.InRange(strony, 4, 11);

            // Treść podana wprost, bez arkusza: ogólny arkusz podglądu XML z serwisu
            Zastepnik.Robot(("FormPodgladDokumentu", f =>
            {
                tekst = f.Controls.OfType<CtlPodgladDokumentu>().Single().TekstPodgladu;
                f.Close();
            }));
            _z.Dok.OknoPodgladDokumentu(Encoding.UTF8.GetBytes("<Nota NR=\"7\"><Kwota>5</Kwota></Nota>"), null);
            Assert.Contains("Nota [NR=7]", tekst);
            Assert.Contains("Kwota: 5", tekst);
        }

        private static byte[] Klucz(Guid id, string haslo, out string kluczPubliczny)
        {
            var dsa = new DSACryptoServiceProvider(1024);
            kluczPubliczny = dsa.ToXmlString(false);
            var dsaKey = $"<DSAKey><ID>K7</ID><OperatorID>{id}</OperatorID><Value>{System.Security.SecurityElement.Escape(dsa.ToXmlString(true))}</Value></DSAKey>";
            return Encoding.UTF8.GetBytes(haslo == null ? dsaKey : $"<PrivateDSAKey><ID>K7</ID><EncryptedValue>{UzytkiSzyfrowanie.Encrypt(dsaKey, haslo)}</EncryptedValue></PrivateDSAKey>");
        }

        [Fact]
        public void PodpisKluczemJawnymIZHaslemDajeSprawdzalnePodpisy()
        {
            var dokument = Encoding.UTF8.GetBytes("<?xml version=\"1.0\"?><Nota><Kwota>5</Kwota></Nota>");
            Guid jan = Guid.NewGuid(), anna = Guid.NewGuid();
            var podpisany = _z.Dok.PodpiszDokument("Jan", "jan", jan.ToString(), null, Klucz(jan, null, out var pub1), dokument);
            var dwaPodpisy = _z.Dok.PodpiszDokument("Anna", "anna", anna.ToString(), "tajne", Klucz(anna, "tajne", out var pub2), podpisany);

            var tekst = Encoding.UTF8.GetString(dwaPodpisy);
            Assert.StartsWith(Encoding.UTF8.GetString(dokument) + Environment.NewLine + "<!--" + Environment.NewLine + "<DigitalSignatures>", tekst);
            var podpisy = XElement.Parse(tekst.Substring(tekst.IndexOf("<DigitalSignatures>")).Replace("-->", "")).Elements("DigitalSignature").ToList();
            Assert.Equal(new[] { jan.ToString(), anna.ToString() }, podpisy.Select(p => p.Element("OperatorID").Value));
            Assert.True(UzytkiDSAv2.WeryfikujPodpisDSAv2(pub1, dokument, podpisy[0].Element("Signature").Value));
            Assert.True(UzytkiDSAv2.WeryfikujPodpisDSAv2(pub2, dokument, podpisy[1].Element("Signature").Value));

            Assert.Contains("był już podpisany", Assert.Throws<Exception>(() => _z.Dok.PodpiszDokument("Jan", "jan", jan.ToString(), null, Klucz(jan, null, out _), podpisany)).Message);
            Assert.Contains("błędne hasło", Assert.Throws<Exception>(() => _z.Dok.PodpiszDokument("Anna", "anna", anna.ToString(), "zle", Klucz(anna, "tajne", out _), dokument)).Message);
        }
    }
}
