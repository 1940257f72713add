namespace ObslugaEArchiwumWersje.Units.Metody
{
	/// <summary>
	/// XML wywoływanej metody kanału (NazwaMetody, Parametry).
	/// </summary>
	public class MetodaWykonaj
	{
		public string MetodaXml { get; set; }
	}

	/// <summary>
	/// Wynik metody kanału.
	/// </summary>
	public class MetodaWykonajWynik
	{
		public string WynikXml { get; set; }
	}
}

namespace ObslugaEArchiwumWersje.Units.Metody.MetodaAutomatWykonaj { public class MetodaAutomatWykonaj : MetodaWykonaj { } }
namespace ObslugaEArchiwumWersje.Units.Metody.MetodaLorlarelWykonaj { public class MetodaLorlarelWykonaj : MetodaWykonaj { } }
namespace ObslugaEArchiwumWersje.Units.Metody.MetodaIAPIWykonaj { public class MetodaIAPIWykonaj : MetodaWykonaj { } }
namespace ObslugaEArchiwumWersje.Units.Metody.MetodaICEWykonaj { public class MetodaICEWykonaj : MetodaWykonaj { } }
namespace ObslugaEArchiwumWersje.Units.Metody.MetodaIHurtWykonaj { public class MetodaIHurtWykonaj : MetodaWykonaj { } }
namespace ObslugaEArchiwumWersje.Units.Metody.MetodaIKPWykonaj { public class MetodaIKPWykonaj : MetodaWykonaj { } }
namespace ObslugaEArchiwumWersje.Units.Metody.MetodaIMAWykonaj { public class MetodaIMAWykonaj : MetodaWykonaj { } }
namespace ObslugaEArchiwumWersje.Units.Metody.MetodaISDWykonaj { public class MetodaISDWykonaj : MetodaWykonaj { } }
namespace ObslugaEArchiwumWersje.Units.Metody.MetodaISTWykonaj { public class MetodaISTWykonaj : MetodaWykonaj { } }
namespace ObslugaEArchiwumWersje.Units.Metody.MetodaISklepWykonaj { public class MetodaISklepWykonaj : MetodaWykonaj { } }
namespace ObslugaEArchiwumWersje.Units.Metody.MetodaOBRERENWykonaj { public class MetodaOBRERENWykonaj : MetodaWykonaj { } }
