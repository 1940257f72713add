/*
 * Shows a modal list of invoices fetched from a web service, either for one recipient NIP or for
 * an XML list of recipient CSK identifiers, and returns the rows the user picked as an XML string.
 * A static entry point builds the form, and the constructor wires events, fills the status combo,
 * builds the grid columns and loads the first list. Every reload swaps in a new DataView behind
 * one shared BindingSource, and the tick counter, selection and export methods all read that view.
 * Pressing Pobierz serializes the ticked rows, or the current row if none is ticked, and closes
 * with OK.
 */
using Dravodor.eDokumenty.ObslugaEDokumenty.Controls;
using Dravodor.eDokumenty.ObslugaEDokumenty.Klasy;
using Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.XmlObj.FakturyListaPelnaDlaNipOdbiorcyXML_v2;
using Dravodor.eDokumenty.ObslugaEDokumenty.Properties;
using Dravodor.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using XmlTools = Dravodor.Tools.XmlTools;

namespace Dravodor.eDokumenty.ObslugaEDokumenty.Forms
{
    internal partial class FormFakturyPobierzLista : FormaBazowa
    {
        #region klasy pomocnicze
        /// <summary>
        /// Chooses which web service call loads the list and whether the CSK columns are shown.
        /// </summary>
        public enum Tryb
        {
            CSK,
            NIP
		}
        /// <summary>
        /// One entry of the status combo; Id is sent as the status filter to the web service.
        /// </summary>
        private class StatusObiegu
        {
            public string Nazwa { get; set; }
            public string Id { get; set; }
        }
        #endregion klasy pomocnicze

        #region pola prywatne
        private Uzytki _Uzytki;
        /// <summary>
        /// XML result read by the static entry points after ShowDialog; set only by the Pobierz and
        /// Anuluj handlers.
        /// </summary>
        private string WybraneDane { get; set; }
        /// <summary>
        /// Current list view; replaced on every reload, so any code holding an older reference sees
        /// stale rows.
        /// </summary>
        private DataView _DVLista;
        private BindingSource _BSLista;
        private List<StatusObiegu> _ListaStatusowObieguDoWyboru;
        private readonly eDokWS _eDokWS;
        private readonly FormFakturyPobierzLista.Tryb _tryb;
        /// <summary>
        /// Only one of _nip and _listaCsk is set, depending on _tryb; the other stays null.
        /// </summary>
        private string _nip;
        private string _listaCsk;
        #endregion pola prywatne

