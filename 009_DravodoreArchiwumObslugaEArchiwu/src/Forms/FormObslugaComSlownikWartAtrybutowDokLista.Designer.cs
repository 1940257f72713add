namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    partial class FormObslugaComSlownikWartAtrybutowDokLista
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormObslugaComSlownikWartAtrybutowDokLista));
            this.bsSlowniki = new System.Windows.Forms.BindingSource(this.components);
            this.bsSlownikiWartosci = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gcLista = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gcWartosci = new System.Windows.Forms.DataGridView();
            this.pcPrzyciskiWartosci = new System.Windows.Forms.Panel();
            this.btEUsun = new System.Windows.Forms.Button();
            this.btEDodaj = new System.Windows.Forms.Button();
            this.panelPrzyciskiFormatki.SuspendLayout();
            this.panelGlowny.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcGlowny)).BeginInit();
            this.spcGlowny.Panel1.SuspendLayout();
            this.spcGlowny.Panel2.SuspendLayout();
            this.spcGlowny.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsSlowniki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSlownikiWartosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLista)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcWartosci)).BeginInit();
            this.pcPrzyciskiWartosci.SuspendLayout();
            this.SuspendLayout();
            // 
            // btAnuluj
            // 
            this.btAnuluj.Location = new System.Drawing.Point(545, 1);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(626, 1);
            // 
            // btZamknij
            // 
            this.btZamknij.Location = new System.Drawing.Point(707, 1);
            // 
            // panelFiltry
            // 
            this.panelFiltry.Size = new System.Drawing.Size(664, 25);
            // 
            // panelGlowny
            // 
            this.panelGlowny.Controls.Add(this.splitContainer1);
            this.panelGlowny.Size = new System.Drawing.Size(664, 523);
            // 
            // spcGlowny
            // 
            this.spcGlowny.Panel1Collapsed = true;
            this.spcGlowny.SplitterDistance = 25;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gcLista);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.pcPrzyciskiWartosci);
            this.splitContainer1.Size = new System.Drawing.Size(664, 523);
            this.splitContainer1.SplitterDistance = 227;
            this.splitContainer1.TabIndex = 12;
            // 
            // gcLista
            // 
            this.gcLista.AutoGenerateColumns = false;
            this.gcLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gcLista.DataSource = this.bsSlowniki;
            this.gcLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLista.Location = new System.Drawing.Point(0, 0);
            this.gcLista.Name = "gcLista";
            this.gcLista.Size = new System.Drawing.Size(664, 227);
            this.gcLista.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gcWartosci);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(664, 259);
            this.panel1.TabIndex = 13;
            // 
            // gcWartosci
            // 
            this.gcWartosci.AutoGenerateColumns = false;
            this.gcWartosci.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gcWartosci.DataSource = this.bsSlownikiWartosci;
            this.gcWartosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcWartosci.Location = new System.Drawing.Point(0, 0);
            this.gcWartosci.Name = "gcWartosci";
            this.gcWartosci.Size = new System.Drawing.Size(664, 259);
            this.gcWartosci.TabIndex = 2;
            // 
            // pcPrzyciskiWartosci
            // 
            this.pcPrzyciskiWartosci.Controls.Add(this.btEUsun);
            this.pcPrzyciskiWartosci.Controls.Add(this.btEDodaj);
            this.pcPrzyciskiWartosci.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pcPrzyciskiWartosci.Location = new System.Drawing.Point(0, 259);
            this.pcPrzyciskiWartosci.Name = "pcPrzyciskiWartosci";
            this.pcPrzyciskiWartosci.Size = new System.Drawing.Size(664, 33);
            this.pcPrzyciskiWartosci.TabIndex = 12;
            // 
            // btEUsun
            // 
            this.btEUsun.Location = new System.Drawing.Point(78, 4);
            this.btEUsun.Name = "btEUsun";
            this.btEUsun.Size = new System.Drawing.Size(69, 23);
            this.btEUsun.TabIndex = 1;
            this.btEUsun.Text = "Usuń";
            this.btEUsun.UseVisualStyleBackColor = true;
            this.btEUsun.Click += new System.EventHandler(this.btEUsun_Click);
            // 
            // btEDodaj
            // 
            this.btEDodaj.Location = new System.Drawing.Point(3, 4);
            this.btEDodaj.Name = "btEDodaj";
            this.btEDodaj.Size = new System.Drawing.Size(69, 23);
            this.btEDodaj.TabIndex = 0;
            this.btEDodaj.Text = "Dodaj";
            this.btEDodaj.UseVisualStyleBackColor = true;
            this.btEDodaj.Click += new System.EventHandler(this.btEDodaj_Click);
            // 
            // FormObslugaComSlownikWartAtrybutowDokLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.MinimumSize = new System.Drawing.Size(290, 327);
            this.Name = "FormObslugaComSlownikWartAtrybutowDokLista";
            this.Text = "Słownikowe wartości atrybutów dokumentów";
            this.OnPobierzDane += new System.EventHandler(this.FormSlownikWartAtrybutowDokLista_OnPobierzDane);
            this.OnRekordZmiana += new System.EventHandler(this.FormSlownikWartAtrybutowDokLista_OnRekordZmiana);
            this.Load += new System.EventHandler(this.FormSlownikWartAtrybutowDokLista_Load);
            this.Shown += new System.EventHandler(this.FormSlownikWartAtrybutowDokLista_Shown);
            this.panelPrzyciskiFormatki.ResumeLayout(false);
            this.panelGlowny.ResumeLayout(false);
            this.spcGlowny.Panel1.ResumeLayout(false);
            this.spcGlowny.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcGlowny)).EndInit();
            this.spcGlowny.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsSlowniki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSlownikiWartosci)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLista)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcWartosci)).EndInit();
            this.pcPrzyciskiWartosci.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsSlowniki;
        private System.Windows.Forms.BindingSource bsSlownikiWartosci;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView gcLista;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView gcWartosci;
        private System.Windows.Forms.Panel pcPrzyciskiWartosci;
        private System.Windows.Forms.Button btEUsun;
        private System.Windows.Forms.Button btEDodaj;
    }
}
