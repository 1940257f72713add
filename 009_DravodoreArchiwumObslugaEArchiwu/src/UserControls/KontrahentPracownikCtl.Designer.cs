namespace Dravodor.eArchiwum.ObslugaEArchiwum.UserControls
{
    partial class KontrahentPracownikCtl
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
            this.components = new System.ComponentModel.Container();
            this.btPracownik = new System.Windows.Forms.Button();
            this.btKontrahent = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textEdit1 = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btPracownik
            // 
            this.btPracownik.Dock = System.Windows.Forms.DockStyle.Right;
            this.btPracownik.Location = new System.Drawing.Point(236, 0);
            this.btPracownik.Name = "btPracownik";
            this.btPracownik.Size = new System.Drawing.Size(26, 20);
            this.btPracownik.TabIndex = 3;
            this.btPracownik.Text = "...";
            this.btPracownik.UseVisualStyleBackColor = true;
            this.btPracownik.Click += new System.EventHandler(this.btPracownik_Click);
            // 
            // btKontrahent
            // 
            this.btKontrahent.Dock = System.Windows.Forms.DockStyle.Right;
            this.btKontrahent.Location = new System.Drawing.Point(210, 0);
            this.btKontrahent.Name = "btKontrahent";
            this.btKontrahent.Size = new System.Drawing.Size(26, 20);
            this.btKontrahent.TabIndex = 4;
            this.btKontrahent.Text = "...";
            this.btKontrahent.UseVisualStyleBackColor = true;
            this.btKontrahent.Click += new System.EventHandler(this.btKontrahent_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textEdit1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(210, 20);
            this.panel1.TabIndex = 5;
            // 
            // textEdit1
            // 
            this.textEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit1.Location = new System.Drawing.Point(0, 0);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(204, 20);
            this.textEdit1.TabIndex = 1;
            this.textEdit1.TabStop = false;
            this.textEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            this.toolTip1.UseAnimation = false;
            // 
            // KontrahentPracownikCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btKontrahent);
            this.Controls.Add(this.btPracownik);
            this.Name = "KontrahentPracownikCtl";
            this.Size = new System.Drawing.Size(262, 20);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btPracownik;
        private System.Windows.Forms.Button btKontrahent;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textEdit1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
