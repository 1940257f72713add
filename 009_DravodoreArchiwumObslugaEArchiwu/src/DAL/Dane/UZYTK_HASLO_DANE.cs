/*
 * Carries HASLO and CZY_LDAP under a key that is a random Guid per object, not drawn from either
 * property.
 */
using System;


namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane
{
    public class UZYTK_HASLO_DANE : Dana
    {
        private string _ID_str;
        /// <summary>
        /// Hasło zaszyfrowane
        /// </summary>
        public string HASLO { get; set; }
        public bool? CZY_LDAP { get; set; }

        /********************************************/
        public override string WartoscKlucza()
        {
            if (_ID_str == null)
            {
                // Made once per object, so repeated calls return the same text.
                _ID_str = Guid.NewGuid().ToString();
            }

            return _ID_str;
        }
    /********************************************/
    }
}
