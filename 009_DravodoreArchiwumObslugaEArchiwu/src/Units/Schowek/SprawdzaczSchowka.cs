/*
 * Asks clipboard recognizers in a fixed order (image, files, Outlook attachment, text) and yields
 * a reader for each one that accepts the clipboard, so mixed content can return several readers.
 * Each check runs only as the caller advances the sequence, and stopping after the first reader
 * skips the rest.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.PrinorexTools;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Schowek
{
    class SprawdzaczSchowka
    {
        List<ISchowekRozpoznawacz> _rozpoznawacze;

        public SprawdzaczSchowka()
        {
            _rozpoznawacze = new List<ISchowekRozpoznawacz>();
            _rozpoznawacze.Add(new SchowekRozpoznawacz_Obraz());
            _rozpoznawacze.Add(new SchowekRozpoznawacz_Pliki());
            _rozpoznawacze.Add(new SchowekRozpoznawacz_ZalacznikOutlook());
            _rozpoznawacze.Add(new SchowekRozpoznawacz_Tekst());
        }

        public IEnumerable<ISchowekPobieracz> SprawdzSchowek()
        {
            foreach (var rozpoznawacz in _rozpoznawacze)
            {
                if (rozpoznawacz.CzySchowekObslugiwany())
                {
                    yield return rozpoznawacz.ZwrocPobieracz();
                }
            }
        }

    }
}
