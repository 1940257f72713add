namespace Dravodor.eArchiwum.ObslugaEArchiwum.UserControls
{
partial class DokStatusyCtl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DokStatusyCtl));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gcStatusy = new System.Windows.Forms.DataGridView();
            this.bsStatusy = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new System.Windows.Forms.Label();
            this.nAZWADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nAZWARODZSTATUSUDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumnEdycja = new System.Windows.Forms.DataGridViewImageColumn();
            this.kOMENTARZDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDSRODZSTATUSOWDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sTATUSDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sTATUSTEKSTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatusy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStatusy)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(531, 301);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gcStatusy);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 20);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(531, 281);
            this.panel2.TabIndex = 1;
            // 
            // gcStatusy
            // 
            this.gcStatusy.AllowUserToAddRows = false;
            this.gcStatusy.AllowUserToDeleteRows = false;
            this.gcStatusy.AutoGenerateColumns = false;
            this.gcStatusy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gcStatusy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nAZWADataGridViewTextBoxColumn,
            this.nAZWARODZSTATUSUDataGridViewTextBoxColumn,
            this.gridColumnEdycja,
            this.kOMENTARZDataGridViewTextBoxColumn,
            this.iDSRODZSTATUSOWDataGridViewTextBoxColumn,
            this.sTATUSDataGridViewTextBoxColumn,
            this.sTATUSTEKSTDataGridViewTextBoxColumn});
            this.gcStatusy.DataSource = this.bsStatusy;
            this.gcStatusy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStatusy.Location = new System.Drawing.Point(0, 0);
            this.gcStatusy.Name = "gcStatusy";
            this.gcStatusy.Size = new System.Drawing.Size(531, 281);
            this.gcStatusy.TabIndex = 0;
            this.gcStatusy.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gcStatusy_CellClick);
            // 
            // bsStatusy
            // 
            this.bsStatusy.DataSource = typeof(Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM.DOK_STATUSY_LISTA);
            // 
            // labelControl1
            // 
            this.labelControl1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(531, 20);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Statusy";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl1.Visible = false;
            // 
            // nAZWADataGridViewTextBoxColumn
            // 
            this.nAZWADataGridViewTextBoxColumn.DataPropertyName = "NAZWA";
            this.nAZWADataGridViewTextBoxColumn.HeaderText = "Status";
            this.nAZWADataGridViewTextBoxColumn.Name = "nAZWADataGridViewTextBoxColumn";
            this.nAZWADataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nAZWARODZSTATUSUDataGridViewTextBoxColumn
            // 
            this.nAZWARODZSTATUSUDataGridViewTextBoxColumn.DataPropertyName = "NAZWA_RODZ_STATUSU";
            this.nAZWARODZSTATUSUDataGridViewTextBoxColumn.HeaderText = "Rodz. statusu";
            this.nAZWARODZSTATUSUDataGridViewTextBoxColumn.Name = "nAZWARODZSTATUSUDataGridViewTextBoxColumn";
            this.nAZWARODZSTATUSUDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // gridColumnEdycja
            // 
            this.gridColumnEdycja.HeaderText = "Edycja";
            this.gridColumnEdycja.Image = ((System.Drawing.Image)(resources.GetObject("gridColumnEdycja.Image")));
            this.gridColumnEdycja.Name = "gridColumnEdycja";
            this.gridColumnEdycja.Width = 60;
            // 
            // kOMENTARZDataGridViewTextBoxColumn
            // 
            this.kOMENTARZDataGridViewTextBoxColumn.DataPropertyName = "KOMENTARZ";
            this.kOMENTARZDataGridViewTextBoxColumn.HeaderText = "Komentarz";
            this.kOMENTARZDataGridViewTextBoxColumn.Name = "kOMENTARZDataGridViewTextBoxColumn";
            this.kOMENTARZDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // iDSRODZSTATUSOWDataGridViewTextBoxColumn
            // 
            this.iDSRODZSTATUSOWDataGridViewTextBoxColumn.DataPropertyName = "ID_S_RODZ_STATUSOW";
            this.iDSRODZSTATUSOWDataGridViewTextBoxColumn.HeaderText = "ID_S_RODZ_STATUSOW";
            this.iDSRODZSTATUSOWDataGridViewTextBoxColumn.Name = "iDSRODZSTATUSOWDataGridViewTextBoxColumn";
            this.iDSRODZSTATUSOWDataGridViewTextBoxColumn.Visible = false;
            // 
            // sTATUSDataGridViewTextBoxColumn
            // 
            this.sTATUSDataGridViewTextBoxColumn.DataPropertyName = "STATUS";
            this.sTATUSDataGridViewTextBoxColumn.HeaderText = "STATUS";
            this.sTATUSDataGridViewTextBoxColumn.Name = "sTATUSDataGridViewTextBoxColumn";
            this.sTATUSDataGridViewTextBoxColumn.Visible = false;
            // 
            // sTATUSTEKSTDataGridViewTextBoxColumn
            // 
            this.sTATUSTEKSTDataGridViewTextBoxColumn.DataPropertyName = "STATUS_TEKST";
            this.sTATUSTEKSTDataGridViewTextBoxColumn.HeaderText = "STATUS_TEKST";
            this.sTATUSTEKSTDataGridViewTextBoxColumn.Name = "sTATUSTEKSTDataGridViewTextBoxColumn";
            this.sTATUSTEKSTDataGridViewTextBoxColumn.Visible = false;
            // 
            // DokStatusyCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "DokStatusyCtl";
            this.Size = new System.Drawing.Size(531, 301);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcStatusy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStatusy)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.DataGridView gcStatusy;
    private System.Windows.Forms.Label labelControl1;
    private System.Windows.Forms.BindingSource bsStatusy;
    private System.Windows.Forms.DataGridViewTextBoxColumn nAZWADataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn nAZWARODZSTATUSUDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewImageColumn gridColumnEdycja;
    private System.Windows.Forms.DataGridViewTextBoxColumn kOMENTARZDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn iDSRODZSTATUSOWDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn sTATUSDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn sTATUSTEKSTDataGridViewTextBoxColumn;
}
}
