/*
 * Computes SHA-1 digests and renders them as lowercase hex with two characters per byte, so a
 * 20-byte digest becomes 40 characters and byte 0x0A becomes "0a".
 */
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Runtime.Serialization.Json;

namespace Dravodor.eArchiwum.ePodpisywanie
{
	class Hasher
	{
		public byte[] WyliczHashSHA1(byte[] dane)
		{
			var hasher = new SHA1CryptoServiceProvider();
			return hasher.ComputeHash(dane);
		}
		public string HashToString(byte[] hashValue)
		{
			var sb = new StringBuilder();
			for (int i = 0; i < hashValue.Length; i++)
			{
				sb.Append(hashValue[i].ToString("x2"));
			}
			return sb.ToString();
		}
	}
}
