/*
 * Plain data holder for company fields, including an optional licence end date, with no behaviour.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Konfig
{
    class Firma
    {
        public int IdFirmy;
        public string Nazwa;
        public String IdInstalacji;
        public String NIP;
        public String IuFirmy;
        public DateTime? DataLicencjiDo;
    }
}
