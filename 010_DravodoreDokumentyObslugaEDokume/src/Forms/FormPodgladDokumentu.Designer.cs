namespace Dravodor.eDokumenty.ObslugaEDokumenty.Forms
{
    partial class FormPodgladDokumentu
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_Zamknij = new System.Windows.Forms.Button();
            this.button_Drukuj = new System.Windows.Forms.Button();
            this.ctlPodgladDokumentu1 = new Dravodor.eDokumenty.ObslugaEDokumenty.Controls.CtlPodgladDokumentu();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_Zamknij);
            this.panel1.Controls.Add(this.button_Drukuj);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 332);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(584, 29);
            this.panel1.TabIndex = 1;
            // 
            // button_Zamknij
            // 
            this.button_Zamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Zamknij.Image = global::Dravodor.eDokumenty.ObslugaEDokumenty.Properties.Resources.door;
            this.button_Zamknij.Location = new System.Drawing.Point(505, 3);
            this.button_Zamknij.Name = "button_Zamknij";
            this.button_Zamknij.Size = new System.Drawing.Size(70, 23);
            this.button_Zamknij.TabIndex = 0;
            this.button_Zamknij.Text = "Zamknij";
            this.button_Zamknij.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Zamknij.UseVisualStyleBackColor = true;
            this.button_Zamknij.Click += new System.EventHandler(this.button_Zamknij_Click);
            // 
            // button_Drukuj
            // 
            this.button_Drukuj.Image = global::Dravodor.eDokumenty.ObslugaEDokumenty.Properties.Resources.drukuj2;
            this.button_Drukuj.Location = new System.Drawing.Point(7, 3);
            this.button_Drukuj.Name = "button_Drukuj";
            this.button_Drukuj.Size = new System.Drawing.Size(72, 23);
            this.button_Drukuj.TabIndex = 0;
            this.button_Drukuj.Text = "Drukuj";
            this.button_Drukuj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Drukuj.UseVisualStyleBackColor = true;
            this.button_Drukuj.Click += new System.EventHandler(this.button_Drukuj_Click);
            // 
            // ctlPodgladDokumentu1
            // 
            this.ctlPodgladDokumentu1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlPodgladDokumentu1.Location = new System.Drawing.Point(0, 0);
            this.ctlPodgladDokumentu1.Name = "ctlPodgladDokumentu1";
            this.ctlPodgladDokumentu1.Size = new System.Drawing.Size(584, 332);
            this.ctlPodgladDokumentu1.TabIndex = 0;
            // 
            // FormPodgladDokumentu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.ctlPodgladDokumentu1);
            this.Controls.Add(this.panel1);
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "FormPodgladDokumentu";
            this.Text = "FormPodgladDokumentu";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Dravodor.eDokumenty.ObslugaEDokumenty.Controls.CtlPodgladDokumentu ctlPodgladDokumentu1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_Zamknij;
        private System.Windows.Forms.Button button_Drukuj;
    }
}
