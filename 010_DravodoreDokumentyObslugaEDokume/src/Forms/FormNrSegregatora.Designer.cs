namespace Dravodor.eDokumenty.ObslugaEDokumenty.Forms
{
    partial class FormNrSegregatora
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_NrSegregatora = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_Anuluj = new System.Windows.Forms.Button();
            this.button_Zmien = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_Brak = new System.Windows.Forms.RadioButton();
            this.radioButton_Dostawca = new System.Windows.Forms.RadioButton();
            this.radioButton_Odbiorca = new System.Windows.Forms.RadioButton();
            this.radioButton_DostawcaIOdbiorca = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Numer segregatora";
            // 
            // textBox_NrSegregatora
            // 
            this.textBox_NrSegregatora.Location = new System.Drawing.Point(15, 25);
            this.textBox_NrSegregatora.Name = "textBox1";
            this.textBox_NrSegregatora.Size = new System.Drawing.Size(288, 20);
            this.textBox_NrSegregatora.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_Anuluj);
            this.panel1.Controls.Add(this.button_Zmien);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 184);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(319, 29);
            this.panel1.TabIndex = 2;
            // 
            // button_Anuluj
            // 
            this.button_Anuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Anuluj.Image = global::Dravodor.eDokumenty.ObslugaEDokumenty.Properties.Resources._anuluj;
            this.button_Anuluj.Location = new System.Drawing.Point(240, 3);
            this.button_Anuluj.Name = "button_Anuluj";
            this.button_Anuluj.Size = new System.Drawing.Size(70, 23);
            this.button_Anuluj.TabIndex = 0;
            this.button_Anuluj.Text = "&Anuluj";
            this.button_Anuluj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Anuluj.UseVisualStyleBackColor = true;
            // 
            // button_Zmien
            // 
            this.button_Zmien.Image = global::Dravodor.eDokumenty.ObslugaEDokumenty.Properties.Resources._pobierz;
            this.button_Zmien.Location = new System.Drawing.Point(7, 3);
            this.button_Zmien.Name = "button_Zmien";
            this.button_Zmien.Size = new System.Drawing.Size(72, 23);
            this.button_Zmien.TabIndex = 0;
            this.button_Zmien.Text = "&Zmień";
            this.button_Zmien.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Zmien.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_DostawcaIOdbiorca);
            this.groupBox1.Controls.Add(this.radioButton_Odbiorca);
            this.groupBox1.Controls.Add(this.radioButton_Dostawca);
            this.groupBox1.Controls.Add(this.radioButton_Brak);
            this.groupBox1.Location = new System.Drawing.Point(15, 51);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(288, 117);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Źrodło papieru";
            // 
            // radioButton_Brak
            // 
            this.radioButton_Brak.AutoSize = true;
            this.radioButton_Brak.Location = new System.Drawing.Point(9, 19);
            this.radioButton_Brak.Name = "radioButton_Brak";
            this.radioButton_Brak.Size = new System.Drawing.Size(46, 17);
            this.radioButton_Brak.TabIndex = 0;
            this.radioButton_Brak.TabStop = true;
            this.radioButton_Brak.Text = "brak";
            this.radioButton_Brak.UseVisualStyleBackColor = true;
            // 
            // radioButton_Dostawca
            // 
            this.radioButton_Dostawca.AutoSize = true;
            this.radioButton_Dostawca.Location = new System.Drawing.Point(9, 42);
            this.radioButton_Dostawca.Name = "radioButton_Dostawca";
            this.radioButton_Dostawca.Size = new System.Drawing.Size(71, 17);
            this.radioButton_Dostawca.TabIndex = 0;
            this.radioButton_Dostawca.TabStop = true;
            this.radioButton_Dostawca.Text = "dostawca";
            this.radioButton_Dostawca.UseVisualStyleBackColor = true;
            // 
            // radioButton_Odbiorca
            // 
            this.radioButton_Odbiorca.AutoSize = true;
            this.radioButton_Odbiorca.Location = new System.Drawing.Point(9, 65);
            this.radioButton_Odbiorca.Name = "radioButton_Odbiorca";
            this.radioButton_Odbiorca.Size = new System.Drawing.Size(66, 17);
            this.radioButton_Odbiorca.TabIndex = 0;
            this.radioButton_Odbiorca.TabStop = true;
            this.radioButton_Odbiorca.Text = "odbiorca";
            this.radioButton_Odbiorca.UseVisualStyleBackColor = true;
            // 
            // radioButton_DostawcaIOdbiorca
            // 
            this.radioButton_DostawcaIOdbiorca.AutoSize = true;
            this.radioButton_DostawcaIOdbiorca.Location = new System.Drawing.Point(9, 88);
            this.radioButton_DostawcaIOdbiorca.Name = "radioButton_DostawcaIOdbiorca";
            this.radioButton_DostawcaIOdbiorca.Size = new System.Drawing.Size(120, 17);
            this.radioButton_DostawcaIOdbiorca.TabIndex = 0;
            this.radioButton_DostawcaIOdbiorca.TabStop = true;
            this.radioButton_DostawcaIOdbiorca.Text = "dostawca i odbiorca";
            this.radioButton_DostawcaIOdbiorca.UseVisualStyleBackColor = true;
            // 
            // FormNrSegregatora
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(319, 213);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.textBox_NrSegregatora);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormNrSegregatora";
            this.Text = "Podaj_numer_segregatora";
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_NrSegregatora;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_Anuluj;
        private System.Windows.Forms.Button button_Zmien;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_DostawcaIOdbiorca;
        private System.Windows.Forms.RadioButton radioButton_Odbiorca;
        private System.Windows.Forms.RadioButton radioButton_Dostawca;
        private System.Windows.Forms.RadioButton radioButton_Brak;
    }
}
