namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.Godzina
{
    partial class Godzina_Edytor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.textEdit1 = new System.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            this.textEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit1.Location = new System.Drawing.Point(0, 0);
            this.textEdit1.Mask = "00:00";
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(50, 20);
            this.textEdit1.TabIndex = 0;
            this.textEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.Controls.Add(this.textEdit1);
            this.Name = "Godzina_Edytor";
            this.Size = new System.Drawing.Size(50, 20);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.Godzina_Edytor_Validating);
            this.Validated += new System.EventHandler(this.Godzina_Edytor_Validated);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.MaskedTextBox textEdit1;
    }
}
