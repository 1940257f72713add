/*
 * Names of document attribute types as exact text constants. The values contain spaces, slashes
 * and Polish letters, and their casing varies (Kwota4, LiczbaCalkowita, Lista Wartości), so
 * comparisons must use the exact strings. Being const, the values are compiled into callers.
 */
namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok
{
	internal static class TypyAtrybutowDok
	{
		public const string Data = "Data";
		public const string DataZCzasem = "Data z czasem";
		public const string StopkaVat = "Stopka VAT";
		public const string Tekst = "Tekst";
		public const string ListaWyboru = "Lista wyboru";
		public const string WyroznikOBREREN = "Wyróżnik obreRen";
		public const string Slownik = "Słownik";
		public const string WyroznikOU = "Wyróżnik O/U";
		public const string Kwota = "Kwota";
		public const string Kwota4 = "Kwota4";
		public const string LiczbaCalkowita = "LiczbaCalkowita";
		public const string Godzina = "Godzina";
		public const string ListaWartosci = "Lista Wartości";
		public const string PotwierdzanieKorekt = "Potwierdzanie korekt";
		public const string LiczbaRzeczywista = "Liczba rzeczywista";
		public const string TakNie = "Tak/Nie";
		public const string RachunekBankowy = "Rachunek bankowy";
		public const string Numeracja = "Numeracja";
	}
}
