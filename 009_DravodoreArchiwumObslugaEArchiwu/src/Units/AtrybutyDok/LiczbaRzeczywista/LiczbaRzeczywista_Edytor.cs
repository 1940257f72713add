/*
 * A WinForms control that edits a real number in a single text box. The constructor stores the
 * decimal-places count and the padding flag, then reads an optional regex pattern from the
 * database record for the attribute type named "Liczba rzeczywista". KeyPress limits typing to
 * digits, one leading minus and one decimal point. Validating checks the trimmed text against the
 * pattern, parses it with the invariant culture and rewrites it in the configured format,
 * reporting the result through WalidacjaOK and KomunikatWalidacji.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.LiczbaRzeczywista
{
    public class LiczbaRzeczywista_Edytor : UserControl, IAtrybutDok_Edytor
    {
        public Dokument.Dokument Dokument { get; set; }

        public bool WalidacjaOK { get; set; }

        public string KomunikatWalidacji { get; set; }

        /// <summary>
        /// Errors are reported against the whole user control, while KontrolkaEdycyjna returns the
        /// inner text box.
        /// </summary>
        public Control KontrolkaDoBledu => this;

        private int _LiczbaMiejscPoPrzecinku;

        private bool _CzyUzupelniacZerami;

        private Regex _regex;

        private IContainer components = null;

        private System.Windows.Forms.TextBox textEdit1;

        public LiczbaRzeczywista_Edytor(int liczbaMiejscPoPrzecinku, bool czyUzupelniacZerami)
        {
            InitializeComponent();
            _LiczbaMiejscPoPrzecinku = liczbaMiejscPoPrzecinku;
            _CzyUzupelniacZerami = czyUzupelniacZerami;
            WalidacjaOK = false;
            // Each new editor makes one database lookup, and the using block disposes the
            // connection once the record has been read.
            using (System.Data.SqlClient.SqlConnection con = Zaloguj.UtworzDBContext())
            {
                DAL.KlasyDM.S_TYPOW_ATRYBUTOW_DOK tyAtr = DAL.ProceduryDM.DM_AtrybutyDok.STypowAtrybutowRekordPoNazwie(con, "Liczba rzeczywista");
                // When there is no record or its pattern is blank, _regex stays null and only the
                // decimal parse below decides validity.
                if (tyAtr != null && !tyAtr.REGEXP.ExtIsNullOrWhitespace())
                {
                    _regex = new Regex(tyAtr.REGEXP, RegexOptions.Compiled);
                }
            }
        }

        public Control KontrolkaEdycyjna
        {
            get
            {
                return textEdit1;
            }
        }

        public bool TylkoOdczyt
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

        public string Wartosc
        {
            get
            {
                return textEdit1.Text;
            }
            set
            {
                textEdit1.Text = value;
            }
        }

        private void LiczbaRzeczywista_Edytor_Validated(object sender, EventArgs e)
        {
            WalidacjaOK = true;
        }

        private void LiczbaRzeczywista_Edytor_Validating(object sender, CancelEventArgs e)
        {
            // A read-only editor skips every check and reports success.
            if (!TylkoOdczyt)
            {
                string s = textEdit1.Text.Trim();
                // Empty or whitespace-only text counts as valid and is left unformatted.
                if (!string.IsNullOrWhiteSpace(s))
                {
                    // The text must match the pattern, when one is set, and also parse as a decimal.
                    if (_regex != null && !_regex.IsMatch(s))
                    {
                        KomunikatWalidacji = "Błędna liczba rzeczywista";
                        e.Cancel = true;
                        WalidacjaOK = false;
                        return;
                    }
                    decimal value;
                    // These styles allow no thousands separator and no exponent, so "1,000" or
                    // "1e3" fail. With the invariant culture only a dot is a decimal point, so
                    // text that reaches here without KeyPress, such as a pasted "3,5", fails.
                    NumberStyles styles = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint;
                    if (Decimal.TryParse(s, styles, CultureInfo.InvariantCulture, out value))
                    {
                        // With 2 places and padding the format is "0.00", so 3.5 becomes "3.50".
                        // Without padding it is "0.##", so 3.5 stays "3.5" and 3.456 is rounded to
                        // "3.46".
                        string strFomat = "0." + (_CzyUzupelniacZerami ? new string('0', _LiczbaMiejscPoPrzecinku) : new string('#', _LiczbaMiejscPoPrzecinku));
                        // The text is rewritten with the invariant culture, so the stored value
                        // always uses a dot as the separator.
                        textEdit1.Text = value.ToString(strFomat, CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        KomunikatWalidacji = "Błędna liczba rzeczywista";
                        e.Cancel = true;
                        WalidacjaOK = false;
                        return;
                    }
                }
            }
            WalidacjaOK = true;
        }

        private void textEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks every character except digits, minus, comma, dot and control characters such
            // as Backspace.
            if (e.KeyChar != '-' && !char.IsDigit(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.' && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            TextBox tb = (sender as TextBox);

            // A minus is accepted only with the caret at position 0 and only when the text has no
            // minus yet.
            if (e.KeyChar == '-' && (tb.SelectionStart > 0 || tb.Text.Contains(e.KeyChar)))
            {
                e.Handled = true;
            }

            if (e.KeyChar == ',' || e.KeyChar == '.')
            {
                // A typed comma is turned into a dot before the checks below, so the duplicate
                // check looks for a dot in either case.
                e.KeyChar = '.';
                // Rejects a point typed at the very start or right after a leading minus, and any
                // second point, so ".5" and "-.5" cannot be typed while "0.5" can.
                if (tb.SelectionStart == 0 ||
                    (((tb.Text + "dummy").ExtLeft(1) == "-" && tb.SelectionStart == 1) || (tb.Text.Contains(e.KeyChar))))
                {
                    e.Handled = true;
                }
            }
        }

        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next tab stop in the parent, wrapping around to the first.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) this.Parent.SelectNextControl((Control)sender, true, true, true, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textEdit1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textEdit1
            // 
            this.textEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit1.Location = new System.Drawing.Point(0, 0);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(0);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(50, 20);
            this.textEdit1.TabIndex = 1;
            this.textEdit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            this.textEdit1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit1_KeyPress);
            // 
            // LiczbaRzeczywista_Edytor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.Controls.Add(this.textEdit1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "LiczbaRzeczywista_Edytor";
            this.Size = new System.Drawing.Size(50, 20);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.LiczbaRzeczywista_Edytor_Validating);
            this.Validated += new System.EventHandler(this.LiczbaRzeczywista_Edytor_Validated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
