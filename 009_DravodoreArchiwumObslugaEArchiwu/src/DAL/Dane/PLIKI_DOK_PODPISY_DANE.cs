/*
 * Holds one row of three int ids, a binary payload and two DATETIME2 stamps; the row is keyed
 * through ExtToString of PDP_ID_PLIKI_DOK_PODPISY, cached on the first call.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane
{
    public class PLIKI_DOK_PODPISY_DANE : Dana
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
        public byte[] PDP_PODPIS//VARBINARY(MAX), NOT NULL
        {
            // Returned by reference: the getter hands out the stored array, so edits to its bytes
            // change this object.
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
        public override string WartoscKlucza()
        {
            if (_ID_str == null)
            {
                // Only computed while _ID_str is null, so a later change to
                // PDP_ID_PLIKI_DOK_PODPISY does not reach the key.
                _ID_str = PDP_ID_PLIKI_DOK_PODPISY.ExtToString();
            }

            return _ID_str;
        }
    /********************************************/
    }
}
