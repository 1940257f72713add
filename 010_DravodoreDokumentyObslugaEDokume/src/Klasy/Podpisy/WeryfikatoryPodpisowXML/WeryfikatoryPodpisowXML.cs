/*
 * Static entry points that get a verifier from FabrykaWeryfikatorowPodpisowXML and pass it the
 * document. A byte array is first wrapped in a MemoryStream.
 */
using System;
using System.IO;

namespace Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.Podpisy.WeryfikatoryPodpisowXML
{
	class WeryfikatoryPodpisowXML
	{

		public static Boolean WeryfikujPodpisXML(MemoryStream dokument, out WynikWeryfikacjiPodpisu wynik)
		{

			return FabrykaWeryfikatorowPodpisowXML.UtworzWeryfikatorPodpisuDokumentuXML().WeryfikujPodpisXML(dokument, out wynik);

		}

		public static Boolean WeryfikujPodpisXML(Byte[] dokument, out WynikWeryfikacjiPodpisu wynik)
		{

			// The stream exists only for the duration of the call, and the verifier copies what it
			// needs before returning.
			using (MemoryStream ms = new MemoryStream(dokument))
			{
				ms.Position = 0;
				return WeryfikujPodpisXML(ms, out wynik);
			}

		}

	}
}
