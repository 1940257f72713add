/*
 * Accepts operation XML over SOAP and takes the caller's login details from the SOAP header. It
 * forwards both to IAPIWykonaj on a new ObslugaEArchiwumCOM and returns the result as an XML
 * string. Each call builds its own handler, parameter and method objects, so none of them is
 * reused between requests.
 */
using System.Web.Services;

namespace Dravodor.eArchiwum.WS
{
	[WebService(Namespace = "Dravodor.eArchiwum.WS.iAPI")]
	[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
	[System.ComponentModel.ToolboxItem(false)]
	internal class eArchiwum_WS_iAPI : Wzor.eArchiwum_WS_Wzor
	{
		[WebMethod]
		[System.Web.Services.Protocols.SoapHeader("_parametryLogowania", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[SoapTraceExtension]

		public string iAPIWykonaj(string metodaXml)
		{
			// A missing header raises a plain exception here with no fault conversion, unlike the
			// endpoints in this namespace that catch and wrap failures.
			if (_parametryLogowania == null)
				throw new System.Exception("Nie podano parametrów logowania");

			ObslugaEArchiwumWersje.ObslugaEArchiwumCOM tmpObiektCOM = new ObslugaEArchiwumWersje.ObslugaEArchiwumCOM();
			ObslugaEArchiwumWersje.Units.ObslugaEArchiwum_ParametryLogowania tmpParam = new ObslugaEArchiwumWersje.Units.ObslugaEArchiwum_ParametryLogowania();
			ObslugaEArchiwumWersje.Units.Metody.MetodaIAPIWykonaj.MetodaIAPIWykonaj tmpMetoda = new ObslugaEArchiwumWersje.Units.Metody.MetodaIAPIWykonaj.MetodaIAPIWykonaj();

			// Only these nine header values reach the handler; the request XML travels separately
			// on the method object.
			tmpParam.Serwer = _parametryLogowania.Serwer;
			tmpParam.Baza = _parametryLogowania.Baza;
			tmpParam.Login = _parametryLogowania.Login;
			tmpParam.Haslo = _parametryLogowania.Haslo;
			tmpParam.LoginPrawa = _parametryLogowania.LoginPrawa;
			tmpParam.FirmaKontekstowaID = _parametryLogowania.FirmaKontekstowaID;
			tmpParam.AplikacjaID = _parametryLogowania.AplikacjaID;
			tmpParam.AplikacjaNazwa = _parametryLogowania.AplikacjaNazwa;
			tmpParam.AplikacjaWersja = _parametryLogowania.AplikacjaWersja;
			tmpMetoda.MetodaXml = metodaXml;

			return tmpObiektCOM.IAPIWykonaj(tmpParam, tmpMetoda).WynikXml;
		}
	}
}
