using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM
{
    /// <summary>
    /// Row of the DOK table. ID_DOK_NADRZ, ID_KONTRAH, ID_MPZ_INT and the archive place fields are
    /// nullable, so a document may stand alone, without a parent, a partner or a place. The
    /// non-nullable bool flags (ready, edit lock, delete lock, to be completed, cancelled) default
    /// to false in a new instance. A row built in code and saved without setting them stores false
    /// for each. The cancellation user and date are nullable and only make sense together with
    /// CZY_ANULOWANY. ALT_DOK is a Guid that defaults to Guid.Empty when not set, so a new instance
    /// needs a value assigned before it is saved.
    /// </summary>
    public class DOK
    {
        /// <summary>
        /// Gets or sets the ID_DOK Property - Maps to the ID_DOK column in table DOK
        ///
        /// </summary>
        public int ID_DOK { get; set; }
        /// <summary>
        /// Gets or sets the ALT_DOK Property - Maps to the ALT_DOK column in table DOK
        ///
        /// </summary>
        public Guid ALT_DOK { get; set; }
        /// <summary>
        /// Gets or sets the DATA_DOD Property - Maps to the DATA_DOD column in table DOK
        ///
        /// </summary>
        public DateTime DATA_DOD { get; set; }
        /// <summary>
        /// Gets or sets the ID_S_RODZAJOW_DOK Property - Maps to the ID_S_RODZAJOW_DOK column in table DOK
        ///
        /// </summary>
        public int ID_S_RODZAJOW_DOK { get; set; }
        /// <summary>
        /// Gets or sets the ID_DOK_NADRZ Property - Maps to the ID_DOK_NADRZ column in table DOK
        ///
        /// </summary>
        public int? ID_DOK_NADRZ { get; set; }
        /// <summary>
        /// Gets or sets the ID_UZYTK Property - Maps to the ID_UZYTK column in table DOK
        ///
        /// </summary>
        public int ID_UZYTK { get; set; }
        /// <summary>
        /// Gets or sets the POLE_OPISOWE Property - Maps to the POLE_OPISOWE column in table DOK
        ///
        /// </summary>
        public string POLE_OPISOWE { get; set; }
        /// <summary>
        /// Gets or sets the ID_UZYTK_UTW Property - Maps to the ID_UZYTK_UTW column in table DOK
        ///
        /// </summary>
        public int ID_UZYTK_UTW { get; set; }
        /// <summary>
        /// Gets or sets the DATA_UTW Property - Maps to the DATA_UTW column in table DOK
        ///
        /// </summary>
        public DateTime DATA_UTW { get; set; }
        /// <summary>
        /// Gets or sets the ID_UZYTK_MOD Property - Maps to the ID_UZYTK_MOD column in table DOK
        ///
        /// </summary>
        public int? ID_UZYTK_MOD { get; set; }
        /// <summary>
        /// Gets or sets the DATA_MOD Property - Maps to the DATA_MOD column in table DOK
        ///
        /// </summary>
        public DateTime? DATA_MOD { get; set; }
        /// <summary>
        /// Gets or sets the CZY_GOTOWY Property - Maps to the CZY_GOTOWY column in table DOK
        ///
        /// </summary>
        public bool CZY_GOTOWY { get; set; }
        /// <summary>
        /// Gets or sets the ID_MPZ_INT Property - Maps to the ID_MPZ_INT column in table DOK
        ///
        /// </summary>
        public int? ID_MPZ_INT { get; set; }
        /// <summary>
        /// Gets or sets the ID_KONTRAH Property - Maps to the ID_KONTRAH column in table DOK
        ///
        /// </summary>
        public int? ID_KONTRAH { get; set; }
        /// <summary>
        /// Gets or sets the CZY_BLOKADA_EDYCJI Property - Maps to the CZY_BLOKADA_EDYCJI column in table DOK
        ///
        /// </summary>
        public bool CZY_BLOKADA_EDYCJI { get; set; }
        /// <summary>
        /// Gets or sets the CZY_BLOKADA_USUWANIA Property - Maps to the CZY_BLOKADA_USUWANIA column in table DOK
        ///
        /// </summary>
        public bool CZY_BLOKADA_USUWANIA { get; set; }
        /// <summary>
        /// Gets or sets the CZY_DO_UZUPELNIENIA Property - Maps to the CZY_DO_UZUPELNIENIA column in table DOK
        ///
        /// </summary>
        public bool CZY_DO_UZUPELNIENIA { get; set; }
        /// <summary>
        /// Gets or sets the NR_MIEJSCA_ARCH Property - Maps to the NR_MIEJSCA_ARCH column in table DOK
        ///
        /// </summary>
        public int? NR_MIEJSCA_ARCH { get; set; }
        /// <summary>
        /// Gets or sets the ID_MIEJSCA_ARCH Property - Maps to the ID_MIEJSCA_ARCH column in table DOK
        ///
        /// </summary>
        public int? ID_MIEJSCA_ARCH { get; set; }
        /// <summary>
        /// Gets or sets the POLE_OPISOWE2 Property - Maps to the POLE_OPISOWE2 column in table DOK
        ///
        /// </summary>
        public string POLE_OPISOWE2 { get; set; }
        /// <summary>
        /// Gets or sets the CZY_ANULOWANY Property - Maps to the CZY_ANULOWANY column in table DOK
        ///
        /// </summary>
        public bool CZY_ANULOWANY { get; set; }
        /// <summary>
        /// Gets or sets the ID_UZYTK_ANULOWAL Property - Maps to the ID_UZYTK_ANULOWAL column in table DOK
        ///
        /// </summary>
        public int? ID_UZYTK_ANULOWAL { get; set; }
        /// <summary>
        /// Gets or sets the DATA_ANULOWANIA Property - Maps to the DATA_ANULOWANIA column in table DOK
        ///
        /// </summary>
        public DateTime? DATA_ANULOWANIA { get; set; }
        /// <summary>
        /// Gets or sets the SYMBOL_STATUSU_OBIEGU Property - Maps to the SYMBOL_STATUSU_OBIEGU column in table DOK
        ///
        /// </summary>
        public string SYMBOL_STATUSU_OBIEGU { get; set; }
    }
}
