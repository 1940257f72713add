using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Konfig
{
    /// <summary>
    /// Collects paths of temporary files and folders for deletion later; one list holds both kinds.
    /// </summary>
    class PlikiTymczasoweDoUsuniecia
    {
        List<String> _pliki = new List<string>();

        public void DodajPlikTymczasowy(String nazwaZeSciezka)
        {
            _pliki.Add(nazwaZeSciezka);
        }

        public void UsunPlikiTymczasowe()
        {
            // Walks backwards so that RemoveAt does not shift the entries still to be visited.
            for (int i = _pliki.Count - 1; i >= 0; i--)
            {
                string plik = _pliki[i];
                if (Uzytki.CzyPlik(plik))
                {
                    try
                    {
                        if (File.Exists(plik))
                        {
                            File.Delete(plik);
                        }
                        // A file is removed from the list only when its deletion succeeds, so one
                        // that is locked is tried again on the next call.
                        _pliki.RemoveAt(i);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Deletes only empty folders, and folder entries stay in the list even after their
        /// deletion.
        /// </summary>
        public void UsunFolderyTymczasowe()
        {
            for (int i = _pliki.Count - 1; i >= 0; i--)
            {
                string sciezka = _pliki[i];
                try
                {
                    if (Uzytki.CzyKatalog(sciezka) && Directory.Exists(sciezka) && !Directory.EnumerateFiles(sciezka).Any())
                    {
                        Directory.Delete(sciezka);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Finalizer runs both cleanups and swallows all errors, because an exception thrown here
        /// would end the process.
        /// </summary>
        ~PlikiTymczasoweDoUsuniecia()
        {
            try
            {
                UsunPlikiTymczasowe();
                UsunFolderyTymczasowe();
            }
            catch { }
        }
    }
}
