namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.Kwota4
{
    partial class Kwota4_Edytor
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelOdstep = new System.Windows.Forms.Panel();
            this.btKursNBP = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // edWartosc
            // 
            this.edWartosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edWartosc.Location = new System.Drawing.Point(0, 0);
            this.edWartosc.Name = "edWartosc";
            this.edWartosc.Size = new System.Drawing.Size(206, 20);
            this.edWartosc.TabIndex = 0;
            this.edWartosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edWartosc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edWartosc_KeyDown);
            this.edWartosc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edWartosc_KeyPress);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.edWartosc);
            this.panel1.Controls.Add(this.panelOdstep);
            this.panel1.Controls.Add(this.btKursNBP);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(256, 20);
            this.panel1.TabIndex = 1;
            // 
            // panelOdstep
            // 
            this.panelOdstep.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelOdstep.Location = new System.Drawing.Point(206, 0);
            this.panelOdstep.Name = "panelOdstep";
            this.panelOdstep.Size = new System.Drawing.Size(6, 20);
            this.panelOdstep.TabIndex = 2;
            // 
            // btKursNBP
            // 
            this.btKursNBP.Dock = System.Windows.Forms.DockStyle.Right;
            this.btKursNBP.Location = new System.Drawing.Point(212, 0);
            this.btKursNBP.Name = "btKursNBP";
            this.btKursNBP.Size = new System.Drawing.Size(44, 20);
            this.btKursNBP.TabIndex = 1;
            this.btKursNBP.Text = "NBP";
            this.btKursNBP.UseVisualStyleBackColor = true;
            this.btKursNBP.Click += new System.EventHandler(this.btKursNBP_Click);
            // 
            // Kwota4_Edytor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "Kwota4_Edytor";
            this.Size = new System.Drawing.Size(256, 20);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.Kwota4_Edytor_Validating);
            this.Validated += new System.EventHandler(this.Kwota4_Edytor_Validated);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox edWartosc;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btKursNBP;
        private System.Windows.Forms.Panel panelOdstep;
    }
}
