/*
 * Reports whether the clipboard holds a file drop list; the returned reader snapshots that list
 * when created.
 */
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Schowek
{
    class SchowekRozpoznawacz_Pliki : ISchowekRozpoznawacz
    {
        public bool CzySchowekObslugiwany()
        {
            return Clipboard.ContainsFileDropList();
        }

        public ISchowekPobieracz ZwrocPobieracz()
        {
            return new SchowekPobieracz_Pliki();
        }
    }
}
