/*
 * A masked text box editor for a time given as HH:mm, or as HH:mm:ss when CzyZSekundami is set.
 * Each mode change resets both the mask and the pattern that Validating checks. The seconds mode
 * uses a fixed pattern. The minutes mode reads the pattern from the "Godzina" record of the
 * attribute-type dictionary in the database. Validating sets WalidacjaOK and KomunikatWalidacji
 * from a regex match on the box text.
 */
using System;

using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.Godzina
{
    public partial class Godzina_Edytor : UserControl, IAtrybutDok_Edytor
    {
        #region Właściwości
        public Boolean WalidacjaOK { get; set; }

        public string KomunikatWalidacji { get; set; }

        public Dokument.Dokument Dokument { get; set; }

        /// <summary>
        /// The field defaults to false, so the constructor configures the HH:mm mode and queries
        /// the database once.
        /// </summary>
        private Boolean _czyZSekundami;
        public Boolean CzyZSekundami
        {
            get { return _czyZSekundami; }
            set
            {
                _czyZSekundami = value;
                // Each assignment reconfigures the editor at once. Assigning false runs the
                // database lookup again.
                SkonfigurujKontrolkeEdycyjna(_czyZSekundami);
            }
        }

        string regString = "";
        #endregion

        #region Konstruktor
        public Godzina_Edytor()
        {
            InitializeComponent();
            // This editor starts as not valid until Validating accepts a value.
            WalidacjaOK = false;
            SkonfigurujKontrolkeEdycyjna(_czyZSekundami);
        }

        ///<summary> Zwraca atrybut REGEXP ze słownika typów atrybutów </summary>
        private string ZwrocRegexZBazy()
        {
            // In design mode there is no database access, and the empty pattern returned then
            // matches any text.
            if (!Uzytki.DesignMode)
            {
                using (var conn = Zaloguj.UtworzDBContext())
                {
                    var atrybut = new DAL.KlasyDM.S_TYPOW_ATRYBUTOW_DOK();
                    // The record is looked up by the type name "Godzina". A missing record or a
                    // null REGEXP both give "".
                    atrybut = DAL.ProceduryDM.DM_AtrybutyDok.STypowAtrybutowRekordPoNazwie(conn, "Godzina");

                    if (atrybut != null)
                        return atrybut.REGEXP ?? "";
                }
            }
            return "";
        }
        #endregion

        #region Inicjalizacja
        private void SkonfigurujKontrolkeEdycyjna(Boolean czyZSekundami)
        {
            if (czyZSekundami)
            {
                textEdit1.Mask = "00:00:00";
                // The pattern allows hours 00–23 and minutes and seconds 00–59. For example,
                // "23:59:59" matches and "24:00:00" does not.
                regString = @"^(?:[01][0-9]|2[0-3]):[0-5][0-9]:[0-5][0-9]$";
            }
            else
            {
                textEdit1.Mask = "00:00";
                regString = ZwrocRegexZBazy();
            }
        }
        #endregion

        #region Właściwości
        public Control KontrolkaEdycyjna => textEdit1;

        public Control KontrolkaDoBledu => this;

        public Boolean TylkoOdczyt
        {
            get
            {
                return textEdit1.ReadOnly;
            }
            set
            {
                textEdit1.ReadOnly = value;
            }
        }

        public String Wartosc
        {
            get
            {
                return textEdit1.Text;
            }
            set
            {
                // Pusta wartość jako "" (MaskedTextBox pod Mono nie przyjmuje null).
                textEdit1.Text = value ?? "";
            }
        }
        #endregion

        #region Poszczególne akcje
        #region textEdit1
        private void Godzina_Edytor_Validated(object sender, EventArgs e)
        {
        }

        private void Godzina_Edytor_Validating(object sender, CancelEventArgs e)
        {
            // A blank box, or one holding only the mask's colon, is skipped, which leaves
            // WalidacjaOK and the message as they were.
            if (!String.IsNullOrWhiteSpace(textEdit1.Text) && textEdit1.Text != ":")
            {
                // The regex is built from regString on each check, so it follows the latest mode
                // change.
                Regex r1 = new Regex(regString);
                if (!r1.IsMatch(textEdit1.Text))
                {
                    KomunikatWalidacji = "Błędnie podana godzina";
                    // The message is set only on failure and is not cleared when a later check
                    // passes.
                    WalidacjaOK = false;
                }
                else
                {
                    WalidacjaOK = true;
                }
            }
        }

        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                // Enter moves focus to the parent's next tab stop.
                Parent.SelectNextControl((Control)sender, true, true, true, true);
            }
        }
        #endregion
        #endregion
    }
}
