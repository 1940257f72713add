/*
 * Picks one of four cipher classes by a three-character version code and hands encryption or
 * decryption to it through ISzyfrator. Encryption gets the version as an argument, while
 * decryption reads it from the first three bytes of the data, decoded as UTF-8.
 */
using Dravodor.Tools.Klasy.Szyfratory;
using System;
using System.Text;

namespace Dravodor.Tools
{
	public static class Szyfrator
	{
		/// <summary>
		/// Has no version argument and always uses Szyfrator001.
		/// </summary>
		public static byte[] Szyfruj(byte[] dane, string klucz)
		{
			ISzyfrator szyfrator = new Klasy.Szyfratory.Szyfrator001();
			return szyfrator.Szyfruj(dane, klucz);
		}

		public static byte[] Szyfruj(this byte[] dane, string klucz, string wersja_szyfratora)
		{
			ISzyfrator szyfrator;
			switch (wersja_szyfratora)
			{
				case "000": 
					szyfrator = new Klasy.Szyfratory.Szyfrator000(); 
					break;

				case "001":
					szyfrator = new Klasy.Szyfratory.Szyfrator001();
					break;
					
				case "002":
					szyfrator = new Klasy.Szyfratory.Szyfrator002();
					break;

				case "003":
					szyfrator = new Klasy.Szyfratory.Szyfrator003();
					break;

				default:
					throw new Exception("Nieobsługiwana wersja szyfratora");
			}
			return szyfrator.Szyfruj(dane, klucz);
		}

		public static byte[] Odszyfruj(this byte[] dane, string klucz)
		{
			// Fewer than three bytes cannot hold the version code, so they are rejected before
			// decoding.
			if (dane.Length < 3)
				throw new Exception("Nieprawidłowe dane do odszyfrowania");

			ISzyfrator szyfrator;
			// For example, data whose first bytes spell "002" selects Szyfrator002, and the whole
			// array, code included, is passed on unchanged.
			switch (Encoding.UTF8.GetString(dane, 0, 3))
			{
				case "000":
					szyfrator = new Klasy.Szyfratory.Szyfrator000();
					break;
				case "001":
					szyfrator = new Klasy.Szyfratory.Szyfrator001();
					break;
					
				case "002":
					szyfrator = new Klasy.Szyfratory.Szyfrator002();
					break;

				case "003":
					szyfrator = new Klasy.Szyfratory.Szyfrator003();
					break;
				default:
					throw new Exception("Nieobsługiwana wersja szyfratora");
			}
			return szyfrator.Odszyfruj(dane, klucz);
		}
	}
}
