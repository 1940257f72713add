namespace Dravodor.ObslugaKSeF.Units
{
	/// <summary>
	/// Punkt wczytywania bibliotek wbudowanych w zasoby. Ta biblioteka nie ma wbudowanych bibliotek:
	/// jej zależności (KSeF.Client, QRCoder, BouncyCastle, Microsoft.Extensions.*) leżą jako pliki obok niej.
	/// </summary>
	internal static class WczytywanieDllZZasobow
	{
		public static void Inicjalizuj()
		{
		}
	}
}
