/*
 * Write-only settings for a text attribute editor: upper-case mode and a maximum length that may
 * be null.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok
{
	internal interface IAtrybutDokTekst_Edytor
	{
		bool WielkieLitery
		{
			set;
		}
		int? MaksDlugosc
		{
			set;
		}
	}
}
