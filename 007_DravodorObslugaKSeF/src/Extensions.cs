/*
 * Extension helpers for the library: they flatten an exception chain into text, convert dates to
 * millisecond timestamps counted from 1970-01-01, null-check an argument, serialize an object to
 * JSON, truncate a string from the left and buffer an HTTP body into a byte array. Every helper is
 * stateless and independent of the others.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Net.Http;
using System.IO;
using System.Threading;

namespace Dravodor.ObslugaKSeF
{
    internal static class Extensions
    {
        public static string ExtZwrocWyjatki(this Exception ex)
        {
            StringBuilder sb = new StringBuilder();
            Exception? ex2 = ex;
            // Walks from the outer exception inward through InnerException and writes each message
            // on its own line, prefixed with "==>".
            while (ex2 != null)
            {
                sb.AppendLine("==>" + ex2.Message);
                ex2 = ex2.InnerException;
            }
            return sb.ToString();
        }

        public static long ExtToJavascriptTimeStamp(this DateTime dt)
        {
            DateTime start = new DateTime(1970, 1, 1);
            TimeSpan timeStammp = dt.ToUniversalTime() - start;
            // Adding 0.5 before the cast rounds a non-negative span to the nearest millisecond, so
            // 1500.6 ms gives 1501.
            return (long)(timeStammp.TotalMilliseconds + 0.5);
        }

        public static long ExtToJavascriptTimeStamp(this DateTimeOffset dto)
        {
            DateTime start = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            dto.ToUniversalTime();
            TimeSpan timeStammp = dto.ToUniversalTime() - start;
            return (long)(timeStammp.TotalMilliseconds + 0.5);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void ExtThrowIfNull(this object obiekt, string nazwaParametru)
        {
            if (obiekt == null)
            {
                throw new ArgumentNullException(nazwaParametru);
            }
        }

        public static string ExtDumpJson(this object obj)
        {
            var p = Newtonsoft.Json.JsonConvert.SerializeObject(obj);
            return p;
        }

        public static string? ExtLeft(this string? s, int length)
        {
            if (s == null)
            {
                return s;
            }

            // Length is clamped into 0..s.Length so that Substring never throws: "abc" with 5
            // gives "abc", and with -2 gives "".
            if (length < 0)
            {
                length = 0;
            }

            if (s.Length < length)
            {
                length = s.Length;
            }

            return s.Substring(0, length);
        }

        public static async Task<byte[]> ExtReadAsByteArrayAsync(this HttpContent content, CancellationToken ct)
        {
            using (Stream stream = await content.ReadAsStreamAsync().ConfigureAwait(false))
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // The whole body is buffered in memory; ct can cancel only this copy, not the
                    // earlier stream open.
                    await stream.CopyToAsync(ms, 81920, ct).ConfigureAwait(false);
                    return ms.ToArray();
                }
            }
        }
    }
}
