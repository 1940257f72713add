/*
 * Lists attribute value dictionaries and, below them, the values of the selected dictionary, with
 * buttons to add and delete values. A null constructor key selects dictionary mode: the upper grid
 * is the main list, and each record change reloads the lower grid. A non-null key selects value
 * mode: both lists are loaded for that key, and the value grid is the main list. Add and delete
 * write inside a transaction and then reload the values grid.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using static Dravodor.eArchiwum.ObslugaEArchiwum.Units.Konfig.Uprawnienia;
using Dravodor.eArchiwum.ObslugaEArchiwum.Res.Glyphy;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    public partial class FormObslugaComSlownikWartAtrybutowDokLista : WzorObslugaComPrzyciski
    {
        /// <summary>
        /// True when the constructor got a null key. It chooses which grid, binding source and key
        /// column act as the main list.
        /// </summary>
        bool CzySlownik;
        string kluczWartosc;

        Uprawnienie uprawnieniDodawanie;
        Uprawnienie uprawnienieUsuwanie;

        public FormObslugaComSlownikWartAtrybutowDokLista(string KluczWartosc)
        {
            InitializeComponent();
            kluczWartosc = KluczWartosc;
            if (!this.DesignMode)
            {
                // Rights are read only outside the designer, and WartosciUstawPrzyciski later
                // reads their Dostep.
                uprawnieniDodawanie = eA.Konfig.Uprawnienia.OdczytajUprawnienieWgIdSPraw("ATRYBUTY_DOK/DODAWANIE");
                uprawnienieUsuwanie = eA.Konfig.Uprawnienia.OdczytajUprawnienieWgIdSPraw("ATRYBUTY_DOK/USUWANIE");
            }

            CzySlownik = (KluczWartosc == null);

            KonfigurujGrida(gcLista, true);
            KonfigurujGrida(gcWartosci, false);

            glownaLista = gcLista;
            if (CzySlownik)
            {
                // In dictionary mode the main list is keyed by the dictionary name, and in value
                // mode by the value text.
                kluczNazwa = "WAD_NAZWA_SLOWNIKA";
                BindingSource = bsSlowniki;
                glownaLista = gcLista;
                // nie jesteśmy w wartościach
                pcPrzyciskiWartosci.Visible = false;
            }
            else
            {
                kluczNazwa = "WAD_WARTOSC";
                BindingSource = bsSlownikiWartosci;
                glownaLista = gcWartosci;
                pcPrzyciskiWartosci.Visible = true;
            }
        }

        SLOWNIK_WARTOSCI_ATRYBUTOW_DOK_LISTA RekordBiezacySlowniki
        {
            get
            {
                if (bsSlowniki.Current == null)
                    return null;
                return (SLOWNIK_WARTOSCI_ATRYBUTOW_DOK_LISTA)bsSlowniki.Current;
            }
        }
        SLOWNIK_WARTOSCI_ATRYBUTOW_DOK_LISTA RekordBiezacyWartosci
        {
            get
            {
                if (bsSlownikiWartosci.Current == null)
                    return null;
                return (SLOWNIK_WARTOSCI_ATRYBUTOW_DOK_LISTA)bsSlownikiWartosci.Current;
            }
        }

        #region Konfiguracja gridów

        /// <summary>
        /// Both grids get the same three columns. The last argument is true for the name column in
        /// the dictionary grid and for the value column in the values grid, so each grid marks
        /// exactly one of the two.
        /// </summary>
        void KonfigurujGrida(DataGridView gv, bool CzyKolumnaSlownik)
        {
            GridDodajKolumneTekst(gv, "Id", "WAD_ID_SLOWNIK_WARTOSCI_ATRYBUTOW_DOK", true, false);
            GridDodajKolumneTekst(gv, "Nazwa słownika", "WAD_NAZWA_SLOWNIKA", true, CzyKolumnaSlownik);
            GridDodajKolumneTekst(gv, "Wartość", "WAD_WARTOSC", true, !CzyKolumnaSlownik);

            gv.AllowUserToAddRows = false;
            gv.MultiSelect = true;
        }

        #endregion

        #region Pobieranie danych

        void WykonajSlownikWartosciAtrybutowLista(BindingSource bs, string slownik, bool czySlownik)
        {
            using (var conn = eA.UtworzDBContext())
            {
                // Replaces the binding source's data with the result of one DM_AtrybutyDok call
                // made on a fresh context.
                bs.DataSource = DM_AtrybutyDok.SlownikWartosciAtrybutowDokLista(conn, slownik, czySlownik);
            }
        }

        #endregion

        #region Obsługa Formatki

        private void FormSlownikWartAtrybutowDokLista_OnPobierzDane(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                // The dictionary list is loaded with kluczWartosc, which is null in dictionary
                // mode. In value mode the values for that same key are loaded as well.
                WykonajSlownikWartosciAtrybutowLista(bsSlowniki, kluczWartosc, true);
                if (!CzySlownik)
                    WykonajSlownikWartosciAtrybutowLista(bsSlownikiWartosci, kluczWartosc, false);
            }


            KonfigurujGrid(gcLista);
            // In dictionary mode the values grid is filled for whichever dictionary is current
            // after the reload.
            if (CzySlownik)
                OdswiezWartosci(null);
        }

        void OdswiezWartosci(string klucz)
        {
            // Remembers the values grid position and clears its source. If no dictionary is
            // current, the values grid therefore ends up empty.
            int ix = -1;
            if (bsSlownikiWartosci != null && bsSlownikiWartosci.DataSource != null)
            {
                ix = bsSlownikiWartosci.Position;
                bsSlownikiWartosci.DataSource = null;
            }

            if (bsSlowniki.DataSource != null && bsSlowniki.Position > -1)
            {
                WykonajSlownikWartosciAtrybutowLista(bsSlownikiWartosci, RekordBiezacySlowniki.WAD_NAZWA_SLOWNIKA, false);
            }

            // With a null key the old position is restored by index, not by row. If row 3 was
            // selected before, row 3 of the reloaded list is selected, which can be a different
            // value after an add or delete.
            if (klucz == null)
            {
                if (ix != -1)
                    bsSlownikiWartosci.Position = ix;
            }
            else
            {
                for (int n = 0; n < bsSlownikiWartosci.Count; n++)
                {
                    // The row type is taken from the generic argument of the data source's type,
                    // so this branch needs a generic collection. With a non-generic source nothing
                    // matches and the position is left as loaded.
                    var ta = bsSlownikiWartosci.DataSource.GetType().GetGenericArguments();
                    if (ta.Length > 0)
                    {
                        // The id is compared as text; for example, id 42 matches klucz "42".
                        if (
                            ta[0].GetProperty("WAD_ID_SLOWNIK_WARTOSCI_ATRYBUTOW_DOK")
                                .GetValue(bsSlownikiWartosci[n])
                                .ToString() == klucz
                        )
                        {
                            bsSlownikiWartosci.Position = n;
                            break;
                        }
                    }
                }
            }

            WartosciUstawPrzyciski();
        }
        /// <summary>
        /// Adding needs a dictionary to add into; deleting needs at least one value row. Both also
        /// need the user's right read in the constructor.
        /// </summary>
        void WartosciUstawPrzyciski()
        {
            // Called after each reload, so both button states follow the counts just loaded.
            btEDodaj.Enabled = bsSlowniki.Count > 0 && uprawnieniDodawanie.Dostep;
            btEUsun.Enabled = bsSlownikiWartosci.Count > 0 && uprawnienieUsuwanie.Dostep;
        }

        private void FormSlownikWartAtrybutowDokLista_OnRekordZmiana(object sender, EventArgs e)
        {
            // Moving in the dictionary grid reloads its values, keeping the previous values
            // position by index.
            if (CzySlownik)
            {
                OdswiezWartosci(null);
                // Selection is allowed only when the main list of the current mode has rows.
                WyborMozliwy = bsSlowniki.Count > 0;
            }
            else
            {
                WyborMozliwy = bsSlownikiWartosci.Count > 0;
            }
        }

        private void FormSlownikWartAtrybutowDokLista_Shown(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                // The grids are configured again once the form is shown. The filter panel is
                // always hidden, and the button panel only when _wybor is set.
                KonfigurujGrid(gcWartosci);
                KonfigurujGrid(gcLista);

                if (_wybor)
                    UkryjPanelPrzyciskow();
                UkryjPanelFiltrow();
            }

        }

        private void FormSlownikWartAtrybutowDokLista_Load(object sender, EventArgs e)
        {
            // The inherited load gets the mode's key column, and the buttons are then set from the
            // loaded counts.
            PobierzDane(kluczNazwa);
            WartosciUstawPrzyciski();
        }

        private void FormSlownikWartAtrybutowDokLista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
                this.Close();
        }

        #endregion

        #region Operacje dla wartości
        private void btEUsun_Click(object sender, EventArgs e)
        {
            // The prompt shows the selected value's text. The delete targets the current
            // dictionary's name and the selected value's id.
            if (UzytkiDialog.Pytanie(this, string.Format("Czy usunąć '{0}'?", RekordBiezacyWartosci.WAD_WARTOSC)))
            {
                using (var conn = eA.UtworzDBContext())
                {
                    // The connection must be open before BeginTransaction. If the delete throws,
                    // Commit is skipped and disposing the transaction rolls it back.
                    conn.Open();
                    using (SqlTransaction conT = conn.BeginTransaction())
                    {
                        DM_AtrybutyDok.SlownikWartosciAtrybutowDokUsun(conT, RekordBiezacySlowniki.WAD_NAZWA_SLOWNIKA, RekordBiezacyWartosci.WAD_ID_SLOWNIK_WARTOSCI_ATRYBUTOW_DOK.Value);
                        conT.Commit();
                    }
                }
            }
            // Runs whether or not the user confirmed, so the values are reloaded either way.
            OdswiezWartosci(null);
        }
        private void btEDodaj_Click(object sender, EventArgs e)
        {
            // Starts empty and is filled by the prompt through ref. The text is added to the
            // current dictionary using the same transaction pattern as delete.
            string txt = "";
            if (UzytkiDialog.ZwrocWartosc("Wartość słownika", ref txt))
            {
                using (var conn = eA.UtworzDBContext())
                {
                    conn.Open();
                    using (SqlTransaction conT = conn.BeginTransaction())
                    {
                        DM_AtrybutyDok.SlownikWartosciAtrybutowDokDodaj(conT, RekordBiezacySlowniki.WAD_NAZWA_SLOWNIKA, txt);
                        conT.Commit();
                    }
                }
            }
            // Reloads with a null key, so the selection returns to the previous index rather than
            // to the added row.
            OdswiezWartosci(null);
        }
        #endregion

    }
}
