// Przykład biblioteki 003 (obreRen.eDokumenty): tworzy iFKeDokumenty i ObslugaeDokumenty dla firmy bazy FK
// i uruchamia kilka zadań na zastępcach: usługa eDokumentyWS (stubs/eDokumentyWS na stubs/AsmxHost) i SQL Server
// (stubs/SqlServer, katalog FK; adres usługi to parametr firmy EFAKT_ADRES_WEBSERVICE, domyślnie port 8091).
// Start: MONO_IOMAP=all xvfb-run -a mono examples/obreRenEDokumenty/bin/Debug/obreRenEDokumentyPrzyklad.exe 127.0.0.1,<port SQL> [id firmy]
using System;
using obreRen.eDokumenty;
using obreRen.Utils;

namespace obreRenEDokumentyPrzyklad
{
    internal static class Program
    {
        private static void Krok(string nazwa, Func<object> zadanie)
        {
            try
            {
                Console.WriteLine($"{nazwa}: {zadanie()}");
            }
            catch (Exception ex)
            {
                Console.WriteLine($"{nazwa}: BŁĄD {ex.Message}");
            }
        }

        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("Użycie: obreRenEDokumentyPrzyklad <serwer SQL> [id firmy]");
                return 2;
            }
            var parametry = new ParametryFK { Serwer = args[0], Baza = "FK", Uzytkownik = "obreren", Haslo = "x", UzytkownikFK = "obreRen.Przyklad",
                IdFirmy = args.Length > 1 ? int.Parse(args[1]) : 1 };
            var obsluga = new ObslugaeDokumenty(parametry);
            Krok("Inicjalizacja dla firmy " + parametry.IdFirmy, () => { obsluga.Inicjalizuj(); return "OK"; });

            var eDokumenty = new iFKeDokumenty();
            string adres = new obreRen.DAL.eObiegDAL(obreRen.DAL.BaseDAL.ZwrocCS(parametry)).PobierzWD("EFAKT_ADRES_WEBSERVICE", parametry.IdFirmy);
            eDokumenty.WsUrl = adres;
            eDokumenty.User = "JAN";
            eDokumenty.Password = "haslo1";
            bool blad;
            string komunikat;
            Krok("Ping " + adres, () => eDokumenty.Ping(out komunikat) ? "OK" : komunikat);
            Krok("Faktury do pobrania", () => eDokumenty.FakturyListaIdXML(null, "<FIRMY><FIRMA ID_CSK=\"C2\"/></FIRMY>", EnumStatusEObiegu.dsoWyslany, 0,
                "", "", new DateTime(2024, 4, 1), null, false, out blad, out komunikat) + komunikat);
            Krok("Potwierdzenie korekty FK/1/2024", () => eDokumenty.PotwierdzKorekteWedokumentach("10000000-0000-0000-0000-000000000003", DateTime.Today, out blad, out komunikat));

            int pobrane, automat, przypisane;
            Krok("Pobranie FV/20/2024", () => { obsluga.eDok_PobierzFaktureWrazZKorektami2("20000000-0000-0000-0000-000000000001", out pobrane, out automat, out przypisane, false, "CSK"); return pobrane; });
            Krok("Pobranie FK/20/2024 z fakturą korygowaną", () => { obsluga.eDok_PobierzFaktureWrazZKorektami2("20000000-0000-0000-0000-000000000002", out pobrane, out automat, out przypisane, false, "CSK"); return pobrane; });
            Krok("Synchronizacja statusów GM", () => { obsluga.AktualizujStatusGMFakturDlaFirmy(); return "OK"; });
            Krok("Zaksięgowana u odbiorcy FV/20/2024", () => { obsluga.SprawdzCzyZaksiegowanaPrzeniesDoHistorii("20000000-0000-0000-0000-000000000001"); return "OK"; });
            Krok("Status obiegu FV/20/2024", () => eDokumenty.FakturaZwrocStatusObiegu("20000000-0000-0000-0000-000000000001", out blad, out komunikat));
            Krok("Błędny adres usługi", () => new iFKeDokumenty("JAN", "haslo1", "http://127.0.0.1:1/eDokIp.asmx", null).Ping(out komunikat) ? "OK" : komunikat);
            return 0;
        }
    }
}
