using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Dravodor.eDokumenty.ObslugaEDokumenty;
using Microsoft.Win32;
using Testy;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dravodor.eDokumenty.Tests
{
    /// <summary>
    /// Uruchamia zastępnik eDokumentyWS (stubs/eDokumentyWS na stubs/AsmxHost) na 127.0.0.1 i wolnym porcie; Dispose go zatrzymuje
    /// </summary>
    public class Zastepnik : IDisposable
    {
        public const string FV1 = "10000000-0000-0000-0000-000000000001";
        public const string FV2 = "10000000-0000-0000-0000-000000000004";
        private readonly Process _host;
        public readonly eDokWS WS;
        public readonly eDok Dok;

        public Zastepnik()
        {
            // Położenie okien i kolumn zapisane przez poprzednie przebiegi (rejestr Mono w plikach) nie wpływa na testy
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Dravodor\INSIGNUM\eDokumenty", false);
            var port = Procesy.WolnyPort();
            _host = Procesy.HostAsmx("stubs/eDokumentyWS", port);
            Procesy.Czekaj(port);
            WS = new eDokWS(new eDokWS_Parametry { WS_Url = $"http://127.0.0.1:{port}/eDokIp.asmx", WS_UserName = "jan", WS_Password = "Hasło", AplikacjaKlienta_Nazwa = "Testy" });
            Dok = new eDok(WS);
        }

        public void Dispose()
        {
            Procesy.Zatrzymaj(_host);
        }

        /// <summary>
        /// Wykonuje kolejne kroki na oknach modalnych, gdy na wierzchu jest okno danego typu (nazwa typu zawiera podany tekst)
        /// </summary>
        public static void Robot(params (string okno, Action<Form> akcja)[] kroki)
        {
            int i = 0, czekanie = 0;
            var t = new System.Windows.Forms.Timer { Interval = 300 };
            t.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().LastOrDefault();
                if (i >= kroki.Length) { t.Stop(); return; }
                if (f == null || !f.GetType().FullName.Contains(kroki[i].okno))
                {
                    // Nieoczekiwane okno (np. komunikat błędu) zamykane po 30 s, by test skończył się porażką, a nie zawiesił
                    if (++czekanie > 100) { f?.Close(); czekanie = 0; }
                    return;
                }
                czekanie = 0;
                kroki[i++].akcja(f);
            };
            t.Start();
        }

        public static T Znajdz<T>(Form f, string nazwa) where T : Control
        {
            return (T)f.Controls.Find(nazwa, true).Single();
        }

        /// <summary>
        /// Kliknięcie po powrocie do pętli komunikatów (klik może otworzyć kolejne okno modalne)
        /// </summary>
        public static void Kliknij(Form f, string przycisk)
        {
            f.BeginInvoke((MethodInvoker)(() => Znajdz<Button>(f, przycisk).PerformClick()));
        }
    }
}
