using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM
{
    /// <summary>
    /// Row of the UZYTK table, including the HASLO column exactly as stored. Nothing here hashes or
    /// checks it, so whatever the column holds travels with the object. CZY_LDAP and
    /// CZY_ACTIVE_DIRECTORY are independent bools, and nothing in this class stops both being true.
    /// CSK_IU_PRACOWNIKA is a nullable Guid linking the user to an employee in the company
    /// registry. Null means no link.
    /// </summary>
    public class UZYTK
    {
        /// <summary>
        /// Gets or sets the ID_UZYTK Property - Maps to the ID_UZYTK column in table UZYTK
        ///
        /// </summary>
        public int ID_UZYTK { get; set; }
        /// <summary>
        /// Gets or sets the ALT_UZYTK Property - Maps to the ALT_UZYTK column in table UZYTK
        ///
        /// </summary>
        public Guid ALT_UZYTK { get; set; }
        /// <summary>
        /// Gets or sets the HASLO Property - Maps to the HASLO column in table UZYTK
        ///
        /// </summary>
        public string HASLO { get; set; }
        /// <summary>
        /// Gets or sets the LOGIN Property - Maps to the LOGIN column in table UZYTK
        ///
        /// </summary>
        public string LOGIN { get; set; }
        /// <summary>
        /// Gets or sets the IMIE Property - Maps to the IMIE column in table UZYTK
        ///
        /// </summary>
        public string IMIE { get; set; }
        /// <summary>
        /// Gets or sets the NAZWISKO Property - Maps to the NAZWISKO column in table UZYTK
        ///
        /// </summary>
        public string NAZWISKO { get; set; }
        /// <summary>
        /// Gets or sets the CZY_AKTYWNY Property - Maps to the CZY_AKTYWNY column in table UZYTK
        ///
        /// </summary>
        public bool CZY_AKTYWNY { get; set; }
        /// <summary>
        /// Gets or sets the CZY_DOSTEP_WWW Property - Maps to the CZY_DOSTEP_WWW column in table UZYTK
        ///
        /// </summary>
        public bool CZY_DOSTEP_WWW { get; set; }
        /// <summary>
        /// Gets or sets the CZY_SYSADMIN Property - Maps to the CZY_SYSADMIN column in table UZYTK
        ///
        /// </summary>
        public bool CZY_SYSADMIN { get; set; }
        /// <summary>
        /// Gets or sets the DATA_LOG Property - Maps to the DATA_LOG column in table UZYTK
        ///
        /// </summary>
        public DateTime? DATA_LOG { get; set; }
        /// <summary>
        /// Gets or sets the DATA_UTW Property - Maps to the DATA_UTW column in table UZYTK
        ///
        /// </summary>
        public DateTime DATA_UTW { get; set; }
        /// <summary>
        /// Gets or sets the DATA_MOD Property - Maps to the DATA_MOD column in table UZYTK
        ///
        /// </summary>
        public DateTime? DATA_MOD { get; set; }
        /// <summary>
        /// Gets or sets the ID_UZYTK_UTW Property - Maps to the ID_UZYTK_UTW column in table UZYTK
        ///
        /// </summary>
        public int ID_UZYTK_UTW { get; set; }
        /// <summary>
        /// Gets or sets the ID_UZYTK_MOD Property - Maps to the ID_UZYTK_MOD column in table UZYTK
        ///
        /// </summary>
        public int? ID_UZYTK_MOD { get; set; }
        /// <summary>
        /// Gets or sets the CZY_LDAP Property - Maps to the CZY_LDAP column in table UZYTK
        ///
        /// </summary>
        public bool CZY_LDAP { get; set; }
        /// <summary>
        /// Gets or sets the CSK_IU_PRACOWNIKA Property - Maps to the CSK_IU_PRACOWNIKA column in table UZYTK
        ///
        /// </summary>
        public Guid? CSK_IU_PRACOWNIKA { get; set; }
        /// <summary>
        /// Gets or sets the EMAIL Property - Maps to the EMAIL column in table UZYTK
        ///
        /// </summary>
        public string EMAIL { get; set; }
        /// <summary>
        /// Gets or sets the CZY_ACTIVE_DIRECTORY Property - Maps to the CZY_ACTIVE_DIRECTORY column in table UZYTK
        ///
        /// </summary>
        public bool CZY_ACTIVE_DIRECTORY { get; set; }
    }
}
