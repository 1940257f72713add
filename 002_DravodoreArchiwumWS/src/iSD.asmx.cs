/*
 * Forwards an iSD request to ObslugaEArchiwumCOM.ISDWykonaj. The caller's login values are taken
 * from the SOAP header and the operation XML from the body. The WynikXml string of the result
 * becomes the response. A new handler and new parameter objects are made for each request, and the
 * header must be present first.
 */
using System.Web.Services;

namespace Dravodor.eArchiwum.WS
{
	[WebService(Namespace = "Dravodor.eArchiwum.WS.iSD")]
	[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
	[System.ComponentModel.ToolboxItem(false)]
	internal class eArchiwum_WS_iSD : Wzor.eArchiwum_WS_Wzor
	{
		[WebMethod]
		[System.Web.Services.Protocols.SoapHeader("_parametryLogowania", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[SoapTraceExtension]

		public string ISDWykonaj(string metodaXml)
		{
			// Every later step reads the header, so its absence stops the call at this point.
			if (_parametryLogowania == null)
				throw new System.Exception("Nie podano parametrów logowania");

			ObslugaEArchiwumWersje.ObslugaEArchiwumCOM tmpObiektCOM = new ObslugaEArchiwumWersje.ObslugaEArchiwumCOM();
			ObslugaEArchiwumWersje.Units.ObslugaEArchiwum_ParametryLogowania tmpParam = new ObslugaEArchiwumWersje.Units.ObslugaEArchiwum_ParametryLogowania();
			ObslugaEArchiwumWersje.Units.Metody.MetodaISDWykonaj.MetodaISDWykonaj tmpMetoda = new ObslugaEArchiwumWersje.Units.Metody.MetodaISDWykonaj.MetodaISDWykonaj();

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

			// Exceptions thrown by ISDWykonaj are not converted here and leave the web method as
			// they are.
			return tmpObiektCOM.ISDWykonaj(tmpParam, tmpMetoda).WynikXml;
		}
	}
}
