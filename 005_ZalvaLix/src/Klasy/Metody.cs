namespace ZalvaLix.Klasy
{
  /// <summary>
  /// Method and parameter names used in XML parameter sets. Lookups upper-case both sides, so the
  /// letter case of these values does not matter.
  /// </summary>
  public abstract class Metody
  {
    //----- METODA: SMSSendPackage: -------------------------------
    public const string METODA_SMS_SEND_PACKAGE = "SMSSendPackage";

    /// <summary>
    /// Parametr: do metody SMSSendPackage, Parametr wymagany 
    /// Adres API SendSMS gate'a (http://adres.dla.api.sendsms.pl/)
    /// </summary>
    public const string PARAM_SMS_SEND_PACKAGE_ADRES = "AdresApi";
    
    /// <summary>
    /// Parametr: do metody SMSSendPackage, Parametr wymagany 
    /// Klucz API do usługi SendSMS
    /// </summary>
    public const string PARAM_SMS_SEND_PACKAGE_KLUCZ_API = "KluczApi";

    /// <summary>
    /// Parametr: do metody SMSSendPackage, Parametr wymagany 
    /// JSON, ze zdefiniowaną paczką (pakietem) SMS-ów 
    /// syntaxa: https://docs.sendsms.pl/#operation-api-sms-sendpackage-post
    /// </summary>
    public const string PARAM_SMS_SEND_PACKAGE_JSON_SMS = "DaneSMSJson";

    //----- METODIA: LANNOVO_AP_MOB: -------------------------------

    protected Metody() { } //nie można tworzyć instancji klasy

    /// <summary>
    /// Parametr: wspólny do wszystkich metod LANNOVO_AP_MOB, Parametr wymagany: Adres API Promocji System
    /// </summary>
    public const string PARAM_LANNOVO_APMOB_ADRES_API = "AdresApi";

    /// <summary>
    /// Parametr: wspólny do wszystkich metod LANNOVO_AP_MOB, Parametr wymagany: Klucz API Promocji System
    /// </summary>
    public const string PARAM_LANNOVO_APMOB_KLUCZ_API = "KluczApi"; 

    /// <summary>
    /// Method that cancels the coupons of one promotion run, identified by IdPromoWyk.
    /// </summary>
    public const string METODA_LANNOVO_APMOB_ANULUJ_KUPONY = "AnulujKupony";

    /// <summary>
    /// Parametr: do metody AnulujKupony, Parametr wymagany: IDwykonania promocji, którego kupony mają zostać anulowane
    /// </summary>
    public const string PARAM_LANNOVO_APMOB_ID_PROMO_WYK = "IdPromoWyk";

    /// <summary>
    /// Method that adds a POS station. It needs IdSklepuAlt, NazwaSklepu and NrStanowiska.
    /// </summary>
    public const string METODA_LANNOVO_APMOB_DODAJ_STANOWISKO_POS = "ApMobDodajStanowiskoPOS";

    /// <summary>
    /// Parametr: do metody ApMobDodajStanowiskoPOS, Parametr WYMAGANY: Identyfikator sklepu alternatywnego (w systemie klienta)
    /// </summary>
    public const string PARAM_LANNOVO_APMOB_ID_SKLEPU_ALT = "IdSklepuAlt";

    /// <summary>
    /// Parametr: do metody ApMobDodajStanowiskoPOS, Parametr WYMAGANY: Nazwa sklepu (w systemie klienta)
    /// </summary>
    public const string PARAM_LANNOVO_APMOB_NAZWA_SKLEPU = "NazwaSklepu";

    /// <summary>
    /// Parametr: do metody ApMobDodajStanowiskoPOS, Parametr WYMAGANY: Identyfikator stanowiska POS (w systemie klienta)
    /// </summary>
    public const string PARAM_LANNOVO_APMOB_NR_STANOWISKA = "NrStanowiska";

    /// <summary>
    /// Method that checks whether a shop exists.
    /// </summary>
    public const string METODA_LANNOVO_APMOB_DANE_SKLEPU = "ApMobSklepSprawdzCzyIstnieje";

    /// <summary>
    /// Method that adds a shop. The shop data travels as JSON under DaneSklepuJson.
    /// </summary>
    public const string METODA_LANNOVO_APMOB_DODAJ_SKLEP = "ApMobDodajSklep";

    /// <summary>
    /// Shared by the shop methods above.
    /// </summary>
    public const string PARAM_LANNOVO_APMOB_DANE_SKLEPU_JSON = "DaneSklepuJson";

    /// <summary>
    /// Method that returns the promotion API version.
    /// </summary>
    public const string METODA_LANNOVO_APMOB_API_VERSION = "ApMobWersjaAPI";
      
    /// <summary>
    /// Method name for the SMS API version call, answered by SMSSendPackage.SMSApiVersion, which
    /// reads GET "api/Info".
    /// </summary>
    public const string METODA_SMS_SEND_API_VERSION = "SMSApiVersion";

    /// <summary>
    /// Method that sends a user's code by SMS to NrTelefonu. Note that "AdresApi" and "KluczApi"
    /// carry the same value in both the SMS and mobile groups, so they resolve to the same
    /// parameter entry.
    /// </summary>
    public const string METODA_LANNOVO_APMOB_API_KOD_SMS_UZYTKOWNIKA = "ApMobKodSMSUzytkownika";

    /// <summary>
    /// Parametr: do metody ApMobKodSMSUzytkownika, Parametr WYMAGANY: Numer telefonu na jaki zostanie wysłana wiadomość SMXS z kwedytencjami użytkownika
    /// </summary>
    public const string PARAM_LANNOVO_APMOB_NR_TELEFONU = "NrTelefonu";

    //----- METODIA: LANNOVO_QR: -------------------------------

    /// <summary>
    /// METODA: LANNOVO_POS: GENEROWANIE KODU QR
    /// </summary>
    public const string METODA_LANNOVO_POS_GENERUJ_QR = "POSGenerujKodQR";

    /// <summary>
    /// Parametr: do metody POSGenerujKodQR, Parametr WYMAGANY: Kod kreskowy, czyli zakodowane dane klienta
    /// </summary>
    public const string PARAM_LANNOVO_POS_KOD_KRESKOWY = "KodKreskowy";

    /// <summary>
    /// Parametr: do metody POSGenerujKodQR, Parametr WYMAGANY: Klucz szyfrujcy, którym został zakodwany kod kreskowy
    /// </summary>
    public const string PARAM_LANNOVO_POS_KLUCZ = "Klucz";

    /// <summary>
    /// Parametr: do metody POSGenerujKodQR, Parametr WYMAGANY: Pełna ścieżka wraz z nazwąm pliku do zapisu obrazu kodu QR
    /// </summary>
    public const string PARAM_LANNOVO_POS_SCIEZKA_PLIKU_GRAFIKI = "SciezkaPliku";

    //----- Metoda: TomraConsumerSessions (materialy scaning - MT) -------------------------------

    public const string METODA_TOMRA_CONSUMER_SESSIONS = "TomraConsumerSessions";

    /// <summary>
    /// Parametr: do metody TomraConsumerSessions, Parametr WYMAGANY: Adres URL autoryzacji systemu TOMRA
    /// </summary>
    public const string PARAM_TOMRA_AUTH_URL = "authUrl";

    /// <summary>
    /// Parametr: do metody TomraConsumerSessions, Parametr WYMAGANY: "Klucz Prywatny" do uwierzytelniania systemu TOMRA
    /// </summary>
    public const string PARAM_TOMRA_CLIENT_SECRET = "clientSecret";

    /// <summary>
    /// Parametr: do metody TomraConsumerSessions, Parametr WYMAGANY: "Klucz Publiczny" do uwierzytelniania systemu TOMRA
    /// </summary>
    public const string PARAM_TOMRA_CLIENT_ID = "clientId";

    /// <summary>
    /// Parametr: do metody TomraConsumerSessions, Parametr WYMAGANY: Klucz API dostępny dla danego ID systemu TOMRA
    /// </summary>
    public const string PARAM_TOMRA_API_KEY = "apiKey";

    /// <summary>
    /// Parametr: do metody TomraConsumerSessions, Parametr WYMAGANY: Zapytanie do API z konkretnymi parametrami
    /// </summary>
    public const string PARAM_TOMRA_CONSUMER_SESSIONS_REQUEST = "consumerSessionsRequest";

  }//end of class
}
