/*
 * Turns a clipboard image into one in-memory JPEG file named from the current time, as
 * Obraz_yyyy-MM-dd_HHmmss.jpg. Because ZwrocPliki is an iterator, it reads the clipboard only when
 * the sequence is enumerated, not when it is called.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.PrinorexTools;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Schowek
{
    class SchowekPobieracz_Obraz : ISchowekPobieracz
    {
        public string TypDanych { get { return "obraz"; } }
        public int LiczbaPlikow { get { return 1; } }

        public IEnumerable<PlikZeSchowka> ZwrocPliki()
        {
            var ret = new PlikZeSchowka();
            ret.NazwaPliku = "Obraz_" + DateTime.Now.ToString("yyyy-MM-dd_HHmmss") + ".jpg";
            ret.NazwaPlikuZeSciezka = ret.NazwaPliku; // od razu ze ścieżką (brak)
            ret.TrescPliku = UzytkiObrazy.ZwrocImageJakoJpeg(Clipboard.GetImage());

            yield return ret;
        }
    }
}
