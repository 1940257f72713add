/*
 * Hashes a password with MTHash.MD5Hash; null passes through as null.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.PrinorexTools;
using System.Text;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    class HasherHasla
    {
        public string HashujHaslo(string haslo)
        {
            if (haslo == null)
            {
                return null;
            }
            // Little-endian UTF-16 without BOM; invalid surrogates throw rather than being
            // replaced.
            var encoding = new UnicodeEncoding(false, false, true);
            var hashed = MTHash.MD5Hash(encoding.GetBytes(haslo));
            return hashed;
        }
    }
}
