namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry
{
    partial class UCFiltryWObrebieJednejTabeli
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
            this.flpFiltry = new System.Windows.Forms.FlowLayoutPanel();
            this.pnPrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsFiltry)).BeginInit();
            this.SuspendLayout();
            // 
            // pnPrzyciski
            // 
            this.pnPrzyciski.Location = new System.Drawing.Point(422, 0);
            this.pnPrzyciski.Size = new System.Drawing.Size(171, 31);
            // 
            // btnSzukaj
            // 
            this.btnSzukaj.Click += new System.EventHandler(this.btnSzukaj_Click);
            // 
            // btnCzyscFiltry
            // 
            this.btnCzyscFiltry.Click += new System.EventHandler(this.btnCzyscFiltry_Click);
            // 
            // flpFiltry
            // 
            this.flpFiltry.AutoScroll = true;
            this.flpFiltry.AutoSize = true;
            this.flpFiltry.BackColor = System.Drawing.Color.Transparent;
            this.flpFiltry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpFiltry.Location = new System.Drawing.Point(0, 0);
            this.flpFiltry.Name = "flpFiltry";
            this.flpFiltry.Size = new System.Drawing.Size(422, 31);
            this.flpFiltry.TabIndex = 8;
            // 
            // UCFiltryWObrebieJednejTabeli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flpFiltry);
            this.DoubleBuffered = true;
            this.Name = "UCFiltryWObrebieJednejTabeli";
            this.Size = new System.Drawing.Size(593, 31);
            this.Controls.SetChildIndex(this.pnPrzyciski, 0);
            this.Controls.SetChildIndex(this.flpFiltry, 0);
            this.pnPrzyciski.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsFiltry)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpFiltry;
    }
}
