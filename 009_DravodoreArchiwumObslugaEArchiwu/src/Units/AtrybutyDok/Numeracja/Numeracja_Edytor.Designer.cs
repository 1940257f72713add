namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.Numeracja
{
    partial class Numeracja_Edytor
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
            this.textEdit1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.textEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit1.Location = new System.Drawing.Point(0, 0);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(0);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(50, 20);
            this.textEdit1.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.Controls.Add(this.textEdit1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Numeracja_Edytor";
            this.Size = new System.Drawing.Size(50, 20);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.Numeracja_Edytor_Validating);
            this.Validated += new System.EventHandler(this.Numeracja_Edytor_Validated);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.TextBox textEdit1;
    }
}
