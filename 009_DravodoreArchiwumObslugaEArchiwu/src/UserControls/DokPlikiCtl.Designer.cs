namespace Dravodor.eArchiwum.ObslugaEArchiwum.UserControls
{
    partial class DokPlikiCtl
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
            this.components = new System.ComponentModel.Container();
            this.scDokPlikiCtlPodglad = new System.Windows.Forms.SplitContainer();
            this.pcPlikiLista = new System.Windows.Forms.Panel();
            this.gcPlikiDok = new System.Windows.Forms.DataGridView();
            this.nAZWADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rOZMIARDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dATADODDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lOGINUTWDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nAZWAFORMATUDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ETAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCZY_NIEAKTYWNY = new System.Windows.Forms.DataGridViewImageColumn();
            this.bsPlikiDok = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new System.Windows.Forms.Panel();
            this.ceAutomatycznyPodglad = new System.Windows.Forms.CheckBox();
            this.simpleButton1 = new System.Windows.Forms.Button();
            this.gcPodgladPliku = new System.Windows.Forms.GroupBox();
            this.kontrolkaPodgladPlikow = new Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.KontrolkaPodgladPlikow();
            ((System.ComponentModel.ISupportInitialize)(this.scDokPlikiCtlPodglad)).BeginInit();
            this.scDokPlikiCtlPodglad.Panel1.SuspendLayout();
            this.scDokPlikiCtlPodglad.Panel2.SuspendLayout();
            this.scDokPlikiCtlPodglad.SuspendLayout();
            this.pcPlikiLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPlikiDok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPlikiDok)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.gcPodgladPliku.SuspendLayout();
            this.SuspendLayout();
            // 
            // scDokPlikiCtlPodglad
            // 
            this.scDokPlikiCtlPodglad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scDokPlikiCtlPodglad.Location = new System.Drawing.Point(0, 0);
            this.scDokPlikiCtlPodglad.Name = "scDokPlikiCtlPodglad";
            this.scDokPlikiCtlPodglad.Panel1.Controls.Add(this.pcPlikiLista);
            this.scDokPlikiCtlPodglad.Panel2.Controls.Add(this.gcPodgladPliku);
            this.scDokPlikiCtlPodglad.Size = new System.Drawing.Size(578, 293);
            this.scDokPlikiCtlPodglad.SplitterDistance = 419;
            this.scDokPlikiCtlPodglad.TabIndex = 0;
            // 
            // pcPlikiLista
            // 
            this.pcPlikiLista.Controls.Add(this.gcPlikiDok);
            this.pcPlikiLista.Controls.Add(this.panelControl1);
            this.pcPlikiLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcPlikiLista.Location = new System.Drawing.Point(0, 0);
            this.pcPlikiLista.Name = "pcPlikiLista";
            this.pcPlikiLista.Size = new System.Drawing.Size(419, 293);
            this.pcPlikiLista.TabIndex = 0;
            // 
            // gcPlikiDok
            // 
            this.gcPlikiDok.AllowUserToAddRows = false;
            this.gcPlikiDok.AllowUserToDeleteRows = false;
            this.gcPlikiDok.AutoGenerateColumns = false;
            this.gcPlikiDok.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gcPlikiDok.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nAZWADataGridViewTextBoxColumn,
            this.rOZMIARDataGridViewTextBoxColumn,
            this.dATADODDataGridViewTextBoxColumn,
            this.lOGINUTWDataGridViewTextBoxColumn,
            this.nAZWAFORMATUDataGridViewTextBoxColumn,
            this.ETAP,
            this.colCZY_NIEAKTYWNY});
            this.gcPlikiDok.DataSource = this.bsPlikiDok;
            this.gcPlikiDok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPlikiDok.Location = new System.Drawing.Point(0, 0);
            this.gcPlikiDok.Name = "gcPlikiDok";
            this.gcPlikiDok.Size = new System.Drawing.Size(317, 293);
            this.gcPlikiDok.TabIndex = 1;
            this.gcPlikiDok.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gcPlikiDok_CellFormatting);
            this.gcPlikiDok.DoubleClick += new System.EventHandler(this.gcPlikiDok_DoubleClick);
            // 
            // nAZWADataGridViewTextBoxColumn
            // 
            this.nAZWADataGridViewTextBoxColumn.DataPropertyName = "NAZWA";
            this.nAZWADataGridViewTextBoxColumn.HeaderText = "Nazwa pliku";
            this.nAZWADataGridViewTextBoxColumn.Name = "nAZWADataGridViewTextBoxColumn";
            this.nAZWADataGridViewTextBoxColumn.ReadOnly = true;
            this.nAZWADataGridViewTextBoxColumn.Width = 70;
            // 
            // rOZMIARDataGridViewTextBoxColumn
            // 
            this.rOZMIARDataGridViewTextBoxColumn.DataPropertyName = "ROZMIAR";
            this.rOZMIARDataGridViewTextBoxColumn.HeaderText = "Rozmiar";
            this.rOZMIARDataGridViewTextBoxColumn.Name = "rOZMIARDataGridViewTextBoxColumn";
            this.rOZMIARDataGridViewTextBoxColumn.ReadOnly = true;
            this.rOZMIARDataGridViewTextBoxColumn.Width = 50;
            // 
            // dATADODDataGridViewTextBoxColumn
            // 
            this.dATADODDataGridViewTextBoxColumn.DataPropertyName = "DATA_DOD";
            this.dATADODDataGridViewTextBoxColumn.HeaderText = "Data dodania";
            this.dATADODDataGridViewTextBoxColumn.Name = "dATADODDataGridViewTextBoxColumn";
            this.dATADODDataGridViewTextBoxColumn.ReadOnly = true;
            this.dATADODDataGridViewTextBoxColumn.Width = 60;
            // 
            // lOGINUTWDataGridViewTextBoxColumn
            // 
            this.lOGINUTWDataGridViewTextBoxColumn.DataPropertyName = "LOGIN_UTW";
            this.lOGINUTWDataGridViewTextBoxColumn.HeaderText = "Dodał";
            this.lOGINUTWDataGridViewTextBoxColumn.Name = "lOGINUTWDataGridViewTextBoxColumn";
            this.lOGINUTWDataGridViewTextBoxColumn.ReadOnly = true;
            this.lOGINUTWDataGridViewTextBoxColumn.Width = 50;
            // 
            // nAZWAFORMATUDataGridViewTextBoxColumn
            // 
            this.nAZWAFORMATUDataGridViewTextBoxColumn.DataPropertyName = "NAZWA_FORMATU";
            this.nAZWAFORMATUDataGridViewTextBoxColumn.HeaderText = "Typ";
            this.nAZWAFORMATUDataGridViewTextBoxColumn.Name = "nAZWAFORMATUDataGridViewTextBoxColumn";
            this.nAZWAFORMATUDataGridViewTextBoxColumn.ReadOnly = true;
            this.nAZWAFORMATUDataGridViewTextBoxColumn.Width = 40;
            // 
            // ETAP
            // 
            this.ETAP.DataPropertyName = "ETAP";
            this.ETAP.HeaderText = "Etap obiegu";
            this.ETAP.Name = "ETAP";
            this.ETAP.ReadOnly = true;
            // 
            // colCZY_NIEAKTYWNY
            // 
            this.colCZY_NIEAKTYWNY.DataPropertyName = "CZY_NIEAKTYWNY";
            this.colCZY_NIEAKTYWNY.HeaderText = "Nieaktywny";
            this.colCZY_NIEAKTYWNY.Name = "colCZY_NIEAKTYWNY";
            this.colCZY_NIEAKTYWNY.ReadOnly = true;
            this.colCZY_NIEAKTYWNY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCZY_NIEAKTYWNY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colCZY_NIEAKTYWNY.Visible = false;
            // 
            // bsPlikiDok
            // 
            this.bsPlikiDok.DataSource = typeof(Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM.PLIKI_DOK_LISTA);
            this.bsPlikiDok.CurrentChanged += new System.EventHandler(this.bsPlikiDok_CurrentChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Controls.Add(this.ceAutomatycznyPodglad);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(317, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(102, 293);
            this.panelControl1.TabIndex = 0;
            // 
            // ceAutomatycznyPodglad
            // 
            this.ceAutomatycznyPodglad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ceAutomatycznyPodglad.AutoSize = true;
            this.ceAutomatycznyPodglad.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ceAutomatycznyPodglad.Location = new System.Drawing.Point(2, 262);
            this.ceAutomatycznyPodglad.Margin = new System.Windows.Forms.Padding(0);
            this.ceAutomatycznyPodglad.Name = "ceAutomatycznyPodglad";
            this.ceAutomatycznyPodglad.Size = new System.Drawing.Size(97, 28);
            this.ceAutomatycznyPodglad.TabIndex = 2;
            this.ceAutomatycznyPodglad.Text = "Automatyczny\r\n podgląd plików";
            this.ceAutomatycznyPodglad.UseVisualStyleBackColor = true;
            this.ceAutomatycznyPodglad.CheckedChanged += new System.EventHandler(this.ceAutomatycznyPodglad_CheckedChanged);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(6, 5);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(90, 20);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "Podgląd";
            this.simpleButton1.UseVisualStyleBackColor = true;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // gcPodgladPliku
            // 
            this.gcPodgladPliku.BackColor = System.Drawing.Color.Transparent;
            this.gcPodgladPliku.Controls.Add(this.kontrolkaPodgladPlikow);
            this.gcPodgladPliku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPodgladPliku.Location = new System.Drawing.Point(0, 0);
            this.gcPodgladPliku.Name = "gcPodgladPliku";
            this.gcPodgladPliku.Size = new System.Drawing.Size(155, 293);
            this.gcPodgladPliku.TabIndex = 0;
            this.gcPodgladPliku.TabStop = false;
            this.gcPodgladPliku.Text = "Podgląd pliku";
            // 
            // kontrolkaPodgladPlikow
            // 
            this.kontrolkaPodgladPlikow.BackColor = System.Drawing.Color.Transparent;
            this.kontrolkaPodgladPlikow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kontrolkaPodgladPlikow.Location = new System.Drawing.Point(3, 16);
            this.kontrolkaPodgladPlikow.Name = "kontrolkaPodgladPlikow";
            this.kontrolkaPodgladPlikow.Size = new System.Drawing.Size(149, 274);
            this.kontrolkaPodgladPlikow.TabIndex = 0;
            // 
            // DokPlikiCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scDokPlikiCtlPodglad);
            this.Name = "DokPlikiCtl";
            this.Size = new System.Drawing.Size(578, 293);
            this.scDokPlikiCtlPodglad.Panel1.ResumeLayout(false);
            this.scDokPlikiCtlPodglad.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scDokPlikiCtlPodglad)).EndInit();
            this.scDokPlikiCtlPodglad.ResumeLayout(false);
            this.pcPlikiLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPlikiDok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPlikiDok)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.gcPodgladPliku.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer scDokPlikiCtlPodglad;
        private System.Windows.Forms.Panel pcPlikiLista;
        private System.Windows.Forms.Panel panelControl1;
        private System.Windows.Forms.Button simpleButton1;
        private System.Windows.Forms.GroupBox gcPodgladPliku;
        private Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.KontrolkaPodgladPlikow kontrolkaPodgladPlikow;
        private System.Windows.Forms.DataGridView gcPlikiDok;
        private System.Windows.Forms.BindingSource bsPlikiDok;
        private System.Windows.Forms.CheckBox ceAutomatycznyPodglad;
        private System.Windows.Forms.DataGridViewTextBoxColumn nAZWADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rOZMIARDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dATADODDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lOGINUTWDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nAZWAFORMATUDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ETAP;
        private System.Windows.Forms.DataGridViewImageColumn colCZY_NIEAKTYWNY;
    }
}
