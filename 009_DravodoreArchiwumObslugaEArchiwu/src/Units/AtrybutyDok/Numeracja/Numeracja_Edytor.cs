/*
 * A display-only text box for a numbering value. It stays read-only, Enter moves focus onward, and
 * both validation handlers only set WalidacjaOK to true.
 */
using System;

using System.ComponentModel;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.Numeracja
{
    public partial class Numeracja_Edytor : UserControl, IAtrybutDok_Edytor
    {
        #region Właściwości
        public Dokument.Dokument Dokument { get; set; }

        public bool WalidacjaOK { get; set; }

        public string KomunikatWalidacji { get; set; }
        #endregion

        #region Konstruktor
        public Numeracja_Edytor()
        {
            InitializeComponent();
            textEdit1.KeyDown += new KeyEventHandler(textEdit1_KeyDown);
            // The box is read-only from construction, so the number can be shown but not typed.
            textEdit1.ReadOnly = true;
        }
        #endregion

        #region Przechwytywanie klawiszy (przechwytywanie jak naleście Enter to przechodzi do nastepnego pola)
        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                // Enter moves focus to the parent's next tab stop.
                Parent.SelectNextControl((Control)sender, true, true, true, true);
            }
        }
        #endregion

        public Control KontrolkaEdycyjna => textEdit1;

        public Boolean TylkoOdczyt
        {
            get
            {
                return textEdit1.ReadOnly;
            }
            set
            {
                // Any assignment, false included, keeps the box read-only.
                textEdit1.ReadOnly = true;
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
                // The value is passed straight through, and Wartosc returns the box text
                // unchanged.
                textEdit1.Text = value;
            }
        }

        public Control KontrolkaDoBledu => this;

        #region Poszczególne akcje med edycja txt
        private void Numeracja_Edytor_Validated(object sender, EventArgs e)
        {
            this.WalidacjaOK = true;
        }

        private void Numeracja_Edytor_Validating(object sender, CancelEventArgs e)
        {
            this.WalidacjaOK = true;
        }
        #endregion
    }
}
