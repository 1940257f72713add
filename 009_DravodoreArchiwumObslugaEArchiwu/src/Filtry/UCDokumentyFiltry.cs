/*
 * Builds the document search filter panel from fixed filters (two description fields, user,
 * creation date range, contractor, employee, MPZ, archive place) plus filters generated from the
 * attributes of the selected document type, and turns them into one XML string for searching.
 * Setting IdSRodzajDok drives everything: OdswiezAtrybuty clears the dictionary filters, shows or
 * hides them by the type's flags, rebuilds the attribute filters and then evens out control
 * widths. Every filter's Szukaj event, the search button and the clear button all end in Wyszukaj.
 * ZwrocFiltryXml reads the fixed filters and then the attribute filters in the order they were
 * added.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Controls;
using Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Wzorcowe;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry
{
    public partial class UCDokumentyFiltry : UCWzorFiltry
    {
        public SqlConnection Connection;
        /// <summary>
        /// Holds the filters built from the current document type's attributes; stays null until a
        /// type that is not a folder is loaded, and is emptied and refilled by OdswiezAtrybuty.
        /// </summary>
        private List<UCWzorFiltr> filtryAtrybutow;
        /// <summary>
        /// Set once, the first time UstawSzerokoscFiltrow runs with the form loaded or a type set,
        /// and then reused as the base width of the fixed filters.
        /// </summary>
        private int? pierwsza_max_szerokosc_kontrolki_filtra;
        /// <summary>
        /// Read by UstawSzerokoscFiltrow; while false and no type is set, widths fall back to 340.
        /// </summary>
        public bool ZakonczonoWczytywanieFormatki;
        /// <summary>
        /// Null means no document type is chosen; the setter of IdSRodzajDok never stores 0 here.
        /// </summary>
        private int? idSRodzDok;

        /// <summary>
        /// Backing value for the "hide linked" checkbox; only reported out while that checkbox is
        /// visible and checked.
        /// </summary>
        private int? _IdRodzajuDokUkryjPowiazaneZRodzDok;

        /// <summary>
        /// Changing this value rebuilds the attribute filters and filter visibility through
        /// OdswiezAtrybuty.
        /// </summary>
        public int? IdSRodzajDok
        {
            get
            {
                return this.idSRodzDok;
            }
            set
            {
                int? nullable = this.idSRodzDok;
                int? nullable1 = value;
                // A refresh only runs when value and HasValue differ from the stored ones, so
                // assigning the same type again does not rebuild the panel.
                if (!(nullable.GetValueOrDefault() == nullable1.GetValueOrDefault() & nullable.HasValue == nullable1.HasValue))
                {
                    UCDokumentyFiltry ucDokumentyFiltry = this;
                    nullable1 = value;
                    int num = 0;
                    int? nullable2;
                    // 0 is stored as null, so 0 means no type; setting 0 while the stored value is
                    // null still passes the check above and refreshes, but the stored value stays
                    // null.
                    if (!(nullable1.GetValueOrDefault() == num & nullable1.HasValue))
                    {
                        nullable1 = value;
                        nullable2 = nullable1;
                    }
                    else
                    {
                        nullable1 = null;
                        nullable2 = nullable1;
                    }
                    ucDokumentyFiltry.idSRodzDok = nullable2;
                    OdswiezAtrybuty();
                }
            }
        }

        public int? IdRodzajuDokUkryjPowiazaneZRodzDok
        {
            get
            {
                // Returns null when the user has unchecked the box or it is hidden, so callers
                // only get the type while the option is in effect.
                if (!chkUkryjPowiazaneZRodzDok.Visible || !chkUkryjPowiazaneZRodzDok.Checked)
                    return new int?();
                return this._IdRodzajuDokUkryjPowiazaneZRodzDok;
            }
            // A non-null value shows and checks the checkbox and renames it after the type; null
            // hides and unchecks it and leaves its text as it was.
            set
            {
                this._IdRodzajuDokUkryjPowiazaneZRodzDok = value;
                chkUkryjPowiazaneZRodzDok.Visible = this._IdRodzajuDokUkryjPowiazaneZRodzDok.HasValue;
                chkUkryjPowiazaneZRodzDok.Checked = this._IdRodzajuDokUkryjPowiazaneZRodzDok.HasValue;
                if (!this._IdRodzajuDokUkryjPowiazaneZRodzDok.HasValue)
                    return;
                // Reads the type's name from the database on every assignment of a non-null value.
                var rodzDokDane = ZwrocDaneRodzDok(this._IdRodzajuDokUkryjPowiazaneZRodzDok);
                chkUkryjPowiazaneZRodzDok.Text = $"Ukryj powiązane z '{rodzDokDane.NAZWA}'";
                toolTip1.SetToolTip(chkUkryjPowiazaneZRodzDok, $"Ukryj powiązane z rodzajem dokumentu: '{rodzDokDane.NAZWA}'");
            }
        }

        /// <summary>
        /// Opens its own short-lived database context for a single read of the document type's
        /// data.
        /// </summary>
        private S_RODZAJOW_DOK_DANE ZwrocDaneRodzDok(int? idRodzajuDokUkryjPowiazaneZRodzDok)
        {
            using (var _conn = eA.UtworzDBContext())
            {
                return DM_Dokument.SRodzajowDokDane(_conn, idRodzajuDokUkryjPowiazaneZRodzDok);
            }
        }

        public string IdKontrahenta
        {
            set
            {
                // Null or empty leaves the contractor filter as it is rather than clearing it.
                if (string.IsNullOrEmpty(value))
                    return;

                filtrKontrahenci.UstawPojedynczaWartoscFiltry(value);
            }
        }

        /// <summary>
        /// Null or empty is ignored; otherwise the value is passed to the MPZ filter without an id.
        /// </summary>
        public void UstawFiltrMpz(string value)
        {
            if (string.IsNullOrEmpty(value))
                return;
            filtrMPZ.UstawPojedynczaWartoscFiltryBezId(value);
        }

        /// <summary>
        /// Changes the starting "from" date of the creation date filter, overriding today's date
        /// set in the constructor.
        /// </summary>
        public void UstawFiltrDataUtworzeniaOd(DateTime? wartosc)
        {
            filtrDataUtworzenia.DataOdPoczatkowa = wartosc;
        }

        public void UstawFiltrDataUtworzeniaDo(DateTime? wartosc)
        {
            filtrDataUtworzenia.DataDoPoczatkowa = wartosc;
        }

        public void UstawFiltrOpis(string wartosc)
        {
            filtrOpis.UstawWartosc(wartosc);
        }

        public void UstawFiltrOpis2(string wartosc)
        {
            filtrOpis2.UstawWartosc(wartosc);
        }
        public void UstawFiltrUzytkownicy(string wartosc)
        {
            filtrUzytkownicy.UstawWartoscLogin(wartosc);
        }

        /// <summary>
        /// Runs after InitializeComponent, so the values set here override the designer ones, e.g.
        /// DataPlusJedenDzienDataDo becomes true.
        /// </summary>
        public UCDokumentyFiltry()
        {
            SuspendLayout();
            try
            {
                InitializeComponent();
                // The "from" bound uses WiekszeRowne and the "to" bound Mniejsze with
                // DataPlusJedenDzienDataDo on; both start at today's date with the time cut off.
                filtrDataUtworzenia.WarunekDlaDatyOd = FiltryWarunki.Warunek.WiekszeRowne;
                filtrDataUtworzenia.WarunekDlaDatyDo = FiltryWarunki.Warunek.Mniejsze;
                filtrDataUtworzenia.DataPlusJedenDzienDataDo = true;
                filtrDataUtworzenia.DataOdPoczatkowa = new DateTime?(DateTime.Now.Date);
                filtrDataUtworzenia.DataDoPoczatkowa = new DateTime?(DateTime.Now.Date);
                filtrDataUtworzenia.Szukaj += new EventHandler(this.filtr_Szukaj);
                filtrKontrahenci.MultiWybor = false;
                // Each dictionary filter gets its own picker handler and shares filtr_Szukaj, so
                // any filter's Szukaj event starts a search.
                filtrKontrahenci.WybierzZeSlownika += new UCFiltrSlownik.ParametryWybierzDelegate(filtrKontrahenci_WybierzZeSlownika);
                filtrKontrahenci.Szukaj += new EventHandler(filtr_Szukaj);
                filtrPracownicy.MultiWybor = false;
                filtrPracownicy.WybierzZeSlownika += new UCFiltrSlownik.ParametryWybierzDelegate(filtrPracownicy_WybierzZeSlownika);
                filtrPracownicy.Szukaj += new EventHandler(filtr_Szukaj);
                // MPZ is the only dictionary filter with multiple choice, matching the
                // WybierzWiele call in its handler.
                filtrMPZ.MultiWybor = true;
                filtrMPZ.WybierzZeSlownika += new UCFiltrSlownik.ParametryWybierzDelegate(filtrMPZ_WybierzZeSlownika);
                filtrMPZ.Szukaj += new EventHandler(filtr_Szukaj);
                filtrOpis.Szukaj += new EventHandler(filtr_Szukaj);
                filtrOpis2.Szukaj += new EventHandler(filtr_Szukaj);
                filtrMiejscaArch.MultiWybor = false;
                filtrMiejscaArch.WybierzZeSlownika += new UCFiltrSlownik.ParametryWybierzDelegate(filtrMiejscaArch_WybierzZeSlownika);
                filtrMiejscaArch.Szukaj += new EventHandler(filtr_Szukaj);
                // The user filter is set to search by first name, surname, login and picked user
                // at once.
                filtrUzytkownicy.SzukajPoImieniu = true;
                filtrUzytkownicy.SzukajPoNazwisku = true;
                filtrUzytkownicy.SzukajPoLoginie = true;
                filtrUzytkownicy.SzukajPoUzytZeSlownika = true;
                filtrUzytkownicy.Szukaj += new EventHandler(filtr_Szukaj);
            }
            finally
            {
                ResumeLayout();
            }
        }

        /// <summary>
        /// Opens the contractor list; if Wybierz returns false nothing is added to e.Wynik,
        /// otherwise one record whose description and value are both the contractor id.
        /// </summary>
        private void filtrKontrahenci_WybierzZeSlownika(object sender, UCFiltrSlownik.ParametryWybierzEventArgs e)
        {
            using (FormObslugaComKontrahenciLista comKontrahenciLista = new FormObslugaComKontrahenciLista())
            {
                object kontrah;
                if (!comKontrahenciLista.Wybierz(out kontrah))
                    return;
                e.Wynik.Add(new UCFiltrSlownik.Rekord()
                {
                    Opis = (kontrah as KONTRAH_LISTA).ID_KONTRAHENTA,
                    Wartosc = (kontrah as KONTRAH_LISTA).ID_KONTRAHENTA,
                    OpisWieluZwracanych = "Kontrahentów",
                    KodFkMPK = ""
                });
            }
        }

        /// <summary>
        /// Same pattern as the contractor picker, using the employee list and the label
        /// "Pracowników".
        /// </summary>
        private void filtrPracownicy_WybierzZeSlownika(object sender, UCFiltrSlownik.ParametryWybierzEventArgs e)
        {
            using (FormObslugaComKthPracownicyLista pracownicyLista = new FormObslugaComKthPracownicyLista())
            {
                object sluzbowyKontah;
                if (!pracownicyLista.Wybierz(out sluzbowyKontah))
                    return;
                e.Wynik.Add(new UCFiltrSlownik.Rekord()
                {
                    Opis = (sluzbowyKontah as KONTRAH_LISTA).ID_KONTRAHENTA,
                    Wartosc = (sluzbowyKontah as KONTRAH_LISTA).ID_KONTRAHENTA,
                    OpisWieluZwracanych = "Pracowników",
                    KodFkMPK = ""
                });
            }
        }

        /// <summary>
        /// Limits the MPZ list to the configured company and adds one record per chosen item, using
        /// the name as description, ID_MPZ_INT as value and KOD_FK_MPK as the code.
        /// </summary>
        private void filtrMPZ_WybierzZeSlownika(object sender, UCFiltrSlownik.ParametryWybierzEventArgs e)
        {
            using (FormObslugaComMpzLista comMpzLista = new FormObslugaComMpzLista())
            {
                comMpzLista.IdFirmy = eA.Konfig.Firma.IdFirmy;
                object[] wybierzWiele;
                if (!comMpzLista.WybierzWiele(out wybierzWiele))
                    return;
                foreach (MPZ_LISTA mpzLista in wybierzWiele)
                    e.Wynik.Add(new UCFiltrSlownik.Rekord()
                    {
                        Opis = mpzLista.NAZWA.ToString(),
                        Wartosc = mpzLista.ID_MPZ_INT.ToString(),
                        OpisWieluZwracanych = "MPZ",
                        KodFkMPK = mpzLista.KOD_FK_MPK
                    });
            }
        }

        /// <summary>
        /// Passes the current document type to the archive place list, then reads the chosen
        /// place's details to get its display text.
        /// </summary>
        private void filtrMiejscaArch_WybierzZeSlownika(object sender, UCFiltrSlownik.ParametryWybierzEventArgs e)
        {
            using (FormObslugaComMiejscaArchLista miejscaArchLista = new FormObslugaComMiejscaArchLista())
            {
                miejscaArchLista.IdSRodzajowDok = this.idSRodzDok;
                int? wybierz;
                if (!miejscaArchLista.Wybierz(out wybierz))
                    return;
                using (var _conn = eA.UtworzDBContext())
                {
                    // A cancelled pick has already returned above; here only the first row for the
                    // chosen id is used.
                    var row = DM_MiejscaArch.MiejsceArchDane(_conn, wybierz.GetValueOrDefault()).FirstOrDefault<MIEJSCA_ARCH_DANE>();
                    e.Wynik.Add(new UCFiltrSlownik.Rekord()
                    {
                        Opis = row.MAR_WARTOSC,
                        Wartosc = Convert.ToString(row.MAR_ID_MIEJSCA_ARCH),
                        OpisWieluZwracanych = "Miejsc archiwizacji",
                        KodFkMPK = ""
                    });
                }
            }
        }

        /// <summary>
        /// Clears the dictionary filters before visibility changes so hidden filters carry no old
        /// selection into the next search.
        /// </summary>
        private void OdswiezAtrybuty()
        {
            filtrKontrahenci.CzyscFiltry();
            filtrPracownicy.CzyscFiltry();
            filtrMiejscaArch.CzyscFiltry();
            filtrMPZ.CzyscFiltry();
            // Previous attribute filters are taken off the panel before new ones are built, so a
            // type change never leaves filters of the old type behind.
            if (this.filtryAtrybutow != null)
            {
                foreach (Control filtryAtrybutow in this.filtryAtrybutow)
                    flpFiltry.Controls.Remove(filtryAtrybutow);
                this.filtryAtrybutow.Clear();
            }
            // Employee, archive place and MPZ filters start hidden and only the branch for a
            // non-folder type shows them again.
            filtrPracownicy.Visible = false;
            filtrMiejscaArch.Visible = false;
            filtrMPZ.Visible = false;
            // With no type, only the contractor filter among the dictionary filters is shown.
            if (this.idSRodzDok.HasValue)
            {
                filtrKontrahenci.Visible = false;
                S_RODZAJOW_DOK_DANE sRodzajowDokDane;
                using (var _conn = eA.UtworzDBContext())
                {
                    sRodzajowDokDane = DM_Dokument.SRodzajowDokDane(_conn, this.idSRodzDok);
                }
                // An id that is not in the database stops the refresh with an exception after the
                // filters have already been cleared and hidden.
                if (sRodzajowDokDane == null)
                    throw new Exception("Nie znaleziono podanego rodzaju dokumentu w bazie danych");
                // For a type whose CZY_FOLDER is not false only the contractor filter is shown and
                // no attribute filters are built.
                if (sRodzajowDokDane.CZY_FOLDER == false)
                {
                    // Missing flags count as false, hiding the filter.
                    filtrKontrahenci.Visible = sRodzajowDokDane.CZY_POWIAZANY_Z_KONTRAH.GetValueOrDefault();
                    filtrPracownicy.Visible = sRodzajowDokDane.CZY_POWIAZANY_Z_PRACOW.GetValueOrDefault();
                    filtrMPZ.Visible = true;
                    using (var _conn = eA.UtworzDBContext())
                    {
                        // The archive place filter is shown only when at least one row in
                        // S_RODZ_DOK_S_MIEJSC_ARCH links a place to this type; for 0 rows it stays
                        // hidden.
                        int num = DM_Ogolne.DBZwrocLiczbeRekordow(_conn, "S_RODZ_DOK_S_MIEJSC_ARCH", "SRA_ID_S_RODZAJOW_DOK = @SRA_ID_S_RODZAJOW_DOK", new SqlParameter("@SRA_ID_S_RODZAJOW_DOK", (object)idSRodzDok));
                        this.filtrMiejscaArch.Visible = num > 0;
                    }
                    // A fresh list is needed because DodajFiltr adds to it.
                    this.filtryAtrybutow = new List<UCWzorFiltr>();
                    using (var _conn = eA.UtworzDBContext())
                    {
                        // The attribute list is loaded into the binding source that
                        // DodajFiltryNaPodstawieAtrybutow walks.
                        this.bsRodzDokAtrybuty.DataSource = DM_AtrybutyDok.SAtrybutowDokLista(_conn, this.idSRodzDok, true);
                    }
                    this.DodajFiltryNaPodstawieAtrybutow();
                }
                else
                {
                    // Folder types fall back to the contractor filter only, like the no-type case.
                    this.filtrKontrahenci.Visible = true;
                }
            }
            else
                filtrKontrahenci.Visible = true;
            // Runs in every branch that does not throw, so new attribute filters get their widths
            // adjusted.
            this.UstawSzerokoscFiltrow();
        }

        /// <summary>
        /// Gives every fixed filter and attribute filter one common width, the larger of a base
        /// width and the widest attribute filter.
        /// </summary>
        public void UstawSzerokoscFiltrow()
        {
            SuspendLayout();
            try
            {
                // Default used while the form is still loading and no type is set.
                int width = 340;
                if (ZakonczonoWczytywanieFormatki || idSRodzDok.HasValue)
                {
                    // First qualifying call only records the result of WybierzNajwiekszy over the
                    // fixed filters' current widths; later calls reset the fixed filters to that
                    // stored width.
                    if (!pierwsza_max_szerokosc_kontrolki_filtra.HasValue)
                        pierwsza_max_szerokosc_kontrolki_filtra = Extensions.WybierzNajwiekszy(pierwsza_max_szerokosc_kontrolki_filtra, filtrOpis.Width, filtrOpis2.Width, filtrUzytkownicy.Width, filtrDataUtworzenia.Width, filtrKontrahenci.Width, filtrMPZ.Width, filtrPracownicy.Width, filtrMiejscaArch.Width);
                    else
                    {
                        filtrOpis.Width = pierwsza_max_szerokosc_kontrolki_filtra.Value;
                        filtrOpis2.Width = pierwsza_max_szerokosc_kontrolki_filtra.Value;
                        filtrUzytkownicy.Width = pierwsza_max_szerokosc_kontrolki_filtra.Value;
                        filtrDataUtworzenia.Width = pierwsza_max_szerokosc_kontrolki_filtra.Value;
                        filtrKontrahenci.Width = pierwsza_max_szerokosc_kontrolki_filtra.Value;
                        filtrMPZ.Width = pierwsza_max_szerokosc_kontrolki_filtra.Value;
                        filtrPracownicy.Width = pierwsza_max_szerokosc_kontrolki_filtra.Value;
                        filtrMiejscaArch.Width = pierwsza_max_szerokosc_kontrolki_filtra.Value;
                    }
                    // From here the stored width replaces the default 340.
                    width = pierwsza_max_szerokosc_kontrolki_filtra.Value;
                }

                // Raises the width to the widest attribute filter, e.g. stored 228 and an
                // attribute filter of 300 gives 300 for every filter.
                if (this.filtryAtrybutow != null)
                {
                    foreach (UCWzorFiltr filtryAtrybutow in this.filtryAtrybutow)
                    {
                        if (filtryAtrybutow.Width > width)
                            width = filtryAtrybutow.Width;
                    }
                    // Second pass sets all attribute filters to the final width found in the first
                    // pass.
                    foreach (UCWzorFiltr filtryAtrybutow in this.filtryAtrybutow)
                        filtryAtrybutow.Width = width;
                }
                // The fixed filters always end at the same width as the attribute filters,
                // whichever branch ran above.
                filtrOpis.Width = width;
                filtrOpis2.Width = width;
                filtrUzytkownicy.Width = width;
                filtrDataUtworzenia.Width = width;
                filtrKontrahenci.Width = width;
                filtrMPZ.Width = width;
                filtrPracownicy.Width = width;
                filtrMiejscaArch.Width = width;
            }
            finally
            {
                ResumeLayout();
            }
        }
        /// <summary>
        /// Does nothing for a type with no attributes, leaving filtryAtrybutow empty.
        /// </summary>
        private void DodajFiltryNaPodstawieAtrybutow()
        {
            if (bsRodzDokAtrybuty.Current == null || bsRodzDokAtrybuty.Count <= 0)
                return;

            // Items are taken in binding source order, which sets both panel order and the ATR_DOK
            // numbering in ZwrocFiltryXml.
            foreach (S_ATRYBUTOW_DOK_LISTA sAtrybutowDokLista in bsRodzDokAtrybuty)
                DodajFiltr(sAtrybutowDokLista);
        }

        /// <summary>
        /// Builds one filter for an attribute from its TYP text; every filter targets table
        /// ATRYBUTY_DOK and gets the attribute name for both string arguments.
        /// </summary>
        private void DodajFiltr(S_ATRYBUTOW_DOK_LISTA atrybut)
        {
            UCWzorFiltr ucWzorFiltr = null;
            switch (atrybut.TYP)
            {
                case "Data":
                    // Unlike the creation date filter, both bounds here are inclusive:
                    // WiekszeRowne and MniejszeRowne.
                    ucWzorFiltr = new UCFiltrZakresDat("ATRYBUTY_DOK", atrybut.NAZWA, atrybut.NAZWA, FiltryWarunki.Warunek.WiekszeRowne, FiltryWarunki.Warunek.MniejszeRowne)
                    {
                        CzyAtrybutDokumentu = true
                    };
                    break;
                case "Kwota":
                    ucWzorFiltr = new UCFiltrKwota("ATRYBUTY_DOK", atrybut.NAZWA, atrybut.NAZWA)
                    {
                        CzyAtrybutDokumentu = true,
                        CzyWartoscWyswietlana = false
                    };
                    break;
                case "Kwota4":
                    ucWzorFiltr = new UCFiltrKwota4("ATRYBUTY_DOK", atrybut.NAZWA, atrybut.NAZWA)
                    {
                        CzyAtrybutDokumentu = true,
                        CzyWartoscWyswietlana = false
                    };
                    break;
                case "Godzina":
                    ucWzorFiltr = new UCFiltrGodzina("ATRYBUTY_DOK", atrybut.NAZWA, atrybut.NAZWA)
                    {
                        CzyAtrybutDokumentu = true
                    };
                    break;
                case "Tekst":
                    ucWzorFiltr = new UCFiltrTekst("ATRYBUTY_DOK", atrybut.NAZWA, atrybut.NAZWA)
                    {
                        CzyAtrybutDokumentu = true
                    };
                    break;
                case "Liczba rzeczywista":
                    ucWzorFiltr = new UCFiltrLiczbaRzeczywista("ATRYBUTY_DOK", atrybut.NAZWA, atrybut.NAZWA)
                    {
                        CzyAtrybutDokumentu = true
                    };
                    break;
                case "LiczbaCalkowita":
                    ucWzorFiltr = new UCFiltrLiczbaCalkowita("ATRYBUTY_DOK", atrybut.NAZWA, atrybut.NAZWA)
                    {
                        CzyAtrybutDokumentu = true
                    };
                    break;
                case "Wyróżnik O/U":
                    // Passes null where the dictionary case below passes NAZWA_SLOWNIKA.
                    ucWzorFiltr = new UCFiltrComboWybierz("ATRYBUTY_DOK", atrybut.NAZWA, atrybut.NAZWA, FiltryWarunki.Warunek.Rowne, atrybut.TYP, null)
                    {
                        CzyAtrybutDokumentu = true
                    };
                    break;
                case "Stopka VAT":
                    // Built the same way as "Kwota" except that CzyWartoscWyswietlana is true.
                    ucWzorFiltr = new UCFiltrKwota("ATRYBUTY_DOK", atrybut.NAZWA, atrybut.NAZWA)
                    {
                        CzyAtrybutDokumentu = true,
                        CzyWartoscWyswietlana = true
                    };
                    break;
                case "Słownik":
                    ucWzorFiltr = new UCFiltrComboWybierz("ATRYBUTY_DOK", atrybut.NAZWA, atrybut.NAZWA, FiltryWarunki.Warunek.Rowne, atrybut.TYP, atrybut.NAZWA_SLOWNIKA)
                    {
                        CzyAtrybutDokumentu = true
                    };
                    break;
            }
            // TYP values not listed above produce no filter and are skipped.
            if (ucWzorFiltr == null)
                return;

            // Hooked to the shared search handler like the fixed filters, then added to the panel
            // and to filtryAtrybutow so clearing, width and XML steps reach it.
            ucWzorFiltr.Szukaj += new EventHandler(filtr_Szukaj);
            flpFiltry.Controls.Add(ucWzorFiltr);
            ucWzorFiltr.Location = new System.Drawing.Point(flpFiltry.Controls[flpFiltry.Controls.Count - 1].Location.X + flpFiltry.Controls[flpFiltry.Controls.Count - 1].Width + 10, flpFiltry.Controls[flpFiltry.Controls.Count - 1].Location.Y);
            filtryAtrybutow.Add(ucWzorFiltr);
        }

        /// <summary>
        /// Adds nothing to the base search; all search paths in this class end here.
        /// </summary>
        public override void Wyszukaj()
        {
            base.Wyszukaj();
        }

        /// <summary>
        /// Clears every fixed filter and every attribute filter, then searches at once with the
        /// emptied filters.
        /// </summary>
        private void btnCzyscFiltry_Click(object sender, EventArgs e)
        {
            filtrOpis.CzyscFiltry();
            filtrOpis2.CzyscFiltry();
            filtrUzytkownicy.CzyscFiltry();
            filtrDataUtworzenia.CzyscFiltry();
            filtrKontrahenci.CzyscFiltry();
            filtrMPZ.CzyscFiltry();
            filtrMiejscaArch.CzyscFiltry();
            filtrPracownicy.CzyscFiltry();
            if (filtryAtrybutow != null)
            {
                foreach (UCWzorFiltr filtryAtrybutow in this.filtryAtrybutow)
                    filtryAtrybutow.CzyscFiltry();
            }
            Wyszukaj();
        }

        private void btnSzukaj_Click(object sender, EventArgs e)
        {
            Wyszukaj();
        }

        /// <summary>
        /// Shared handler for the Szukaj events of all filters, including attribute filters added
        /// later.
        /// </summary>
        private void filtr_Szukaj(object sender, EventArgs e)
        {
            Wyszukaj();
        }

        /// <summary>
        /// Builds the search XML from all filters; returns null when no filter data was collected.
        /// </summary>
        public override string ZwrocFiltryXml()
        {
            var filtry = new FILTRY();
            filtry.Add(filtrOpis.DaneZFiltrow);
            filtry.Add(filtrOpis2.DaneZFiltrow);
            // The user filter is added under key "U1" and through ZwrocDaneZFiltrow rather than
            // DaneZFiltrow, as is MPZ below.
            filtry.Add(filtrUzytkownicy.ZwrocDaneZFiltrow(), "U1");
            filtry.Add(filtrDataUtworzenia.DaneZFiltrow);
            filtry.Add(filtrKontrahenci.DaneZFiltrow);
            filtry.Add(filtrPracownicy.DaneZFiltrow);
            filtry.Add(filtrMPZ.ZwrocDaneZFiltrow());
            filtry.Add(filtrMiejscaArch.DaneZFiltrow);
            // Numbers attribute filters so each gets its own key, e.g. three filters give
            // ATR_DOK0, ATR_DOK1 and ATR_DOK2.
            int num = 0;
            if (filtryAtrybutow != null)
            {
                foreach (UCWzorFiltr filtryAtrybutow in this.filtryAtrybutow)
                {
                    filtry.Add(filtryAtrybutow.DaneZFiltrow, "ATR_DOK" + num.ToString());
                    ++num;
                }
            }
            // Counts entries after all Add calls, so filters that added nothing do not stop a null
            // result.
            if (filtry.FILTRCollection.Count > 0)
            {
                string filtrBitwyXml = filtry.ExtToXml(true, true, true);
                // When the configuration has CzyDeveloper set, the XML is shown in a message box
                // before it is returned.
                if (eA.Konfig.CzyDeveloper)
                    MessageBox.Show(filtrBitwyXml);
                return filtrBitwyXml;
            }
            else
            {
                return null;
            }
        }
    }
}
