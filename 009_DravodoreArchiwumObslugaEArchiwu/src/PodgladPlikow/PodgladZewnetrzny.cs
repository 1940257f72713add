using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.Wzorce;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow
{
    /// <summary>
    /// Podgląd w programie zewnętrznym: dane trafiają do pliku tymczasowego o nazwie pliku z parametrów,
    /// który otwiera program skojarzony z jego rozszerzeniem - chyba że podgląd zewnętrzny lub to rozszerzenie
    /// jest zablokowane. Kontrolka pokazuje, co się stało, a przycisk otwiera plik ponownie.
    /// </summary>
    public class PodgladZewnetrzny : WzorPodgladCtl
    {
        private Label lblInformacja;
        private Button btnOtworz;
        private string _plikTymczasowy;

        public PodgladZewnetrzny()
        {
            lblInformacja = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Name = "lblInformacja" };
            btnOtworz = new Button { Dock = DockStyle.Bottom, Text = "Otwórz w programie zewnętrznym", Name = "btnOtworz", Enabled = false };
            btnOtworz.Click += (s, ea) => OtworzPlik();
            Controls.Add(lblInformacja);
            Controls.Add(btnOtworz);
        }

        protected override void WyswietlPodglad()
        {
            base.WyswietlPodglad();
            Wyczysc();
            if (_parametryPodgladu?.Dane == null)
                return;

            string nazwaPliku = Path.GetFileName(_parametryPodgladu.NazwaPliku.ExtIsNullOrWhitespace("podglad"));
            if (_parametryPodgladu.CzyBlokowacPodgladZewnetrzny)
            {
                lblInformacja.Text = $"Podgląd pliku {nazwaPliku} w programie zewnętrznym jest wyłączony.";
                return;
            }
            if (Uzytki.CzyBlokadaPodgladuRozszerzenia(Path.GetExtension(nazwaPliku), _parametryPodgladu.ZablokowaneRozszerzenia))
            {
                lblInformacja.Text = $"Podgląd plików z rozszerzeniem {Path.GetExtension(nazwaPliku)} jest zablokowany.";
                return;
            }

            // Każdy podgląd dostaje własny katalog, więc plik zachowuje swoją nazwę i nie nadpisuje innego otwartego pliku.
            string katalog = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(katalog);
            _plikTymczasowy = Path.Combine(katalog, nazwaPliku);
            File.WriteAllBytes(_plikTymczasowy, _parametryPodgladu.Dane);
            btnOtworz.Enabled = true;
            lblInformacja.Text = $"Plik {nazwaPliku} otwarto w programie zewnętrznym.";
            OtworzPlik();
        }

        private void OtworzPlik()
        {
            try
            {
                Process.Start(new ProcessStartInfo { FileName = _plikTymczasowy, UseShellExecute = true });
            }
            catch (Exception ex)
            {
                lblInformacja.Text = $"Nie udało się otworzyć pliku {Path.GetFileName(_plikTymczasowy)}: {ex.Message}";
            }
        }

        /// <summary>
        /// Plik tymczasowy zostaje na dysku: program zewnętrzny może go jeszcze używać.
        /// </summary>
        public override void Wyczysc()
        {
            base.Wyczysc();
            _plikTymczasowy = null;
            btnOtworz.Enabled = false;
            lblInformacja.Text = "";
        }
    }
}
