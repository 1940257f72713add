/*
 * Checks an H01-prefixed, time-salted double hash by recomputing it from the stored hash with
 * HasloHashowanie for the neighbouring hours.
 */
using System;
using Dravodor.Tools;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Hasla
{
    internal class HasloHashSprawdzanieH01 : IHasloHashSprawdzanie
    {
        public static string Id { get; set; } = "H01";

        public bool SprawdzHasloHashPodwojny(string hashPodwojnyHasla, string hashHaslaZBazy, DateTime data)
        {
            if (hashPodwojnyHasla.ExtLeft(3) != Id) { throw new Exception("Wybrano nieprawidłową klasę " + this.GetType().Name); }
            hashPodwojnyHasla = hashPodwojnyHasla.Substring(3);

            var hasher = new HasloHashowanie();
            data = data.AddHours(-1);
            // Tries the hour before data, data itself and the hour after it. For example, 14:30
            // checks the hour buckets 13, 14 and 15, which allows one hour of clock difference
            // either way.
            for (int i = 0; i < 3; i++)
            {
                string hash1 = hasher.ZahashujSHA512HashHaslaZPieprzemIData(hashHaslaZBazy, data.AddHours(i));
                if (hashPodwojnyHasla == hash1)
                    return true;
            }
            return false;
        }
    }
}
