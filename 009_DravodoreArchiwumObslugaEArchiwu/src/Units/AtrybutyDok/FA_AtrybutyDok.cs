/*
 * Maps the name of a document attribute type to a concrete factory subclass, and that factory then
 * builds the editor control for the attribute. Three static entry points serve three contexts:
 * editing an attribute's value, editing its default value, and editing the attribute's own
 * parameters. Callers pick the entry point for their context and then call UtworzEdytor on the
 * returned factory. Only the value entry point throws on an unknown type name; the other two
 * return null, which callers must check before use.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok
{
    internal abstract class FA_AtrybutyDok
    {
        /// <summary>
        /// Matches NAZWA by exact, case-sensitive string comparison. A few cases pass settings from
        /// atrybut into the factory: PARAMETRY for "Stopka VAT" and "Liczba rzeczywista",
        /// SAD_NAZWA_SLOWNIKA for "Słownik" and "Kwota4", and CZY_KURS_WALUTY for "Kwota4"; the
        /// other cases ignore atrybut.
        /// </summary>
        public static FA_AtrybutyDok UtworzFabryke(DAL.KlasyDM.S_TYPOW_ATRYBUTOW_DOK typAtrDok, DAL.KlasyDM.ATRYBUTY_DOK atrybut)
        {
            switch (typAtrDok.NAZWA)
            {
                case "Data":
                    // The date factories get TypEdytoraDaty.Data here and
                    // TypEdytoraDaty.WartoscDomyslna in the default-value method, so the same
                    // attribute type yields a different editor mode in each context.
                    return new Data.FK_AtrybutyDok_Data(Data.FK_AtrybutyDok_Data.TypEdytoraDaty.Data);
                case "Data z czasem":
                    return new DataZCzasem.FK_AtrybutyDok_DataZCzasem(DataZCzasem.FK_AtrybutyDok_DataZCzasem.TypEdytoraDaty.Data);
                case "Stopka VAT":
                    return new StopkaVat.FK_AtrybutyDok_StopkaVat(atrybut.PARAMETRY);
                case "Tekst":
                    return new Tekst.FK_AtrybutyDok_Tekst();
                case "Lista wyboru":
                    return new ListaWyboru.FK_AtrybutyDok_ListaWyboru();
                case "Wyróżnik obreRen":
                    // Both distinguisher factories get false here and true in the default-value
                    // method.
                    return new ListaWyboru_WyroznikFK.FK_AtrybutyDok_ListaWyboru_WyroznikFK(false);
                case "Słownik":
                    return new Slownik.FK_AtrybutyDok_Slownik(atrybut.SAD_NAZWA_SLOWNIKA);
                case "Wyróżnik O/U":
                    return new ListaWyboru_WyroznikOU.FK_AtrybutyDok_ListaWyboru_WyroznikOU(false);
                case "Kwota":
                    return new Kwota.FK_AtrybutyDok_Kwota();
                case "Kwota4":
                    return new Kwota4.FK_AtrybutyDok_Kwota4(atrybut.CZY_KURS_WALUTY, atrybut.SAD_NAZWA_SLOWNIKA);
                case "LiczbaCalkowita":
                    return new LiczbaCalkowita.FK_AtrybutyDok_LiczbaCalkowita();
                case "Godzina":
                    return new Godzina.FK_AtrybutyDok_Godzina();
                case "Lista Wartości":
                    return new ListaWartosci.FK_AtrybutyDok_ListaWartosci();
                case "Potwierdzanie korekt":
                    return new PotwierdzanieKorekt.FK_AtrybutyDok_PotwierdzanieKorekt();
                case "Liczba rzeczywista":
                    return new LiczbaRzeczywista.FK_AtrybutyDok_LiczbaRzeczywista(atrybut.PARAMETRY);
                case "Tak/Nie":
                    return new TakNie.FK_AtrybutyDok_TakNie();
                case "Rachunek bankowy":
                    return new RachunekBankowyWaluta.FK_AtrybutyDok_RachunekBankowyWaluta();
                case "Numeracja":
                    return new Numeracja.FK_AtrybutyDok_Numeracja();
                // A null NAZWA matches no case and lands here, so the message shows "<null>"
                // instead of an empty name.
                default:
                    throw new System.Exception("Nieobsługiwany rodzaj atrybutów dokumentów: " + (typAtrDok.NAZWA ?? "<null>"));
            }
        }

        /// <summary>
        /// Only date, date with time, text, the two distinguishers and yes/no support a default
        /// value; every other type gets null.
        /// </summary>
        public static FA_AtrybutyDok UtworzFabrykeDlaWartosciDomyslnej(DAL.KlasyDM.S_TYPOW_ATRYBUTOW_DOK typAtrDok, string parametrDodatkowy)
        {
            switch (typAtrDok.NAZWA)
            {
                case "Data":
                    return new Data.FK_AtrybutyDok_Data(Data.FK_AtrybutyDok_Data.TypEdytoraDaty.WartoscDomyslna);
                case "Data z czasem":
                    return new DataZCzasem.FK_AtrybutyDok_DataZCzasem(DataZCzasem.FK_AtrybutyDok_DataZCzasem.TypEdytoraDaty.WartoscDomyslna);
                case "Tekst":
                    return new Tekst.FK_AtrybutyDok_Tekst();
                case "Wyróżnik obreRen":
                    return new ListaWyboru_WyroznikFK.FK_AtrybutyDok_ListaWyboru_WyroznikFK(true);
                case "Wyróżnik O/U":
                    return new ListaWyboru_WyroznikOU.FK_AtrybutyDok_ListaWyboru_WyroznikOU(true);
                case "Tak/Nie":
                    return new TakNie.FK_AtrybutyDok_TakNie();
                // Numeracja is listed explicitly but falls through to default, so it also returns
                // null.
                case "Numeracja":
                default:
                    return null;
            }
        }

        /// <summary>
        /// Only "Potwierdzanie korekt" and "Liczba rzeczywista" have a parameter editor, and it
        /// comes from a separate _Parametry factory class instead of the value factory.
        /// </summary>
        public static FA_AtrybutyDok UtworzFabrykeDlaEdytorowParametrowAtrybutu(DAL.KlasyDM.S_TYPOW_ATRYBUTOW_DOK typAtrDok, string parametrDodatkowy)
        {
            switch (typAtrDok.NAZWA)
            {
                case "Potwierdzanie korekt":
                    return new PotwierdzanieKorekt.FK_AtrybutyDok_PotwierdzanieKorekt_Parametry();
                case "Liczba rzeczywista":
                    return new LiczbaRzeczywista.FK_AtrybutyDok_LiczbaRzeczywista_Parametry();
                default:
                    return null;
            }
        }

        #region publiczne

        /// <summary>
        /// Each subclass returns its own editor, configured with whatever state its constructor
        /// stored.
        /// </summary>
        public abstract IAtrybutDok_Edytor UtworzEdytor();

        /// <summary>
        /// Unless a subclass overrides it, this throws NotSupportedException.
        /// </summary>
        public virtual IAtrybutDok_Walidator UtworzWalidator()
        {
            throw new System.NotSupportedException();
        }

        #endregion publiczne
    }
}
