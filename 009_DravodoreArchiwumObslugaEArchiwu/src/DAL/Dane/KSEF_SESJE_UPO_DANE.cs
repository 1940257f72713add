/*
 * Data row with two nullable ids and a byte payload; its key text comes from
 * KSU_ID_KSEF_SESJE_UPO.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane
{
    public class KSEF_SESJE_UPO_DANE: Dana
    {
        public Nullable<Int32> KSU_ID_KSEF_SESJE_UPO { get; set; }
        public Nullable<Int32> KSU_ID_KSEF_SESJE { get; set; }
        public byte[] KSU_UPO { get; set; }

        private String _ID_str = null;
        public override string WartoscKlucza()
        {
            // Computed once and reused while non-null, so later id changes don't alter it.
            if (_ID_str == null)
                _ID_str = KSU_ID_KSEF_SESJE_UPO.ExtToString();
            return _ID_str;
        }
    }
}
