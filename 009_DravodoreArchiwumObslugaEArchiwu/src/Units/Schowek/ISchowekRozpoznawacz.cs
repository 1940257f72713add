/*
 * Tells whether the clipboard content is supported and supplies an ISchowekPobieracz for reading
 * it.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Schowek
{
	internal interface ISchowekRozpoznawacz
	{
		ISchowekPobieracz ZwrocPobieracz();
		bool CzySchowekObslugiwany();
	}
}
