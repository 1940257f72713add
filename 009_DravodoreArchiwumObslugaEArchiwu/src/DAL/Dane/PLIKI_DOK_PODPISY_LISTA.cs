/*
 * Holds the same id and date columns as PLIKI_DOK_PODPISY_DANE without the binary payload, plus
 * two text columns. The row is keyed through ExtToString of PDP_ID_PLIKI_DOK_PODPISY and cached on
 * the first call.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane
{
    public class PLIKI_DOK_PODPISY_LISTA : Dana
    {
        private string _ID_str;
        /********************************************/
        public int? PDP_ID_PLIKI_DOK_PODPISY//INT, NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? PDP_ID_PLIKI_DOK//INT, NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public int? PDP_ID_UZYTK//INT, NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public DateTime? PDP_DATA_PODPISU//DATETIME2(7), NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public DateTime? PDP_DATA_DOD//DATETIME2(7), NOT NULL
        {
            get;
            set;
        }
        /********************************************/
        public string UZYTK//NVARCHAR(64), NOT NULL
        {
            // Text carried alongside the int PDP_ID_UZYTK; the class keeps no link between them.
            get;
            set;
        }
        /********************************************/
        public string OPISOWO_RAZEM//NVARCHAR(266), NULL
        {
            // Free text up to the column's 266 characters. Nothing in the class builds it from the
            // other properties or checks its length.
            get;
            set;
        }
        /********************************************/
        public override string WartoscKlucza()
        {
            if (_ID_str == null)
            {
                // Evaluated once, so assigning the id after the key was first read leaves the old
                // key in place.
                _ID_str = PDP_ID_PLIKI_DOK_PODPISY.ExtToString();
            }

            return _ID_str;
        }
    /********************************************/
    }
}
