/*
 * Declares encryption and decryption of a byte array under a string key.
 */
namespace Dravodor.Tools.Klasy.Szyfratory
{
	public interface ISzyfrator
	{
		byte[] Szyfruj(byte[] dane, string klucz);
		byte[] Odszyfruj(byte[] dane, string klucz);
	}
}
