/*
 * A date picker editor whose value is text in yyyy-MM-dd form, or "" when empty. An empty date is
 * shown by switching the picker's custom format to a single space, because the picker always holds
 * some Value. Wartosc, the key handlers and the drop-down close handler all switch between this
 * blank format and the real format. The getter treats a whitespace format as "no date". The setter
 * turns the marker "Data bieżąca" into today's date. A dark frame behind the picker marks focus.
 */
using System;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.Data
{

    public partial class Data_Edytor : UserControl, IAtrybutDok_Edytor
    {
        const string c_DataBiezaca = "Data bieżąca";
        #region Właściwości
        public bool WalidacjaOK { get; set; }

        public string KomunikatWalidacji { get; set; }

        public Dokument.Dokument Dokument { get; set; }
        #endregion

        #region Konstruktor
        public Data_Edytor()
        {
            InitializeComponent();
            // panel2 sits just behind the picker and is slightly larger. Painting it dark gray
            // while the picker has focus draws a visible frame, and LostFocus restores the
            // surrounding panel's color.
            dateEdit1.GotFocus += new EventHandler(dateEdit1_GotFocus);
            dateEdit1.LostFocus += new EventHandler(dateEdit1_LostFocus);
            // The yyyy-MM-dd format also fixes the text that Wartosc returns, so it must match
            // what the setter is given.
            dateEdit1.CustomFormat = "yyyy-MM-dd";
            dateEdit1.Format = DateTimePickerFormat.Custom;

        }
        #endregion

        private void dateEdit1_GotFocus(object sender, EventArgs e)
        {
            panel2.BackColor = Color.DarkGray;
        }

        private void dateEdit1_LostFocus(object sender, EventArgs e)
        {
            panel2.BackColor = panel1.BackColor;
        }

        public Control KontrolkaEdycyjna => dateEdit1;

        public Control KontrolkaDoBledu => this;

        public Boolean TylkoOdczyt
        {
            get
            {
                return !dateEdit1.Enabled;
            }
            set
            {
                dateEdit1.Enabled = !value;
            }
        }

        string Wynik(DateTimePicker dtp)
        {
            // A whitespace custom format means the picker was blanked. Returning "" here hides the
            // date the picker still holds, which would otherwise show up in Text.
            if (String.IsNullOrWhiteSpace(dtp.CustomFormat))
            {
                return "";
            }
            else
            {
                return dateEdit1.Text;
            }
        }

        public string Wartosc
        {
            get
            {
                return Wynik(dateEdit1);
            }
            set
            {
                // The marker is resolved to today's date at midnight, so after this setter runs,
                // the getter returns a concrete date and not the marker.
                if (value == c_DataBiezaca)
                {
                    dateEdit1.CustomFormat = "yyyy-MM-dd";
                    dateEdit1.Format = DateTimePickerFormat.Custom;
                    dateEdit1.Value = DateTime.Now.Date;
                }
                else
                {
                    // For empty input the blank format " " is set, which makes Wartosc return "".
                    if (string.IsNullOrWhiteSpace(value))
                    {
                        dateEdit1.Format = DateTimePickerFormat.Custom;
                        dateEdit1.CustomFormat = " ";
                    }
                    else
                    {
                        dateEdit1.CustomFormat = "yyyy-MM-dd";
                        dateEdit1.Format = DateTimePickerFormat.Custom;
                    }
                    // A non-empty value is handed to the picker as Text in the restored format.
                    // Empty input sets Text to null while the blank format stays in force.
                    dateEdit1.Text = String.IsNullOrWhiteSpace(value) ? null : value;
                }
            }
        }

        #region Poszczególne akcje
        private void Data_Edytor_Validated(object sender, EventArgs e)
        {
            this.WalidacjaOK = true;
        }

        private void Data_Edytor_Validating(object sender, CancelEventArgs e)
        {
            // This editor does no check of its own here, so validation always succeeds.
            this.WalidacjaOK = true;
        }


        private void dateEdit1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                // Enter moves focus to the parent's next tab stop, moving forward, including
                // nested controls and wrapping at the end.
                Parent.SelectNextControl((Control)sender, true, true, true, true);
                e.Handled = false;
            }
            else if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                // Delete or Backspace blanks the whole date at once, so Wartosc becomes "".
                dateEdit1.Format = DateTimePickerFormat.Custom;
                dateEdit1.CustomFormat = " ";
                e.Handled = false;
            }
            else if ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
                || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                // Typing a digit or stepping with Up/Down brings back the visible format, so a
                // blanked picker shows the date being edited and the getter returns it.
                dateEdit1.CustomFormat = "yyyy-MM-dd";
                dateEdit1.Format = DateTimePickerFormat.Custom;
            }
        }

        private void dateEdit1_CloseUp(object sender, EventArgs e)
        {
            // Picking a date from the drop-down also ends a blanked state, in the same way as
            // typing a digit.
            dateEdit1.CustomFormat = "yyyy-MM-dd";
            dateEdit1.Format = DateTimePickerFormat.Custom;
        }
        #endregion
    }
}
