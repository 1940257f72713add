namespace Dravodor.eArchiwum.ObslugaEArchiwum.Filtry
{
	/// <summary>
	/// Klasa zawierajaca warunki filtrowania
	/// </summary>
	public class FiltryWarunki
	{
		/// <summary>
		/// klasa przechowuje kolekcje dostepnych warunkow filtrowania.
		/// konwersja na enum nie jest mozliwa, poniewaz uzywane sa dodatkowo w kodzie SQL (dzieki temu filtrowanie jest realizowane w wydajny sposob)
		/// </summary>
		public struct Warunek
		{
			/// <summary>
			/// nazwa zmiennej
			/// </summary>
			private readonly string name;
			/// <summary>
			/// wartosc zmiennej
			/// </summary>
			private readonly string value;
			/// <summary>
			/// dostep do wartosci zmiennej
			/// </summary>
			public string Value
			{
				get
				{
					return value;
				}
			}
			/// <summary>
			/// The private constructor means the static members below are the only conditions that
			/// can be created.
			/// </summary>
			private Warunek(string name, string value)
			{
				this.name = name;
				this.value = value;
			}
			/// <summary>
			/// operator rowne
			/// </summary>
			public static Warunek Rowne = new Warunek("Równe", "=");
			/// <summary>
			/// operator &lt;
			/// </summary>
			public static Warunek Mniejsze = new Warunek("Mniejsze", "<");
			/// <summary>
			/// operator &gt;
			/// </summary>
			public static Warunek Wieksze = new Warunek("Wieksze", ">");
			/// <summary>
			/// operator &lt;=
			/// </summary>
			public static Warunek MniejszeRowne = new Warunek("MniejszeRowne", "<=");
			/// <summary>
			/// operator &gt;=
			/// </summary>
			public static Warunek WiekszeRowne = new Warunek("WiekszeRowne", ">=");
		}
	}
}
