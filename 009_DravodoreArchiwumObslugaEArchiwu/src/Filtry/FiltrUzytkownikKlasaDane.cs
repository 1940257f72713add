namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry
{
	/// <summary>
	/// klasa do przechowywania parametrów filtra osoby/użytkownika
	/// </summary>
	public class FiltrUzytkownikKlasaDane
	{
		/// <summary>
		/// inicjalizacja poszczególnych filtrów filtra
		/// </summary>
		public FiltrUzytkownikDaneKlasa FiltrUzytkownikDane = new FiltrUzytkownikDaneKlasa();



		/// <summary>
		/// Wspólne cechy filtra
		/// </summary>
		public class CechyKlasa
		{
			/// <summary>
			/// informuje czy filtr jest zaznaczony
			/// </summary>
			public bool CzyZaznaczone = false;														
			/// <summary>
			/// przechowuje tekst wyszukiwany
			/// </summary>
			public string Tekst = "";																
			/// <summary>
			/// informuje czy wyszukiwany tekst może być częścią wyrazu
			/// </summary>
			public bool CzyCzescWyrazu = true;														
			/// <summary>
			/// informuje czy filtr jest widoczny
			/// </summary>
			public bool CzyWidoczne = true;
		}

		/// <summary>
		/// klasa dla filtra Login
		/// </summary>
		public class FiltrLoginKlasa
		{
			/// <summary>
			/// Informacja o parametrach filtru
			/// </summary>
			public CechyKlasa Parametry = new CechyKlasa();
		}

		/// <summary>
		/// klasa dla filtra Imie
		/// </summary>
		public class FiltrImieKlasa
		{
			/// <summary>
			/// Informacja o parametrach filtru
			/// </summary>
			public CechyKlasa Parametry = new CechyKlasa();
		}

		/// <summary>
		/// klasa dla filtra Nazwisko
		/// </summary>
		public class FiltrNazwiskoKlasa
		{
			/// <summary>
			/// Informacja o parametrach filtru
			/// </summary>
			public CechyKlasa Parametry = new CechyKlasa();
		}

		/// <summary>
		/// klasa dla filtra słownikowego
		/// </summary>
		public class FiltrSlownikKlasa
		{
			/// <summary>
			/// id użytkownika
			/// </summary>
			public int IdUzytk;
			/// <summary>
			/// Informacja o parametrach filtru
			/// </summary>
			public CechyKlasa Parametry = new CechyKlasa();
		}

		/// <summary>
		/// dane wszystkich filtrów użytkownika
		/// </summary>
		public class FiltrUzytkownikDaneKlasa
		{
			/// <summary>
			/// filtr po loginie
			/// </summary>
			public FiltrLoginKlasa filtrLogin = new FiltrLoginKlasa();
			/// <summary>
			/// filtr po imieniu
			/// </summary>
			public FiltrImieKlasa filtrImie = new FiltrImieKlasa();
			/// <summary>
			/// filtr po nazwisku
			/// </summary>
			public FiltrNazwiskoKlasa filtrNazwisko = new FiltrNazwiskoKlasa();
			/// <summary>
			/// filtr słownikowy
			/// </summary>
			public FiltrSlownikKlasa filtrSlownik = new FiltrSlownikKlasa();
			/// <summary>
			/// Łączny tekst filtrów
			/// </summary>
			public string filtrTekst;
			/// <summary>
			/// flaga informuje czy filtr login ma być brany pod uwagę w wyszukiwaniu
			/// </summary>
			public bool czySzukajPoLoginie = true;
			/// <summary>
			/// flaga informuje czy filtr imie ma być brany pod uwagę w wyszukiwaniu
			/// </summary>
			public bool czySzukajPoImieniu = true;
			/// <summary>
			/// flaga informuje czy filtr nazwisko ma być brany pod uwagę w wyszukiwaniu
			/// </summary>
			public bool czySzukajPoNazwisku = true;
			/// <summary>
			/// flaga informuje czy filtr slownikowany ma być brany pod uwagę w wyszukiwaniu
			/// </summary>
			public bool czySzukajPoSlowniku = true;
			/// <summary>
			/// informuje ile filtrów jest zaznaczonych
			/// </summary>
			public int liczbaZaznaczonychFiltrow;
			/// <summary>
			/// pozycja filtra na formatce X
			/// </summary>
			public int LokalizacjaX = 1;
			/// <summary>
			/// pozycja filtra na formatce Y
			/// </summary>
			public int LokalizacjaY = 1;
			/// <summary>
			/// Informuje czy filtr ma wartości początkowe.
			/// </summary>
			public bool WartosciPoczatkowe = true;														
			/// <summary>
			/// informuje czy nalezy szukac pomimo braku zmian w filtrach, czy tez nie
			/// </summary>
			public bool WykonajSzukaj = false;														
		}
	}
}
