/*
 * Puts two UCtlGridTable grids side by side with a strip of four buttons that move rows between
 * them. In each direction one button moves all rows and the other moves the marked or current
 * rows. Every move first checks that both grids have data, adds each row to the target with
 * DodajRekord before removing it from the source with UsunRekord, and ends by refreshing both
 * headers. The key and mark column names set here are forwarded to both grids. Only the move-all
 * paths block grid refreshing while they run.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Controls
{
    public partial class UCtlDwaGridyTable : UserControl
    {
        #region Pola, Właściwości

        /// <summary>
        /// Local copies of the names last forwarded to both grids; the getters read these, not the
        /// grids.
        /// </summary>
        private string _NazwaKolumnyKlucza;
        private string _NazwaKolumnyZaznaczenie;
        #endregion Pola, Właściwości

        #region Właściwości publiczne

        public UCtlGridTable GridLewy
        {
            get { return this.uCtlGridTableLewy; }
        }

        public UCtlGridTable GridPrawy
        {
            get
            {
                return this.uCtlGridTablePrawy;
            }
        }


        public bool TylkoOdczyt
        {
            set
            {
                // Only true has an effect: it hides the left grid, collapses its split panel and
                // the button strip, and makes the right grid read-only. Assigning false leaves the
                // layout as it is.
                if (value)
                {
                    this.GridLewy.Visible = false;
                    this.splitContainer1.Panel1Collapsed = true;
                    this.panelPrzyciskiPrzenoszenia.Visible = false;
                    this.GridPrawy.TylkoOdczyt = true;
                }
            }
        }
        public string NazwaKolumnyKlucza
        {
            get { return this._NazwaKolumnyKlucza; }
            set
            {
                _NazwaKolumnyKlucza = value;
                this.GridLewy.NazwaKolumnyKlucza = value;
                this.GridPrawy.NazwaKolumnyKlucza = value;
            }
        }


        public string NazwaKolumnyZaznaczenie
        {
            get { return this._NazwaKolumnyZaznaczenie; }
            set
            {
                _NazwaKolumnyZaznaczenie = value;
                // JedenWPrawo and JedenWLewo build their row filter from this name, so it must
                // name the mark column in both tables.
                this.GridLewy.NazwaKolumnyZaznaczenie = value;
                this.GridPrawy.NazwaKolumnyZaznaczenie = value;
            }
        }

        #endregion Właściwości

        #region Konstruktor

        public UCtlDwaGridyTable()
        {
            this.InitializeComponent();
        }
        #endregion Konstruktor

        #region Metody obsługi zdarzeń

        private void btnWszystkoWPrawo_Click(object sender, EventArgs e)
        {
            this.WszystkoWPrawo();
        }

        private void btnJedenWPrawo_Click(object sender, EventArgs e)
        {
            this.JedenWPrawo();
        }

        private void btnJedenWLewo_Click(object sender, EventArgs e)
        {
            this.JedenWLewo();
        }

        private void btnWszystkoWLewo_Click(object sender, EventArgs e)
        {
            this.WszystkoWLewo();
        }

        #endregion  Metody obsługi zdarzeń

        #region Metody prywatne

        /// <summary>
        /// Odblokowuje odświeżanie grida lewego i prawego.
        /// </summary>
        private void OdblokujOdswiezanie()
        {
            // Releases both grids; the move-all methods call this from finally after
            // ZablokujOdswiezanie.
            this.uCtlGridTableLewy.OdblokujOdswiezanie();
            this.uCtlGridTablePrawy.OdblokujOdswiezanie();
        }

        /// <summary>
        /// Blokuje odświeżanie grida lewego i prawego.
        /// </summary>
        private void ZablokujOdswiezanie()
        {
            this.uCtlGridTableLewy.ZablokujOdswiezanie();
            this.uCtlGridTablePrawy.ZablokujOdswiezanie();
        }

        /// <summary>
        /// Przenoszenie wszystkich do prawego grida.
        /// </summary>
        private void WszystkoWPrawo()
        {
            this.SprawdzPodlaczenieDanych();

            // Refreshing is blocked for the whole loop and released in finally, so both grids are
            // unlocked even if a move throws.
            this.ZablokujOdswiezanie();
            try
            {
                DataRowView row = this.GridLewy.BiezacyRekord;
                // The loop takes whatever row is current and stops only when BiezacyRekord returns
                // null, so it relies on UsunRekord making another row current; with three rows it
                // moves three and the fourth read ends it.
                while (row != null)
                {
                    this.GridPrawy.DodajRekord(row);
                    this.GridLewy.UsunRekord(row);

                    row = this.GridLewy.BiezacyRekord;
                }
                // Headers are refreshed once after all rows have moved, not per row.
                this.OdswiezNaglowkiGridow();
            }
            finally
            {
                OdblokujOdswiezanie();
            }
        }

        /// <summary>
        /// Przenoszenie wszystkich do lewego grida.
        /// </summary>
        private void WszystkoWLewo()
        {
            this.SprawdzPodlaczenieDanych();

            this.ZablokujOdswiezanie();
            try
            {
                // Mirror of WszystkoWPrawo with the grids swapped.
                DataRowView row = this.GridPrawy.BiezacyRekord;
                while (row != null)
                {
                    this.GridLewy.DodajRekord(row);
                    this.GridPrawy.UsunRekord(row);

                    row = this.GridPrawy.BiezacyRekord;
                }
                this.OdswiezNaglowkiGridow();
            }
            finally
            {
                OdblokujOdswiezanie();
            }
        }


        /// <summary>
        /// Jeśli w lewym gridzie jest zaznaczone proinie co najmniej jeden rekord to zaznaczone rekordy zostaną przeniesione do prawego grida.
        /// W przeciwnym wypadku zostanie przesunięty bieżący wiersz do prawego grida.
        /// </summary>
        private void JedenWPrawo()
        {
            this.SprawdzPodlaczenieDanych();

            // Marked rows are found through a new view over the left grid's underlying table,
            // filtered on the mark column; a column named Zazn gives the filter Zazn = 'true', and
            // CurrentRows leaves out deleted rows.
            DataView dv = new DataView(this.uCtlGridTableLewy.Lista.Table, this.NazwaKolumnyZaznaczenie + " = 'true'", null, DataViewRowState.CurrentRows);

            // Marked rows take priority, and the current row is moved only when no row is marked.
            if (dv.Count > 0)
            {
                foreach (DataRowView drv in dv)
                {
                    if (drv != null)
                    {
                        this.GridPrawy.DodajRekord(drv);
                        this.GridLewy.UsunRekord(drv);
                    }
                }
            }
            else
            {
                // With nothing marked and no current row, no row moves and only the headers are
                // refreshed.
                DataRowView drv = this.GridLewy.BiezacyRekord;
                if (drv != null)
                {
                    this.GridPrawy.DodajRekord(drv);
                    this.GridLewy.UsunRekord(drv);
                }
            }
            // Unlike the move-all paths, single moves do not block grid refreshing.
            this.OdswiezNaglowkiGridow();
        }

        /// <summary>
        /// Jeśli w prawym gridzie jest zaznaczone proinie co najmniej jeden rekord to zaznaczone rekordy zostaną przeniesione do lewego grida.
        /// W przeciwnym wypadku zostanie przesunięty bieżący wiersz do lewego grida.
        /// </summary>
        private void JedenWLewo()
        {
            this.SprawdzPodlaczenieDanych();

            // Same selection rule as JedenWPrawo, applied to the right grid's table and moving
            // rows to the left.
            DataView dv = new DataView(this.GridPrawy.Lista.Table, this.NazwaKolumnyZaznaczenie + " = 'true'", null, DataViewRowState.CurrentRows);

            if (dv.Count > 0)
            {
                foreach (DataRowView drv in dv)
                {
                    if (drv != null)
                    {
                        this.GridLewy.DodajRekord(drv);
                        this.GridPrawy.UsunRekord(drv);
                    }
                }
            }
            else
            {
                DataRowView drv = this.GridPrawy.BiezacyRekord;
                if (drv != null)
                {
                    this.GridLewy.DodajRekord(drv);
                    this.GridPrawy.UsunRekord(drv);
                }
            }
            this.OdswiezNaglowkiGridow();
        }


        /// <summary>
        /// Metoda rzuca wyjątek jeśli (jeden z gridów nie ma podłączonej tablicy danych).
        /// </summary>
        private void SprawdzPodlaczenieDanych()
        {
            // Both grids are checked before any row is touched.
            this.GridLewy.SprawdzPodlaczenieDanych();
            this.GridPrawy.SprawdzPodlaczenieDanych();
        }

        /// <summary>
        /// Odświeża etykiety nagłówków gridów.
        /// </summary>
        private void OdswiezNaglowkiGridow()
        {
            this.GridLewy.OdswiezNaglowek();
            this.GridPrawy.OdswiezNaglowek();
        }

        #endregion Metody prywatne
    }
}
