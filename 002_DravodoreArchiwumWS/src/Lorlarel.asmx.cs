/*
 * Receives operation XML over SOAP and builds login parameters from the incoming header. It runs
 * the Lorlarel operation through a new ObslugaEArchiwumCOM instance and returns its WynikXml. The
 * whole sequence sits in one try block, so a missing header and a failure inside the handler leave
 * the method the same way.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Dravodor.eArchiwum.WS
{
	/// <summary>
	/// SOAP endpoint for Lorlarel operations. Unlike the unwrapped endpoints, every failure here,
	/// including a missing header, is reported as a server SOAP fault.
	/// </summary>
	[WebService(Namespace = "Dravodor.eArchiwum.WS.Lorlarel")]
	[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
	[System.ComponentModel.ToolboxItem(false)]
	internal class eArchiwum_WS_Lorlarel : Wzor.eArchiwum_WS_Wzor
	{
		[WebMethod]
		[System.Web.Services.Protocols.SoapHeader("_parametryLogowania", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[SoapTraceExtension]

		public string LorlarelWykonaj(string metodaXml)
		{
			try
			{
				// Because this check is inside the try, its exception also goes through the catch
				// below and reaches the caller as a fault.
				if (_parametryLogowania == null)
					throw new System.Exception("Nie podano parametrów logowania");

				ObslugaEArchiwumWersje.ObslugaEArchiwumCOM tmpObiektCOM = new ObslugaEArchiwumWersje.ObslugaEArchiwumCOM();
				ObslugaEArchiwumWersje.Units.ObslugaEArchiwum_ParametryLogowania tmpParam = new ObslugaEArchiwumWersje.Units.ObslugaEArchiwum_ParametryLogowania();
				ObslugaEArchiwumWersje.Units.Metody.MetodaLorlarelWykonaj.MetodaLorlarelWykonaj tmpMetoda = new ObslugaEArchiwumWersje.Units.Metody.MetodaLorlarelWykonaj.MetodaLorlarelWykonaj();

				// Nine header values are copied one by one. A value on the header that has no
				// assignment here is not passed to the handler.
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

				return tmpObiektCOM.LorlarelWykonaj(tmpParam, tmpMetoda).WynikXml;
			}
			catch (Exception e)
			{
				// ExtWersje_ZwrocWyjatki turns the caught exception into text. That text is
				// rethrown as a SoapException with the server fault code, so it becomes the fault
				// message the caller sees.
				throw new SoapException(ObslugaEArchiwumWersje.ExtensionsWersje.ExtWersje_ZwrocWyjatki(e), SoapException.ServerFaultCode);
			}
		}
	}
}
