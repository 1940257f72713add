using System.Drawing;
using System.Security;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    /// <summary>
    /// Dane serwera proxy: serwer, port, login i hasło (zwracane jako SecureString).
    /// </summary>
    public class FormObslugaComProxyDane : WzorObslugaComForm
    {
        private TableLayoutPanel tlp;
        private TextBox edSerwer;
        private NumericUpDown edPort;
        private TextBox edLogin;
        private TextBox edHaslo;
        private Panel pnPrzyciski;
        private Button btOk;
        private Button btAnuluj;

        public FormObslugaComProxyDane()
        {
            InitializeComponent();
        }

        public string Serwer { get { return edSerwer.Text; } set { edSerwer.Text = value; } }

        public int Port { get { return (int)edPort.Value; } set { edPort.Value = value; } }

        public string Login { get { return edLogin.Text; } set { edLogin.Text = value; } }

        public SecureString Haslo()
        {
            var haslo = new SecureString();
            foreach (char c in edHaslo.Text)
                haslo.AppendChar(c);
            haslo.MakeReadOnly();
            return haslo;
        }

        private void DodajWiersz(string opis, Control kontrolka)
        {
            kontrolka.Dock = DockStyle.Fill;
            tlp.Controls.Add(new Label { Text = opis, AutoSize = true, Anchor = AnchorStyles.Left });
            tlp.Controls.Add(kontrolka);
        }

        private void InitializeComponent()
        {
            this.tlp = new TableLayoutPanel();
            this.edSerwer = new TextBox { Name = "edSerwer" };
            this.edPort = new NumericUpDown { Name = "edPort", Maximum = 65535, Value = 8080 };
            this.edLogin = new TextBox { Name = "edLogin" };
            this.edHaslo = new TextBox { Name = "edHaslo", UseSystemPasswordChar = true };
            this.pnPrzyciski = new Panel();
            this.btOk = new Button();
            this.btAnuluj = new Button();
            this.SuspendLayout();
            this.tlp.ColumnCount = 2;
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlp.Dock = DockStyle.Fill;
            this.tlp.Name = "tlp";
            DodajWiersz("Serwer:", edSerwer);
            DodajWiersz("Port:", edPort);
            DodajWiersz("Login:", edLogin);
            DodajWiersz("Hasło:", edHaslo);
            this.pnPrzyciski.Controls.Add(this.btOk);
            this.pnPrzyciski.Controls.Add(this.btAnuluj);
            this.pnPrzyciski.Dock = DockStyle.Bottom;
            this.pnPrzyciski.Size = new Size(320, 30);
            this.btOk.DialogResult = DialogResult.OK;
            this.btOk.Location = new Point(152, 3);
            this.btOk.Name = "btOk";
            this.btOk.Text = "&OK";
            this.btAnuluj.DialogResult = DialogResult.Cancel;
            this.btAnuluj.Location = new Point(233, 3);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Text = "&Anuluj";
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new Size(320, 150);
            this.Controls.Add(this.tlp);
            this.Controls.Add(this.pnPrzyciski);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormObslugaComProxyDane";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Serwer proxy";
            this.Controls.SetChildIndex(this.pnPrzyciski, 0);
            this.Controls.SetChildIndex(this.tlp, 0);
            this.ResumeLayout(false);
        }
    }
}
