/*
 * Lists files copied to the clipboard as entries to be read from disk. The constructor snapshots
 * the drop list, keeping only paths accepted by Uzytki.CzyPlik, and ZwrocPliki later yields one
 * entry per kept path.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Dravodor.eArchiwum.ObslugaEArchiwum.PrinorexTools;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Schowek
{
    class SchowekPobieracz_Pliki : ISchowekPobieracz
    {
        public string TypDanych { get { return "plik"; } }
        public int LiczbaPlikow { get { return _liczbaPlikow; } }
        private int _liczbaPlikow = 1;

        System.Collections.Generic.List<string> _nazwyPlikow = new System.Collections.Generic.List<string>();


        public IEnumerable<PlikZeSchowka> ZwrocPliki()
        {
            foreach (var sciezka in _nazwyPlikow)
            {
                var ret = new PlikZeSchowka();
                var fi = new FileInfo(sciezka);
                ret.NazwaPliku = fi.Name;
                ret.NazwaPlikuZeSciezka = sciezka;
                // Null content makes CzyZDysku true for this entry.
                ret.TrescPliku = null;

                yield return ret;
            }
        }

        public SchowekPobieracz_Pliki()
        {

            foreach (string plik in Clipboard.GetFileDropList())
            {
                if (Uzytki.CzyPlik(plik))
                {
                    _nazwyPlikow.Add(plik);
                }
            }

            // Overwrites the initial 1, so a drop list with no accepted paths reports zero files.
            this._liczbaPlikow = _nazwyPlikow.Count;

        }
    }
}
