/*
 * Shows the statuses of one document in a grid bound to bsStatusy and lets the user change a
 * status through the image column gridColumnEdycja. Setting IdDok calls Odswiez, which replaces
 * the binding source with a fresh list from DM_Dokument.DokStatusyLista, tries to restore the
 * previously selected row, and then calls UstawPrzyciskiStatusow. That method makes the edit
 * column read-only unless CzyEdytowalny is true and the status-edit permission grants access. The
 * click handler checks that flag, lets the user pick a new value for the current row's status
 * kind, saves it in a committed transaction and reloads the list.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.UserControls
{
    /// <summary>
    /// Implementuje zakładkę (UserControl) dedykowaną do zarządzania statusami dokumentu.
    /// </summary>
    public partial class DokStatusyCtl : UserControl
    {
        /// <summary>
        /// Null means no document is shown; Odswiez then leaves the grid empty.
        /// </summary>
        private int? _idDok = null;
        private bool _czyEdytowalny = false;
        private Units.Konfig.Uprawnienia.Uprawnienie uprawnienieEdycjiStatusu;

        /// <summary>
        /// Inicjalizuje nową instancję kontrolki.
        /// </summary>
        public DokStatusyCtl()
        {
            InitializeComponent();
            KonfigurujGrid(this.gcStatusy);
        }

        /// <summary>
        /// Przekazuje id dokumentu, który przegląda kontrolka.
        /// </summary>
        public int? IdDok
        {
            get => _idDok;
            set
            {
                _idDok = value;
                // In design mode the database is not touched, so the designer can set the property
                // without a connection.
                if (!Units.Uzytki.DesignMode)
                {
                    Odswiez(_idDok);
                }
            }
        }

        /// <summary>
        /// Decyduje czy kontrolka może zmieniać statusy dokumentu.
        /// </summary>
        public bool CzyEdytowalny
        {
            get => _czyEdytowalny;
            set
            {
                _czyEdytowalny = value;
                UstawPrzyciskiStatusow();
            }
        }

        /// <summary>
        /// Ładuje statusy z bazy danych do grida.
        /// </summary>
        /// <param name="idDok">Id dokumentu, którego statusy są przeglądane.</param>
        public void Odswiez(int? idDok)
        {
            // The position is saved before the data source is cleared, because clearing it loses
            // the current row.
            int _oldPos = bsStatusy.Position;

            bsStatusy.DataSource = null;

            // With a null id the grid stays empty, but the edit column's read-only state is still
            // recalculated below.
            if (idDok != null)
            {
                using (System.Data.SqlClient.SqlConnection con = ObslugaEArchiwum.eA.UtworzDBContext())
                {
                    bsStatusy.DataSource = DM_Dokument.DokStatusyLista(con, idDok);
                }

                // Example: row 3 was selected and the reload returns 5 rows, so row 3 is selected
                // again; if only 2 rows come back, the default position is kept.
                if (_oldPos >= 0 && _oldPos < bsStatusy.Count)
                {
                    bsStatusy.Position = _oldPos;
                }
            }

            UstawPrzyciskiStatusow();
        }

        private void UstawPrzyciskiStatusow()
        {
            if (!Units.Uzytki.DesignMode)
            {
                // The permission is read again on every call, so each refresh and each change of
                // CzyEdytowalny uses the current configuration.
                uprawnienieEdycjiStatusu =
                    ObslugaEArchiwum.eA.Konfig.Uprawnienia.OdczytajUprawnienieWgIdSPraw("S_RODZ_STATUSOW/EDYCJA_STATUSU_DOK");

                // The click handler tests only this ReadOnly flag, so both conditions must be
                // folded into it here.
                gridColumnEdycja.ReadOnly = !_czyEdytowalny || !uprawnienieEdycjiStatusu.Dostep;
            }
        }

        /// <summary>
        /// Konfiguruje DataGridView dla grida statusów.
        /// </summary>
        protected void KonfigurujGrid(DataGridView gridView)
        {
            Wzorcowe.WlasciwosciOkna.UstawieniaKontrolek.KonfigurujGrid(gridView);
        }

        /// <summary>
        /// Konfiguruje wygląd kontrolki.
        /// </summary>
        public void KonfigurujWyglad()
        {
            KonfigurujGrid(this.gcStatusy);
        }

        private void gcStatusy_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex below 0 is the header row and ColumnIndex -1 is the row header; only a data
            // cell in the writable edit column opens the picker.
            if (e.RowIndex >= 0 && e.ColumnIndex != -1 && gcStatusy.Columns[e.ColumnIndex] == gridColumnEdycja && !gridColumnEdycja.ReadOnly)
            {
                using (Forms.FormObslugaComSWartosciStatusowLista frm = new Forms.FormObslugaComSWartosciStatusowLista())
                {
                    // The status kind comes from bsStatusy.Current, not from e.RowIndex.
                    frm.IdSRodzStatusow = ((bsStatusy.Current as DAL.KlasyDM.DOK_STATUSY_LISTA).ID_S_RODZ_STATUSOW);

                    object wartoscWybrana = null;
                    if (frm.Wybierz(out wartoscWybrana))
                    {
                        using (System.Data.SqlClient.SqlConnection con = ObslugaEArchiwum.eA.UtworzDBContext())
                        {
                            // BeginTransaction needs an open connection, so it is opened here.
                            con.Open();
                            using (System.Data.SqlClient.SqlTransaction tran = con.BeginTransaction())
                            {
                                DM_Dokument.DokZmienStatus(
                                    tran,
                                    _idDok,
                                    (bsStatusy.Current as DAL.KlasyDM.DOK_STATUSY_LISTA).NAZWA_RODZ_STATUSU,
                                    (wartoscWybrana as DAL.KlasyDM.S_WARTOSCI_STATUSOW_LISTA).STATUS,
                                    null);
                                // Without Commit, disposing the transaction rolls the status
                                // change back.
                                tran.Commit();
                            }
                        }

                        // The grid is reloaded to show the new value, and Odswiez keeps the
                        // selected row.
                        Odswiez(_idDok);
                    }
                }
            }
        }
    }
}
