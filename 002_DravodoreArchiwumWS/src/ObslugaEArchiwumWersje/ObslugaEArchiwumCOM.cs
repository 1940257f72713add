using System;
using Dravodor.eArchiwum.ObslugaEArchiwum;
using ObslugaEArchiwumWersje.Units;
using ObslugaEArchiwumWersje.Units.Metody;
using ObslugaEArchiwumWersje.Units.Metody.MetodaAutomatWykonaj;
using ObslugaEArchiwumWersje.Units.Metody.MetodaIAPIWykonaj;
using ObslugaEArchiwumWersje.Units.Metody.MetodaICEWykonaj;
using ObslugaEArchiwumWersje.Units.Metody.MetodaIHurtWykonaj;
using ObslugaEArchiwumWersje.Units.Metody.MetodaIKPWykonaj;
using ObslugaEArchiwumWersje.Units.Metody.MetodaIMAWykonaj;
using ObslugaEArchiwumWersje.Units.Metody.MetodaISDWykonaj;
using ObslugaEArchiwumWersje.Units.Metody.MetodaISklepWykonaj;
using ObslugaEArchiwumWersje.Units.Metody.MetodaISTWykonaj;
using ObslugaEArchiwumWersje.Units.Metody.MetodaLorlarelWykonaj;
using ObslugaEArchiwumWersje.Units.Metody.MetodaOBRERENWykonaj;
using Fasada = Dravodor.eArchiwum.ObslugaEArchiwum.Units.ObslugaEArchiwumFacade;

namespace ObslugaEArchiwumWersje
{
	/// <summary>
	/// Wywołania kanałów ObslugaEArchiwum dla usług WS: każde loguje się przez klasę COM ObslugaEArchiwum
	/// (bez okien) i wykonuje metodę kanału fasady na tym samym wątku.
	/// </summary>
	public class ObslugaEArchiwumCOM
	{
		public MetodaWykonajWynik AutomatWykonaj(ObslugaEArchiwum_ParametryLogowania parLog, MetodaAutomatWykonaj metoda) => Wykonaj(parLog, f => f.AutomatWykonaj(metoda.MetodaXml));
		public MetodaWykonajWynik LorlarelWykonaj(ObslugaEArchiwum_ParametryLogowania parLog, MetodaLorlarelWykonaj metoda) => Wykonaj(parLog, f => f.LorlarelWykonaj(metoda.MetodaXml));
		public MetodaWykonajWynik IAPIWykonaj(ObslugaEArchiwum_ParametryLogowania parLog, MetodaIAPIWykonaj metoda) => Wykonaj(parLog, f => f.IAPIWykonaj(metoda.MetodaXml));
		public MetodaWykonajWynik ICEWykonaj(ObslugaEArchiwum_ParametryLogowania parLog, MetodaICEWykonaj metoda) => Wykonaj(parLog, f => f.ICEWykonaj(metoda.MetodaXml));
		public MetodaWykonajWynik IHurtWykonaj(ObslugaEArchiwum_ParametryLogowania parLog, MetodaIHurtWykonaj metoda) => Wykonaj(parLog, f => f.IHurtWykonaj(metoda.MetodaXml));
		public MetodaWykonajWynik IKPWykonaj(ObslugaEArchiwum_ParametryLogowania parLog, MetodaIKPWykonaj metoda) => Wykonaj(parLog, f => f.IKPWykonaj(metoda.MetodaXml));
		public MetodaWykonajWynik IMAWykonaj(ObslugaEArchiwum_ParametryLogowania parLog, MetodaIMAWykonaj metoda) => Wykonaj(parLog, f => f.IMAWykonaj(metoda.MetodaXml));
		public MetodaWykonajWynik ISDWykonaj(ObslugaEArchiwum_ParametryLogowania parLog, MetodaISDWykonaj metoda) => Wykonaj(parLog, f => f.ISDWykonaj(metoda.MetodaXml));
		public MetodaWykonajWynik ISTWykonaj(ObslugaEArchiwum_ParametryLogowania parLog, MetodaISTWykonaj metoda) => Wykonaj(parLog, f => f.ISTWykonaj(metoda.MetodaXml));
		public MetodaWykonajWynik ISklepWykonaj(ObslugaEArchiwum_ParametryLogowania parLog, MetodaISklepWykonaj metoda) => Wykonaj(parLog, f => f.ISklepWykonaj(metoda.MetodaXml));
		public MetodaWykonajWynik OBRERENWykonaj(ObslugaEArchiwum_ParametryLogowania parLog, MetodaOBRERENWykonaj metoda) => Wykonaj(parLog, f => f.OBRERENWykonaj(metoda.MetodaXml));

		private static MetodaWykonajWynik Wykonaj(ObslugaEArchiwum_ParametryLogowania parLog, Func<Fasada, string> kanal)
		{
			Fasada fasada = new Dravodor.eArchiwum.ObslugaEArchiwum.ObslugaEArchiwumCOM().StartCOM(parLog, true, false);
			return new MetodaWykonajWynik { WynikXml = kanal(fasada) };
		}
	}

	/// <summary>
	/// Komunikaty wyjątków dla błędów SOAP usług WS.
	/// </summary>
	public static class ExtensionsWersje
	{
		public static string ExtWersje_ZwrocWyjatki(Exception e) => e.ExtZwrocWyjatki();
	}
}
