using System;
using System.Drawing;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;
using Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    /// <summary>
    /// Osobne okno podglądu pliku (na drugim monitorze); prośbę o zapamiętanie danych przekazuje dalej.
    /// </summary>
    public class FormObslugaComPodgladPliku : WzorObslugaComForm
    {
        private KontrolkaPodgladPlikow kontrolkaPodgladPlikow;

        public event ZapamietajEventHandler ZapamietajEvent;

        public FormObslugaComPodgladPliku()
        {
            InitializeComponent();
        }

        public void Wyswietl(byte[] dane, string nazwaPliku, KontrolkaPodgladPlikow.FormatDanych formatDanych, int? idDanych, Rectangle polozenieFormy, string typPliku, string nrKsefFaktury, string linkKoduQrFakturyKsef)
        {
            StartPosition = FormStartPosition.Manual;
            Bounds = polozenieFormy;
            Text = nazwaPliku;
            kontrolkaPodgladPlikow.Inicjalizuj(new ParametryPodgladu
            {
                CzyBlokowacPodgladZewnetrzny = true,
                Dane = dane,
                FormatDanych = formatDanych,
                IdDanych = idDanych,
                MozliwoscZapisu = idDanych != null,
                NazwaPliku = nazwaPliku,
                TrybPodgladuPdf = UzytkiPodgladPlikow.ZwrocTrybPodgladuPdf(),
                ZablokowaneRozszerzenia = ObslugaEArchiwum.eA.Konfig.BlokadaPodgladuRozszerzen,
                TypPliku = typPliku,
                NrKsefFaktury = nrKsefFaktury,
                LinkKoduQrFakturyKsef = linkKoduQrFakturyKsef
            });
            if (!Visible)
                Show();
        }

        public void Wyczysc()
        {
            kontrolkaPodgladPlikow.Wyczysc();
        }

        private void kontrolkaPodgladPlikow_ZapamietajEvent(int? idDanych, byte[] dane)
        {
            if (ZapamietajEvent != null)
                ZapamietajEvent(idDanych, dane);
        }

        private void FormObslugaComPodgladPliku_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Zamknięcie przez użytkownika tylko chowa okno; następny podgląd pokaże je ponownie.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void InitializeComponent()
        {
            this.kontrolkaPodgladPlikow = new KontrolkaPodgladPlikow();
            this.SuspendLayout();
            this.kontrolkaPodgladPlikow.Dock = DockStyle.Fill;
            this.kontrolkaPodgladPlikow.Name = "kontrolkaPodgladPlikow";
            this.kontrolkaPodgladPlikow.ZapamietajEvent += new ZapamietajEventHandler(this.kontrolkaPodgladPlikow_ZapamietajEvent);
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.kontrolkaPodgladPlikow);
            this.Name = "FormObslugaComPodgladPliku";
            this.ShowInTaskbar = true;
            this.Text = "Podgląd pliku";
            this.FormClosing += new FormClosingEventHandler(this.FormObslugaComPodgladPliku_FormClosing);
            this.Controls.SetChildIndex(this.kontrolkaPodgladPlikow, 0);
            this.ResumeLayout(false);
        }
    }
}
