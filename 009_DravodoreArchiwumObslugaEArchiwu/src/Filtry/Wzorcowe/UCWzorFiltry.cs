using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry.Wzorcowe
{
    /// <summary>
    /// Wzorzec panelu filtrów: panel z przyciskami Szukaj i Czyść po prawej; Wyszukaj zgłasza zdarzenie Szukaj,
    /// na które lista wczytuje dane z filtrami ZwrocFiltryXml().
    /// </summary>
    public class UCWzorFiltry : UserControl
    {
        protected Panel pnPrzyciski;
        protected Button btnSzukaj;
        protected Button btnCzyscFiltry;
        protected BindingSource bsFiltry;
        private IContainer componentsWzor;

        public UCWzorFiltry()
        {
            InitializeComponent();
        }

        [Category("_Dravodor")]
        public event EventHandler Szukaj;

        public virtual void Wyszukaj()
        {
            if (Szukaj != null)
                Szukaj(this, EventArgs.Empty);
        }

        public virtual string ZwrocFiltryXml()
        {
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (componentsWzor != null))
                componentsWzor.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.componentsWzor = new Container();
            this.pnPrzyciski = new Panel();
            this.btnSzukaj = new Button();
            this.btnCzyscFiltry = new Button();
            this.bsFiltry = new BindingSource(this.componentsWzor);
            this.pnPrzyciski.SuspendLayout();
            ((ISupportInitialize)(this.bsFiltry)).BeginInit();
            this.SuspendLayout();
            // 
            // pnPrzyciski
            // 
            this.pnPrzyciski.Controls.Add(this.btnSzukaj);
            this.pnPrzyciski.Controls.Add(this.btnCzyscFiltry);
            this.pnPrzyciski.Dock = DockStyle.Right;
            this.pnPrzyciski.Name = "pnPrzyciski";
            this.pnPrzyciski.Size = new Size(171, 31);
            this.pnPrzyciski.TabIndex = 7;
            // 
            // btnSzukaj
            // 
            this.btnSzukaj.Location = new Point(6, 4);
            this.btnSzukaj.Name = "btnSzukaj";
            this.btnSzukaj.Size = new Size(75, 23);
            this.btnSzukaj.TabIndex = 0;
            this.btnSzukaj.Text = "&Szukaj";
            this.btnSzukaj.UseVisualStyleBackColor = true;
            // 
            // btnCzyscFiltry
            // 
            this.btnCzyscFiltry.Location = new Point(87, 4);
            this.btnCzyscFiltry.Name = "btnCzyscFiltry";
            this.btnCzyscFiltry.Size = new Size(75, 23);
            this.btnCzyscFiltry.TabIndex = 1;
            this.btnCzyscFiltry.Text = "&Czyść";
            this.btnCzyscFiltry.UseVisualStyleBackColor = true;
            // 
            // UCWzorFiltry
            // 
            this.Controls.Add(this.pnPrzyciski);
            this.Name = "UCWzorFiltry";
            this.pnPrzyciski.ResumeLayout(false);
            ((ISupportInitialize)(this.bsFiltry)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
