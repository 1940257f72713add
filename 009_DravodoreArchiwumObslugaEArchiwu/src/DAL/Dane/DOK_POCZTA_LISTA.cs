/*
 * Holds one row as nullable auto-properties: a bit flag, DATETIME2 stamps, descriptive and name
 * strings, int ids and one decimal id, with the DPO_-prefixed members grouped after the rest. The
 * only logic is WartoscKlucza. On its first call it builds the row's key text from
 * DPO_ID_DOK_POCZTA and caches it in _ID_str, so the id has to be set before anything asks for the
 * key.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane
{
    /// <summary>
    /// Overrides only WartoscKlucza from Dana. Every other member is a plain property whose setter
    /// takes any value, null included, with no check against the column sizes noted beside it.
    /// </summary>
    public class DOK_POCZTA_LISTA : Dana
    {
        /// <summary>
        /// Key cache: null until WartoscKlucza first runs and never cleared, so later changes to
        /// DPO_ID_DOK_POCZTA do not change the key.
        /// </summary>
        private string _ID_str;
        /********************************************/
        public bool? CZY_ANULOWANY//BIT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public DateTime? DATA_DOD//DATETIME2(7), NULL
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
        public string POLE_OPISOWE//NVARCHAR(500), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string POLE_OPISOWE2//NVARCHAR(500), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string KTH_NAZWA//NVARCHAR(255), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string KTH_NIP//NVARCHAR(20), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string KTH_CSK//NVARCHAR(20), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string MPZ//NVARCHAR(255), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string RODZAJ_DOK_NAZWA//NVARCHAR(255), NULL
        {
            get;
            set;
        }
        /********************************************/
        public string UZYTKOWNIK//NVARCHAR(64), NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? ID_KONTRAH//INT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? ID_MPZ_INT//INT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? ID_S_RODZAJOW_DOK//INT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? DPO_ID_DOK_POCZTA//INT, NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public decimal? DPO_ID_POCZTA//DECIMAL(18, 0), NULL
        {
            // decimal? holds every whole number of up to 18 digits that DECIMAL(18, 0) allows, a
            // range int? could not cover.
            get;
            set;
        }
        /********************************************/
        public int? DPO_ID_DOK//INT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? DPO_ID_UZYTK_UTW//INT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public DateTime? DPO_DATA_UTW//DATETIME2(7), NULL
        {
            get;
            set;
        }
        /********************************************/
        public override string WartoscKlucza()
        {
            if (_ID_str == null)
            {
                // Runs only while the cache is empty. If the id is still null here, the text
                // ExtToString gives for null is what stays cached.
                _ID_str = DPO_ID_DOK_POCZTA.ExtToString();
            }

            return _ID_str;
        }
        /********************************************/
    }
}
