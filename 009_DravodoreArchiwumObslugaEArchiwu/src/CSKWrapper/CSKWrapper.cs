using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Dravodor.eArchiwum.ObslugaEArchiwum.CSKWrapper.Units;
using Dravodor.eArchiwum.ObslugaEArchiwum.PrinorexTools;
using Dravodor.eArchiwum.ObslugaEArchiwum.WS_CSK;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.CSKWrapper
{
    /// <summary>
    /// Client for the CSK SOAP service. Every call creates a new channel from the stored URL and
    /// identifiers. Server-side errors come back as a Bledy list and are turned into a plain
    /// Exception by SprawdzBlad. The parameterless constructor is private, so a URL and a program
    /// identifier must always be supplied.
    /// </summary>
    public class CSKWrapper
    {
        /// <summary>
        /// Kept private so that no instance exists without a URL and program identifier.
        /// </summary>
        private CSKWrapper() {}

        /// <summary>
        /// Konstruktor obiektu ogarniającego prace z usługą sieciową CSK
        /// </summary>
        /// <param name="url">Kompletny adres serwera sieciowego serwisu CSK (włącznie z ewentualnym portem, protokołem, dodatkowymi adresami itp.)
        ///  jako ostatni element adresu serwera powinniśmy wstawić w nim zapis Uslugi.asmx lub włącznej nazwe pliku (włącznie z rozszerzeniem)
        ///  który powninien serwować dostęp do usługi sieciowej</param>
        /// <param name="iuProgramu">Identyfikator obiektu globalnego (IU - typu GUID) zarejestrowanej w systemie aplikacji</param>
        /// <param name="iuUzytkownika">Identyfikator obiektu globalnego (IU - typu GUID) użytkownika logującego się do systemu używając aplikację</param>
        public CSKWrapper(string url, string iuProgramu, string iuUzytkownika = "00000000-0000-0000-0000-000000000000")
        {
            // None of the values is checked here. An invalid URL only fails in ZwrocCskWs, when
            // EndpointAddress is built on the first call.
            _url = url;
            // The default user is the all-zero Guid text. Calls made without a user identity send
            // that value to the service.
            _iuProgramu = iuProgramu;
            _iuUzytkownika = iuUzytkownika;
        }

        /// <summary>
        /// Metoda zwraca obiekt pozwalający połączyć się do serwisu sieciowego - CSK
        /// </summary>
        /// <returns>Poprawnie skofigurowany obiekt pozwalający połączyć się do serwisu sieciowego</returns>
        private UslugiSoap ZwrocCskWs()
        {
            // Ustawiane są parametry transmisji i tworzony jest obiekt UslugiSoapClient
            //  do łączności z usługą.
            return new UslugiSoapClient(ZwrocBinding(), new EndpointAddress(_url));
        }

        /// <summary>
        /// Metoda zwraca obiekt pozwalający ustawić sposób komunikacji z serwisem sieciowym.
        /// </summary>
        /// <returns></returns>
        private Binding ZwrocBinding()
        {
            // Określane są podstawowe parametry komuniacji z obiektem usługi sieciowej
            BasicHttpBinding binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = 1200000,
                ReceiveTimeout = new TimeSpan(0, 10, 0),
                CloseTimeout = new TimeSpan(0, 1, 0),
                SendTimeout = new TimeSpan(0, 0, 30),
                MaxBufferSize = 1200000,
                MaxBufferPoolSize = 512 * 1024
            };
            // Zwracany jest poprawnie skonfigurowany obiekt typu Binding
            return binding;
        }

        /// <summary>
        /// Metoda do wykonania zapytania do serwera sieciowego serwującego usługę CSK
        /// </summary>
        /// <param name="metodaXml">Parametry zapytania przesyłane jako XML</param>
        /// <param name="daneXml">Dane końcowe przesyałne jako XML</param>
        /// <returns></returns>
        private RezultatMetody Wykonaj(Metoda metodaXml, string daneXml)
        {
            // Tworzony jest obiekt obsługujący komunikację z usługą sieciową
            UslugiSoap csk = ZwrocCskWs();
            // Both serialisation failures and transport failures are rethrown as a new Exception
            // carrying only the message. The original type and stack trace are lost, so callers
            // cannot tell a timeout from a fault. The channel created above is never closed or
            // disposed in this method.
            try
            {
                // Zamieniany jest obiekt Metoda na ciąg znaków zawierający XML
                string metodaXmlString = MTXml.ObjectToXmlString(metodaXml, false, true, true);
                // Wykonywane jest polecenie na jakie wskazuje parametr danXml i zwracany parametr metodaXml
                return csk.Wykonaj(metodaXmlString, daneXml);
            }
            catch (Exception ex)
            {
                // Kompilowany jest wyjątek z dodatkową informacją z jakiego wyjątek się wziął
                throw new Exception("Błąd podczas wywołania usługi CSK: " + ex.Message);
            }
        }

        /// <summary>
        /// Metoda czyta wystąpienia błędów wykonywania poszczególnych metod serwisu sieciowego.
        /// </summary>
        /// <param name="wynik"></param>
        private void SprawdzBlad(RezultatMetody wynik)
        {
            // Na podstawie obiektu poleceń tworzony jest obiekt zgłoszonych usłudze sieciowej błędów
            Bledy bledy = (Bledy)MTXml.XmlToObject(typeof(Bledy), wynik.Bledy);
            // Jeśli wystąpił błąd na serwerze lub lista niepuksta zgłoszonych błędów obsługiwany jest ten błąd
            if (wynik.Blad || bledy.Count > 0)
            {
                // Inicjowana jest zmiena zawierająca ciąg wrtości zgłoszonych błędów wystąpienia błędów
                string blad = "(CSK) ";
                // Przechodzona jest pętla składająca fomentarz zgłaszanych błedów 
                foreach (Blad wpis in bledy)
                    blad += $"{wpis.komunikat} ({wpis.numer},{wpis.obiekt})\n";
                // Określony jest zgłaszany wyjątek wywołujący ogólną procedurę obsługi wyjątków
                throw new Exception(blad);
            }
        }
        // Parametry połączenia z usługą sieciową - CSK
        private string _url;
        /// <summary>
        /// Copied into every Metoda built by ZwrocMetoda. The GrupyUprawnien methods also take
        /// their own iuProgramu, which goes into the payload, while this field still goes into the
        /// call header.
        /// </summary>
        private string _iuProgramu;
        /// <summary>
        /// Default user identifier sent with every request unless another is supplied in the
        /// constructor.
        /// </summary>
        private string _iuUzytkownika;

        /// <summary>
        /// Metoda tworzy obiekt metody zgłaszanej usłudze sieciowej
        /// </summary>
        /// <param name="nazwa"></param>
        /// <returns></returns>
        private Metoda ZwrocMetoda(string nazwa)
        {
            // Inicjowany jest obiekt z parametrami metody, którą wywoła się usługi sieciowej
            Metoda parametry = new Metoda
            {
                // Ustawiane są parametry komuniacyjne wymagane dla obiektu usługi sieciowej
                IuProgramu = _iuProgramu,
                IuUzytkownika = _iuUzytkownika,
                Nazwa = nazwa
            };
            // Zwracany jest gotowy do wykonania obiekt metody
            return parametry;
        }

        // ======================
        // BAZA KONTRAHENTÓW/FIRM
        // ======================
        /// <summary>
        /// Metoda do wyszukania firmy - kontrahenta w ramach bazy
        /// </summary>
        /// <param name="idKontrahenta">Identyfikator kontrahenta w ramach bazy danych aftermarketu</param>
        /// <param name="nazwaSkrocona">Nazwa skrócona kontrahenta</param>
        /// <param name="nazwaPelna">Nazwa pełna kontrahenta</param>
        /// <param name="nip">Nip firmy</param>
        /// <returns>Metoda zwraca rezultat w postaci obiektu Xml</returns>
        public string Kontrahenci_Wyszukaj(string idKontrahenta, string nazwaSkrocona, string nazwaPelna, string nip)
        {
            // Defaults to searching all companies, not only head offices, and to at most 300
            // records.
            return Kontrahenci_Wyszukaj(idKontrahenta, nazwaSkrocona, nazwaPelna, nip, false, 300);
        }
        
        /// <summary>
        /// Metoda do wyszukania firmy - kontrahenta w ramach bazy
        /// </summary>
        /// <param name="idKontrahenta">Identyfikator kontrahenta w ramach bazy danych aftermarketu</param>
        /// <param name="nazwaSkrocona">Nazwa skrócona kontrahenta</param>
        /// <param name="nazwaPelna">Nazwa pełna kontrahenta</param>
        /// <param name="nip">Nip firmy</param>
        /// <param name="czyTylkoCentraleFirm">Czy wyszukiwać wyłącznie centrale firm</param>
        /// <param name="liczbaRekordow">Maksymalna liczba rekordów zwracanych jako rezultat wyszukiwania</param>
        /// <returns>Metoda zwraca rezultat w postaci obiektu Xml</returns>
        public string Kontrahenci_Wyszukaj(string idKontrahenta, string nazwaSkrocona, string nazwaPelna, string nip, bool czyTylkoCentraleFirm, int liczbaRekordow)
        {
            // Tworzony jest obiekt zawierający informacje, o metodzie serwisu sieciowego, której wymagane będzie
            //  użycie podczas zapytania sieciowego
            Metoda parametry = ZwrocMetoda("Kontrahenci.Wyszukaj");
            // Tworzone są parametry wyszukiwania
            Params pwys = new Params();
            // Jeśli pożądane jest wyszukanie wyłącznie w zakresie centrali firmy
            if (czyTylkoCentraleFirm)
            {
                // Jeśli nie podano identyfikatora kontrahenta
                if (string.IsNullOrEmpty(idKontrahenta))
                    // Ustawiane jest wyszukiwanie rekordów tylko i wyłącznie dla central firm
                    pwys.AddParam("IdKontrahenta", "______000000");
                else
                    // W przeciwnym wypadku obcinany jest identyfikator i uzupełniany
                    //  zerami (oddzielony jest od części centralnej od oddziału)
                    pwys.AddParam("IdKontrahenta", idKontrahenta.PadRight(6, '_').Substring(0, 6).PadRight(6, '_') + "000000");
            }
            else if (!string.IsNullOrEmpty(idKontrahenta))
                // Jeśli nie ma szczególnych wytycznych dotyczących wyszukania firmy
                //  ustawiane jest wyszukiwanie wszystkich rekordów zaczynających
                //  się od podanego identyfikatora kontrahenta
                pwys.AddParam("IdKontrahenta", idKontrahenta + "%");
            // Jeśli podano nazwę skróconą kontrahenta
            if (string.IsNullOrEmpty(nazwaSkrocona))
                // Jeśli nie podano
                pwys.AddParam("NazwaSkrocona", "");
            else
                // W przeciwnym wypadku ustawiane jest wyszukiwanie firm cześciowo zawierących 
                //  podaną nazwę firmy
                pwys.AddParam("NazwaSkrocona", "%" + nazwaSkrocona + "%");
            // Jeśli podano nazwę pełną kontrahenta
            if (string.IsNullOrEmpty(nazwaPelna))
                // Jeśli nie podano
                pwys.AddParam("NazwaPelna", "");
            else
                // W przeciwnym wypadku ustawiane jest wyszukiwanie firm cześciowo zawierących 
                //  podaną pełną nazwę firmy
                pwys.AddParam("NazwaPelna", "%" + nazwaPelna + "%");
            // Jeśli podano NIP firmy
            if (string.IsNullOrEmpty(nip))
                // Jeśli nie podano NIP firmy
                pwys.AddParam("Nip", "");
            else
                // W przeciwnym wypadku ustawiane jest wyszukiwanie firm cześciowo zawierących 
                //  podany NIP
                pwys.AddParam("Nip", nip + "%");
            // Ustawianie jest maksymalna liczba rekordów zwracanych w wyniku wyszukania
            pwys.AddParam("MaxIloscRekordow", liczbaRekordow.ToString());
            // Określane jest, że wszystkie rekordy powinny być zwracane z adresami przypisanymi do kontrahentów
            pwys.AddParam("BezAdresow", "N");
            // Określane są parametry wyszukania metody
            parametry.Parametry = pwys.ToArray();
            // Określane są dane wysyłane do serwisu sieciowego wyszkujacego firmy - nie używane
            string dane = "";
            // Wykonywane jest wywołanie serwisu sieciowego
            RezultatMetody zwrocone = Wykonaj(parametry, dane);
            // Sprawdzane jest czy wykonane polecenie wystąpił z jakimś problemem
            SprawdzBlad(zwrocone);
            // Zwracane jest zwrócone dane
            return zwrocone.Dane.Replace("<?xml version=\"1.0\" encoding=\"utf-16\"?>", "");
        }

        /// <summary>
        /// Metoda zwracająca listę firm w systemie CSK
        /// </summary>
        /// <returns>Ziwerająca listę firm w systemie CSK</returns>
        public FirmaKontrahentLista Firma_ZwrocListeFirm()
        {
            // Pobierana jest lista firm w CSK jako XML
            string daneXml = Firma_ZwrocListeFirmXml();
            // Z XML tworzony jest obiekt definiujący listę firm
            return (FirmaKontrahentLista)MTXml.XmlToObject(typeof(FirmaKontrahentLista), daneXml);
        }

        /// <summary>
        /// Metoda zwracająca listę firm w systemie CSK w postaci XML
        /// </summary>
        /// <returns></returns>
        public string Firma_ZwrocListeFirmXml()
        {
            // Tworzony jest obiekt definiujący parametry metody zapytania
            Metoda parametry = ZwrocMetoda("Firma.ZwrocListeFirm");
            // Określane są dane jako ciąg pusty (string.Empty)
            string dane = "";
            // Wykonywana jest metoda usługi sieciowej zadniem pobrania listy firm w CSK
            RezultatMetody zwrocone = Wykonaj(parametry, dane);
            // Sprawdzane jest czy wykonane polecenie występił z jakimś problemem
            SprawdzBlad(zwrocone);
            // Tworzony jest obiekt zawierający listę firm w CSK
            return zwrocone.Dane;
        }
        
        /// <summary>
        /// Metoda zwracająca dane wybranej po CSK firmy w postaci XML
        /// </summary>
        /// <param name="idKontrahenta"></param>
        /// <returns></returns>
        public string Firma_ZwrocFirmeXml(string idKontrahenta)
        {
            // Tworzony jest obiekt definiujący parametry metody zapytania
            Metoda parametry = ZwrocMetoda("Firma.ZwrocListeFirm");
            // The method name is the same Firma.ZwrocListeFirm as in the full list, but with an
            // IdKontrahenta parameter added. Whether the service narrows the list by it depends on
            // the service, because the result is returned unchanged here.
            Params zwrocparm = new Params();
            // A null idKontrahenta is passed on as it is. Nothing here validates it.
            zwrocparm.AddParam("IdKontrahenta", idKontrahenta);
            // Errors are checked before the data is returned, so a failed call always throws
            // rather than returning partial data.
            parametry.Parametry = zwrocparm.ToArray();
            // Określane są dane jako ciąg pusty (string.Empty)
            string dane = "";
            // Wykonywana jest metoda usługi sieciowej zadniem pobrania listy firm w CSK
            RezultatMetody zwrocone = Wykonaj(parametry, dane);
            // Sprawdzane jest czy wykonane polecenie występił z jakimś problemem
            SprawdzBlad(zwrocone);
            // Tworzony jest obiekt zawierający listę firm w CSK
            return zwrocone.Dane;
        }

        // ===============
        // GRUPY UPRAWNIEŃ
        // ===============

        /// <summary>
        /// Metoda tworząca grupę uprawnień w ramach aplikacji
        /// </summary>
        /// <param name="iuProgramu">Identyfikator aplikacji w serwerze CSK</param>
        /// <param name="iuGrupyUprawnien">Identyfikator grupy uprawnień w której zostanie dodana grupa uprawnień</param>
        /// <param name="iuFirmy">Identyfikator firmy do którego przypisana zostanie grupa uprawnień</param>
        /// <param name="nazwaGrupy">Nazwa tworzonej grupy uprawnień</param>
        /// <param name="czyAktywna">Informacja określająca czy grupa uprawnień jest aktywna (true) czy nieaktywna (false)</param>
        public void GrupyUprawnien_Dodaj(string iuProgramu, Guid iuGrupyUprawnien, Guid iuFirmy, string nazwaGrupy, bool czyAktywna)
        {
            // Tworzony jest obiekt definiujący parametry metody zapytania
            Metoda parametry = ZwrocMetoda("GrupyUprawnien.Dodaj");
            // Tworzony jest obiekt GrupaUprawnien
            GrupaUprawnien grupaUprawnien = new GrupaUprawnien()
            {
                IuGrupyUprawnien = iuGrupyUprawnien.ToString(),
                IuFirmy = iuFirmy.ToString(),
                IuProgramu = iuProgramu,
                NazwaGrupy = nazwaGrupy,
                CzyAktywna = czyAktywna ? "t" : "n"
            };
            // Serializowany jest obiekt GrupaUprawnien to ciągu znaków.
            string dane = MTXml.ObjectToXmlString(grupaUprawnien);
            // Wykonywana jest metoda usługi sieciowej zadaniem utworzeni nowej grupy uprawnień
            RezultatMetody zwrocone = Wykonaj(parametry, dane);
            // Sprawdzane jest czy wykonane polecenie wystąpił z jakimś problemem
            SprawdzBlad(zwrocone);
        }
        
        /// <summary>
        /// Metoda edytująca istniejącą w bazie CSK grupę uprawnień
        /// </summary>
        /// <param name="iuProgramu">Identyfikator aplikacji w serwerze CSK</param>
        /// <param name="iuGrupyUprawnien">Identyfikator edytowanej grupy uprawnień</param>
        /// <param name="iuFirmy">Identyfikator firmy do którego przypisana jest edytowana grupa uprawnień</param>
        /// <param name="nazwaGrupy">Nazwa grupy uprawnień</param>
        /// <param name="czyAktywna">Informacja określająca czy grupa uprawnień jest aktywna (true) czy nieaktywna (false)</param>
        public void GrupyUprawnien_Edytuj(string iuProgramu, Guid iuGrupyUprawnien, Guid iuFirmy, string nazwaGrupy, bool czyAktywna)
        {
            // Tworzony jest obiekt definiujący parametry metody zapytania
            Metoda parametry = ZwrocMetoda("GrupyUprawnien.Edytuj");
            // Tworzony jest obiekt GrupaUprawnien
            GrupaUprawnien grupaUprawnien = new GrupaUprawnien()
            {
                IuGrupyUprawnien = iuGrupyUprawnien.ToString(),
                IuFirmy = iuFirmy.ToString(),
                IuProgramu = iuProgramu,
                NazwaGrupy = nazwaGrupy,
                CzyAktywna = czyAktywna ? "t" : "n"
            };
            // Serializowany jest obiekt GrupaUprawnien to ciągu znaków.
            string dane = MTXml.ObjectToXmlString(grupaUprawnien);
            // Wykonywana jest metoda usługi sieciowej zadaniem edycji grupy uprawnień
            RezultatMetody zwrocone = Wykonaj(parametry, dane);
            // Sprawdzane jest czy wykonane polecenie wystąpił z jakimś problemem
            SprawdzBlad(zwrocone);
        }

        /// <summary>
        /// Metoda zwracająca informacje o uprawnieniach przypisanych danego użytkownika.
        /// Informacje zwracane są jako XML. Struktura wyniku wygląda następująca:
        ///     <Uprawnienia>
        ///         <GrupaUprawnien NazwaGrupy="Grupa bazowa" IuGrupy="0595A58D-43B8-4AC0-B665-C313F8704E9E">
        ///             <Uprawnienie Nazwa="Dokumenty - Dodawanie" Uprawnienie="Zezwalaj"/>
        ///             <Uprawnienie Nazwa="Dokumenty - Wyszukiwanie i grupowanie dokumentów" Uprawnienie="Zezwalaj"/>
        ///             <Uprawnienie Nazwa="Dokumenty - Unikalny numer" Uprawnienie="Zezwalaj"/>
        ///             <Uprawnienie Nazwa="Słowniki - Zleceniodawcy - Dodawanie" Uprawnienie="Zezwalaj"/>
        ///             <Uprawnienie Nazwa="Dokumenty - Dostęp do funkcji administracyjych" Uprawnienie="Zezwalaj"/>
        ///         </GrupaUprawnien>
        ///     </Uprawnienia>
        /// </summary>
        /// <param name="iuAplikacji"></param>
        /// <param name="login"></param>
        /// <returns></returns>
        public string Pracownik_ZwrocPrawa(string iuAplikacji, string login)
        {
            // Tworzony jest obiekt definiujący parametry metody zapytania
            Metoda parametry = ZwrocMetoda("Pracownik.ZwrocPrawa");
            // Tworzony jest obiekt zawierający parametry wyszukania
            Params zwrocparm = new Params();
            // iuAplikacji is already a string, so ToString only adds a NullReferenceException when
            // the argument is null.
            zwrocparm.AddParam("IuAplikacji", iuAplikacji.ToString());
            // The login goes unchanged to the service.
            zwrocparm.AddParam("Login", login);
            // Unlike Kontrahenci_Wyszukaj, the result keeps its XML declaration, so callers get
            // the raw text with any declaration still in place.
            parametry.Parametry = zwrocparm.ToArray();
            // Określane są dane jako ciąg pusty (string.Empty)
            string dane = "";
            // Wykonywana jest metoda usługi sieciowej zadaniem pobrania uprawnień pracownika w CSK
            RezultatMetody zwrocone = Wykonaj(parametry, dane);
            // Sprawdzane jest czy wykonane polecenie wystąpił z jakimś problemem
            SprawdzBlad(zwrocone);
            // Zwracane są uprawnienia pracownika jako XML
            return zwrocone.Dane;
        }

    }
}
