using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Controls
{
    partial class UCtlComboChooseItem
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
            this.btWybierz = new System.Windows.Forms.Button();
            this.comboBoxEdit1 = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // btWybierz
            // 
            this.btWybierz.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btWybierz.Location = new System.Drawing.Point(236, 0);
            this.btWybierz.Name = "btWybierz";
            this.btWybierz.Size = new System.Drawing.Size(26, 20);
            this.btWybierz.TabIndex = 8;
            this.btWybierz.Text = "...";
            this.btWybierz.UseVisualStyleBackColor = true;
            this.btWybierz.Click += new System.EventHandler(this.btWybierz_Click);
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEdit1.FormattingEnabled = true;
            this.comboBoxEdit1.Location = new System.Drawing.Point(0, 0);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Size = new System.Drawing.Size(230, 21);
            this.comboBoxEdit1.TabIndex = 9;
            // 
            // UCtlComboChooseItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxEdit1);
            this.Controls.Add(this.btWybierz);
            this.Name = "UCtlComboChooseItem";
            this.Size = new System.Drawing.Size(262, 21);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btWybierz;
        private System.Windows.Forms.ComboBox comboBoxEdit1;
    }
}
