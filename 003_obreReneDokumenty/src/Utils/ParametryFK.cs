namespace obreRen.Utils
{
	/// <summary>
	/// Parametry połączenia z bazą FK dla jednej firmy.
	/// </summary>
	public class ParametryFK
	{
		public int IdFirmy { get; set; }
		public string Serwer { get; set; }
		public string Baza { get; set; }
		public string Uzytkownik { get; set; }
		public string Haslo { get; set; }
		/// <summary>Nazwa użytkownika FK (także nazwa aplikacji w połączeniu).</summary>
		public string UzytkownikFK { get; set; }
		public int IdUzytkownikaFK { get; set; }
	}
}
