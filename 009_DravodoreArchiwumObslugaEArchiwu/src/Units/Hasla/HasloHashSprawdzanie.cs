/*
 * Chooses a hash checker by the hash's prefix: only the H01 prefix is recognised, and any other
 * value, including null, throws.
 */
using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Hasla
{
    internal class HasloHashSprawdzanie
    {
        public static IHasloHashSprawdzanie ZwrocSprawdzaczHasla(string hash)
        {
            if ((hash ?? "").StartsWith(HasloHashSprawdzanieH01.Id))
            {
                return new HasloHashSprawdzanieH01();
            }
            throw new Exception("Brak możliwości sprawdzenia hasha hasła!");
        }
    }
}
