using System.Drawing;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    /// <summary>
    /// Okno pobrania jednej wartości tekstowej: nagłówek okna, pole wartości, OK/Anuluj.
    /// </summary>
    public class FormObslugaComZwrocWartosc : WzorObslugaComForm
    {
        private TextBox edWartosc;
        private Panel pnPrzyciski;
        private Button btOk;
        private Button btAnuluj;

        public FormObslugaComZwrocWartosc()
        {
            InitializeComponent();
        }

        public string Naglowek
        {
            get { return Text; }
            set { Text = value; }
        }

        public string Wartosc
        {
            get { return edWartosc.Text; }
            set { edWartosc.Text = value; }
        }

        private void InitializeComponent()
        {
            this.edWartosc = new TextBox();
            this.pnPrzyciski = new Panel();
            this.btOk = new Button();
            this.btAnuluj = new Button();
            this.pnPrzyciski.SuspendLayout();
            this.SuspendLayout();
            this.edWartosc.Location = new Point(12, 12);
            this.edWartosc.Name = "edWartosc";
            this.edWartosc.Size = new Size(360, 20);
            this.edWartosc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.edWartosc.TabIndex = 0;
            this.pnPrzyciski.Controls.Add(this.btOk);
            this.pnPrzyciski.Controls.Add(this.btAnuluj);
            this.pnPrzyciski.Dock = DockStyle.Bottom;
            this.pnPrzyciski.Name = "pnPrzyciski";
            this.pnPrzyciski.Size = new Size(384, 30);
            this.btOk.DialogResult = DialogResult.OK;
            this.btOk.Location = new Point(216, 3);
            this.btOk.Name = "btOk";
            this.btOk.Text = "&OK";
            this.btOk.TabIndex = 1;
            this.btAnuluj.DialogResult = DialogResult.Cancel;
            this.btAnuluj.Location = new Point(297, 3);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Text = "&Anuluj";
            this.btAnuluj.TabIndex = 2;
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new Size(384, 90);
            this.Controls.Add(this.edWartosc);
            this.Controls.Add(this.pnPrzyciski);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormObslugaComZwrocWartosc";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Wartość";
            this.pnPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
