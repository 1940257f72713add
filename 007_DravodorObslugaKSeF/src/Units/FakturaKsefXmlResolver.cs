/*
 * Answers requests for invoice XSD schemas and XSL stylesheets from embedded resources instead of
 * fetching them. As an XmlUrlResolver override, it is consulted by any System.Xml loader
 * configured with it, both for the top-level document and for nested imports and includes. A
 * request is matched only by the path part of its absolute URI, and anything unmatched is passed
 * to the base resolver.
 */
using System;
using System.Xml;

namespace Dravodor.ObslugaKSeF.Units
{
	internal class FakturaKsefXmlResolver : XmlUrlResolver
	{
		/// <summary>
		/// Each resolver instance creates its own resource helper, and every resource name below is
		/// passed to it exactly as written.
		/// </summary>
		readonly UzytkiZasoby uzytki_zasoby = new UzytkiZasoby();

		/// <summary>
		/// Matching uses absoluteUri.LocalPath alone, so the scheme and host play no part:
		/// /wzor/2023/06/29/12648/schemat.xsd on any host gives the same resource. A C# string
		/// switch compares exactly and case-sensitively, and the stream is returned whatever
		/// ofObjectToReturn asks for.
		/// </summary>
		public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
		{
			switch (absoluteUri.LocalPath)
			{
				case "/wzor/2021/11/29/11089/schemat.xsd":
					return uzytki_zasoby.ZwrocZZasobowStream("Dravodor.ObslugaKSeF.XSD.Faktura.2021_11_29_11089_schemat.xsd");
				// The supporting type-definition schemas are mapped as well, so imports made by a
				// schema served from resources also resolve locally rather than going to the
				// network.
				case "/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/ElementarneTypyDanych_v9-0E.xsd":
					return uzytki_zasoby.ZwrocZZasobowStream("Dravodor.ObslugaKSeF.XSD.Faktura.ElementarneTypyDanych_v9-0E.xsd");
				case "/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/KodyKrajow_v9-0E.xsd":
					return uzytki_zasoby.ZwrocZZasobowStream("Dravodor.ObslugaKSeF.XSD.Faktura.KodyKrajow_v9-0E.xsd");
				case "/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/StrukturyDanych_v9-0E.xsd":
					return uzytki_zasoby.ZwrocZZasobowStream("Dravodor.ObslugaKSeF.XSD.Faktura.StrukturyDanych_v9-0E.xsd");

				case "/wzor/2023/05/15/05151/schemat.xsd":
					return uzytki_zasoby.ZwrocZZasobowStream("Dravodor.ObslugaKSeF.XSD.Faktura.2023_05_15_05151_schemat.xsd");

				case "/wzor/2023/06/29/12648/schemat.xsd":
					return uzytki_zasoby.ZwrocZZasobowStream("Dravodor.ObslugaKSeF.XSD.Faktura.2023_06_29_12648_schemat.xsd");

				case "/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/StrukturyDanych_v10-0E.xsd":
					return uzytki_zasoby.ZwrocZZasobowStream("Dravodor.ObslugaKSeF.XSD.Faktura.StrukturyDanych_v10-0E.xsd");
				case "/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/ElementarneTypyDanych_v10-0E.xsd":
					return uzytki_zasoby.ZwrocZZasobowStream("Dravodor.ObslugaKSeF.XSD.Faktura.ElementarneTypyDanych_v10-0E.xsd");
				case "/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/KodyKrajow_v10-0E.xsd":
					return uzytki_zasoby.ZwrocZZasobowStream("Dravodor.ObslugaKSeF.XSD.Faktura.KodyKrajow_v10-0E.xsd");

				case "/wzor/2025/06/25/13775/schemat.xsd":
					return uzytki_zasoby.ZwrocZZasobowStream("Dravodor.ObslugaKSeF.XSD.Faktura.2025_06_25_13775_schemat.xsd");

				// Both 2026 paths map to resource names that carry an RR_ prefix, unlike the other
				// schemas.
				case "/wzor/2026/02/17/14164/schemat.xsd":
					return uzytki_zasoby.ZwrocZZasobowStream("Dravodor.ObslugaKSeF.XSD.Faktura.RR_2026_02_17_14164_schemat.xsd");
				case "/wzor/2026/03/06/14189/schemat.xsd":
					return uzytki_zasoby.ZwrocZZasobowStream("Dravodor.ObslugaKSeF.XSD.Faktura.RR_2026_03_06_14189_schemat.xsd");

				// Stylesheets resolve the same way, including the shared visualisation templates,
				// so an XSLT loaded with this resolver can import them from resources too.
				case "/wzor/2021/11/29/11089/styl.xsl":
					return uzytki_zasoby.ZwrocZZasobowStream("Dravodor.ObslugaKSeF.XSL.2021_11_29_11089_styl.xsl");

				case "/wzor/2023/06/29/12648/styl.xsl":
					return uzytki_zasoby.ZwrocZZasobowStream("Dravodor.ObslugaKSeF.XSL.2023_06_29_12648_styl.xsl");

				case "/wzor/2025/06/25/13775/styl.xsl":
					return uzytki_zasoby.ZwrocZZasobowStream("Dravodor.ObslugaKSeF.XSL.2025_06_25_13775_styl.xsl");

				case "/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeSzablony/WspolneSzablonyWizualizacji_v11-0E.xsl":
					return uzytki_zasoby.ZwrocZZasobowStream("Dravodor.ObslugaKSeF.XSL.WspolneSzablonyWizualizacji_v11-0E.xsl");
				case "/xml/schematy/dziedzinowe/mf/2022/01/07/eD/DefinicjeSzablony/WspolneSzablonyWizualizacji_v12-0E.xsl":
					return uzytki_zasoby.ZwrocZZasobowStream("Dravodor.ObslugaKSeF.XSL.WspolneSzablonyWizualizacji_v12-0E.xsl");
				// Any other path, including another version of a listed file, gets the normal
				// XmlUrlResolver handling, which can read from disk or over the network.
				default:
					return base.GetEntity(absoluteUri, role, ofObjectToReturn);
			}
		}
	}
}
