namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    partial class FormObslugaComSRodzDokWybor
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormObslugaComSRodzDokWybor));
            this.bsSRodzDokLista = new System.Windows.Forms.BindingSource(this.components);
            this.icObrazki = new System.Windows.Forms.ImageList(this.components);
            this.panelPrzyciskiFormatki = new System.Windows.Forms.Panel();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.dataTreeView1 = new Dravodor.eArchiwum.ObslugaEArchiwum.Controls.DataTreeView();
            ((System.ComponentModel.ISupportInitialize)(this.bsSRodzDokLista)).BeginInit();
            this.panelPrzyciskiFormatki.SuspendLayout();
            this.SuspendLayout();
            // 
            // icObrazki
            // 
            this.icObrazki.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("icObrazki.ImageStream")));
            this.icObrazki.TransparentColor = System.Drawing.Color.Transparent;
            this.icObrazki.Images.SetKeyName(0, "ChartsShowLegend_NoTransparent_16x16.jpg");
            this.icObrazki.Images.SetKeyName(1, "Open_NoTransparent_16x16.jpg");
            // 
            // panelPrzyciskiFormatki
            // 
            this.panelPrzyciskiFormatki.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPrzyciskiFormatki.Controls.Add(this.btAnuluj);
            this.panelPrzyciskiFormatki.Controls.Add(this.btOk);
            this.panelPrzyciskiFormatki.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPrzyciskiFormatki.Location = new System.Drawing.Point(0, 523);
            this.panelPrzyciskiFormatki.Name = "panelPrzyciskiFormatki";
            this.panelPrzyciskiFormatki.Size = new System.Drawing.Size(784, 25);
            this.panelPrzyciskiFormatki.TabIndex = 8;
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Image = ((System.Drawing.Image)(resources.GetObject("btAnuluj.Image")));
            this.btAnuluj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAnuluj.Location = new System.Drawing.Point(623, 1);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 21);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "&Anuluj";
            this.btAnuluj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOk.Enabled = false;
            this.btOk.Image = ((System.Drawing.Image)(resources.GetObject("btOk.Image")));
            this.btOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOk.Location = new System.Drawing.Point(704, 1);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 21);
            this.btOk.TabIndex = 1;
            this.btOk.Text = "&Wybierz";
            this.btOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // dataTreeView1
            // 
            this.dataTreeView1.CheckBoxes = true;
            this.dataTreeView1.DataMember = null;
            this.dataTreeView1.DataSource = this.bsSRodzDokLista;
            this.dataTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataTreeView1.FullRowSelect = true;
            this.dataTreeView1.HideSelection = false;
            this.dataTreeView1.HotTracking = true;
            this.dataTreeView1.IDColumn = "ID_S_RODZAJOW_DOK";
            this.dataTreeView1.Location = new System.Drawing.Point(0, 0);
            this.dataTreeView1.Name = "dataTreeView1";
            this.dataTreeView1.NameBooleanColumn = "CZY_FOLDER";
            this.dataTreeView1.NameColumn = "NAZWA";
            this.dataTreeView1.ParentIDColumn = "ID_S_RODZAJOW_DOK_NADRZ";
            this.dataTreeView1.Size = new System.Drawing.Size(784, 523);
            this.dataTreeView1.TabIndex = 9;
            this.dataTreeView1.ValueColumn = "ID_S_RODZAJOW_DOK";
            this.dataTreeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.dataTreeView1_AfterCheck);
            // 
            // FormObslugaComSRodzDokWybor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.dataTreeView1);
            this.Controls.Add(this.panelPrzyciskiFormatki);
            this.KeyPreview = true;
            this.Name = "FormObslugaComSRodzDokWybor";
            this.Text = "Rodzaje dokumentów";
            this.Load += new System.EventHandler(this.FormObslugaComSRodzDokWybor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormObslugaComSRodzDokWybor_KeyDown);
            this.Controls.SetChildIndex(this.panelPrzyciskiFormatki, 0);
            this.Controls.SetChildIndex(this.dataTreeView1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsSRodzDokLista)).EndInit();
            this.panelPrzyciskiFormatki.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsSRodzDokLista;
        private System.Windows.Forms.ImageList icObrazki;
        protected System.Windows.Forms.Panel panelPrzyciskiFormatki;
        protected System.Windows.Forms.Button btAnuluj;
        protected System.Windows.Forms.Button btOk;
        private Dravodor.eArchiwum.ObslugaEArchiwum.Controls.DataTreeView dataTreeView1;
    }
}
