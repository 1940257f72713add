using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace Dravodor.ObslugaKSeF.Units
{
	/// <summary>
	/// Zestaw schematów XSD faktury dla jej przestrzeni nazw, z zasobów biblioteki.
	/// </summary>
	internal class UzytkiXsd
	{
		/// <summary>
		/// Główny schemat to "{ns}schemat.xsd"; on i schematy, które importuje, przychodzą przez FakturaKsefXmlResolver.
		/// </summary>
		public XmlSchemaSet ZwrocZZasobowSchemaSetFaktury(string ns)
		{
			var resolver = new FakturaKsefXmlResolver();
			string adresSchematu = ns + "schemat.xsd";
			var schematy = new XmlSchemaSet { XmlResolver = resolver };
			using (var s = (Stream)resolver.GetEntity(new System.Uri(adresSchematu), null, typeof(Stream)))
			using (var xr = XmlReader.Create(s, new XmlReaderSettings { XmlResolver = resolver }, adresSchematu))
			{
				schematy.Add(null, xr);
			}
			schematy.Compile();
			return schematy;
		}
	}
}
