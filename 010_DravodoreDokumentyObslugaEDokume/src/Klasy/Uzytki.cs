using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml;

using Dravodor.eDokumenty.ObslugaEDokumenty.Controls;
using System.Linq;
using System.IO;
using System.Diagnostics;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;

namespace Dravodor.eDokumenty.ObslugaEDokumenty.Klasy
{
    /// <summary>
    /// Klasa użytkowa zawierająca porzydatne funkcje
    /// </summary>
    class Uzytki
    {
        
        


        /// <summary>
        /// Sprawdza czy kontrolka jest wyświetlana w trybie projektowania
        /// </summary>
        /// <returns></returns>
        public static bool IsDesignMode()
        {
            return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        }

        /// <summary>
        /// Daje wersja biblioteki
        /// </summary>
        /// <returns></returns>
        public string ZwrocWersjeBiblioteki()
        {
            return "";
        }

        /// <summary>
        /// Zwraca adres IP komputera, na którym uruchomiona jest aplikacja
        /// </summary>
        /// <returns></returns>
        public string ZwrocAdresIP()
        {
            return "";
        }

        #region Obsługa Grid'a
        /// <summary>
        /// Dodaje kolumnę textową do danego grida
        /// </summary>
        /// <param name="grid">Grid do którego zostanie dodana kolumna</param>
        /// <param name="pole">Pole związane z kolumną</param>
        /// <param name="opis">Opis kolumny(wyświetlany w nagłówku)</param>
        /// <param name="readOnly">Czy kolumna ma być edyoywalna</param>
        public DataGridViewTextBoxColumn DodajKolumneText(KDataGridView grid, string pole, string opis, bool readOnly = true)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = pole ?? "";
            col.DataPropertyName = pole;
            col.HeaderText = opis;
            col.ReadOnly = readOnly;
            col.SortMode = DataGridViewColumnSortMode.Automatic;

            grid.Columns.Add(col);
            return col;
        }

        /// <summary>
        /// Dodaje kolumnę checkbox do danego grida
        /// </summary>
        /// <param name="grid">Grid do którego zostanie dodana kolumna</param>
        /// <param name="pole">Pole związane z kolumną</param>
        /// <param name="opis">Opis kolumny(wyświetlany w nagłówku)</param>
        /// <param name="readOnly">Czy kolumna ma być edyoywalna</param>
        public DataGridViewCheckBoxColumn DodajKolumneCheckBox(KDataGridView grid, string pole, string opis, bool readOnly = true)
        {
            DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
            col.Name = pole ?? "";
            col.DataPropertyName = pole;
            col.HeaderText = opis;
            col.ReadOnly = readOnly;
            col.SortMode = DataGridViewColumnSortMode.Automatic;

            grid.Columns.Add(col);
            return col;
        }
        #endregion

        /// <summary>
        /// Otwiera okno zapisz plik
        /// </summary>
        /// <param name="title">Tytuł okna</param>
        /// <param name="defaultFileName">Domyślna nazwa pliku</param>
        /// <returns>Ścieżka z plikiem lub null</returns>
        public string OknoZapiszPlik(
            string title = "Zapisz plik jako",
            string defaultFileName = "plik.xml")
        {
            var ext = Path.GetExtension(defaultFileName).Replace(".", "");
            string filter = $"Plik {ext.ToUpper()} (*.{ext})|*.{ext}|Wszystkie pliki (*.*)|*.*";
            return OknoZapiszPlik(title, defaultFileName, "", ext, filter);
        }

