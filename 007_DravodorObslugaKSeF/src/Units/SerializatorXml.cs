using System.IO;
using System.Xml.Serialization;

namespace Dravodor.ObslugaKSeF.Units
{
	/// <summary>
	/// Odczyt obiektu typu T z tekstu XML (XmlSerializer, jeden na typ).
	/// </summary>
	internal static class SerializatorXml<T>
	{
		private static readonly XmlSerializer _serializator = new XmlSerializer(typeof(T));

		public static T Deserialize(string xml)
		{
			using (var sr = new StringReader(xml))
			{
				return (T)_serializator.Deserialize(sr);
			}
		}
	}
}
