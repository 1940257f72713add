/*
 * Shows document kinds as a checkbox tree and collects the checked entries for the caller.
 * WybierzWiele opens the dialog. While it is open, every check change rebuilds the shared wybrane
 * list from the whole tree and enables Wybierz only when at least one collectable node is checked.
 * Load fills the tree from the database, and the list is read back after the dialog closes.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;
using Dravodor.eArchiwum.ObslugaEArchiwum.Res.Glyphy;
using static Dravodor.eArchiwum.ObslugaEArchiwum.Units.Konfig.Uprawnienia;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    public partial class FormObslugaComSRodzDokWybor : WzorObslugaComForm
    {
        public Int32 IdFirmy;
        public Int32? IdUzytk;

        public FormObslugaComSRodzDokWybor()
            : base()
        {
            InitializeComponent();
        }

        #region Obsługa wyboru

        /// <summary>
        /// Rebuilt from scratch on every AfterCheck and handed to the caller by reference from
        /// WybierzWiele.
        /// </summary>
        private List<UCDokumentyFiltryOBREREN.ID_WARTOSC> wybrane = new List<UCDokumentyFiltryOBREREN.ID_WARTOSC>();

        /// <summary>
        /// Returns true when Wyswietl reports acceptance. Even then args stays null if nothing was
        /// collected, so callers must check both the result and args.
        /// </summary>
        public bool WybierzWiele(out IList<UCDokumentyFiltryOBREREN.ID_WARTOSC> args)
        {
            if (Wyswietl())
            {
                args = null;

                if (wybrane.Count() > 0)
                    args = wybrane;
                return true;
            }
            else
            {
                args = null;
                return false;
            }
        }

        private void FormObslugaComSRodzDokWybor_KeyDown(object sender, KeyEventArgs e)
        {
            // Key code 27 is Escape.
            if (e.KeyValue == 27)
                this.Close();
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void FormObslugaComSRodzDokWybor_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                using (var s = eA.UtworzDBContext())
                {
                    bsSRodzDokLista.DataSource = DM_Dok.DokSRodzajowDokLista(s);
                    dataTreeView1.Image1 = Glyphy.Open_NoTransparent_16x16;
                    dataTreeView1.Image2 = Glyphy.ChartsShowLegend_NoTransparent_16x16;
                    dataTreeView1.Przypisz2RozneGlyphy();
                    dataTreeView1.PosortujPoNazwie();
                    dataTreeView1.ExpandAll();
                }
            }
        }

        /// <summary>
        /// Walks the tree depth-first, yielding each parent before its whole subtree, at any depth.
        /// </summary>
        System.Collections.Generic.IEnumerable<TreeNode> Collect(System.Windows.Forms.TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;

                foreach (TreeNode child in Collect(node.Nodes))
                    yield return child;
            }
        }

        private void dataTreeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            dataTreeView1.BeginUpdate();
            // Setting Checked on a child raises AfterCheck for that child too. The check state
            // therefore cascades through the whole subtree, and each nested call rebuilds wybrane
            // again.
            foreach (var item in e.Node.Nodes)
                ((TreeNode)item).Checked = e.Node.Checked;

            dataTreeView1.EndUpdate();

            bool czyZaznaczono = false;
            wybrane.Clear();

            foreach (var item in Collect(dataTreeView1.Nodes))
            {
                if (item.Checked)
                {
                    // Only checked nodes whose ImageIndex is 1 become results, and nodes with any
                    // other ImageIndex are skipped even when checked. Tag supplies the id and Text
                    // the shown name.
                    if (item.ImageIndex == 1)
                    {
                        czyZaznaczono = true;
                        UCDokumentyFiltryOBREREN.ID_WARTOSC z = new UCDokumentyFiltryOBREREN.ID_WARTOSC();
                        z.ID = Convert.ToInt32(item.Tag);
                        z.WARTOSC = item.Text;
                        wybrane.Add(z);
                    }
                }
            }
            // Wybierz starts disabled from the designer and stays so until at least one
            // collectable node is checked.
            btOk.Enabled = czyZaznaczono;
        }
        #endregion

    }
}
