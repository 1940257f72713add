// Zastępstwo biblioteki klienta SYNORIX (SYNORIX.Klient.WebService, biblioteka innego produktu): tylko
// Uzytki.ObiektDoXml, którego używa melroRia (DAL/cNOTA_OU.cs) - zapis obiektu XmlSerializerem do tekstu XML.
using System.IO;
using System.Xml.Serialization;

namespace SYNORIX.Klient.WebService
{
	public static class Uzytki
	{
		public static string ObiektDoXml(object obiekt)
		{
			using (StringWriter sw = new StringWriter())
			{
				new XmlSerializer(obiekt.GetType()).Serialize(sw, obiekt);
				return sw.ToString();
			}
		}
	}
}
