using System;
using System.IO;
using System.Security;
using System.Security.Cryptography;
using Xunit;

namespace obreRen.eDokumenty.Tests
{
    public class iFKeDokumentyTests : IClassFixture<ZastepcaEDokumentow>
    {
        private const string FV1 = "10000000-0000-0000-0000-000000000001";
        private const string FV2 = "10000000-0000-0000-0000-000000000004";
        private readonly ZastepcaEDokumentow _ws;

        public iFKeDokumentyTests(ZastepcaEDokumentow ws)
        {
            _ws = ws;
        }

        [Fact]
        public void TrescFakturyISzablonXsl()
        {
            bool blad;
            string komunikat;
            string xml = _ws.Klient().ZwrocFaktureXML(FV1, out blad, out komunikat);
            Assert.False(blad, komunikat);
            Assert.Contains("FV/1/2024", xml);

            string xsl = iFKeDokumenty.StaticZwrocSzablonXslDokumentu("JAN", "haslo", _ws.Adres, FV1, out blad, out komunikat);
            Assert.False(blad, komunikat);
            Assert.Contains("xsl:stylesheet", xsl);
        }

        [Fact]
        public void NieznanaFakturaDajeBlad()
        {
            bool blad;
            string komunikat;
            _ws.Klient().ZwrocFaktureXML("10000000-0000-0000-0000-0000000000FF", out blad, out komunikat);
            Assert.True(blad);
            Assert.StartsWith("ZwrocFaktureXML -->", komunikat);
        }

        [Fact]
        public void ZmianaIOdczytStatusuObiegu()
        {
            bool blad;
            string komunikat;
            var klient = _ws.Klient();
            klient.FakturaZmienStatusObiegu(FV2, EnumStatusEObiegu.dsoPobrany, "test", out blad, out komunikat);
            Assert.False(blad, komunikat);
            Assert.Equal(EnumStatusEObiegu.dsoPobrany, klient.FakturaZwrocStatusObiegu(FV2, out blad, out komunikat));
        }

        [Fact]
        public void OdczytStatusuZgodnosci()
        {
            bool blad;
            string komunikat;
            Assert.Equal("ZG", _ws.Klient().DokumentZwrocStatusZgodnosciStr(FV1, out blad, out komunikat));
            Assert.False(blad, komunikat);
        }

        [Fact]
        public void KompletnoscDokumentow()
        {
            bool blad;
            string komunikat, kplOdb, kplDst;
            var klient = _ws.Klient();
            Assert.Equal("T", klient.ZwrocStatusKompletEDokumentow(FV1, "", true, out blad, out komunikat));
            Assert.False(klient.SprawdzZalacznikieObiegKsiegowania(FV1, out blad, out komunikat));
            Assert.False(blad, komunikat);
            klient.ZwrocStatusyKompletDokumentowPapierowychWeDokumentach(FV1, out kplOdb, out kplDst, out blad, out komunikat);
            Assert.False(blad, komunikat);
            Assert.True(klient.eDok_FakturaZwrocCzyPapier(FV2));
            Assert.False(klient.eDok_FakturaZwrocCzyPapier(FV1));
        }

        [Fact]
        public void DaneDokumentow()
        {
            bool blad;
            string komunikat;
            string xml = _ws.Klient().DokumentyZwrocDaneXML("<DOKUMENTY><DOKUMENT ID=\"" + FV1 + "\"/></DOKUMENTY>", out blad, out komunikat);
            Assert.False(blad, komunikat);
            Assert.Contains(FV1, xml);
        }

        [Fact]
        public void ExecuteDodajeDokument()
        {
            bool blad;
            string komunikat;
            string id = _ws.Klient().eDokumentyExecute("PutDocument", "<Nota ID_FIRMY_CSK_NAD=\"C2\" ID_FIRMY_CSK_ODB=\"C1\"/>", out blad, out komunikat);
            Assert.False(blad, komunikat);
            Assert.NotEqual("", id);
        }

        [Fact]
        public void ListyIdFakturWgFiltrow()
        {
            bool blad;
            string komunikat;
            var klient = _ws.Klient();
            string v4 = klient.FakturyListaIdXML("<FIRMY><FIRMA ID_CSK=\"C1\"/></FIRMY>", "<FIRMY><FIRMA NIP=\"3333333333\"/></FIRMY>", EnumStatusEObiegu.dsoWyslany, 0,
                out blad, out komunikat);
            Assert.False(blad, komunikat);
            Assert.Contains("20000000-0000-0000-0000-000000000003", v4);
            Assert.DoesNotContain("20000000-0000-0000-0000-000000000001", v4);
            string v5 = klient.FakturyListaIdXML(null, "<FIRMY><FIRMA ID_CSK=\"C2\"/></FIRMY>", EnumStatusEObiegu.dsoWyslany, 0, "", "", new DateTime(2024, 4, 1), null, false,
                out blad, out komunikat);
            Assert.Contains("FK", v5);
            Assert.DoesNotContain(FV1, v5);
            Assert.DoesNotContain("<DOKUMENT ", klient.FakturyListaIdXML(null, null, EnumStatusEObiegu.dsoWyslany, 0, "", "", null, null, true, out blad, out komunikat));
        }

