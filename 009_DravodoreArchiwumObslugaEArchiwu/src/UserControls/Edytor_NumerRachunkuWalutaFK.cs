/*
 * Edits a bank account number together with a currency symbol and shows a formatted copy of the
 * number in the read-only txtKontoFmt. Every text change in txtKonto reformats that copy through
 * Units.Uzytki.NrNRB_Formatuj. The two buttons fill the fields from picker forms and are hidden
 * when the web service setting is off. IdKontrah must be set before the account button is used,
 * because that button looks up the counterpart's ID_KONTRAHENTA.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.UserControls
{
    public partial class Edytor_NumerRachunkuWalutaFK : UserControl, IKontrolkaEdytora
    {
        public int? IdKontrah;

        public Edytor_NumerRachunkuWalutaFK()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The buttons are hidden and disabled here; a later ReadOnly = false makes them
            // visible again, but they stay disabled.
            if (!ObslugaEArchiwum.eA.Konfig.OBREREN_WebService_Wlaczone)
            {
                btnPobierzKontoZFK.Visible = false;
                btnPobierzKontoZFK.Enabled = false;
                btnPobierzWaluteZFK.Visible = false;
                btnPobierzWaluteZFK.Enabled = false;
            }
        }

        public string Wartosc
        {
            // Null becomes an empty string and spaces are trimmed, so "  123 " reads as "123".
            get { return txtKonto.Text.ExtIsNull("").Trim(); }
            set { txtKonto.Text = value.ExtIsNull("").Trim(); }
        }

        public string Wartosc_KontoFmt
        {
            get
            {
                // Reading the property formats the number again from txtKonto, so a value set
                // through the setter is replaced when it is read.
                FormatujNrKonta();
                return txtKontoFmt.Text;
            }
            set { txtKontoFmt.Text = value.ExtIsNull("").Trim(); }
        }

        public string Wartosc_SymbolWaluty
        {
            get { return txtSymbolWaluty.Text.ExtIsNull("").Trim(); }
            set { txtSymbolWaluty.Text = value.ExtIsNull("").Trim(); }
        }

        /// <summary>
        /// The getter reports only txtKonto, while the setter also switches the currency box and
        /// both buttons.
        /// </summary>
        public bool ReadOnly
        {
            get { return txtKonto.ReadOnly; }
            set
            {
                txtKonto.ReadOnly = value;
                txtSymbolWaluty.ReadOnly = value;
                btnPobierzKontoZFK.Visible = !value;
                btnPobierzWaluteZFK.Visible = !value;
            }
        }

        private void txtKonto_EditValueChanged(object sender, EventArgs e)
        {
            FormatujNrKonta();
        }

        private void FormatujNrKonta()
        {
            txtKontoFmt.Text = Units.Uzytki.NrNRB_Formatuj(txtKonto.Text);
        }

        private void btnPobierzKontoZFK_Click(object sender, EventArgs e)
        {
            string krhId;

            using (SqlCtx ctx = new SqlCtx(false))
            {
                // Single throws if the lookup for IdKontrah returns no row or more than one row.
                krhId = Dal.KONTRAH_DANE__ZCtx(ctx, IdKontrah).Single().ID_KONTRAHENTA;
            }

            Forms.FormObslugaComFKRachunkiLista frmList = new Forms.FormObslugaComFKRachunkiLista(krhId);
            Units.WSiFK_public_Wrapper_Klasy.FKRachunkiKontrahenta_Rachunek rachunek;

            // If the user cancels, both fields keep their old values.
            if (frmList.Wybierz(out rachunek))
            {
                txtKonto.Text = rachunek.Numer;
                txtSymbolWaluty.Text = rachunek.SymbolWaluty;
            }
        }

        private void btnPobierzWaluteZFK_Click(object sender, EventArgs e)
        {
            string walSymbol;

            Forms.FormObslugaComFKWalutyLista frmList = new Forms.FormObslugaComFKWalutyLista();

            // If the user cancels, the currency field keeps its old value.
            if (frmList.Wybierz(out walSymbol))
            {
                txtSymbolWaluty.Text = walSymbol;
            }
        }

    }
}
