using System.Drawing;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    /// <summary>
    /// Komunikat, którego treść można zaznaczyć i skopiować (pole tylko do odczytu).
    /// </summary>
    public class FormObslugaComKomunikatKopiowalny : WzorObslugaComForm
    {
        private TextBox edKomunikat;
        private Button btZamknij;

        public FormObslugaComKomunikatKopiowalny()
        {
            InitializeComponent();
        }

        public static void Wyswietl(string komunikat, string naglowekOkna)
        {
            using (var frm = new FormObslugaComKomunikatKopiowalny())
            {
                frm.Text = naglowekOkna;
                frm.edKomunikat.Text = komunikat;
                frm.edKomunikat.Select(0, 0);
                frm.ShowDialog();
            }
        }

        private void InitializeComponent()
        {
            this.edKomunikat = new TextBox();
            this.btZamknij = new Button();
            this.SuspendLayout();
            this.edKomunikat.Dock = DockStyle.Fill;
            this.edKomunikat.Multiline = true;
            this.edKomunikat.Name = "edKomunikat";
            this.edKomunikat.ReadOnly = true;
            this.edKomunikat.ScrollBars = ScrollBars.Both;
            this.btZamknij.DialogResult = DialogResult.Cancel;
            this.btZamknij.Dock = DockStyle.Bottom;
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Text = "&Zamknij";
            this.CancelButton = this.btZamknij;
            this.ClientSize = new Size(500, 300);
            this.Controls.Add(this.edKomunikat);
            this.Controls.Add(this.btZamknij);
            this.Name = "FormObslugaComKomunikatKopiowalny";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Komunikat";
            this.Controls.SetChildIndex(this.btZamknij, 0);
            this.Controls.SetChildIndex(this.edKomunikat, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
