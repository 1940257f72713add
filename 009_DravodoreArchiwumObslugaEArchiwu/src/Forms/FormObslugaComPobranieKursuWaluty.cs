using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    /// <summary>
    /// Pobranie kursu waluty z NBP na wskazany dzień (UzytkiNBP); kurs można też wpisać ręcznie.
    /// </summary>
    public class FormObslugaComPobranieKursuWaluty : WzorObslugaComForm
    {
        private ComboBox cbWaluta;
        private DateTimePicker deData;
        private Button btPobierz;
        private TextBox edKurs;
        private Button btOk;
        private Button btAnuluj;

        public FormObslugaComPobranieKursuWaluty()
        {
            InitializeComponent();
        }

        public string[] ListaWalut
        {
            set
            {
                cbWaluta.Items.Clear();
                if (value != null)
                    cbWaluta.Items.AddRange(value);
                if (cbWaluta.Items.Count > 0)
                    cbWaluta.SelectedIndex = 0;
            }
        }

        /// <summary>Kurs wpisany lub pobrany; null gdy pole jest puste albo nie jest liczbą.</summary>
        public decimal? Kurs
        {
            get
            {
                decimal kurs;
                string tekst = edKurs.Text.Trim().Replace(',', '.');
                if (decimal.TryParse(tekst, NumberStyles.Number, CultureInfo.InvariantCulture, out kurs))
                    return kurs;
                return null;
            }
        }

        private void btPobierz_Click(object sender, EventArgs e)
        {
            try
            {
                decimal? kurs = UzytkiNBP.PobierzKursWaluty(cbWaluta.Text, deData.Value.Date);
                edKurs.Text = kurs == null ? "" : kurs.Value.ToString("F4", CultureInfo.InvariantCulture);
                if (kurs == null)
                    UzytkiDialog.Komunikat("Nie znaleziono kursu waluty " + cbWaluta.Text);
            }
            catch (Exception ex)
            {
                ex.ObsluzWyjatek();
            }
        }

        private void InitializeComponent()
        {
            this.cbWaluta = new ComboBox();
            this.deData = new DateTimePicker();
            this.btPobierz = new Button();
            this.edKurs = new TextBox();
            this.btOk = new Button();
            this.btAnuluj = new Button();
            this.SuspendLayout();
            this.cbWaluta.Location = new Point(12, 12);
            this.cbWaluta.Name = "cbWaluta";
            this.cbWaluta.Size = new Size(80, 21);
            this.deData.Format = DateTimePickerFormat.Short;
            this.deData.Location = new Point(98, 12);
            this.deData.Name = "deData";
            this.deData.Size = new Size(100, 20);
            this.btPobierz.Location = new Point(204, 11);
            this.btPobierz.Name = "btPobierz";
            this.btPobierz.Size = new Size(104, 23);
            this.btPobierz.Text = "Pobierz z NBP";
            this.btPobierz.Click += new EventHandler(this.btPobierz_Click);
            this.edKurs.Location = new Point(12, 42);
            this.edKurs.Name = "edKurs";
            this.edKurs.Size = new Size(296, 20);
            this.btOk.DialogResult = DialogResult.OK;
            this.btOk.Location = new Point(152, 72);
            this.btOk.Name = "btOk";
            this.btOk.Text = "&OK";
            this.btAnuluj.DialogResult = DialogResult.Cancel;
            this.btAnuluj.Location = new Point(233, 72);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Text = "&Anuluj";
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new Size(320, 120);
            this.Controls.AddRange(new Control[] { cbWaluta, deData, btPobierz, edKurs, btOk, btAnuluj });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormObslugaComPobranieKursuWaluty";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Kurs waluty";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
