using System;
namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    partial class FormObslugaComSWartosciStatusowLista
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormObslugaComSWartosciStatusowLista));
            this.bsSWartosciStatusowLista = new System.Windows.Forms.BindingSource(this.components);
            this.gcLista = new System.Windows.Forms.DataGridView();
            this.panelPrzyciskiFormatki.SuspendLayout();
            this.panelGlowny.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcGlowny)).BeginInit();
            this.spcGlowny.Panel1.SuspendLayout();
            this.spcGlowny.Panel2.SuspendLayout();
            this.spcGlowny.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsSWartosciStatusowLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLista)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFiltry
            // 
            this.panelFiltry.Size = new System.Drawing.Size(664, 25);
            // 
            // panelGlowny
            // 
            this.panelGlowny.Controls.Add(this.gcLista);
            this.panelGlowny.Size = new System.Drawing.Size(664, 523);
            // 
            // spcGlowny
            // 
            this.spcGlowny.Panel1Collapsed = true;
            this.spcGlowny.SplitterDistance = 25;
            // 
            // gcLista
            // 
            this.gcLista.AllowUserToAddRows = false;
            this.gcLista.AllowUserToDeleteRows = false;
            this.gcLista.AutoGenerateColumns = false;
            this.gcLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gcLista.DataSource = this.bsSWartosciStatusowLista;
            this.gcLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLista.Location = new System.Drawing.Point(0, 0);
            this.gcLista.Name = "gcLista";
            this.gcLista.Size = new System.Drawing.Size(664, 523);
            this.gcLista.TabIndex = 0;
            this.gcLista.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gcLista_CellFormatting);
            // 
            // FormObslugaComSWartosciStatusowLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Name = "FormObslugaComSWartosciStatusowLista";
            this.Text = "Wartości statusu";
            this.OnPobierzDane += new System.EventHandler(this.FormObslugaComSWartosciStatusowLista_OnPobierzDane);
            this.OnRekordUsun += new Forms.Wzorcowe.WzorObslugaComPrzyciski.PrzekazRekordDelegate(this.FormObslugaComSWartosciStatusowLista_OnRekordUsun);
            this.OnUtworzFormularzSzczegolow += new Forms.Wzorcowe.WzorObslugaComPrzyciski.UtworzFormularzDelegate(this.FormObslugaComSWartosciStatusowLista_OnUtworzFormularzSzczegolow);
            this.Load += new System.EventHandler(this.FormObslugaComSWartosciStatusowLista_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormObslugaComSWartosciStatusowLista_KeyDown);
            this.panelPrzyciskiFormatki.ResumeLayout(false);
            this.panelGlowny.ResumeLayout(false);
            this.spcGlowny.Panel1.ResumeLayout(false);
            this.spcGlowny.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcGlowny)).EndInit();
            this.spcGlowny.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsSWartosciStatusowLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLista)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource bsSWartosciStatusowLista;
        private System.Windows.Forms.DataGridView gcLista;
    }
}
