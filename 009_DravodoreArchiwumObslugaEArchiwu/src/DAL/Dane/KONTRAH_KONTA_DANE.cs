/*
 * Holds one row of two int ids, a CHAR(30) string and its NVARCHAR(36) formatted form, a symbol
 * string and modification stamps. The row is keyed through ExtToString of KOK_ID_KONTRAH_KONTA,
 * and the key is cached on the first call.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane
{
    public class KONTRAH_KONTA_DANE : Dana
    {
        private string _ID_str;
        /********************************************/
        public int? KOK_ID_KONTRAH_KONTA//INT, NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? KOK_ID_KONTRAH//INT, NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public string KOK_NR_KONTA//CHAR(30), NOT NULL
        {
            // CHAR(30) stores shorter text padded with trailing spaces to 30 characters, so values
            // read back may need trimming before comparison.
            get;
            set;
        }
        /********************************************/
        public string KOK_NR_KONTA_FMT//NVARCHAR(36), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string KOK_SYMBOL_WALUTY//NVARCHAR(10), NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? KOK_ID_UZYTK_MOD//INT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public DateTime? KOK_DATA_MOD//DATETIME2(7), NULL
        {
            get;
            set;
        }
        /********************************************/
        public override string WartoscKlucza()
        {
            if (_ID_str == null)
            {
                // Cached after the first call; setting KOK_ID_KONTRAH_KONTA later does not change
                // the key.
                _ID_str = KOK_ID_KONTRAH_KONTA.ExtToString();
            }

            return _ID_str;
        }
    /********************************************/
    }
}
