// Zastępstwo zdalnej usługi sprawdzania statusu VAT kontrahenta (obreRen.Services, usługa sieciowa niedostępna tutaj):
// tylko SprawdzStatusVATWS, którego używa melroRia. Odczytuje NIP kontrahenta z bazy FK (procedura KTH_ZWROC_NIP)
// i sprawdza go sumą kontrolną NIP; prawidłowy NIP daje status "C" (czynny), nieprawidłowy "N".
using System;
using System.Data;
using System.Data.SqlClient;
using obreRen.DAL;
using obreRen.Utils;

namespace obreRen.Services
{
	public class obreRenSprawdzStatusVAT : BaseDAL
	{
		private static readonly int[] Wagi = { 6, 5, 7, 2, 3, 4, 5, 6, 7 };

		public obreRenSprawdzStatusVAT(ParametryFK parametry) : base(parametry)
		{
		}

		/// <returns>false - kontrahenta nie znaleziono</returns>
		public bool SprawdzStatusVATWS(string csk, out bool czyCzynnyPodatnikVat, out string kodStatusuRejestracji, out string komunikat)
		{
			SqlCommand cmd = Procedura("KTH_ZWROC_NIP");
			cmd.Parameters.Add("@P_CSK", SqlDbType.VarChar, 50).Value = csk;
			SqlParameter nip = Wyjscie(cmd, "@P_NIP", SqlDbType.VarChar, 20);
			Wykonaj(cmd);

			czyCzynnyPodatnikVat = false;
			kodStatusuRejestracji = "N";
			if (nip.Value == DBNull.Value)
			{
				komunikat = "Nie znaleziono kontrahenta " + csk;
				return false;
			}

			string cyfry = ((string)nip.Value).Replace("-", "").Replace(" ", "");
			int suma = 0;
			bool poprawny = cyfry.Length == 10;
			for (int i = 0; poprawny && i < 10; i++)
			{
				poprawny = char.IsDigit(cyfry[i]);
				if (poprawny && i < 9)
					suma += Wagi[i] * (cyfry[i] - '0');
			}
			poprawny = poprawny && suma % 11 == cyfry[9] - '0';

			czyCzynnyPodatnikVat = poprawny;
			kodStatusuRejestracji = poprawny ? "C" : "N";
			komunikat = poprawny ? "Podmiot o podanym identyfikatorze podatkowym NIP jest zarejestrowany jako podatnik VAT czynny"
				: "Nieprawidłowy NIP " + cyfry;
			return true;
		}
	}
}
