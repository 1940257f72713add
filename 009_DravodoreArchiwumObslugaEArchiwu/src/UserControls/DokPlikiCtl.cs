/*
 * Lists the files attached to one document in a grid and shows the selected file in a preview
 * pane. Assigning IdDok reloads the list, and each change of the binding source's current row then
 * either previews that file (when automatic preview is on) or clears the pane. KonfigurujWyglad
 * has to run before any preview, because it is the only place that creates the PodgladPliku
 * helper, using the parent form. It also restores the automatic-preview checkbox from
 * configuration and applies the grid settings.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow;
using Dravodor.eArchiwum.ObslugaEArchiwum.Res.Glyphy;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using Dravodor.eArchiwum.ObslugaEArchiwum.Wzorcowe.WlasciwosciOkna;
using System;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.UserControls
{
    public partial class DokPlikiCtl : UserControl
    {
        #region Properties
        public Control kontrolka;
        #endregion

        /// <summary>
        /// Backing field for IdDok; null means no document, and the grid is then empty.
        /// </summary>
        private int? _idDok = null;
        private bool Prawo_SpecPlikiDok_UsuwanieNieaktywnych;
        private bool Prawo_SpecPlikiDok_PrzywracanieNieaktywnych;

        #region Konstruktor
        public DokPlikiCtl()
        {
            InitializeComponent();

            // In the designer the rights are not read, so both flags stay false and the inactive
            // column stays hidden.
            if (!Units.Uzytki.DesignMode)
            {
                Prawo_SpecPlikiDok_UsuwanieNieaktywnych = ObslugaEArchiwum.eA.Konfig.Uprawnienia.OdczytajUprawnienieWgIdSPraw(Dravodor.eArchiwum.ObslugaEArchiwum.Units.Stale.Prawa.SPEC_PLIKI_DOK__USUWANIE_NIEAKTYWNYCH).Dostep;
                Prawo_SpecPlikiDok_PrzywracanieNieaktywnych = ObslugaEArchiwum.eA.Konfig.Uprawnienia.OdczytajUprawnienieWgIdSPraw(Dravodor.eArchiwum.ObslugaEArchiwum.Units.Stale.Prawa.SPEC_PLIKI_DOK__PRZYWRACANIE_NIEAKTYWNYCH).Dostep;
            }
        }
        #endregion

        #region Odswiez
        public int? IdDok
        {
            get { return _idDok; }
            // Every assignment reloads from the database, even when the same id is set again.
            set
            {
                _idDok = value;
                Odswiez(_idDok);
            }
        }
        
        public void Odswiez(int? idDok)
        {
            if (idDok != null)
            {
                // The context lives only for this query; the returned list stays bound after it is
                // disposed.
                using (var conn = ObslugaEArchiwum.eA.UtworzDBContext())
                {
                    bsPlikiDok.DataSource = DM_PlikiDok.PlikiDokLista(conn, idDok);
                }
            }
            else
            {
                bsPlikiDok.DataSource = null;
            }
        }
        #endregion

        protected void KonfigurujGrid(DataGridView gridView)
        {
            UstawieniaKontrolek.KonfigurujGrid(gridView);
            // The inactive-file column is shown when the user holds either of the two rights.
            colCZY_NIEAKTYWNY.Visible =
                Prawo_SpecPlikiDok_PrzywracanieNieaktywnych ||
                Prawo_SpecPlikiDok_UsuwanieNieaktywnych;
        }

        public void KonfigurujWyglad()
        {
            if (_podgladPliku == null)
            {
                _podgladPliku = new PodgladPliku(this.ParentForm, kontrolkaPodgladPlikow);
            }

            string automatycznyPodgladPlikow = ObslugaEArchiwum.eA.Konfig.ZwrocWartosc(ObslugaEArchiwum.eA.Konfig.Nazwy.AutomatycznyPodgladPlikow, null);
            // Only the stored value "T" turns automatic preview on; null or any other value leaves
            // it off. Checking the box here fires CheckedChanged, which writes "T" back.
            ceAutomatycznyPodglad.Checked = automatycznyPodgladPlikow == "T";
            
            KonfigurujGrid(gcPlikiDok);

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            PodgladPliku(false);
        }

        private PodgladPliku _podgladPliku = null;

        /// <summary>
        /// Throws when no row is selected, so callers test bsPlikiDok.Current first.
        /// </summary>
        private PLIKI_DOK_LISTA BiezacyRekord
        {
            get
            {
                if (bsPlikiDok.Current == null)
                {
                    throw new Exception("Bieżący rekord plików dokumentu jest NULL!");
                }
                return ((PLIKI_DOK_LISTA)bsPlikiDok.Current);
            }
        }
        
        /// <summary>
        /// The active control is captured before previewing and refocused afterwards, so the
        /// preview does not keep keyboard focus. The helper must already exist, which
        /// KonfigurujWyglad ensures.
        /// </summary>
        private void PodgladPliku(bool podgladAutomatyczny)
        {
            Control kontrolka = this.ParentForm.ActiveControl;

            if (bsPlikiDok.Current != null)
            {
                // The fifth argument is true for a button or double-click preview and false for an
                // automatic one.
                _podgladPliku.WyswietlPodgladPliku(
                    BiezacyRekord.ID_DANE_BIN,
                    BiezacyRekord.NAZWA,
                    BiezacyRekord.ID_S_FORMATOW_PLIKOW,
                    false,
                    !podgladAutomatyczny,
                    BiezacyRekord.STP_SYMBOL,
                    BiezacyRekord.KSEF_NR_KSEF_FAKTURY,
                    BiezacyRekord.KSEF_LINK_FAKTURY_QR);
            }
            else
            {
                _podgladPliku.Wyczysc();
            }

            if (kontrolka != null && kontrolka.CanFocus)
            {
                kontrolka.Focus();
            }
        }

        /// <summary>
        /// The null test is needed because this event can fire on data load before KonfigurujWyglad
        /// has created the helper.
        /// </summary>
        private void bsPlikiDok_CurrentChanged(object sender, EventArgs e)
        {
            if (ceAutomatycznyPodglad.Checked)
            {
                PodgladPliku(true);
            }
            else
            {
                if (_podgladPliku != null)
                    _podgladPliku.Wyczysc();
            }
        }

        private void gcPlikiDok_DoubleClick(object sender, EventArgs e)
        {
            // The hit test limits previews to double-clicks on cells; headers and empty grid area
            // are ignored.
            System.Drawing.Point pt = gcPlikiDok.PointToClient(Control.MousePosition);
            DataGridView.HitTestInfo info = gcPlikiDok.HitTest(pt.X, pt.Y);
            if (info.Type == DataGridViewHitTestType.Cell)
            {
                PodgladPliku(false);
            }
        }

        /// <summary>
        /// Saves the choice as "T" or "N", the values KonfigurujWyglad reads back.
        /// </summary>
        private void ceAutomatycznyPodglad_CheckedChanged(object sender, EventArgs e)
        {
            if (ceAutomatycznyPodglad.Checked)
            {
                ObslugaEArchiwum.eA.Konfig.UstawWartosc(ObslugaEArchiwum.eA.Konfig.Nazwy.AutomatycznyPodgladPlikow, "T");
            }
            else
            {
                ObslugaEArchiwum.eA.Konfig.UstawWartosc(ObslugaEArchiwum.eA.Konfig.Nazwy.AutomatycznyPodgladPlikow, "N");

            }


        }

        /// <summary>
        /// Swaps the boolean for an image: true shows the checkbox glyph, while false or null shows
        /// a blank one. FormattingApplied stops the grid from formatting the value any further.
        /// </summary>
        private void gcPlikiDok_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (gcPlikiDok.Columns[e.ColumnIndex].Name == colCZY_NIEAKTYWNY.Name)
            {
                if (e.Value != null)
                {
                    if ((bool)e.Value == true)
                    {
                        e.Value = Glyphy.CheckBox2_16x16;
                    }
                    else
                    {
                        e.Value = Glyphy.Blank;
                    }
                }
                else
                {
                    e.Value = Glyphy.Blank;
                }

                e.FormattingApplied = true;
            }
        }
    }
}
