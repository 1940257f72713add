using System;
using System.Net;
using System.Runtime.InteropServices;
using System.IO;
using MSDASC;

namespace obreRen.eDokumenty
{
	//=======================================================================================
	/// <summary>
	/// Klasa funkcji pozwalających na korzystanie z web-serwisów eDokmenty.
	/// </summary>
	public class iFKeDokumenty 
	{
		/// <summary>
		/// Klasa biblioteki obreRen służącej do zarządzania dokumentami elektronicznymi.
		/// </summary>
		/// <param name="usr">Użytkownik do web-serwisu eDokumenty</param>
		/// <param name="pass">Hasło do web-serwisu eDokumenty</param>
		/// <param name="wsurl">Adres strony, na którym umieszczony jest web-serwis eDokumenty</param>
		/// <param name="proxy">Proxy Serwer używane w przypadku pracy w firmowej sieci komputerowej <br/>
		///    Domyślnie brak  - null</param>
		public iFKeDokumenty(string usr, string pass, string wsurl, WebProxy proxy)
		{
			this.WsUrl = wsurl;
			this.User = usr;
			this.Password = pass;
		
			// A null proxy means the COM object's proxy settings are left untouched.
			this.Proxy = proxy;
		}

		/// <summary>
		/// Leaves User, Password and WsUrl empty and Proxy null. The fields must be set before any
		/// service call, because InicjalizujCOM copies them as they are at that moment.
		/// </summary>
		public iFKeDokumenty() { }

		//===========
        /// <summary>
		/// Użytkownik do web-serwisu eDokumenty
        /// </summary>
		public string User = String.Empty;
        /// <summary>
		/// Hasło do web-serwisu eDokumenty
        /// </summary>
		public string Password = String.Empty; 
		
		/// <summary>
		/// Adres strony, na którym umieszczony jest web-serwis eDokumenty System
		/// </summary>
        public string WsUrl = String.Empty;       

		/// <summary>
		/// Serwer Proxy w przypadku pracy w firmowej sieci komputerowej <br/>domyślnie
        /// nie używane  - null
        /// </summary>
		public System.Net.WebProxy Proxy = null;

        // ========================================================================

		/// <summary>
		/// Status zgodnosci dla opcji 'dopuszczalnie niezgodny'  -  DOPUSZCZALNIE_NIEZGODNY
		/// </summary>
		static public string _sStatusZgodnosci_DOPUSZCZALNIE_NIEZGODNY = "DN";
        /// <summary>
		/// Status zgodnosci dla opcji 'niepobrany' - 	eDokumentyCOM.EnumDokumentStatusZgodnosci.dszNiepobrany
        /// </summary>
		static public string _sStatusZgodnosci_NIEPOBRANY = "NP";
        /// <summary>
		/// Status zgodnosci dla opcji 'niezgodny' - 		eDokumentyCOM.EnumDokumentStatusZgodnosci.dszNiezgodny
        /// </summary>
		static public string _sStatusZgodnosci_NIEZGODNY = "NZ";
        /// <summary>
		/// Status zgodnosci dla opcji 'pobrany' -			eDokumentyCOM.EnumDokumentStatusZgodnosci.dszPobrany
        /// </summary>
		static public string _sStatusZgodnosci_POBRANY = "PO";
        /// <summary>
		/// Status zgodnosci dla opcji 'uzgodniony' - 		eDokumentyCOM.EnumDokumentStatusZgodnosci.dszUzgodniony
        /// </summary>
		static public string _sStatusZgodnosci_UZGODNIONY = "UZ";
        /// <summary>
		/// Status zgodnosci dla opcji 'zgodny' - 			eDokumentyCOM.EnumDokumentStatusZgodnosci.dszZgodny
        /// </summary>
		static public string _sStatusZgodnosci_ZGODNY = "ZG";
        /// <summary>
		/// Status zgodnosci dla opcji 'skorygowany' - 		eDokumentyCOM.EnumDokumentStatusZgodnosci.dszSkorygowany
        /// </summary>
		static public string _sStatusZgodnosci_SKORYGOWANY = "SK";

		/// <summary>
		/// Status obiegu dla opcji 'pobrany' -			eDokumentyCOM.EnumDokumentStatusObiegu.dsoPobrany
        /// </summary>
		static public string _sStatusEObiegu_POBRANY = "POBR";
        /// <summary>
		/// Status obiegu dla opcji 'potwierdzony' - 		eDokumentyCOM.EnumDokumentStatusObiegu.dsoPotwierdzony
        /// </summary>
		static public string _sStatusEObiegu_POTWIERDZONY = "POTW";
        /// <summary>
		/// Status obiegu dla opcji 'odrzucony' - 			eDokumentyCOM.EnumDokumentStatusObiegu.dsoOdrzucony
        /// </summary>
		static public string _sStatusEObiegu_ODRZUCONY = "ODRZ";
        /// <summary>
		/// Status obiegu dla opcji 'zwrócony' - 			eDokumentyCOM.EnumDokumentStatusObiegu.dsoZwrocony
        /// </summary>
		static public string _sStatusEObiegu_ZWROCONY = "ZWROT";
        /// <summary>
		/// Status obiegu dla opcji 'zaksięgowany u odbiorcy' - eDokumentyCOM.EnumDokumentStatusObiegu.dsoZaksiegowanyUOdbiorcy
        /// </summary>
		static public string _sStatusEObiegu_ZAKSIEGOWANY_U_ODBIORCY = "ZAKS";

		/// <summary>
		/// Typ załącznika - INNY
        /// </summary>
		static public string c_TYP_ZALACZNIKA__INNY = "INNY";
			/// <summary>
		/// Typ załącznika - ICE_PROT_ROZNIC_DOK_MAG
        /// </summary>
		static public string c_TYP_ZALACZNIKA__ICE_PROT_ROZNIC_DOK_MAG = "ICE_PROT_ROZNIC_DOK_MAG";
        /// <summary>
		/// Typ załącznika - ICE_PROT_ROZNIC_PRASA
        /// </summary>
		static public string c_TYP_ZALACZNIKA__ICE_PROT_ROZNIC_PRASA = "ICE_PROT_ROZNIC_PRASA";
        /// <summary>
		/// Typ załącznika - ICE_LISTA_BRAK_DOK
        /// </summary>
		static public string c_TYP_ZALACZNIKA__ICE_LISTA_BRAK_DOK = "ICE_LISTA_BRAK_DOK";
        /// <summary>
		/// Typ załącznika - EOBIEG_NOTA
        /// </summary>
		static public string c_TYP_ZALACZNIKA__EOBIEG_NOTA = "EOBIEG_NOTA";
        /// <summary>
		/// Typ załącznika - ICE_ODCHYLENIA_CEN_ZAKUPU
        /// </summary>
		static public string c_TYP_ZALACZNIKA__ICE_ODCHYLENIA_CEN_ZAKUPU = "ICE_ODCHYLENIA_CEN_ZAKUPU";
        /// <summary>
		/// Typ załącznika - EOBIEG_KSIEGOWANIA
        /// </summary>
		static public string c_TYP_ZALACZNIKA__EOBIEG_KSIEGOWANIA = "EOBIEG_KSIEGOWANIA";

        //==================================================
        //==================================================

		// Tworzy obiekt serwisu eDokumenty
		private eDokumentyCOM.eDokumentyWebService InicjalizujCOM()
		{
			// Tworzymy instancję klasy obsługi web-serwisu...
			eDokumentyCOM.eDokumentyWebService ObiektWeb = new eDokumentyCOM.eDokumentyWebService();
			ObiektWeb.WSUrl = WsUrl;
			ObiektWeb.Password = Password;
			ObiektWeb.UserName = User;

			// With no proxy, the COM object's proxy properties are never set and keep whatever
			// defaults it has.
			if (Proxy != null)
			{
				ObiektWeb.Proxy_Adres = Proxy.Address.Authority;
				if (Proxy.Credentials != null)
				{
                    // Credentials must be a NetworkCredential; any other ICredentials
                    // implementation makes this cast throw InvalidCastException. Because
                    // InicjalizujCOM is called outside every try block, that exception, like a
                    // failed COM creation, reaches the caller instead of being reported through
                    // blad.
                    ObiektWeb.Proxy_Uzytkownik = ((NetworkCredential)Proxy.Credentials).UserName;
                    ObiektWeb.Proxy_Haslo = ((NetworkCredential)Proxy.Credentials).Password;
				}
			}
            return ObiektWeb;
        }
        
 
        /// <summary>
		/// Zamienia IStream na string.
        /// </summary>
        static private string ZamienIStreamNaString(System.Runtime.InteropServices.ComTypes.IStream iStr)
        {
            ComStream cs;
            StreamReader sr;
            string stemp = string.Empty;

            try
            {
                cs = new ComStream(iStr);
                // StreamReader picks the encoding from a byte order mark when one is present, and
                // otherwise decodes as UTF-8. The result is a .NET string, no matter what encoding
                // the XML declaration inside it names.
                using (sr = new StreamReader(cs))
                {
                    stemp = sr.ReadToEnd();
                }

				// The reader's using block has already disposed cs through StreamReader.Dispose,
				// so this second Dispose call has no further effect on the reader.
				cs.Dispose();
				iStr = null;
			}
			catch (Exception err)
			{
				// Only the message text is kept; the original exception type and stack are
				// dropped. Callers add their own prefix, so the text a caller sees reads like
				// "ZwrocFaktureXML --> ZamienIStreamNaString --> ...".
				throw new Exception("ZamienIStreamNaString --> " + err.Message);
			}

            return stemp;
        }


