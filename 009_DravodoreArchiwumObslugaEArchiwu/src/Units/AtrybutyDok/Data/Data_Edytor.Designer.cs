namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.Data
{
    partial class Data_Edytor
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.dateEdit1 = new System.Windows.Forms.DateTimePicker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.dateEdit1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(256, 23);
            this.panel1.TabIndex = 0;
            this.dateEdit1.CustomFormat = "yyyy-MM-dd";
            this.dateEdit1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateEdit1.Location = new System.Drawing.Point(1, 1);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Size = new System.Drawing.Size(100, 20);
            this.dateEdit1.TabIndex = 1;
            this.dateEdit1.CloseUp += new System.EventHandler(this.dateEdit1_CloseUp);
            this.dateEdit1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dateEdit1_KeyUp);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(102, 22);
            this.panel2.TabIndex = 2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "Data_Edytor";
            this.Size = new System.Drawing.Size(256, 23);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.Data_Edytor_Validating);
            this.Validated += new System.EventHandler(this.Data_Edytor_Validated);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DateTimePicker dateEdit1;
        private System.Windows.Forms.Panel panel2;
    }
}
