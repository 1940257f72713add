/*
 * A checkbox editor for a yes/no attribute, stored as "T" when ticked and "N" otherwise. Read-only
 * mode disables the checkbox, Enter moves focus onward, and both validation handlers only set
 * WalidacjaOK to true.
 */
using System;

using System.ComponentModel;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.TakNie
{
    public partial class TakNie_Edytor : UserControl, IAtrybutDok_Edytor
    {
        #region Właściwości
        public Boolean WalidacjaOK { get; set; }

        public string KomunikatWalidacji { get; set; }

        public Dokument.Dokument Dokument { get; set; }
        #endregion

        #region Konstruktor
        public TakNie_Edytor()
        {
            InitializeComponent();
        }
        #endregion

        #region Właściwości
        public Control KontrolkaEdycyjna => checkBox1;

        public Control KontrolkaDoBledu => this;

        public Boolean TylkoOdczyt
        {
            get
            {
                return !checkBox1.Enabled;
            }
            set
            {
                checkBox1.Enabled = !value;
            }
        }

        public String Wartosc
        {
            get
            {
                // The getter never returns null: an unticked box gives "N".
                if (checkBox1.Checked == false) return "N";
                return "T";
            }
            set
            {
                // Only an exact "T" ticks the box. Null, "t" or "N" leave it unticked, so any of
                // them reads back as "N".
                checkBox1.Checked = (value == "T" ? true : false);
            }
        }
        #endregion

        #region Poszczególne akcje
        #region checkBox1
        private void Tekst_Edytor_Validated(object sender, EventArgs e)
        {
            this.WalidacjaOK = true;
        }

        private void Tekst_Edytor_Validating(object sender, CancelEventArgs e)
        {
            this.WalidacjaOK = true;
        }

        private void checkBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                // Enter moves focus to the parent's next tab stop, wrapping at the end.
                Parent.SelectNextControl((Control)sender, true, true, true, true);
            }
        }
        #endregion
        #endregion
    }
}
