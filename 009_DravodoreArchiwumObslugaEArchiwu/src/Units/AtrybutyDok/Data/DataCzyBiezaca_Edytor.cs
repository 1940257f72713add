/*
 * A checkbox editor for a date attribute's default value: a ticked box reads as the marker text
 * "Data bieżąca" and an unticked box reads as null. Read-only mode disables the checkbox, and the
 * Validated handler only sets WalidacjaOK to true.
 */
using System;

using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.Data
{
    public partial class DataCzyBiezaca_Edytor : UserControl, IAtrybutDok_Edytor
    {
        const string c_DataBiezaca = "Data bieżąca";

        public DataCzyBiezaca_Edytor()
        {
            InitializeComponent();
        }

        #region Właściwości
        public Boolean WalidacjaOK { get; set; }

        public string KomunikatWalidacji { get; set; }

        public Dokument.Dokument Dokument { get; set; }

        public Control KontrolkaEdycyjna => cbDataCzyBiezaca;

        public Control KontrolkaDoBledu => this;

        public Boolean TylkoOdczyt
        {
            get
            {
                return !((CheckBox)KontrolkaEdycyjna).Enabled;
            }
            set
            {
                ((CheckBox)KontrolkaEdycyjna).Enabled = !value;
            }
        }

        public String Wartosc
        {
            get
            {
                // An unticked box yields null rather than an empty string.
                if (cbDataCzyBiezaca.Checked == false) return null;
                return c_DataBiezaca;
            }
            set
            {
                // Only an exact match with the marker ticks the box. Null, an empty string or a
                // concrete date string all untick it, so any of them reads back as null.
                cbDataCzyBiezaca.Checked = (c_DataBiezaca.Equals(value) ? true : false);
            }
        }
        #endregion

        #region Poszczególne akcje
        private void Data_Edytor_Validated(object sender, EventArgs e)
        {
            this.WalidacjaOK = true;
        }
        #endregion
    }
}
