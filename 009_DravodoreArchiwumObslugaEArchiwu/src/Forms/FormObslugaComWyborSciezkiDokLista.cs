/*
 * Shows the workflow paths that DM_ObiegDok returns as matching one document, so that one of them
 * can be picked. The form needs the document ID at construction. It hides the button panel and the
 * filters and hands the key name, binding source and grid to the inherited members. On Load it
 * adds its own columns, then runs the base grid setup, then fetches the data.
 */
using System;
using System.Windows.Forms;

using System.Data.SqlClient;


using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.Tools;
using static Dravodor.Tools.Extensions;

using Dravodor.eArchiwum.ObslugaEArchiwum;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Res.Glyphy;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    public partial class FormObslugaComWyborSciezkiDokLista : WzorObslugaComPrzyciski
    {
        private int _idDok;

        /// <summary>
        /// The private constructor throws, so only the constructor that takes idDok creates the
        /// form.
        /// </summary>
        private FormObslugaComWyborSciezkiDokLista()
        {
            throw new Exception("Używać kreatora z parametrem!");
        }

        public FormObslugaComWyborSciezkiDokLista(int idDok)
        {
            InitializeComponent();

            this._idDok = idDok;

            UkryjPanelPrzyciskow();

            this.panelFiltry.Visible = false;

            this.kluczNazwa = "OBS_ID_OBIEG_SCIEZKI";
            this.BindingSource = bsSciezkiLista;
            this.glownaLista = gcLista;
        }

        #region Obsługa danych

        private void FormObslugaComWyborSciezkiDokLista_OnPobierzDane(object sender, EventArgs e)
        {
            using (SqlConnection DB = ObslugaEArchiwum.eA.UtworzDBContext())
            {
                // Paths are fetched for the document given at construction. The connection is
                // disposed before the grid is rebound.
                bsSciezkiLista.DataSource = DM_ObiegDok.ObiegZwrocPasujaceSciezkiDlaDok(DB, _idDok);
            }
            gcLista.AutoGenerateColumns = false;
            gcLista.DataSource = bsSciezkiLista;
        }

        #endregion

        #region Obsługa grida

        private void KonfigurujGrida(DataGridView gv)
        {
            // Shows only the path name and description, bound by property name.
            base.GridDodajKolumneTekst(gv, "Nazwa", "OBS_NAZWA", true, true);
            base.GridDodajKolumneTekst(gv, "Opis", "OBS_OPIS", true, true);
            
            gv.AllowUserToAddRows = false;
            gv.MultiSelect = false;
        }

        #endregion

        private void FormObslugaComWyborSciezkiDokLista_Load(object sender, EventArgs e)
        {
            this.KonfigurujGrida(gcLista);
            this.KonfigurujGrid(gcLista);

            PobierzDane(kluczNazwa);
        }


        
    }
}
