/*
 * Modal dialog that asks for a binder number and a paper source for one document and, on
 * confirmation, sends both to the web service object and remembers the number for next time. The
 * constructor prefills the number from the stored configuration value and the source from the
 * caller. The buttons set DialogResult and close. The FormClosing handler validates and saves only
 * for OK, and it cancels the close when the input is invalid.
 */
using System;
using System.Windows.Forms;

using Dravodor.eDokumenty.ObslugaEDokumenty.Klasy;
using Dravodor.Tools;

namespace Dravodor.eDokumenty.ObslugaEDokumenty.Forms
{
    internal partial class FormNrSegregatora : FormaBazowa
    {
        readonly string _idDokumentu;
        Uzytki _uzytki;
        readonly eDokWS _eDokWS;
        private string NumerSegregatora { get { return textBox_NrSegregatora.Text; } set { textBox_NrSegregatora.Text = value; } }

        const string S_ZRODLO_BRAK = "BRK";
        const string S_ZRODLO_DOSTAWCA = "DST";
        const string S_ZRODLO_ODBIORCA = "ODB";
        const string S_ZRODLO_DOSTAWCA_I_ODBIORCA="DOD";
        /// <summary>
        /// Registry path under the current user where the last confirmed binder number is read and
        /// written.
        /// </summary>
        const string S_KLUCZ_REJESTRU = "HKEY_CURRENT_USER\\Software\\Dravodor\\INSIGNUM\\eDokumenty\\ObslugaEDokumenty\\Konfiguracja\\";
        /// <summary>
        /// Reads and writes go straight to the radio buttons, so the property holds no state of its
        /// own.
        /// </summary>
        string ZrodloPapieru { get { return ZrodloPapieruZwroc(); } set { ZrodloPapieruUstaw(value); } }

        /// <summary>
        /// Wyświetla formę - zwraca false gdy usera kliknął Cancel
        /// </summary>
        public static bool Wyswietl(eDokWS eDokWS, string idDokumentu, string zrodloPapieru)
        {
            // The using block disposes the form after the modal loop ends. True comes back only
            // when an OK close was not cancelled by validation, so true means both values were
            // sent to the service.
            using (FormNrSegregatora frm = new FormNrSegregatora(eDokWS, idDokumentu, zrodloPapieru))
            {
                return (frm.ShowDialog() == DialogResult.OK);
            }

        }

        public FormNrSegregatora(eDokWS eDokWS, string idDokumentu, string zrodloPapieru)
        {
            // The controls must exist before the text box and radio buttons are filled below.
            InitializeComponent();
            this._eDokWS = eDokWS;
            this._idDokumentu = idDokumentu;
            this._uzytki = new Uzytki();

            this.Text = "Podaj numer segregatora";
            // Prefills the number last confirmed by this user, which the closing handler writes
            // back.
            this.NumerSegregatora = _uzytki.RejestrOdczytajWartosc(S_KLUCZ_REJESTRU, "NumerSegregatora");
            // An unknown or null code falls back to the 'brak' option, which must be changed
            // before OK is accepted.
            this.ZrodloPapieru = zrodloPapieru;
            this.FormClosing += FormNrSegregatora_FormClosing;
            // Setting DialogResult before Close lets the FormClosing handler tell a confirm from a
            // cancel.
            this.button_Zmien.Click += (s, e) => { this.DialogResult = System.Windows.Forms.DialogResult.OK; this.Close(); };
            this.button_Anuluj.Click += (s, e) => { this.DialogResult = System.Windows.Forms.DialogResult.Cancel; this.Close(); };
        }

        /// <summary>
        /// Maps the checked option to its code, testing the options in the order shown. With
        /// nothing checked it yields BRK.
        /// </summary>
        private string ZrodloPapieruZwroc()
        {
            if (this.radioButton_Dostawca.Checked)
            {
                return S_ZRODLO_DOSTAWCA;
            }
            else if (this.radioButton_Odbiorca.Checked)
            {
                return S_ZRODLO_ODBIORCA;
            }
            else if (this.radioButton_DostawcaIOdbiorca.Checked)
            {
                return S_ZRODLO_DOSTAWCA_I_ODBIORCA;
            }

            return S_ZRODLO_BRAK;
        }

        private void ZrodloPapieruUstaw(string zrodlo_papieru)
        {
            if (zrodlo_papieru == S_ZRODLO_DOSTAWCA)
            {
                this.radioButton_Dostawca.Checked = true;
            }
            else if (zrodlo_papieru == S_ZRODLO_ODBIORCA)
            {
                this.radioButton_Odbiorca.Checked = true;
            }
            else if (zrodlo_papieru == S_ZRODLO_DOSTAWCA_I_ODBIORCA)
            {
                this.radioButton_DostawcaIOdbiorca.Checked = true;
            }
            else
            {
                this.radioButton_Brak.Checked = true;
            }
        }

        /// <summary>
        /// Runs on every close but validates and saves only when the result is OK. Setting e.Cancel
        /// keeps the dialog open so the input can be corrected.
        /// </summary>
        private void FormNrSegregatora_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                OknoOczekiwaniaWyswietl();

                try
                {
                    // The trimmed value is written back, so it is what gets validated, sent and
                    // stored. For example, ' 123 ' becomes '123'.
                    this.NumerSegregatora = this.NumerSegregatora.Trim();
                    // An empty or whitespace number skips the barcode check and is accepted, then
                    // sent and stored as empty.
                    if (!this.NumerSegregatora.ExtIsNullOrWhitespace() && !_uzytki.KodKreskowySprawdz(this.NumerSegregatora))
                    {
                        _uzytki.OknoKomunikat("Nieprawidłowy kod kreskowy. Numer segregatora powinien być w standardzie EAN-13.");
                        e.Cancel = true;
                        return;
                    }

                    // 'brak' is not accepted as a confirmed choice, so one of the other three
                    // options is required.
                    if (this.ZrodloPapieru == S_ZRODLO_BRAK)
                    {
                        _uzytki.OknoKomunikat("Należy wybrać źródło papieru.");
                        e.Cancel = true;
                        return;
                    }

                    // The number is sent before the source, and the registry is updated only after
                    // both calls return. A throw skips the remaining steps but still reaches the
                    // finally block.
                    _eDokWS.DokumentUstawNumerSegregatora(_idDokumentu, this.NumerSegregatora, false);
                    _eDokWS.DokumentUstawZrodloPapieru(_idDokumentu, this.ZrodloPapieru, false);
                    _uzytki.RejestrZapiszWartosc(S_KLUCZ_REJESTRU, "NumerSegregatora", this.NumerSegregatora);
                    _uzytki.OknoKomunikat($"Ustawiono numer segregatora na wartość: '{this.NumerSegregatora}'");
                }
                finally
                {
                    // Closes the waiting window on every path, including the early validation
                    // returns.
                    OknoOczekiwaniaZamknij();
                }
            }
        }

    }
}
