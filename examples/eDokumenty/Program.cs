// Przykład biblioteki 010: tworzy eDokWS i eDok i uruchamia ich zadania na usłudze eDokumentyWS
// (zastępnik stubs/eDokumentyWS na hoście stubs/AsmxHost). Z argumentem "okna" otwiera też okna wyboru faktur, dokumentów powiązanych i podglądu dokumentu.
// Start: MONO_IOMAP=all xvfb-run -a mono examples/eDokumenty/bin/Debug/eDokumentyPrzyklad.exe http://127.0.0.1:8091/eDokIp.asmx [okna]
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Dravodor.eDokumenty.ObslugaEDokumenty;

namespace eDokumentyPrzyklad
{
    internal static class Program
    {
        private const string FV1 = "10000000-0000-0000-0000-000000000001";
        private const string FV2 = "10000000-0000-0000-0000-000000000004";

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

        /// <summary>
        /// Klucz DSA w postaci, którą czyta eDok.PodpiszDokument: jawny DSAKey albo PrivateDSAKey zaszyfrowany hasłem
        /// </summary>
        private static byte[] UtworzKlucz(Guid idUzytkownika, string haslo)
        {
            var dsaKey = $"<DSAKey><ID>K1</ID><OperatorID>{idUzytkownika}</OperatorID><Value>{System.Security.SecurityElement.Escape(new DSACryptoServiceProvider(1024).ToXmlString(true))}</Value></DSAKey>";
            if (haslo == null)
                return Encoding.UTF8.GetBytes(dsaKey);
            var pdb = new PasswordDeriveBytes(haslo, new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 });
            var alg = Rijndael.Create();
            var dane = Encoding.Unicode.GetBytes(dsaKey);
            var szyfr = alg.CreateEncryptor(pdb.GetBytes(32), pdb.GetBytes(16)).TransformFinalBlock(dane, 0, dane.Length);
            return Encoding.UTF8.GetBytes($"<PrivateDSAKey><ID>K1</ID><EncryptedValue>{Convert.ToBase64String(szyfr)}</EncryptedValue></PrivateDSAKey>");
        }

        [STAThread]
        private static void Main(string[] args)
        {
            var ws = new eDokWS(new eDokWS_Parametry
            {
                WS_Url = args.Length > 0 ? args[0] : "http://127.0.0.1:8091/eDokIp.asmx",
                WS_UserName = "jan.kowalski",
                WS_Password = "Hasło123",
                AplikacjaKlienta_Uzytkownik = "jan",
                AplikacjaKlienta_Nazwa = "eDokumentyPrzyklad",
                AplikacjaKlienta_Wersja = "1.0",
                AplikacjaKlienta_IdAplikacji = "200",
            });
            var dok = new eDok(ws);

            Krok("Ping", () => ws.Ping());
            Krok("Test połączenia", () => ws.TestPolaczeniaZWebservice("Dzień dobry"));
            Krok("Dodanie dokumentu (ZLIB)", () =>
            {
                ws.DokumentDodaj(Encoding.UTF8.GetBytes("<Faktura NR_DOK=\"FV/9/2024\" TYP_DOKUMENTU=\"FV\"><Razem>9.99</Razem></Faktura>"), "C1", "C2", "");
                return "wysłano FV/9/2024";
            });
            Krok("Treść faktury", () => Encoding.UTF8.GetString(ws.FakturaZwrocTresc(FV1)));
            Krok("Dane dokumentów", () => ws.DokumentyZwrocDaneXML(FV1 + "," + FV2));
            Krok("Status zgodności", () => ws.DokumentZwrocStatusZgodnosci(FV1));
            Krok("Status obiegu", () => ws.FakturaZwrocStatusObiegu(FV1));
            Krok("Czy papier", () => $"{ws.FakturaZwrocCzyPapier(FV1)} / {ws.FakturaZwrocCzyPapier(FV2)}");
            Krok("Załączniki", () => ws.FakturaPelnaListaZalacznikowXML(FV1, "C2", ""));
            Krok("Zmiana statusu (enum)", () =>
            {
                ws.FakturaZmienStatusObiegu(FV1, EnumDokumentStatusObiegu.Pobrany, "pobrano w przykładzie");
                return ws.FakturaZwrocStatusObiegu(FV1);
            });
            Krok("Zmiana statusu (id)", () =>
            {
                ws.DokumentZmienStatusObiegu(FV2, "00000004-0000-0000-0000-000000000000", "zaksięgowano");
                return ws.FakturaZwrocStatusObiegu(FV2);
            });
            Krok("Execute PutDocument", () => ws.Execute("PutDocument", "<Nota NR_DOK=\"NO/9/2024\" ID_FIRMY_CSK_NAD=\"C1\" ID_FIRMY_CSK_ODB=\"C3\"/>"));

            var idUzytkownika = Guid.NewGuid();
            var podpisany = dok.PodpiszDokument("Jan Kowalski", "jan", idUzytkownika.ToString(), null, UtworzKlucz(idUzytkownika, null), Encoding.UTF8.GetBytes("<?xml version=\"1.0\"?><Nota/>"));
            Krok("Podpis (klucz jawny)", () => Encoding.UTF8.GetString(podpisany));
            var drugi = Guid.NewGuid();
            Krok("Podpis (klucz z hasłem)", () => Encoding.UTF8.GetString(dok.PodpiszDokument("Anna Nowak", "anna", drugi.ToString(), "tajne", UtworzKlucz(drugi, "tajne"), podpisany)));

            // Pomyłki, które kod sprawdza
            Krok("Pomyłka: status nieistniejącego dokumentu", () => ws.FakturaZwrocStatusObiegu("brak-takiego"));
            Krok("Pomyłka: drugi podpis tego samego użytkownika", () => dok.PodpiszDokument("Jan Kowalski", "jan", idUzytkownika.ToString(), null, UtworzKlucz(idUzytkownika, null), podpisany).Length);

            if (args.Contains("okna"))
            {
                Krok("Wybór faktur wg NIP", () => dok.OknoWybierzFakturyDoPobraniaWgNip("2222222222", "Wybierz faktury do pobrania"));
                Krok("Wybór faktur wg CSK", () => dok.OknoWybierzFakturyDoPobrania("<FIRMY><FIRMA ID_CSK=\"C2\"/><FIRMA ID_CSK=\"C3\"/></FIRMY>", "Wybierz faktury do pobrania"));
                Krok("Dokumenty powiązane", () => { dok.OknoDokumentyPowiazane(FV1); return "zamknięto"; });
                Krok("Podgląd dokumentu", () => { dok.OknoPodgladDokumentu(FV1); return "zamknięto"; });
            }
        }
    }
}
