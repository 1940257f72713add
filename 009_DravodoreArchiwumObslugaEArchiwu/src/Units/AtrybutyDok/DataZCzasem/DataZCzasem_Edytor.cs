/*
 * Edits a date-with-time attribute as text by pairing a date picker with the Godzina_Edytor time
 * control. Wartosc reads the two as "date time" and writes them by splitting on spaces, while the
 * marker "Data bieżąca" fills in the current date and time. An empty date is shown by switching
 * the picker to a blank custom format. Key, close-up and focus handlers switch that format back
 * and frame the picker while it has focus.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Dravodor.eArchiwum.ObslugaEArchiwum.Units.Dokument;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.DataZCzasem
{
    public partial class DataZCzasem_Edytor : UserControl, IAtrybutDok_Edytor
    {
        private const string c_DataBiezaca = "Data bieżąca";

        public bool WalidacjaOK { get; set; }
        public string KomunikatWalidacji { get; set; }
        public Dokument.Dokument Dokument { get; set; }

        public DataZCzasem_Edytor()
        {
            InitializeComponent();
            
            // Attached here because the designer wires only CloseUp and KeyUp; panel2 sits one
            // pixel around dateEdit1 and serves as its focus frame.
            dateEdit1.GotFocus += dateEdit1_GotFocus;
            dateEdit1.LostFocus += dateEdit1_LostFocus;

            dateEdit1.CustomFormat = "yyyy-MM-dd";
            dateEdit1.Format = DateTimePickerFormat.Custom;

            // Puts the time editor in its seconds mode, matching the HH:mm:ss text written for the
            // current date.
            godzina_Edytor1.CzyZSekundami = true;

        }

        private void dateEdit1_GotFocus(object sender, EventArgs e)
        {
            panel2.BackColor = Color.DarkGray;
        }

        private void dateEdit1_LostFocus(object sender, EventArgs e)
        {
            panel2.BackColor = panel1.BackColor;
        }

        public Control KontrolkaEdycyjna
        {
            get { return dateEdit1; }
        }

        public Control KontrolkaDoBledu
        {
            get { return this; }
        }

        /// <summary>
        /// The getter looks only at dateEdit1; the setter also passes the flag to the time editor.
        /// </summary>
        public bool TylkoOdczyt
        {
            get { return !dateEdit1.Enabled; }
            set 
            { 
                dateEdit1.Enabled = !value;
                godzina_Edytor1.TylkoOdczyt = value;
            }
        }

        /// <summary>
        /// Returns "" only when CustomFormat is exactly empty; otherwise it returns the picker's
        /// displayed text.
        /// </summary>
        private string Wynik(DateTimePicker dtp)
        {
            if (dtp.CustomFormat == "")
                return "";
            return dateEdit1.Text;
        }

        public string Wartosc
        {
            get
            {
                // Joins the date text and the time value with one space and passes the result
                // through ExtTrim.
                return (Wynik(dateEdit1) + " " + godzina_Edytor1.Wartosc).ExtTrim();
            }
            set
            {

                // The marker sets today's date and the current time as HH:mm:ss, for example
                // 14:05:09.
                if (value == c_DataBiezaca) // Wybrano bieżącą datę
                {
                    DateTime dt = DateTime.Now;
                    dateEdit1.CustomFormat = "yyyy-MM-dd";
                    dateEdit1.Format = DateTimePickerFormat.Custom;
                    dateEdit1.Value = dt.Date;
                    godzina_Edytor1.Wartosc = dt.ToString("HH:mm:ss");
                    return;
                }

                string sData = "";
                string sGodzina = "";
                // Splits on spaces with empty entries dropped. "12:30" alone sets only the time
                // and blanks the date, while a single token without ':' sets only the date and
                // clears the time. With two or more tokens, the first is the date, the second the
                // time, and the rest are ignored; null or blank input clears both.
                string[] part = (value ?? "").ExtTrim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (part.Length == 1)
                {
                    if (part[0].Contains(":")) 
                        sGodzina = part[0];
                    else 
                        sData = part[0];
                }
                else if (part.Length > 1) 
                {
                    sData = part[0];
                    sGodzina = part[1];
                }

                if (!sData.ExtIsNullOrWhitespace())
                {
                    dateEdit1.CustomFormat = "yyyy-MM-dd";
                    dateEdit1.Format = DateTimePickerFormat.Custom;

                    dateEdit1.Text = sData;
                }
                else
                {
                    // A single-space custom format shows an empty box, which is how the picker
                    // displays "no date".
                    dateEdit1.Format = DateTimePickerFormat.Custom;
                    dateEdit1.CustomFormat = " ";
                    dateEdit1.Text = null;
                }

                if (!sGodzina.ExtIsNullOrWhitespace())
                {
                    godzina_Edytor1.Wartosc = sGodzina;
                }
                else
                {
                    godzina_Edytor1.Wartosc = null;
                }
            }
        }

        /// <summary>
        /// Both validation handlers are wired in the designer and mark the value valid without
        /// inspecting it.
        /// </summary>
        private void Data_Edytor_Validated(object sender, EventArgs e)
        {
            WalidacjaOK = true;
        }

        private void Data_Edytor_Validating(object sender, CancelEventArgs e)
        {
            WalidacjaOK = true;
        }

        /// <summary>
        /// Delete or Backspace blanks the display, and a digit or an arrow key restores the date
        /// format so an edited date becomes visible again.
        /// </summary>
        private void dateEdit1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Enter)
            {
                // Moves focus to the next tab-stop control in the parent, wrapping around at the
                // end.
                this.Parent.SelectNextControl((Control)sender, true, true, true, true);
                e.Handled = false;
            }
            else if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                dateEdit1.Format = DateTimePickerFormat.Custom;
                dateEdit1.CustomFormat = " ";
                e.Handled = false;
            }
            else if ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
                || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                dateEdit1.CustomFormat = "yyyy-MM-dd";
                dateEdit1.Format = DateTimePickerFormat.Custom;
            }

        }

        /// <summary>
        /// Choosing a date from the drop-down restores the visible format after Delete or Backspace
        /// blanked it.
        /// </summary>
        private void dateEdit1_CloseUp(object sender, EventArgs e)
        {
            dateEdit1.CustomFormat = "yyyy-MM-dd";
            dateEdit1.Format = DateTimePickerFormat.Custom;
        }

    }
}
