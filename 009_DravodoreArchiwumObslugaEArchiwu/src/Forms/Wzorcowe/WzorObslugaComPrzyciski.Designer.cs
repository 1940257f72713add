using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe
{
    partial class WzorObslugaComPrzyciski
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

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

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WzorObslugaComPrzyciski));
            this.bsDane = new System.Windows.Forms.BindingSource(this.components);

            this.panelCaleOkno = new System.Windows.Forms.Panel();

            this.spcGlowny = new System.Windows.Forms.SplitContainer();

            this.panelFiltry = new System.Windows.Forms.Panel();
            this.panelGlowny = new System.Windows.Forms.Panel();

            this.panelPrzyciskiEdycji = new System.Windows.Forms.Panel();
            this.btUsun = new System.Windows.Forms.Button();
            this.btEdytuj = new System.Windows.Forms.Button();
            this.btDodaj = new System.Windows.Forms.Button();
            this.btPrzegladaj = new System.Windows.Forms.Button();
            this.panelPrzyciskiFormatki = new System.Windows.Forms.Panel();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.btZamknij = new System.Windows.Forms.Button();


            ((System.ComponentModel.ISupportInitialize)(this.bsDane)).BeginInit();
            this.panelCaleOkno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcGlowny)).BeginInit();
            this.spcGlowny.Panel1.SuspendLayout();
            this.spcGlowny.Panel2.SuspendLayout();
            this.spcGlowny.SuspendLayout();
            this.panelPrzyciskiEdycji.SuspendLayout();
            this.panelPrzyciskiFormatki.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCaleOkno
            // 
            this.panelCaleOkno.Controls.Add(this.spcGlowny);
            this.panelCaleOkno.Controls.Add(this.panelPrzyciskiEdycji);
            this.panelCaleOkno.Controls.Add(this.panelPrzyciskiFormatki);
            this.panelCaleOkno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCaleOkno.Location = new System.Drawing.Point(0, 0);
            this.panelCaleOkno.Name = "panelCaleOkno";
            this.panelCaleOkno.Size = new System.Drawing.Size(784, 548);
            this.panelCaleOkno.TabIndex = 1;

            // 
            // spcGlowny
            // 
            this.spcGlowny.Dock = DockStyle.Fill;
            this.spcGlowny.Location = new System.Drawing.Point(0, 0);
            this.spcGlowny.Name = "spcGlowny";
            this.spcGlowny.Orientation = Orientation.Horizontal;
            this.spcGlowny.Panel1.Controls.Add(this.panelFiltry);
            this.spcGlowny.Panel2.Controls.Add(this.panelGlowny);
            this.spcGlowny.Size = new System.Drawing.Size(664, 523);
            this.spcGlowny.SplitterDistance = 40;
            this.spcGlowny.TabIndex = 9;


            // 
            // panelFiltry
            // 
            this.panelFiltry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFiltry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFiltry.Location = new System.Drawing.Point(0, 0);
            this.panelFiltry.Name = "panelFiltry";
            this.panelFiltry.Size = new System.Drawing.Size(664, 40);
            this.panelFiltry.TabIndex = 10;
            // 
            // panelGlowny
            // 
            this.panelGlowny.Dock = DockStyle.Fill;
            this.panelGlowny.Location = new System.Drawing.Point(0, 0);
            this.panelGlowny.Name = "panelGlowny";
            this.panelGlowny.Size = new System.Drawing.Size(664, 479);
            this.panelGlowny.TabIndex = 0;


            // 
            // panelPrzyciskiEdycji
            // 
            this.panelPrzyciskiEdycji.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPrzyciskiEdycji.Controls.Add(this.btUsun);
            this.panelPrzyciskiEdycji.Controls.Add(this.btEdytuj);
            this.panelPrzyciskiEdycji.Controls.Add(this.btDodaj);
            this.panelPrzyciskiEdycji.Controls.Add(this.btPrzegladaj);
            this.panelPrzyciskiEdycji.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelPrzyciskiEdycji.Location = new System.Drawing.Point(664, 0);
            this.panelPrzyciskiEdycji.Name = "panelPrzyciskiEdycji";
            this.panelPrzyciskiEdycji.Size = new System.Drawing.Size(120, 523);
            this.panelPrzyciskiEdycji.TabIndex = 8;
            // 
            // btUsun
            // 
            this.btUsun.Image = ((System.Drawing.Image)(resources.GetObject("btUsun.Image")));
            this.btUsun.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btUsun.Location = new System.Drawing.Point(10, 92);
            this.btUsun.Name = "btUsun";
            this.btUsun.Size = new System.Drawing.Size(100, 24);
            this.btUsun.TabIndex = 3;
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
            this.btEdytuj.TabIndex = 2;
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
            this.panelPrzyciskiFormatki.TabIndex = 7;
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
            // WzorObslugaComPrzyciski
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.panelCaleOkno);
            this.Name = "WzorObslugaComPrzyciski";
            this.Text = "WzorPrzyciski";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WzorObslugaComPrzyciski_FormClosed);
            this.Load += new System.EventHandler(this.WzorPrzyciski_Load);
            this.Shown += new System.EventHandler(this.WzorPrzyciski_Shown);
            this.Controls.SetChildIndex(this.panelCaleOkno, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsDane)).EndInit();
            this.panelCaleOkno.ResumeLayout(false);
            this.spcGlowny.Panel1.ResumeLayout(false);
            this.spcGlowny.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcGlowny)).EndInit();
            this.spcGlowny.ResumeLayout(false);
            this.panelPrzyciskiEdycji.ResumeLayout(false);
            this.panelPrzyciskiFormatki.ResumeLayout(false);
            this.ResumeLayout(false);
            
        }
        #endregion Windows Form Designer generated code
    }
}
