/*
 * Filter panel whose text filters are created at run time by DodajFiltrTekst, each with an empty
 * table name and the given field and caption. Each new filter goes both into flpFiltry for display
 * and into the filtry list, which the clear button and ZwrocFiltryXml walk. Each filter's Szukaj
 * event and both buttons end in Wyszukaj.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls;
using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Wzorcowe;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry
{
    public partial class UCFiltryWObrebieJednejTabeli : UCWzorFiltry
    {
        /// <summary>
        /// Filters in the order DodajFiltrTekst added them; the constructor creates the list, so it
        /// is empty rather than null before any filter is added.
        /// </summary>
        List<UCWzorFiltr> filtry;

        public UCFiltryWObrebieJednejTabeli()
            : base()
        {
            InitializeComponent();

            filtry = new List<UCWzorFiltr>();
        }

        public void DodajFiltrTekst(string opis, string pole)
        {
            UCFiltrTekst filtrTemp = new UCFiltrTekst("", pole, opis) { CzyAtrybutDokumentu = false };
            filtrTemp.Szukaj += new EventHandler(filtr_Szukaj);
            this.flpFiltry.Controls.Add(filtrTemp);
            filtrTemp.Location = new Point(flpFiltry.Controls[flpFiltry.Controls.Count - 1].Location.X + flpFiltry.Controls[flpFiltry.Controls.Count - 1].Width + 10, flpFiltry.Controls[flpFiltry.Controls.Count - 1].Location.Y);
            filtry.Add(filtrTemp);
        }

        #region METODY
        public override void Wyszukaj()
        {
            base.Wyszukaj();
        }

        public override string ZwrocFiltryXml()
        {
            FILTRY fs = new FILTRY();

            if (this.filtry != null)
                foreach (UCWzorFiltr filtr in this.filtry)
                {
                    // The cast holds because DodajFiltrTekst, which adds only UCFiltrTekst, is the
                    // only code that fills the list.
                    FILTR f = ((UCFiltrTekst)filtr).DaneZFiltrow;

                    if (f != null)
                        fs.FILTRCollection.Add(f);
                }

            // With no filters, or none that returned data, the caller gets null instead of XML.
            if (fs.FILTRCollection.Count > 0)
                return fs.ExtToXml(true, true, true);

            return null;
        }
        #endregion

        #region ZDARZENIA
        /// <summary>
        /// Clears every added filter, then searches again so the results follow the reset.
        /// </summary>
        private void btnCzyscFiltry_Click(object sender, EventArgs e)
        {
            foreach (UCWzorFiltr filtrTemp in this.filtry)
                filtrTemp.CzyscFiltry();

            this.Wyszukaj();
        }

        private void btnSzukaj_Click(object sender, EventArgs e)
        {
            this.Wyszukaj();
        }

        void filtr_Szukaj(object sender, EventArgs e)
        {
            this.Wyszukaj();
        }
        #endregion
    }
}
