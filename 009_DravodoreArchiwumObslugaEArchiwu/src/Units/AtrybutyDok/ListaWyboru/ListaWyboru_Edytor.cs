/*
 * A drop-down editor that offers the Pozycje dictionary, storing the keys as values and showing
 * the dictionary values as text. The constructor calls the virtual PrzygotujPozycje after
 * InitializeComponent and before binding, so subclasses fill Pozycje there, and the base version
 * leaves it empty. Wartosc reads the key of the binding source's current item and writes by
 * setting the selected value.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.ListaWyboru
{
    public class ListaWyboru_Edytor : UserControl, IAtrybutDok_Edytor
    {
        public bool WalidacjaOK { get; set; }
        public string KomunikatWalidacji { get; set; }
        public Dokument.Dokument Dokument { get; set; }       
        protected Dictionary<string, string> Pozycje;
        
        protected BindingSource _BindingSource;

        private IContainer components = null;
        private System.Windows.Forms.ComboBox lookUpEdit1;

        public ListaWyboru_Edytor()
        {            
            InitializeComponent();
            // Because this runs inside the base constructor, an override runs before the body of
            // the subclass constructor.
            PrzygotujPozycje();
            // The binding source works over the dictionary's KeyValuePair<string, string> items,
            // which is the type the Wartosc getter casts to.
            _BindingSource = new BindingSource(Pozycje, "");
            lookUpEdit1.DataSource = _BindingSource;
            lookUpEdit1.ValueMember = "Key";
            lookUpEdit1.DisplayMember = "Value";
        }

        protected virtual void PrzygotujPozycje()
        {
            Pozycje = new Dictionary<string, string>();
        }

        public Control KontrolkaEdycyjna
        {
            get
            {
                return lookUpEdit1;
            }
        }

        public Control KontrolkaDoBledu
        {
            get
            {
                return this;
            }
        }

        public bool TylkoOdczyt
        {
            get
            {                
                // Read-only is the same as the combo box being disabled.
                return !lookUpEdit1.Enabled;              
            }
            set
            {
                lookUpEdit1.Enabled = !value;
                if (!value)
                {                                      
                    lookUpEdit1.AllowDrop = false;
                }
                else
                {
                    lookUpEdit1.AllowDrop = true;                                        
                }
            }
        }

        public string Wartosc
        {
            get
            {
                var current = _BindingSource.Current;
                // Returns null when the list has no items.
                if (current != null) return ((KeyValuePair<string, string>)current).Key;
                else return null;
            }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    // A blank value selects the first item rather than clearing the selection;
                    // when a subclass has inserted a blank entry, that blank entry is the first
                    // item.
                    _BindingSource.MoveFirst();
                    return;
                }
                lookUpEdit1.SelectedValue = value;
            }
        }

        private void lookUpEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next tab stop in the parent, wrapping around to the first.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) this.Parent.SelectNextControl((Control)sender, true, true, true, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lookUpEdit1 = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.DisplayMember = "Value";
            this.lookUpEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEdit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lookUpEdit1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lookUpEdit1.FormattingEnabled = true;
            this.lookUpEdit1.Location = new System.Drawing.Point(0, 0);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Size = new System.Drawing.Size(241, 21);
            this.lookUpEdit1.TabIndex = 0;
            this.lookUpEdit1.ValueMember = "Key";
            this.lookUpEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookUpEdit1_KeyDown);
            // 
            // ListaWyboru_Edytor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookUpEdit1);
            this.Name = "ListaWyboru_Edytor";
            this.Size = new System.Drawing.Size(241, 21);
            this.ResumeLayout(false);

        }
    }
}
