/*
 * Shows a document's workflow history in a grid and its current path and stage in a label. Setting
 * IdDok stores the id and calls Odswiez, which binds the history list to the grid. It then builds
 * the label through ZwrocSciezkeEtap, which runs its own database query.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Wzorcowe;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.UserControls
{
    public partial class DokObiegCtl : UserControl
    {
        private int? _idDok;

        public DokObiegCtl()
        {
            InitializeComponent();
        }

        public int? IdDok
        {
            get { return _idDok; }
            // The field must be set before Odswiez runs, because ZwrocSciezkeEtap reads _idDok
            // rather than Odswiez's argument.
            set { _idDok = value; Odswiez(_idDok); }
        }

        public void Odswiez(int? idDok)
        {
            if (idDok != null)
            {
                using(var con = eA.UtworzDBContext())
                {
                    bsObiegHistoria.DataSource = DM_ObiegDok.ObiegHistoriaLista(con, idDok);
                }
            }
            else
            {
                // A null id empties the grid, and the label then gets an empty suffix.
                bsObiegHistoria.DataSource = null;
            }

            lblSciezkaEtap.Text = "Ścieżka/etap: " + ZwrocSciezkeEtap();
        }

        private string ZwrocSciezkeEtap()
        {
            if (_idDok != null)
            {
                using(var con = eA.UtworzDBContext())
                {
                    var sciezka = DM_ObiegDok.ZwrocSciezkeEtap(con, _idDok);
                    // With no stage returned, the rows already bound by Odswiez decide the text:
                    // any history means the workflow finished, none means it never started.
                    if (sciezka == null)
                    {
                        if(bsObiegHistoria.Count > 0)
                        {
                            return "obieg zakończony";
                        }
                        else
                        {
                            return "obieg nie rozpoczęty";
                        }
                    }
                    else
                    {
                        return sciezka;
                    }
                }
            }
            else return "";
        }

        protected void KonfigurujGrid(DataGridView gridView)
        {
            Wzorcowe.WlasciwosciOkna.UstawieniaKontrolek.KonfigurujGrid(gridView);
        }

        public void KonfigurujWyglad()
        {
            KonfigurujGrid(gcObiegHistoria);
        }
    }
}
