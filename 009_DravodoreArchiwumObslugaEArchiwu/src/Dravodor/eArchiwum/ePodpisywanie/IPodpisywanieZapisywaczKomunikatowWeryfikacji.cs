namespace Dravodor.eArchiwum.ePodpisywanie
{
	internal interface IPodpisywanieZapisywaczKomunikatowWeryfikacji
	{
		void DodajLinie(string tekst, bool czyWyroznic = false);
		void DodajTekst(string tekst, bool czyWyroznic = false);
	}
}
