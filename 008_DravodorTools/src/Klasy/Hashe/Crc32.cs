namespace Dravodor.Tools.Klasy.Hashe
{
    /// <summary>
    /// Suma kontrolna CRC32 zapisywana jako 8 znaków szesnastkowych (tak ją dopisują szyfratory).
    /// </summary>
    public static class Crc32
    {
        public static string GetBytesCRC32(byte[] dane)
        {
            return Force.Crc32.Crc32Algorithm.Compute(dane).ToString("X8");
        }
    }
}
