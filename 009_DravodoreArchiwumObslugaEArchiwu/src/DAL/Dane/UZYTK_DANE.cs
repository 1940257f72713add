/*
 * Holds one row as nullable auto-properties without validation: int and Guid ids, login and name
 * strings, several bit flags, a DATA_LOG stamp, audit stamps and an email string. WartoscKlucza
 * keys the row by ID_UZYTK through ToString and caches the text in _ID_str on the first call. The
 * empty public constructor leaves every property null until it is assigned.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane
{
    public class UZYTK_DANE : Dana
    {
        /// <summary>
        /// Key cache; it stays as first computed even if ID_UZYTK changes later.
        /// </summary>
        private string _ID_str;
        /********************************************/
        public int? ID_UZYTK//INT, NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public Guid? ALT_UZYTK//UNIQUEIDENTIFIER, NULL
        {
            get;
            set;
        }
        /********************************************/
        public string LOGIN//NVARCHAR(64), NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public string IMIE//NVARCHAR(128), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string NAZWISKO//NVARCHAR(128), NULL
        {
            get;
            set;
        }
        /********************************************/
        public bool? CZY_AKTYWNY//BIT, NOT NULL
        {
            // These CZY_ flags are bool? even though their notes say NOT NULL, so an unfilled
            // object reads null, not false; callers decide how null counts.
            get;
            set;
        }
        /********************************************/
        public bool? CZY_DOSTEP_APLIKACJA//BIT, NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public bool? CZY_DOSTEP_WWW//BIT, NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public bool? CZY_DOSTEP_ZEWN//BIT, NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public bool? CZY_DOSTEP_IMA//BIT, NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public bool? CZY_SYSADMIN//BIT, NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public DateTime? DATA_LOG//DATETIME2(7), NULL
        {
            get;
            set;
        }
        /********************************************/
        public Guid? CSK_IU_PRACOWNIKA//UNIQUEIDENTIFIER, NULL
        {
            // Guid? held apart from ALT_UZYTK; the class keeps no relation between the two.
            get;
            set;
        }
        /********************************************/
        public string LOGIN_UTW//NVARCHAR(64), NULL
        {
            get;
            set;
        }
        /********************************************/
        public DateTime? DATA_UTW//DATETIME2(7), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string LOGIN_MOD//NVARCHAR(64), NULL
        {
            get;
            set;
        }
        /********************************************/
        public DateTime? DATA_MOD//DATETIME2(7), NULL
        {
            get;
            set;
        }
        /********************************************/
        public bool? CZY_LDAP//BIT, NULL
        {
            // CZY_LDAP and CZY_ACTIVE_DIRECTORY are separate flags, and nothing here stops both
            // being true or both null.
            get;
            set;
        }
        /********************************************/
        public string EMAIL//NVARCHAR(255), NULL
        {
            // Plain string up to the column's 255 characters; no format check happens here.
            get;
            set;
        }
        /********************************************/
        public bool? CZY_DODANY_Z_CSK//BIT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public bool? CZY_ACTIVE_DIRECTORY//BIT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public override string WartoscKlucza()
        {
            if (_ID_str == null)
            {
                // ID_UZYTK = 3 yields "3". It is computed once, and the cached text is returned on
                // every later call.
                _ID_str = ID_UZYTK.ToString();
            }

            return _ID_str;
        }

        /// <summary>
        /// Sets nothing, so every property starts null and _ID_str stays null until WartoscKlucza
        /// first runs.
        /// </summary>
        public UZYTK_DANE()
        {
        }
    /********************************************/
    }
}
