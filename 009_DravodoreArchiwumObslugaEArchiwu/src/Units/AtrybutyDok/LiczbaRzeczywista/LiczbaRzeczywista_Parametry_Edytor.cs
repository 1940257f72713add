/*
 * Edits the settings of a real-number attribute rather than a value: a decimal-places count
 * limited to 0–10 and a zero-padding flag. Wartosc carries both as serialized Parametry XML: the
 * getter builds two named entries from the controls, and the setter parses them back into the
 * controls. The 0–10 limit is applied both when the count is set in code and when the user leaves
 * the text box.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.LiczbaRzeczywista
{
    public partial class LiczbaRzeczywista_Parametry_Edytor : UserControl, IAtrybutDok_Edytor
    { 
        public Dokument.Dokument Dokument { get; set; }
        public bool WalidacjaOK { get; set; }
        public string KomunikatWalidacji { get; set; }

        public LiczbaRzeczywista_Parametry_Edytor()
        {
            InitializeComponent();
        }


        public Control KontrolkaDoBledu
        {
            get { return this; }
        }

        public Control KontrolkaEdycyjna
        {
            get { return this; }
        }

        public bool TylkoOdczyt
        {
            get
            {
                // Read-only disables panel1, which holds the text box and the checkbox, so both
                // are locked together.
                return !this.panel1.Enabled;
            }
            set
            {
                this.panel1.Enabled = !value;
            }
        }

        public string Wartosc
        {
            get
            {
                return ZwrocWartosc();
            }
            set
            {
                WczytajWartosc(value);
            }
        }

        string ZwrocWartosc()
        {
            Parametry par = new Parametry();
            // The count is written as text and the flag as "1" or "0", the form WczytajWartosc
            // looks for.
            par.Parametr.Add(new ParametryParametr() { nazwa = Stale.Atrybuty.Parametry.LiczbaRzeczywista_LiczbaMiejscPoPrzecinku
                , wartosc = LiczbaMiejscPoPrzecinku.ToString() });
            par.Parametr.Add(new ParametryParametr() { nazwa = Stale.Atrybuty.Parametry.LiczbaRzeczywista_CzyUzupelniacZerami
                , wartosc = CzyUzupelniacZerami ? "1" : "0" });

            return par.ExtToXml(false, true, true);
        }

        void WczytajWartosc(string s)
        {
            //wartosci domyslne
            LiczbaMiejscPoPrzecinku = 0;
            // Defaults come first, so input skipped by the check below leaves 0 places with
            // padding on.
            CzyUzupelniacZerami = true;

            //odczyt wartosci z pola i wpisanie w parametry controlki
            if (!s.ExtIsNullOrWhitespace())
            {
                Parametry par = s.ExtXmlToObj<Parametry>();

                // The count goes through the LiczbaMiejscPoPrzecinku setter, so a stored 15 is
                // shown as 10.
                LiczbaMiejscPoPrzecinku = par.Parametr.FirstOrDefault(x => x.nazwa == Stale.Atrybuty.Parametry.LiczbaRzeczywista_LiczbaMiejscPoPrzecinku)
                    .wartosc.ExtToInt(0);
                // The flag is true only when an entry of that name holds "1"; once XML is given, a
                // missing entry or any other value turns the default true into false.
                CzyUzupelniacZerami = par.Parametr.FirstOrDefault(x => x.nazwa == Stale.Atrybuty.Parametry.LiczbaRzeczywista_CzyUzupelniacZerami
                    && x.wartosc == "1") != null;
            }
        }

        private void LiczbaRzeczywista_Parametry_Edytor_Validated(object sender, EventArgs e)
        {
            this.WalidacjaOK = true;
        }

        /// <summary>
        /// liczba miejsc po przecinku
        /// </summary>
        public int LiczbaMiejscPoPrzecinku
        {
            get => txtLiczbaMiejscPoPrzecinku.Text.ExtToInt(0);
            set
            {
                int val = value;
                // Clamps into 0–10: -3 is shown as 0 and 12 as 10.
                if (val < 0) val = 0;
                if (val > 10) val = 10;
                txtLiczbaMiejscPoPrzecinku.Text = val.ToString();
            }
        }

        /// <summary>
        /// czy uzupelniac zerami z prawej strony wartosc do liczby punktow
        /// </summary>
        public bool CzyUzupelniacZerami
        {
            get => this.cbCzyUzupelniacZerami.Checked;
            set => this.cbCzyUzupelniacZerami.Checked = value;
        }

        private void txtLiczbaMiejscPoPrzecinku_Validating(object sender, CancelEventArgs e)
        {
            int val;
            // On leaving the box, a number is clamped the same way ("25" becomes "10") and
            // anything unparsable becomes "0"; Cancel is never set, so focus is never held.
            if (int.TryParse(this.txtLiczbaMiejscPoPrzecinku.Text, out val))
            {
                if (val < 0) val = 0;
                if (val > 10) val = 10;
                this.txtLiczbaMiejscPoPrzecinku.Text = val.ToString();
            }
            else
            {
                this.txtLiczbaMiejscPoPrzecinku.Text = 0.ToString();
            }
        }
    }
}
