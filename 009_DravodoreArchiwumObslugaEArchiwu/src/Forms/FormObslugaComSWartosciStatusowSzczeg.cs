/*
 * Edits or adds one status value for the status kind set in IdSRodzStatusow, built on the shared
 * details form. OnPobierzDane loads the record picked by IdSRodzStatusow and kluczWartosc and
 * stores it both in dane and in the inherited _dane. OnUtworzKontrolki adds six controls by name
 * and fills them from dane only when editing an existing record. Validation requires the status
 * and the name. The save handlers read the controls back by name and call DM_Dokument to add or
 * change the row inside a transaction. The names given to DodajKontrolke and the names used in
 * every Controls.Find call must match.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe;

using Dravodor.eArchiwum.ObslugaEArchiwum.Res.Glyphy;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    public partial class FormObslugaComSWartosciStatusowSzczeg : WzorObslugaComSzczegolyForm
    {
        /// <summary>
        /// Record loaded for editing. It is null when the query returns no rows, because
        /// bsSWartosciStatusowDane.Current is then null.
        /// </summary>
        private DAL.KlasyDM.S_WARTOSCI_STATUSOW_DANE dane;

        public int IdSRodzStatusow { set; get; }

        public FormObslugaComSWartosciStatusowSzczeg()
        {
            InitializeComponent();
        }

        private void FormObslugaComSWartosciStatusowSzczeg_OnPobierzDane(object sender, EventArgs e)
        {
            dane = new DAL.KlasyDM.S_WARTOSCI_STATUSOW_DANE();
            
            using (SqlConnection DB = ObslugaEArchiwum.eA.UtworzDBContext())
            {
                // Loads the record for this status kind and the key value held in kluczWartosc.
                bsSWartosciStatusowDane.DataSource = DM_Dokument.SWartosciStatusowDane(DB, IdSRodzStatusow, kluczWartosc);
                
                // Replaces the empty instance created above with the first loaded row, or with
                // null if none came back.
                dane = (DAL.KlasyDM.S_WARTOSCI_STATUSOW_DANE)bsSWartosciStatusowDane.Current;

                // Shares the same record object with the base class through _dane.
                this._dane = this.dane;
            }
        }

        private void FormObslugaComSWartosciStatusowSzczeg_OnSprawdzPoprawnoscDanych(object sender, SprawdzPoprawnoscDanychEventArgs e)
        {
            // Errors from an earlier attempt are cleared first, so only the current problems are
            // shown.
            errorProvider1.Clear();

            // The recursive Find locates controls nested inside panels. The names here must match
            // those passed to DodajKontrolke.
            TextBox tbStatus = this.Controls.Find("tbStatus", true).FirstOrDefault() as TextBox;
            TextBox tbStatusNazwa = this.Controls.Find("tbNazwa", true).FirstOrDefault() as TextBox;

            // Both checks always run, so every empty field is marked at once. For example, status
            // "A" with an empty name marks only tbNazwa, yet still sets cancel.
            if (string.IsNullOrEmpty(tbStatus.Text))
            {
                errorProvider1.SetError(tbStatus, "Pole wymagane");
                e.cancel = true;
            }

            if (string.IsNullOrEmpty(tbStatusNazwa.Text))
            {
                errorProvider1.SetError(tbStatusNazwa, "Pole wymagane");
                e.cancel = true;
            }
        }

        private void FormObslugaComSWartosciStatusowSzczeg_OnUtworzKontrolki(object sender, EventArgs e)
        {
            // The last argument is the control name that the later lookups search for. The Status
            // field is the only one created with the EdycjaTylkoOdczyt mode.
            DodajKontrolke("Status", "", typeof(TextBox), TrybKontrolki.EdycjaTylkoOdczyt, "tbStatus");
            DodajKontrolke("Nazwa statusu", "", typeof(TextBox), TrybKontrolki.Brak, "tbNazwa");
            DodajKontrolke("Domyślny", "", typeof(CheckBox), TrybKontrolki.Brak, "tbDomyslny");
            DodajKontrolke("Blokada edycji dokumentu", "", typeof(CheckBox), TrybKontrolki.Brak, "tbBlokadaEdycji");
            DodajKontrolke("Blokada usuwania dokumentu", "", typeof(CheckBox), TrybKontrolki.Brak, "tbBlokadaUsuwania");
            DodajKontrolke("Blokada anulowania dokumentu", "", typeof(CheckBox), TrybKontrolki.Brak, "tbBlokadaAnulowania");

            // Controls are filled only when editing a record that was actually loaded. A new
            // record keeps empty text boxes and unchecked boxes. The null checks skip any control
            // that was not found.
            if (!_czyNowy && (dane != null))
            {
                TextBox tbStatus = this.Controls.Find("tbStatus", true).FirstOrDefault() as TextBox; if (tbStatus != null) tbStatus.Text = dane.STATUS;
                TextBox tbNazwa = this.Controls.Find("tbNazwa", true).FirstOrDefault() as TextBox; if (tbNazwa != null) tbNazwa.Text = dane.NAZWA;
                CheckBox tbDomyslny = this.Controls.Find("tbDomyslny", true).FirstOrDefault() as CheckBox; if (tbDomyslny != null) tbDomyslny.Checked = dane.CZY_DOMYSLNY;
                CheckBox tbBlokadaEdycji = this.Controls.Find("tbBlokadaEdycji", true).FirstOrDefault() as CheckBox; if (tbBlokadaEdycji != null) tbBlokadaEdycji.Checked = dane.CZY_BLOKADA_EDYCJI;
                CheckBox tbBlokadaUsuwania = this.Controls.Find("tbBlokadaUsuwania", true).FirstOrDefault() as CheckBox; if (tbBlokadaUsuwania != null) tbBlokadaUsuwania.Checked = dane.CZY_BLOKADA_USUWANIA;
                CheckBox tbBlokadaAnulowania = this.Controls.Find("tbBlokadaAnulowania", true).FirstOrDefault() as CheckBox; if (tbBlokadaAnulowania != null) tbBlokadaAnulowania.Checked = dane.CZY_BLOKADA_ANULOWANIA;
            }
        }

        private void FormObslugaComSWartosciStatusowSzczeg_OnZapisDodaj(object sender, EventArgs e)
        {
            TextBox tbStatus = this.Controls.Find("tbStatus", true).FirstOrDefault() as TextBox;
            TextBox tbNazwa = this.Controls.Find("tbNazwa", true).FirstOrDefault() as TextBox;
            CheckBox tbDomyslny = this.Controls.Find("tbDomyslny", true).FirstOrDefault() as CheckBox;
            CheckBox tbBlokadaEdycji = this.Controls.Find("tbBlokadaEdycji", true).FirstOrDefault() as CheckBox;
            CheckBox tbBlokadaUsuwania = this.Controls.Find("tbBlokadaUsuwania", true).FirstOrDefault() as CheckBox;
            CheckBox tbBlokadaAnulowania = this.Controls.Find("tbBlokadaAnulowania", true).FirstOrDefault() as CheckBox;

            using (SqlConnection DB = ObslugaEArchiwum.eA.UtworzDBContext())
            {
                try
                {
                    DB.Open();
                    using (var tran = DB.BeginTransaction())
                    {
                        // Inserts the new value under the current status kind, using the entered
                        // code, name and four flags.
                        DM_Dokument.SWartosciStatusowDodaj(tran, IdSRodzStatusow, tbStatus.Text, tbNazwa.Text, tbDomyslny.Checked,
                                                          tbBlokadaEdycji.Checked, tbBlokadaUsuwania.Checked, tbBlokadaAnulowania.Checked
                                                         );
                        tran.Commit();
                    }
                    // The key is set to the entered status only after the commit, so a failed
                    // insert leaves kluczWartosc unchanged.
                    this.kluczWartosc = tbStatus.Text;
                }
                finally
                {
                    // The connection is closed even when the insert throws. The exception still
                    // passes on to the caller.
                    DB.Close();
                }
            }
        }

        private void FormObslugaComSWartosciStatusowSzczeg_OnZapisEdytuj(object sender, EventArgs e)
        {
            TextBox tbStatus = this.Controls.Find("tbStatus", true).FirstOrDefault() as TextBox;
            TextBox tbStatusNazwa = this.Controls.Find("tbNazwa", true).FirstOrDefault() as TextBox;
            CheckBox tbDomyslny = this.Controls.Find("tbDomyslny", true).FirstOrDefault() as CheckBox;
            CheckBox tbBlokadaEdycji = this.Controls.Find("tbBlokadaEdycji", true).FirstOrDefault() as CheckBox;
            CheckBox tbBlokadaUsuwania = this.Controls.Find("tbBlokadaUsuwania", true).FirstOrDefault() as CheckBox;
            CheckBox tbBlokadaAnulowania = this.Controls.Find("tbBlokadaAnulowania", true).FirstOrDefault() as CheckBox;

            using (SqlConnection DB = ObslugaEArchiwum.eA.UtworzDBContext())
            {
                try
                {
                    DB.Open();
                    using (var tran = DB.BeginTransaction())
                    {
                        // Updates the row identified by the status kind and the status text,
                        // writing the name and the four flags taken from the controls.
                        DM_Dokument.SWartosciStatusowZmien(tran, IdSRodzStatusow, tbStatus.Text, tbStatusNazwa.Text, tbDomyslny.Checked,
                                                         tbBlokadaEdycji.Checked, tbBlokadaUsuwania.Checked, tbBlokadaAnulowania.Checked
                                                        );

                        // Without this commit, disposing the transaction discards the update.
                        tran.Commit();
                    }
                }
                finally
                {
                    DB.Close();
                }
            }
        }

    }
}
