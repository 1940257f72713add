namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.StopkaVat
{
    partial class StopkaVat_Edytor
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StopkaVat_Edytor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingSourceSStawekVat = new System.Windows.Forms.BindingSource();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.imDelete = new System.Windows.Forms.PictureBox();
            this.imPuste = new System.Windows.Forms.PictureBox();
            this.gcStawkiVat = new System.Windows.Forms.DataGridView();
            this.stawkaVatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kwotaNettoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kwotaVatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumnUsuwanie = new System.Windows.Forms.DataGridViewImageColumn();
            this.bindingSourceStawkiVat = new System.Windows.Forms.BindingSource();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelWartoscBruttoNetto = new System.Windows.Forms.Label();
            this.edWartoscBrutto = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSStawekVat)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imPuste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStawkiVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceStawkiVat)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(294, 139);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.imDelete);
            this.panel3.Controls.Add(this.imPuste);
            this.panel3.Controls.Add(this.gcStawkiVat);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 24);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(294, 115);
            this.panel3.TabIndex = 1;
            // 
            // imDelete
            // 
            this.imDelete.Image = ((System.Drawing.Image)(resources.GetObject("imDelete.Image")));
            this.imDelete.Location = new System.Drawing.Point(150, 48);
            this.imDelete.Name = "imDelete";
            this.imDelete.Size = new System.Drawing.Size(20, 19);
            this.imDelete.TabIndex = 15;
            this.imDelete.TabStop = false;
            this.imDelete.Visible = false;
            // 
            // imPuste
            // 
            this.imPuste.Image = ((System.Drawing.Image)(resources.GetObject("imPuste.Image")));
            this.imPuste.Location = new System.Drawing.Point(124, 48);
            this.imPuste.Name = "imPuste";
            this.imPuste.Size = new System.Drawing.Size(20, 19);
            this.imPuste.TabIndex = 16;
            this.imPuste.TabStop = false;
            this.imPuste.Visible = false;
            // 
            // gcStawkiVat
            // 
            this.gcStawkiVat.AutoGenerateColumns = false;
            this.gcStawkiVat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gcStawkiVat.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.stawkaVatDataGridViewTextBoxColumn,
            this.kwotaNettoDataGridViewTextBoxColumn,
            this.kwotaVatDataGridViewTextBoxColumn,
            this.gridColumnUsuwanie});
            this.gcStawkiVat.DataSource = this.bindingSourceStawkiVat;
            this.gcStawkiVat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStawkiVat.Location = new System.Drawing.Point(0, 0);
            this.gcStawkiVat.MultiSelect = false;
            this.gcStawkiVat.Name = "gcStawkiVat";
            this.gcStawkiVat.Size = new System.Drawing.Size(294, 115);
            this.gcStawkiVat.TabIndex = 12;
            this.gcStawkiVat.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gridView1_CellBeginEdit);
            this.gcStawkiVat.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridView1_CellClick);
            this.gcStawkiVat.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridView1_CellFormatting);
            this.gcStawkiVat.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridView1_CellValueChanged);
            this.gcStawkiVat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gcStawkiVat.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDown);
            // 
            // stawkaVatDataGridViewTextBoxColumn
            // 
            this.stawkaVatDataGridViewTextBoxColumn.DataPropertyName = "StawkaVat";
            this.stawkaVatDataGridViewTextBoxColumn.HeaderText = "Stawka VAT";
            this.stawkaVatDataGridViewTextBoxColumn.Name = "stawkaVatDataGridViewTextBoxColumn";
            this.stawkaVatDataGridViewTextBoxColumn.Width = 90;
            // 
            // kwotaNettoDataGridViewTextBoxColumn
            // 
            this.kwotaNettoDataGridViewTextBoxColumn.DataPropertyName = "KwotaNetto";
            this.kwotaNettoDataGridViewTextBoxColumn.HeaderText = "Netto";
            this.kwotaNettoDataGridViewTextBoxColumn.Name = "kwotaNettoDataGridViewTextBoxColumn";
            this.kwotaNettoDataGridViewTextBoxColumn.Width = 75;
            // 
            // kwotaVatDataGridViewTextBoxColumn
            // 
            this.kwotaVatDataGridViewTextBoxColumn.DataPropertyName = "KwotaVat";
            this.kwotaVatDataGridViewTextBoxColumn.HeaderText = "VAT";
            this.kwotaVatDataGridViewTextBoxColumn.Name = "kwotaVatDataGridViewTextBoxColumn";
            this.kwotaVatDataGridViewTextBoxColumn.Width = 75;
            // 
            // gridColumnUsuwanie
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gridColumnUsuwanie.DefaultCellStyle = dataGridViewCellStyle1;
            this.gridColumnUsuwanie.HeaderText = "Usuń";
            this.gridColumnUsuwanie.Image = ((System.Drawing.Image)(resources.GetObject("gridColumnUsuwanie.Image")));
            this.gridColumnUsuwanie.Name = "gridColumnUsuwanie";
            this.gridColumnUsuwanie.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gridColumnUsuwanie.Width = 50;
            // 
            // bindingSourceStawkiVat
            // 
            this.bindingSourceStawkiVat.AllowNew = true;
            this.bindingSourceStawkiVat.DataMember = "Pozycje";
            this.bindingSourceStawkiVat.DataSource = typeof(Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.StopkaVat.StopkaVat_Dane);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelWartoscBruttoNetto);
            this.panel2.Controls.Add(this.edWartoscBrutto);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(294, 24);
            this.panel2.TabIndex = 0;
            // 
            // labelWartoscBruttoNetto
            // 
            this.labelWartoscBruttoNetto.AutoSize = true;
            this.labelWartoscBruttoNetto.Location = new System.Drawing.Point(3, 5);
            this.labelWartoscBruttoNetto.Name = "labelWartoscBruttoNetto";
            this.labelWartoscBruttoNetto.Size = new System.Drawing.Size(95, 13);
            this.labelWartoscBruttoNetto.TabIndex = 8;
            this.labelWartoscBruttoNetto.Text = "Wartość BRUTTO";
            // 
            // edWartoscBrutto
            // 
            this.edWartoscBrutto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edWartoscBrutto.Location = new System.Drawing.Point(108, 2);
            this.edWartoscBrutto.Name = "edWartoscBrutto";
            this.edWartoscBrutto.Size = new System.Drawing.Size(185, 20);
            this.edWartoscBrutto.TabIndex = 11;
            this.edWartoscBrutto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edWartoscBrutto_KeyDown);
            this.edWartoscBrutto.Leave += new System.EventHandler(this.edWartoscBrutto_Leave);
            this.edWartoscBrutto.Validated += new System.EventHandler(this.edWartoscBrutto_Validated);
            // 
            // StopkaVat_Edytor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "StopkaVat_Edytor";
            this.Size = new System.Drawing.Size(294, 139);
            this.Load += new System.EventHandler(this.StopkaVat_Edytor_Load);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.StopkaVat_Edytor_Validating);
            this.Validated += new System.EventHandler(this.StopkaVat_Edytor_Validated);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSStawekVat)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imPuste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStawkiVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceStawkiVat)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSourceSStawekVat;
        private System.Windows.Forms.BindingSource bindingSourceStawkiVat;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView gcStawkiVat;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelWartoscBruttoNetto;
        private System.Windows.Forms.TextBox edWartoscBrutto;
        private System.Windows.Forms.DataGridViewTextBoxColumn stawkaVatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kwotaNettoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kwotaVatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn gridColumnUsuwanie;
        private System.Windows.Forms.PictureBox imDelete;
        private System.Windows.Forms.PictureBox imPuste;
    }
}
