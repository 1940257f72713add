using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;
using QRCoder;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    /// <summary>
    /// Wyświetla kod QR zbudowany z podanego tekstu, z opisem pod obrazem.
    /// </summary>
    public class FormObslugaComKodQR : WzorObslugaComForm
    {
        private PictureBox pbKod;
        private Label lblOpis;

        public FormObslugaComKodQR()
        {
            InitializeComponent();
        }

        public static void WyswietlKodQR(string kod, string opis)
        {
            using (var generator = new QRCodeGenerator())
            using (QRCodeData dane = generator.CreateQrCode(kod, QRCodeGenerator.ECCLevel.M))
            using (var frm = new FormObslugaComKodQR())
            {
                byte[] png = new PngByteQRCode(dane).GetGraphic(8);
                frm.pbKod.Image = Image.FromStream(new MemoryStream(png));
                frm.lblOpis.Text = opis;
                frm.ShowDialog();
            }
        }

        private void InitializeComponent()
        {
            this.pbKod = new PictureBox();
            this.lblOpis = new Label();
            this.SuspendLayout();
            this.pbKod.Dock = DockStyle.Fill;
            this.pbKod.Name = "pbKod";
            this.pbKod.SizeMode = PictureBoxSizeMode.Zoom;
            this.lblOpis.Dock = DockStyle.Bottom;
            this.lblOpis.Name = "lblOpis";
            this.lblOpis.Size = new Size(400, 40);
            this.lblOpis.TextAlign = ContentAlignment.MiddleCenter;
            this.ClientSize = new Size(400, 440);
            this.Controls.Add(this.pbKod);
            this.Controls.Add(this.lblOpis);
            this.Name = "FormObslugaComKodQR";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Kod QR";
            this.Controls.SetChildIndex(this.lblOpis, 0);
            this.Controls.SetChildIndex(this.pbKod, 0);
            this.ResumeLayout(false);
        }
    }
}
