using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Forms
{
    /// <summary>
    /// Wybór pracownika (KONTRAH_LISTA, typ "P") z filtrami po loginie i nazwisku.
    /// </summary>
    public class FormObslugaComKthPracownicyLista : FormObslugaComKontrahenciLista
    {
        public FormObslugaComKthPracownicyLista()
            : base("P")
        {
            Name = "FormObslugaComKthPracownicyLista";
            Text = "Wybór pracownika";
            filtry.DodajFiltrTekst("Login", "LOGIN");
            filtry.DodajFiltrTekst("Nazwisko", "NAZWISKO");
        }

        protected override void Lista_OnKonfigurujKontrolki(object sender, EventArgs e)
        {
            this.GridDodajKolumneTekst(this.gv, "Symbol", "ID_KONTRAHENTA", true, true);
            this.GridDodajKolumneTekst(this.gv, "Login", "LOGIN", true, true);
            this.GridDodajKolumneTekst(this.gv, "Imię", "IMIE", true, true);
            this.GridDodajKolumneTekst(this.gv, "Nazwisko", "NAZWISKO", true, true);
            this.GridDodajKolumneTekst(this.gv, "E-mail", "EMAIL", true, true);
        }
    }
}
