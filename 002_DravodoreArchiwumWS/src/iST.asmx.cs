/*
 * Handles the iST operation over SOAP. The login header is copied into a parameter object, and the
 * body XML is placed on a method object. Both are given to ISTWykonaj on a new
 * ObslugaEArchiwumCOM, and the WynikXml text is returned. Nothing is cached: each request creates
 * its own objects after the header check passes.
 */
using System.Web.Services;

namespace Dravodor.eArchiwum.WS
{
	[WebService(Namespace = "Dravodor.eArchiwum.WS.iST")]
	[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
	[System.ComponentModel.ToolboxItem(false)]
	internal class eArchiwum_WS_iST : Wzor.eArchiwum_WS_Wzor
	{
		[WebMethod]
		[System.Web.Services.Protocols.SoapHeader("_parametryLogowania", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[SoapTraceExtension]

		public string iSTWykonaj(string metodaXml)
		{
			// Without a header there are no credentials for the handler, so processing ends here.
			if (_parametryLogowania == null)
				throw new System.Exception("Nie podano parametrów logowania");

			ObslugaEArchiwumWersje.ObslugaEArchiwumCOM tmpObiektCOM = new ObslugaEArchiwumWersje.ObslugaEArchiwumCOM();
			ObslugaEArchiwumWersje.Units.ObslugaEArchiwum_ParametryLogowania tmpParam = new ObslugaEArchiwumWersje.Units.ObslugaEArchiwum_ParametryLogowania();
			ObslugaEArchiwumWersje.Units.Metody.MetodaISTWykonaj.MetodaISTWykonaj tmpMetoda = new ObslugaEArchiwumWersje.Units.Metody.MetodaISTWykonaj.MetodaISTWykonaj();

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

			// Any exception from ISTWykonaj propagates uncaught.
			return tmpObiektCOM.ISTWykonaj(tmpParam, tmpMetoda).WynikXml;
		}
	}
}
