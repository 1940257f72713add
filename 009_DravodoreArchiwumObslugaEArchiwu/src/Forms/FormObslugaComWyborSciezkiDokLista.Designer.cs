using System;
namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    partial class FormObslugaComWyborSciezkiDokLista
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormObslugaComWyborSciezkiDokLista));
            this.gcLista = new System.Windows.Forms.DataGridView();
            this.bsSciezkiLista = new System.Windows.Forms.BindingSource(this.components);
            this.panelPrzyciskiFormatki.SuspendLayout();
            this.panelGlowny.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcGlowny)).BeginInit();
            this.spcGlowny.Panel1.SuspendLayout();
            this.spcGlowny.Panel2.SuspendLayout();
            this.spcGlowny.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSciezkiLista)).BeginInit();
            this.SuspendLayout();
            // 
            // btAnuluj
            // 
            this.btAnuluj.Location = new System.Drawing.Point(537, 1);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(618, 1);
            // 
            // btZamknij
            // 
            this.btZamknij.Location = new System.Drawing.Point(699, 1);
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
            this.gcLista.AutoGenerateColumns = false;
            this.gcLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gcLista.DataSource = this.bsSciezkiLista;
            this.gcLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLista.Location = new System.Drawing.Point(0, 0);
            this.gcLista.Name = "gcLista";
            this.gcLista.Size = new System.Drawing.Size(664, 523);
            this.gcLista.TabIndex = 1;
            // 
            // FormObslugaComWyborSciezkiDokLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.MinimumSize = new System.Drawing.Size(293, 301);
            this.Name = "FormObslugaComWyborSciezkiDokLista";
            this.Text = "Wybierz ścieżkę";
            this.OnPobierzDane += new System.EventHandler(this.FormObslugaComWyborSciezkiDokLista_OnPobierzDane);
            this.Load += new System.EventHandler(this.FormObslugaComWyborSciezkiDokLista_Load);
            this.panelPrzyciskiFormatki.ResumeLayout(false);
            this.panelGlowny.ResumeLayout(false);
            this.spcGlowny.Panel1.ResumeLayout(false);
            this.spcGlowny.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcGlowny)).EndInit();
            this.spcGlowny.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSciezkiLista)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView gcLista;
        private System.Windows.Forms.BindingSource bsSciezkiLista;
    }
}
