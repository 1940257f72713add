namespace Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow
{
    partial class PodgladJpeg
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PodgladJpeg));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btFull = new System.Windows.Forms.Button();
            this.btDopasuj = new System.Windows.Forms.Button();
            this.btnZapamietaj = new System.Windows.Forms.Button();
            this.btnMinus90 = new System.Windows.Forms.Button();
            this.btn180 = new System.Windows.Forms.Button();
            this.btn90 = new System.Windows.Forms.Button();
            this.OuterPanel = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btPoprzedniaStrona = new System.Windows.Forms.Button();
            this.btNastepnaStrona = new System.Windows.Forms.Button();
            this.lblNumerStrony = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.OuterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 342);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(801, 33);
            this.panel1.TabIndex = 0;
            // 
            // btFull
            // 
            this.btFull.Image = ((System.Drawing.Image)(resources.GetObject("btFull.Image")));
            this.btFull.Location = new System.Drawing.Point(163, 3);
            this.btFull.Name = "btFull";
            this.btFull.Size = new System.Drawing.Size(26, 26);
            this.btFull.TabIndex = 5;
            this.btFull.UseVisualStyleBackColor = true;
            this.btFull.Click += new System.EventHandler(this.btFull_Click);
            // 
            // btDopasuj
            // 
            this.btDopasuj.Image = ((System.Drawing.Image)(resources.GetObject("btDopasuj.Image")));
            this.btDopasuj.Location = new System.Drawing.Point(131, 3);
            this.btDopasuj.Name = "btDopasuj";
            this.btDopasuj.Size = new System.Drawing.Size(26, 26);
            this.btDopasuj.TabIndex = 4;
            this.btDopasuj.UseVisualStyleBackColor = true;
            this.btDopasuj.Click += new System.EventHandler(this.btDopasuj_Click);
            // 
            // btnZapamietaj
            // 
            this.btnZapamietaj.Image = ((System.Drawing.Image)(resources.GetObject("btnZapamietaj.Image")));
            this.btnZapamietaj.Location = new System.Drawing.Point(99, 3);
            this.btnZapamietaj.Name = "btnZapamietaj";
            this.btnZapamietaj.Size = new System.Drawing.Size(26, 26);
            this.btnZapamietaj.TabIndex = 3;
            this.btnZapamietaj.UseVisualStyleBackColor = true;
            this.btnZapamietaj.Click += new System.EventHandler(this.btnZapamietaj_Click);
            // 
            // btnMinus90
            // 
            this.btnMinus90.Image = ((System.Drawing.Image)(resources.GetObject("btnMinus90.Image")));
            this.btnMinus90.Location = new System.Drawing.Point(3, 3);
            this.btnMinus90.Name = "btnMinus90";
            this.btnMinus90.Size = new System.Drawing.Size(26, 26);
            this.btnMinus90.TabIndex = 2;
            this.btnMinus90.UseVisualStyleBackColor = true;
            this.btnMinus90.Click += new System.EventHandler(this.btnMinus90_Click);
            // 
            // btn180
            // 
            this.btn180.Image = ((System.Drawing.Image)(resources.GetObject("btn180.Image")));
            this.btn180.Location = new System.Drawing.Point(67, 3);
            this.btn180.Name = "btn180";
            this.btn180.Size = new System.Drawing.Size(26, 26);
            this.btn180.TabIndex = 1;
            this.btn180.UseVisualStyleBackColor = true;
            this.btn180.Click += new System.EventHandler(this.btn180_Click);
            // 
            // btn90
            // 
            this.btn90.Image = ((System.Drawing.Image)(resources.GetObject("btn90.Image")));
            this.btn90.Location = new System.Drawing.Point(35, 3);
            this.btn90.Name = "btn90";
            this.btn90.Size = new System.Drawing.Size(26, 26);
            this.btn90.TabIndex = 0;
            this.btn90.UseVisualStyleBackColor = true;
            this.btn90.Click += new System.EventHandler(this.btn90_Click);
            // 
            // OuterPanel
            // 
            this.OuterPanel.AutoScroll = true;
            this.OuterPanel.BackColor = System.Drawing.SystemColors.Control;
            this.OuterPanel.Controls.Add(this.pictureBox1);
            this.OuterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OuterPanel.Location = new System.Drawing.Point(0, 0);
            this.OuterPanel.Name = "OuterPanel";
            this.OuterPanel.Size = new System.Drawing.Size(801, 342);
            this.OuterPanel.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(301, 155);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // btPoprzedniaStrona
            // 
            this.btPoprzedniaStrona.Image = ((System.Drawing.Image)(resources.GetObject("btPoprzedniaStrona.Image")));
            this.btPoprzedniaStrona.Location = new System.Drawing.Point(195, 3);
            this.btPoprzedniaStrona.Name = "btPoprzedniaStrona";
            this.btPoprzedniaStrona.Size = new System.Drawing.Size(26, 26);
            this.btPoprzedniaStrona.TabIndex = 5;
            this.btPoprzedniaStrona.UseVisualStyleBackColor = true;
            this.btPoprzedniaStrona.Click += new System.EventHandler(this.btPoprzedniaStrona_Click);
            // 
            // btNastepnaStrona
            // 
            this.btNastepnaStrona.Image = ((System.Drawing.Image)(resources.GetObject("btNastepnaStrona.Image")));
            this.btNastepnaStrona.Location = new System.Drawing.Point(227, 3);
            this.btNastepnaStrona.Name = "btNastepnaStrona";
            this.btNastepnaStrona.Size = new System.Drawing.Size(26, 26);
            this.btNastepnaStrona.TabIndex = 5;
            this.btNastepnaStrona.UseVisualStyleBackColor = true;
            this.btNastepnaStrona.Click += new System.EventHandler(this.btNastepnaStrona_Click);
            // 
            // lblNumerStrony
            // 
            this.lblNumerStrony.AutoSize = true;
            this.lblNumerStrony.Location = new System.Drawing.Point(4, 7);
            this.lblNumerStrony.Name = "lblNumerStrony";
            this.lblNumerStrony.Size = new System.Drawing.Size(38, 13);
            this.lblNumerStrony.TabIndex = 6;
            this.lblNumerStrony.Text = "Strona";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnMinus90);
            this.flowLayoutPanel1.Controls.Add(this.btn90);
            this.flowLayoutPanel1.Controls.Add(this.btn180);
            this.flowLayoutPanel1.Controls.Add(this.btnZapamietaj);
            this.flowLayoutPanel1.Controls.Add(this.btDopasuj);
            this.flowLayoutPanel1.Controls.Add(this.btFull);
            this.flowLayoutPanel1.Controls.Add(this.btPoprzedniaStrona);
            this.flowLayoutPanel1.Controls.Add(this.btNastepnaStrona);
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(801, 33);
            this.flowLayoutPanel1.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.lblNumerStrony);
            this.panel2.Location = new System.Drawing.Point(259, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(45, 20);
            this.panel2.TabIndex = 7;
            // 
            // PodgladJpeg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.OuterPanel);
            this.Controls.Add(this.panel1);
            this.Name = "PodgladJpeg";
            this.Size = new System.Drawing.Size(801, 375);
            this.panel1.ResumeLayout(false);
            this.OuterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel OuterPanel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnZapamietaj;
        private System.Windows.Forms.Button btnMinus90;
        private System.Windows.Forms.Button btn180;
        private System.Windows.Forms.Button btn90;
        private System.Windows.Forms.Button btFull;
        private System.Windows.Forms.Button btDopasuj;
        private System.Windows.Forms.Button btNastepnaStrona;
        private System.Windows.Forms.Button btPoprzedniaStrona;
        private System.Windows.Forms.Label lblNumerStrony;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
    }
}
