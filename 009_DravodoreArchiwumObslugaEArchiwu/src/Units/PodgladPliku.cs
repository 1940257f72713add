using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    /// <summary>
    /// Klasa udostępnia metody pomocnicze do wyświetlania podglądu plików, zapisu zmian w podglądzie itp.
    /// </summary>
    public class PodgladPliku
    {
        /// <summary>
        /// Uchwyt do formy podglądu.
        /// </summary>
        private FormObslugaComPodgladPliku _formPodglad = null;

        /// <summary>
        /// Referencja na formę nadrzędna.
        /// </summary>
        private Form _oknoNadrzedne = null;

        /// <summary>
        /// Kontrolka podglądu plików.
        /// </summary>
        private KontrolkaPodgladPlikow _kontrolkaPodgladPlikow = null;

        /// <summary>
        /// Konstruktor obiektu.
        /// </summary>
        /// <param name="oknoNadrzedne">Okno, w którym znajduje się kontrolka podglądu.</param>
        /// <param name="kontrolkaPodgladPlikow">Kontrolka służąca do podglądu plików.</param>
        public PodgladPliku(Form oknoNadrzedne, KontrolkaPodgladPlikow kontrolkaPodgladPlikow)
        {
            _oknoNadrzedne = oknoNadrzedne;
            _kontrolkaPodgladPlikow = kontrolkaPodgladPlikow;
        }

        /// <summary>
        /// Wyświetla plik do podglądu w kontrolce podglądu lub w oknie.
        /// </summary>
        /// <param name="idDaneBin">Identyfikator danych binarnych pliku w bazie.</param>
        /// <param name="nazwaPliku">Nazwa pliku.</param>
        /// <param name="idSFormatowPlikow">Identyfikator formatu pliku [SFORMATOW_PLIKOW].</param>
        /// <param name="czyMozliwoscZapisu">Czy plik danych może być zapisany do bazy danych ponownie po wprowadzeniu w nim zmian.</param>
        public void WyswietlPodgladPliku(int? idDaneBin, string nazwaPliku, string idSFormatowPlikow, bool czyMozliwoscZapisu, bool czyPokazywacWZewnetrznychAplikacjach, string typPliku, string nrKsefFaktury, string linkKoduQrFakturyKsef)
        {
            // A null id clears both the embedded control and the separate window instead of
            // showing old content.
            if (idDaneBin == null)
            {
                Wyczysc();
                return;
            }

            try
            {
                byte[] dane = null;
                using (var dbctx = ObslugaEArchiwum.eA.UtworzDBContext())
                {
                    // Wczytaj zawartość pliku.
                    dane = PlikiDok.DaneBinZwroc(dbctx, idDaneBin.GetValueOrDefault());
                }

                // Wybierz sposób podglądu pliku
                KontrolkaPodgladPlikow.FormatDanych formatDanych = UzytkiPodgladPlikow.WybierzFormatPodgladu(idSFormatowPlikow);

                ParametryPodgladu parametry = new ParametryPodgladu
                {
                    // Czy podgląd z użyciem odpowiedniego programu [true], czy podgląd we wbudowanej przeglądarce [false]
                    CzyBlokowacPodgladZewnetrzny = !czyPokazywacWZewnetrznychAplikacjach,
                    Dane = dane,
                    FormatDanych = formatDanych,
                    IdDanych = idDaneBin,
                    MozliwoscZapisu = czyMozliwoscZapisu,
                    NazwaPliku = nazwaPliku,
                    TrybPodgladuPdf = UzytkiPodgladPlikow.ZwrocTrybPodgladuPdf(),
                    ZablokowaneRozszerzenia = ObslugaEArchiwum.eA.Konfig.BlokadaPodgladuRozszerzen,
                    TypPliku = typPliku,
					NrKsefFaktury = nrKsefFaktury,
                    LinkKoduQrFakturyKsef = linkKoduQrFakturyKsef
                };

                // Inicjalizacja kontrolki podglądu pliku
                _kontrolkaPodgladPlikow.Inicjalizuj(parametry);

                // The separate window is used only when the setting is on and more than one screen
                // is attached. With a single screen, only the embedded control shows the file.
                if (ObslugaEArchiwum.eA.Konfig.Podglad_WyswietlanieNaDrugimMonitorze)
                {
                    // Ustaw podgląd na drugim monitorze jeśli podpięto drugi monitor
                    Screen[] screens = Screen.AllScreens;
                    if (screens.Length > 1) // Więcej niż 1 monitor podłączony
                    {
                        // Sprawdź czy formularz nadrzędnego na pierwszym monitorze, a podgląd ma być na drugim
                        // Jeśli formularz nadrzędny na drugim monitorze, to podglądu ma być na pierwszym, bo mamy wyświetlanie na drugim
                        if (_formPodglad == null)
                        {
                            _formPodglad = new FormObslugaComPodgladPliku();
                            _formPodglad.ZapamietajEvent += ZapamietajHandler;
                            // Closing the parent form also closes and disposes the preview window.
                            _oknoNadrzedne.FormClosing += FormClosingHandler;
                        }

                        // Ustaw okno tak, by znajdowało się na odpowiednim monitorze
                        Rectangle polozenieFormy;
                        // The preview goes to whichever of the first two screens does not hold the
                        // centre of the parent form. Any screens after the second are never
                        // chosen.
                        if (IsFormOnScreen(_oknoNadrzedne, screens[0]))
                        {
                            polozenieFormy = ZwrocPolozenieOkna(screens[1]);
                        }
                        else
                        {
                            polozenieFormy = ZwrocPolozenieOkna(screens[0]);
                        }

                        // Wyświetl formularz, by znajdował się w odpowiednim miejscu w Windows
                        _formPodglad.Wyswietl(dane, nazwaPliku, formatDanych, idDaneBin, polozenieFormy, typPliku, nrKsefFaktury, linkKoduQrFakturyKsef);
                    }
                }
                else
                {
                    // Zakmnij okno weybierczego podglądu w razie potrzeby
                    if (_formPodglad != null)
                        _formPodglad.Hide();
                }
            }
            catch (Exception ex)
            {
                // Hides the separate window on error, so it does not keep showing the previous
                // file.
                if (_formPodglad != null) _formPodglad.Hide(); // Ukryj formularz podglądu
                ex.ObsluzWyjatek();
            }
        }

        /// <summary>
        /// Handler obsługi zdarzenia zamknięcia formularza.
        /// </summary>
        /// <param name="sender">Uchwyt do formularza.</param>
        /// <param name="e">Dane zdarzenia.</param>
        private void FormClosingHandler(object sender, FormClosingEventArgs e)
        {
            WyczyscIZamknij();
        }

        /// <summary>
        /// Handler obsługi zdarzenia prośby o zapamiętanie pliku w bazie danych.
        /// </summary>
        private void ZapamietajHandler(int? idDanych, Byte[] dane)
        {
            // The confirmation message is shown even when nothing was saved because the id or data
            // was null.
            if (idDanych != null && dane != null)
            {
                ZapiszDaneDoBazy(idDanych.Value, dane);
            }
            System.Windows.Forms.MessageBox.Show("Zapamiętane!");
        }

        /// <summary>
        /// Zapisuje aktualny podział danych pliku.
        /// </summary>
        /// <param name="idDanych">Identyfikator danych</param>
        /// <param name="dane">Dane pliku.</param>
        public void ZapiszDaneDoBazy(int idDanych, byte[] dane)
        {

            // Same logic as PlikiDok.ZapiszDaneDoBazy(int, byte[]); changes to compression or
            // limits need to be made in both places.
            using (SqlConnection dbctx = ObslugaEArchiwum.eA.UtworzDBContext())
            {
                long rozmiar = dane.Length;
                SprawdzRozmiarDanych(rozmiar);
                string typKompresji;
                dane = SkompresujDane(dane, out typKompresji);
                try
                {
                    dbctx.Open();
                    using (SqlTransaction transaction = dbctx.BeginTransaction())
                    {
                        int? idPlikiDok = (int?)DM_Ogolne.DBZwrocWartosc(transaction, "PLIKI_DOK", "ID_PLIKI_DOK", "ID_DANE_BIN= @ID_DANE_BIN", new SqlParameter("@ID_DANE_BIN", idDanych));
                        if (idPlikiDok == null) throw new Exception("Nie znaleziono odpowiedniego wpisu w bazie danych");
                        // The size is cast to int. This is within range because the configured
                        // limit caps the length first.
                        DM_PlikiDok.PlikiDokZmien(transaction, idPlikiDok.Value, (int)rozmiar, null, false, null);
                        DM_PlikiDok.DaneBinZmien(transaction, idDanych, dane,typKompresji);
                        transaction.Commit();
                    }
                }
                finally
                {
                    dbctx.Close();
                }
            }
        }

        /// <summary>
        /// Sprawdza rozmiar pliku.
        /// </summary>
        /// <param name="rozmiar">Rozmiar pliku.</param>
        private void SprawdzRozmiarDanych(long rozmiar)
        {
            if (rozmiar > ObslugaEArchiwum.eA.Konfig.MaksRozmiarKBPlikuDok * 1024)
                throw new Exception("Przekroczono maksymalny dopuszczalny rozmiar pliku: {0} kB.".Fmt(ObslugaEArchiwum.eA.Konfig.MaksRozmiarKBPlikuDok));
        }

        /// <summary>
        /// Kompresuje dane jeżeli proces kompresji w sposób istotny zmniejsza objętość danych,
        /// w przeciwnym wypadku nie kompresuje danych.
        /// </summary>
        private byte[] SkompresujDane(byte[] dane, out string typKompresji)
        {
            byte[] danePresz = Kompresor.Kompresuj(dane, "ZLIB");
            // Same 1.3 ratio threshold as in PlikiDok; both must match so that saving and
            // previewing store data the same way.
            if ((((decimal)dane.Length) / danePresz.Length) > 1.3m)
            {
                typKompresji = "ZLIB";
                return danePresz;
            }
            typKompresji = "BRAK";
            return dane;
        }

        /// <summary>
        /// Sprawdza czy forma znajduje się na ekranie.
        /// </summary>
        /// <param name="form">Formularz do sprawdzenia.</param>
        /// <param name="screen">Ekran do sprawdzenia.</param>
        /// <returns>True, jeżeli formularz jest na ekranie. False, jeżeli nie.</returns>
        private bool IsFormOnScreen(Form form, Screen screen)
        {
            Rectangle screenBounds = screen.Bounds;
            // The form counts as on a screen when its centre point lies inside the screen bounds,
            // so a form straddling two screens belongs to the one holding most of its middle.
            return screenBounds.Contains(form.Location.X + form.Size.Width / 2, form.Location.Y + form.Size.Height / 2);
        }

        /// <summary>
        /// Zwraca dane położenia okna dla innego ekranu.
        /// </summary>
        /// <param name="screen">Skan ekranu.</param>
        /// <returns>Obiekt położenia okna.</returns>
        private Rectangle ZwrocPolozenieOkna(Screen screen)
        {
            // Uses the working area rather than the full bounds, so the window does not cover the
            // taskbar.
            return new Rectangle(screen.WorkingArea.Location, screen.WorkingArea.Size);
        }

        /// <summary>
        /// Czyści podgląd.
        /// </summary>
        internal void Wyczysc()
        {
            if (_kontrolkaPodgladPlikow != null)
            {
                _kontrolkaPodgladPlikow.Wyczysc();
            }
            // Only clears the separate window and keeps it for reuse, unlike WyczyscIZamknij.
            if (_formPodglad != null)
            {
                _formPodglad.Wyczysc();
            }
        }

        /// <summary>
        /// Czyści podgląd i zamyka zbędne okna.
        /// </summary>
        internal void WyczyscIZamknij()
        {
            if (_kontrolkaPodgladPlikow != null)
            {
                _kontrolkaPodgladPlikow.Wyczysc();
            }

            // Ukryj okno podglądu.
            if (_formPodglad != null)
            {
                // Errors during close are swallowed, so a form that is already disposed cannot
                // stop the parent form from closing.
                try
                {
                    _formPodglad.Wyczysc();
                    _formPodglad.Close();
                    _formPodglad.Dispose();
                    // Setting this to null makes the next preview create a fresh window and
                    // subscribe its handlers again.
                    _formPodglad = null;
                }
                catch (Exception) { }
            }
        }
    }
}