		//=====================================
		// ZwrocFaktureXML ..................
		/// <summary>
		/// Statyczna funkcja służąca do zwrócenia pliku XML faktury
        /// </summary>
		/// <param name="usr">Login do web-serwisu eDokumenty</param>
		/// <param name="pass">Hasło do web-serwisu eDokumenty</param>
		/// <param name="wsurl">Adres do web-serwisu eDokumenty</param>
		/// <param name="IdDokumentu">Identyfikator dokumentu zwracany na fakturze (pole: idFaktury w nagłówku faktury)</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
		static public String StaticZwrocFaktureXML(
										String usr, 
										String pass, 
										String wsurl, 
										String IdDokumentu, 
										out bool blad,
										out String komunikat)
		{
			// Same as the proxy overload, with no proxy.
			return StaticZwrocFaktureXML(usr, pass, wsurl, null, IdDokumentu, out blad, out komunikat);
		}
		static public String StaticZwrocFaktureXML(
			String usr,
			String pass,
			String wsurl,
			WebProxy proxy,
			String IdDokumentu,
			out bool blad,
			out String komunikat)
		{
			// Each static call builds a new, short-lived instance, so no state is shared between
			// static calls.
			iFKeDokumenty dok = new iFKeDokumenty(usr, pass, wsurl, proxy);

			return dok.ZwrocFaktureXML(IdDokumentu, out blad, out komunikat);
		}

