using System;
namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    partial class FormObslugaComSWartosciStatusowSzczeg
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
            this.bsSWartosciStatusowDane = new System.Windows.Forms.BindingSource(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsSWartosciStatusowDane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Location = new System.Drawing.Point(0, 195);
            this.panelControl1.Size = new System.Drawing.Size(503, 25);
            // 
            // panelControl2
            // 
            this.panelControl2.Size = new System.Drawing.Size(503, 195);
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(342, 0);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Location = new System.Drawing.Point(423, 0);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // FormObslugaComSWartosciStatusowSzczeg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 234);
            this.MinimumSize = new System.Drawing.Size(519, 272);
            this.Name = "FormObslugaComSWartosciStatusowSzczeg";
            this.Text = "Atrybut rodzaju dokumentów";
            this.OnPobierzDane += new System.EventHandler(this.FormObslugaComSWartosciStatusowSzczeg_OnPobierzDane);
            this.OnSprawdzPoprawnoscDanych += new Forms.Wzorcowe.WzorObslugaComSzczegolyForm.SprawdzPoprawnoscDanychDelegate(this.FormObslugaComSWartosciStatusowSzczeg_OnSprawdzPoprawnoscDanych);
            this.OnUtworzKontrolki += new System.EventHandler(this.FormObslugaComSWartosciStatusowSzczeg_OnUtworzKontrolki);
            this.OnZapisEdytuj += new System.EventHandler(this.FormObslugaComSWartosciStatusowSzczeg_OnZapisEdytuj);
            this.OnZapisDodaj += new System.EventHandler(this.FormObslugaComSWartosciStatusowSzczeg_OnZapisDodaj);
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsSWartosciStatusowDane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bsSWartosciStatusowDane;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
