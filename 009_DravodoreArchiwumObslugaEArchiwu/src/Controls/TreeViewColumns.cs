using System.ComponentModel;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Controls
{
    /// <summary>
    /// Drzewo z nagłówkami kolumn (nagłówek listy nad drzewem); szerokości i kolejność kolumn zapamiętuje WlasciwosciOknaObsluga.
    /// </summary>
    public class TreeViewColumns : UserControl
    {
        private readonly ListView naglowek = new ListView();
        private readonly TreeView drzewo = new TreeView();

        public TreeViewColumns()
        {
            naglowek.View = View.Details;
            naglowek.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            naglowek.Scrollable = false;
            naglowek.Dock = DockStyle.Top;
            naglowek.Height = 20;
            drzewo.Dock = DockStyle.Fill;
            drzewo.FullRowSelect = true;
            Controls.Add(drzewo);
            Controls.Add(naglowek);
        }

        [Category("_Dravodor"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ListView.ColumnHeaderCollection Columns
        {
            get { return naglowek.Columns; }
        }

        [Browsable(false)]
        public TreeView TreeView
        {
            get { return drzewo; }
        }
    }
}
