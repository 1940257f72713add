/*
 * Holds one row with a decimal id, a user id, an operation stamp and two value texts. The row is
 * keyed by PTH_ID_POLA_TABEL_HISTORIA through ToString, cached on the first call.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane
{
    public class POLA_TABEL_HISTORIA_LISTA : Dana
    {
        private string _ID_str;
        /********************************************/
        public decimal? PTH_ID_POLA_TABEL_HISTORIA//DECIMAL(18, 0), NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? PTH_ID_UZYTK//INT, NULL
        {
            get;
            set;
        }
        /********************************************/
        public DateTime? PTH_DATA_OPERACJI//DATETIME2(7), NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public string WARTOSC//NVARCHAR(MAX), NULL
        {
            // WARTOSC is NVARCHAR(MAX) while PTH_WARTOSC is VARCHAR(MAX). Both are plain strings
            // here, and nothing copies one into the other.
            get;
            set;
        }
        /********************************************/
        public string PTH_WARTOSC//VARCHAR(MAX), NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public string UZYTK_DOD//NVARCHAR(64), NULL
        {
            get;
            set;
        }
        /********************************************/
        public override string WartoscKlucza()
        {
            if (_ID_str == null)
            {
                // A whole decimal such as 1024m formats as "1024", with no separator or fraction
                // digits.
                _ID_str = PTH_ID_POLA_TABEL_HISTORIA.ToString();
            }

            return _ID_str;
        }
    /********************************************/
    }
}
