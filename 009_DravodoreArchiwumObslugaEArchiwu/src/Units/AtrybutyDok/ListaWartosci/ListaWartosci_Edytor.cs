/*
 * Edits an attribute whose value is a list of strings, stored as XML with a Lista root and one W
 * element per entry. The list lives in wartosciLista: setting Wartosc parses XML into it and
 * reading Wartosc serializes it again. The read-only text box shows only the number of entries.
 * The "..." button passes the list object to a separate form and refreshes the count after that
 * form's Wyswietl returns. Validation always succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.ListaWartosci
{
    [XmlRoot("Lista")]
    public class ListaWartosciXML
    {
        private List<string> wField;

        public ListaWartosciXML()
        {
            // Starting with an empty list makes the count read 0 and lets Wartosc serialize before
            // any value is loaded.
            wField = new List<string>();
        }

        [XmlElement("W")]
        public List<string> W
        {
            get
            {
                return wField;
            }
            set
            {
                wField = value;
            }
        }
    }

    public class ListaWartosci_Edytor : UserControl, IAtrybutDok_Edytor
    {
        public bool WalidacjaOK { get; set; }
        public string KomunikatWalidacji { get; set; }
        public Dokument.Dokument Dokument { get; set; }

        private IContainer components = null;
        private bool _TylkoOdczyt;
        private System.Windows.Forms.TextBox txtWartosc;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelOdstep;
        private System.Windows.Forms.Button btWybierz;

        private ListaWartosciXML wartosciLista = new ListaWartosciXML();

        public ListaWartosci_Edytor()
        {
            InitializeComponent();           
        }

        public Control KontrolkaEdycyjna
        {
            get
            {
                return txtWartosc;
            }
        }
        
        public bool TylkoOdczyt
        {
            get
            {
                // This flag only decides whether the form's button panel is hidden; the text box
                // is always read-only.
                return _TylkoOdczyt;               
            }
            set
            {
                _TylkoOdczyt = value;
            }
        }

        public string Wartosc
        {
            get
            {
                return wartosciLista.ExtToXml(false, true, true); 
            }
            set
            {
                WczytajWartosc(value);
            }
        }

        private void WczytajWartosc(string s)
        {
            // A null or blank value resets to an empty list, shown as "0 wartości".
            if (!s.ExtIsNullOrWhitespace())
            {
                wartosciLista = s.ExtXmlToObj<ListaWartosciXML>();                
            }
            else
            {
                wartosciLista = new ListaWartosciXML();
            }
            OdswiezTekstKontrolki();
        }

        private void OdswiezTekstKontrolki()
        {
            txtWartosc.Text = wartosciLista.W.Count.ToString() + " wartości";
        }

        private void ListaWartosci_Edytor_Validated(object sender, EventArgs e)
        {
            WalidacjaOK = true;
        }

        private void ListaWartosci_Edytor_Validating(object sender, CancelEventArgs e)
        {
            // No content check is made, so any list passes.
            WalidacjaOK = true;
        }

        private void btnLista_Click(object sender, EventArgs e)
        {
            Forms.FormObslugaComListaWartosciLista f = new Forms.FormObslugaComListaWartosciLista(wartosciLista);

            // In read-only mode the list form opens with its button panel hidden.
            if (TylkoOdczyt) f.UkryjPanelPrzyciskow();

            f.Wyswietl();

            OdswiezTekstKontrolki();
        }

        public Control KontrolkaDoBledu
        {
            get { return this; }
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
            this.txtWartosc = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelOdstep = new System.Windows.Forms.Panel();
            this.btWybierz = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtWartosc
            // 
            this.txtWartosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWartosc.Location = new System.Drawing.Point(0, 0);
            this.txtWartosc.Margin = new System.Windows.Forms.Padding(0);
            this.txtWartosc.Name = "txtWartosc";
            this.txtWartosc.ReadOnly = true;
            this.txtWartosc.Size = new System.Drawing.Size(112, 20);
            this.txtWartosc.TabIndex = 0;
            this.txtWartosc.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtWartosc);
            this.panel1.Controls.Add(this.panelOdstep);
            this.panel1.Controls.Add(this.btWybierz);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(144, 20);
            this.panel1.TabIndex = 1;
            // 
            // panelOdstep
            // 
            this.panelOdstep.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelOdstep.Location = new System.Drawing.Point(112, 0);
            this.panelOdstep.Name = "panelOdstep";
            this.panelOdstep.Size = new System.Drawing.Size(6, 20);
            this.panelOdstep.TabIndex = 2;
            // 
            // btWybierz
            // 
            this.btWybierz.Dock = System.Windows.Forms.DockStyle.Right;
            this.btWybierz.Location = new System.Drawing.Point(118, 0);
            this.btWybierz.Name = "btWybierz";
            this.btWybierz.Size = new System.Drawing.Size(26, 20);
            this.btWybierz.TabIndex = 9;
            this.btWybierz.Text = "...";
            this.btWybierz.UseVisualStyleBackColor = true;
            this.btWybierz.Click += new System.EventHandler(this.btnLista_Click);
            // 
            // ListaWartosci_Edytor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ListaWartosci_Edytor";
            this.Size = new System.Drawing.Size(144, 20);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.ListaWartosci_Edytor_Validating);
            this.Validated += new System.EventHandler(this.ListaWartosci_Edytor_Validated);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
