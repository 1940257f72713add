/*
 * Exposes the iSklep operation over SOAP. It copies the caller's header credentials into a
 * parameter object and attaches the request XML to a method object. It invokes ISklepWykonaj on a
 * new ObslugaEArchiwumCOM and returns the XML text of the result. All handler objects are created
 * per call, and a request without the login header is refused before any of them exists.
 */
using System.Web.Services;

namespace Dravodor.eArchiwum.WS
{
	[WebService(Namespace = "Dravodor.eArchiwum.WS.iSklep")]
	[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
	[System.ComponentModel.ToolboxItem(false)]
	internal class eArchiwum_WS_iSklep : Wzor.eArchiwum_WS_Wzor
	{
		[WebMethod]
		[System.Web.Services.Protocols.SoapHeader("_parametryLogowania", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[SoapTraceExtension]

		public string ISklepWykonaj(string metodaXml)
		{
			// Checked first because the copying below reads every value from the header object.
			if (_parametryLogowania == null)
				throw new System.Exception("Nie podano parametrów logowania");

			ObslugaEArchiwumWersje.ObslugaEArchiwumCOM tmpObiektCOM = new ObslugaEArchiwumWersje.ObslugaEArchiwumCOM();
			ObslugaEArchiwumWersje.Units.ObslugaEArchiwum_ParametryLogowania tmpParam = new ObslugaEArchiwumWersje.Units.ObslugaEArchiwum_ParametryLogowania();
			ObslugaEArchiwumWersje.Units.Metody.MetodaISklepWykonaj.MetodaISklepWykonaj tmpMetoda = new ObslugaEArchiwumWersje.Units.Metody.MetodaISklepWykonaj.MetodaISklepWykonaj();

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

			// Failures inside ISklepWykonaj are not caught here and reach the caller as they are.
			return tmpObiektCOM.ISklepWykonaj(tmpParam, tmpMetoda).WynikXml;
		}
	}
}
