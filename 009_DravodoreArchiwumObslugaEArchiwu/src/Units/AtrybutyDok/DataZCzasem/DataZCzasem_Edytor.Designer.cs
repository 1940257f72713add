namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.DataZCzasem
{
    partial class DataZCzasem_Edytor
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.dateEdit1 = new System.Windows.Forms.DateTimePicker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.godzina_Edytor1 = new Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.Godzina.Godzina_Edytor();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.godzina_Edytor1);
            this.panel1.Controls.Add(this.dateEdit1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(256, 23);
            this.panel1.TabIndex = 0;
            // 
            // dateEdit1
            // 
            this.dateEdit1.CustomFormat = "yyyy-MM-dd";
            this.dateEdit1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateEdit1.Location = new System.Drawing.Point(1, 1);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Size = new System.Drawing.Size(100, 20);
            this.dateEdit1.TabIndex = 1;
            this.dateEdit1.CloseUp += new System.EventHandler(this.dateEdit1_CloseUp);
            this.dateEdit1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dateEdit1_KeyUp);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(102, 22);
            this.panel2.TabIndex = 2;
            // 
            // godzina_Edytor1
            // 
            this.godzina_Edytor1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.godzina_Edytor1.Dokument = null;
            this.godzina_Edytor1.KomunikatWalidacji = null;
            this.godzina_Edytor1.Location = new System.Drawing.Point(107, 1);
            this.godzina_Edytor1.Name = "godzina_Edytor1";
            this.godzina_Edytor1.Size = new System.Drawing.Size(64, 20);
            this.godzina_Edytor1.TabIndex = 3;
            this.godzina_Edytor1.TylkoOdczyt = false;
            this.godzina_Edytor1.WalidacjaOK = false;
            this.godzina_Edytor1.Wartosc = "  :";
            // 
            // DataZCzasem_Edytor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "DataZCzasem_Edytor";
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
        private Godzina.Godzina_Edytor godzina_Edytor1;
    }
}
