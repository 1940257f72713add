namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.Data
{
    partial class DataCzyBiezaca_Edytor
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
            this.cbDataCzyBiezaca = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            this.cbDataCzyBiezaca.AutoSize = true;
            this.cbDataCzyBiezaca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbDataCzyBiezaca.Location = new System.Drawing.Point(0, 0);
            this.cbDataCzyBiezaca.Name = "cbDataCzyBiezaca";
            this.cbDataCzyBiezaca.Size = new System.Drawing.Size(256, 23);
            this.cbDataCzyBiezaca.TabIndex = 0;
            this.cbDataCzyBiezaca.Text = "Data bieżąca";
            this.cbDataCzyBiezaca.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbDataCzyBiezaca);
            this.Name = "DataCzyBiezaca_Edytor";
            this.Size = new System.Drawing.Size(256, 23);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.CheckBox cbDataCzyBiezaca;
    }
}
