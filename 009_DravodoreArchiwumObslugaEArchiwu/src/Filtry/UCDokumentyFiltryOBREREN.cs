/*
 * Search-filter panel for documents with seven filters placed by the designer: creation date
 * range, description, document type, NIP, MPZ, status and contractor. The constructor changes the
 * date defaults, turns on multi-selection for the dictionary filters and routes each filter's
 * Szukaj event, like both buttons, to Wyszukaj. The dictionary filters get their selections from
 * the *_WybierzZeSlownika handlers, which open pick-lists and turn the chosen rows into
 * UCFiltrSlownik.Rekord entries. ZwrocFiltryXml gathers the filters' data into XML. On Load,
 * UstawSzerokoscFiltrow gives every filter one common width.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls;
using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Wzorcowe;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry
{
    public partial class UCDokumentyFiltryOBREREN : UCWzorFiltry
    {
        public SqlConnection Connection;
        /// <summary>
        /// Write-only; the given list replaces the status combo's TextLista, which the designer
        /// loads from resources.
        /// </summary>
        public List<string> ListaStatusowFK { set { this.filtrStatus.TextLista = value; } }
        /// <summary>
        /// Common filter width, null until the first UstawSzerokoscFiltrow call after construction
        /// fixes it, then reused by every later call.
        /// </summary>
        private int? pierwsza_max_szerokosc_kontrolki_filtra = null;
        /// <summary>
        /// Set true at the end of the constructor; while it is false, UstawSzerokoscFiltrow falls
        /// back to a fixed width of 250.
        /// </summary>
        public bool ZakonczonoWczytywanieFormatki = false;

        public UCDokumentyFiltryOBREREN()
            : base()
        {
            // Layout stays suspended while the properties below change, and the finally block
            // resumes it even if the wiring throws.
            this.SuspendLayout();
            try
            {
                InitializeComponent();

                // Both bounds start at today, with >= on the lower bound and strict < on the
                // upper; DataPlusJedenDzienDataDo, false in the designer, is switched on here.
                filtrDataUtworzenia.WarunekDlaDatyOd = FiltryWarunki.Warunek.WiekszeRowne;
                filtrDataUtworzenia.WarunekDlaDatyDo = FiltryWarunki.Warunek.Mniejsze;
                filtrDataUtworzenia.DataPlusJedenDzienDataDo = true;
                filtrDataUtworzenia.DataOdPoczatkowa = DateTime.Now.Date;
                filtrDataUtworzenia.DataDoPoczatkowa = DateTime.Now.Date;
                filtrDataUtworzenia.Szukaj += new EventHandler(filtr_Szukaj);

                filtrNip.Szukaj += new EventHandler(filtr_Szukaj);

                // Multi-selection is enabled here, overriding the designer's false, so the picker
                // handler may add several records at once; the same holds for the document-type
                // and contractor filters.
                filtrMPZ.MultiWybor = true;
                filtrMPZ.WybierzZeSlownika += filtrMPZ_WybierzZeSlownika;
                filtrMPZ.Szukaj += new EventHandler(filtr_Szukaj);

                filtrOpis.Szukaj += new EventHandler(filtr_Szukaj);

                filtrRodzajeDok.MultiWybor = true;
                filtrRodzajeDok.WybierzZeSlownika += filtrRodzajeDok_WybierzZeSlownika;
                filtrRodzajeDok.Szukaj += new EventHandler(filtr_Szukaj);

                filtrStatus.Szukaj += new EventHandler(filtr_Szukaj);
                
                filtrKontrahent.MultiWybor = true;
                filtrKontrahent.WybierzZeSlownika += filtrKontrahent_WybierzZeSlownika;
                filtrKontrahent.Szukaj += new EventHandler(filtr_Szukaj);

                ZakonczonoWczytywanieFormatki = true;
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// Opens the MPZ list for the configured company; on confirmation each chosen row becomes a
        /// record with NAZWA as caption, ID_MPZ_INT as value and its KOD_FK_MPK kept. On cancel,
        /// e.Wynik is left unchanged.
        /// </summary>
        private void filtrMPZ_WybierzZeSlownika(object sender, UCFiltrSlownik.ParametryWybierzEventArgs e)
        {
            using (var forma = new FormObslugaComMpzLista())
            {
                forma.IdFirmy = eA.Konfig.Firma.IdFirmy;
                object[] items;
                if (forma.WybierzWiele(out items))
                {
                    // The foreach casts each returned object to MPZ_LISTA, so the list form must
                    // return only such rows.
                    foreach (DAL.KlasyDM.MPZ_LISTA row in items)
                    {
                        e.Wynik.Add(new UCFiltrSlownik.Rekord
                        {
                            Opis = row.NAZWA.ToString(),
                            Wartosc = row.ID_MPZ_INT.ToString(),
                            OpisWieluZwracanych = "MPZ",
                            KodFkMPK = row.KOD_FK_MPK
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Single choice: the picked id is used to read the ID_KONTRAHENTA column of KONTRAH, and
        /// that one string serves as both caption and value, matching this filter's Pole.
        /// </summary>
        private void filtrKontrahent_WybierzZeSlownika(object sender, UCFiltrSlownik.ParametryWybierzEventArgs e)
        {
            using (var forma = new FormObslugaComKontrahenciLista())
            {
                int? kontrahentId;
                if (forma.Wybierz(out kontrahentId))
                {
                    string kontrahent = null;
                    // The context is opened only for this lookup and disposed before the record is
                    // added.
                    using (var conn = eA.UtworzDBContext())
                    {
                        kontrahent = DM_Ogolne.DBZwrocWartoscString(conn, "KONTRAH", "ID_KONTRAHENTA", "ID_KONTRAH = @ID_KONTRAH", new SqlParameter("@ID_KONTRAH", kontrahentId.Value));
                    }

                    e.Wynik.Add(new UCFiltrSlownik.Rekord
                    {
                        Opis = kontrahent,
                        Wartosc = kontrahent,
                        OpisWieluZwracanych = "Kontrahentów",
                        KodFkMPK = ""
                    });
                }
            }
        }

        /// <summary>
        /// Each chosen ID_WARTOSC pair becomes a record with WARTOSC as caption and ID as value;
        /// document types carry no KodFkMPK.
        /// </summary>
        void filtrRodzajeDok_WybierzZeSlownika(object sender, UCFiltrSlownik.ParametryWybierzEventArgs e)
        {
            using (var forma = new FormObslugaComSRodzDokWybor())
            {
                IList<ID_WARTOSC> items;
                if (forma.WybierzWiele(out items))
                {
                    foreach (ID_WARTOSC row in items)
                    {
                        e.Wynik.Add(new UCFiltrSlownik.Rekord
                        {
                            Opis = row.WARTOSC.ToString(),
                            Wartosc = row.ID.ToString(),
                            OpisWieluZwracanych = "Rodz. dok.",
                            KodFkMPK = null
                        });
                    }
                }
            }
        }

        /// <summary>
        /// The first call after construction caches what Extensions.WybierzNajwiekszy returns for
        /// the seven current widths; later calls reapply that cached value without measuring again,
        /// so width changes made since then do not alter it.
        /// </summary>
        public void UstawSzerokoscFiltrow()
        {
            this.SuspendLayout();
            try
            {
                int maxSzerokosc = 250;
                // The constructor sets this flag, so from Load onward this branch runs, and 250
                // applies only if the flag is set back to false.
                if (this.ZakonczonoWczytywanieFormatki)
                {
                    if (pierwsza_max_szerokosc_kontrolki_filtra == null)
                    {
                        pierwsza_max_szerokosc_kontrolki_filtra = Extensions.WybierzNajwiekszy(pierwsza_max_szerokosc_kontrolki_filtra, filtrOpis.Width,
                                         filtrRodzajeDok.Width, filtrDataUtworzenia.Width, filtrNip.Width, filtrMPZ.Width,
                                         filtrStatus.Width, filtrKontrahent.Width);
                    }
                    else
                    {
                        filtrOpis.Width = pierwsza_max_szerokosc_kontrolki_filtra.Value;
                        filtrRodzajeDok.Width = pierwsza_max_szerokosc_kontrolki_filtra.Value;
                        filtrDataUtworzenia.Width = pierwsza_max_szerokosc_kontrolki_filtra.Value;
                        filtrNip.Width = pierwsza_max_szerokosc_kontrolki_filtra.Value;
                        filtrMPZ.Width = pierwsza_max_szerokosc_kontrolki_filtra.Value;
                        filtrStatus.Width = pierwsza_max_szerokosc_kontrolki_filtra.Value;
                        filtrKontrahent.Width = pierwsza_max_szerokosc_kontrolki_filtra.Value;
                    }

                    maxSzerokosc = pierwsza_max_szerokosc_kontrolki_filtra.Value;
                }

                // Runs on every path: the cached width once loading has finished, otherwise 250.
                filtrOpis.Width = maxSzerokosc;
                filtrRodzajeDok.Width = maxSzerokosc;
                filtrDataUtworzenia.Width = maxSzerokosc;
                filtrNip.Width = maxSzerokosc;
                filtrMPZ.Width = maxSzerokosc;
                filtrStatus.Width = maxSzerokosc;
                filtrKontrahent.Width = maxSzerokosc;
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        public override void Wyszukaj()
        {
            base.Wyszukaj();
        }

        /// <summary>
        /// All seven filters are reset first, so the search that follows reloads the list with the
        /// cleared criteria.
        /// </summary>
        private void btnCzyscFiltry_Click(object sender, EventArgs e)
        {
            filtrOpis.CzyscFiltry();
            filtrRodzajeDok.CzyscFiltry();
            filtrDataUtworzenia.CzyscFiltry();
            filtrNip.CzyscFiltry();
            filtrMPZ.CzyscFiltry();
            filtrStatus.CzyscFiltry();
            filtrKontrahent.CzyscFiltry();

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

        #region FILTRY

        /// <summary>
        /// The filters add their DaneZFiltrow in a fixed order; when the collection stays empty the
        /// method returns null instead of XML, so callers must handle null.
        /// </summary>
        public override string ZwrocFiltryXml()
        {
            FILTRY fs = new FILTRY();
            fs.Add(filtrOpis.DaneZFiltrow);
            fs.Add(filtrRodzajeDok.DaneZFiltrow);
            fs.Add(filtrDataUtworzenia.DaneZFiltrow);
            fs.Add(filtrNip.DaneZFiltrow);
            fs.Add(filtrMPZ.DaneZFiltrow);
            fs.Add(filtrStatus.DaneZFiltrow);
            fs.Add(filtrKontrahent.DaneZFiltrow);
            
            if (fs.FILTRCollection.Count > 0)
                return fs.ExtToXml(true, true, true);

            return null;
        }
        #endregion

        /// <summary>
        /// Widths are set at Load, once InitializeComponent and the rest of the constructor have
        /// run.
        /// </summary>
        private void UCDokumentyFiltryOBREREN_Load(System.Object sender, System.EventArgs e)
        {
            UstawSzerokoscFiltrow();
        }

        /// <summary>
        /// Id-and-text pair that the document-type picker returns and
        /// filtrRodzajeDok_WybierzZeSlownika reads.
        /// </summary>
        public class ID_WARTOSC
        {
            public int ID { get; set; }
            public string WARTOSC { get; set; }
        }
    }
}
