/*
 * Builds password hashes in layers. It takes the MD5 of the password, then the SHA-512 of that hex
 * text plus a fixed pepper, then SHA-512 again with '$' and the time cut to the hour appended.
 * ZahashujHasloPodwojnieZPieprzemICzasem runs the whole chain from a plain password.
 * ZahashujSHA512HashHaslaZPieprzemIData starts from an existing MD5 hash, so a stored hash can be
 * salted again for any hour.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.PrinorexTools;
using System;
using System.Text;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Hasla
{
    internal class HasloHashowanie
    {
        public string ZahashujMD5Haslo(string haslo)
        {
            // Text is encoded as UTF-16 little-endian without a byte order mark. The lowercased
            // hex means both sides of a comparison produce identical strings.
            return MTHash.MD5Hash(new UnicodeEncoding(false, false, true).GetBytes(haslo)).ToLowerInvariant();
        }

        public string ZahashujSHA512Haslo(string haslo)
        {
            return MTHash.SHA512Hash(new UnicodeEncoding(false, false, true).GetBytes(haslo)).ToLowerInvariant();
        }

        public string ZahashujHasloPodwojnieZPieprzemICzasem(string haslo, DateTime czas)
        {
            string md5 = ZahashujMD5Haslo(haslo);
            return ZahashujSHA512HashHaslaZPieprzemIData(md5, czas);
        }

        private string ZahashujSHA512HasloZPieprzem(string hash)
        {
            string pieprz = ZwrocPieprz();
            hash = ZahashujSHA512Haslo(hash + pieprz);
            return hash;
        }

        /// <summary>
        /// Pieprz się skrada!
        /// </summary>
        /// <returns></returns>
        private string ZwrocPieprz()
        {
            return "PEPPER_PLACEHOLDER";
        }

        public string ZahashujSHA512HashHaslaZPieprzemIData(string hash, DateTime czas)
        {
            hash = ZahashujSHA512HasloZPieprzem(hash);
            // Two times in the same clock hour give the same hash, and a time one hour later gives
            // a different one.
            string pieprz = czas.ToString("yyyy-MM-dd HH"); // zmiana czasu co godzinę. Blokuje także proxy
            string hash2 = hash + '$' + pieprz;
            return ZahashujSHA512Haslo(hash2);
        }

    }
}
