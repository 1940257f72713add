/*
 * Shows the preview data as UTF-8 text in a read-only, multiline, scrollable text box. Each
 * display clears the box first, so null data leaves it empty.
 */
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.Wzorce;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow
{
    public class PodgladTxt : WzorPodgladCtl
    {
        private IContainer components;
        private TextBox textBox1;

        public PodgladTxt()
        {
            this.InitializeComponent();
        }

        protected override void KonfigurujKontrolki()
        {
            base.KonfigurujKontrolki();

            textBox1.MinimumSize = new Size(20, 20);
        }

        protected override void WyswietlPodglad()
        {
            base.WyswietlPodglad();
            // Clearing before decoding keeps the previous text from remaining when the new data is
            // null.
            this.Wyczysc();
            if (_parametryPodgladu?.Dane != null)
            {
                // With these arguments the encoder neither emits a byte order mark nor throws on
                // invalid bytes; invalid sequences become replacement characters.
                textBox1.Text = new UTF8Encoding(false, false).GetString(_parametryPodgladu.Dane);
            }
        }

        public override void Wyczysc()
        {
            base.Wyczysc();
            textBox1.Clear();
        }

        /// <summary>
        /// <see cref="ContainerControl.Dispose(bool)"/>
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Dock = DockStyle.Fill;
            this.textBox1.Location = new Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = ScrollBars.Both;
            this.textBox1.Size = new Size(294, 255);
            this.textBox1.TabIndex = 0;
            // 
            // PodgladTxt
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.Controls.Add(this.textBox1);
            this.Name = "PodgladTxt";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
