/*
 * Passes an iKP request from SOAP to ObslugaEArchiwumCOM.IKPWykonaj and returns the XML string
 * held in the result's WynikXml. The login parameters are taken field by field from the SOAP
 * header. The request XML goes in on a separate method object. All three objects are created anew
 * for each call.
 */
using System;
using System.Web.Services;

namespace Dravodor.eArchiwum.WS
{
	[WebService(Namespace = "Dravodor.eArchiwum.WS.iKP")]
	[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
	[System.ComponentModel.ToolboxItem(false)]
	internal class eArchiwum_WS_iKP : Wzor.eArchiwum_WS_Wzor
	{
		[WebMethod]
		[System.Web.Services.Protocols.SoapHeader("_parametryLogowania", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[SoapTraceExtension]

		public string iKPWykonaj(string metodaXml)
		{
			// The header is required; without it the method throws before touching
			// ObslugaEArchiwumCOM.
			if (_parametryLogowania == null)
				throw new System.Exception("Nie podano parametrów logowania");

			ObslugaEArchiwumWersje.ObslugaEArchiwumCOM tmpObiektCOM = new ObslugaEArchiwumWersje.ObslugaEArchiwumCOM();
			ObslugaEArchiwumWersje.Units.ObslugaEArchiwum_ParametryLogowania tmpParam = new ObslugaEArchiwumWersje.Units.ObslugaEArchiwum_ParametryLogowania();
			ObslugaEArchiwumWersje.Units.Metody.MetodaIKPWykonaj.MetodaIKPWykonaj tmpMetoda = new ObslugaEArchiwumWersje.Units.Metody.MetodaIKPWykonaj.MetodaIKPWykonaj();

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

			// Errors from IKPWykonaj are not caught in this method.
			return tmpObiektCOM.IKPWykonaj(tmpParam, tmpMetoda).WynikXml;
		}
	}
}
