namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM
{
    /// <summary>
    /// Row of the ATRYBUTY_DOK table, merged with columns of the attribute definition (the SAD_
    /// prefix). ID_ATRYBUTY is nullable, so an instance can describe an attribute defined for a
    /// document that has no stored value yet. SAD_ROZMIAR, SAD_MIN and SAD_MAKS are nullable ints,
    /// where null means no limit is stored in that column. Code reading them must test HasValue
    /// instead of treating a missing limit as zero. SAD_CZY_UNIKALNY_DLA_KTH_OSTRZEGAJ_BLOKUJ is a
    /// string while its sibling SAD_CZY_UNIKALNY_DLA_KTH is a bool, so the two cannot be compared
    /// or swapped directly. ID_DOK, SAD_ID_S_ATRYBUTOW_DOK and SAD_ID_S_TYPOW_ATRYBUTOW_DOK are
    /// foreign keys and must point at existing rows when the row is saved.
    /// </summary>
    public class ATRYBUTY_DOK
    {
        /// <summary>
        /// Gets or sets the ID_ATRYBUTY Property - Maps to the ID_ATRYBUTY column in table ATRYBUTY_DOK
        ///
        /// </summary>
        public int? ID_ATRYBUTY { get; set; }
        /// <summary>
        /// Gets or sets the WARTOSC Property - Maps to the WARTOSC column in table ATRYBUTY_DOK
        ///
        /// </summary>
        public string WARTOSC { get; set; }
        /// <summary>
        /// Gets or sets the ID_DOK Property - Maps to the ID_DOK column in table ATRYBUTY_DOK
        ///
        /// FK
        /// </summary>
        public int ID_DOK { get; set; }
        /// <summary>
        /// Gets or sets the SAD_ID_S_ATRYBUTOW_DOK Property - Maps to the SAD_ID_S_ATRYBUTOW_DOK column in table ATRYBUTY_DOK
        ///
        /// FK
        /// </summary>
        public int SAD_ID_S_ATRYBUTOW_DOK { get; set; }
        /// <summary>
        /// Gets or sets the SAD_ID_S_TYPOW_ATRYBUTOW_DOK Property - Maps to the SAD_ID_S_TYPOW_ATRYBUTOW_DOK column in table ATRYBUTY_DOK
        ///
        /// FK
        /// </summary>
        public int SAD_ID_S_TYPOW_ATRYBUTOW_DOK { get; set; }
        /// <summary>
        /// Gets or sets the SAD_CZY_AKTYWNY Property - Maps to the SAD_CZY_AKTYWNY column in table ATRYBUTY_DOK
        ///
        /// </summary>
        public bool SAD_CZY_AKTYWNY { get; set; }
        /// <summary>
        /// Gets or sets the SAD_NAZWA Property - Maps to the SAD_NAZWA column in table ATRYBUTY_DOK
        ///
        /// </summary>
        public string SAD_NAZWA { get; set; }
        /// <summary>
        /// Gets or sets the SAD_OPIS Property - Maps to the SAD_OPIS column in table ATRYBUTY_DOK
        ///
        /// </summary>
        public string SAD_OPIS { get; set; }
        /// <summary>
        /// Gets or sets the SAD_ROZMIAR Property - Maps to the SAD_ROZMIAR column in table ATRYBUTY_DOK
        ///
        /// </summary>
        public int? SAD_ROZMIAR { get; set; }
        /// <summary>
        /// Gets or sets the CZY_WYMAGANY Property - Maps to the CZY_WYMAGANY column in table ATRYBUTY_DOK
        ///
        /// </summary>
        public bool CZY_WYMAGANY { get; set; }
        /// <summary>
        /// Gets or sets the SAD_NAZWA_SLOWNIKA Property - Maps to the SAD_NAZWA_SLOWNIKA column in table ATRYBUTY_DOK
        ///
        /// </summary>
        public string SAD_NAZWA_SLOWNIKA { get; set; }
        /// <summary>
        /// Gets or sets the WARTOSC_WYSWIETLANA Property - Maps to the WARTOSC_WYSWIETLANA column in table ATRYBUTY_DOK
        ///
        /// </summary>
        public string WARTOSC_WYSWIETLANA { get; set; }
        /// <summary>
        /// Gets or sets the SAD_CZY_UNIKALNY_DLA_KTH Property - Maps to the SAD_CZY_UNIKALNY_DLA_KTH column in table ATRYBUTY_DOK
        ///
        /// </summary>
        public bool SAD_CZY_UNIKALNY_DLA_KTH { get; set; }
        /// <summary>
        /// Gets or sets the SAD_MIN Property - Maps to the SAD_MIN column in table ATRYBUTY_DOK
        ///
        /// </summary>
        public int? SAD_MIN { get; set; }
        /// <summary>
        /// Gets or sets the SAD_MAKS Property - Maps to the SAD_MAKS column in table ATRYBUTY_DOK
        ///
        /// </summary>
        public int? SAD_MAKS { get; set; }
        /// <summary>
        /// Gets or sets the SAD_SCIEZKA_W_XML Property - Maps to the SAD_SCIEZKA_W_XML column in table ATRYBUTY_DOK
        ///
        /// </summary>
        public string SAD_SCIEZKA_W_XML { get; set; }
        /// <summary>
        /// Gets or sets the CZY_WIELKIE_LITERY Property - Maps to the CZY_WIELKIE_LITERY column in table ATRYBUTY_DOK
        ///
        /// </summary>
        public bool CZY_WIELKIE_LITERY { get; set; }
        /// <summary>
        /// Gets or sets the CZY_KURS_WALUTY Property - Maps to the CZY_KURS_WALUTY column in table ATRYBUTY_DOK
        ///
        /// </summary>
        public bool CZY_KURS_WALUTY { get; set; }
        /// <summary>
        /// Gets or sets the PARAMETRY Property - Maps to the PARAMETRY column in table ATRYBUTY_DOK
        ///
        /// </summary>
        public string PARAMETRY { get; set; }
        /// <summary>
        /// Gets or sets the SAD_SYMBOL_WYROZNIKA_ATRYBUTU Property - Maps to the SAD_SYMBOL_WYROZNIKA_ATRYBUTU column in table ATRYBUTY_DOK
        ///
        /// </summary>
        public string SAD_SYMBOL_WYROZNIKA_ATRYBUTU { get; set; }
        /// <summary>
        /// Gets or sets the SAD_CZY_UNIKALNY_DLA_KTH_OSTRZEGAJ_BLOKUJ Property - Maps to the SAD_CZY_UNIKALNY_DLA_KTH_OSTRZEGAJ_BLOKUJ column in table ATRYBUTY_DOK
        ///
        /// </summary>
        public string SAD_CZY_UNIKALNY_DLA_KTH_OSTRZEGAJ_BLOKUJ { get; set; }
        /// <summary>
        /// Gets or sets the CZY_TYLKO_DO_ODCZYTU Property - Maps to the CZY_TYLKO_DO_ODCZYTU column in table ATRYBUTY_DOK
        ///
        /// </summary>
        public bool CZY_TYLKO_DO_ODCZYTU { get; set; }
    }
}
