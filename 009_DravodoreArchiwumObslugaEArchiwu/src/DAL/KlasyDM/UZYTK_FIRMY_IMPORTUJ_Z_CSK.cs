namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM
{
    /// <summary>
    /// Row of the UZYTK_FIRMY_IMPORTUJ_Z_CSK table, keyed by ID_FIRMY, which is also a foreign key.
    /// So at most one message and link exist per company.
    /// </summary>
    public class UZYTK_FIRMY_IMPORTUJ_Z_CSK
    {
        /// <summary>
        /// Gets or sets the ID_FIRMY Property - Maps to the ID_FIRMY column in table UZYTK_FIRMY_IMPORTUJ_Z_CSK
        ///
        /// PK, FK
        /// </summary>
        public int ID_FIRMY { get; set; }
        /// <summary>
        /// Gets or sets the KOMUNIKAT Property - Maps to the KOMUNIKAT column in table UZYTK_FIRMY_IMPORTUJ_Z_CSK
        ///
        /// </summary>
        public string KOMUNIKAT { get; set; }
        /// <summary>
        /// Gets or sets the LINK_DO_SZKOLEN_PBI Property - Maps to the LINK_DO_SZKOLEN_PBI column in table UZYTK_FIRMY_IMPORTUJ_Z_CSK
        ///
        /// </summary>
        public string LINK_DO_SZKOLEN_PBI { get; set; }
    }
}
