/*
 * Keeps a process-wide registry of temporary file and folder paths, reached through the static
 * Instance, and deletes those paths on request or when the object is finalized. Paths enter the
 * shared list directly, or through the two helpers that create a folder under the temp directory
 * or an empty temp file. Cleanup deletes files first and drops each removed entry from the list.
 * Only then does it delete folders, and only those with no files directly inside them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Dravodor.Tools.Klasy
{
    public class PlikiTymczasowe
    {
        public static PlikiTymczasowe Instance { get; } = new PlikiTymczasowe();

        /// <summary>
        /// Holds both files and folders. Duplicates are kept as added, and nothing checks that a
        /// path exists.
        /// </summary>
        List<String> _pliki = new List<string>();
        FileTools _fileTools = new FileTools();

        public void DodajPlikLubFolderTymczasowy(String nazwaZeSciezka)
        {
            _pliki.Add(nazwaZeSciezka);
        }

        public List<String> ListaPlikow()
        {
            // Returns a copy, so callers cannot change the registry through the result.
            return new List<string>(_pliki);
        }

        /// <summary>
        /// Tworzy nowy folder w %TEMP% i rejestruje go do usunięcia
        /// </summary>
        public string UtworzFolderTymczasowy()
        {
            // The GUID in "N" format (32 hex digits, no dashes) gives a folder name that is
            // unlikely to collide with others.
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            DodajPlikLubFolderTymczasowy(folder);
            return folder;
        }

        /// <summary>
        /// Tworzy pusty plik tymczasowy i rejestruje go do usunięcia
        /// </summary>
        public string UtworzNazwePlikuTymczasowego()
        {
            var plik = Path.GetTempFileName();
            DodajPlikLubFolderTymczasowy(plik);
            return plik;
        }

        public void UsunTymczasowePlikiIFoldery()
        {
            UsunPlikiTymczasowe();
            UsunFolderyTymczasowe();
        }

        public void UsunPlikiTymczasowe()
        {
            // Iterates backwards so that RemoveAt(i) does not shift the indices of entries still
            // to be visited.
            for (int i = _pliki.Count - 1; i >= 0; i--)
            {
                string plik = _pliki[i];
                if (_fileTools.CzyPlik(plik))
                {
                    try
                    {
                        if (File.Exists(plik))
                        {
                            File.Delete(plik);
                        }
                        // The entry is dropped even if the file was already gone. If Delete
                        // throws, the catch skips this line, so the entry stays for a later
                        // attempt.
                        _pliki.RemoveAt(i);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        public void UsunFolderyTymczasowe()
        {
            for (int i = _pliki.Count - 1; i >= 0; i--)
            {
                string sciezka = _pliki[i];
                try
                {
                    // Only folders with no files at the top level are deleted. A non-recursive
                    // Directory.Delete also throws when subfolders remain, and the catch swallows
                    // that.
                    if (_fileTools.CzyFolder(sciezka) && Directory.Exists(sciezka) && !Directory.EnumerateFiles(sciezka).Any())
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
        /// Exceptions are swallowed because one escaping a finalizer would terminate the process.
        /// </summary>
        ~PlikiTymczasowe()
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
