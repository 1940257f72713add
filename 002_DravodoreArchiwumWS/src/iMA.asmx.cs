/*
 * Runs the iMA operation. It copies the SOAP login header into a parameter object, which here also
 * carries the password hash, and sets the request XML on a method object. It calls IMAWykonaj on a
 * new ObslugaEArchiwumCOM and returns WynikXml. Any exception in that sequence is rethrown as a
 * SOAP server fault.
 */
using System;
using System.Web.Script.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Dravodor.eArchiwum.WS
{
	/// <summary>
	/// ScriptService lets ASP.NET script clients call this service as well; the header check in the
	/// method applies to those calls too.
	/// </summary>
	[WebService(Namespace = "Dravodor.eArchiwum.WS.iMA")]
	[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
	[System.ComponentModel.ToolboxItem(false)]
	[System.Web.Script.Services.ScriptService]
	internal class eArchiwum_WS_iMA : Wzor.eArchiwum_WS_Wzor
	{
		[WebMethod]
		[System.Web.Services.Protocols.SoapHeader("_parametryLogowania", Direction = System.Web.Services.Protocols.SoapHeaderDirection.In)]
		[SoapTraceExtension]
		
		public string IMAWykonaj(string metodaXml)
		{
			try
			{
				// Raised inside the try, so a missing header ends as a server fault rather than a
				// bare exception.
				if (_parametryLogowania == null)
					throw new System.Exception("Nie podano parametrów logowania");

				ObslugaEArchiwumWersje.ObslugaEArchiwumCOM tmpObiektCOM = new ObslugaEArchiwumWersje.ObslugaEArchiwumCOM();
				ObslugaEArchiwumWersje.Units.ObslugaEArchiwum_ParametryLogowania tmpParam = new ObslugaEArchiwumWersje.Units.ObslugaEArchiwum_ParametryLogowania();
				ObslugaEArchiwumWersje.Units.Metody.MetodaIMAWykonaj.MetodaIMAWykonaj tmpMetoda = new ObslugaEArchiwumWersje.Units.Metody.MetodaIMAWykonaj.MetodaIMAWykonaj();

				tmpParam.Serwer = _parametryLogowania.Serwer;
				tmpParam.Baza = _parametryLogowania.Baza;
				tmpParam.Login = _parametryLogowania.Login;
				tmpParam.Haslo = _parametryLogowania.Haslo;
				// HashHasla is copied only on this endpoint; the others in this namespace pass
				// Haslo alone.
				tmpParam.HashHasla = _parametryLogowania.HashHasla;
				tmpParam.LoginPrawa = _parametryLogowania.LoginPrawa;
				tmpParam.FirmaKontekstowaID = _parametryLogowania.FirmaKontekstowaID;
				tmpParam.AplikacjaID = _parametryLogowania.AplikacjaID;
				tmpParam.AplikacjaNazwa = _parametryLogowania.AplikacjaNazwa;
				tmpParam.AplikacjaWersja = _parametryLogowania.AplikacjaWersja;
				tmpMetoda.MetodaXml = metodaXml;
				return tmpObiektCOM.IMAWykonaj(tmpParam, tmpMetoda).WynikXml;
			}
			catch (Exception e)
			{
				// The fault text comes from ExtWersje_ZwrocWyjatki applied to the caught
				// exception.
				throw new SoapException(ObslugaEArchiwumWersje.ExtensionsWersje.ExtWersje_ZwrocWyjatki(e), SoapException.ServerFaultCode);
			}
		}
	}
}
