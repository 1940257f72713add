using System.IO;

namespace Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.Podpisy.WeryfikatoryPodpisowXML
{
    interface IWeryfikatorPodpisuXML
    {
        bool WeryfikujPodpisXML(MemoryStream dokument, out WynikWeryfikacjiPodpisu wynik);
    }
}