        [Fact]
        public void KontrahenciEtapyIIstnienieDokumentu()
        {
            bool blad;
            string komunikat;
            var klient = _ws.Klient();
            Assert.Contains("Apteka Gamma", klient.KontrahenciListaPelnaXML(out blad, out komunikat));
            Assert.Contains("<ETAP ", klient.FakturaEtapyObieguListaXML(FV1, out blad, out komunikat));
            Assert.True(klient.CzyIstniejeDokument(FV1, out blad, out komunikat));
            Assert.False(klient.CzyIstniejeDokument("10000000-0000-0000-0000-0000000000FF", out blad, out komunikat));
            Assert.False(blad, komunikat);
        }

        [Fact]
        public void ZmianaStatusuZgodnosci()
        {
            bool blad;
            string komunikat;
            var klient = _ws.Klient();
            klient.DokumentZmienStatusZgodnosci("10000000-0000-0000-0000-000000000005", "DN", out blad, out komunikat);
            Assert.False(blad, komunikat);
            Assert.Equal("DN", klient.DokumentZwrocStatusZgodnosciStr("10000000-0000-0000-0000-000000000005", out blad, out komunikat));
        }

        [Fact]
        public void TrescZTranslacjaCsvIZalacznik()
        {
            bool blad;
            string komunikat, plik;
            var klient = _ws.Klient();
            Assert.Contains("<Faktura NR_DOK=\"FV/1/2024\">", klient.ZwrocDokumentXML(FV1, out plik, out blad, out komunikat));
            Assert.Equal("FV_1_2024.xml", plik);
            Assert.Contains("FV/1/2024;FV;2024-03-01", klient.ZwrocDokumentCSV(FV1, out plik, out blad, out komunikat));
            Assert.False(blad, komunikat);
            Assert.StartsWith("Specyfikacja", System.Text.Encoding.UTF8.GetString(eDokumentyCOM.StrumienCOM.ZwrocBajty(klient.ZalacznikZwrocStream(1, out blad, out komunikat))));
        }

        [Fact]
        public void PotwierdzenieKorekty()
        {
            bool blad;
            string komunikat;
            var klient = _ws.Klient();
            Assert.True(klient.PotwierdzKorekteWedokumentach("10000000-0000-0000-0000-000000000003", new DateTime(2024, 3, 6), out blad, out komunikat));
            Assert.Contains("DATA_POTWIERDZ_KOREKTY=\"2024-03-06", klient.DokumentyZwrocDaneXML("10000000-0000-0000-0000-000000000003", out blad, out komunikat));
            Assert.False(klient.PotwierdzKorekteWedokumentach(FV1, null, out blad, out komunikat));
            Assert.Contains("nie jest fakturą korygującą", komunikat);
        }

        [Fact]
        public void Ping()
        {
            string komunikat;
            Assert.True(_ws.Klient().Ping(out komunikat), komunikat);
            Assert.False(_ws.Klient("http://127.0.0.1:1/eDokIp.asmx").Ping(out komunikat));
            Assert.StartsWith("eDokumenty TestPolaczenia -->", komunikat);
        }
        [Fact]
        public void NotaPodpisanaIWyslana()
        {
            // WyslijNote czyta klucz z pliku testowego d:\pk_Systemowy_obreRen_TEST.xml; Mono (MONO_IOMAP=all) szuka go w ./d:/
            const string plik = "d:\\pk_Systemowy_obreRen_TEST.xml";
            Directory.CreateDirectory("d:");
            string idUzytkownika = Guid.NewGuid().ToString();
            using (var dsa = new DSACryptoServiceProvider(1024))
                File.WriteAllText(plik, "<DSAKey><ID>K1</ID><OperatorID>" + idUzytkownika + "</OperatorID><Value>"
                    + SecurityElement.Escape(dsa.ToXmlString(true)) + "</Value></DSAKey>");
            try
            {
                bool blad;
                string komunikat;
                var klient = _ws.Klient();
                string id = klient.WyslijNote(FV1, "<?xml version=\"1.0\" encoding=\"utf-16\"?><Nota ID_FIRMY_CSK_NAD=\"C2\" ID_FIRMY_CSK_ODB=\"C1\">Odsetki</Nota>",
                    "Jan Nowak", "JAN", idUzytkownika, "", out blad, out komunikat);
                Assert.False(blad, komunikat);
                Assert.Contains("<DigitalSignatures>", klient.ZwrocFaktureXML(id, out blad, out komunikat));
            }
            finally
            {
                Directory.Delete("d:", true);
            }
        }
    }
}
