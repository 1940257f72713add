/*
 * Lists the bank accounts of one contractor in a read-only grid, lets the user add, edit or delete
 * them, and lets the user pick one. The constructor connects handlers to the base form's events.
 * Loading fills BsDane with the list query for the stored contractor id, and control setup adds
 * four text columns. Creating a detail form opens the account editor for the same contractor.
 * Deleting removes the selected account in a committed transaction and then reloads. Enter or a
 * double-click in the grid selects the current record.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane;
using Dravodor.eArchiwum.ObslugaEArchiwum.UserControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
	public class FormObslugaComKontrahKontaLista : Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe.WzorObslugaComPrzyciski
	{
		/// <summary>
		/// Contractor id, set once in the constructor. The list query uses it, and it is passed to
		/// the detail form so that added accounts belong to the same contractor.
		/// </summary>
		int? _IdKontrah = null;
		private IContainer components = null;
		private BindingSource bsLista;
		private Controls.KDataGridView gv;
		/// <summary>
		/// Casts whatever the base reports as the current row to the list row type.
		/// </summary>
		KONTRAH_KONTA_LISTA RekordWybrany { get { return (KONTRAH_KONTA_LISTA)this.RekordBiezacy(); } }
		public FormObslugaComKontrahKontaLista(int? idKontrah)
		{
			InitializeComponent();
			// Trace.Assert only reports a failed condition and does not stop execution, so a null
			// id is still stored.
			System.Diagnostics.Trace.Assert(idKontrah != null, "Brak idKontrah");
			_IdKontrah = idKontrah;

			this.gv.DataSource = this.BsDane;
			this.UkryjPanelFiltrow();
			this.KonfigurujGrid(gv);

			this.Text = "Wybór rachunku bankowego";
			// Names the row field that holds each account's id, the same field the delete handler
			// reads.
			this.kluczNazwa = "KOK_ID_KONTRAH_KONTA";
			this.OnPobierzDane += new EventHandler(FormObslugaComKontrahKontaLista_OnPobierzDane);
			this.OnKonfigurujKontrolki += new EventHandler(FormObslugaComKontrahKontaLista_OnKonfigurujKontrolki);
			this.OnUtworzFormularzSzczegolow += new Wzorcowe.WzorObslugaComPrzyciski.UtworzFormularzDelegate(FormObslugaComKontrahKontaLista_OnUtworzFormularzSzczegolow);
			this.OnRekordUsun += new Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe.WzorObslugaComPrzyciski.PrzekazRekordDelegate(FormObslugaComKontrahKontaLista_OnRekordUsun);
			this.gv.DoubleClick += new EventHandler(Gv_DoubleClick);
			this.gv.KeyDown += new KeyEventHandler(Gv_KeyDown);
			this.uprawnienia = new Units.Konfig.Uprawnienia.Uprawnienie
			{
				Dodawanie = true,
				Dostep = true,
				Usuwanie = true,
				Zmiana = true,
			};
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
			this.bsLista = new System.Windows.Forms.BindingSource(this.components);
			this.gv = new Dravodor.eArchiwum.ObslugaEArchiwum.Controls.KDataGridView();
			this.panelPrzyciskiFormatki.SuspendLayout();
			this.panelGlowny.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spcGlowny)).BeginInit();
			this.spcGlowny.Panel1.SuspendLayout();
			this.spcGlowny.Panel2.SuspendLayout();
			this.spcGlowny.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bsLista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
			this.SuspendLayout();
			//
			// panelPrzyciskiEdycji
			//
			this.panelPrzyciskiEdycji.TabIndex = 2;
			//
			// panelPrzyciskiFormatki
			//
			this.panelPrzyciskiFormatki.TabIndex = 1;
			//
			// panelGlowny
			//
			this.panelGlowny.Controls.Add(this.gv);
			//
			// spcGlowny
			//
			this.spcGlowny.TabIndex = 0;
			//
			// gv
			//
			this.gv.AllowUserToAddRows = false;
			this.gv.AllowUserToDeleteRows = false;
			this.gv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gv.KDymekWlaczony = true;
			this.gv.KZezwolNaFiltrowanie = true;
			this.gv.Location = new System.Drawing.Point(0, 0);
			this.gv.Name = "gv";
			this.gv.ReadOnly = true;
			this.gv.Size = new System.Drawing.Size(664, 479);
			this.gv.TabIndex = 0;
			//
			// FormObslugaComKontrahKontaLista
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(784, 562);
			this.Name = "FormObslugaComKontrahKontaLista";
			this.Text = "Rachunki";
			this.panelPrzyciskiFormatki.ResumeLayout(false);
			this.panelGlowny.ResumeLayout(false);
			this.spcGlowny.Panel1.ResumeLayout(false);
			this.spcGlowny.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.spcGlowny)).EndInit();
			this.spcGlowny.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bsLista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
			this.ResumeLayout(false);

		}

		private void FormObslugaComKontrahKontaLista_OnRekordUsun(object sender, Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe.WzorObslugaComPrzyciski.PrzekazRekordEventArgs e)
		{
			// Despite the variable name, this holds the selected row's account id, not the
			// contractor id.
			int? idKontrah = this.RekordWybrany.KOK_ID_KONTRAH_KONTA;
			using (SqlCtx ctx = new SqlCtx(true))
			{
				Dal.KONTRAH_KONTA_USUN__ZCtx(ctx, idKontrah);
				// The commit follows the delete inside the using block, so it is skipped if the
				// delete throws.
				ctx.Commit();
			}
			// Reloads the list, passing the deleted account's id as a string.
			this.PobierzDane(idKontrah.ExtToString());
		}

		private void FormObslugaComKontrahKontaLista_OnUtworzFormularzSzczegolow(object sender, Dravodor.eArchiwum.ObslugaEArchiwum.Forms.Wzorcowe.WzorObslugaComPrzyciski.UtworzFormularzEventArgs e)
		{
			e.formularz = new FormObslugaComKontrahKontaSzczeg(this._IdKontrah);
		}

		private void Gv_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
			{
				// The key is marked as handled so the grid is told not to apply its own Enter
				// action as well as the selection.
				e.Handled = true;
				this.WybierzBiezacyRekordJesliJest();
			}
		}
		private void Gv_DoubleClick(object sender, EventArgs e)
		{
			WybierzBiezacyRekordJesliJest();
		}

		private void FormObslugaComKontrahKontaLista_OnKonfigurujKontrolki(object sender, EventArgs e)
		{
			this.GridDodajKolumneTekst(this.gv, "Numer", "KOK_NR_KONTA_FMT", true, true);
			this.GridDodajKolumneTekst(this.gv, "Waluta", "KOK_SYMBOL_WALUTY", true, true);
			this.GridDodajKolumneTekst(this.gv, "Zmodyfikował", "UZYTK_MOD", true, true);
			this.GridDodajKolumneTekst(this.gv, "Data modyfikacji", "KOK_DATA_MOD", true, true);
		}

		private void FormObslugaComKontrahKontaLista_OnPobierzDane(object sender, EventArgs e)
		{
			// Skips the database query while the form is hosted in the designer.
			if (this.DesignMode)
				return;
			using (SqlCtx ctx = new SqlCtx(false))
			{
				// Opens a context with false and disposes it right after the query. The result
				// goes to BsDane, which the grid is bound to.
				this.BsDane.DataSource = Dal.KONTRAH_KONTA_LISTA__ZCtx(ctx, this._IdKontrah);
			}
		}
	}
}
