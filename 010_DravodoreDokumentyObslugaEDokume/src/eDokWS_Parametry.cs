namespace Dravodor.eDokumenty.ObslugaEDokumenty
{
	/// <summary>
	/// Connection settings supplied by the host application. The constructor reads them only once.
	/// </summary>
	public class eDokWS_Parametry
	{
		/// <summary>np.:http://000.000.000.000/24EDok/eDokIp.asmx</summary>
		public string WS_Url { get; set; }
		/// <summary>login</summary>
		public string WS_UserName { get; set; }
		/// <summary>haslo(łańcuch znaków)</summary>
		public string WS_Password { get; set; }

		/// <summary>login użytkownika aplikacji klienta</summary>
		public string AplikacjaKlienta_Uzytkownik { get; set; }
		/// <summary>np.:Magazyn.Faktura, eDIL+</summary>
		public string AplikacjaKlienta_Nazwa { get; set; }
		/// <summary>Wersja aplikacji klienta</summary>
		public string AplikacjaKlienta_Wersja { get; set; }
		/// <summary>Identyfikator modułu w aplikacji klienta, np.:200</summary>
		public string AplikacjaKlienta_IdAplikacji { get; set; }

		/// <summary>Jeżeli nie używasz proxy to wystarczy nadać wartość; dla brak albo pozostaw wartość pustą(string.Empty); dla proxy: http://ip:port/, np.:http://proxy.example:3128/</summary>
		public string Proxy_Adres { get; set; }
		/// <summary>login do proxy</summary>
		public string Proxy_Uzytkownik { get; set; }
		/// <summary>haslo do proxy</summary>
		public string Proxy_Haslo { get; set; }
	}
}
