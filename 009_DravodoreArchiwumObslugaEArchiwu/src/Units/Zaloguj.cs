/*
 * Logs a user into the eArchiwum SQL database, optionally through an LDAP web service and a CSK
 * rights import, and then stores the resulting session in the global ObslugaEArchiwum.eA.Konfig.
 * ZalogujUzytkownikow drives the flow: it checks the protocol version, logs in the main user and
 * an optional rights user through ZalogujUzytkownika2, checks the context company and context
 * user, and finally ZatwierdzZalogowanie fills Konfig. Every connection uses one shared SQL login,
 * and the current user, company and context user travel in the connection's ApplicationName, built
 * by ZwrocDBContextConnectionString. SprawdzUzytkownika is a static variant for a web service that
 * returns the user's company list as XML instead of storing a session.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.LDAPWrapper;
using Dravodor.eArchiwum.ObslugaEArchiwum.PrinorexTools;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units.Konfig;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.CSKWrapper;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units.Hasla;
using System.Collections.Generic;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
	/// <summary>
	/// Klasa do logowania w eArchiwum
	/// </summary>
	public class Zaloguj
	{
		/// <summary>
		/// The single SQL login used for every connection; per-user identity is carried only in
		/// ApplicationName.
		/// </summary>
		private const string _userId = "eArchiwum_user";

		/// <summary>
		/// Gives the DAL a factory for connections. Once ZatwierdzZalogowanie has filled Konfig,
		/// connections created through it carry the logged-in IDs.
		/// </summary>
		static Zaloguj()
		{
			DalInternals.__UtworzConn = UtworzDBContext;
		}

		/// <summary>
		/// Główna metoda logowania dla serwera COM
		/// </summary>
		/// <param name="parLog"></param>
		/// <param name="dopuscicPrzyUsunietymHasle"></param>
		public void ZalogujCOM(ParametryLogowania parLog, bool dopuscicPrzyUsunietymHasle)
		{
			ZalogujUzytkownikow(parLog, dopuscicPrzyUsunietymHasle);
		}


		public void ZalogujUzytkownikow(ParametryLogowania parLog, bool dopuscicPrzyUsunietymHasle)
		{
			// The connection is created but not opened here. SprawdzUzytkownikaWBazie opens and
			// closes it around its own transaction when it finds it closed.
			using (SqlConnection ctx = new SqlConnection(
				ZwrocDBContextConnectionString(parLog.Serwer, parLog.Baza, null, null, null)
				))
			{
				// Runs before any credential check, so an outdated COM fails before anything is
				// written to the database.
				Wersja_SprawdzWersjeProtokolu(ctx);

				UZYTK uzytk_uwierzytelniony = null;
				UZYTK uzytk = null;
				UZYTK uzytk_kontekstowy = null;

				// zaloguj i zwróć użytkownika do eA (w projekcie eA jest przypisany do zmiennej)
				uzytk_uwierzytelniony = ZalogujUzytkownika2(ctx, parLog, false, dopuscicPrzyUsunietymHasle);

				// zaloguj uprawnienia jeśli podany jest login i hasło uprawnień
				if (!string.IsNullOrWhiteSpace(parLog.LoginPrawa))
					uzytk = ZalogujUzytkownika2(ctx, parLog, true, false);

				// Zaloguj firma
				FIRMY firma = ZwrocFirme(ctx, parLog.FirmaKontekstowaID);
				// On success the caller's company ID is rewritten in the Guid "D" form, e.g.
				// "{ABC...}" becomes lowercase hyphenated digits without braces.
				if (firma != null)
					parLog.FirmaKontekstowaID = firma.IU_FIRMY.HasValue ? firma.IU_FIRMY.Value.ToString("D") : null;

				// sprawdź prawa do firmy
				SprawdzPrawoDoFirmy(ctx, uzytk_uwierzytelniony, firma);
				// When a rights login is given, both the authenticated user and the rights user
				// must have a permission group in the company.
				if (uzytk != null)
					SprawdzPrawoDoFirmy(ctx, uzytk, firma);

				if (!parLog.LoginKontekstowy.ExtIsNullOrEmpty())
				{
					// The context login is checked against the effective user: the rights user if
					// one was logged in, otherwise the authenticated one.
					SprawdzUzytkownikaKontekstowego(parLog.LoginKontekstowy, uzytk ?? uzytk_uwierzytelniony, firma, ctx);

					uzytk_kontekstowy = DM_Uzytkownik.Uzytk(ctx, parLog.LoginKontekstowy);

					if (uzytk_kontekstowy == null)
						throw new Exception("Błąd: Brak użytkownika '{0}'".Fmt(parLog.LoginKontekstowy));
				}

				// The rights user, when present, becomes the user whose permissions apply, while
				// the authenticated user is stored separately.
				ZatwierdzZalogowanie(parLog, uzytk ?? uzytk_uwierzytelniony, uzytk_uwierzytelniony, uzytk_kontekstowy, firma);

			}
		}

		private void SprawdzUzytkownikaKontekstowego(string loginKontekst, UZYTK uzytk, FIRMY firma, SqlConnection con)
		{
			DM_Uzytkownik.UzytkKontekstSprawdz(uzytk.ID_UZYTK, loginKontekst, firma.ID_FIRMY, con);
		}



		/// <summary>
		/// Throws when the protocol of this COM is older than the one recorded in the database.
		/// </summary>
		private void Wersja_SprawdzWersjeProtokolu(SqlConnection ctx_tmp)
		{
			var konfig = new Units.Konfig.Konfig (ctx_tmp);

			// com
			string wProtokolCom = WersjaProtokolu.ProtokolCOM.ToString();
			// baza
			string wProtokolBazy = konfig.WersjaProtokoluBazy;

			if(!Wersja_CzyComPasujeDoWersjiBazy(wProtokolCom, wProtokolBazy))
			{
				throw new Exception("Niezgodny protokół współpracy z bazą danych eArchiwum. Protokół COM ObslugaEArchiwum.dll: {0}, protokół bazy danych: {1}. Należy zaktualizować plik COM do odpowiedniej wersji.".Fmt(wProtokolCom, wProtokolBazy));
			}

		}

		/// <summary>
		/// Passes when the COM version is equal to or newer than the database version after both
		/// are normalised.
		/// </summary>
		private bool Wersja_CzyComPasujeDoWersjiBazy(string wersjaProtokoluCom, string wersjaProtokoluBazy)
		{
			string wApk1 = Wersja_PrzygotujDoPorownania(wersjaProtokoluCom);
			string wApk2 = Wersja_PrzygotujDoPorownania(wersjaProtokoluBazy);
			// Normalised strings compare segment by segment, e.g. COM "1.10" gives "00001.00010."
			// and DB "1.2" gives "00001.00002.", so it passes. With differing segment counts the
			// shorter one compares lower when the shared segments match, so COM "1.2" against DB
			// "1.2.0" fails.
			return wApk1.CompareTo(wApk2) >= 0;
		}

		/// <summary>
		/// Left-pads each dot-separated segment to five digits and appends a dot after each, e.g.
		/// "3.7" becomes "00003.00007.". Segments longer than five characters are kept whole.
		/// </summary>
		private string Wersja_PrzygotujDoPorownania(string wersjaAplikacji)
		{
			string[] wers = wersjaAplikacji.Split('.');
			string wers2 = "";
			foreach (string w in wers)
			{
				wers2 = wers2 + w.PadLeft(5, '0') + ".";
			}
			return wers2;
		}

		/// <summary>
		/// Requires a UZYTK_FIRMY row for this user and company with a non-null permission group;
		/// otherwise it throws, naming the login and the company's short name.
		/// </summary>
		private void SprawdzPrawoDoFirmy(SqlConnection ctx, UZYTK uzytk, FIRMY firma)
		{
			// sprawdź prawa do firmy
			if (DM_Ogolne.DBZwrocLiczbeRekordow(ctx, "UZYTK_FIRMY", "ID_FIRMY = @ID_FIRMY  AND ID_UZYTK = @ID_UZYTK " +
						"AND ID_GRUPY_UPRAWNIEN IS NOT NULL;",
						new SqlParameter("@ID_FIRMY", firma.ID_FIRMY), new SqlParameter("@ID_UZYTK", uzytk.ID_UZYTK)) == 0)
				throw new Exception("Uzytkownik '{0}'nie ma uprawnień do firmy '{1}'".Fmt(uzytk.LOGIN, firma.NAZWA_SKR));
		}

		/// <summary>
		/// Resolves the company in three steps: a non-blank check, Guid parsing, and a database
		/// check through DM_Firma.SprawdzIUFirmy. The first two steps report the raw input, and the
		/// third wraps the DAL error as the inner exception.
		/// </summary>
		private FIRMY ZwrocFirme(SqlConnection ctx, string iuFirmy)
		{
			if (string.IsNullOrWhiteSpace(iuFirmy))
				throw new Exception("Nie podano identyfikatora firmy kontekstowej");
			Guid iu;
			try
			{
				iu = new Guid(iuFirmy);
			}
			catch (Exception)
			{
				throw new Exception("Nieprawidłowy identyfikator firmy kontekstowej: '{0}'".Fmt(iuFirmy));
			}
			try
			{
				iu = DM_Firma.SprawdzIUFirmy(ctx, iu).Value;
			}
			catch (Exception blad)
			{
				throw new Exception("Błąd podczas sprawdzania firmy kontekstowej (IU_FIRMY='{0}')".Fmt(iuFirmy), blad);
			}

			return DM_Firma.Firma(ctx, iu);
		}

		/// <summary>
		/// Zatwierdza zalogowanie do aplikacji eArchiwum przypisując konfiguracje do aplikacji
		/// </summary>
		/// <param name="parLog">Wartości do logowania</param>
		/// <param name="uzytk">Użytkownik z uprawnieniami</param>
		/// <param name="uzytk_uwierzytelniony">Użytkownik uwierzytelniony (logowanie)</param>
		/// <param name="uzytk_kontekstowy">Użytkownik kontekstowy (prawdziwa osoba logująca, przydatne gdy pracownik API wchodzi w rolę użytkownika i musimy wiedzieć kto w tej roli jest)</param>
		/// <param name="firma"></param>
		private void ZatwierdzZalogowanie(ParametryLogowania parLog, UZYTK uzytk, UZYTK uzytk_uwierzytelniony, UZYTK uzytk_kontekstowy, FIRMY firma)
		{

			// Connection details and the effective user's login, later read by
			// ZwrocAktualnyDBContextConnectionString.
			Polaczenie polaczenie = new Polaczenie()
			{
				Serwer = parLog.Serwer,
				Baza = parLog.Baza,
				Login = uzytk.LOGIN
			};
			Units.Konfig.Uzytkownik uzytkownik = new Units.Konfig.Uzytkownik()
			{
				IdUzytk = uzytk.ID_UZYTK,
				IdUzytkAlt = uzytk.ALT_UZYTK,
				Login = uzytk.LOGIN,
				Imie = uzytk.IMIE,
				Nazwisko = uzytk.NAZWISKO,
				CSK_IuPracownika = uzytk.CSK_IU_PRACOWNIKA,
				Email = uzytk.EMAIL,
				CzyLDAP = uzytk.CZY_LDAP,
				CzyActiveDirectory = uzytk.CZY_ACTIVE_DIRECTORY
			};
			Units.Konfig.Uzytkownik uzytkownik_uwierzyt = new Units.Konfig.Uzytkownik()
			{
				IdUzytk = uzytk_uwierzytelniony.ID_UZYTK,
				IdUzytkAlt = uzytk_uwierzytelniony.ALT_UZYTK,
				Login = uzytk_uwierzytelniony.LOGIN,
				Imie = uzytk_uwierzytelniony.IMIE,
				Nazwisko = uzytk_uwierzytelniony.NAZWISKO,
				CSK_IuPracownika = uzytk_uwierzytelniony.CSK_IU_PRACOWNIKA,
				Email = uzytk_uwierzytelniony.EMAIL,
				CzyLDAP = uzytk_uwierzytelniony.CZY_LDAP,
				CzyActiveDirectory = uzytk_uwierzytelniony.CZY_ACTIVE_DIRECTORY
			};
			// Stays null when no context login was given, and
			// ZwrocAktualnyDBContextConnectionString then leaves that slot empty.
			Units.Konfig.Uzytkownik uzytkownik_kontekstowy = null;
			if (uzytk_kontekstowy != null)
			{
				uzytkownik_kontekstowy = new Units.Konfig.Uzytkownik()
				{
					IdUzytk = uzytk_kontekstowy.ID_UZYTK,
					IdUzytkAlt = uzytk_kontekstowy.ALT_UZYTK,
					Login = uzytk_kontekstowy.LOGIN,
					Imie = uzytk_kontekstowy.IMIE,
					Nazwisko = uzytk_kontekstowy.NAZWISKO,
					CSK_IuPracownika = uzytk_kontekstowy.CSK_IU_PRACOWNIKA,
					Email = uzytk_kontekstowy.EMAIL,
					CzyLDAP = uzytk_kontekstowy.CZY_LDAP,
					CzyActiveDirectory = uzytk_kontekstowy.CZY_ACTIVE_DIRECTORY
				};
			}
			Firma _firma = new Firma()
			{
				IdFirmy = firma.ID_FIRMY,
				Nazwa = firma.NAZWA_SKR,
				NIP = firma.NIP,
				IuFirmy = firma.IU_FIRMY.ToString() ?? ""
			};
			AplikacjaZewn _aplZewn = new AplikacjaZewn
			{
				Id = parLog.AplikacjaID,
				Nazwa = parLog.AplikacjaNazwa,
				Wersja = parLog.AplikacjaWersja
			};

			// Uprawnienia
			ObslugaEArchiwum.eA.Konfig.Uprawnienia = new Uprawnienia();
			ObslugaEArchiwum.eA.Konfig.Polaczenie = polaczenie;
			ObslugaEArchiwum.eA.Konfig.Uzytkownik = uzytkownik;
			ObslugaEArchiwum.eA.Konfig.UzytkownikUwierzytelniony = uzytkownik_uwierzyt;
			ObslugaEArchiwum.eA.Konfig.UzytkownikKontekstowy = uzytkownik_kontekstowy;
			// Firma must be assigned before the next line, which writes the installation ID into
			// this same object.
			ObslugaEArchiwum.eA.Konfig.Firma = _firma;
			ObslugaEArchiwum.eA.Konfig.AplikacjaZewn = _aplZewn;
			// Identyfikator instalacji konfiguracja związana jest z bazą danych nie z uzytkownikiem w bazie
			ObslugaEArchiwum.eA.Konfig.Firma.IdInstalacji = ObslugaEArchiwum.eA.Konfig.ZwrocWartosc(ObslugaEArchiwum.eA.Konfig.Nazwy.IdInstalacji, null);

		}


		/// <summary>
		/// Sprawdza czy podany użytkownik istnieje i jest poprawny ORAZ zwraca listę firm do jakich ma dostęp dla webservicu
		/// </summary>
		/// <param name="parLog">Do sprawdzenia czy jest poprawny</param>
		/// <param name="listaFirm"></param>
		public static void SprawdzUzytkownika(ParametryLogowania parLog, out string listaFirm)
		{
			// Stays null if ZalogujUzytkownika2 throws, because the exception then propagates out
			// of this method.
			listaFirm = null;
			Zaloguj zaloguj = new Zaloguj();

			using (var ctx = new SqlConnection(
				ZwrocDBContextConnectionString(parLog.Serwer, parLog.Baza, null, null, null)
				))
			{
				zaloguj.Wersja_SprawdzWersjeProtokolu(ctx);

				UZYTK uzytk = DM_Uzytkownik.Uzytk(ctx, parLog.Login); // tak samo przy logoawniu bez LDAP, ActiveDir, hasła ...
				// Missing, inactive or non-web users get an empty company list instead of an
				// exception.
				if (uzytk == null || !uzytk.CZY_AKTYWNY || !uzytk.CZY_DOSTEP_WWW)
				{
					listaFirm = "<UzytkFirmyLista />";
					return;
				}

				// ActiveDir, LDAP, hasła, częśtość sprawdzania LDAP ...!
				if (string.IsNullOrEmpty(parLog.Haslo) && string.IsNullOrEmpty(parLog.LoginPrawa) && CzyUzytkownikMaWyczyszczoneHaslo(uzytk))
				{
					// hasło puste - zwracamy bez sprawdzania :-/
					listaFirm = DM_Uzytkownik.UzytkFirmyListaXml(ctx, uzytk.ID_UZYTK);
					return;
				}

				// logowanie  powinno dopuszczać zaimportowanie firm po stronie CSK (chyba że tak ktoś wyłączy w konfiguracji)
				UZYTK uzytk2 = null;
				// Throws on a failed login, so the rights login below is only tried after the main
				// login succeeds.
				uzytk2 = zaloguj.ZalogujUzytkownika2(ctx, parLog, false, false);

				if (!parLog.LoginPrawa.ExtIsNullOrWhitespace())
				{
					// jeśli login prawa jest błędny, podano formatkę w ramach logowania IFEA DM !!!!
					uzytk = DM_Uzytkownik.Uzytk(ctx, parLog.LoginPrawa);
					// The rights user must pass the same active and web-access test as the main
					// user.
					if (uzytk == null || !uzytk.CZY_AKTYWNY || !uzytk.CZY_DOSTEP_WWW)
					{
						listaFirm = "<UzytkFirmyLista />";
						return;
					}
					// Its list replaces the main user's: with a rights login, the companies
					// returned are those of the rights user.
					uzytk2 = zaloguj.ZalogujUzytkownika2(ctx, parLog, true, false);
				}

				if (uzytk2 != null)
				{
					listaFirm = DM_Uzytkownik.UzytkFirmyListaXml(ctx, uzytk2.ID_UZYTK);
				}
			}
		}

		/// <summary>
		/// True only when the stored password starts with "X-" and the account uses neither LDAP
		/// nor Active Directory and is not a system administrator.
		/// </summary>
		private static bool CzyUzytkownikMaWyczyszczoneHaslo(UZYTK uzytkownik_tmp)
		{
			return uzytkownik_tmp.HASLO.StartsWith("X-") && !uzytkownik_tmp.CZY_LDAP && !uzytkownik_tmp.CZY_ACTIVE_DIRECTORY && !uzytkownik_tmp.CZY_SYSADMIN;
		}


		/// <summary>
		/// Returns null in design mode or before any login, because Polaczenie is still null then.
		/// Otherwise it returns a new unopened connection for the current session.
		/// </summary>
		public static SqlConnection UtworzDBContext()
		{
			if (Uzytki.DesignMode)
				return null;
			if (ObslugaEArchiwum.eA.Konfig.Polaczenie == null)
				return null;
			var res = new SqlConnection(ZwrocAktualnyDBContextConnectionString());

			return res;
		}


		/// <summary>
		/// Builds the connection string from whatever ZatwierdzZalogowanie stored in Konfig;
		/// missing user, context user or company leave empty slots.
		/// </summary>
		public static string ZwrocAktualnyDBContextConnectionString()
		{
			if (ObslugaEArchiwum.eA.Konfig.Polaczenie == null)
				throw new Exception("Nie podano nazwy serwera i bazy danych");

			return ZwrocDBContextConnectionString(
				ObslugaEArchiwum.eA.Konfig.Polaczenie.Serwer, ObslugaEArchiwum.eA.Konfig.Polaczenie.Baza,
				ObslugaEArchiwum.eA.Konfig.Uzytkownik == null ? (int?)null : ObslugaEArchiwum.eA.Konfig.Uzytkownik.IdUzytk,
				ObslugaEArchiwum.eA.Konfig.UzytkownikKontekstowy == null ? (int?)null : ObslugaEArchiwum.eA.Konfig.UzytkownikKontekstowy.IdUzytk,
				ObslugaEArchiwum.eA.Konfig.Firma == null ? (int?)null : ObslugaEArchiwum.eA.Konfig.Firma.IdFirmy
				);
		}

		private static string ZwrocHaslo()
		{
			return "DB_PASSWORD_PLACEHOLDER";
		}

		/// <summary>
		/// Throws on a blank server or database. The other three IDs only change ApplicationName.
		/// </summary>
		public static string ZwrocDBContextConnectionString(string serwer, string baza, int? idUzytkLog = null, int? idUzytkKontekstowy = null, int? idFirmyLog = null)
		{
			if (string.IsNullOrWhiteSpace(serwer))
				throw new Exception("Nie podano serwera bazy danych");
			if (string.IsNullOrWhiteSpace(baza))
				throw new Exception("Nie podano bazy danych");

			// Nie można dawać znaków ';' bo jest to element przedzielający w polu konekszyn stringu
			// ',' wynika z porządków, bo eA przedzielają normalnie ','
			string appNazwa = "eArchiwumCOM";
			// The external application name is included only after ZatwierdzZalogowanie has set
			// AplikacjaZewn; during login itself only "eArchiwumCOM" is used.
			if (ObslugaEArchiwum.eA != null && ObslugaEArchiwum.eA.Konfig != null && ObslugaEArchiwum.eA.Konfig.AplikacjaZewn != null)
			{
				appNazwa += "(" + (ObslugaEArchiwum.eA.Konfig.AplikacjaZewn.Nazwa ?? "n/p") + ")";
				// A ';' inside the external name would shift the fields appended below, so it is
				// turned into ','.
				appNazwa = appNazwa.Replace(';', ',');
			}

			SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
			// Ustalamy serwer
			csb.DataSource = serwer;
			// Katalog
			csb.InitialCatalog = baza;
			// Uzytkownik
			csb.UserID = _userId;
			// Hasło
			csb.Password = ZwrocHaslo();

			// Field order is user, company, context user, each followed by ';'. For example user
			// 5, company 7 and no context user give "eArchiwumCOM(App);5;7;;".
			csb.ApplicationName = appNazwa + ";" + (idUzytkLog.HasValue ? idUzytkLog.Value.ToString() : "") + ";" +
								  (idFirmyLog.HasValue ? idFirmyLog.Value.ToString() : "") + ";" +
								  (idUzytkKontekstowy.HasValue ? idUzytkKontekstowy.Value.ToString() : "") + ";";
			// MARS lets several open readers share one connection.
			csb.MultipleActiveResultSets = true;
			return csb.ConnectionString;
		}

		/// <summary>
		/// Encodes the password as UTF-16 little-endian without a byte order mark, throwing on
		/// invalid surrogates, and passes the bytes to MTHash.MD5Hash. The result is compared with
		/// and stored in HASLO.
		/// </summary>
		private string HashujHaslo(string haslo)
		{
			// konwertuje hasło na postać zankryptowaną
			return MTHash.MD5Hash(new System.Text.UnicodeEncoding(false, false, true).GetBytes(haslo));
		}

		/// <summary>
		/// Sprawdza czy to co podano jest poprawne dla eArchiwum
		/// </summary>
		/// <param name="login"></param>
		/// <param name="haslo"></param>
		private void SprawdzUzytkownikaWBazie(SqlConnection ctx, string login, string haslo, bool czyWymuszoneSprawdzanieHasla, bool czyActiveDirectory, bool nieSprawdzacHasla)
		{
			// Only opens the connection when it was closed and only closes what it opened, so a
			// caller's open connection stays open.
			string pHaslo = HashujHaslo(haslo);
			bool isClosed = ctx.State == System.Data.ConnectionState.Closed;
			if (isClosed)
				ctx.Open();
			try
			{
				using (var _trans = ctx.BeginTransaction())
				{
					// If UzytkZaloguj throws, the transaction is disposed without Commit and its
					// work is rolled back.
					DM_Uzytkownik.UzytkZaloguj(_trans, login, pHaslo, czyWymuszoneSprawdzanieHasla, czyActiveDirectory, nieSprawdzacHasla);
					_trans.Commit();
				}
			}
			finally
			{
				if (isClosed && ctx.State == System.Data.ConnectionState.Open)
					ctx.Close();
			}
		}


		/// <summary>
		/// Sprawdza dane w aplikacji DM na serwerze LDAP (Lightweight Directory Access Protocol)
		/// </summary>
		/// <param name="login"></param>
		/// <param name="haslo"></param>
		private void SprawdzUzytkownikaWLDAP(SqlConnection ctx, string login, string haslo)
		{
			// LDAP must be enabled in the database configuration. A false answer from the web
			// service becomes an exception carrying the service's own message.
			try
			{
				// Pobieramy informację na temat serwera LDAP
				Konfig.Konfig konfig = new Konfig.Konfig(ctx);

				// Logujemy użytkownika używając wcześniej pobranego użytkownika LDAP
				if (!konfig.CzyKorzystaZLDAP)
					throw new Exception("Nie skonfigurowano serwera LDAP");
				string komunikat = "";
				LDAPWrapper.LDAPWrapper wrapper = new LDAPWrapper.LDAPWrapper(konfig.LDAP_AdresWebservice);
				if (!wrapper.LiczbaDniDoWygasnieciaHasla(konfig.LDAP_Serwer, login, haslo, out komunikat))
					throw new Exception(komunikat);
			}
			catch (Exception)
			{
				throw;
			}
		}



		/// <summary>
		/// Uses its own connection tagged with the user ID, or none when the user is not yet in the
		/// database. It runs only when the configured server kind is exactly "CSK", and
		/// komunikatyCSK stays null otherwise.
		/// </summary>
		private void ZaimportujUzytkownikaZCSK(UZYTK uzytk, string serwer, string baza, string loginUzytkownika, out IList<UZYTK_FIRMY_IMPORTUJ_Z_CSK> komunikatyCSK)
		{
			int? idUzytk;
			idUzytk = null;
			if (uzytk != null)
				idUzytk = uzytk.ID_UZYTK;
			komunikatyCSK = null;
			SqlConnection ctx = new SqlConnection(
				ZwrocDBContextConnectionString(serwer, baza, idUzytk, null, null)
				);
			try
			{
				ctx.Open();

				Units.Konfig.Konfig konfigTmp = new Units.Konfig.Konfig(ctx);

				// bierzemy parametry połączenia i wykonujemy połączenie po stronie WS Dravodor
				string rodzajSerwera = konfigTmp.ZwrocWartosc(ObslugaEArchiwum.eA.Konfig.Nazwy.CSK_RodzajSerwera, null);
				if (rodzajSerwera == "CSK")
				{
					string adresWebserwisu = konfigTmp.ZwrocWartosc(ObslugaEArchiwum.eA.Konfig.Nazwy.CSK_AdresWebservice, null);
					CSKWrapper.CSKWrapper wrapper =
						new CSKWrapper.CSKWrapper(adresWebserwisu, ObslugaEArchiwum.eA.Aplikacja.IdAplikacji, "00000000-0000-0000-0000-000000000000");

					// The rights XML is fetched before the transaction starts, so the web-service
					// call is not made while database locks are held.
					string xmlPrawa = wrapper.Pracownik_ZwrocPrawa(ObslugaEArchiwum.eA.Aplikacja.IdAplikacji, loginUzytkownika);

					using (var _trans = ctx.BeginTransaction())
					{
						// Import messages are returned through komunikatyCSK; ZalogujUzytkownika2,
						// the only caller shown, does not read them.
						komunikatyCSK = DM_Uzytkownik.UzytkFirmyImportujZCSK(_trans, xmlPrawa, idUzytk, loginUzytkownika, false);

						_trans.Commit();
					}
				}
			}
			finally
			{
				if (ctx != null)
					ctx.Dispose();
			}
		}

		private static void WyswietlLogowanieNieudane()
		{
			Forms.Wzorcowe.WzorObslugaComKomunikatForm.Wyswietl("Logowanie nieudane");
		}

		/// <summary>
		/// W zależności od parametrów logowania: weryfikuje bądź uwierzytelnia użytkownika.
		/// </summary>
		/// <param name="parLog">Parametry logowania.</param>
		/// <returns>Zwraca obiekt użytkownika.</returns>
		public UZYTK ZalogujUzytkownika2(SqlConnection ctx, ParametryLogowania parLog, bool czyLoginPrawa, bool dopuscicPrzyUsunietymHasle)
		{
			// For a rights login only the login is used, with no password or hash, so that path
			// never verifies credentials.
			Konfig.Konfig konfig = new Konfig.Konfig(ctx);
			string login, haslo, hashHasla;
			if (czyLoginPrawa)
			{
				login = parLog.LoginPrawa;
				haslo = null;
				hashHasla = null;
			}
			else
			{
				login = parLog.Login;
				// A null password becomes "", which HashujHaslo can encode.
				haslo = parLog.Haslo ?? "";
				hashHasla = parLog.HashHasla;
			}

			UZYTK uzytk = DM_Uzytkownik.Uzytk(ctx, login);
			bool czyIstnieje = uzytk != null;
			bool czyLDAP = uzytk?.CZY_LDAP ?? false;
			// Active Directory accounts follow the LDAP path, but only for the main login.
			if (!czyLoginPrawa && czyIstnieje && uzytk.CZY_ACTIVE_DIRECTORY)
				czyLDAP = true;

			// czy minął okres od ostatniej weryfikacji w LDAP
			bool czyWeryfikowacLDAP = false;
			DateTime teraz = DM_Ogolne.ZwrocDateZSerwera(ctx);
			if (czyIstnieje && czyLDAP && !czyLoginPrawa)
			{
				// The verification interval is in seconds, defaults to 300, and a negative setting
				// such as -60 is treated as 60.
				int czestosc = Math.Abs(konfig.ZwrocWartoscInt(konfig.Nazwy.LDAP_CzestoscWeryfikacji, 300));
				DateTime? ostatnieLogowanieLDAP = (DateTime?)DM_Ogolne.DBZwrocWartosc(ctx, "UZYTK_LOGOWANIE", "ULO_DATA_OSTATNIEGO_LOGOWANIA_LDAP", "ULO_ID_UZYTK = @ULO_ID_UZYTK",
						new SqlParameter("@ULO_ID_UZYTK", uzytk.ID_UZYTK));
				if (ostatnieLogowanieLDAP.HasValue)
					czyWeryfikowacLDAP = (teraz - ostatnieLogowanieLDAP.Value).TotalSeconds > czestosc;
				else
					czyWeryfikowacLDAP = true;
			}

			bool zalogowanoLDAP = false;
			bool zalogowanoWBazie = false;
			// && binds tighter than ||. The database path is taken for existing non-LDAP users, or
			// for LDAP users inside the interval who have a non-blank stored hash; everything
			// else, including unknown logins, goes to the else branch.
			if (czyIstnieje && (!czyLDAP || !czyWeryfikowacLDAP && !string.IsNullOrWhiteSpace(uzytk.HASLO)))
			{
				if (!czyLoginPrawa)
				{
					bool czyWyczyszczoneHaslo = CzyUzytkownikMaWyczyszczoneHaslo(uzytk);
					// With a client-supplied hash, the hash is verified first and the
					// stored-procedure login then runs with the password check turned off.
					if (!hashHasla.ExtIsNullOrEmpty())
					{
						SprawdzHashHaslaUzytkownikaWBazie(ctx, uzytk, hashHasla);
						SprawdzUzytkownikaWBazie(ctx, login, haslo, false, false, true);
					}
					else
					{
						// The password check may be skipped only when the caller allows it and the
						// stored password is in the cleared state.
						SprawdzUzytkownikaWBazie(ctx, login, haslo, true, false, dopuscicPrzyUsunietymHasle && czyWyczyszczoneHaslo);
					}
					zalogowanoWBazie = true;
				}
			}
			else
			{
				// LDAP can verify only the main login; a rights login here can only trigger the
				// CSK import.
				if (konfig.CzyKorzystaZLDAP && !czyLoginPrawa)
				{
					SprawdzUzytkownikaWLDAP(ctx, login, haslo);
					zalogowanoLDAP = true;
				}
				if (konfig.CzyKorzystaZCSK && konfig.ZwrocWartoscBool(konfig.Nazwy.CSK_CzyPobieracPrawaUzytkownika, true))
				{
					IList<UZYTK_FIRMY_IMPORTUJ_Z_CSK> komunikatyCSK;
					ZaimportujUzytkownikaZCSK(uzytk, parLog.Serwer, parLog.Baza, login, out komunikatyCSK);
				}
			}

			// Re-read after the checks so that rows created or changed by the CSK import are
			// returned.
			uzytk = DM_Uzytkownik.Uzytk(ctx, login);

			if (uzytk == null)
				throw new Exception("Błąd: Brak użytkownika '{0}'".Fmt(login));

			if (!uzytk.CZY_AKTYWNY)
				throw new Exception("Użytkownik '{0}' nie jest aktywny".Fmt(uzytk.LOGIN));

			// Example: a non-LDAP login that is unknown, with LDAP disabled and only a CSK import
			// run, reaches this exception even if the import created the user.
			if (!czyLoginPrawa && !zalogowanoLDAP && !zalogowanoWBazie)
				throw new Exception("Nieokreślony problem z logowaniem");

			// po weryfikacji w LDAP zapamiętujemy datę logowania i hasło
			if (zalogowanoLDAP)
			{
				// haslo is never null here, because LDAP runs only for the main login, where a
				// null password became "".
				string pHaslo = HashujHaslo(haslo);
				using (SqlConnection con = new SqlConnection(
					ZwrocDBContextConnectionString(parLog.Serwer, parLog.Baza, uzytk.ID_UZYTK, null, null)
					))
				{
					try
					{
						con.Open();
						using (var _trans = con.BeginTransaction())
						{
							DM_Uzytkownik.UzytkLogowanieZmien(uzytk.ID_UZYTK, null, teraz, _trans);
							DM_Uzytkownik.UzytkHasloZmien(uzytk.ID_UZYTK, pHaslo, _trans);
							_trans.Commit();
						}
					}
					finally
					{
						con.Close();
					}
				}
			}

			return uzytk;
		}

		private void SprawdzHashHaslaUzytkownikaWBazie(SqlConnection ctx, UZYTK uzytk, string hash_hasla)
		{
			// The checker is chosen from the supplied hash, which is compared with the stored
			// HASLO at the current UTC time. Any mismatch gives one message that does not say
			// whether the login or the password was wrong.
			if (!HasloHashSprawdzanie.ZwrocSprawdzaczHasla(hash_hasla).SprawdzHasloHashPodwojny(hash_hasla, uzytk.HASLO, DateTime.UtcNow))
				throw new Exception("Nieprawidłowy uzytkownik lub hasło.");
		}
	}

}
