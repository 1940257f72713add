/*
 * User control that edits a VAT footer: one total (gross, or net when built with czyNetto) and a
 * grid of lines, each holding a rate name, a net amount and a VAT amount. All data lives in _dane,
 * which is read and written as XML through Wartosc; OdswiezBindingSource then rebinds the total
 * text box and the grid to whatever _dane holds. The rate dictionary is loaded once in the
 * constructor. It supplies the context menu used to pick a line's rate and the lookups that turn
 * the total into a net amount. When the total is confirmed with no lines, one line with the
 * default rate is added. Validating compares the sum of the lines with the total and cancels on a
 * mismatch, and Validated then sets WalidacjaOK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.PrinorexTools;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units.Dokument;
using Dravodor.eArchiwum.ObslugaEArchiwum.Wzorcowe.WlasciwosciOkna;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.StopkaVat
{
    public partial class StopkaVat_Edytor : UserControl , IAtrybutDok_Edytor
    {
        /// <summary>
        /// Replaced as a whole by the Wartosc setter, so the bindings must be refreshed every time
        /// it changes.
        /// </summary>
        public StopkaVat_Dane _dane { get; set; }
        /// <summary>
        /// Reset to false at the start of each Validating and set to true only in Validated, which
        /// runs only when Validating was not cancelled.
        /// </summary>
        public bool WalidacjaOK { get; set; }
        /// <summary>
        /// Written only when validation finds an error and never cleared, so read it only when
        /// WalidacjaOK is false.
        /// </summary>
        public string KomunikatWalidacji { get; set; }
        public Dokument.Dokument Dokument { get; set; }

        /// <summary>
        /// When true, the top field and the line sums in Validating are net amounts instead of
        /// gross.
        /// </summary>
        private bool _czyNetto { get; set; }

        /// <summary>
        /// Looked up by NAZWA_VAT with SingleOrDefault, so two rates with the same name make those
        /// lookups throw.
        /// </summary>
        private IList<S_STAWEK_VAT_LISTA> _stawkiVat;
        /// <summary>
        /// Holds _dane as its only item, so the total text box can bind to its WartoscBrutto
        /// property.
        /// </summary>
        BindingSource bs_WartoscBrutto = new BindingSource();
        /// <summary>
        /// Together with gridColumnIndex, records the last cell hit by the mouse or chosen with
        /// Enter.
        /// </summary>
        private int gridRowIndex;
        private int gridColumnIndex;
        /// <summary>
        /// Built in code rather than by the designer, with one item per rate name added by
        /// WypelnijStawkiVat.
        /// </summary>
        ContextMenuStrip contextMenuStripStawkiVat = new ContextMenuStrip();

        /// <summary>
        /// The rates are loaded and _dane is built before InitializeComponent. Everything that
        /// touches designer controls comes after it, because those controls do not exist until
        /// then.
        /// </summary>
        public StopkaVat_Edytor(bool czyNetto)
        {
            // The database context is disposed as soon as the rate list has been read.
            using (var dbContext = eA.UtworzDBContext())
                _stawkiVat = DM_AtrybutyDok.ZwrocSStawekVatLista(dbContext);

            _czyNetto = czyNetto;
            _dane = new StopkaVat_Dane(_stawkiVat, _czyNetto);

            

            WypelnijStawkiVat();

            InitializeComponent();

            labelWartoscBruttoNetto.Text = _czyNetto ? "Wartość NETTO" : "Wartość BRUTTO";

            WalidacjaOK = false;
            bindingSourceSStawekVat.DataSource = _stawkiVat;
            // Rates can only be changed through the context menu, never by typing in the cell.
            stawkaVatDataGridViewTextBoxColumn.ReadOnly = true;
            // Cells with no image show nothing, instead of the image column's default placeholder.
            gridColumnUsuwanie.DefaultCellStyle.NullValue = null;

            UstawieniaKontrolek.KonfigurujGrid(gcStawkiVat);
        }

        /// <summary>
        /// The total text box is the control that receives editing focus.
        /// </summary>
        public Control KontrolkaEdycyjna
        {
            get { return edWartoscBrutto; }
        }

        /// <summary>
        /// Errors are shown on the whole control, which Validating also tints.
        /// </summary>
        public Control KontrolkaDoBledu
        {
            get { return this; }
        }

        /// <summary>
        /// The getter reads only the grid's ReadOnly. The setter keeps the text box, the grid, row
        /// adding and the delete column in step.
        /// </summary>
        public bool TylkoOdczyt
        {
            get
            {
                return gcStawkiVat.ReadOnly;
            }
            set 
            {
                edWartoscBrutto.ReadOnly = value;
                gcStawkiVat.ReadOnly = value;
                gcStawkiVat.AllowUserToAddRows = !value;
                gridColumnUsuwanie.Visible = !value;
            }
        }

        [System.ComponentModel.NotifyParentProperty(false)]
        public string Wartosc
        {
            get
            {
                return MTXml.ObjectToXmlString(_dane);
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                    _dane = (StopkaVat_Dane)MTXml.XmlToObject(typeof(StopkaVat_Dane), value);
                else
                    _dane = new StopkaVat_Dane(_stawkiVat, _czyNetto);

                OdswiezBindingSource();
            }
        }

        /// <summary>
        /// Clearing and then adding leaves exactly one item in bs_WartoscBrutto, the current _dane.
        /// </summary>
        void OdswiezBindingSource()
        {
            bs_WartoscBrutto.Clear();
            bs_WartoscBrutto.Add(_dane);
            // Pozycji się nie czyści (przy Load to pozycje bieżących danych); DataMember ponownie, bo Mono zeruje go przy zmianie DataSource.
            bindingSourceStawkiVat.DataSource = _dane;
            bindingSourceStawkiVat.DataMember = "Pozycje";
        }

        private void StopkaVat_Edytor_Load(object sender, EventArgs e)
        {
            // Setting DataSource to the type resets the list, so OdswiezBindingSource must follow
            // to put _dane back before the text binding is made.
            bs_WartoscBrutto.DataSource = typeof(StopkaVat_Dane);

            OdswiezBindingSource();

            // Added only once, at Load; adding a second binding to the same Text property would
            // throw.
            edWartoscBrutto.DataBindings.Add("Text", bs_WartoscBrutto, "WartoscBrutto");
            
        }

        private void edWartoscBrutto_Leave(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Example with czyNetto false: lines of 100.00 plus 23.00 and 50.00 plus 4.00 sum to
        /// 177.00, which passes only if WartoscBrutto is 177.00. With no lines the sum is 0.
        /// </summary>
        private void StopkaVat_Edytor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            WalidacjaOK = false;
            bool bledy = false;
            decimal kwota = 0;

            foreach(StopkaVat_Pozycja pozycja in _dane.Pozycje)
            {
                // A line missing either amount stops the loop and is reported as unfilled.
                if (pozycja.KwotaNetto == null || pozycja.KwotaVat == null)
                {
                    bledy = true;
                    KomunikatWalidacji = "Nie wypełniono pozycji stopki VAT";
                    break;
                }

                // Net mode adds only the net amounts; gross mode adds net plus VAT for each line.
                kwota += _czyNetto ? pozycja.KwotaNetto.Value : pozycja.KwotaNetto.Value + pozycja.KwotaVat.Value;
            }

            if (kwota != _dane.WartoscBrutto)
            {
                bledy = true;
                KomunikatWalidacji = "Suma warości stopki VAT nie jest równa wartości brutto";
            }

            if (bledy)
            {
                // Cancelling keeps focus in the control. The LightCoral tint marks the error, and
                // Color.Empty later restores the inherited background.
                e.Cancel = true;

                BackColor = Color.LightCoral;
            }
            else
            {
                BackColor = Color.Empty;
            }
        }

        private void StopkaVat_Edytor_Validated(object sender, EventArgs e)
        {
            WalidacjaOK = true;
        }

        /// <summary>
        /// Runs only when there is exactly one line and its rate cell changed. It recomputes that
        /// line's net amount from the total, which in turn makes the line recompute its VAT.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_dane.Pozycje.Count == 1 && gcStawkiVat.Columns[e.ColumnIndex] == stawkaVatDataGridViewTextBoxColumn )
            {
                StopkaVat_Pozycja pozycja = _dane.Pozycje[0];

                var stawkaVat = _stawkiVat.SingleOrDefault(x => x.NAZWA_VAT.Equals(pozycja.StawkaVat));

                if (stawkaVat == null)
                {
                    MessageBox.Show("Nie znaleziono stawki VAT {0} w słowniku stawek VAT".ExtFmt(pozycja.StawkaVat.ExtIsNull("(null)")));
                    return;
                }

                decimal wartoscBrutto = _dane.WartoscBrutto;

                // Multiplying by 1.00M gives the result two decimal places, so a whole total of
                // 100 becomes 100.00.
                pozycja.KwotaNetto = 1.00M * (_czyNetto ? wartoscBrutto : Uzytki.NettoZBrutto(wartoscBrutto, stawkaVat.STAWKA_VAT));
            }
        }

        private void gridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex >= 0 skips the header row, and ColumnIndex -1 is the row header. Deleting
            // works only in the delete column and only when the control is editable.
            if(e.RowIndex >= 0 && e.ColumnIndex != -1 && gcStawkiVat.Columns[e.ColumnIndex] == gridColumnUsuwanie && !TylkoOdczyt)
            {
                if (bindingSourceStawkiVat.Current != null)
                    bindingSourceStawkiVat.RemoveCurrent();
            }
        }

        /// <summary>
        /// Cell 0 is the rate column. Amounts cannot be edited until a rate is set, because setting
        /// KwotaNetto looks the rate up.
        /// </summary>
        private void gridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
             if (gcStawkiVat.Rows[e.RowIndex].Cells[0].Value == null)
             { 
                 e.Cancel = true;
             }
        }

        /// <summary>
        /// A left click on a rate cell in an editable control opens the rate menu at the pointer.
        /// </summary>
        private void gridView1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DataGridView.HitTestInfo hitTestInfo = gcStawkiVat.HitTest(e.X, e.Y);
                gridRowIndex = hitTestInfo.RowIndex;
                gridColumnIndex = hitTestInfo.ColumnIndex;

                if ((hitTestInfo.Type == DataGridViewHitTestType.Cell) 
                    && (hitTestInfo.ColumnIndex == 0)
                    && !TylkoOdczyt)
                {
                    contextMenuStripStawkiVat.Show(gcStawkiVat, new Point(e.X, e.Y));
                }

            }
        }

        private void gridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Runs on every cell format and reassigns the icon for all rows.
            UzupelnijObrazkiUsuwania();
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
             {
                 // Marking the key as handled stops the grid's own Enter handling from moving to
                 // the next row.
                 e.Handled = true;
                 var dataGridView = gcStawkiVat;
                 // MultiSelect is off, so this is the single selected cell.
                 var dataGridViewCell = gcStawkiVat.SelectedCells[0];
                 gridRowIndex = dataGridViewCell.RowIndex;
                 gridColumnIndex = dataGridViewCell.ColumnIndex;
                 Rectangle r = new Rectangle();
                 r = dataGridView.GetCellDisplayRectangle(gridColumnIndex, gridRowIndex, false);
                 int cellLeftEdge = r.X + dataGridView.Left; 
                 int cellBottomEdge = r.Y + dataGridView.Top - r.Height;

                // Column 0 opens the rate menu, column 3 deletes the line, and any other column
                // starts editing.
                if (dataGridViewCell.ColumnIndex == 0  && !TylkoOdczyt)
                {
                    contextMenuStripStawkiVat.Show(dataGridView, new Point(cellLeftEdge, cellBottomEdge));
                }
                else if (dataGridViewCell.ColumnIndex == 3 )
                {
                    if (!TylkoOdczyt)
                    {
                        if (bindingSourceStawkiVat.Current != null)
                            bindingSourceStawkiVat.RemoveCurrent();
                    }
                }
                else
                {
                    dataGridView.BeginEdit(true);
                }
             }
             else if (e.KeyCode == Keys.Escape)
             {
                 // Escape sends focus back to the total text box.
                 edWartoscBrutto.Focus();
             }
        }

        private void edWartoscBrutto_KeyDown(object sender, KeyEventArgs e)
        {
            // Tab or Enter in the total moves focus to the grid, which triggers
            // edWartoscBrutto_Validated.
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
                gcStawkiVat.Focus();
        }

        /// <summary>
        /// Column 3 is the delete column in the designer's column order. Rows with a rate get the
        /// delete icon; rows without one, such as the new-row line, get the blank icon.
        /// </summary>
        private void UzupelnijObrazkiUsuwania()
        {
            
            foreach(DataGridViewRow row in gcStawkiVat.Rows)
            {
                if(gcStawkiVat.Rows[row.Index].Cells[0].Value != null)
                {
                    gcStawkiVat.Rows[row.Index].Cells[3].Value = imDelete.Image;
                }
                else
                {
                    gcStawkiVat.Rows[row.Index].Cells[3].Value = imPuste.Image;
                }
            }
        }

        private void contextMenuStripStawkiVat_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // A ToolStripItem's ToString returns its Text, here the rate name added by
            // WypelnijStawkiVat.
            string vatWybrany = e.ClickedItem.ToString();
            if (!string.IsNullOrWhiteSpace(e.ClickedItem.ToString()))
            {
                var stawkaVat = _stawkiVat.SingleOrDefault(x => x.NAZWA_VAT.Equals(vatWybrany));

                if (stawkaVat == null)
                {
                    MessageBox.Show("Nie znaleziono stawki VAT {0} w słowniku stawek VAT".ExtFmt(vatWybrany.ExtIsNull("(null)")));
                    return;
                }

                int rowIndex = gcStawkiVat.CurrentCell.RowIndex;

                // The chosen rate replaces the current line with a new line. Its net amount is
                // filled from the total only when the footer has exactly one line; otherwise the
                // amounts start empty.
                StopkaVat_Pozycja wiersz = new StopkaVat_Pozycja();
                wiersz.StawkaVat = stawkaVat.NAZWA_VAT;

                if(_dane.Pozycje.Count == 1)
                {
                    var wartoscBrutto = _dane.WartoscBrutto;

                    wiersz.KwotaNetto = 1.00M * (_czyNetto ? wartoscBrutto : Uzytki.NettoZBrutto(wartoscBrutto, stawkaVat.STAWKA_VAT));
                }

                _dane.Pozycje[rowIndex] = wiersz;
                // Setting DataSource to null and back forces the grid to rebuild from Pozycje, and
                // DataMember must then be set again.
                bindingSourceStawkiVat.DataSource = null;
                bindingSourceStawkiVat.DataSource = _dane;
                bindingSourceStawkiVat.DataMember = "Pozycje";

                // Moves the cursor to the net amount cell so the user can type it next.
                gcStawkiVat.CurrentCell = gcStawkiVat.Rows[rowIndex].Cells[1];
            }
        }

        
        /// <summary>
        /// Called once, from the constructor. Each call attaches the click handler again, so a
        /// second call would make every click run the handler twice.
        /// </summary>
        private void WypelnijStawkiVat()
        {
            contextMenuStripStawkiVat.Items.Clear();
            foreach (S_STAWEK_VAT_LISTA stawkaVatLista in _stawkiVat)
            {
                contextMenuStripStawkiVat.Items.Add(stawkaVatLista.NAZWA_VAT);
            }

            contextMenuStripStawkiVat.ItemClicked += new ToolStripItemClickedEventHandler(contextMenuStripStawkiVat_ItemClicked);
        }
        
        

        /// <summary>
        /// Runs once the total is confirmed and only acts on an empty footer. It adds one line with
        /// the rate flagged CZY_DOMYSLNA and derives its net amount from the total. Existing lines
        /// are never touched here.
        /// </summary>
        private void edWartoscBrutto_Validated(object sender, EventArgs e)
        {
            if (!TylkoOdczyt)
            {
                if (_dane.Pozycje.Count == 0)
                {
                    // More than one default rate makes SingleOrDefault throw.
                    S_STAWEK_VAT_LISTA stawkaVat = _stawkiVat.SingleOrDefault(x => x.CZY_DOMYSLNA);

                    if (stawkaVat == null)
                    {
                        MessageBox.Show("Brak domyślnej stawki VAT w słowniku stawek VAT");
                        return;
                    }

                    var wiersz = new StopkaVat_Pozycja();
                    wiersz.StawkaVat = stawkaVat.NAZWA_VAT;

                    decimal wartoscBrutto = _dane.WartoscBrutto;

                    wiersz.KwotaNetto = 1.00M * (_czyNetto ? wartoscBrutto : Uzytki.NettoZBrutto(wartoscBrutto, stawkaVat.STAWKA_VAT)); 

                    _dane.Pozycje.Add(wiersz);

                    bindingSourceStawkiVat.DataSource = null;
                    bindingSourceStawkiVat.DataSource = _dane;
                    bindingSourceStawkiVat.DataMember = "Pozycje";
                }
            }
        }

        public bool SprawdzWartoscBruttoZeStopka(decimal wartoscBrutto)
        {
            decimal wartoscBruttoZeStopkiFaktury = 0;

            foreach (var wiersz in _dane.Pozycje)
            {
                wartoscBruttoZeStopkiFaktury += (wiersz.KwotaNetto.GetValueOrDefault() + wiersz.KwotaVat.GetValueOrDefault());
            }

            return wartoscBrutto == wartoscBruttoZeStopkiFaktury;
        }
    }
}
