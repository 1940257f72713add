/*
 * Shows a chosen counterpart or employee as one line of read-only text, with that text optionally
 * also shown as a tooltip. Both picker buttons store the choice in IdKontrah, or null if the user
 * cancels, then raise PropertyIdKontrahChanged and reload the displayed data.
 * WczytajDaneKontrahentaPracownika fetches the record through DM_PracownicyKontrahenci.KontrahDane
 * and formats it by its TYP. Setting IdKontrah directly only stores the id, so callers must call
 * WczytajDaneKontrahentaPracownika themselves to refresh the text. Which buttons appear is
 * controlled by the two write-only flags.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.UserControls
{
    public partial class KontrahentPracownikCtl : UserControl
    {
        /// <summary>
        /// This one id is shared by both pickers, so choosing an employee replaces a chosen
        /// counterpart and the other way round.
        /// </summary>
        private int? id_kontrah = null;
        private bool czy_powiazany_z_pracown = false;
        private bool czy_powiazany_z_kontrah = false;

        public KontrahentPracownikCtl()
        {
            InitializeComponent();
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyIdKontrahChanged;

        /// <summary>
        /// The setter neither reloads the text nor raises PropertyIdKontrahChanged.
        /// </summary>
        public int? IdKontrah 
        { 
            get => id_kontrah;
            set { id_kontrah = value; } 
        }

        public bool CzyPowiazanyZPracown 
        { 
            set 
            { 
                czy_powiazany_z_pracown = value;
                btPracownik.Visible = czy_powiazany_z_pracown; 
            }
        }

        public bool CzyPowiazanyZKontrah
        {
            set
            {
                czy_powiazany_z_kontrah = value;
                btKontrahent.Visible = czy_powiazany_z_kontrah;
				// When both buttons are visible the employee button is labelled "P"; setting the
				// flag back to false does not restore its text.
				if (czy_powiazany_z_kontrah)
				{
                    btPracownik.Text = "P";
				}
            }
        }

        /// <summary>
        /// The tooltip copies the text at the moment this is set; later text changes do not update
        /// it until the property is set again.
        /// </summary>
        public bool WlaczHint
        {
            set
            {
                if (value == true)
                {
                    if (!string.IsNullOrWhiteSpace(textEdit1.Text))
                    {
                        this.toolTip1.SetToolTip(textEdit1, textEdit1.Text);
                        this.toolTip1.Active = true;
                    }
                    else
                    {
                        this.toolTip1.Active = false;
                    }
                }
                else
                {
                    this.toolTip1.RemoveAll();
                    this.toolTip1.Active = false;
                }
            }
        }

        private void WybierzKontrahenta()
        {
            Forms.FormObslugaComKontrahenciLista frm = new Forms.FormObslugaComKontrahenciLista();
            // Cancelling the picker clears the selection instead of keeping the previous id.
            if (frm.Wybierz(out int? wartoscWybrana))
            {
                this.IdKontrah = wartoscWybrana;
            }
            else
            {
                this.IdKontrah = null;
            }

            // The event is raised even when the id did not change.
            PropertyIdKontrahChanged?.Invoke(this, new PropertyChangedEventArgs("IdKontrah"));
            // The event is raised before this reload, so handlers see the new IdKontrah but still
            // the old text.
            WczytajDaneKontrahentaPracownika();
        }

        public void WczytajDaneKontrahentaPracownika()
        {
            if (id_kontrah != null)
            {
                int kontr = id_kontrah.Value;
                using (System.Data.SqlClient.SqlConnection con = ObslugaEArchiwum.eA.UtworzDBContext())
                {
                    DAL.KlasyDM.KONTRAH_DANE kDane = DM_PracownicyKontrahenci.KontrahDane(con, kontr);

                    // TYP "P" shows first name, surname and the CSK number; a TYP other than "P"
                    // or "K" leaves the old text but still refreshes the tooltip.
                    if (kDane.TYP == "P")
                    {
                        textEdit1.Text = "{0} {1} (CSK: {2})".Fmt(kDane.IMIE, kDane.NAZWISKO, kDane.ID_KONTRAHENTA);

                    }
                    else if (kDane.TYP == "K")
                    {
                        // The two parts of the full name are joined with a space.
                        string nazwaPelna = kDane.NAZWA_PELNA_1.ExtIsNullOrWhitespace("").ExtTrim() + " " + kDane.NAZWA_PELNA_2.ExtIsNullOrWhitespace("").ExtTrim();

                        // The template is built with line breaks, and the final Replace turns each
                        // of them into a space, so the whole entry shows on one line of the text
                        // box.
                        textEdit1.Text = "{0} \n(CSK: {1}, NIP: {2}) \n{3} \n{4}{5} \n{6}"
                            .Fmt(
                                kDane.NAZWA_SKR.ExtIsNullOrWhitespace("").ExtTrim(),
                                kDane.ID_KONTRAHENTA.ExtIsNullOrWhitespace("").ExtTrim(),
                                kDane.NIP.ExtIsNullOrWhitespace(kDane.EURO_NIP).ExtIsNullOrWhitespace("").ExtTrim(),
                                nazwaPelna.ExtTrim(),
                                kDane.ADRES_1.ExtTrim(),
                                ("\n" + kDane.ADRES_2).ExtIsNullOrWhitespace(""),
                                kDane.KOD_POCZTOWY.ExtIsNull("").ExtTrim() + " " + kDane.MIASTO.ExtIsNull("").ExtTrim())
                            .ExtTrim()
                            .Replace("\n", " ");
                    }

                    // The tooltip is refreshed from the text just written.
                    WlaczHint = true;
                }
            }
            else
            {
                // With no id, both the text and the tooltip are cleared.
                textEdit1.Text = "";
                WlaczHint = false;
            }
        }

        private void WybierzPracownika()
        {
            Forms.FormObslugaComKthPracownicyLista frm = new Forms.FormObslugaComKthPracownicyLista();
            if (frm.Wybierz(out int? wartoscWybrana))
            {
                this.IdKontrah = wartoscWybrana;
            }
            else
            {
                this.IdKontrah = null;
            }

            PropertyIdKontrahChanged?.Invoke(this, new PropertyChangedEventArgs("IdKontrah"));
            WczytajDaneKontrahentaPracownika();
        }

        public string TextEditText 
        {
            get => textEdit1.Text;
            set => textEdit1.Text = value;
        }

        public Control KontrolkaEdycyjna 
        { 
            get { return textEdit1; }
        }

        public Control KontrolkaDoBledu
        {
            get { return this; }
        }
        /// <summary>
        /// Return moves focus to the next control in the parent's tab order, going forward and
        /// wrapping at the end.
        /// </summary>
        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                this.Parent.SelectNextControl((Control)sender,true,true,true,true);
            }
        }

        private void btKontrahent_Click(object sender, EventArgs e)
        {
            WybierzKontrahenta();
        }

        private void btPracownik_Click(object sender, EventArgs e)
        {
            WybierzPracownika();
        }
    }
}
