/*
 * Reversible password transformation for strings: encrypt, and decrypt back.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Hasla
{
	internal interface IHasloSzyfrator
	{
		string ZaszyfrujHaslo(string haslo);
		string OdszyfrujHaslo(string haslo);
	}
}
