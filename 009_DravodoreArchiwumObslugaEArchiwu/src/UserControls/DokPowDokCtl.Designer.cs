namespace Dravodor.eArchiwum.ObslugaEArchiwum.UserControls
{
    using System.Drawing;
    using System.Collections.Generic;
    using System;
    using System.Windows.Forms;
    
    partial class DokPowDokCtl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DokPowDokCtl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelPrzyciskiEdycji = new System.Windows.Forms.Panel();
            this.btUsun = new System.Windows.Forms.Button();
            this.btDodaj = new System.Windows.Forms.Button();
            this.btPrzegladaj = new System.Windows.Forms.Button();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.imDelete = new System.Windows.Forms.PictureBox();
            this.imPuste = new System.Windows.Forms.PictureBox();
            this.gcDokPowDok = new System.Windows.Forms.DataGridView();
            this.bsPowDokLista = new System.Windows.Forms.BindingSource(this.components);
            this.pOLEOPISOWEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dATADODDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumnUsuwanie = new System.Windows.Forms.DataGridViewImageColumn();
            this.iDDOKDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDPOWDOKDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazwaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelPrzyciskiEdycji.SuspendLayout();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imPuste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDokPowDok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPowDokLista)).BeginInit();
            this.SuspendLayout();
            // 
            // panelPrzyciskiEdycji
            // 
            this.panelPrzyciskiEdycji.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPrzyciskiEdycji.Controls.Add(this.btUsun);
            this.panelPrzyciskiEdycji.Controls.Add(this.btDodaj);
            this.panelPrzyciskiEdycji.Controls.Add(this.btPrzegladaj);
            this.panelPrzyciskiEdycji.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelPrzyciskiEdycji.Location = new System.Drawing.Point(500, 0);
            this.panelPrzyciskiEdycji.Name = "panelPrzyciskiEdycji";
            this.panelPrzyciskiEdycji.Size = new System.Drawing.Size(120, 331);
            this.panelPrzyciskiEdycji.TabIndex = 9;
            // 
            // btUsun
            // 
            this.btUsun.Image = ((System.Drawing.Image)(resources.GetObject("btUsun.Image")));
            this.btUsun.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btUsun.Location = new System.Drawing.Point(10, 63);
            this.btUsun.Name = "btUsun";
            this.btUsun.Size = new System.Drawing.Size(100, 24);
            this.btUsun.TabIndex = 3;
            this.btUsun.Text = "&Usuń";
            this.btUsun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btUsun.UseVisualStyleBackColor = true;
            this.btUsun.Click += new System.EventHandler(this.btUsun_Click);
            // 
            // btDodaj
            // 
            this.btDodaj.Image = ((System.Drawing.Image)(resources.GetObject("btDodaj.Image")));
            this.btDodaj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btDodaj.Location = new System.Drawing.Point(10, 34);
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Size = new System.Drawing.Size(100, 24);
            this.btDodaj.TabIndex = 1;
            this.btDodaj.Text = "&Dodaj";
            this.btDodaj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btDodaj.UseVisualStyleBackColor = true;
            this.btDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            // 
            // btPrzegladaj
            // 
            this.btPrzegladaj.Image = ((System.Drawing.Image)(resources.GetObject("btPrzegladaj.Image")));
            this.btPrzegladaj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btPrzegladaj.Location = new System.Drawing.Point(10, 5);
            this.btPrzegladaj.Name = "btPrzegladaj";
            this.btPrzegladaj.Size = new System.Drawing.Size(100, 24);
            this.btPrzegladaj.TabIndex = 0;
            this.btPrzegladaj.Text = "&Podgląd";
            this.btPrzegladaj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btPrzegladaj.UseVisualStyleBackColor = true;
            this.btPrzegladaj.Click += new System.EventHandler(this.btPrzegladaj_Click);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.imDelete);
            this.panelGrid.Controls.Add(this.imPuste);
            this.panelGrid.Controls.Add(this.gcDokPowDok);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 0);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(500, 331);
            this.panelGrid.TabIndex = 10;
            // 
            // imDelete
            // 
            this.imDelete.Image = ((System.Drawing.Image)(resources.GetObject("imDelete.Image")));
            this.imDelete.Location = new System.Drawing.Point(253, 156);
            this.imDelete.Name = "imDelete";
            this.imDelete.Size = new System.Drawing.Size(20, 19);
            this.imDelete.TabIndex = 17;
            this.imDelete.TabStop = false;
            this.imDelete.Visible = false;
            // 
            // imPuste
            // 
            this.imPuste.Image = ((System.Drawing.Image)(resources.GetObject("imPuste.Image")));
            this.imPuste.Location = new System.Drawing.Point(227, 156);
            this.imPuste.Name = "imPuste";
            this.imPuste.Size = new System.Drawing.Size(20, 19);
            this.imPuste.TabIndex = 18;
            this.imPuste.TabStop = false;
            this.imPuste.Visible = false;
            // 
            // gcDokPowDok
            // 
            this.gcDokPowDok.AllowUserToAddRows = false;
            this.gcDokPowDok.AllowUserToDeleteRows = false;
            this.gcDokPowDok.AutoGenerateColumns = false;
            this.gcDokPowDok.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gcDokPowDok.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pOLEOPISOWEDataGridViewTextBoxColumn,
            this.dATADODDataGridViewTextBoxColumn,
            this.gridColumnUsuwanie,
            this.iDDOKDataGridViewTextBoxColumn,
            this.iDPOWDOKDataGridViewTextBoxColumn,
            this.nazwaDataGridViewTextBoxColumn});
            this.gcDokPowDok.DataSource = this.bsPowDokLista;
            this.gcDokPowDok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDokPowDok.Location = new System.Drawing.Point(0, 0);
            this.gcDokPowDok.MultiSelect = false;
            this.gcDokPowDok.Name = "gcDokPowDok";
            this.gcDokPowDok.Size = new System.Drawing.Size(500, 331);
            this.gcDokPowDok.TabIndex = 10;
            this.gcDokPowDok.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridView1_CellClick);
            // 
            // bsPowDokLista
            // 
            this.bsPowDokLista.DataSource = typeof(Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM.POW_DOK_LISTA);
            // 
            // pOLEOPISOWEDataGridViewTextBoxColumn
            // 
            this.pOLEOPISOWEDataGridViewTextBoxColumn.DataPropertyName = "POLE_OPISOWE";
            this.pOLEOPISOWEDataGridViewTextBoxColumn.HeaderText = "Pole opisowe";
            this.pOLEOPISOWEDataGridViewTextBoxColumn.Name = "pOLEOPISOWEDataGridViewTextBoxColumn";
            this.pOLEOPISOWEDataGridViewTextBoxColumn.ReadOnly = true;
            this.pOLEOPISOWEDataGridViewTextBoxColumn.Width = 250;
            // 
            // dATADODDataGridViewTextBoxColumn
            // 
            this.dATADODDataGridViewTextBoxColumn.DataPropertyName = "DATA_DOD";
            this.dATADODDataGridViewTextBoxColumn.HeaderText = "Data dodania";
            this.dATADODDataGridViewTextBoxColumn.Name = "dATADODDataGridViewTextBoxColumn";
            this.dATADODDataGridViewTextBoxColumn.ReadOnly = true;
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
            // iDDOKDataGridViewTextBoxColumn
            // 
            this.iDDOKDataGridViewTextBoxColumn.DataPropertyName = "ID_DOK";
            this.iDDOKDataGridViewTextBoxColumn.HeaderText = "ID_DOK";
            this.iDDOKDataGridViewTextBoxColumn.Name = "iDDOKDataGridViewTextBoxColumn";
            this.iDDOKDataGridViewTextBoxColumn.Visible = false;
            // 
            // iDPOWDOKDataGridViewTextBoxColumn
            // 
            this.iDPOWDOKDataGridViewTextBoxColumn.DataPropertyName = "ID_POW_DOK";
            this.iDPOWDOKDataGridViewTextBoxColumn.HeaderText = "ID_POW_DOK";
            this.iDPOWDOKDataGridViewTextBoxColumn.Name = "iDPOWDOKDataGridViewTextBoxColumn";
            this.iDPOWDOKDataGridViewTextBoxColumn.Visible = false;
            // 
            // nazwaDataGridViewTextBoxColumn
            // 
            this.nazwaDataGridViewTextBoxColumn.DataPropertyName = "NAZWA";
            this.nazwaDataGridViewTextBoxColumn.HeaderText = "Rodzaj dokumentu";
            this.nazwaDataGridViewTextBoxColumn.Name = "nazwaDataGridViewTextBoxColumn";
            this.nazwaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // DokPowDokCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelGrid);
            this.Controls.Add(this.panelPrzyciskiEdycji);
            this.Name = "DokPowDokCtl";
            this.Size = new System.Drawing.Size(620, 331);
            this.panelPrzyciskiEdycji.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imPuste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDokPowDok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPowDokLista)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

        protected System.Windows.Forms.Panel panelPrzyciskiEdycji;
        private System.Windows.Forms.Button btUsun;
        private System.Windows.Forms.Button btDodaj;
        private System.Windows.Forms.Button btPrzegladaj;
        private System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.DataGridView gcDokPowDok;
        private System.Windows.Forms.BindingSource bsPowDokLista;
        private System.Windows.Forms.PictureBox imDelete;
        private System.Windows.Forms.PictureBox imPuste;
        private System.Windows.Forms.DataGridViewTextBoxColumn pOLEOPISOWEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dATADODDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn gridColumnUsuwanie;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDOKDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDPOWDOKDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazwaDataGridViewTextBoxColumn;
	}
}
