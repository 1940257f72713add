/*
 * Holds string constants for the registry location of the application's settings and for the names
 * of XML signature methods.
 */
namespace Dravodor.eDokumenty.ObslugaEDokumenty.Klasy
{
	internal class Stale
	{
		public const string RejestrAplikacji_Root = @"HKEY_CURRENT_USER";
		public const string RejestrAplikacji = @"Software\Dravodor\INSIGNUM\eDokumenty\ObslugaEDokumenty";
		/// <summary>
		/// Joins the root and application path above, then adds a Konfiguracja subkey and a
		/// trailing backslash.
		/// </summary>
		public const string RejestrAplikacji_Konfiguracja = @"HKEY_CURRENT_USER\Software\Dravodor\INSIGNUM\eDokumenty\ObslugaEDokumenty\Konfiguracja\";
		public const string RejestrAplikacji_NumerSegregatora = "NumerSegregatora";


		//xml_signature_method
		internal class Podpisy
		{
			public const string XML_SignatureMethod_KInfoMD5 = "KInfoMD5";
			public const string XML_SignatureMethod_DSA = "DSA";
			public const string XML_SignatureMethod_DSAv2 = "DSAv2";
		}
	}
}
