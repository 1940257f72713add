/*
 * Lets a date attribute be set to "the current date" through a single check box instead of a
 * concrete date: its value is the marker text "Data bieżąca" when checked and null when not.
 */
using System;
using System.Windows.Forms;

using Dravodor.eArchiwum.ObslugaEArchiwum.Units.Dokument;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.DataZCzasem
{
    public partial class DataZCzasemCzyBiezaca_Edytor : UserControl, IAtrybutDok_Edytor
    {
        private const string c_DataBiezaca = "Data bieżąca";

        public bool WalidacjaOK { get; set; }
        public string KomunikatWalidacji { get; set; }
        public Dokument.Dokument Dokument { get; set; }

        public DataZCzasemCzyBiezaca_Edytor()
        {
            InitializeComponent();
        }

        public Control KontrolkaEdycyjna
        {
            get { return cbDataCzyBiezaca; }
        }

        public Control KontrolkaDoBledu
        {
            get { return this; }
        }

        /// <summary>
        /// Read-only is the same as the check box being disabled.
        /// </summary>
        public bool TylkoOdczyt
        {
            get { return !cbDataCzyBiezaca.Enabled; }
            set { cbDataCzyBiezaca.Enabled = !value; }
        }

        /// <summary>
        /// Only the exact marker checks the box; null, an empty string or a concrete date clear it,
        /// so reading the value back then gives null.
        /// </summary>
        public string Wartosc
        {
            get
            {
                if (!cbDataCzyBiezaca.Checked)
                    return null;
                return c_DataBiezaca;
            }
            set
            {
                cbDataCzyBiezaca.Checked = c_DataBiezaca.Equals(value) ? true : false;
            }
        }

        private void Data_Edytor_Validated(object sender, EventArgs e)
        {
            WalidacjaOK = true;
        }
    }
}