        /// <summary>
        /// Returns true with the selected documents' XML on OK; on any other result listaFaktur is
        /// "" and on an exception it is null after a message box.
        /// </summary>
        public static bool Wyswietl_PobieranieWgNip(eDokWS eDokWS, string nipOdbiorcy, string komunikat, out string listaFaktur)
        {
            try
            {
                using (FormFakturyPobierzLista formFakturyPobierzLista = new FormFakturyPobierzLista(eDokWS, FormFakturyPobierzLista.Tryb.NIP, nipOdbiorcy, komunikat))
                {
                    if (formFakturyPobierzLista.ShowDialog() == DialogResult.OK)
                    {
                        listaFaktur = formFakturyPobierzLista.WybraneDane;
                        return true;
                    }
                    else
                    {
                        listaFaktur = "";
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                new Uzytki().OknoKomunikat(string.Format("Błąd:\n{0}", ex));
                listaFaktur = null;
                return false;
            }
        }

        /// <summary>
        /// Unlike the NIP variant, exceptions from building or showing the form are not caught here
        /// and reach the caller.
        /// </summary>
        public static bool Wyswietl_PobieranieWgCsk(eDokWS eDokWS, string listaCskOdbiorcowXml, string komunikat, out string listaFaktur)
        {
            using (FormFakturyPobierzLista formFakturyPobierzLista = new FormFakturyPobierzLista(eDokWS, FormFakturyPobierzLista.Tryb.CSK, listaCskOdbiorcowXml, komunikat))
            {
                if (formFakturyPobierzLista.ShowDialog() == DialogResult.OK) {
                    listaFaktur = formFakturyPobierzLista.WybraneDane;
                    return true;
                } else {
                    listaFaktur = "";
                    return false;
                }
            }
        }

        /// <summary>
        /// dane is a NIP in NIP mode and the CSK list XML in CSK mode; komunikat may be null and
        /// then shows as empty.
        /// </summary>
        public FormFakturyPobierzLista(eDokWS eDokWS, FormFakturyPobierzLista.Tryb tryb, string dane, string komunikat)
        {
            InitializeComponent();

            _Uzytki = new Uzytki();

            Shown                                                            += FormFakturyPobierzLista_Shown;
            checkBox_DataWpisu.CheckedChanged                                += CheckBox_DataWpisu_CheckedChanged;
            button_DokumentyPowiazane.Click                                  += Button_DokumentyPowiazane_Click;
            button_ZaznaczWszystkie.Click                                    += Button_ZaznaczWszystkie_Click;
            button_OdznaczWszystkie.Click                                    += Button_OdznaczWszystkie_Click;

            _eDokWS = eDokWS;
            _tryb = tryb;
            if (_tryb == Tryb.NIP) {
                _nip = dane;
            } else {
                _listaCsk = dane;
			}

            label_Komunikat.Text = komunikat ?? "";

            // Must exist before KonfigurujGrida binds the grid to it and before PobierzDane
            // assigns its data source.
            _BSLista = new BindingSource();

            // Must run before PobierzDane, which reads the selected status through
            // WybranyStatusObiegu; with no selection that cast would yield null.
            KonfigurujComboStatusyObiegu();

            KonfigurujGrida();

            // Loads data synchronously inside the constructor, so a failing web service call
            // surfaces from the constructor itself.
            PobierzDane();
        }

        #region zdarzenia
        private void Button_DokumentyPowiazane_Click(object sender, EventArgs e)
        {
            var idDokumentu = ZwrocBiezacyIdDokumentu();
            if (idDokumentu.ExtIsNullOrWhitespace() == false){
                // In CSK mode the recipient CSK of the current row is passed; in NIP mode an empty
                // string is passed and _nip carries the recipient.
                FormDokumentyPowiazane.Wyswietl(_eDokWS, idDokumentu, _tryb == Tryb.CSK ? ZwrocBiezacyRekord()["ID_FIRMY_CSK_ODB"].ExtToString() : "", _nip);
			}
        }

        private void Button_OdznaczWszystkie_Click(object sender, EventArgs e)
        {
            kDataGridView1.SuspendLayout();
            try {
                // Only rows visible in the filtered view are changed; the list is copied first so
                // that a sort on the tick column cannot reorder the view while it is being walked.
                var lista = _DVLista.OfType<DataRowView>().ToList();
                foreach (DataRowView r in lista) {
                    r["__ZAZNACZANIE"] = false;
                }
            }
            finally {
                kDataGridView1.Invalidate();
                kDataGridView1.ResumeLayout();
                WyswietlLiczbeRekordow();
            }
        }

        /// <summary>
        /// Same as the unticking handler, but sets every visible row to true.
        /// </summary>
        private void Button_ZaznaczWszystkie_Click(object sender, EventArgs e)
        {
            kDataGridView1.SuspendLayout();
            try {
                var lista = _DVLista.OfType<DataRowView>().ToList();
                foreach (DataRowView r in lista) {
                    r["__ZAZNACZANIE"] = true;
                }
            }
            finally {
                kDataGridView1.Invalidate();
                kDataGridView1.ResumeLayout();
                WyswietlLiczbeRekordow();
            }
        }

        private void KDataGridView1_A_OnZmianaLiczbyRekordow(object sender, KDataGridView.A_OnZmianaLiczbyRekordowEventArgs e)
        {
            WyswietlLiczbeRekordow();
        }

        /// <summary>
        /// Shows visible/all rows plus the ticked count, e.g. 4 rows left by a filter out of 10
        /// with 2 ticked gives "4/10 wybrano 2"; with no filter and none ticked it is just "10".
        /// </summary>
        private void WyswietlLiczbeRekordow()
        {
            var liczbaDok = _DVLista.Count;
            var liczbaDokWszystkich = _DVLista.Table.Rows.Count;
            int liczbaWybranychDokumentow = 0;
            // Ticks are counted only among rows in the filtered view, so rows hidden by a filter
            // are ignored.
            if (CzyJestJakisZaznaczonyRekord()) {
                liczbaWybranychDokumentow = ZwrocLiczbeZaznaczonychRekordow();
			}
            if (liczbaDokWszystkich != liczbaDok) {
                label_LiczbaDokumentow.Text = $"{liczbaDok}/{liczbaDokWszystkich}";
            } else {
                label_LiczbaDokumentow.Text = $"{liczbaDok}";
            }
            if (liczbaWybranychDokumentow > 0) {
                label_LiczbaDokumentow.Text += $" wybrano {liczbaWybranychDokumentow}";
            }
        }

        private bool CzyWgDaty()
        {
            return checkBox_DataWpisu.Checked;
        }

        /// <summary>
        /// The date pickers are only read when the box is checked, so enabling them follows the
        /// same flag.
        /// </summary>
        private void CheckBox_DataWpisu_CheckedChanged(object sender, EventArgs e)
        {
            var czyWgDaty = CzyWgDaty();
            dateTimePicker_DataOd.Enabled = czyWgDaty;
            dateTimePicker_DataDo.Enabled = czyWgDaty;
		}

        /// <summary>
        /// Column widths are sized on Shown because DisplayedCells mode measures only cells that
        /// are actually on screen.
        /// </summary>
        private void FormFakturyPobierzLista_Shown(object sender, EventArgs e)
        {
            Grid_UstawSzerokoscKolumn();
        }

        private void Grid_UstawSzerokoscKolumn()
        {
            kDataGridView1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
		}
        #endregion zdarzenia

        #region metody prywatne

		/// <summary>
		/// Called from the constructor and from the Filtruj button, always with the current combo
		/// and date values.
		/// </summary>
		private void PobierzDane()
		{
            FAKTURY_LISTA_PELNA faktury_LISTA_PELNA;
            if (_tryb == Tryb.NIP) {
                faktury_LISTA_PELNA = PobierzDane_WgNip();
            } else {
                faktury_LISTA_PELNA = PobierzDane_WgCsk();
            }

            // Clearing the source first detaches the grid from the old view before the new one is
            // assigned.
            _BSLista.DataSource = null;
            // The rest of the form expects this view to carry the __ZAZNACZANIE column alongside
            // the invoice fields.
            _DVLista = faktury_LISTA_PELNA.FAKTURA.ExtToDataView(typeof(FAKTURA));
            _BSLista.DataSource = _DVLista;

            WyswietlLiczbeRekordow();
            Grid_UstawSzerokoscKolumn();
        }

        private FAKTURY_LISTA_PELNA PobierzDane_WgNip()
        {
            // Date bounds are sent with the time cut off, or as null when the date filter is off;
            // the returned XML is deserialized into the list object.
            return XmlTools.XmlToObject<FAKTURY_LISTA_PELNA>(_eDokWS.FakturyListaPelnaDlaNipOdbiorcyXML_v2(_nip, WybranyStatusObiegu.Id, (CzyWgDaty() ? (DateTime?)dateTimePicker_DataOd.Value.Date : null), (CzyWgDaty() ? (DateTime?)dateTimePicker_DataDo.Value.Date : null)));
        }

        private FAKTURY_LISTA_PELNA PobierzDane_WgCsk()
        {
            // Same as the NIP query but sends the CSK list XML to the list-of-recipients service
            // call.
            return XmlTools.XmlToObject<FAKTURY_LISTA_PELNA>(_eDokWS.FakturyListaPelnaDlaListyOdbiorcowXML_v2(_listaCsk, WybranyStatusObiegu.Id, (CzyWgDaty() ? (DateTime?)dateTimePicker_DataOd.Value.Date : null), (CzyWgDaty() ? (DateTime?)dateTimePicker_DataDo.Value.Date : null)));
        }



		private void KonfigurujGrida()
        {
            // The recount is posted with BeginInvoke so it runs after the grid has finished
            // pushing the new value into the row.
            kDataGridView1.CellValueChanged += (s, e) => {
                if (kDataGridView1.Columns[e.ColumnIndex].DataPropertyName == "__ZAZNACZANIE") {
                    this.BeginInvoke((MethodInvoker)(() => {
                        WyswietlLiczbeRekordow();
                    }));
                }
            };
            // Commits a dirty cell at once so a checkbox change reaches the data without the user
            // leaving the cell; posted because committing inside this event is deferred until the
            // grid is done.
            kDataGridView1.CurrentCellDirtyStateChanged += (s, e) => {
                if (kDataGridView1.IsCurrentCellDirty) {
                    this.BeginInvoke((MethodInvoker)(() => {
                        kDataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    }));
                }
            };

            kDataGridView1.A_OnZmianaLiczbyRekordow += KDataGridView1_A_OnZmianaLiczbyRekordow;

            kDataGridView1.CellClick += (s, e) => {
                // With several cells selected a click is treated as selection, not as a toggle.
                if (kDataGridView1.SelectedCells.Count > 1) {
                    return;
                }
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0) {
                    var column = kDataGridView1.Columns[e.ColumnIndex];
                    // The tick column is added with readOnly true, so the toggle is done here in
                    // code rather than by the grid's own editing.
                    if (column is DataGridViewCheckBoxColumn && column.Name == "__ZAZNACZANIE") {
                        var cell = kDataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        // A row that was never ticked holds DBNull, which is treated as false, so
                        // the first click sets it to true.
                        var wartosc = cell.Value != DBNull.Value && Convert.ToBoolean(cell.Value);
                        cell.Value = wartosc == false;
                        // After the commit and EndEdit the row value is final, so the cell is
                        // redrawn and the sort reapplied if it uses the tick column.
                        this.BeginInvoke((MethodInvoker)(() => {
                            kDataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
                            _BSLista.EndEdit();
                            kDataGridView1.InvalidateCell(cell);
                            kDataGridView1.RefreshEdit();
                            OdswiezSortowanie();
                        }));
                    }
                }
            };

            // Bound before the columns are built; AutoGenerateColumns is turned off in
            // UtworzKolumny so only the listed columns appear after later reloads.
            kDataGridView1.DataSource = _BSLista;

            UtworzKolumny(kDataGridView1);
        }

        /// <summary>
        /// Clearing and re-applying the same sort string makes the view order rows again by the new
        /// tick values, e.g. moving a just-ticked row to the top when sorted descending on
        /// __ZAZNACZANIE.
        /// </summary>
        private void OdswiezSortowanie()
        {
            kDataGridView1.SuspendLayout();
            try {
                var sort = _DVLista.Sort;
                if (sort.Contains("__ZAZNACZANIE")) {
                    _BSLista.Sort = null;
                    _BSLista.Sort = sort;
                }
            } finally {
                kDataGridView1.ResumeLayout();
            }
        }

        private void UtworzKolumny(KDataGridView grid)
        {
            grid.Columns.Clear();
            grid.AutoGenerateColumns = false;

            // The tick column is frozen so it stays visible when scrolling sideways, and it is not
            // sortable by its header.
            var kolumna = DodajKolumneCheckBox(grid, "__ZAZNACZANIE", "Zaznaczona", true);
            kolumna.Frozen = true;
            kolumna.SortMode = DataGridViewColumnSortMode.NotSortable;

            DodajKolumneText(grid, "NR_DOK", "Nr dokumentu");
            DodajKolumneText(grid, "TYP_DOKUMENTU_NAZWA", "Typ dokumentu");
            DodajKolumneCheckBox(grid, "CZY_DOKUMENTY_POW_BOOL", "Pow.");
            DodajKolumneCheckBox(grid, "CZY_ZALACZNIKI_BOOL", "Zal.");
            DodajKolumneText(grid, "DATA_WYSTAWIENIA", "Data wystawienia");
            DodajKolumneText(grid, "DATA_SPRZEDAZY", "Data sprzedaży");
            DodajKolumneText(grid, "DATA_WPISU", "Data wpisu");
            DodajKolumneText(grid, "DATA_WYSLANIA", "Data wysłania");
            DodajKolumneText(grid, "STATUS_NAZWA", "Status");
            DodajKolumneText(grid, "NAZWA_PELNA_1_NAD", "Nadawca: nazwa");
            DodajKolumneText(grid, "NAZWA_SKROCONA_NAD", "Nadawca: nazwa skrócona");
            DodajKolumneText(grid, "NIP_NAD", "Nadawca: NIP");

            // CSK columns exist only in CSK mode, where the recipient CSK is also read by the
            // related-documents button.
            if (_tryb == Tryb.CSK) {
                DodajKolumneText(grid, "ID_FIRMY_CSK_NAD", "Nadawca: CSK");
            }

            DodajKolumneText(grid, "NAZWA_PELNA_1_ODB", "Odbiorca: nazwa");
            DodajKolumneText(grid, "NAZWA_SKROCONA_ODB", "Odbiorca: nazwa skrócona");
            DodajKolumneText(grid, "NIP_ODB", "Odbiorca: NIP");

            if (_tryb == Tryb.CSK) {
                DodajKolumneText(grid, "ID_FIRMY_CSK_ODB", "Odbiorca: CSK");
            }

            DodajKolumneCheckBox(grid, "CZY_PAPIER_BOOL", "Czy papierowa", true);
            DodajKolumneText(grid, "DANE_DOD", "Dodał");
            DodajKolumneText(grid, "DANE_MOD", "Modyfikował");
            DodajKolumneText(grid, "STATUS_EKSPORTU_COMARCH", "Status eksportu COMARCH");
        }

        private DataGridViewColumn DodajKolumneText(KDataGridView grid, string pole, string opis)
        {
            // Text columns are always created read-only.
            var kolumna = _Uzytki.DodajKolumneText(grid, pole, opis, true);
            return kolumna;
        }

        private DataGridViewColumn DodajKolumneCheckBox(KDataGridView grid, string pole, string opis, bool readOnly = true)
        {
            var kolumna = _Uzytki.DodajKolumneCheckBox(grid, pole, opis, readOnly);
            return kolumna;
        }

        /// <summary>
        /// Three fixed statuses; the first one is selected so a status Id is available for the
        /// first load.
        /// </summary>
        private void KonfigurujComboStatusyObiegu()
        {
            _ListaStatusowObieguDoWyboru = new List<StatusObiegu>() {
                new StatusObiegu() {
                    Nazwa = "Wysłany",
                    Id = "00000001-0000-0000-0000-000000000000"
                },
                new StatusObiegu(){
                    Nazwa = "Odrzucony",
                    Id = "00000011-0000-0000-0000-000000000000"
                },
                new StatusObiegu(){
                    Nazwa = "Do poprawy",
                    Id = "00000012-0000-0000-0000-000000000000"
                }
            };

            comboBox_StatusyObiegu.DataSource = _ListaStatusowObieguDoWyboru;
            comboBox_StatusyObiegu.DisplayMember = "Nazwa";
            comboBox_StatusyObiegu.ValueMember = "Id";
            comboBox_StatusyObiegu.SelectedIndex = 0;
        }

        /// <summary>
        /// Each of the three fields is cast straight to string, so a DBNull in any of them makes
        /// the cast throw.
        /// </summary>
        private DOKUMENT KonwertujRekordNaDokument(DataRowView rekord)
        {
            if (rekord == null) {
                return null;
            }
            return new DOKUMENT() {
                ID = (string)rekord["ID_DOKUMENTU"],
                TYP = (string)rekord["TYP_DOKUMENTU"],
                CZY_PAPIER = (string)rekord["CZY_PAPIER"],
            };
        }

        private string ZwrocWybraneDaneWStringu()
        {
            return XmlTools.ObjectToXmlString(ZwrocWybraneDane());
        }
        
        /// <summary>
        /// Ticked rows in the view take priority; without any, the current row is used, and with no
        /// current row the list is empty, e.g. 3 ticked rows give 3 entries regardless of which row
        /// has focus.
        /// </summary>
        private DOKUMENTY ZwrocWybraneDane()
        {
            var doki = new DOKUMENTY() {
                Lista = new List<DOKUMENT>(),
            };
            if (CzyJestJakisZaznaczonyRekord()) {
                foreach (var r in ZwrocZaznaczoneRekordy()) {
                    doki.Lista.Add(KonwertujRekordNaDokument(r));
                }
            } else {
                var r = ZwrocBiezacyRekord();
                if (r != null) {
                    doki.Lista.Add(KonwertujRekordNaDokument(r));
                }
            }
            return doki;
        }

        private DataRowView ZwrocBiezacyRekord()
        {
            // Null when the binding source has no rows.
            return (DataRowView)_BSLista.Current;
        }

        /// <summary>
        /// Returns null when there is no current row, which the related-documents button treats as
        /// nothing to show.
        /// </summary>
        private string ZwrocBiezacyIdDokumentu()
        {
            var r = ZwrocBiezacyRekord();
            if (r != null) {
                return r["ID_DOKUMENTU"].ExtToString();
            }
            return null;
        }

        /// <summary>
        /// DBNull in the tick column counts as unticked, matching the click handler.
        /// </summary>
        private bool CzyJestJakisZaznaczonyRekord()
        {
            return _DVLista.Cast<DataRowView>().Any(r => {
                return r["__ZAZNACZANIE"] != DBNull.Value && (bool)r["__ZAZNACZANIE"];
            });
        }

        private List<DataRowView> ZwrocZaznaczoneRekordy()
        {
            return _DVLista.Cast<DataRowView>().Where(r => {
                return r["__ZAZNACZANIE"] != DBNull.Value && (bool)r["__ZAZNACZANIE"];
            }).ToList();
        }

        private int ZwrocLiczbeZaznaczonychRekordow()
        {
            return _DVLista.Cast<DataRowView>().Where(r => {
                return r["__ZAZNACZANIE"] != DBNull.Value && (bool)r["__ZAZNACZANIE"];
            }).Count();
        }
        #endregion metody prywatne

        #region obsługa przycisków
        private void button_Filtruj_Click(object sender, EventArgs e)
        {
            PobierzDane();
        }

        private void button_Anuluj_Click(object sender, EventArgs e)
        {
            // The static entry points return "" on a non-OK result anyway, so this null is never
            // passed back to callers.
            WybraneDane = null;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void button_Pobierz_Click(object sender, EventArgs e)
        {
            // Serialized before closing because WybraneDane is read only after ShowDialog returns.
            WybraneDane = ZwrocWybraneDaneWStringu();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button_Podglad_Click(object sender, EventArgs e)
        {
            // Preview always uses the focused row, independent of which rows are ticked.
            var r = ZwrocBiezacyRekord();
            if (r != null) {
                FormPodgladDokumentu.Wyswietl(_eDokWS, r["ID_DOKUMENTU"].ToString(), r["NR_DOK"].ToString(), r["TYP_DOKUMENTU"].ToString());
			}
        }
        #endregion obsługa przycisków
    }
}
