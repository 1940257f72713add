using Dravodor.eArchiwum.ObslugaEArchiwum.Units;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow {
    public partial class KontrolkaPodgladPlikow {
        
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panelWyborTrybuPodgladuPdf;
        private System.Windows.Forms.ComboBox comboBoxWyborTrybuPodgladuPdf;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.panelWyborTrybuPodgladuPdf = new System.Windows.Forms.Panel();
            this.comboBoxWyborTrybuPodgladuPdf = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelWyborTrybuPodgladuPdf.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelWyborTrybuPodgladuPdf
            // 
            this.panelWyborTrybuPodgladuPdf.Controls.Add(this.label1);
            this.panelWyborTrybuPodgladuPdf.Controls.Add(this.comboBoxWyborTrybuPodgladuPdf);
            this.panelWyborTrybuPodgladuPdf.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelWyborTrybuPodgladuPdf.Location = new System.Drawing.Point(0, 0);
            this.panelWyborTrybuPodgladuPdf.Name = "panelWyborTrybuPodgladuPdf";
            this.panelWyborTrybuPodgladuPdf.Size = new System.Drawing.Size(470, 26);
            this.panelWyborTrybuPodgladuPdf.TabIndex = 0;
            this.panelWyborTrybuPodgladuPdf.Visible = false;
            // 
            // comboBoxWyborTrybuPodgladuPdf
            // 
            this.comboBoxWyborTrybuPodgladuPdf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWyborTrybuPodgladuPdf.FormattingEnabled = true;
            this.comboBoxWyborTrybuPodgladuPdf.Location = new System.Drawing.Point(145, 3);
            this.comboBoxWyborTrybuPodgladuPdf.Name = "comboBoxWyborTrybuPodgladuPdf";
            this.comboBoxWyborTrybuPodgladuPdf.Size = new System.Drawing.Size(104, 21);
            this.comboBoxWyborTrybuPodgladuPdf.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Sposób wyświetlania PDF:";
            // 
            // KontrolkaPodgladPlikow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelWyborTrybuPodgladuPdf);
            this.Name = "KontrolkaPodgladPlikow";
            this.Size = new System.Drawing.Size(470, 339);
            this.panelWyborTrybuPodgladuPdf.ResumeLayout(false);
            this.panelWyborTrybuPodgladuPdf.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
