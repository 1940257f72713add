using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.WSiFK_public_Wrapper_Klasy
{
	public class FKRachunkiKontrahenta_Rachunek
	{
		public string Numer { set; get; } // Numer rachunku bez kodu
		public string NumerWysw { set; get; }
		public string SymbolWaluty { set; get; } // Symbol waluty rachunku
		public string Podstawowy { set; get; } // "TAK" lub "NIE"
		public string Nazwa { set; get; } // nazwa rachunku
		public string NazwaBanku { set; get; } // nazwa banku prowadzącego rachunek
	}

	/// <summary>
	/// Root element Rachunki without XML namespace. Each Rachunek child element becomes one list
	/// entry.
	/// </summary>
	[XmlRoot("Rachunki", Namespace = "", IsNullable = false)]
	public class FKRachunkiKontrahenta_Rachunki
	{
		[XmlElement("Rachunek")]
		public List<FKRachunkiKontrahenta_Rachunek> Rachunki { set; get; }
	}
}
