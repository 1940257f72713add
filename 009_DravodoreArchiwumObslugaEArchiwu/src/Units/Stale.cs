/*
 * Groups string keys shared across the application: permission codes, file type symbols, file name
 * extensions, method parameter names, embedded resource names, configuration parameter types and
 * attribute parameter keys. They are static fields rather than const, so callers read them at run
 * time. A changed value therefore reaches other assemblies without recompiling them, unlike a
 * const value.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
	public static class Stale
	{
		/// <summary>
		/// Permission codes form paths: a child code joins a parent segment and its own name with a
		/// slash. The field names write that slash as a double underscore, as in
		/// ADMINISTRACJA__UPRAWNIENIA.
		/// </summary>
		public static class Prawa
		{
			public static string ADMINISTRACJA = "ADMINISTRACJA";
			public static string KONFIGURACJA__ZMIANA_FIRMA = "KONFIGURACJA/ZMIANA_FIRMA";
			public static string KONFIGURACJA__ZMIANA_UZYTKOWNIK = "KONFIGURACJA/ZMIANA_UZYTKOWNIK";
			public static string ADMINISTRACJA__UPRAWNIENIA = "ADMINISTRACJA/UPRAWNIENIA";
			public static string SLOWNIKI = "SLOWNIKI";
			public static string SLOWNIKI__FIRMY = "SLOWNIKI/FIRMY";
			public static string SLOWNIKI__KONTRAHENCI = "SLOWNIKI/KONTRAHENCI";
			public static string SLOWNIKI__PRACOWNICY = "SLOWNIKI/PRACOWNICY";
			public static string SLOWNIKI__S_RODZAJOW_DOK = "SLOWNIKI/S_RODZAJOW_DOK";
			public static string SLOWNIKI__STAWKI_VAT = "SLOWNIKI/STAWKI_VAT";
			public static string SLOWNIKI__OBIEG_DOK = "SLOWNIKI/OBIEG_DOK";
			public static string MIEJSCA_ARCHIWIZACJI = "MIEJSCA_ARCHIWIZACJI";
			public static string DOKUMENTY = "DOKUMENTY";
			public static string DOKUMENTY__ZMIANA = "DOKUMENTY/ZMIANA";
			public static string SPEC_PLIKI_DOK__USUWANIE_NIEAKTYWNYCH = "SPEC_PLIKI_DOK/USUWANIE_NIEAKTYWNYCH";
			public static string SPEC_PLIKI_DOK__PRZYWRACANIE_NIEAKTYWNYCH = "SPEC_PLIKI_DOK/PRZYWRACANIE_NIEAKTYWNYCH";
			public static string SPEC_PLIKI_DOK__DOSTEP_DO_UKRYTYCH = "SPEC_PLIKI_DOK/DOSTEP_DO_UKRYTYCH";
			public static string SPECJALNE__DOKUMENTY_IGNOROWANIE_BLOKADY_EDYCJI = "SPECJALNE/DOKUMENTY_IGNOROWANIE_BLOKADY_EDYCJI";
			public static string SPEC_PLIKI_DOK__USUWANIE_PODPISANYCH_PLIKOW = "SPEC_PLIKI_DOK/USUWANIE_PODPISANYCH_PLIKOW";
		}

		/// <summary>
		/// Short upper-case codes identifying file types, with words joined by underscores.
		/// </summary>
		public static class TypyPlikow_Symbole
		{
			public static string FakturaSprzedazyKsef = "KSEF_FV_SP";
			public static string FakturaZakupuKsef = "KSEF_FV_ZAK";
			public static string UpoKsef = "KSEF_UPO";
		}

		/// <summary>
		/// Each extension includes its leading dot, so it can be appended to a base name or
		/// compared directly with Path.GetExtension output.
		/// </summary>
		public static class RozszerzeniaNazwPlikow
		{
			public static string RodzajDokXml_eArchRdXml = ".eArchRdXml";
			public static string RegexAtrybutow_eArchRdRgx = ".eArchRdRgx";
			public static string KluczPrywatny_eArchPK = ".eArchPK";
		}

		/// <summary>
		/// Each value equals its field name, so these are the literal parameter names; renaming a
		/// field must not change its string.
		/// </summary>
		public static class Metody_Parametry
		{
			public static string IdPliku = "IdPliku";
			public static string IdDokumentu = "IdDokumentu";
			public static string NazwaPliku = "NazwaPliku";
			public static string Dane = "Dane";
			public static string CzyBezposrednio = "CzyBezposrednio";
			public static string IdRodzajuDok = "IdRodzajuDok";
			public static string IdDokZewn = "IdDokZewn";
			public static string IdKontrahenta = "IdKontrahenta";
			public static string MPZ = "MPZ";
			public static string DataWprowadzeniaOd = "DataWprowadzeniaOd";
			public static string DataWprowadzeniaDo = "DataWprowadzeniaDo";
			public static string Atrybuty1 = "Atrybuty1";
			public static string Atrybuty2 = "Atrybuty2";
			public static string Uzytkownik = "Uzytkownik";
			public static string CzyDozwolonaZmianaRodzajuDok = "CzyDozwolonaZmianaRodzajuDok";
			public static string NoweHaslo = "NoweHaslo";
			public static string Uwagi = "Uwagi";
			public static string IdPlikuZewn = "IdPlikuZewn";
			public static string TypPliku = "TypPliku";
			public static string CzyBladGdyNieIstnieje = "CzyBladGdyNieIstnieje";
			public static string NazwaMapyAtrybutow = "NazwaMapyAtrybutow";
		}

		/// <summary>
		/// Manifest resource names built from the namespace, the folder path with dots in place of
		/// separators, and the file name, which is the form Assembly.GetManifestResourceStream
		/// expects. Moving or renaming an .xsd file changes its name here.
		/// </summary>
		internal static class Zasoby
		{
			public static string Dravodor_eArchiwum_XMLSchemas_AutomatMetodaXML_xsd = "Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.AutomatMetodaXML.xsd";
			public static string Dravodor_eArchiwum_XMLSchemas_MetodaXML_xsd = "Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.MetodaXML.xsd";
			public static string Dravodor_eArchiwum_XMLSchemas_IProdDokDodaj_IProdAtrybutyXML_xsd = "Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.IProdDokDodaj.IProdAtrybutyXML.xsd";
			public static string Dravodor_eArchiwum_XMLSchemas_IProdDokDodaj_IProdPlikiDokXML_xsd = "Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.IProdDokDodaj.IProdPlikiDokXML.xsd";
			public static string Dravodor_eArchiwum_XMLSchemas_KoldDokDodaj_KoldAtrybutyXML_xsd = "Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.KoldDokDodaj.KoldAtrybutyXML.xsd";
			public static string Dravodor_eArchiwum_XMLSchemas_KoldDokDodaj_KoldPlikiDokXML_xsd = "Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.KoldDokDodaj.KoldPlikiDokXML.xsd";
			public static string Dravodor_eArchiwum_XMLSchemas_ICRMDokDodaj_ICRMAtrybutyXML_xsd = "Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.ICRMDokDodaj.ICRMAtrybutyXML.xsd";
			public static string Dravodor_eArchiwum_XMLSchemas_ISklepDokDodaj_ISklepPlikiDokXML_xsd = "Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.ISklepDokDodaj.ISklepPlikiDokXML.xsd";
			public static string Dravodor_eArchiwum_XMLSchemas_OBRERENDokDodaj_OBRERENPlikiDokXML_xsd = "Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.OBRERENDokDodaj.OBRERENPlikiDokXML.xsd";
			public static string Dravodor_eArchiwum_XMLSchemas_WzorXML_WzorAtrybutyXML_xsd = "Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.WzorXML.WzorAtrybutyXML.xsd";
			public static string Dravodor_eArchiwum_XMLSchemas_WzorXML_WzorPlikiDokXML_xsd = "Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.WzorXML.WzorPlikiDokXML.xsd";
		}

		public static class Konfig
		{
			/// <summary>
			/// A single-letter code identifying a configuration parameter type.
			/// </summary>
			public static class TypyParametrow
			{
				public static string Haslo = "P";
			}
		}

		public static class Atrybuty
		{
			/// <summary>
			/// Attribute parameter keys. Each field name starts with the attribute type it belongs
			/// to, as in StopkaVAT_CzyNetto, while the value holds only the key.
			/// </summary>
			public static class Parametry
			{
				public static string StopkaVAT_CzyNetto = "CzyNetto";
				public static string PotwierdzanieKorekt_NazwaAtrybutuDataWplywuPotwierdzenia = "NazwaAtrybutu_DataWplywuPotwierdzenia";
				public static string PotwierdzanieKorekt_NazwaAtrybutuDataPotwierdzeniaPrzezKlienta = "NazwaAtrybutu_DataPotwierdzeniaPrzezKlienta";
				public static string LiczbaRzeczywista_LiczbaMiejscPoPrzecinku = "LiczbaMiejscPoPrzecinku";
				public static string LiczbaRzeczywista_CzyUzupelniacZerami = "CzyUzupelniacZerami";
			}

			/// <summary>
			/// Marker codes in upper case with underscores; they are spelled differently from the
			/// type names in TypyAtrybutowDok, such as Stopka VAT.
			/// </summary>
			public static class Wyrozniki
			{
				public static string StopkaVat = "STOPKA_VAT";
				public static string KwotaBrutto = "KWOTA_BRUTTO";
			}
		}
	}
}
