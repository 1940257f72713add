/*
 * Returns the only XML signature verifier, WeryfikatorPodpisuDokumentu, as an
 * IWeryfikatorPodpisuXML.
 */
namespace Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.Podpisy.WeryfikatoryPodpisowXML
{
    class FabrykaWeryfikatorowPodpisowXML
    {
        public static IWeryfikatorPodpisuXML UtworzWeryfikatorPodpisuDokumentuXML()
        {
            return new WeryfikatorPodpisuDokumentu();
        }

    }
}
