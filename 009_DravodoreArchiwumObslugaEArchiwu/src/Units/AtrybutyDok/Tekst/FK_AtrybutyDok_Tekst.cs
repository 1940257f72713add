/*
 * Supplies the editor for plain text attributes: a UserControl that wraps a single docked TextBox
 * and exposes it through IAtrybutDok_Edytor. Callers set the value, read-only state, upper-case
 * mode and maximum length through properties that forward to the TextBox. The control's validation
 * handlers never reject input, and Enter moves focus to the next control in the parent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.Tekst
{
    class FK_AtrybutyDok_Tekst : FA_AtrybutyDok
    {
        public override IAtrybutDok_Edytor UtworzEdytor()
        {
            return new Tekst_Edytor();
        }

        public override IAtrybutDok_Walidator UtworzWalidator()
        {
            throw new NotImplementedException();
        }
    }

    public class Tekst_Edytor : System.Windows.Forms.UserControl, IAtrybutDok_Edytor
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textEdit1;

        /// <summary>
        /// The control's own Validating and Validated handlers set this only to true and never
        /// cancel, so this editor does not block focus changes.
        /// </summary>
        public bool WalidacjaOK { get; set; }
        public string KomunikatWalidacji { get; set; }
        public Dravodor.eArchiwum.ObslugaEArchiwum.Units.Dokument.Dokument Dokument { get; set; }

        public Tekst_Edytor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The inner TextBox is the control meant for editing, while KontrolkaDoBledu returns the
        /// whole UserControl as the element to mark on error.
        /// </summary>
        public System.Windows.Forms.Control KontrolkaEdycyjna
        {
            get { return textEdit1; }
        }

        public System.Windows.Forms.Control KontrolkaDoBledu
        {
            get { return this; }
        }

        public bool TylkoOdczyt
        {
            get
            {
                return textEdit1.ReadOnly;
            }
            set
            {
                textEdit1.ReadOnly = value;
            }
        }

        /// <summary>
        /// This property is write-only; true forces typed characters to upper case and false
        /// restores normal casing.
        /// </summary>
        public bool Wielkielitery
        {
            set { WlaczWielkieLitery(value); }
        }

        private void WlaczWielkieLitery(bool wlacz)
        {
            if (wlacz)
            {
                this.textEdit1.CharacterCasing = CharacterCasing.Upper;
            }
            else
            {
                this.textEdit1.CharacterCasing = CharacterCasing.Normal;
            }
        }

        public int? MaksDlugosc
        {
            set
            {
                UstawDlugoscMaks(value);
            }
        }

        /// <summary>
        /// A null value leaves the current MaxLength unchanged. TextBox.MaxLength limits only what
        /// the user types, so text assigned through Wartosc can be longer.
        /// </summary>
        private void UstawDlugoscMaks(int? maks)
        {
            if (maks.HasValue)
            {
                this.textEdit1.MaxLength = maks.Value;
            }
        }

        public string Wartosc
        {
            get
            {
                return this.textEdit1.Text;
            }
            set
            {
                this.textEdit1.Text = value;
            }
        }

        private void Tekst_Edytor_Validated(object sender, EventArgs e)
        {
            this.WalidacjaOK = true;
        }

        private void Tekst_Edytor_Validating(object sender, CancelEventArgs e)
        {
            this.WalidacjaOK = true;
        }

        /// <summary>
        /// On Enter, the parent moves forward to the next tab stop, searching nested controls and
        /// wrapping at the end.
        /// </summary>
        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if ( e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                this.Parent.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the KeyDown, Validating and Validated handlers, so the
        /// constructor must call it before the control is used.
        /// </summary>
        private void InitializeComponent()
        {
            this.textEdit1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textEdit1
            // 
            this.textEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit1.Location = new System.Drawing.Point(0, 0);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(50, 20);
            this.textEdit1.TabIndex = 0;
            this.textEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            // 
            // Tekst_Edytor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEdit1);
            this.Name = "Tekst_Edytor";
            this.Size = new System.Drawing.Size(50, 20);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.Tekst_Edytor_Validating);
            this.Validated += new System.EventHandler(this.Tekst_Edytor_Validated);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
