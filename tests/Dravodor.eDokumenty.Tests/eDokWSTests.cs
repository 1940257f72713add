using System;
using System.Linq;
using System.Text;
using System.Web.Services.Protocols;
using Dravodor.eDokumenty.ObslugaEDokumenty;
using Xunit;

namespace Dravodor.eDokumenty.Tests
{
    public class eDokWSTests : IDisposable
    {
        private readonly Zastepnik _z = new Zastepnik();
        private eDokWS WS => _z.WS;

        public void Dispose() => _z.Dispose();

        [Fact]
        public void PingITestPolaczeniaZNaglowkiemLogowania()
        {
            Assert.StartsWith("Pong ", WS.Ping());
            Assert.Equal("abc (użytkownik jan, aplikacja Testy)", WS.TestPolaczeniaZWebservice("abc"));
        }

        [Fact]
        public void DodanyDokumentWidacNaLiscieOdbiorcyZTaSamaTrescia()
        {
            var tresc = "<Faktura NR_DOK=\"FV/77/2024\" TYP_DOKUMENTU=\"FV\"><Uwagi>" + new string('ż', 500) + "</Uwagi></Faktura>";
            WS.DokumentDodaj(Encoding.UTF8.GetBytes(tresc), "C1", "C3", "");
            var lista = WS.FakturyListaPelnaDlaNipOdbiorcyXML_v2("3333333333", "00000001-0000-0000-0000-000000000000", DateTime.Today, DateTime.Today);
            var id = System.Xml.Linq.XElement.Parse(lista).Elements("FAKTURA").Single().Attribute("ID_DOKUMENTU").Value;
            Assert.Contains("NR_DOK=\"FV/77/2024\"", lista);
            Assert.Equal(tresc, Encoding.UTF8.GetString(WS.FakturaZwrocTresc(id)));
        }

        [Fact]
        public void TrescFakturyRozpakowanaWgTypuKompresjiSerwera()
        {
            Assert.Contains("<Nazwa>Mąka pszenna</Nazwa>", Encoding.UTF8.GetString(WS.FakturaZwrocTresc(Zastepnik.FV1)));
        }

        [Fact]
        public void DaneStatusyPapierIZalacznikiDokumentu()
        {
            var dane = WS.DokumentyZwrocDaneXML(Zastepnik.FV1 + "," + Zastepnik.FV2);
            Assert.Equal(2, System.Xml.Linq.XElement.Parse(dane).Elements("DOKUMENT").Count());
            Assert.Equal("00000003-0000-0000-0000-000000000000", WS.DokumentZwrocStatusZgodnosci(Zastepnik.FV1));
            Assert.Equal(EnumDokumentStatusObiegu.Wyslany, WS.FakturaZwrocStatusObiegu(Zastepnik.FV1));
            Assert.False(WS.FakturaZwrocCzyPapier(Zastepnik.FV1));
            Assert.True(WS.FakturaZwrocCzyPapier(Zastepnik.FV2));
            Assert.Contains("NAZWA_PLIKU=\"uwagi.txt\"", WS.FakturaPelnaListaZalacznikowXML(Zastepnik.FV1, "C2", ""));
            Assert.DoesNotContain("ZALACZNIK ", WS.FakturaPelnaListaZalacznikowXML(Zastepnik.FV1, "C3", ""));
        }

        [Fact]
        public void ZmianaStatusuObieguEnumemIIdentyfikatorem()
        {
            WS.FakturaZmienStatusObiegu(Zastepnik.FV1, EnumDokumentStatusObiegu.DoPoprawy, "popraw NIP");
            Assert.Equal(EnumDokumentStatusObiegu.DoPoprawy, WS.FakturaZwrocStatusObiegu(Zastepnik.FV1));
            WS.DokumentZmienStatusObiegu(Zastepnik.FV2, "00000010-0000-0000-0000-000000000000", "");
            Assert.Equal(EnumDokumentStatusObiegu.Anulowany, WS.FakturaZwrocStatusObiegu(Zastepnik.FV2));
            Assert.Throws<SoapException>(() => WS.FakturaZwrocStatusObiegu("brak-takiego"));
        }

        [Fact]
        public void ExecutePutDocumentDodajeDokument()
        {
            var id = WS.Execute("PutDocument", "<Nota NR_DOK=\"NO/5/2024\" ID_FIRMY_CSK_NAD=\"C1\" ID_FIRMY_CSK_ODB=\"C2\"/>");
            Assert.Contains("NR_DOK=\"NO/5/2024\"", WS.DokumentyZwrocDaneXML(id));
        }
    }
}
