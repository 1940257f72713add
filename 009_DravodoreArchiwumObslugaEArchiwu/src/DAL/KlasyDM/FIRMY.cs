using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM
{
    /// <summary>
    /// Row of the FIRMY table. The key comment marks EURONIP as PK even though ID_FIRMY is the int
    /// id, so lookups and updates in that table may go by EURONIP. IU_FIRMY and IU_KTH_ALT are
    /// nullable Guids, while ID_CSK is text. The CSK identifier and the Guid identifiers are
    /// separate keys and are not converted into one another here. ID_KONTRAH is nullable, so a
    /// company may exist without a linked partner.
    /// </summary>
    public class FIRMY
    {
        /// <summary>
        /// Gets or sets the ID_FIRMY Property - Maps to the ID_FIRMY column in table FIRMY
        ///
        /// </summary>
        public int ID_FIRMY { get; set; }
        /// <summary>
        /// Gets or sets the NAZWA_SKR Property - Maps to the NAZWA_SKR column in table FIRMY
        ///
        /// </summary>
        public string NAZWA_SKR { get; set; }
        /// <summary>
        /// Gets or sets the NAZWA Property - Maps to the NAZWA column in table FIRMY
        ///
        /// </summary>
        public string NAZWA { get; set; }
        /// <summary>
        /// Gets or sets the NAZWA2 Property - Maps to the NAZWA2 column in table FIRMY
        ///
        /// </summary>
        public string NAZWA2 { get; set; }
        /// <summary>
        /// Gets or sets the IU_FIRMY Property - Maps to the IU_FIRMY column in table FIRMY
        ///
        /// </summary>
        public Guid? IU_FIRMY { get; set; }
        /// <summary>
        /// Gets or sets the IU_KTH_ALT Property - Maps to the IU_KTH_ALT column in table FIRMY
        ///
        /// </summary>
        public Guid? IU_KTH_ALT { get; set; }
        /// <summary>
        /// Gets or sets the ID_CSK Property - Maps to the ID_CSK column in table FIRMY
        ///
        /// </summary>
        public string ID_CSK { get; set; }
        /// <summary>
        /// Gets or sets the NIP Property - Maps to the NIP column in table FIRMY
        ///
        /// </summary>
        public string NIP { get; set; }
        /// <summary>
        /// Gets or sets the TNIP Property - Maps to the TNIP column in table FIRMY
        ///
        /// </summary>
        public string TNIP { get; set; }
        /// <summary>
        /// Gets or sets the EURONIP Property - Maps to the EURONIP column in table FIRMY
        ///
        /// PK
        /// </summary>
        public string EURONIP { get; set; }
        /// <summary>
        /// Gets or sets the ID_UZYTK_UTW Property - Maps to the ID_UZYTK_UTW column in table FIRMY
        ///
        /// </summary>
        public int ID_UZYTK_UTW { get; set; }
        /// <summary>
        /// Gets or sets the DATA_UTW Property - Maps to the DATA_UTW column in table FIRMY
        ///
        /// </summary>
        public DateTime DATA_UTW { get; set; }
        /// <summary>
        /// Gets or sets the ID_UZYTK_MOD Property - Maps to the ID_UZYTK_MOD column in table FIRMY
        ///
        /// </summary>
        public int? ID_UZYTK_MOD { get; set; }
        /// <summary>
        /// Gets or sets the DATA_MOD Property - Maps to the DATA_MOD column in table FIRMY
        ///
        /// </summary>
        public DateTime? DATA_MOD { get; set; }
        /// <summary>
        /// Gets or sets the ZRODLO Property - Maps to the ZRODLO column in table FIRMY
        ///
        /// </summary>
        public string ZRODLO { get; set; }
        /// <summary>
        /// Gets or sets the ID_KONTRAH Property - Maps to the ID_KONTRAH column in table FIRMY
        ///
        /// </summary>
        public int? ID_KONTRAH { get; set; }
    }
}
