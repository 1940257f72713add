using System.Web.Services;
using System.Web.Services.Protocols;

namespace Dravodor.eArchiwum.WS.Wzor
{
	/// <summary>
	/// Wzór usług eArchiwum: pole nagłówka SOAP z parametrami logowania, które wypełnia ASP.NET
	/// (atrybut SoapHeader("_parametryLogowania") metod usług). Bez nagłówka pole zostaje null.
	/// </summary>
	internal class eArchiwum_WS_Wzor : WebService
	{
		public ParametryLogowania _parametryLogowania;
	}

	/// <summary>
	/// Nagłówek SOAP z parametrami logowania do eArchiwum (serwer i baza SQL, użytkownik, firma, aplikacja).
	/// </summary>
	public class ParametryLogowania : SoapHeader
	{
		public string Serwer;
		public string Baza;
		public string Login;
		public string Haslo;
		public string HashHasla;
		public string LoginPrawa;
		public string FirmaKontekstowaID;
		public string AplikacjaID;
		public string AplikacjaNazwa;
		public string AplikacjaWersja;
	}
}
