/*
 * Holds one row of two int ids and a binary payload; the row is keyed through ExtToString of
 * KSU_ID_KSEF2_SESJE_UPO, cached on the first call.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane
{
    public class KSEF2_SESJE_UPO_DANE : Dana
    {
        private string _ID_str;
        /********************************************/
        public int? KSU_ID_KSEF2_SESJE_UPO//INT
        {
            get;
            set;
        }
        /********************************************/
        public int? KSU_ID_KSEF2_SESJE//INT
        {
            get;
            set;
        }
        /********************************************/
        public byte[] KSU_UPO//VARBINARY(MAX)
        {
            // The getter returns the stored array itself, so changing its bytes through any
            // reference alters this object's data.
            get;
            set;
        }
        /********************************************/
        public override string WartoscKlucza()
        {
            if (_ID_str == null)
            {
                _ID_str = KSU_ID_KSEF2_SESJE_UPO.ExtToString();
            }

            return _ID_str;
        }
        /********************************************/
    }
}
