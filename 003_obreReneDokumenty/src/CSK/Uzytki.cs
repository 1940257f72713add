using System;
using System.Data;
using System.IO;
using System.Xml.Serialization;

namespace CSK.Klient.WebService
{
	/// <summary>
	/// Zamiana obiektów XML (XmlSerializer) na tekst i z powrotem.
	/// </summary>
	public static class Uzytki
	{
		public static object XmlDoObiekt(Type typ, string xml)
		{
			using (StringReader sr = new StringReader(xml))
			{
				return new XmlSerializer(typ).Deserialize(sr);
			}
		}

		public static T XmlDoObiekt<T>(string xml)
		{
			return (T)XmlDoObiekt(typeof(T), xml);
		}

		/// <summary>
		/// DataSetName i TableName muszą odpowiadać nazwom elementów klasy XML.
		/// </summary>
		public static object DataSetDoObiekt(DataSet ds, Type typ)
		{
			return XmlDoObiekt(typ, ds.GetXml());
		}

		/// <summary>
		/// Zwraca XML z deklaracją utf-16 (zapis do tekstu).
		/// </summary>
		/// <param name="zPrzestrzeniamiNazw">false - bez przestrzeni nazw xsi/xsd w elemencie głównym</param>
		public static string ObiektDoXml(Type typ, object obiekt, bool zPrzestrzeniamiNazw)
		{
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			if (!zPrzestrzeniamiNazw)
				ns.Add("", "");
			using (StringWriter sw = new StringWriter())
			{
				new XmlSerializer(typ).Serialize(sw, obiekt, ns);
				return sw.ToString();
			}
		}
	}
}
