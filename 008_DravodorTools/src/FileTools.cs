/*
 * Builds non-colliding file names, writes byte arrays to disk, tells files from folders and
 * replaces invalid file-name characters. Temporary file and folder handling is forwarded to the
 * object returned by PlikiTymczasowe.Instance, so creating, listing, registering and deleting
 * temporaries all act on that object. ZapiszPlik uses ZwrocUnikalnaNazwePliku to avoid overwriting
 * an existing file.
 */
using Dravodor.Tools.Klasy;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Dravodor.Tools
{
    public class FileTools
    {
        public string ZwrocUnikalnaNazwePliku(string nazwaPlikuZeSciezka)
        {
            var path = Path.GetDirectoryName(nazwaPlikuZeSciezka);
            // A bare file name has no directory part, so the current directory "." is used and
            // "a.txt" is checked as ".\a.txt".
            if (string.IsNullOrEmpty(path))
            {
                path = ".";
            }
            var nazwaPliku = Path.GetFileName(nazwaPlikuZeSciezka);

            return ZwrocUnikalnaNazwePliku(path, nazwaPliku);
        }

        public string ZwrocUnikalnaNazwePliku(string sciezka, string nazwaPliku)
        {
            var nazwaPlikuBezExt = Path.GetFileNameWithoutExtension(nazwaPliku);
            var ext = Path.GetExtension(nazwaPliku);
            var nazwaPlikuUnikalna = nazwaPlikuBezExt;
            var nr = 1;

            // Each candidate is rebuilt from the original stem: if "raport.txt" exists,
            // "raport_(00001).txt" is tried, then "raport_(00002).txt", and so on.
            while (File.Exists(sciezka + @"\" + nazwaPlikuUnikalna + ext))
            {
                // Once suffixes 00001 through 99999 are all taken, an exception is thrown instead
                // of looping further.
                if (nr > 99999)
                {
                    throw new Exception("Nie można wygenerować unikalnej nazwy pliku: " + sciezka + @"\" + nazwaPlikuUnikalna + ext);
                }
                nazwaPlikuUnikalna = nazwaPlikuBezExt + "_(" + nr.ToString().PadLeft(5, '0') + ")";
                nr++;
            }
            return sciezka + @"\" + nazwaPlikuUnikalna + ext;
        }

        public string UsunNiedozwoloneZnakiZNazwyPliku(string nazwaPliku)
        {
            return nazwaPliku.ExtUsunNiedozwoloneZnakiZNazwyPliku();
        }

        public bool CzyFolder(string nazwaPlikuLubFolderu)
        {
            // GetAttributes throws when the path does not exist, so neither check returns false
            // for a missing entry.
            var attr = File.GetAttributes(nazwaPlikuLubFolderu);
            return attr.HasFlag(FileAttributes.Directory);
        }

        public bool CzyPlik(string nazwaPlikuLubFolderu)
        {
            var attr = File.GetAttributes(nazwaPlikuLubFolderu);
            return !attr.HasFlag(FileAttributes.Directory);
        }

        public string UtworzFolderTymczasowy()
        {
            return PlikiTymczasowe.Instance.UtworzFolderTymczasowy();
        }

        public string UtworzNazwePlikuTymczasowego()
        {
            return PlikiTymczasowe.Instance.UtworzNazwePlikuTymczasowego();
        }

        public void UsunPlikiTymczasowe()
        {
            PlikiTymczasowe.Instance.UsunTymczasowePlikiIFoldery();
        }

        public List<String> ZwrocListePlikowTymczasowych()
        {
            return PlikiTymczasowe.Instance.ListaPlikow();
        }

        public void ZarejestrujPlikTymczasowyDoUsuniecia(string nazwaPlikuLubFolderu)
        {
            PlikiTymczasowe.Instance.DodajPlikLubFolderTymczasowy(nazwaPlikuLubFolderu);
        }

        public string ZapiszPlik(string nazwaZeSciezka, byte[] dane, bool zmienicNazweGdyIstnieje = true)
        {
            // With zmienicNazweGdyIstnieje false an existing file is overwritten; otherwise a
            // numbered name is chosen, and the path actually written is returned.
            if (File.Exists(nazwaZeSciezka))
            {
                if (zmienicNazweGdyIstnieje)
                {
                    nazwaZeSciezka = ZwrocUnikalnaNazwePliku(nazwaZeSciezka);
                }
            }

            File.WriteAllBytes(nazwaZeSciezka, dane);
            return nazwaZeSciezka;
        }

        public string OczyscNazwePliku(string nazwaPliku, char zamiennik = '_')
        {
            // Each invalid character is replaced one for one, so the result keeps the input's
            // length.
            var invalid = Path.GetInvalidFileNameChars();
            return new string(nazwaPliku.ExtIfNull("").ToArray()
                .Select(c => invalid.Contains(c) ? zamiennik : c).ToArray());
        }
    }
}
