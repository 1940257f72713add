/*
 * Shows the documents linked to one parent document in a grid, with buttons to view, add and
 * remove links. Setting IdDok reloads the list from DM_Dok.PowDokLista using the current _pominDok
 * flag, then enables the buttons according to the result. Adding opens a picker form and saves the
 * link in a transaction. Removing is triggered by the button or by the delete column, asks for
 * confirmation and deletes in a transaction. After each change the list is reloaded for the same
 * _idDok, so PominDok and IdKontrahenta should be set before IdDok.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.UserControls
{
    using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
    using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
    using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
    using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
    using Dravodor.eArchiwum.ObslugaEArchiwum.Units.Dokument;
    using Dravodor.eArchiwum.ObslugaEArchiwum.Wzorcowe.WlasciwosciOkna;
    using System;
    using System.Linq;
    using System.Windows.Forms;

    public partial class DokPowDokCtl : UserControl
    {
        /// <summary>
        /// Parent document key. While null, Odswiez leaves the grid unbound and Dodaj does nothing.
        /// </summary>
        private int? _idDok = null;
        private bool _pominDok = false;
        private string _idKontrahenta = null;
        private bool _ukrytaKolumnaUsun = false;

        public DokPowDokCtl()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Kluczem nadrzędnym dla listy jest ID_DOK z tabeli DOKUMENT
        /// </summary>
        public int? IdDok
        {
            get { return _idDok; }
            // Reloads immediately with whatever _pominDok holds now, so setting PominDok
            // afterwards has no effect until the next refresh.
            set { _idDok = value; Odswiez(_idDok, _pominDok); }
        }

        public string IdKontrahenta
        {
            // Write-only; it is read only by btDodaj_Click to filter the picker form.
            set { _idKontrahenta = value; }
        }

        public bool PominDok
        {
            get { return _pominDok; }
            set { _pominDok = value; }
        }

        #endregion

        /// <summary>
        /// The default hides the whole button panel, while true keeps the buttons visible. Either
        /// way the delete column is marked hidden, but that takes effect only when KonfigurujWyglad
        /// runs afterwards.
        /// </summary>
        public void UkryjPanelPrzyciski(bool UkryjTylkoKolumneUsuwanie = false)
        {
            if (!UkryjTylkoKolumneUsuwanie)
                panelPrzyciskiEdycji.Visible = false;

            _ukrytaKolumnaUsun = true;
        }

        private void KonfigurujPrzyciski()
        {
            btDodaj.Enabled = false;
            btPrzegladaj.Enabled = false;
            btUsun.Enabled = false;

            // A null DataSource means no parent is loaded, so everything stays disabled. Dodaj
            // needs only a loaded list, even an empty one, while view and delete need at least one
            // row.
            if (bsPowDokLista.DataSource != null)
            {
                btDodaj.Enabled = true;

                if (bsPowDokLista.Count > 0)
                {
                    btPrzegladaj.Enabled = true;
                    btUsun.Enabled = true;
                }
            }
        }

        public void Odswiez(int? idDok, bool pominDok)
        {
            // Cleared first, so a null idDok leaves the grid empty. In that case the buttons keep
            // their previous state because KonfigurujPrzyciski is skipped.
            bsPowDokLista.DataSource = null;
            if (idDok != null)
            {
                // The context is disposed right after the call, and the returned list is what gets
                // bound.
                using (var dbCtx = eA.UtworzDBContext())
                    bsPowDokLista.DataSource = DM_Dok.PowDokLista(dbCtx, idDok, pominDok);

                KonfigurujPrzyciski();
            }
        }

        protected void KonfigurujGrid(DataGridView gridView)
        {
            UstawieniaKontrolek.KonfigurujGrid(gridView);
        }

        public void KonfigurujWyglad()
        {
            KonfigurujGrid(gcDokPowDok);
            // Reads the flag set by UkryjPanelPrzyciski, so that method must run before this one.
            gridColumnUsuwanie.Visible = !_ukrytaKolumnaUsun;
        }

        private void UzupelnijObrazkiUsuwania()
        {
            foreach (DataGridViewRow rw in gcDokPowDok.Rows)
            {
                if (gcDokPowDok.Rows[rw.Index].Cells[0].Value != null)
                {
                    gcDokPowDok.Rows[rw.Index].Cells[3].Value = imDelete.Image;
                }
                else
                {
                    gcDokPowDok.Rows[rw.Index].Cells[3].Value = imPuste.Image;
                }
            }

        }

        private void UsunPowDok()
        {
            // Position > -1 rules out an empty list.
            if (bsPowDokLista.Current != null && bsPowDokLista.Position > -1)
            {
                int idDokGlowny = (bsPowDokLista.Current as POW_DOK_LISTA).ID_DOK;
                int? idPowDok = (bsPowDokLista.Current as POW_DOK_LISTA).ID_POW_DOK;

                // Deletes only after the user confirms. The link is identified by the row's ID_DOK
                // and ID_POW_DOK.
                if (UzytkiDialog.Pytanie(this, "Czy jesteś pewien, że chcesz usunąć powiązany dokument {0}?".Fmt((bsPowDokLista.Current as POW_DOK_LISTA).POLE_OPISOWE)))
                {
                    using (var dbCtx = eA.UtworzDBContext())
                    {
                        dbCtx.Open();
                        using (var transaction = dbCtx.BeginTransaction())
                        {
                            DM_Dok.PowDokUsun(transaction, idDokGlowny, idPowDok);

                            // If PowDokUsun throws, the transaction is disposed without this
                            // commit.
                            transaction.Commit();
                        }
                    }
                    // Reloads using the control's own parent key, not the key of the removed row.
                    Odswiez(_idDok, _pominDok);
                }
            }
        }

        #region UI Actions


        private void btPrzegladaj_Click(object sender, EventArgs e)
        {
            if (bsPowDokLista.Current != null && bsPowDokLista.Position > -1)
            {
                // Opens the detail form for the selected row's ID_DOK.
                int idDok = (bsPowDokLista.Current as POW_DOK_LISTA).ID_DOK;
                Dokument dok = new Dokument();
                Dravodor.eArchiwum.ObslugaEArchiwum.Forms.FormObslugaComDokSzczeg f = new Dravodor.eArchiwum.ObslugaEArchiwum.Forms.FormObslugaComDokSzczeg(new Dokument(idDok));
                f.Przegladaj(idDok.ToString());
            }
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            int? wybranyWpis = null;
            if (bsPowDokLista.DataSource != null && _idDok != null)
            {
                Dravodor.eArchiwum.ObslugaEArchiwum.Forms.FormObslugaComDokLista2 f = new Dravodor.eArchiwum.ObslugaEArchiwum.Forms.FormObslugaComDokLista2();
                f.UkryjPanelPrzyciskow();
                // The picker is filtered by the contractor and by the parent document's kind.
                // wybranyWpis stays null when nothing is chosen.
                f.WybierzZFiltremKontrahent(out wybranyWpis, _idKontrahenta, ZwrocIdRodzajuDok(_idDok));

                if (wybranyWpis != null)
                {
                    // Skips linking the parent document to itself.
                    if (_idDok != wybranyWpis)
                    {
                        using (var dbCtx = eA.UtworzDBContext())
                        {
                            dbCtx.Open();
                            using (var transaction = dbCtx.BeginTransaction())
                            {
                                DM_Dok.PowDokPowiazDok(transaction, _idDok, wybranyWpis);
                                transaction.Commit();
                            }
                        }
                        Odswiez(_idDok, _pominDok);
                    }
                }
            }
        }

        private int? ZwrocIdRodzajuDok(int? idDok)
        {
            if (idDok == null)
                return null;

            using (var ctx = new SqlCtx(false))
            {
                // Takes the first data row for the document and returns its document kind id.
                return DAL.Dal.DOK_DANE__ZCtx(ctx, idDok).FirstOrDefault().ID_S_RODZAJOW_DOK;
            }
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            UsunPowDok();
        }

        private void gridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex >= 0 excludes the header row. Only clicks in the delete image column start
            // removal.
            if (e.RowIndex >= 0 && e.ColumnIndex != -1 && gcDokPowDok.Columns[e.ColumnIndex] == gridColumnUsuwanie)
            {
                UsunPowDok();
            }
        }


        #endregion UI Actions
    }
}
