namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM
{
    /// <summary>
    /// Row of the S_WYROZNIKOW_ATRYBUTOW_DOK table: an id with a symbol, a name and a description.
    /// Every property is a plain column mapping, so renaming one breaks the match with the column
    /// of the same name.
    /// </summary>
    public class S_WYROZNIKOW_ATRYBUTOW_DOK
    {
        /// <summary>
        /// Gets or sets the ID_S_WYROZNIKOW_ATRYBUTOW_DOK Property - Maps to the ID_S_WYROZNIKOW_ATRYBUTOW_DOK column in table S_WYROZNIKOW_ATRYBUTOW_DOK
        ///
        /// </summary>
        public int ID_S_WYROZNIKOW_ATRYBUTOW_DOK { get; set; }
        /// <summary>
        /// Gets or sets the SYMBOL Property - Maps to the SYMBOL column in table S_WYROZNIKOW_ATRYBUTOW_DOK
        ///
        /// </summary>
        public string SYMBOL { get; set; }
        /// <summary>
        /// Gets or sets the NAZWA Property - Maps to the NAZWA column in table S_WYROZNIKOW_ATRYBUTOW_DOK
        ///
        /// </summary>
        public string NAZWA { get; set; }
        /// <summary>
        /// Gets or sets the OPIS Property - Maps to the OPIS column in table S_WYROZNIKOW_ATRYBUTOW_DOK
        ///
        /// </summary>
        public string OPIS { get; set; }
    }
}
