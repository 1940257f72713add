/*
 * Reads files from the clipboard and exposes their count and a data type name alongside the
 * enumeration.
 */
using System.Collections.Generic;
namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Schowek
{
	internal interface ISchowekPobieracz
	{
		IEnumerable<PlikZeSchowka> ZwrocPliki();
		int LiczbaPlikow
		{
			get;
		}
		string TypDanych
		{
			get;
		}
	}
}
