/*
 * Narrows the drop-down editor to a fixed list of document type codes. The list comes from an
 * embedded XML literal parsed through ListaWyboru_Konfig in the PrzygotujPozycje override, which
 * the base constructor calls. An optional blank first entry with a null key makes Wartosc return
 * null when it is selected. Validation always succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.ListaWyboru_WyroznikFK
{
    public class ListaWyboru_WyroznikFK_Edytor : ListaWyboru.ListaWyboru_Edytor, IAtrybutDok_Edytor
    {
        private IContainer components = null;

        public ListaWyboru_WyroznikFK_Edytor(bool czyDodacPustePole)
        {           
            InitializeComponent();
            // The blank entry is added through the binding source, which the base constructor has
            // already bound to the combo box, so it appears at the top of the list.
            if (czyDodacPustePole) _BindingSource.Insert(0, new KeyValuePair<string, string>(null, ""));
            this.Validated += ListaWyboru_WyroznikFK_Edytor_Validated;
            this.Validating += ListaWyboru_WyroznikFK_Edytor_Validating;
        }       

        protected override void PrzygotujPozycje()
        {
            ListaWyboru.ListaWyboru_Konfig konfig = new ListaWyboru.ListaWyboru_Konfig();
            konfig.Xml = @"
<ListaWyboru_Konfig>
  <Pozycje>
    <Pozycja wartosc='FA' nazwa='FA - faktura'/>
    <Pozycja wartosc='FK' nazwa='FK - faktura korygująca'/>
    <Pozycja wartosc='FU' nazwa='FU - faktura uproszczona'/>
    <Pozycja wartosc='PF' nazwa='PF - faktura proforma'/>   
    <Pozycja wartosc='DF' nazwa='DF - duplikat faktury'/>
    <Pozycja wartosc='DK' nazwa='DK - duplikat faktury korygującej'/>
    <Pozycja wartosc='NK' nazwa='NK - nota księgowa'/>
    <Pozycja wartosc='NO' nazwa='NO - nota odsetkowa'/>
    <Pozycja wartosc='RA' nazwa='RA - rachunek'/>
    <Pozycja wartosc='RAK' nazwa='RAK - rachunek korygujący'/>
    <Pozycja wartosc='RR' nazwa='RR - faktura RR'/>
  </Pozycje>
</ListaWyboru_Konfig>
            ";

            // Each code in the literal is both the stored key and the start of its display text.
            Pozycje = konfig.Pozycje;
        }

        private void ListaWyboru_WyroznikFK_Edytor_Validated(object sender, EventArgs e)
        {
            WalidacjaOK = true;
        }

        private void ListaWyboru_WyroznikFK_Edytor_Validating(object sender, CancelEventArgs e)
        {
            WalidacjaOK = true;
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
            ((System.ComponentModel.ISupportInitialize)(this._BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ListaWyboru_WyroznikFK_Edytor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ListaWyboru_WyroznikFK_Edytor";
            this.Validating += new System.ComponentModel.CancelEventHandler(this.ListaWyboru_WyroznikFK_Edytor_Validating);
            this.Validated += new System.EventHandler(this.ListaWyboru_WyroznikFK_Edytor_Validated);
            ((System.ComponentModel.ISupportInitialize)(this._BindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
