namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe
{
	partial class WzorObslugaComListaForm
	{
		/// <summary>Required designer variable.</summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>Clean up any resources being used.</summary>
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

		private System.Windows.Forms.Panel panelCaleOkno;

		/// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WzorObslugaComListaForm));
			this.panelCaleOkno = new System.Windows.Forms.Panel();
			this.panelControl3 = new System.Windows.Forms.Panel();
			this.gridView1 = new System.Windows.Forms.DataGridView();
			this.panelPrzyciskiEdycji = new System.Windows.Forms.Panel();
			this.panelControl4 = new System.Windows.Forms.Panel();
			this.panelControl5 = new System.Windows.Forms.Panel();
			this.btUsun = new System.Windows.Forms.Button();
			this.btEdytuj = new System.Windows.Forms.Button();
			this.btDodaj = new System.Windows.Forms.Button();
			this.btPrzegladaj = new System.Windows.Forms.Button();
			this.panelPrzyciskiFormatki = new System.Windows.Forms.Panel();
			this.btAnuluj = new System.Windows.Forms.Button();
			this.btOk = new System.Windows.Forms.Button();
			this.btZamknij = new System.Windows.Forms.Button();
			this.panelCaleOkno.SuspendLayout();
			this.panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.panelPrzyciskiEdycji.SuspendLayout();
			this.panelControl5.SuspendLayout();
			this.panelPrzyciskiFormatki.SuspendLayout();
			this.SuspendLayout();
			//
			// panelCaleOkno
			//
			this.panelCaleOkno.Controls.Add(this.panelControl3);
			this.panelCaleOkno.Controls.Add(this.panelPrzyciskiEdycji);
			this.panelCaleOkno.Controls.Add(this.panelPrzyciskiFormatki);
			this.panelCaleOkno.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelCaleOkno.Location = new System.Drawing.Point(0, 0);
			this.panelCaleOkno.Name = "panelCaleOkno";
			this.panelCaleOkno.Size = new System.Drawing.Size(784, 548);
			this.panelCaleOkno.TabIndex = 3;
			//
			// panelControl3
			//
			this.panelControl3.Controls.Add(this.gridView1);
			this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl3.Location = new System.Drawing.Point(0, 0);
			this.panelControl3.Name = "panelControl3";
			this.panelControl3.Size = new System.Drawing.Size(664, 523);
			this.panelControl3.TabIndex = 10;
			//
			// gridView1
			//
			this.gridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridView1.Location = new System.Drawing.Point(0, 0);
			this.gridView1.Name = "gridView1";
			this.gridView1.Size = new System.Drawing.Size(664, 523);
			this.gridView1.TabIndex = 0;
			//
			// panelPrzyciskiEdycji
			//
			this.panelPrzyciskiEdycji.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelPrzyciskiEdycji.Controls.Add(this.panelControl4);
			this.panelPrzyciskiEdycji.Controls.Add(this.panelControl5);
			this.panelPrzyciskiEdycji.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelPrzyciskiEdycji.Location = new System.Drawing.Point(664, 0);
			this.panelPrzyciskiEdycji.Name = "panelPrzyciskiEdycji";
			this.panelPrzyciskiEdycji.Size = new System.Drawing.Size(120, 523);
			this.panelPrzyciskiEdycji.TabIndex = 9;
			//
			// panelControl4
			//
			this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl4.Location = new System.Drawing.Point(0, 119);
			this.panelControl4.Name = "panelControl4";
			this.panelControl4.Size = new System.Drawing.Size(118, 402);
			this.panelControl4.TabIndex = 6;
			//
			// panelControl5
			//
			this.panelControl5.Controls.Add(this.btUsun);
			this.panelControl5.Controls.Add(this.btEdytuj);
			this.panelControl5.Controls.Add(this.btDodaj);
			this.panelControl5.Controls.Add(this.btPrzegladaj);
			this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl5.Location = new System.Drawing.Point(0, 0);
			this.panelControl5.Name = "panelControl5";
			this.panelControl5.Size = new System.Drawing.Size(118, 119);
			this.panelControl5.TabIndex = 5;
			//
			// btUsun
			//
			this.btUsun.Image = ((System.Drawing.Image)(resources.GetObject("btUsun.Image")));
			this.btUsun.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btUsun.Location = new System.Drawing.Point(10, 92);
			this.btUsun.Name = "btUsun";
			this.btUsun.Size = new System.Drawing.Size(100, 24);
			this.btUsun.TabIndex = 7;
			this.btUsun.Text = "&Usuń";
			this.btUsun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btUsun.UseVisualStyleBackColor = true;
			this.btUsun.Click += new System.EventHandler(this.btUsun_Click);
			//
			// btEdytuj
			//
			this.btEdytuj.Image = ((System.Drawing.Image)(resources.GetObject("btEdytuj.Image")));
			this.btEdytuj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btEdytuj.Location = new System.Drawing.Point(10, 63);
			this.btEdytuj.Name = "btEdytuj";
			this.btEdytuj.Size = new System.Drawing.Size(100, 24);
			this.btEdytuj.TabIndex = 6;
			this.btEdytuj.Text = "Zmi&eń";
			this.btEdytuj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btEdytuj.UseVisualStyleBackColor = true;
			this.btEdytuj.Click += new System.EventHandler(this.btEdytuj_Click);
			//
			// btDodaj
			//
			this.btDodaj.Image = ((System.Drawing.Image)(resources.GetObject("btDodaj.Image")));
			this.btDodaj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btDodaj.Location = new System.Drawing.Point(10, 34);
			this.btDodaj.Name = "btDodaj";
			this.btDodaj.Size = new System.Drawing.Size(100, 24);
			this.btDodaj.TabIndex = 5;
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
			this.btPrzegladaj.TabIndex = 4;
			this.btPrzegladaj.Text = "&Podgląd";
			this.btPrzegladaj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btPrzegladaj.UseVisualStyleBackColor = true;
			this.btPrzegladaj.Click += new System.EventHandler(this.btPrzegladaj_Click);
			//
			// panelPrzyciskiFormatki
			//
			this.panelPrzyciskiFormatki.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelPrzyciskiFormatki.Controls.Add(this.btAnuluj);
			this.panelPrzyciskiFormatki.Controls.Add(this.btOk);
			this.panelPrzyciskiFormatki.Controls.Add(this.btZamknij);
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
			this.btAnuluj.Location = new System.Drawing.Point(542, 1);
			this.btAnuluj.Name = "btAnuluj";
			this.btAnuluj.Size = new System.Drawing.Size(75, 21);
			this.btAnuluj.TabIndex = 2;
			this.btAnuluj.Text = "&Anuluj";
			this.btAnuluj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btAnuluj.UseVisualStyleBackColor = true;
			//
			// btOk
			//
			this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOk.Image = ((System.Drawing.Image)(resources.GetObject("btOk.Image")));
			this.btOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btOk.Location = new System.Drawing.Point(623, 1);
			this.btOk.Name = "btOk";
			this.btOk.Size = new System.Drawing.Size(75, 21);
			this.btOk.TabIndex = 1;
			this.btOk.Text = "&Wybierz";
			this.btOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btOk.UseVisualStyleBackColor = true;
			//
			// btZamknij
			//
			this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btZamknij.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btZamknij.Image = ((System.Drawing.Image)(resources.GetObject("btZamknij.Image")));
			this.btZamknij.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btZamknij.Location = new System.Drawing.Point(704, 1);
			this.btZamknij.Name = "btZamknij";
			this.btZamknij.Size = new System.Drawing.Size(75, 21);
			this.btZamknij.TabIndex = 0;
			this.btZamknij.Text = "&Zamknij";
			this.btZamknij.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btZamknij.UseVisualStyleBackColor = true;
			//
			// WzorObslugaComListaForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 562);
			this.Controls.Add(this.panelCaleOkno);
			this.Name = "WzorObslugaComListaForm";
			this.Text = "WzorListaForm";
			this.Controls.SetChildIndex(this.panelCaleOkno, 0);
			this.panelCaleOkno.ResumeLayout(false);
			this.panelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.panelPrzyciskiEdycji.ResumeLayout(false);
			this.panelControl5.ResumeLayout(false);
			this.panelPrzyciskiFormatki.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel panelControl3;
		private System.Windows.Forms.DataGridView gridView1;
		private System.Windows.Forms.Panel panelPrzyciskiEdycji;
		private System.Windows.Forms.Panel panelControl4;
		private System.Windows.Forms.Panel panelControl5;
		private System.Windows.Forms.Button btUsun;
		private System.Windows.Forms.Button btEdytuj;
		private System.Windows.Forms.Button btDodaj;
		private System.Windows.Forms.Button btPrzegladaj;
		private System.Windows.Forms.Panel panelPrzyciskiFormatki;
		private System.Windows.Forms.Button btAnuluj;
		private System.Windows.Forms.Button btOk;
		private System.Windows.Forms.Button btZamknij;


	}
}
