/*
 * Edits or adds one bank account of a contractor through a single account-number-and-currency
 * editor. The constructor stores the contractor id, starts from an empty record and connects
 * handlers to the base form's events. Loading an existing record fetches exactly one row by the
 * base's key value. Control creation copies that record's number, formatted number and currency
 * into the editor. Validation lets the user keep a number that fails the check. Saving either adds
 * an account under the contractor id or changes the loaded account by its own id, and each save
 * commits in its own context.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using System.ComponentModel;
using Dravodor.eArchiwum.ObslugaEArchiwum.UserControls;
using System;
using System.Linq;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
	public class FormObslugaComKontrahKontaSzczeg : Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe.WzorObslugaComSzczegolyForm
	{
		/// <summary>
		/// Owning contractor. It is handed to the editor and used as the owner when adding.
		/// </summary>
		int? _IdKontrah;
		private Dravodor.eArchiwum.ObslugaEArchiwum.UserControls.Edytor_NumerRachunkuWalutaFK ctl_Edytor_NumerRachunkuWalutaFK;
		private IContainer components = null;

		public FormObslugaComKontrahKontaSzczeg(int? idKontrah)
		{
			InitializeComponent();

			System.Diagnostics.Trace.Assert(idKontrah != null, "Brak idKontrah");
			_IdKontrah = idKontrah;

			this.Text = "Rachunek bankowy";
			// Empty record for adding. OnPobierzDane replaces it when an existing account is
			// loaded.
			_dane = new Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane.KONTRAH_KONTA_DANE();

			this.OnUtworzKontrolki += new EventHandler(FormObslugaComKontrahKontaSzczeg_OnUtworzKontrolki);
			this.OnPobierzDane += new EventHandler(FormObslugaComKontrahKontaSzczeg_OnPobierzDane);
			this.OnSprawdzPoprawnoscDanych += new Wzorcowe.WzorObslugaComSzczegolyForm.SprawdzPoprawnoscDanychDelegate(FormObslugaComKontrahKontaSzczeg_OnSprawdzPoprawnoscDanych);
			this.OnZapisDodaj += new EventHandler(FormObslugaComKontrahKontaSzczeg_OnZapisDodaj);
			this.OnZapisEdytuj += new EventHandler(FormObslugaComKontrahKontaSzczeg_OnZapisEdytuj);
			this.Shown += FormObslugaComKontrahKontaSzczeg_Shown;
		}

		private void FormObslugaComKontrahKontaSzczeg_Shown(object sender, EventArgs e)
		{
			// Focuses the editor once the form is visible, so the user can type straight away.
			ctl_Edytor_NumerRachunkuWalutaFK.Focus();
		}

		private void FormObslugaComKontrahKontaSzczeg_OnZapisEdytuj(object sender, EventArgs e)
		{
			using (SqlCtx ctx = new SqlCtx(true))
			{
				// Updates by the loaded record's id, sending the raw number, the formatted number
				// and the currency symbol read from the editor.
				Dal.KONTRAH_KONTA_ZMIEN__ZCtx(ctx, this.RekordBiezacy.KOK_ID_KONTRAH_KONTA, this.ctl_Edytor_NumerRachunkuWalutaFK.Wartosc, this.ctl_Edytor_NumerRachunkuWalutaFK.Wartosc_KontoFmt, ctl_Edytor_NumerRachunkuWalutaFK.Wartosc_SymbolWaluty);
				ctx.Commit();
			}
		}

		private void FormObslugaComKontrahKontaSzczeg_OnZapisDodaj(object sender, EventArgs e)
		{
			// Receives a value back from the add call through the ref parameter.
			decimal? result = null;
			using (SqlCtx ctx = new SqlCtx(true))
			{
				Dal.KONTRAH_KONTA_DODAJ__ZCtx(ctx, this._IdKontrah, this.ctl_Edytor_NumerRachunkuWalutaFK.Wartosc, ctl_Edytor_NumerRachunkuWalutaFK.Wartosc_KontoFmt, ctl_Edytor_NumerRachunkuWalutaFK.Wartosc_SymbolWaluty, ref result);
				ctx.Commit();
			}
		}

		private void FormObslugaComKontrahKontaSzczeg_OnSprawdzPoprawnoscDanych(object sender, Wzorcowe.WzorObslugaComSzczegolyForm.SprawdzPoprawnoscDanychEventArgs e)
		{
			// A failing check does not block the save by itself. If the user answers no, cancel is
			// set and the form stays open. If the user answers yes, the code falls through to
			// cancel = false.
			if (!Dravodor.eArchiwum.ObslugaEArchiwum.Units.Uzytki.NrNRB_SprawdzPoprawnosc(ctl_Edytor_NumerRachunkuWalutaFK.Wartosc))
			{
				if (!UzytkiDialog.Pytanie(this, "Numer rachunku wygląda na nieprawidłowy, czy chcesz go zachować?"))
				{
					e.cancel = true;
					return;
				}
			}
			e.cancel = false;
		}

		private void FormObslugaComKontrahKontaSzczeg_OnPobierzDane(object sender, EventArgs e)
		{
			using (SqlCtx ctx = new SqlCtx(false))
			{
				// Single throws when the key matches zero rows or more than one, so the key must
				// identify exactly one account.
				this._dane = Dal.KONTRAH_KONTA_DANE__ZCtx(ctx, this.KluczWartoscInt).Single();
			}
		}

		KONTRAH_KONTA_DANE RekordBiezacy { get { return this.RekordBiezacyGen<KONTRAH_KONTA_DANE>(); } }
		private void FormObslugaComKontrahKontaSzczeg_OnUtworzKontrolki(object sender, EventArgs e)
		{
			// Adds the editor labelled "Rachunek" with mode Brak and the name ctlRachunek. The
			// field keeps it for the save and validation handlers.
			ctl_Edytor_NumerRachunkuWalutaFK = (Edytor_NumerRachunkuWalutaFK)this.DodajKontrolke("Rachunek", "", typeof(Edytor_NumerRachunkuWalutaFK), TrybKontrolki.Brak, "ctlRachunek");
			ctl_Edytor_NumerRachunkuWalutaFK.IdKontrah = this._IdKontrah;
			// For a new account these values come from the empty record created in the
			// constructor.
			ctl_Edytor_NumerRachunkuWalutaFK.Wartosc = RekordBiezacy.KOK_NR_KONTA;
			ctl_Edytor_NumerRachunkuWalutaFK.Wartosc_KontoFmt = RekordBiezacy.KOK_NR_KONTA_FMT;
			ctl_Edytor_NumerRachunkuWalutaFK.Wartosc_SymbolWaluty = RekordBiezacy.KOK_SYMBOL_WALUTY;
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
			this.components = new System.ComponentModel.Container();
		}
	}
}
