using System.Drawing;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Wzorcowe.WlasciwosciOkna
{
    public class UstawieniaKontrolek
    {
        /// <summary>
        /// Konfiguruje wygląd kontrolki drzewa danych (TreeList)
        /// </summary>
        public static void KonfigurujTreeList(TreeView treeList)
        {
        }

        /// <summary>
        /// Konfiguruje wygląd kontrolki grida (DataGridView)
        /// </summary>
        public static void KonfigurujGrid(DataGridView gridView)
        {
            // Columns are not generated from the data source, so callers must define the grid's
            // columns themselves.
            gridView.AutoGenerateColumns = false;
            gridView.BackgroundColor = Color.White;
        }
    }
}
