namespace Dravodor.eArchiwum.ObslugaEArchiwum.UserControls
{
    partial class Edytor_NumerRachunkuWalutaFK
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
            this.xtraScrollableControl1 = new System.Windows.Forms.Panel();
            this.txtKonto = new System.Windows.Forms.TextBox();
            this.labelControl1 = new System.Windows.Forms.Label();
            this.btnPobierzWaluteZFK = new System.Windows.Forms.Button();
            this.btnPobierzKontoZFK = new System.Windows.Forms.Button();
            this.txtKontoFmt = new System.Windows.Forms.TextBox();
            this.txtSymbolWaluty = new System.Windows.Forms.TextBox();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.txtSymbolWaluty);
            this.xtraScrollableControl1.Controls.Add(this.txtKonto);
            this.xtraScrollableControl1.Controls.Add(this.labelControl1);
            this.xtraScrollableControl1.Controls.Add(this.btnPobierzWaluteZFK);
            this.xtraScrollableControl1.Controls.Add(this.btnPobierzKontoZFK);
            this.xtraScrollableControl1.Controls.Add(this.txtKontoFmt);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(327, 78);
            this.xtraScrollableControl1.TabIndex = 4;
            // 
            // txtKonto
            // 
            this.txtKonto.Location = new System.Drawing.Point(3, 3);
            this.txtKonto.MaxLength = 40;
            this.txtKonto.Name = "txtKonto";
            this.txtKonto.Size = new System.Drawing.Size(239, 20);
            this.txtKonto.TabIndex = 0;
            this.txtKonto.Tag = "";
            this.txtKonto.TextChanged += new System.EventHandler(this.txtKonto_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 58);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(92, 17);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Symbol waluty";
            // 
            // btnPobierzWaluteZFK
            // 
            this.btnPobierzWaluteZFK.Location = new System.Drawing.Point(141, 53);
            this.btnPobierzWaluteZFK.Name = "btnPobierzWaluteZFK";
            this.btnPobierzWaluteZFK.Size = new System.Drawing.Size(58, 23);
            this.btnPobierzWaluteZFK.TabIndex = 3;
            this.btnPobierzWaluteZFK.Text = "Wybierz";
            this.btnPobierzWaluteZFK.Click += new System.EventHandler(this.btnPobierzWaluteZFK_Click);
            // 
            // btnPobierzKontoZFK
            // 
            this.btnPobierzKontoZFK.Location = new System.Drawing.Point(248, 3);
            this.btnPobierzKontoZFK.Name = "btnPobierzKontoZFK";
            this.btnPobierzKontoZFK.Size = new System.Drawing.Size(75, 46);
            this.btnPobierzKontoZFK.TabIndex = 1;
            this.btnPobierzKontoZFK.Text = "Pobierz z obreRen";
            this.btnPobierzKontoZFK.Click += new System.EventHandler(this.btnPobierzKontoZFK_Click);
            // 
            // txtKontoFmt
            // 
            this.txtKontoFmt.Location = new System.Drawing.Point(3, 29);
            this.txtKontoFmt.Name = "txtKontoFmt";
            this.txtKontoFmt.ReadOnly = true;
            this.txtKontoFmt.Size = new System.Drawing.Size(239, 20);
            this.txtKontoFmt.TabIndex = 0;
            this.txtKontoFmt.TabStop = false;
            this.txtKontoFmt.Tag = "";
            // 
            // txtSymbolWaluty
            // 
            this.txtSymbolWaluty.Location = new System.Drawing.Point(86, 55);
            this.txtSymbolWaluty.MaxLength = 3;
            this.txtSymbolWaluty.Name = "txtSymbolWaluty";
            this.txtSymbolWaluty.Size = new System.Drawing.Size(49, 20);
            this.txtSymbolWaluty.TabIndex = 2;
            // 
            // Edytor_NumerRachunkuWalutaFK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "Edytor_NumerRachunkuWalutaFK";
            this.Size = new System.Drawing.Size(327, 78);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        bool IKontrolkaEdytora.TabStop
        {
            get
            {
                return this.TabStop;
            }
            set
            {
                this.TabStop = value;
            }
        }

        private System.Windows.Forms.TextBox txtKonto;
        private System.Windows.Forms.Button btnPobierzWaluteZFK;
        private System.Windows.Forms.TextBox txtKontoFmt;
        private System.Windows.Forms.Button btnPobierzKontoZFK;
        private System.Windows.Forms.Label labelControl1;
        private System.Windows.Forms.TextBox txtSymbolWaluty;
        private System.Windows.Forms.Panel xtraScrollableControl1;
    }
}
