namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Szyfratory
{
	public interface ISzyfrator
	{
		byte[] Szyfruj(byte[] dane, string klucz);
		byte[] Odszyfruj(byte[] dane, string klucz);
	}
}
