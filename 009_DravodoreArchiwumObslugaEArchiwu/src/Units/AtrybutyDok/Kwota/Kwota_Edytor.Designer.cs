namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.Kwota
{
    partial class Kwota_Edytor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.edWartosc = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // edWartosc
            // 
            this.edWartosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edWartosc.Location = new System.Drawing.Point(0, 0);
            this.edWartosc.Name = "edWartosc";
            this.edWartosc.Size = new System.Drawing.Size(256, 20);
            this.edWartosc.TabIndex = 0;
            this.edWartosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edWartosc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edWartosc_KeyDown);
            this.edWartosc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edWartosc_KeyPress);
            // 
            // Kwota_Edytor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.edWartosc);
            this.Name = "Kwota_Edytor";
            this.Size = new System.Drawing.Size(256, 20);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.Kwota_Edytor_Validating);
            this.Validated += new System.EventHandler(this.Kwota_Edytor_Validated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox edWartosc;
    }
}
