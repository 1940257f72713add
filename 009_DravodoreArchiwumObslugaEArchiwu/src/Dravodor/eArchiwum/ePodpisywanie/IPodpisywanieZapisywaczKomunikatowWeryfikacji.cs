/*
 * Collects verification messages: DodajLinie ends its entry with a line break, DodajTekst does
 * not, and ToString returns the collected text.
 */
namespace Dravodor.eArchiwum.ePodpisywanie
{
    internal interface IPodpisywanieZapisywaczKomunikatowWeryfikacji
    {
        void DodajLinie(string tekst, bool czyWyroznic=false);

        void DodajTekst(string tekst, bool czyWyroznic=false);

        string ToString();

    }
}
