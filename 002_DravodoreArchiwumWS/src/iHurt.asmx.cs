/*
 * Serves the iHurt operation over SOAP. It copies the caller's header credentials into a parameter
 * object, attaches the request XML to a method object, and runs IHurtWykonaj on a new
 * ObslugaEArchiwumCOM. It returns the WynikXml text. One try block covers the header check, the
 * copying and the call, so any failure is rethrown as a SOAP server fault.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Dravodor.eArchiwum.WS
{
	[WebService(Namespace = "Dravodor.eArchiwum.WS.iHurt")]
	[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
	[System.ComponentModel.ToolboxItem(false)]
	internal class eArchiwum_WS_iHurt : Wzor.eArchiwum_WS_Wzor
	{
		[WebMethod]
		[System.Web.Services.Protocols.SoapHeader("_parametryLogowania", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[SoapTraceExtension]

		public string IHurtWykonaj(string metodaXml)
		{
			try
			{
				// Inside the try, so a missing header is also reported through the fault
				// conversion below.
				if (_parametryLogowania == null)
					throw new System.Exception("Nie podano parametrów logowania");

				ObslugaEArchiwumWersje.ObslugaEArchiwumCOM tmpObiektCOM = new ObslugaEArchiwumWersje.ObslugaEArchiwumCOM();
				ObslugaEArchiwumWersje.Units.ObslugaEArchiwum_ParametryLogowania tmpParam = new ObslugaEArchiwumWersje.Units.ObslugaEArchiwum_ParametryLogowania();
				ObslugaEArchiwumWersje.Units.Metody.MetodaIHurtWykonaj.MetodaIHurtWykonaj tmpMetoda = new ObslugaEArchiwumWersje.Units.Metody.MetodaIHurtWykonaj.MetodaIHurtWykonaj();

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

				return tmpObiektCOM.IHurtWykonaj(tmpParam, tmpMetoda).WynikXml;
			}
			catch (Exception e)
			{
				// ExtWersje_ZwrocWyjatki builds the fault text from the caught exception. The
				// server fault code marks the error as occurring on the service side rather than
				// in the request format.
				throw new SoapException(ObslugaEArchiwumWersje.ExtensionsWersje.ExtWersje_ZwrocWyjatki(e), SoapException.ServerFaultCode);
			}
		}
	}
}
