/*
 * User control listing the signatures of one file. Setting IdPlikiDok loads them from the database
 * into a binding source bound to the list box, and setting it to null empties the list. Opis only
 * changes the group box caption.
 */
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.UserControls
{
    public partial class PodpisyCtl : UserControl
    {
        private BindingSource _bsLista;

        public PodpisyCtl()
        {
            InitializeComponent();
            _bsLista = new BindingSource();
            listBox1.DataSource = _bsLista;
            // The binding source gets an empty typed list before ValueMember and DisplayMember are
            // set, so the list box can resolve those property names against the item type.
            WyczyscListe();
            listBox1.ValueMember = "PDP_ID_PLIKI_DOK_PODPISY";
            listBox1.DisplayMember = "OPISOWO_RAZEM";
        }

        private void WyczyscListe()
        {
            _bsLista.DataSource = new System.Collections.Generic.List<PLIKI_DOK_PODPISY_LISTA>();
        }

        private int? _idPlikiDok;

        public int? IdPlikiDok
        {
            get { return _idPlikiDok; }
            set
            {
                _idPlikiDok = value;
                if (_idPlikiDok != null)
                {
                    PobierzDane(_idPlikiDok.Value);
                }
                else
                {
                    WyczyscListe();
                }
            }
        }

        public string Opis
        {
            set
            {
                if (value == null)
                {
                    groupBox1.Text = "Podpisy będą widoczne po wybraniu jednego pliku";
                    return;
                }

                groupBox1.Text = "Podpisy dla: " + value;
            }
        }

        private void PobierzDane(int idPlikiDok)
        {
            // A fresh database context is created and disposed for each load.
            using (var sqlCtx = new SqlCtx(false))
            {
                _bsLista.DataSource = Dal.PLIKI_DOK_PODPISY_LISTA__ZCtx(sqlCtx, idPlikiDok);
            }
        }
    }
}
