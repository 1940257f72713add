/*
 * Converts between strings and bytes; the overloads without an encoding use UTF-8 constructed
 * without a byte order mark, and the others use whatever encoding the caller passes.
 */
using System.Text;

namespace Dravodor.eArchiwum.ePodpisywanie
{
	class Konwerter
	{
		public string ByteArrayToString(byte[] dane, Encoding encoding)
		{
			return encoding.GetString(dane);
		}
		public string ByteArrayToString(byte[] dane)
		{
			var utf8Bez_OM = new UTF8Encoding(false); //bez Order Mark
			return ByteArrayToString(dane, utf8Bez_OM);
		}
		public byte[] StrToByteArray(string str)
		{
			return StrToByteArray(str, new UTF8Encoding(false));
		}
		public byte[] StrToByteArray(string str, Encoding encoding)
		{
			return encoding.GetBytes(str);
		}
	}
}
