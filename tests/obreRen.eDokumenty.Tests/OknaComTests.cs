using System.Linq;
using Microsoft.Win32;
using System.Windows.Forms;
using Xunit;

namespace obreRen.eDokumenty.Tests
{
    /// <summary>
    /// Okna COM eDok_Okno* otwierane przez 003 (modalne; pod Xvfb zamyka je zegar przyciskiem okna)
    /// </summary>
    public class OknaComTests : IClassFixture<ZastepcaEDokumentow>
    {
        private const string FV1 = "10000000-0000-0000-0000-000000000001";
        private readonly ZastepcaEDokumentow _ws;

        public OknaComTests(ZastepcaEDokumentow ws)
        {
            _ws = ws;
            // Położenie okien i kolumn zapisane przez poprzednie przebiegi (rejestr Mono w plikach) nie wpływa na testy
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Dravodor\INSIGNUM\eDokumenty", false);
        }

        [Fact]
        public void WyborFakturWgNipPodgladIDokumentyPowiazane()
        {
            var klient = _ws.Klient();

            KliknijWOknie("FormFakturyPobierzLista", "button_Pobierz");
            Assert.True(klient.eDok_OknoWybierzFakturyDoPobraniaWgNip("2222222222", "Wybierz", out string lista));
            Assert.Contains(FV1, lista);

            KliknijWOknie("FormFakturyPobierzLista", "button_Anuluj");
            Assert.False(klient.eDok_OknoWybierzFakturyDoPobraniaWgNip("2222222222", "", out lista));

            KliknijWOknie("FormPodgladDokumentu", "button_Zamknij");
            klient.eDok_OknoPodgladDokumentu(FV1, "FV");

            KliknijWOknie("FormDokumentyPowiazane", "button_Zamknij");
            klient.eDok_OknoDokumentyPowiazane(FV1);
        }

        private static void KliknijWOknie(string okno, string przycisk)
        {
            var t = new Timer { Interval = 300 };
            t.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.GetType().Name == okno);
                if (f == null) return;
                t.Stop();
                f.BeginInvoke((MethodInvoker)(() => ((Button)f.Controls.Find(przycisk, true).Single()).PerformClick()));
            };
            t.Start();
        }
    }
}
