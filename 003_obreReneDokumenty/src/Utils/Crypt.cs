using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace obreRen.Utils
{
	/// <summary>
	/// Szyfrowanie tekstu (np. hasła do bazy w k.dat): Rijndael/CBC, klucz i wektor z pary kluczy,
	/// wynik jako base64.
	/// </summary>
	public class Crypt
	{
		private readonly byte[] _klucz;
		private readonly byte[] _wektor;

		/// <param name="klucz1">Hasło, z którego powstaje klucz</param>
		/// <param name="klucz2">Sól</param>
		/// <param name="dlugoscKlucza">Długość klucza w bajtach (16, 24 lub 32)</param>
		public Crypt(string klucz1, string klucz2, int dlugoscKlucza)
		{
			byte[] sol = Encoding.UTF8.GetBytes(klucz2.PadRight(8, '0'));
			using (Rfc2898DeriveBytes db = new Rfc2898DeriveBytes(klucz1, sol, 1000))
			{
				_klucz = db.GetBytes(dlugoscKlucza);
				_wektor = db.GetBytes(16);
			}
		}

		public string Encrypt(string tekst)
		{
			return Convert.ToBase64String(Przetworz(Encoding.UTF8.GetBytes(tekst), true));
		}

		public string Decrypt(string tekst)
		{
			return Encoding.UTF8.GetString(Przetworz(Convert.FromBase64String(tekst.Trim()), false));
		}

		private byte[] Przetworz(byte[] dane, bool szyfruj)
		{
			using (RijndaelManaged alg = new RijndaelManaged { Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7, Key = _klucz, IV = _wektor })
			using (ICryptoTransform t = szyfruj ? alg.CreateEncryptor() : alg.CreateDecryptor())
			{
				return t.TransformFinalBlock(dane, 0, dane.Length);
			}
		}
	}
}
