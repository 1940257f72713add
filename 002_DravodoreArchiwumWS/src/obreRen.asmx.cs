/*
 * Carries an obreRen request to ObslugaEArchiwumCOM.OBRERENWykonaj and returns the WynikXml string
 * of its result. Each call builds a new handler, a parameter object filled from the header and a
 * method object holding the body XML. The header must exist before any of these are created.
 */
using System.Web.Services;

namespace Dravodor.eArchiwum.WS
{
	/// <summary>
	/// SOAP endpoint for obreRen operations. Credentials come from the SOAP header and the body is
	/// passed through as operation XML.
	/// </summary>
	[WebService(Namespace = "Dravodor.eArchiwum.WS.obreRen")]
	[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
	[System.ComponentModel.ToolboxItem(false)]
	internal class eArchiwum_WS_obreRen : Wzor.eArchiwum_WS_Wzor
	{
		[WebMethod]
		[System.Web.Services.Protocols.SoapHeader("_parametryLogowania", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[SoapTraceExtension]

		public string obreRenWykonaj(string metodaXml)
		{
			// A missing header stops the call before any handler object is constructed.
			if (_parametryLogowania == null)
				throw new System.Exception("Nie podano parametrów logowania");

			ObslugaEArchiwumWersje.ObslugaEArchiwumCOM tmpObiektCOM = new ObslugaEArchiwumWersje.ObslugaEArchiwumCOM();
			ObslugaEArchiwumWersje.Units.ObslugaEArchiwum_ParametryLogowania tmpParam = new ObslugaEArchiwumWersje.Units.ObslugaEArchiwum_ParametryLogowania();
			ObslugaEArchiwumWersje.Units.Metody.MetodaOBRERENWykonaj.MetodaOBRERENWykonaj tmpMetoda = new ObslugaEArchiwumWersje.Units.Metody.MetodaOBRERENWykonaj.MetodaOBRERENWykonaj();

			// Nine header values are copied; a value present on the header but not assigned here
			// is not seen by the handler.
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

			// No try block here, so exceptions from OBRERENWykonaj propagate out of the web method
			// unconverted.
			return tmpObiektCOM.OBRERENWykonaj(tmpParam, tmpMetoda).WynikXml;
		}
	}
}
