using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Controls
{
    /// <summary>
    /// Drzewo budowane ze źródła danych: rekord o IDColumn wisi pod rekordem, którego IDColumn równa się jego ParentIDColumn.
    /// Tekst węzła z NameColumn, Tag z ValueColumn; NameBooleanColumn wskazuje folder.
    /// </summary>
    public class DataTreeView : TreeView
    {
        private object dataSource;
        private string dataMember;
        private IBindingList lista;
        private readonly HashSet<TreeNode> foldery = new HashSet<TreeNode>();

        [Category("_Dravodor"), DefaultValue(null)]
        public string IDColumn { get; set; }

        [Category("_Dravodor"), DefaultValue(null)]
        public string ParentIDColumn { get; set; }

        [Category("_Dravodor"), DefaultValue(null)]
        public string NameColumn { get; set; }

        [Category("_Dravodor"), DefaultValue(null)]
        public string ValueColumn { get; set; }

        [Category("_Dravodor"), DefaultValue(null)]
        public string NameBooleanColumn { get; set; }

        /// <summary>Obrazek folderu (indeks 0).</summary>
        [Category("_Dravodor"), DefaultValue(null)]
        public Image Image1 { get; set; }

        /// <summary>Obrazek liścia (indeks 1).</summary>
        [Category("_Dravodor"), DefaultValue(null)]
        public Image Image2 { get; set; }

        [Category("_Dravodor"), DefaultValue(null), AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; PodepnijListe(); }
        }

        [Category("_Dravodor"), DefaultValue(null)]
        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value; PodepnijListe(); }
        }

        private void PodepnijListe()
        {
            if (lista != null)
                lista.ListChanged -= Lista_ListChanged;
            lista = dataSource == null ? null : ListBindingHelper.GetList(dataSource, dataMember) as IBindingList;
            if (lista != null)
                lista.ListChanged += Lista_ListChanged;
            ZbudujDrzewo();
        }

        private void Lista_ListChanged(object sender, ListChangedEventArgs e)
        {
            ZbudujDrzewo();
        }

        private void ZbudujDrzewo()
        {
            BeginUpdate();
            try
            {
                Nodes.Clear();
                foldery.Clear();
                IList dane = dataSource == null ? null : ListBindingHelper.GetList(dataSource, dataMember) as IList;
                if (dane == null || IDColumn == null || NameColumn == null)
                    return;

                PropertyDescriptorCollection pola = ListBindingHelper.GetListItemProperties(dane);
                var wezly = new Dictionary<string, TreeNode>();
                var rodzice = new List<KeyValuePair<TreeNode, string>>();

                foreach (object rekord in dane)
                {
                    TreeNode wezel = new TreeNode(Convert.ToString(Wartosc(pola, rekord, NameColumn)));
                    wezel.Tag = Wartosc(pola, rekord, ValueColumn ?? IDColumn);
                    wezel.Name = Convert.ToString(Wartosc(pola, rekord, IDColumn));
                    if (NameBooleanColumn != null && Convert.ToBoolean(Wartosc(pola, rekord, NameBooleanColumn) ?? false))
                        foldery.Add(wezel);
                    wezly[wezel.Name] = wezel;
                    rodzice.Add(new KeyValuePair<TreeNode, string>(wezel, Convert.ToString(Wartosc(pola, rekord, ParentIDColumn))));
                }

                foreach (var para in rodzice)
                {
                    TreeNode rodzic;
                    if (para.Value != "" && para.Value != para.Key.Name && wezly.TryGetValue(para.Value, out rodzic))
                        rodzic.Nodes.Add(para.Key);
                    else
                        Nodes.Add(para.Key);
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        private static object Wartosc(PropertyDescriptorCollection pola, object rekord, string kolumna)
        {
            PropertyDescriptor pole = kolumna == null ? null : pola.Find(kolumna, true);
            object wartosc = pole == null ? null : pole.GetValue(rekord);
            return wartosc == DBNull.Value ? null : wartosc;
        }

        /// <summary>
        /// Folderom (NameBooleanColumn) przypisuje Image1 (indeks 0), pozostałym węzłom Image2 (indeks 1).
        /// </summary>
        public void Przypisz2RozneGlyphy()
        {
            ImageList obrazki = new ImageList();
            obrazki.ColorDepth = ColorDepth.Depth32Bit;
            obrazki.Images.Add(Image1 ?? new Bitmap(16, 16));
            obrazki.Images.Add(Image2 ?? new Bitmap(16, 16));
            ImageList = obrazki;

            foreach (TreeNode wezel in WszystkieWezly(Nodes))
            {
                int indeks = foldery.Contains(wezel) ? 0 : 1;
                wezel.ImageIndex = indeks;
                wezel.SelectedImageIndex = indeks;
            }
        }

        public void PosortujPoNazwie()
        {
            TreeViewNodeSorter = Comparer<TreeNode>.Create((a, b) => string.Compare(a.Text, b.Text, StringComparison.CurrentCultureIgnoreCase));
            Sort();
        }

        private static IEnumerable<TreeNode> WszystkieWezly(TreeNodeCollection wezly)
        {
            foreach (TreeNode wezel in wezly)
            {
                yield return wezel;
                foreach (TreeNode dziecko in WszystkieWezly(wezel.Nodes))
                    yield return dziecko;
            }
        }
    }
}
