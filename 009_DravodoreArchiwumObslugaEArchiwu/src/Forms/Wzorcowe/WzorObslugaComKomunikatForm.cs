using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe
{
    /// <summary>
    /// Okno komunikatu eArchiwum: treść i przycisk OK, z paskiem statusu okien COM.
    /// </summary>
    public class WzorObslugaComKomunikatForm : WzorObslugaComForm
    {
        private Label lblKomunikat;
        private Button btOk;

        public WzorObslugaComKomunikatForm()
        {
            InitializeComponent();
        }

        public static void Wyswietl(string komunikat)
        {
            using (var frm = new WzorObslugaComKomunikatForm())
            {
                frm.lblKomunikat.Text = komunikat;
                frm.Wyswietl();
            }
        }

        private void InitializeComponent()
        {
            this.lblKomunikat = new Label();
            this.btOk = new Button();
            this.SuspendLayout();
            this.lblKomunikat.Dock = DockStyle.Fill;
            this.lblKomunikat.Name = "lblKomunikat";
            this.lblKomunikat.Padding = new Padding(10);
            this.lblKomunikat.TextAlign = ContentAlignment.MiddleCenter;
            this.btOk.DialogResult = DialogResult.OK;
            this.btOk.Dock = DockStyle.Bottom;
            this.btOk.Name = "btOk";
            this.btOk.Text = "&OK";
            this.AcceptButton = this.btOk;
            this.ClientSize = new Size(400, 150);
            this.Controls.Add(this.lblKomunikat);
            this.Controls.Add(this.btOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WzorObslugaComKomunikatForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Komunikat";
            this.Controls.SetChildIndex(this.btOk, 0);
            this.Controls.SetChildIndex(this.lblKomunikat, 0);
            this.ResumeLayout(false);
        }
    }
}