		/// <summary>
		/// Funkcja służąca do zwrócenia pliku XML dowolnego dokumentu.<br/>
		/// Funkcja dostępna i poprawna przy użyciu wygenerowanych kilentów!!
        /// </summary>
        /// <param name="IdFaktury">Unikalny identyfikator dokumentu lub faktury.</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
		public String ZwrocFaktureXML(
										String IdFaktury,
										out bool blad,
										out String komunikat)
		{
			// On failure the empty string is returned together with blad = true, so callers must
			// check blad rather than rely on the string.
			String sTemp = string.Empty; 

			// Inicjalizujemy parametry wyjściowe
			komunikat = string.Empty;
			blad = false;

			// Pobranie obiektu...
			eDokumentyCOM.eDokumentyWebService ObiektWeb = this.InicjalizujCOM();

			try
			{
                // Podmieniamy znacznik kodowania na poprawny dla .NET			
                sTemp = ZamienIStreamNaString((System.Runtime.InteropServices.ComTypes.IStream)ObiektWeb.FakturaZwrocTresc(IdFaktury));
                // The text is already decoded, but the declaration still says utf-16. It is
                // rewritten to utf-8 so that later code which loads or saves it as UTF-8 does not
                // hit an encoding mismatch. Only this exact spelling, with double quotes and
                // lowercase, is replaced; any other form is left as it is.
                sTemp = sTemp.Replace("<?xml version=\"1.0\" encoding=\"utf-16\"?>", "<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            }
			catch (Exception err)
			{
				komunikat = "ZwrocFaktureXML --> " + err.Message;
				blad = true;
			}

			return sTemp;
		}
		// ZwrocFaktureXML ..................

        //=====================================
        // ZwrocSzablonXslDokumentu ..................
        /// <summary>
		/// Statyczna funkcja służąca do zwrócenia szablonu XSL dokumentu elektronicznego 
        /// </summary>
		/// <param name="usr">Login do web-serwisu eDokumenty</param>
		/// <param name="pass">Hasło do web-serwisu eDokumenty</param>
		/// <param name="wsurl">Adres do web-serwisu eDokumenty</param>
		/// <param name="IdDokumentu">Identyfikator dokumentu zwracany na fakturze (pole: idFaktury w nagłówku faktury)</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
		static public String StaticZwrocSzablonXslDokumentu(
										String usr, 
										String pass, 
										String wsurl, 
										String IdDokumentu, 
										out bool blad,
										out String komunikat)
		{
			// Same as the proxy overload, with no proxy.
			return StaticZwrocSzablonXslDokumentu(usr, pass, wsurl, null, IdDokumentu, out blad, out komunikat);
		}
		static public String StaticZwrocSzablonXslDokumentu(
										String usr, 
										String pass, 
										String wsurl,
										WebProxy proxy,
										String IdDokumentu, 
										out bool blad,
										out String komunikat)
		{
			String sTemp = string.Empty; 

			// Inicjalizujemy parametry wyjściowe
			komunikat = string.Empty;
			blad = false;

			// Unlike the other static helpers, this builds the COM object itself. InicjalizujCOM
			// is outside the try block, so its exceptions reach the caller.
			iFKeDokumenty dok = new iFKeDokumenty(usr, pass, wsurl, proxy);
			// Pobranie obiektu...
			eDokumentyCOM.eDokumentyWebService ObiektWeb = dok.InicjalizujCOM();

			try
			{
				sTemp = ZamienIStreamNaString((System.Runtime.InteropServices.ComTypes.IStream)ObiektWeb.DokumentZwrocSzablonXsl(IdDokumentu));
			}
			catch (Exception err)
			{
				komunikat = "ZwrocSzablonXslDokumentu --> " + err.Message;
				blad = true;
			}

			return sTemp;
		}
        // ZwrocSzablonXslDokumentu ..................

        //--------------------------------
        // DokumentZwrocStatusZgodnosciStr
		/// <summary>
		/// Funkcja zwracająca status zgodności dokumentu jako string
        /// </summary>
        /// <param name="IdDokumentu">Unikalny identyfikator dokumentu zwracany na fakturze (pole: idFaktury w nagłówku faktury)</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
        public String DokumentZwrocStatusZgodnosciStr(
                                                        String IdDokumentu,
                                                        out bool blad,
                                                        out String komunikat)
        {
            String sTemp = string.Empty;

            // Inicjalizujemy parametry wyjściowe
            komunikat = string.Empty;
            blad = false;

            // Pobranie obiektu...
            eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();

            try
            {
                // Maps each COM conformity status to its two-letter code. Any value not listed
                // gives an empty string with blad = false, so callers cannot tell an unknown
                // status from success without checking for an empty string.
                switch (ObiektWeb.DokumentZwrocStatusZgodnosci(IdDokumentu))
                {
                    case eDokumentyCOM.EnumDokumentStatusZgodnosci.dszDopuszczalnaNiezgodnosc:
                        sTemp = _sStatusZgodnosci_DOPUSZCZALNIE_NIEZGODNY;
                        break;
                    case eDokumentyCOM.EnumDokumentStatusZgodnosci.dszNiepobrany:
                        sTemp = _sStatusZgodnosci_NIEPOBRANY;
                        break;
                    case eDokumentyCOM.EnumDokumentStatusZgodnosci.dszNiezgodny:
                        sTemp = _sStatusZgodnosci_NIEZGODNY;
                        break;
                    case eDokumentyCOM.EnumDokumentStatusZgodnosci.dszPobrany:
                        sTemp = _sStatusZgodnosci_POBRANY;
                        break;
                    case eDokumentyCOM.EnumDokumentStatusZgodnosci.dszUzgodniony:
                        sTemp = _sStatusZgodnosci_UZGODNIONY;
                        break;
                    case eDokumentyCOM.EnumDokumentStatusZgodnosci.dszZgodny:
                        sTemp = _sStatusZgodnosci_ZGODNY;
                        break;
                    case eDokumentyCOM.EnumDokumentStatusZgodnosci.dszSkorygowany:
                        sTemp = _sStatusZgodnosci_SKORYGOWANY;
                        break;
                    default:
                        sTemp = string.Empty;
                        break;
                }
            }
            catch (Exception err)
            {
                komunikat = "DokumentZwrocStatusZgodnosci --> " + err.Message;
                blad = true;
            }

            return sTemp;
        }

        //------
        // StatusEObieguJakoEnum
        private eDokumentyCOM.EnumDokumentStatusObiegu StatusEObieguJakoEnum(string Status)
        {
            switch (Status)
            {
                case "POBR":
                    return eDokumentyCOM.EnumDokumentStatusObiegu.dsoPobrany;
                case "ODRZ":
                    return eDokumentyCOM.EnumDokumentStatusObiegu.dsoOdrzucony;
                case "WYS":
                    return eDokumentyCOM.EnumDokumentStatusObiegu.dsoWyslany;
                default:
                    return eDokumentyCOM.EnumDokumentStatusObiegu.dsoBrak;
            }
        }
        //------
        // StatusZgodnosciJakoEnum
        private eDokumentyCOM.EnumDokumentStatusZgodnosci StatusZgodnosciJakoEnum(string Status)
        {
            switch (Status)
            {
                case "DN":
                    return eDokumentyCOM.EnumDokumentStatusZgodnosci.dszDopuszczalnaNiezgodnosc;
                case "NZ":
                    return eDokumentyCOM.EnumDokumentStatusZgodnosci.dszNiezgodny;
                case "PO":
                    return eDokumentyCOM.EnumDokumentStatusZgodnosci.dszPobrany;
                case "UZ":
                    return eDokumentyCOM.EnumDokumentStatusZgodnosci.dszUzgodniony;
                case "ZG":
                    return eDokumentyCOM.EnumDokumentStatusZgodnosci.dszZgodny;
                case "SK":
                    return eDokumentyCOM.EnumDokumentStatusZgodnosci.dszSkorygowany;
                default:
                    return eDokumentyCOM.EnumDokumentStatusZgodnosci.dszNiepobrany;
            }
        }

        //-----------------------
        // FakturyListaIdXML
		/// <summary>
		/// Funkcja służąca do pobrania listy identyfikatorów elektronicznych dokumentów dla zadanych parametrów.
		/// </summary>
		/// <param name="aListaNadawcow">Lista CSK nadawców dokumentów, oddzielonych przecinkami ('' = wszyscy).</param>
		/// <param name="aListaOdbiorcow">Lista CSK odbiorców, oddzielonych przecinkami ('' = wszyscy).</param>
		/// <param name="aStatusEObiegu">Status obiegu dokumentu.</param>
		/// <param name="aStatusZgodnosci">Status zgodności dokumentu.</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
        public string FakturyListaIdXML(string aListaNadawcow, string aListaOdbiorcow,
                                EnumStatusEObiegu aStatusEObiegu, EnumStatusZgodnosci aStatusZgodnosci,
                                out bool blad,
                                out String komunikat)
        {
			// Passes null for all extra filters; the main overload turns the two null strings into
			// empty strings. This overload still calls FakturyListaIdXML_v4 on the server.
			return FakturyListaIdXML(aListaNadawcow, aListaOdbiorcow, aStatusEObiegu, aStatusZgodnosci, 
				null, null, null, null, out blad, out komunikat);
		}
		/// <summary>
		/// Funkcja służąca do pobrania listy identyfikatorów elektronicznych dokumentów dla zadanych parametrów.<br/>
		/// Wymaga aby na serwerze web-serwisu (ap. eBOK) zainstalowany był serwis aktualizacji udostepniający<br/>
		/// funkcję 'FakturyListaIdXML_v4'
		/// </summary>
		/// <param name="aListaNadawcow">Lista CSK nadawców dokumentów, oddzielonych przecinkami ('' = wszyscy).</param>
        /// <param name="aListaOdbiorcow">Lista CSK odbiorców, oddzielonych przecinkami ('' = wszyscy).</param>
        /// <param name="aStatusEObiegu">Status obiegu dokumentu.</param>
        /// <param name="aStatusZgodnosci">Status zgodności dokumentu.</param>
		/// <param name="aUzytkDodal">Login użytkownika dodającego dokument.<br/>''=Brak filtra. 'BRAK'=Dokumenty bez wypełnonego UzytkDodal.</param>
		/// <param name="CechyDokXML">CechyDokumentuXML - w formacie: '<page><NAZWA1>XXX</NAZWA1 .... </page>', gdzie jeżeli: cmAnd -> AND, cmOr-> OR.<br/>Jeśli nazwa wartości nie jest znana to podajemy '*'</param>
		/// <param name="DataOd">Data od - opcjonalnie jeśli nie podamy to brak filtra</param>
		/// <param name="DataDo">Data do - opcjonalnie jeśli nie podamy to brak filtra</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
        public string FakturyListaIdXML(string aListaNadawcow, string aListaOdbiorcow,
                                EnumStatusEObiegu aStatusEObiegu, EnumStatusZgodnosci aStatusZgodnosci,
								string aUzytkDodal, string CechyDokXML, Nullable<DateTime> DataOd, Nullable<DateTime> DataDo, 
															out bool blad,
															out String komunikat)
		{
			String sTemp = string.Empty; 

			// Inicjalizujemy parametry wyjściowe
			komunikat = string.Empty;
			blad = false;

			// Pobranie obiektu...
			eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();

			try
			{
				// The local enums are cast to the COM enums by numeric value. EnumStatusEObiegu
				// and EnumStatusZgodnosci must keep the same underlying values as eDokumentyCOM's
				// enums, or the service receives a different status.
				sTemp = ObiektWeb.FakturyListaIdXML_v4(aListaNadawcow, aListaOdbiorcow,
															(eDokumentyCOM.EnumDokumentStatusObiegu)aStatusEObiegu,
															(eDokumentyCOM.EnumDokumentStatusZgodnosci)aStatusZgodnosci,
															aUzytkDodal == null ? String.Empty : aUzytkDodal,
															CechyDokXML == null ? String.Empty : CechyDokXML,
															DataOd, DataDo);
			}
			catch (Exception err)
			{
				// This error prefix is "DokumentEtapy", not the method's own name, so log searches
				// for failures of this call must use that text.
				komunikat = "DokumentEtapy --> " + err.Message;
				blad = true;
			}

			return sTemp;
		}

		/// <summary>
		/// Funkcja służąca do pobrania listy identyfikatorów elektronicznych dokumentów dla zadanych parametrów.<br/>
		/// Wymaga aby na serwerze web-serwisu (ap. eBOK) zainstalowany był serwis aktualizacji udostepniający<br/>
		/// funkcję 'FakturyListaIdXML_v5'
		/// </summary>
		/// <param name="aListaNadawcow">Lista CSK nadawców dokumentów, oddzielonych przecinkami ('' = wszyscy).</param>
		/// <param name="aListaOdbiorcow">Lista CSK odbiorców, oddzielonych przecinkami ('' = wszyscy).</param>
		/// <param name="aStatusEObiegu">Status obiegu dokumentu.</param>
		/// <param name="aStatusZgodnosci">Status zgodności dokumentu.</param>
		/// <param name="aUzytkDodal">Login użytkownika dodającego dokument.<br/>''=Brak filtra. 'BRAK'=Dokumenty bez wypełnonego UzytkDodal.</param>
		/// <param name="CechyDokXML">CechyDokumentuXML - w formacie: '<page><NAZWA1>XXX</NAZWA1 .... </page>', gdzie jeżeli: cmAnd -> AND, cmOr-> OR.<br/>Jeśli nazwa wartości nie jest znana to podajemy '*'</param>
		/// <param name="DataOd">Data od - opcjonalnie jeśli nie podamy to brak filtra</param>
		/// <param name="DataDo">Data do - opcjonalnie jeśli nie podamy to brak filtra</param>
        /// <param name="CzySamofakturowanie">CzySamofakturowanie - filtr na dokumenty samofakturowane</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
        public string FakturyListaIdXML(string aListaNadawcow, string aListaOdbiorcow,
                                EnumStatusEObiegu aStatusEObiegu, EnumStatusZgodnosci aStatusZgodnosci,
                                string aUzytkDodal, string CechyDokXML, Nullable<DateTime> DataOd, Nullable<DateTime> DataDo, bool CzySamofakturowanie,
                                                            out bool blad,
                                                            out String komunikat)
        {
            String sTemp = string.Empty;

            // Inicjalizujemy parametry wyjściowe
            komunikat = string.Empty;
            blad = false;

            // samofaktura...
            eDokumentyCOM.EnumBool3 aCzySamofakturowanie = eDokumentyCOM.EnumBool3.ebNie;
            if (CzySamofakturowanie)
                aCzySamofakturowanie = eDokumentyCOM.EnumBool3.ebTak;
            else
                aCzySamofakturowanie = eDokumentyCOM.EnumBool3.ebNie;


            // Pobranie obiektu...
            eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();

            try
            {
                // Requires a server that offers FakturyListaIdXML_v5. On an older server, the
                // failure is reported through blad and komunikat.
                sTemp = ObiektWeb.FakturyListaIdXML_v5(aListaNadawcow, aListaOdbiorcow,
                                                            (eDokumentyCOM.EnumDokumentStatusObiegu)aStatusEObiegu,
                                                            (eDokumentyCOM.EnumDokumentStatusZgodnosci)aStatusZgodnosci,
                                                            aUzytkDodal == null ? String.Empty : aUzytkDodal,
                                                            CechyDokXML == null ? String.Empty : CechyDokXML,
                                                            DataOd, DataDo, aCzySamofakturowanie);
            }
            catch (Exception err)
            {
                komunikat = "DokumentEtapy --> " + err.Message;
                blad = true;
            }

            return sTemp;
        }

		/// <summary>
		/// Funkcja służąca do zmiany statusu obiegu zadanej faktury. Wywołujący funkcje musi mieć identyfikator faktury.
		/// </summary>
		/// <param name="IdFaktury">Unikalny identyfikator dokumentu.</param>
		/// <param name="StatusNowy">Status na jaki będzie zmieniony dokument.</param>
		/// <param name="komentarz">Wpis do historii obiegu.</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
		public void FakturaZmienStatusObiegu(String IdFaktury, 
										EnumStatusEObiegu StatusNowy, String komentarz,
										out bool blad,
										out String komunikat)
		{
			// Inicjalizujemy parametry wyjściowe
			komunikat = string.Empty;
			blad = false;

			// Pobranie obiektu...
			eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();

			try
			{
				ObiektWeb.FakturaZmienStatusObiegu(IdFaktury, (eDokumentyCOM.EnumDokumentStatusObiegu)StatusNowy, komentarz);
			}
			catch (Exception err)
			{
				komunikat = "FakturaZmienStatusObiegu --> " + err.Message;
				blad = true;
			}

			return;
		}

		/// <summary>
		/// Funkcja służąca do pobrania identyfikatora statusu obiegu dokumentu.
		/// </summary>
		/// <param name="IdFaktury">Unikalny identyfikator dokumentu.</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
		public EnumStatusEObiegu FakturaZwrocStatusObiegu(String IdFaktury,
											out bool blad,
											out String komunikat)
		{
			// Inicjalizujemy parametry wyjściowe
			komunikat = string.Empty;
			blad = false;

			// If the call fails, dsoBrak is returned together with blad = true.
			EnumStatusEObiegu StEOb = EnumStatusEObiegu.dsoBrak;

			// Pobranie obiektu...
			eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();

			try
			{
				// Cast by numeric value from the COM enum. If the COM enum has values the local
				// enum lacks, StEOb holds an unnamed value rather than throwing.
				StEOb = (EnumStatusEObiegu)ObiektWeb.FakturaZwrocStatusObiegu(IdFaktury);
			}
			catch (Exception err)
			{
				komunikat = "FakturaZwrocStatusObiegu --> " + err.Message;
				blad = true;
			}

			return StEOb;
		}

		/// <summary>
		/// Funkcja służąca do pobrania listy kontrahetnów dla dostawcy.
		/// </summary>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
		public string KontrahenciListaPelnaXML(out bool blad,
										 out String komunikat)
		{
			String sTemp = string.Empty; 

			// Inicjalizujemy parametry wyjściowe
			komunikat = string.Empty;
			blad = false;

			// Pobranie obiektu...
			eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();

			try
			{
				sTemp = ObiektWeb.KontrahenciListaPelnaXML();
			}
			catch (Exception err)
			{
				komunikat = "KontrahenciListaPelnaXML --> " + err.Message;
				blad = true;
			}

			return sTemp;
		}

		/// <summary>
		/// Funkcja służąca do pobrania listy etapów obiegu dokumenty.
		/// </summary>
		/// <param name="IdFaktury">Unikalny identyfikator dokumentu.</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
		public string FakturaEtapyObieguListaXML(String IdFaktury,
										out bool blad,
										out String komunikat)
		{
			String sTemp = String.Empty;

			// Inicjalizujemy parametry wyjściowe
			komunikat = string.Empty;
			blad = false;

			// Pobranie obiektu...
			eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();

			try
			{
				sTemp = ObiektWeb.FakturaEtapyObieguListaXML(IdFaktury);
			}
			catch (Exception err)
			{
				komunikat = "FakturaEtapyObieguListaXML --> " + err.Message;
				blad = true;
			}

			return sTemp;
		}

		/// <summary>
		/// Funkcja służąca do sprawdzenia, czy dany dokument istnieje w bazie FormControl
		/// </summary>
		/// <param name="IdFaktury">Unikalny identyfikator dokumentu.</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
		public bool CzyIstniejeDokument(string IdFaktury, 
										out bool blad,
										out String komunikat)
		{
			bool bTemp = false;

			// Inicjalizujemy parametry wyjściowe
			komunikat = string.Empty;
			blad = false;

			// Pobranie obiektu...
			eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();

			try
			{
				bTemp = ObiektWeb.CzyIstniejeDokument(IdFaktury);
			}
			catch (Exception err)
			{
				komunikat = "CzyIstniejeDokument --> " + err.Message;
				blad = true;
			}

			return bTemp;
		}


		/// <summary>
		/// Funkcja służąca do pobrania Pełnej Listy Załączników Faktury
		/// </summary>
		/// <param name="IdFaktury">Unikalny identyfikator dokumentu.</param>
		/// <param name="IdFirmyCSK">CSK firmy lub ''</param>
		/// <param name="TypZalacznika">Typ załącznika lub ''</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
		public string PobierzListeZalacznikowFaktury(string IdFaktury, string IdFirmyCSK, string TypZalacznika,
					out bool blad,
					out String komunikat)
		{
			string sXML = String.Empty;

			// Inicjalizujemy parametry wyjściowe
			komunikat = string.Empty;
			blad = false;

			// Pobranie obiektu...
			eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();

			try
			{
				sXML = ObiektWeb.FakturaPelnaListaZalacznikowXML(IdFaktury, IdFirmyCSK, TypZalacznika);
			}
			catch (Exception err)
			{
				komunikat = "PobierzListeZalacznikowFaktury --> " + err.Message;
				blad = true;
			}

			return sXML;
		}


		/// <summary>
		/// Funkcja służąca do badania, czy dokument uzupełniony kompletem dokumentów<br/>
		/// obowiązkowych dla danego kontrahenta jest kompletny (T) lub nie (N)<br/>
		/// gdzie dla dokumentu checmy brać pod uwagę:<br/>
		/// -status zgodności 'ZG' (opcjonalnie)<br/>
		/// -załącznik typu: 'ICE_PROT_ROZNIC_DOK_MAG'
		/// </summary>
		/// <param name="IdFaktury">Unikalny identyfikator dokumentu</param>
		/// <param name="IdFirmyCSK">CSK firmy lub ''</param>
		/// <param name="UwzgledniajStatusZgodnosci">Czy uwzględniać status zgodności dokumentu</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
		public String ZwrocStatusKompletEDokumentow(String IdFaktury, String IdFirmyCSK, bool UwzgledniajStatusZgodnosci, out bool blad, out String komunikat)
		{
			// The result is "T" or "N", never empty. It stays "N" when any service call fails, so
			// check blad before trusting an "N".
			String sZwrocic = "N";
			String sBadac = String.Empty;
			String sZalaczniki = String.Empty;
			String sStatusZgodnosci = String.Empty;

			// Inicjalizujemy parametry wyjściowe
			komunikat = string.Empty;
			blad = false;

			if (UwzgledniajStatusZgodnosci)
			{
				//1) sprawdzamy cechę statusu zgodności
				sStatusZgodnosci = DokumentZwrocStatusZgodnosciStr(IdFaktury, out blad, out komunikat);
				if (!blad)
				{
					// Only "ZG" counts as complete. "UZ", "DN" and the other codes fall through to
					// the attachment check.
					if (sStatusZgodnosci == _sStatusZgodnosci_ZGODNY)
						sZwrocic = "T";
				}
			}

			//2) Załączniki
			if (!blad)
				if (sZwrocic != "T")
				{
					sBadac = c_TYP_ZALACZNIKA__ICE_PROT_ROZNIC_DOK_MAG;
					// Only attachments of type ICE_PROT_ROZNIC_DOK_MAG are asked for. An empty
					// IdFirmyCSK is passed through unchanged.
					sZalaczniki = PobierzListeZalacznikowFaktury(IdFaktury, IdFirmyCSK, sBadac, out blad, out komunikat);
					if (!blad)
					{
						obreRen.eDokumenty.ObiektyXML.CLISTA_ZALACZNIKOW.ZALACZNIKI_LISTA_PELNA zalL = 
							(obreRen.eDokumenty.ObiektyXML.CLISTA_ZALACZNIKOW.ZALACZNIKI_LISTA_PELNA)
							CSK.Klient.WebService.Uzytki.XmlDoObiekt(
									typeof(obreRen.eDokumenty.ObiektyXML.CLISTA_ZALACZNIKOW.ZALACZNIKI_LISTA_PELNA), 
									sZalaczniki);

						// A single attachment of that type is enough. For example, zero
						// attachments with status "NZ" gives "N", while one attachment gives "T".
						if (zalL.Count > 0)
							sZwrocic = "T";
					}
				}
			return sZwrocic;
		}

		/// <summary>
		/// Funkcja zwracająca pełną listę dokumentów powiązanych dla zadanego dokumentu.
		/// </summary>
		/// <param name="IdFaktury">Unikalny identyfikator dokumentu.</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
		public string ZwrocPelnaListeDokPowiazanych(String IdFaktury, out bool blad, out String komunikat)
		{
			String sTemp = string.Empty;

			// Inicjalizujemy parametry wyjściowe
			komunikat = string.Empty;
			blad = false;

			// Pobranie obiektu...
			eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();

			try
			{
				// The second argument is always an empty string.
				sTemp = ObiektWeb.FakturaPelnaListaDokPowiazanychXML(IdFaktury, string.Empty);
			}
			catch (Exception err)
			{
				komunikat = "ZwrocPelnaListeDokPowiazanych --> " + err.Message;
				blad = true;
			}

			return sTemp;
		}

        /// <summary>
        /// Funkcja służąca do uzyskania dostępu do właściwości:
        /// property_kplDokOdb
        /// property_kplDokDst
        /// zdefiniowanych dla danego dokumentu
        /// </summary>
        /// <param name="IdFaktury">Unikalny identyfikator dokumentu.</param>
        /// <param name="KplDokOdb">Zwraca: 'T/t', ewentualnie: 'N' (brak/BRK/'')</param>
        /// <param name="KplDokDst">Zwraca: 'T/t', ewentualnie: 'N' (brak/BRK/'')</param>
        /// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
        /// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
        /// <returns></returns>
        public void ZwrocStatusyKompletDokumentowPapierowychWeDokumentach(string IdFaktury,
        out string KplDokOdb, out string KplDokDst, out bool blad, out string komunikat)
		{
			obreRen.eDokumenty.ObiektyXML.CDOKUMENTY_POWIAZANE.DOK_POWIAZANE_LISTA_PELNA dok = null;
			String sZwrocic = String.Empty;
			Int32 iIleDoku_DW = 0;
			Int32 iIleDoku_DP = 0;
			bool bStanDoku_DW = false;
			bool bStanDoku_DP = false;

			// Both outputs start as "N", so they stay "N" when the list call fails. In that case
			// blad and komunikat come from ZwrocPelnaListeDokPowiazanych.
			KplDokOdb = "N";
			KplDokDst = "N";

			sZwrocic = ZwrocPelnaListeDokPowiazanych(IdFaktury, out blad, out komunikat);
			if (!blad)
			{
				dok = (obreRen.eDokumenty.ObiektyXML.CDOKUMENTY_POWIAZANE.DOK_POWIAZANE_LISTA_PELNA)
					CSK.Klient.WebService.Uzytki.XmlDoObiekt(
					typeof(obreRen.eDokumenty.ObiektyXML.CDOKUMENTY_POWIAZANE.DOK_POWIAZANE_LISTA_PELNA), sZwrocic);

				// "DP" entries decide KplDokOdb and "DW" entries decide KplDokDst; entries of any
				// other type are ignored. Once one entry of a type has ZRODLO_PAPIERU "BRK", the
				// flag stays true for the rest of the loop.
				for (Int32 i = 0; i < dok.Count; i++)
				{
					// *********************************
					if (dok[i].TYP_DOKUMENTU.Equals("DP"))
					{
						iIleDoku_DP++;
						if (!bStanDoku_DP)
							bStanDoku_DP = dok[i].ZRODLO_PAPIERU.Equals("BRK");
					}
						// *********************************
					else if (dok[i].TYP_DOKUMENTU.Equals("DW"))
					{
						iIleDoku_DW++;
						if (!bStanDoku_DW)
							bStanDoku_DW = dok[i].ZRODLO_PAPIERU.Equals("BRK");
					}
				}


				// "T" needs at least one document of the type and none marked "BRK". For example,
				// two DP entries with one "BRK" give "N", two DP entries with no "BRK" give "T",
				// and no DP entries give "N".
				if (iIleDoku_DP > 0)
					if (!bStanDoku_DP)
						KplDokOdb = "T";

				if (iIleDoku_DW > 0)
					if (!bStanDoku_DW)
						KplDokDst = "T";
			}
		}

        /// <summary>
        /// Funkcja służąca do zmiany statusu zgodności dokumentu.
        /// </summary>
        /// <param name="IdFaktury">Unikalny identyfikator dokumentu.</param>
        /// <param name="StatusNowy">Nowy status dla faktury.</param>
        /// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
        /// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
        /// <returns></returns>
        public void DokumentZmienStatusZgodnosci(
                                    string IdFaktury,
                                    string StatusNowy,
                                    out bool blad,
                                    out String komunikat)
        {
            // Inicjalizujemy parametry wyjściowe
            komunikat = string.Empty;
            blad = false;

            // Pobranie obiektu...
            eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();

            try
            {
                // The third argument is always false here.
                ObiektWeb.DokumentZmienStatusZgodnosci(IdFaktury, StatusZgodnosciJakoEnum(StatusNowy), false);
            }
            catch (Exception err)
            {
                komunikat = "DokumentZmienStatusZgodnosci --> " + err.Message;
                blad = true;
            }
            return;
        }

		/// <summary>
		/// Funkcja służąca do wywołania zadanej funkcji z web-serwisu eDokumenty.
		/// </summary>
		/// <param name="pMetoda">Nazwa metody</param>
		/// <param name="pDaneWe">Parametry metody (XML)</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
		public string eDokumentyExecute(string pMetoda, string pDaneWe,
											out bool blad,
											out string komunikat)
		{

			string sResult = String.Empty;

			// Inicjalizujemy parametry wyjściowe
			komunikat = String.Empty;
			blad = false;

		// Pobranie obiektu...
		eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();

		try
			{
				// Passes the method name and XML through unchanged. Their validity is checked only
				// by the service.
				sResult = ObiektWeb.Execute(pMetoda, pDaneWe);
			}
			catch (Exception err)
			{
				komunikat = "eDokumentyExecute --> " + err.Message;
				blad = true;
			}

			return sResult;
		}


		/// <summary>
		/// Funkcja służąca do pobrania elementu członkowskiego załącznik i skojarzonego z nim.<br/>
		/// np. pliku PDF jako strumień danych IStream
		/// </summary>
		/// <param name="IdZalacznika">ID załącznika</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
		public MSDASC.IStream ZalacznikZwrocStream(int IdZalacznika,
								out bool blad,
								out string komunikat)
		{

			// Inicjalizujemy parametry wyjściowe
			komunikat = String.Empty;
			blad = false;

		// Pobranie obiektu...
		eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();

			MSDASC.IStream iS = null;

			try
			{
				// The returned stream is a COM object and belongs to the caller. On failure the
				// result is null with blad = true.
				iS = ObiektWeb.ZalacznikZwrocStream(IdZalacznika);
			}
			catch (Exception err)
			{
				komunikat = "ZalacznikZwrocStream --> " + err.Message;
				blad = true;
			}

			return iS;
		}

		/// <summary>
		/// Funkcja służąca do pobierania danych dla dokumentów - np. daty rozpoczęcia obiegu
		/// </summary>
		/// <param name="pListaDok">Lista identyfikatorów dokumentów</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
		public string DokumentyZwrocDaneXML(string pListaDok, 
										out bool blad,
										out String komunikat)
		{
			String sTemp = string.Empty;

			// Inicjalizujemy parametry wyjściowe
			komunikat = string.Empty;
			blad = false;

			// Pobranie obiektu...
			eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();

			try
			{
				sTemp = ObiektWeb.DokumentyZwrocDaneXML(pListaDok);
			}
			catch (Exception err)
			{
				// This error prefix is "eDokumentyExecute", not the method's own name.
				komunikat = "eDokumentyExecute --> " + err.Message;
				blad = true;
			}

			return sTemp;
		}

        /// <summary>
        /// Ustawia odpowiednie wartości cech w dokumentach oryginalnym i korygującym w celu upewnienia się co do pobrania ewentualnej korekty.
        /// </summary>
        /// <param name="pIdKorekty">Identyfikator dokumentu korekty</param>
        /// <param name="pDataPotwierdzenia">Data potwierdzenia korekty</param>
        /// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
        /// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
        /// <returns></returns>
        public bool PotwierdzKorekteWedokumentach(string pIdKorekty, Nullable<DateTime> pDataPotwierdzenia,
                                        out bool blad,
                                        out String komunikat)
        {
            bool bTemp = false;

            // Inicjalizujemy parametry wyjściowe
            komunikat = string.Empty;
            blad = false;

            // Pobranie obiektu...
            eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();

            try
            {
                // The service writes komunikat through its own out parameter, so on success
                // komunikat holds whatever the service returned rather than an empty string. On an
                // exception, the text set below replaces it.
                bTemp = ObiektWeb.OBREREN_PotwierdzKorekte(pIdKorekty, pDataPotwierdzenia, out komunikat);
            }
            catch (Exception err)
            {
                komunikat = "PotwierdzKorekteWedokumentach --> " + err.Message;
                blad = true;
            }

            return bTemp;
        }


		/// <summary>
		/// Statyczna funkcja służąca do zwrócenia pliku XML - dowolnego dokumentu (np.Pozycji Awizacji)
		/// </summary>
		/// <param name="usr">Login do web-serwisu eDokumenty</param>
		/// <param name="pass">Hasło do web-serwisu eDokumenty</param>
		/// <param name="wsurl">Adres do web-serwisu eDokumenty</param>
		/// <param name="IdDokumentu">Identyfikator dokumentu. (pole: idDokumentu w nagłówku)</param>
		/// <param name="NazwaPliku">Nazwa pliku XML dokumentu, parametr zwracany przez tę funkję</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
		public static String StaticZwrocDokumentXML(
			String usr,
			String pass,
			String wsurl,
			String IdDokumentu,
			out string NazwaPliku,
			out bool blad,
			out String komunikat)
		{
			// Same as the proxy overload, with no proxy.
			return StaticZwrocDokumentXML(usr, pass, wsurl, null, IdDokumentu, out NazwaPliku, out blad, out komunikat);
		}
		public static String StaticZwrocDokumentXML(
			String usr,
			String pass,
			String wsurl,
			WebProxy proxy,
			String IdDokumentu,
			out string NazwaPliku,
			out bool blad,
			out String komunikat)
		{
			// A new instance is made per call, and the work is passed on to ZwrocDokumentXML.
			iFKeDokumenty dok = new iFKeDokumenty(usr, pass, wsurl, proxy);

			return dok.ZwrocDokumentXML(IdDokumentu, out NazwaPliku, out blad, out komunikat);
		}

		/// <summary>
		/// Funkcja służąca do zwrócenia pliku XML dowolnego dokumentu.<br/>
		/// Funkcja dostępna i poprawna przy użyciu wygenerowanych kilentów!!
		/// </summary>
		/// <param name="IdDokumentu">Unikalny identyfikator dokumentu.</param>
		/// <param name="NazwaPliku">Nazwa pliku XML dokumentu, parametr zwracany przez tę funkję</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
		public String ZwrocDokumentXML(
			String IdDokumentu,
			out string NazwaPliku,
			out bool blad,
			out String komunikat)
		{
			String sTemp = string.Empty;

			// Inicjalizujemy parametry wyjściowe
			komunikat = string.Empty;
			blad = false;
			// NazwaPliku is cleared first, so it is empty whenever the call fails before the
			// service fills it in.
			NazwaPliku = string.Empty;

			// Pobranie obiektu...
			eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();

			try
			{
				//Wywołuje usługę t-klienta AUTOMAPPER-a
				sTemp = ZamienIStreamNaString((System.Runtime.InteropServices.ComTypes.IStream)ObiektWeb.DokumentZwrocTrescZTranslacja(IdDokumentu, out NazwaPliku));

				// Podmieniamy znacznik kodowania na poprawny dla .NET
				sTemp = sTemp.Replace("<?xml version=\"1.0\" encoding=\"utf-16\"?>", "<?xml version=\"1.0\" encoding=\"utf-8\"?>");
			}
			catch (Exception err)
			{
				komunikat = "ZwrocDokumentXML --> " + err.Message;
				blad = true;
			}

			return sTemp;
		}


		/// <summary>
		/// Statyczna funkcja służąca do zwrócenia pliku CSV - dowolnego dokumentu (np.Pozycji Awizacji) jako CSV
		/// </summary>
		/// <param name="usr">Login do web-serwisu eDokumenty</param>
		/// <param name="pass">Hasło do web-serwisu eDokumenty</param>
		/// <param name="wsurl">Adres do web-serwisu eDokumenty</param>
		/// <param name="IdDokumentu">Identyfikator dokumentu. (pole: idDokumentu w nagłówku)</param>
		/// <param name="NazwaPliku">Nazwa pliku CSV dokumentu, parametr zwracany przez tę funkję</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
		static public String StaticZwrocDokumentCSV(
			String usr,
			String pass,
			String wsurl,
			String IdDokumentu,
			out string NazwaPliku,
			out bool blad,
			out String komunikat)
		{
			// Same as the proxy overload, with no proxy.
			return StaticZwrocDokumentCSV(usr, pass, wsurl, null, IdDokumentu, out NazwaPliku, out blad, out komunikat);
		}
		static public String StaticZwrocDokumentCSV(
			String usr,
			String pass,
			String wsurl,
			WebProxy proxy,
			String IdDokumentu,
			out string NazwaPliku,
			out bool blad,
			out String komunikat)
		{
			// A new instance is made per call, and the work is passed on to ZwrocDokumentCSV.
			iFKeDokumenty dok = new iFKeDokumenty(usr, pass, wsurl, proxy);

			return dok.ZwrocDokumentCSV(IdDokumentu, out NazwaPliku, out blad, out komunikat);
		}

		/// <summary>
		/// Funkcja służąca do zwrócenia pliku CSV dowolnego dokumentu.<br/>
		/// Funkcja dostępna i poprawna przy użyciu wygenerowanych kilentów!!
		/// </summary>
		/// <param name="IdDokumentu">Unikalny identyfikator dokumentu.</param>
		/// <param name="NazwaPliku">Nazwa pliku CSV dokumentu, parametr zwracany przez tę funkję</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
		public String ZwrocDokumentCSV(
			String IdDokumentu,
			out string NazwaPliku,
			out bool blad,
			out String komunikat)
		{
			String sTemp = string.Empty;

			// Inicjalizujemy parametry wyjściowe
			komunikat = string.Empty;
			blad = false;
			// NazwaPliku is cleared first; the service fills it in through its out parameter.
			NazwaPliku = string.Empty;

			// Pobranie obiektu...
			eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();

			try
			{
				// Podmieniamy znacznik kodowania na poprawny dla .NET
				sTemp = ZamienIStreamNaString((System.Runtime.InteropServices.ComTypes.IStream)ObiektWeb.DokumentZwrocCSV(IdDokumentu, out NazwaPliku));
				// The same declaration rewrite is applied to CSV output. It only has an effect if
				// the returned text starts with that XML declaration.
				sTemp = sTemp.Replace("<?xml version=\"1.0\" encoding=\"utf-16\"?>", "<?xml version=\"1.0\" encoding=\"utf-8\"?>");
			}
			catch (Exception err)
			{
				komunikat = "ZwrocDokumentCSV --> " + err.Message;
				blad = true;
			}

			return sTemp;
		}

		/// <summary>
		/// Statyczna funkcja służąca do zwrócenia pliku - dowolnego dokumentu (np.Pozycji Awizacji)
		/// jako TABLICY BAJTOW ==> tj. bez BOM!
		/// </summary>
		/// <param name="usr">Login do web-serwisu eDokumenty</param>
		/// <param name="pass">Hasło do web-serwisu eDokumenty</param>
		/// <param name="wsurl">Adres do web-serwisu eDokumenty</param>
		/// <param name="IdDokumentu">Identyfikator dokumentu. (pole: idDokumentu w nagłówku)</param>
		/// <param name="NazwaPliku">Nazwa pliku CSV dokumentu, parametr zwracany przez tę funkję</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
		static public byte[] StaticZwrocDokumentByte(
			String usr,
			String pass,
			String wsurl,
			String IdDokumentu,
			out string NazwaPliku,
			out bool blad,
			out String komunikat)
		{
			// Same as the proxy overload, with no proxy.
			return StaticZwrocDokumentByte(usr, pass, wsurl, null, IdDokumentu, out NazwaPliku, out blad, out komunikat);
		}
		static public byte[] StaticZwrocDokumentByte(
			String usr,
			String pass,
			String wsurl,
			WebProxy proxy,
			String IdDokumentu,
			out string NazwaPliku,
			out bool blad,
			out String komunikat)
		{
			// A new instance is made per call, and the work is passed on to ZwrocDokumentByte.
			iFKeDokumenty dok = new iFKeDokumenty(usr, pass, wsurl, proxy);

			return dok.ZwrocDokumentByte(IdDokumentu, out NazwaPliku, out blad, out komunikat);
		}


		/// <summary>
		/// Funkcja służąca do zwrócenia pliku - dowolnego dokumentu jako TABLICA BAJTOW ==> tj. bez BOM!
		/// Funkcja dostępna i poprawna przy użyciu wygenerowanych kilentów!!
		/// </summary>
		/// <param name="IdDokumentu">Unikalny identyfikator dokumentu.</param>
		/// <param name="NazwaPliku">Nazwa pliku CSV dokumentu, parametr zwracany przez tę funkję</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
		public byte[] ZwrocDokumentByte(
			String IdDokumentu,
			out string NazwaPliku,
			out bool blad,
			out String komunikat)
		{
			String sTemp = string.Empty;

			// Inicjalizujemy parametry wyjściowe
			komunikat = string.Empty;
			blad = false;
			// NazwaPliku is cleared first; it stays empty if the service call throws.
			NazwaPliku = string.Empty;

			// Pobranie obiektu...
			eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();
			// On failure the caller gets an empty array, not null, together with blad = true.
			Byte[] bResultB = new Byte[0];
			ComStream stNowy = null;

			try
			{
                // Uses the same DokumentZwrocCSV call as ZwrocDokumentCSV, but returns the raw
                // bytes. No text decoding and no declaration rewrite happen here.
                stNowy = new ComStream((System.Runtime.InteropServices.ComTypes.IStream)ObiektWeb.DokumentZwrocCSV(IdDokumentu, out NazwaPliku));

                // stNowy was just assigned from a constructor, so this check never sees null. A
                // null COM result would fail inside the ComStream constructor and be caught below
                // instead.
                if (stNowy != null)
                {
                    // Length is cast to Int32, so a stream over 2 GB would overflow this cast. The
                    // single Read call assumes the stream returns everything in one pass.
                    Int32 iIleDo = (Int32)stNowy.Length;
                    bResultB = new byte[iIleDo];
                    stNowy.Read(bResultB, 0, iIleDo);
                    stNowy.Close();
                }
			}
			catch (Exception err)
			{
				komunikat = "ZwrocDokumentByte --> " + err.Message;
				blad = true;
			}

			return bResultB;
		}


		/// <summary>
		/// Wczytuje klucz prywatny z pliku.
		/// </summary>
        private System.IO.MemoryStream WczytajKlucz()
        {
            // ścieżka tymczasowa
            String sciezka = "d:\\pk_Systemowy_obreRen_TEST.xml";

            byte[] bajtylni = File.ReadAllBytes(sciezka);
            // Position starts at 0, which konwertujMemoryStreamNaIStream relies on when it reads
            // the whole stream.
            MemoryStream stream = new MemoryStream(bajtylni);

            return stream;
        }

        private System.IO.MemoryStream PobierzNote(String s)
        {
            // The note is encoded as UTF-8 without a BOM, which matches the utf-8 declaration it
            // was given above.
            byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(s);
            MemoryStream stream = new MemoryStream(byteArray);

            return stream;
        }

        /// <summary>
        /// Wraps the whole content of a MemoryStream in a COM IStream so it can be passed to COM
        /// methods that take MSDASC.IStream.
        /// </summary>
        private MSDASC.IStream konwertujMemoryStreamNaIStream(System.IO.MemoryStream stream)
        {
            // The buffer is sized from Length but filled from the stream's current Position. This
            // works only when Position is 0, as it is for the freshly built MemoryStreams passed
            // in by WczytajKlucz and PobierzNote.
            byte[] karta2 = new byte[stream.Length];
            stream.Read(karta2, 0, karta2.Length);

            // Strumień COM nad skopiowanymi bajtami.
            MSDASC.IStream strumien = new eDokumentyCOM.StrumienCOM(karta2);

            return strumien;
        }


		/// <summary>
		/// Funkcja służąca do podpisania i wysłania NOTY DLA DOSTAWCY.
		/// </summary>
		/// <param name="nota">Treść noty.</param>
		/// <param name="IdDokumentu">Unikalny identyfikator dokumentu.</param>
        /// <param name="nazwaUzytkownika">Nazwa użytkownika</param>
        /// <param name="login">Login użytkownika</param>
        /// <param name="idUzytkownika">Identyfikator użytkownika.</param>
        /// <param name="hasloKluczaPrywatnego">Hasło klucza prywatnego.</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
        /// <returns></returns>
        public string WyslijNote(String IdDokumentu, String nota, string nazwaUzytkownika, string login, string idUzytkownika, string hasloKluczaPrywatnego,
                                                            out bool blad,
                                                            out String komunikat)
        {
            String sResult = String.Empty;

            // The output parameters are set before anything can throw. However, InicjalizujCOM and
            // the signing steps run outside the try block, so their exceptions reach the caller
            // rather than being reported through blad.
            komunikat = String.Empty;
            blad = false;

            // Zamiana kodowania. Word generuje notę w kodowaniu UTF-16, natomiast zewnętrzna biblioteka wymaga notę z kodowaniem UTF-8.
            nota = nota.Replace("<?xml version=\"1.0\" encoding=\"utf-16\"?>", "<?xml version=\"1.0\" encoding=\"utf-8\"?>");
        
        	eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();

            //--------------------
            // Ustawianie klucza prywatnego w parametrach podpisu

            System.IO.MemoryStream prywatnyKlucz= WczytajKlucz();
            var pk = konwertujMemoryStreamNaIStream(prywatnyKlucz);
            var str = ZamienIStreamNaString((System.Runtime.InteropServices.ComTypes.IStream)pk);
            
            // Pobranie noty do zmiennej typu IStream
            System.IO.MemoryStream notaInd = PobierzNote(nota);
            var notaS = konwertujMemoryStreamNaIStream(notaInd);
            var test = ZamienIStreamNaString((System.Runtime.InteropServices.ComTypes.IStream)notaS);

            // A second class provides the signing.
            eDokumentyCOM.eDokumentyUzytki ObiektU = new eDokumentyCOM.eDokumentyUzytki();

            var podpisana = ObiektU.PodpiszDokument(
            nazwaUzytkownika, login, idUzytkownika, hasloKluczaPrywatnego, pk, notaS          
            );

            // Do serwisu idzie podpisana nota.
            string eD = ZamienIStreamNaString((System.Runtime.InteropServices.ComTypes.IStream)podpisana);

            try
            {
                sResult = ObiektWeb.Execute("PutDocument", eD);

            }
            catch (Exception err)
            {
                komunikat = "WyslijNote --> " + err.Message;
                blad = true;
            }

            return sResult;
        }

		/// <summary>
		/// Funkcja służąca do uruchomienia okna z listą faktur do pobrania
		/// </summary>
		/// <param name="listaCskOdbiorcowXML">Lista CSK odbiorców XML</param>
		/// <param name="komunikat">Komunikat</param>
		/// <param name="listaIdFakturXML">Lista identyfikatorów faktur</param>
		/// <returns></returns>
        public bool eDok_OknoWybierzFakturyDoPobrania(string listaCskOdbiorcowXML, string komunikat, out string listaIdFakturXML)
        {
            eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();			
        	// This has no try block, so COM and service exceptions go straight to the caller. The
        	// bool result comes from the viewer window itself.
        	return ObiektWeb.OknoWybierzFakturyDoPobrania(listaCskOdbiorcowXML, komunikat, out listaIdFakturXML);
        }

		/// <summary>
		/// Funkcja służąca do uruchomienia okna z listą faktur do pobrania
		/// </summary>
		/// <param name="nipOdbiorcy">Nip sprzedawcy</param>
		/// <param name="komunikat">Komunikat</param>
		/// <param name="listaIdFakturXML">Lista identyfikatorów faktur</param>
		/// <returns></returns>
        public bool eDok_OknoWybierzFakturyDoPobraniaWgNip(string nipOdbiorcy, string komunikat, out string listaIdFakturXML)
        {
            eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();			
        	// Same as above, except the window is filtered by NIP. Exceptions are not caught.
        	return ObiektWeb.OknoWybierzFakturyDoPobraniaWgNip(nipOdbiorcy, komunikat, out listaIdFakturXML);
        }

		/// <summary>
		/// Funkcja służająca do wyświetlenia dokumentu w aplikacji FormControl.
		/// </summary>
		/// <param name="idDokumentu">Identyfikator dokumentu</param>
		/// <param name="typDokumentu">Typ dokumentu</param>
		/// <returns></returns>
        public void eDok_OknoPodgladDokumentu(string idDokumentu, string typDokumentu)
        {
            eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();						
			
        	// Opens the viewer window. Exceptions from the COM object propagate to the caller.
        	ObiektWeb.OknoPodgladDokumentu(idDokumentu, typDokumentu);
		}

		/// <summary>
		/// Funkcja służąca do uruchomienia okna do przeglądu faktur wg NIP.
		/// </summary>
		/// <param name="nip">Nip na fakturach</param>
		/// <returns></returns>
        public void eDok_OknoWyswietlFakturyWgNip(string nip)
        {
            eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();						
			
        	// Both dates are the current moment, so the window opens on today's range. The two
        	// empty strings are passed as they are.
        	DateTime dGET =	DateTime.Now;
			DateTime dGED =	DateTime.Now;
            ObiektWeb.OknoWyswietlFakturyWgNip(nip, "", "", dGET, dGED);
		}

		/// <summary>
		/// Funkcja służąca do zmiany statusu obiegu na ZAKSIĘGOWANY U ODBIORCY.
		/// </summary>
		/// <param name="idDokumentu">Identyfikator dokumentu</param>
		/// <returns></returns>
        public void eDok_ZmienStatusObiegu_Zaksiegowany(string idDokumentu)
        {
            eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();						
			
        	// This has the same effect as eDok_ZmienStatusObiegu_ZaksiegowanyUOdbiorcy. It adds an
        	// empty comment, and exceptions are not caught.
        	ObiektWeb.DokumentZmienStatusObiegu(idDokumentu, eDokumentyCOM.EnumDokumentStatusObiegu.dsoZaksiegowanyUOdbiorcy, "");
		}
		/// <summary>
		/// Funkcja służąca do zmiany statusu obiegu na POBRANY.
		/// </summary>
		/// <param name="idDokumentu">Identyfikator dokumentu</param>
		/// <returns></returns>
        public void eDok_ZmienStatusObiegu_Pobrany(string idDokumentu)
        {
            eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();						
			
        	// Sets the status to dsoPobrany with an empty comment. Exceptions are not caught.
        	ObiektWeb.DokumentZmienStatusObiegu(idDokumentu, eDokumentyCOM.EnumDokumentStatusObiegu.dsoPobrany, "");
		}

		/// <summary>
		/// Funkcja służąca do pobrania pliku XML dowolnego dokumentu.
		/// </summary>
		/// <param name="idDokumentu">Unikalny identyfikator dokumentu.</param>
		/// <returns></returns>
        public string eDok_Pobierz(string idDokumentu)
        {
			// The error outputs are thrown away. On failure the caller only gets an empty string.
			bool blad = false;
        	string komunikat = String.Empty;
			string sTemp = ZwrocFaktureXML(idDokumentu, out blad, out komunikat);

			return sTemp;
		}

		/// <summary>
		/// Funkcja służąca do wykonania ping'a do serwera WSDL.
		/// </summary>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
        public bool Ping(out string komunikat)
        {
			bool retval = false;
			komunikat = String.Empty;

            // Unlike the other methods, this one calls InicjalizujCOM before the try block, so a
            // COM creation error is still not turned into false here.
            eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();						
			
			try
			{
                // The service reply is ignored. Any answer without an exception counts as a
                // successful ping, and any exception, including a failure to create the COM
                // object, gives false.
                string sTemp = ObiektWeb.TestPolaczenia("Test połączenia");
                retval = true;
			}
			catch(Exception e)
			{
				komunikat = "eDokumenty TestPolaczenia --> " + e.Message;
                retval = false;
			}

			return retval;
		}

		/// <summary>
		/// Funkcja ustawiająca status obiegu dokumentu na ODRZUCONY i uwagi. 
		/// </summary>
		/// <param name="idDokumentu">Identyfikator dokumentu</param>
		/// <param name="uwagi">Dodane uwagi do historii dokumentu</param>
		/// <returns></returns>
        public void eDok_ZmienStatusObiegu_Odrzucony(string idDokumentu, string uwagi)
        {
            eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();						
			
        	// The uwagi text is passed unchanged as the history entry. Exceptions are not caught.
        	ObiektWeb.DokumentZmienStatusObiegu(idDokumentu, eDokumentyCOM.EnumDokumentStatusObiegu.dsoOdrzucony, uwagi);
		}

		/// <summary>
		/// Funkcja służąca do wyświetlenia okna dokumentów powiązanych.
		/// </summary>
		/// <param name="idDokumentu">Identyfikator dokumentu</param>
		/// <returns></returns>
        public void eDok_OknoDokumentyPowiazane(string idDokumentu)
        {
            eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();						
			
        	// Opens the related-documents window. Exceptions propagate to the caller.
        	ObiektWeb.OknoDokumentyPowiazane(idDokumentu);
		}

		/// <summary>
		/// Funkcja służąca do zmiany statusu obiegu.
		/// </summary>
		/// <param name="idDokumentu">Identyfikator dokumentu</param>
		/// <param name="status">Status na jaki będzie zmieniony dokument.</param>
		/// <param name="uwagi">Dodawane uwagi do obiegu dokumentu (opcjonalne).</param>
		/// <returns></returns>
        public void eDok_ZmienStatusObiegu(string idDokumentu, eDokumentyCOM.EnumDokumentStatusObiegu status, string uwagi = "")
        {
            eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();						
			
        	// Any COM status may be passed here, including values that have no string constant in
        	// this class.
        	ObiektWeb.DokumentZmienStatusObiegu(idDokumentu, status, uwagi);
		}

		/// <summary>
		/// Funkcja służąca do zmiany statusu obiegu na ZAKSIĘGOWANY U ODBIORCY.
		/// </summary>
		/// <param name="idDokumentu">Identyfikator dokumentu</param>
		/// <returns></returns>
        public void eDok_ZmienStatusObiegu_ZaksiegowanyUOdbiorcy(string idDokumentu)
        {
            eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();						
			
        	// Sets the status to dsoZaksiegowanyUOdbiorcy with an empty comment.
        	ObiektWeb.DokumentZmienStatusObiegu(idDokumentu, eDokumentyCOM.EnumDokumentStatusObiegu.dsoZaksiegowanyUOdbiorcy, "");
		}

		/// <summary>
		/// Funkcja sprawdzająca czy zadany dokument (faktura lub korekta) posiada załączniki typu: Księgowania.<br/>
		/// Dokument może być uważany za 'zaksięgowany' gdy posiada załączniki typu: Księgowania.<br/>
		/// Wówczas można oznaczyć taki załącznik jako zaksięgowany jeśli wszystkie inne załączniki zostały zaksięgowane.
		/// </summary>
		/// <param name="IdFaktury">Id faktury</param>
		/// <param name="blad">Parametr zwracany - true jeśli wystąpił problem z web-serwisem</param>
		/// <param name="komunikat">Parametr zwracany - informacja o znalezionych błędach</param>
		/// <returns></returns>
        public bool SprawdzZalacznikieObiegKsiegowania(String IdFaktury, out bool blad, out String komunikat)
		{
			obreRen.eDokumenty.ObiektyXML.CLISTA_ZALACZNIKOW.ZALACZNIKI_LISTA_PELNA zalL = null;
			String sZwrocic = String.Empty;
			String sBadac = String.Empty;
			String sZalaczniki = String.Empty;

			// Inicjalizujemy parametry wyjściowe
			komunikat = string.Empty;
			blad = false;


			//1) Załączniki
			{
				// An empty CSK is passed, and only EOBIEG_KSIEGOWANIA attachments are requested.
				sZalaczniki = PobierzListeZalacznikowFaktury(IdFaktury, "", c_TYP_ZALACZNIKA__EOBIEG_KSIEGOWANIA, out blad, out komunikat);
				if (!blad)
				{
					zalL = (obreRen.eDokumenty.ObiektyXML.CLISTA_ZALACZNIKOW.ZALACZNIKI_LISTA_PELNA)
						CSK.Klient.WebService.Uzytki.XmlDoObiekt(
								typeof(obreRen.eDokumenty.ObiektyXML.CLISTA_ZALACZNIKOW.ZALACZNIKI_LISTA_PELNA),
								sZalaczniki);

					// One attachment of that type is enough to return true. A service failure also
					// returns false, so check blad to tell that case apart from no attachments.
					if (zalL.Count > 0)
						return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Funkcja służąca do sprawdzenia, czy dana faktura to faktura PAPIEROWA
		/// </summary>
		/// <param name="idDokumentu">Identyfikator dokumentu</param>
		/// <returns></returns>
        public bool eDok_FakturaZwrocCzyPapier(string idDokumentu)
        {
            eDokumentyCOM.eDokumentyWebService ObiektWeb = InicjalizujCOM();						
			
        	// The COM call's result is returned as it is. Exceptions are not caught.
        	return ObiektWeb.FakturaZwrocCzyPapier(idDokumentu);
		}
	}
}
