using System;
using System.Security.Cryptography;
using System.Text;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.PrinorexTools
{
    /// <summary>
    /// Skróty danych jako tekst szesnastkowy (wielkie litery; wywołujący sami zmieniają wielkość liter, gdzie trzeba).
    /// </summary>
    internal static class MTHash
    {
        public static string MD5Hash(byte[] dane)
        {
            using (var md5 = MD5.Create())
            {
                return NaHex(md5.ComputeHash(dane));
            }
        }

        public static string SHA512Hash(byte[] dane)
        {
            using (var sha = SHA512.Create())
            {
                return NaHex(sha.ComputeHash(dane));
            }
        }

        static string NaHex(byte[] hash)
        {
            var sb = new StringBuilder(hash.Length * 2);
            foreach (byte b in hash)
                sb.Append(b.ToString("X2"));
            return sb.ToString();
        }
    }
}
