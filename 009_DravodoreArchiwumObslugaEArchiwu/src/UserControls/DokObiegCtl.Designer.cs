namespace Dravodor.eArchiwum.ObslugaEArchiwum.UserControls
{
    partial class DokObiegCtl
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.gcObiegHistoria = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblSciezkaEtap = new System.Windows.Forms.Label();
            this.lPDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nAZWASCIEZKIDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nAZWAETAPUDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dATAZATWIERDZENIADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lOGINDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kOMENTARZDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oBHIDOBIEGHISTORIADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oBHIDDOKDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oBHIDOBIEGETAPYDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsObiegHistoria = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcObiegHistoria)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsObiegHistoria)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gcObiegHistoria);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 242);
            this.panel1.TabIndex = 0;
            // 
            // gcObiegHistoria
            // 
            this.gcObiegHistoria.AllowUserToAddRows = false;
            this.gcObiegHistoria.AllowUserToDeleteRows = false;
            this.gcObiegHistoria.AutoGenerateColumns = false;
            this.gcObiegHistoria.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gcObiegHistoria.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lPDataGridViewTextBoxColumn,
            this.nAZWASCIEZKIDataGridViewTextBoxColumn,
            this.nAZWAETAPUDataGridViewTextBoxColumn,
            this.dATAZATWIERDZENIADataGridViewTextBoxColumn,
            this.lOGINDataGridViewTextBoxColumn,
            this.kOMENTARZDataGridViewTextBoxColumn,
            this.oBHIDOBIEGHISTORIADataGridViewTextBoxColumn,
            this.oBHIDDOKDataGridViewTextBoxColumn,
            this.oBHIDOBIEGETAPYDataGridViewTextBoxColumn});
            this.gcObiegHistoria.DataSource = this.bsObiegHistoria;
            this.gcObiegHistoria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcObiegHistoria.Location = new System.Drawing.Point(0, 27);
            this.gcObiegHistoria.Name = "gcObiegHistoria";
            this.gcObiegHistoria.Size = new System.Drawing.Size(368, 215);
            this.gcObiegHistoria.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.lblSciezkaEtap);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(368, 27);
            this.panel2.TabIndex = 0;
            // 
            // lblSciezkaEtap
            // 
            this.lblSciezkaEtap.AutoSize = true;
            this.lblSciezkaEtap.Location = new System.Drawing.Point(5, 5);
            this.lblSciezkaEtap.Name = "lblSciezkaEtap";
            this.lblSciezkaEtap.Size = new System.Drawing.Size(74, 13);
            this.lblSciezkaEtap.TabIndex = 0;
            this.lblSciezkaEtap.Text = "Ścieżka/etap:";
            // 
            // lPDataGridViewTextBoxColumn
            // 
            this.lPDataGridViewTextBoxColumn.DataPropertyName = "LP";
            this.lPDataGridViewTextBoxColumn.HeaderText = "Lp";
            this.lPDataGridViewTextBoxColumn.Name = "lPDataGridViewTextBoxColumn";
            this.lPDataGridViewTextBoxColumn.ReadOnly = true;
            this.lPDataGridViewTextBoxColumn.Width = 40;
            // 
            // nAZWASCIEZKIDataGridViewTextBoxColumn
            // 
            this.nAZWASCIEZKIDataGridViewTextBoxColumn.DataPropertyName = "NAZWA_SCIEZKI";
            this.nAZWASCIEZKIDataGridViewTextBoxColumn.HeaderText = "Ścieżka";
            this.nAZWASCIEZKIDataGridViewTextBoxColumn.Name = "nAZWASCIEZKIDataGridViewTextBoxColumn";
            this.nAZWASCIEZKIDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nAZWAETAPUDataGridViewTextBoxColumn
            // 
            this.nAZWAETAPUDataGridViewTextBoxColumn.DataPropertyName = "NAZWA_ETAPU";
            this.nAZWAETAPUDataGridViewTextBoxColumn.HeaderText = "Etap";
            this.nAZWAETAPUDataGridViewTextBoxColumn.Name = "nAZWAETAPUDataGridViewTextBoxColumn";
            this.nAZWAETAPUDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dATAZATWIERDZENIADataGridViewTextBoxColumn
            // 
            this.dATAZATWIERDZENIADataGridViewTextBoxColumn.DataPropertyName = "DATA_ZATWIERDZENIA";
            this.dATAZATWIERDZENIADataGridViewTextBoxColumn.HeaderText = "Data zatwierdzenia";
            this.dATAZATWIERDZENIADataGridViewTextBoxColumn.Name = "dATAZATWIERDZENIADataGridViewTextBoxColumn";
            this.dATAZATWIERDZENIADataGridViewTextBoxColumn.ReadOnly = true;
            this.dATAZATWIERDZENIADataGridViewTextBoxColumn.Width = 150;
            // 
            // lOGINDataGridViewTextBoxColumn
            // 
            this.lOGINDataGridViewTextBoxColumn.DataPropertyName = "LOGIN";
            this.lOGINDataGridViewTextBoxColumn.HeaderText = "Zatwierdził";
            this.lOGINDataGridViewTextBoxColumn.Name = "lOGINDataGridViewTextBoxColumn";
            this.lOGINDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // kOMENTARZDataGridViewTextBoxColumn
            // 
            this.kOMENTARZDataGridViewTextBoxColumn.DataPropertyName = "KOMENTARZ";
            this.kOMENTARZDataGridViewTextBoxColumn.HeaderText = "Komentarz";
            this.kOMENTARZDataGridViewTextBoxColumn.Name = "kOMENTARZDataGridViewTextBoxColumn";
            this.kOMENTARZDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // oBHIDOBIEGHISTORIADataGridViewTextBoxColumn
            // 
            this.oBHIDOBIEGHISTORIADataGridViewTextBoxColumn.DataPropertyName = "OBH_ID_OBIEG_HISTORIA";
            this.oBHIDOBIEGHISTORIADataGridViewTextBoxColumn.HeaderText = "OBH_ID_OBIEG_HISTORIA";
            this.oBHIDOBIEGHISTORIADataGridViewTextBoxColumn.Name = "oBHIDOBIEGHISTORIADataGridViewTextBoxColumn";
            this.oBHIDOBIEGHISTORIADataGridViewTextBoxColumn.Visible = false;
            // 
            // oBHIDDOKDataGridViewTextBoxColumn
            // 
            this.oBHIDDOKDataGridViewTextBoxColumn.DataPropertyName = "OBH_ID_DOK";
            this.oBHIDDOKDataGridViewTextBoxColumn.HeaderText = "OBH_ID_DOK";
            this.oBHIDDOKDataGridViewTextBoxColumn.Name = "oBHIDDOKDataGridViewTextBoxColumn";
            this.oBHIDDOKDataGridViewTextBoxColumn.Visible = false;
            // 
            // oBHIDOBIEGETAPYDataGridViewTextBoxColumn
            // 
            this.oBHIDOBIEGETAPYDataGridViewTextBoxColumn.DataPropertyName = "OBH_ID_OBIEG_ETAPY";
            this.oBHIDOBIEGETAPYDataGridViewTextBoxColumn.HeaderText = "OBH_ID_OBIEG_ETAPY";
            this.oBHIDOBIEGETAPYDataGridViewTextBoxColumn.Name = "oBHIDOBIEGETAPYDataGridViewTextBoxColumn";
            this.oBHIDOBIEGETAPYDataGridViewTextBoxColumn.Visible = false;
            // 
            // bsObiegHistoria
            // 
            this.bsObiegHistoria.DataSource = typeof(Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM.OBIEG_HISTORIA_LISTA);
            // 
            // DokObiegCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "DokObiegCtl";
            this.Size = new System.Drawing.Size(368, 242);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcObiegHistoria)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsObiegHistoria)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView gcObiegHistoria;
        private System.Windows.Forms.BindingSource bsObiegHistoria;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblSciezkaEtap;
        private System.Windows.Forms.DataGridViewTextBoxColumn lPDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nAZWASCIEZKIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nAZWAETAPUDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dATAZATWIERDZENIADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lOGINDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kOMENTARZDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oBHIDOBIEGHISTORIADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oBHIDDOKDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oBHIDOBIEGETAPYDataGridViewTextBoxColumn;
    }
}
