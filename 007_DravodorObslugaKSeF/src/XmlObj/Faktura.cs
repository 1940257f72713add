using System;
using System.Xml;
using System.Xml.Serialization;

namespace Dravodor.ObslugaKSeF.XmlObj
{
	/// <summary>
	/// Wspólna część obiektów faktur FA(1), FA(2) i FA(3): nagłówek, strony i dane faktury z wierszami.
	/// Elementy, których tu nie opisano, zostają w listach Pozostale. Elementy dziedziczą przestrzeń nazw
	/// elementu głównego wersji.
	/// </summary>
	public abstract class FakturaKsef
	{
		public FakturaNaglowek Naglowek { get; set; }
		public FakturaPodmiot Podmiot1 { get; set; }
		public FakturaPodmiot Podmiot2 { get; set; }
		public FakturaFa Fa { get; set; }
		[XmlAnyElement]
		public XmlElement[] Pozostale { get; set; }
	}

	public class FakturaNaglowek
	{
		public string KodFormularza { get; set; }
		public string WariantFormularza { get; set; }
		public DateTime DataWytworzeniaFa { get; set; }
		public string SystemInfo { get; set; }
	}

	public class FakturaPodmiot
	{
		public FakturaDaneIdentyfikacyjne DaneIdentyfikacyjne { get; set; }
		[XmlAnyElement]
		public XmlElement[] Pozostale { get; set; }
	}

	public class FakturaDaneIdentyfikacyjne
	{
		public string NIP { get; set; }
		public string Nazwa { get; set; }
		[XmlAnyElement]
		public XmlElement[] Pozostale { get; set; }
	}

	public class FakturaFa
	{
		public string KodWaluty { get; set; }
		[XmlElement(DataType = "date")]
		public DateTime P_1 { get; set; }
		public string P_2 { get; set; }
		public decimal P_15 { get; set; }
		public string RodzajFaktury { get; set; }
		[XmlElement("FaWiersz")]
		public FakturaWiersz[] FaWiersz { get; set; }
		[XmlAnyElement]
		public XmlElement[] Pozostale { get; set; }
	}

	public class FakturaWiersz
	{
		public int NrWierszaFa { get; set; }
		public string P_7 { get; set; }
		public decimal P_8B { get; set; }
		public decimal P_11 { get; set; }
		[XmlAnyElement]
		public XmlElement[] Pozostale { get; set; }
	}
}

namespace Dravodor.ObslugaKSeF.XmlObj.Faktura_20211129
{
	/// <summary>FA(1)</summary>
	[XmlRoot("Faktura", Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
	public class Faktura : FakturaKsef { }
}

namespace Dravodor.ObslugaKSeF.XmlObj.Faktura2_20230515
{
	/// <summary>FA(2) z 2023-05-15</summary>
	[XmlRoot("Faktura", Namespace = "http://crd.gov.pl/wzor/2023/05/15/05151/")]
	public class Faktura : FakturaKsef { }
}

namespace Dravodor.ObslugaKSeF.XmlObj.Faktura2_20230629
{
	/// <summary>FA(2)</summary>
	[XmlRoot("Faktura", Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
	public class Faktura : FakturaKsef { }
}

namespace Dravodor.ObslugaKSeF.XmlObj.Faktura3_20250625
{
	/// <summary>FA(3)</summary>
	[XmlRoot("Faktura", Namespace = "http://crd.gov.pl/wzor/2025/06/25/13775/")]
	public class Faktura : FakturaKsef { }
}