        /// <summary>
        /// Otwiera okno zapisz plik
        /// </summary>
        /// <param name="title">Tytuł okna</param>
        /// <param name="defaultFileName">Domyślna nazwa pliku</param>
        /// <param name="initialDirectory">Folder początkowy</param>
        /// <param name="defaultExt">Domyślne rozszerzenie pliku</param>
        /// <param name="filter">Filtr</param>
        /// <returns>Ścieżka z plikiem lub null</returns>
        public string OknoZapiszPlik(
            string title = "Zapisz plik jako",
            string defaultFileName = "plik.xml",
            string initialDirectory = "",
            string defaultExt = "xml",
            string filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*")
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                // Podstawowe ustawienia
                sfd.Title = title;
                sfd.FileName = defaultFileName;

                // Rozszerzenie i filtr
                sfd.DefaultExt = defaultExt;
                sfd.Filter = filter;
                sfd.AddExtension = true;

                // Kontrola folderu początkowego
                if (!string.IsNullOrWhiteSpace(initialDirectory) &&
                    Directory.Exists(initialDirectory))
                {
                    sfd.InitialDirectory = initialDirectory;
                }

                // Dodatkowe ustawienia zabezpieczające
                sfd.OverwritePrompt = true;
                sfd.CheckPathExists = true;
                sfd.RestoreDirectory = true;
                sfd.SupportMultiDottedExtensions = true;

                // Wynik dialogu
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    if (!string.IsNullOrWhiteSpace(sfd.FileName))
                        return sfd.FileName;
                }

                // Anulowano lub błąd
                return null;
            }
        }

        /// <summary>
        /// Otwieranie danego pliku w domyślnym programie
        /// </summary>
        /// <param name="nazwaPliku">Nazwa pliku do otwarcia</param>
        public void OtworzPlikWDomyslnejAplikacji(string nazwaPliku)
        {
            if (File.Exists(nazwaPliku))
            {
                ProcessStartInfo si = new ProcessStartInfo(nazwaPliku);
                si.UseShellExecute = true;
                Process p = new Process();
                p.StartInfo = si;
                p.Start();
            }
            else
            {
                throw new FileNotFoundException("Nie znaleziono pliku.", nazwaPliku);
            }
        }

        /// <summary>
        /// Odczytuje wartość klucza z rejestru systemu Windows
        /// </summary>
        /// <param name="klucz">Pełna ścieżka klucza rejestru (np. "HKEY_CURRENT_USER\\Software\\JakasFirma")</param>
        /// <param name="nazwaWartosci">Nazwa wartości (np. "Url")</param>
        /// <returns>Odczytana wartość jako string lub null w przypadku błędu</returns>
        public string RejestrOdczytajWartosc(string klucz, string nazwaWartosci)
        {
            try
            {
                object wartosc = Microsoft.Win32.Registry.GetValue(klucz, nazwaWartosci, null);
                return wartosc?.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Ustawia wartość klucza w rejestrze Windows
        /// </summary>
        /// <param name="klucz">Pełna ścieżka klucza rejestru (np. "HKEY_CURRENT_USER\\Software\\JakasFirma")</param>
        /// <param name="nazwaWartosci">Nazwa wartości (np. "Url")</param>
        /// <param name="wartosc">Wartość do zapisania</param>
        /// <returns>True jeśli udało się zapisać, false w przypadku błędu</returns>
        public bool RejestrZapiszWartosc(string klucz, string nazwaWartosci, object wartosc)
        {
            try
            {
                Microsoft.Win32.Registry.SetValue(klucz, nazwaWartosci, wartosc);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Wyświetla informację dla użytkownika
        /// </summary>
        /// <param name="s"></param>
        public void OknoKomunikat(string s)
        {
            MessageBox.Show(s??"");
        }

        /// <summary>
        /// Sprawdza czy kod jest poprawny czy nie (13 cyfrowy)
        /// </summary>
        /// <param name="kod"></param>
        /// <returns></returns>
        public bool KodKreskowySprawdz(string kod)
        {
            if (string.IsNullOrWhiteSpace(kod) || kod.Length != 13 || !kod.All(char.IsDigit))
            {
                return false;
            }

            int sum = 0;
            for (int i = 0; i < 12; i++)
            {
                int digit = kod[i] - '0';
                sum += (i % 2 == 0) ? digit : digit * 3;
            }

            int checkDigit = (10 - (sum % 10)) % 10;
            return checkDigit == (kod[12] - '0');
        }

        /// <summary>
        /// Pobiera wartość node'a wykorzystując xpath
        /// </summary>
        /// <param name="node"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string ZwrocWartoscNodeString(XmlNode node, string path)
        {
            XmlNode pNode = node.SelectSingleNode(path);
            if (pNode != null && pNode.FirstChild != null)
            {
                return pNode.FirstChild.Value;
            }
            else
            {
                return "";
            }
        }
    }
}
