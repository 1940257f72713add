/*
 * Lists the status values that belong to one status kind, chosen by IdSRodzStatusow, in a grid
 * built on the shared list form. On Load the grid is first configured by the base class, then by
 * KonfigurujGrida, and then PobierzDane is called with the key name. The OnPobierzDane handler
 * reloads rows through Filtruj. The delete handler removes the current row inside a transaction
 * and reloads the list. The details form it creates gets the same IdSRodzStatusow. IdSRodzStatusow
 * must be set before the form loads, because Load already fetches data for it.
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
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    public partial class FormObslugaComSWartosciStatusowLista : WzorObslugaComPrzyciski
    {
        /// <summary>
        /// Status kind whose values are listed. Filtruj reads it on every reload, and it is copied
        /// into each details form this list creates.
        /// </summary>
        public int IdSRodzStatusow { set; get; }

        public FormObslugaComSWartosciStatusowLista()
        {
            InitializeComponent();

            // This list has no filters, so the filter panel is hidden and the splitter is moved to
            // zero.
            this.panelFiltry.Visible = false;
            spcGlowny.SplitterDistance = 0;


            // Hands the key column name, the binding source and the grid to the inherited members,
            // so the shared list logic works on this form's data.
            this.kluczNazwa = "STATUS";
            this.BindingSource = bsSWartosciStatusowLista;
            this.glownaLista = gcLista;
        }

        //Skrot do wybranego w gridzie rekordu statusu
        private DAL.KlasyDM.S_WARTOSCI_STATUSOW_LISTA RekordBiezacyStatusy
        {
            // Returns null when nothing is current, for example when the list is empty. Otherwise
            // it casts the current binding item to the list row type.
            get
            {
                if (bsSWartosciStatusowLista.Current == null)
                    return null;
                else
                    return (S_WARTOSCI_STATUSOW_LISTA)bsSWartosciStatusowLista.Current;
            }
        }

        #region Obsługa danych

        private void Filtruj()
        {
            // Each reload opens its own connection, which the using block disposes once the result
            // has been assigned.
            using (SqlConnection DB = ObslugaEArchiwum.eA.UtworzDBContext())
            {
                gcLista.AutoGenerateColumns = false;
                // Replaces the whole data source with a fresh result for IdSRodzStatusow, so the
                // previous rows and the previous position are dropped.
                bsSWartosciStatusowLista.DataSource = DM_Dokument.SWartosciStatusowLista(DB, IdSRodzStatusow);
                gcLista.DataSource = bsSWartosciStatusowLista;
            }
        }

        private void FormObslugaComSWartosciStatusowLista_OnPobierzDane(object sender, EventArgs e)
        {
            // Keeps the designer from querying the database when it hosts the form.
            if (!DesignMode)
                Filtruj();
        }

        #endregion

        private void FormObslugaComSWartosciStatusowLista_OnRekordUsun(object sender, PrzekazRekordEventArgs e)
        {
            // Deletion goes ahead only when a list is bound and a row is current. In every other
            // case the event does nothing.
            if ((bsSWartosciStatusowLista != null) && (bsSWartosciStatusowLista.DataSource != null) && (RekordBiezacyStatusy != null))
            {
                using (SqlConnection DB = ObslugaEArchiwum.eA.UtworzDBContext())
                {
                    DB.Open();
                    using (var tran = DB.BeginTransaction())
                    {
                        // The row to delete is picked by the status kind ID and the STATUS code of
                        // the current row.
                        DM_Dokument.SWartosciStatusowUsun(tran, RekordBiezacyStatusy.ID_S_RODZ_STATUSOW, RekordBiezacyStatusy.STATUS);

                        // If the delete call throws, the transaction is disposed without this
                        // commit, so nothing is applied.
                        tran.Commit();
                    }
                }

                // Reloads after the connection has closed, so the grid no longer shows the deleted
                // row.
                Filtruj();
            }
        }

        private void FormObslugaComSWartosciStatusowLista_KeyDown(object sender, KeyEventArgs e)
        {
            // Key code 27 is Escape.
            if (e.KeyValue == 27)
                this.Close();
        }

        #region Obsługa grida

        /// <summary>
        /// Adds the text columns and the image check box columns, each bound by property name. The
        /// four flag columns get their images from gcLista_CellFormatting.
        /// </summary>
        private void KonfigurujGrida(DataGridView gv)
        {
            base.GridDodajKolumneTekst(gcLista, "Status", "STATUS", true, true);
            base.GridDodajKolumneTekst(gcLista, "Nazwa", "NAZWA", true, true);
            base.GridDodajKolumneImageCheckBox(gcLista, "Domyślny", "CZY_DOMYSLNY", true, true);
            base.GridDodajKolumneImageCheckBox(gcLista, "Blokada edycji dok.", "CZY_BLOKADA_EDYCJI", true, true);
            base.GridDodajKolumneImageCheckBox(gcLista, "Blokada usuwania dok.", "CZY_BLOKADA_USUWANIA", true, true);
            base.GridDodajKolumneImageCheckBox(gcLista, "Blokada anulowania dok.", "CZY_BLOKADA_ANULOWANIA", true, true);
            
            base.GridDodajKolumneTekst(gcLista, "Data utw.", "DATA_UTW", true, true);
            base.GridDodajKolumneTekst(gcLista, "Utworzył", "LOGIN_UTW", true, true);
            base.GridDodajKolumneTekst(gcLista, "Data mod.", "DATA_MOD", true, true);
            base.GridDodajKolumneTekst(gcLista, "Modyfikował", "LOGIN_MOD", true, true);


            gv.AllowUserToAddRows = false;
            // Single selection keeps bsSWartosciStatusowLista.Current at exactly one row, the one
            // the delete handler acts on.
            gv.MultiSelect = false;
        }

        #endregion
        
        private void FormObslugaComSWartosciStatusowLista_Load(object sender, EventArgs e)
        {
            // Order matters: base grid setup, then these columns, then the first data fetch.
            this.KonfigurujGrid(gcLista);
            this.KonfigurujGrida(gcLista);

            PobierzDane(kluczNazwa);
        }

        private void FormObslugaComSWartosciStatusowLista_OnUtworzFormularzSzczegolow(object sender, UtworzFormularzEventArgs e)
        {
            // The new details form works under the same status kind as this list.
            e.formularz = new FormObslugaComSWartosciStatusowSzczeg { IdSRodzStatusow = this.IdSRodzStatusow };
        }

        /// <summary>
        /// In each of the four flag columns, a non-null bool is replaced by a glyph: true shows
        /// Apply_16x16 and false shows Cancel_16x16. For example, CZY_DOMYSLNY = false displays
        /// Cancel_16x16. Setting FormattingApplied stops the grid from formatting the value any
        /// further.
        /// </summary>
        private void gcLista_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((gcLista.Columns[e.ColumnIndex].Name == "CZY_DOMYSLNY") && (e.Value != null))
            {
                if ((bool)e.Value)
                    e.Value = Glyphy.Apply_16x16;
                else
                    e.Value = Glyphy.Cancel_16x16;
                e.FormattingApplied = true;
            }

            if ((gcLista.Columns[e.ColumnIndex].Name == "CZY_BLOKADA_EDYCJI") && (e.Value != null))
            {
                if ((bool)e.Value)
                    e.Value = Glyphy.Apply_16x16;
                else
                    e.Value = Glyphy.Cancel_16x16;
                e.FormattingApplied = true;
            }

            if ((gcLista.Columns[e.ColumnIndex].Name == "CZY_BLOKADA_USUWANIA") && (e.Value != null))
            {
                if ((bool)e.Value)
                    e.Value = Glyphy.Apply_16x16;
                else
                    e.Value = Glyphy.Cancel_16x16;
                e.FormattingApplied = true;
            }

            if ((gcLista.Columns[e.ColumnIndex].Name == "CZY_BLOKADA_ANULOWANIA") && (e.Value != null))
            {
                if ((bool)e.Value)
                    e.Value = Glyphy.Apply_16x16;
                else
                    e.Value = Glyphy.Cancel_16x16;
                e.FormattingApplied = true;
            }
        }


    }
}
