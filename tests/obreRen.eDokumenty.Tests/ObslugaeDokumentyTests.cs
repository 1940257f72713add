using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Reflection;
using obreRen.Utils;
using obreRen.Utils.Services;
using Testy;
using Xunit;

namespace obreRen.eDokumenty.Tests
{
    /// <summary>
    /// Zastępcy dla ObslugaeDokumenty: eDokumentyWS na hoście ASMX i SQL Server (stubs/SqlServer, katalog FK z adresem tej usługi).
    /// </summary>
    public sealed class ZastepcyFK : IDisposable
    {
        public readonly ZastepcaEDokumentow WS = new ZastepcaEDokumentow();
        private readonly Process _sql;
        private readonly int _port;

        public ZastepcyFK()
        {
            _port = Procesy.WolnyPort();
            _sql = Procesy.SerwerSql(_port);
            Procesy.Czekaj(_port);
            Sql($"UPDATE WARTOSCI_DOMYSLNE SET WARTOSC = '{WS.Adres}' WHERE NAZWA = 'EFAKT_ADRES_WEBSERVICE'");
        }

        public ParametryFK Firma(int idFirmy)
        {
            return new ParametryFK { IdFirmy = idFirmy, Serwer = "127.0.0.1," + _port, Baza = "FK", Uzytkownik = "obreren", Haslo = "x", UzytkownikFK = "Test" };
        }

        public object Sql(string polecenie)
        {
            using (var c = new SqlConnection($"Data Source=127.0.0.1,{_port};Initial Catalog=FK;User ID=obreren;Password=x"))
            using (var cmd = new SqlCommand(polecenie, c))
            {
                c.Open();
                return cmd.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            Procesy.Zatrzymaj(_sql);
            WS.Dispose();
        }
    }

    public class ObslugaeDokumentyTests : IClassFixture<ZastepcyFK>, IDialogService
    {
        private readonly ZastepcyFK _z;
        private readonly List<string> _komunikaty = new List<string>();

        public ObslugaeDokumentyTests(ZastepcyFK z)
        {
            _z = z;
        }

        public void ShowInformation(string tresc) { _komunikaty.Add(tresc); }
        public void ShowWarning(string tresc) { _komunikaty.Add(tresc); }
        public void ShowError(string tresc) { _komunikaty.Add(tresc); }

        /// <summary>Obsługa firmy z komunikatami do tego testu (okien nie ma komu zamknąć).</summary>
        private ObslugaeDokumenty Obsluga(int idFirmy)
        {
            var o = new ObslugaeDokumenty(_z.Firma(idFirmy));
            typeof(ObslugaeDokumenty).GetField("<MessageBoxService>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(o, this);
            return o;
        }

        private object Kancelaria(string kolumna, string id) => _z.Sql($"SELECT {kolumna} FROM EFAKT_KANCELARIA WHERE ID_FAKTURY_SPRZEDAZY = '{id}'");

        /// <summary>Pobranie faktury, potem jej korekty: korygowana zwrócona do eFaktur (status GM nie blokuje) i pobrana ponownie.</summary>
        [Fact]
        public void PobranieFakturyWrazZKorektami()
        {
            int pobrane, automat, przypisane;
            var o = Obsluga(1);
            o.eDok_PobierzFaktureWrazZKorektami2("20000000-0000-0000-0000-000000000001", out pobrane, out automat, out przypisane, false, "CSK");
            o.eDok_PobierzFaktureWrazZKorektami2("20000000-0000-0000-0000-000000000002", out pobrane, out automat, out przypisane, false, "CSK");

            Assert.Equal("POTW", Kancelaria("STATUS", "20000000-0000-0000-0000-000000000002"));
            Assert.Equal("POTW", Kancelaria("STATUS", "20000000-0000-0000-0000-000000000001"));
            Assert.Equal("ODRZ", _z.Sql("SELECT STATUS FROM EFAKT_KANCELARIA_HISTORIA WHERE ID_FAKTURY_SPRZEDAZY = '20000000-0000-0000-0000-000000000001'"));
            Assert.Equal("T", Kancelaria("CZY_EOBIEG", "20000000-0000-0000-0000-000000000001"));
        }

        /// <summary>Zwrot faktury do eFaktur zablokowany statusem GM; synchronizacja statusów GM firmy.</summary>
        [Fact]
        public void ZwrotZablokowanyStatusemGMISynchronizacjaGM()
        {
            var o = Obsluga(1);
            o.eDok_ZwrocFaktureDoEFaktur("10000000-0000-0000-0000-000000000001", "błędna cena");
            Assert.Contains("Zwracanie faktur ze statusem GM:ROZLICZONY zostało zablokowane", _komunikaty);
            Assert.Equal("POTW", Kancelaria("STATUS", "10000000-0000-0000-0000-000000000001"));

            _z.Sql("UPDATE EFAKT_KANCELARIA SET STATUS_GM = NULL");
            o.AktualizujStatusGMFakturDlaFirmy();
            Assert.Equal("ROZLICZONY", Kancelaria("STATUS_GM", "10000000-0000-0000-0000-000000000001"));
        }

        /// <summary>Trzy uzgodnienia kopii w kancelarii ze statusem w eDokumentach.</summary>
        [Fact]
        public void UzgodnieniaZeStatusemWeDokumentach()
        {
            var o = Obsluga(2);
            const string FK2 = "20000000-0000-0000-0000-000000000004", FV2 = "10000000-0000-0000-0000-000000000004", PRO = "30000000-0000-0000-0000-000000000001";

            // nie zaksięgowana u odbiorcy: zmiana statusu w eDokumentach; za drugim razem przeniesienie do historii
            o.SprawdzCzyZaksiegowanaPrzeniesDoHistorii(FK2);
            Assert.NotNull(Kancelaria("LP", FK2));
            o.SprawdzCzyZaksiegowanaPrzeniesDoHistorii(FK2);
            Assert.Null(Kancelaria("LP", FK2));

            // nie pobrana: status lokalny POTW; pobrana: usunięcie z kancelarii
            _z.Sql($"UPDATE EFAKT_KANCELARIA SET STATUS = 'POBR' WHERE ID_FAKTURY_SPRZEDAZY = '{FV2}'");
            o.SprawdzCzyPobrana_UsunLubZmienStatus(FV2);
            Assert.Equal("POTW", Kancelaria("STATUS", FV2));
            o.eDok_ZmienStatusObiegu_Pobrany(FV2);
            o.SprawdzCzyPobrana_UsunLubZmienStatus(FV2);
            Assert.Null(Kancelaria("LP", FV2));

            // brak w eDokumentach: błąd zapytania o status, faktura zostaje w kancelarii
            Assert.Contains("Nie znaleziono dokumentu", Assert.ThrowsAny<Exception>(() => o.SprawdzCzyOdrzucona_OdrzucLubPrzeniesDoHistorii(PRO, "")).Message);
            Assert.NotNull(Kancelaria("LP", PRO));
            Assert.Equal(2, _komunikaty.Count);
        }
    }
}
