/*
 * Reads and writes named settings stored in the database through DM_Konfig, and also holds
 * per-session state such as the user, company, connection details and a rights cache. Every
 * setting accessor goes through ZwrocDBContext. A connection given to the constructor is reused
 * and never disposed here; otherwise each call gets its own from eA.UtworzDBContext and disposes
 * it in finally. Values are stored as text: booleans as T or N, and integers and dates as strings.
 * A missing entry yields the supplied default. No property caches its value, so every read queries
 * the database again.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Dravodor.eArchiwum.ObslugaEArchiwum;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;
using Dravodor.Tools;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Konfig
{
    /// <summary>
    /// Zawiera informacje wyciągane z ustawień bazy lub z dysku.
    /// </summary>
    /// <remarks>
    /// Stworzony ma zostać jeden obiekt na sesję (np. dla WindowsForms w Program.cs)
    /// </remarks>
    class Konfig
    {
        /// <summary>
        /// Supplies setting key names. Each property returns its own name as the key, except
        /// LicencjaOK, which returns the value a valid Licencja entry must hold.
        /// </summary>
        public class NazwyClass
        {
            public string CSK_AdresWebservice
            {
                get { return "CSK_AdresWebservice"; }
            }

            public string CSK_TypAdresuKontrahenta
            {
                get { return "CSK_TypAdresuKontrahenta"; }
            }

            public string CSK_TypAdresuPracownika
            {
                get { return "CSK_TypAdresuPracownika"; }
            }

            public string CSK_RodzajSerwera
            {
                get { return "CSK_RodzajSerwera"; }
            }

            public string CSK_CzyPobieracPrawaUzytkownika
            {
                get { return "CSK_CzyPobieracPrawaUzytkownika"; }
            }

            public string CSKU_Baza
            {
                get { return "CSKU_Baza"; }
            }

            public string CSKU_Haslo
            {
                get { return "CSKU_Haslo"; }
            }

            public string CSKU_Serwer
            {
                get { return "CSKU_Serwer"; }
            }

            public string CSKU_TypAdresuKontrahenta
            {
                get { return "CSKU_TypAdresuKontrahenta"; }
            }

            public string CSKU_TypAdresuPracownika
            {
                get { return "CSKU_TypAdresuPracownika"; }
            }

            public string CSKU_Uzytkownik
            {
                get { return "CSKU_Uzytkownik"; }
            }

            public string IdInstalacji
            {
                get { return "IdInstalacji"; }
            }

            public string DomyslnyRodzDok
            {
                get { return "DomyslnyRodzDok"; }
            }

            public string Skaner_IdUrzadzenia
            {
                get { return "Skaner_IdUrzadzenia"; }
            }

            public string Skaner_Ustawienia
            {
                get { return "Skaner_Ustawienia"; }
            }

            public string LDAP_CzestoscWeryfikacji
            {
                get { return "LDAP_CzestoscWeryfikacji"; }
            }

            public string UzupelnianieDokWeObiegu
            {
                get { return "UzupelnianieDokWeObiegu"; }
            }

            public string AutomatycznyPodgladPlikow
            {
                get { return "AutomatycznyPodgladPlikow"; }
            }

            public string DomyslnyMpzUzytkownika
            {
                get { return "DomyslnyMpzUzytkownika"; }
            }

            public string PodpowiadanieMPZ
            {
                get { return "PodpowiadanieMPZ"; }
            }

            public string Skaner_TypSterownika
            {
                get { return "Skaner_TypSterownika"; }
            }

            public string Skaner_UstawieniaUzytkownika
            {
                get { return "Skaner_UstawieniaUzytkownika"; }
            }

            public string Skaner_UstawieniaFirmy
            {
                get { return "Skaner_UstawieniaFirmy"; }
            }

            public string IProd_WebService_Adres
            {
                get { return "IProd_WebService_Adres"; }
            }

            public string IProd_WebService_Login
            {
                get { return "IProd_WebService_Login"; }
            }

            public string IProd_WebService_Haslo
            {
                get { return "IProd_WebService_Haslo"; }
            }

            public string IProd_WebService_Serwer
            {
                get { return "IProd_WebService_Serwer"; }
            }

            public string IProd_WebService_Baza
            {
                get { return "IProd_WebService_Baza"; }
            }

            public string IProd_WebService_SymbolFirmy
            {
                get { return "IProd_WebService_SymbolFirmy"; }
            }

            public string OBREREN_WebService_Adres
            {
                get { return "OBREREN_WebService_Adres"; }
            }

            public string OBREREN_WebService_Login
            {
                get { return "OBREREN_WebService_Login"; }
            }

            public string OBREREN_WebService_IdFirmy
            {
                get { return "OBREREN_WebService_IdFirmy"; }
            }

            public string OBREREN_WebService_Wlaczone
            {
                get { return "OBREREN_WebService_Wlaczone"; }
            }

            public string Licencja
            {
                get { return "Licencja"; }
            }

            public string LicencjaOK
            {
                get { return "OK"; }
            }

            public string COM_TrybPodgladuPDFUzytkownika
            {
                get { return "COM_TrybPodgladuPDFUzytkownika"; }
            }

            public string _Skaner_Duplex
            {
                get { return "_Skaner_Duplex"; }
            }

            public string KSeF_ApiUrl
            {
                get { return "KSeF_ApiUrl"; }
            }
            public string KSeF_Offline_OdciskPalcaCertyfikatu
            {
                get { return "KSeF_Offline_OdciskPalcaCertyfikatu"; }
            }

            public string iHurtBaza_Serwer
            {
                get { return "iHurtBaza_Serwer"; }
            }

            public string iHurtBaza_Baza
            {
                get { return "iHurtBaza_Baza"; }
            }

            public string iHurtBaza_LoginSql
            {
                get { return "iHurtBaza_LoginSql"; }
            }

            public string iHurtBaza_HasloSql
            {
                get { return "iHurtBaza_HasloSql"; }
            }

            public string iHurtBaza_LoginIHurt
            {
                get { return "iHurtBaza_LoginIHurt"; }
            }

        }

        /// <summary>
        /// Page: Wymagany do uzyskania dostępu do operacji wynikających bezpośrednio z akcji wykonywanych przez obsługę browsera. Wielkość liter ma znaczenie.
        /// </summary>
        [ThreadStatic] public static String NazwaOperacji;

        /// <summary>
        /// Each Konfig owns one Uprawnienia, so its rights cache lives as long as this object.
        /// Rights changed in the database later are not seen through it.
        /// </summary>
        public Uprawnienia Uprawnienia = new Uprawnienia();

        public NazwyClass Nazwy = new NazwyClass();

        public Dravodor.Tools.Klasy.PlikiTymczasowe PlikiTymczasoweDoUsuniecia = Dravodor.Tools.Klasy.PlikiTymczasowe.Instance;

        public AplikacjaZewn AplikacjaZewn
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the caller-owned connection or null. When set, every setting call shares it, and
        /// it is left open and never disposed here. When null, each call creates and disposes its
        /// own connection.
        /// </summary>
        private SqlConnection _ctx = null;

        /// <summary>
        /// With no connection given, every setting read or write gets a fresh connection from
        /// eA.UtworzDBContext and disposes it afterwards.
        /// </summary>
        public Konfig()
        {
            _ctx = null;
        }

        /// <summary>
        /// UstawWartosc opens this connection if it is closed, but nothing in Konfig closes or
        /// disposes it.
        /// </summary>
        public Konfig(SqlConnection ctx)
        {
            this._ctx = ctx;
        }

        /// <summary>
        /// Callers compare the result with _ctx by reference to decide whether they created it and
        /// must dispose it.
        /// </summary>
        private SqlConnection ZwrocDBContext()
        {
            return this._ctx ?? eA.UtworzDBContext();
        }

        /// <summary>
        /// Null means the address has not been looked up yet. An empty string means it was looked
        /// up and no IPv4 address was found, which stops repeated lookups.
        /// </summary>
        private string _IPKlienta = null;

        /// <summary>
        /// Zwraca adres IP klienta w sieci lokalnej.
        /// </summary>
        public string IPKlienta
        {
            get
            {
                if (_IPKlienta == null)
                {
                    // Takes the first IPv4 address bound to the local host name and skips IPv6
                    // entries. DNS is queried only on the first read.
                    IPAddress adres = Dns.GetHostEntry(Dns.GetHostName()).AddressList.Where(o => o.AddressFamily == AddressFamily.InterNetwork).FirstOrDefault();
                    if (adres != null)
                        _IPKlienta = adres.ToString();
                    else
                        _IPKlienta = "";
                }
                return _IPKlienta;
            }
        }

        private bool? _CzyWykonacAktualizacje = null;

        /// <summary>
        /// Zwraca czy program ma wykonać sprawdzenie, czy nie ma aktualizacji.
        /// </summary>
        public bool CzyWykonacAktualizacje
        {
            get
            {
                // True unless some command-line argument equals /noakt exactly, with case
                // mattering. The result is fixed after the first read.
                if (_CzyWykonacAktualizacje == null)
                    _CzyWykonacAktualizacje = (Environment.GetCommandLineArgs().Any(s => s == "/noakt")) ? false : true;
                return _CzyWykonacAktualizacje.Value;
            }
        }

        /// <summary>
        /// Page: Zwraca czy na licencja wygasła.
        /// </summary>
        public bool LicencjaCzyWygasla = false;

        /// <summary>
        /// Page: Zwraca liczbę użytkowników, na licencja wygasła.
        /// </summary>
        public uint LicencjaIloscUzytkownikow = 0;

        public Polaczenie Polaczenie;

        /// <summary>
        /// Page: Zwraca czy jest tryb "Bez Okien"
        /// </summary>
        public bool BezOkien = false;

        public Uzytkownik Uzytkownik;

        public Uzytkownik UzytkownikUwierzytelniony;

        public Uzytkownik UzytkownikKontekstowy;

        public Firma Firma;

        public ProxyDane Proxy;

        public bool CzyDeveloper
        {
            get
            {
                // Checks for _developer.txt beside the executable on every read, so creating or
                // deleting the file takes effect without a restart.
                String plik = Path.GetDirectoryName(Application.ExecutablePath) + "\\_developer.txt";
                return File.Exists(plik);
            }
        }

        #region Konfiguracj

        /// <summary>
        /// Returns domyslnie only when DM_Konfig returns null, and passes an empty stored string
        /// through unchanged. The Bool, Int and DateTime variants treat empty as missing instead.
        /// For example, an entry saved as empty gives "" here but the default from ZwrocWartoscInt.
        /// </summary>
        public String ZwrocWartosc(String nazwa, String domyslnie = null)
        {
            var ctx = this.ZwrocDBContext();
            try
            {
                string ret = DM_Konfig.ZwrocWartoscKonfigDane(ctx, nazwa);
                return (ret == null) ? domyslnie : ret;
            }
            finally
            {
                // Disposes only a connection created for this call; the constructor-supplied one
                // stays with its owner.
                if (!object.ReferenceEquals(ctx, this._ctx))
                    ctx.Dispose();
            }
        }

        public Boolean ZwrocWartoscBool(String nazwa, Boolean domyslnie)
        {
            var ctx = this.ZwrocDBContext();
            try
            {
                string ret = DM_Konfig.ZwrocWartoscKonfigDane(ctx, nazwa);
                if (String.IsNullOrEmpty(ret)) return domyslnie;
                // Only an exact uppercase T is true: N, t or Y all give false. Null or empty gives
                // domyslnie.
                return ret == "T";
            }
            finally
            {
                if (!object.ReferenceEquals(ctx, this._ctx))
                    ctx.Dispose();
            }
        }

        /// <summary>
        /// Nullable variant: a missing or empty entry gives null rather than a default.
        /// </summary>
        public int? ZwrocWartoscInt(String nazwa)
        {
            var ctx = this.ZwrocDBContext();
            try
            {
                string ret = DM_Konfig.ZwrocWartoscKonfigDane(ctx, nazwa);
                // int.Parse throws FormatException for text such as "12a" and OverflowException
                // for values beyond Int32, such as "3000000000".
                return String.IsNullOrEmpty(ret) ? (int?)null : int.Parse(ret);
            }
            finally
            {
                if (!object.ReferenceEquals(ctx, this._ctx))
                    ctx.Dispose();
            }
        }

        /// <summary>
        /// For example, a stored "250" gives 250, empty gives domyslnie, and "abc" throws
        /// FormatException.
        /// </summary>
        public int ZwrocWartoscInt(String nazwa, int domyslnie)
        {
            var ctx = this.ZwrocDBContext();
            try
            {
                string ret = DM_Konfig.ZwrocWartoscKonfigDane(ctx, nazwa);
                return String.IsNullOrEmpty(ret) ? domyslnie : int.Parse(ret);
            }
            finally
            {
                if (!object.ReferenceEquals(ctx, this._ctx))
                    ctx.Dispose();
            }
        }

        /// <summary>
        /// Both null and empty entries return domyslnie, which may itself be null.
        /// </summary>
        public DateTime? ZwrocWartoscDateTime(String nazwa, DateTime? domyslnie)
        {
            var ctx = this.ZwrocDBContext();
            try
            {
                string ret = DM_Konfig.ZwrocWartoscKonfigDane(ctx, nazwa);
                if (String.IsNullOrEmpty(ret)) return domyslnie;
                // DateTime.Parse uses the current culture. Values written by DataProdukcjiOstAkt
                // in yyyy-MM-dd HH:mm:ss form parse back, and unparseable text throws
                // FormatException.
                return DateTime.Parse(ret);
            }
            finally
            {
                if (!object.ReferenceEquals(ctx, this._ctx))
                    ctx.Dispose();
            }
        }

        /// <summary>
        /// Writes one setting in its own committed transaction. The value is passed as text, so the
        /// typed overloads below convert before calling here.
        /// </summary>
        public void UstawWartosc(String nazwa, String wartosc)
        {
            var ctx = this.ZwrocDBContext();
            try
            {
                // The transaction needs an open connection, so a closed connection, shared or
                // newly created, is opened first.
                if (ctx.State == System.Data.ConnectionState.Closed)
                    ctx.Open();
                // If UstawWartoscKonfigDane throws, Commit is skipped and disposing the
                // transaction rolls the write back.
                using (var tr = ctx.BeginTransaction())
                {
                    DM_Konfig.UstawWartoscKonfigDane(tr, nazwa, wartosc);
                    tr.Commit();
                }
            }
            finally
            {
                if (!object.ReferenceEquals(ctx, this._ctx))
                    ctx.Dispose();
            }
        }

        public void UstawWartosc(String nazwa, Boolean wartosc)
        {
            // Writes T or N, the forms ZwrocWartoscBool reads back as true and false.
            UstawWartosc(nazwa, wartosc ? "T" : "N");
        }

        public void UstawWartosc(String nazwa, int? wartosc)
        {
            // Null is stored as empty text, which the Int readers turn back into null or their
            // default. For example, 5 is stored as "5".
            UstawWartosc(nazwa, (wartosc == null) ? "" : wartosc.Value.ToString());
        }

        public int MaksRozmiarKBPlikuDok
        {
            get
            {
                // A missing or empty entry gives 10000, and the setter writes the number as plain
                // text.
                return ZwrocWartoscInt("MaksRozmiarKBPlikuDok", 10000);
            }
            set
            {
                UstawWartosc("MaksRozmiarKBPlikuDok", value.ToString());
            }
        }

        /// <summary>
        /// Zwraca znak użyty jako separator w listach. W przypadku braku szukanego wpisu w bazie, zwraca znak ";".
        /// </summary>
        public string SeparatorList
        {
            get
            {
                // Read from the database on every access. The setter stores the separator text
                // exactly as given.
                return ZwrocWartosc("SeparatorList", ";");
            }
            set
            {
                UstawWartosc("SeparatorList", value);
            }
        }

        public string NieokreslonyFormatPliku
        {
            get
            {
                // Falls back to INNY only when the entry is absent; a stored empty string is
                // returned as empty.
                return ZwrocWartosc("NieokreslonyFormatPliku", "INNY");
            }
            set
            {
                UstawWartosc("NieokreslonyFormatPliku", value);
            }
        }

        public string CSK_IuUzytkownika
        {
            get
            {
                // Returns null when no entry exists, because no default is passed.
                return ZwrocWartosc("CSK_IuUzytkownika");
            }
            set
            {
                UstawWartosc("CSK_IuUzytkownika", value);
            }
        }

        public string NazwaStyluOkien
        {
            get
            {
                return ZwrocWartosc("NazwaStyluOkien");
            }
            set
            {
                UstawWartosc("NazwaStyluOkien", value);
            }
        }

        public string BlokadaPodgladuRozszerzen
        {
            get
            {
                return ZwrocWartosc("BlokadaPodgladuRozszerzen");
            }
            set
            {
                UstawWartosc("BlokadaPodgladuRozszerzen", value);
            }
        }

        /// <summary>
        /// Zwraca ustawienie, czy pliki rozszerzenia PDF mają być podglądane w sposób klasyczny (poprzez bibliotekę AcroPDF) lub poprzez plik WebBrowser Microsoft.
        /// </summary>
        public string COM_TrybPodgladuPDF
        {
            get
            {
                // Defaults to an empty string, so callers never get null from this property.
                return ZwrocWartosc("COM_TrybPodgladuPDF", "");
            }
        }

        /// <summary>
        /// Zwraca ustawienie, czy pliki rozszerzenia PDF mają być podglądane w sposób klasyczny (poprzez bibliotekę AcroPDF) lub poprzez plik WebBrowser Microsoft. Wpisy odczytywane są dla konretnego użytkownika.
        /// </summary>
        public string COM_TrybPodgladuPDFUzytkownika
        {
            get
            {
                return ZwrocWartosc(eA.Konfig.Nazwy.COM_TrybPodgladuPDFUzytkownika, "");
            }
        }

        public string LDAP_AdresWebservice
        {
            get
            {
                // A missing entry returns null, which CzyKorzystaZLDAP treats as not configured.
                return ZwrocWartosc("LDAP_AdresWebservice", null);
            }
            set
            {
                UstawWartosc("LDAP_AdresWebservice", value);
            }
        }

        public bool CzyKorzystaZLDAP
        {
            get
            {
                // Needs both LDAP_AdresWebservice and LDAP_Serwer to be non-blank, and each check
                // is a separate database read.
                return string.IsNullOrWhiteSpace(LDAP_AdresWebservice) == false && string.IsNullOrWhiteSpace(LDAP_Serwer) == false;
            }
        }

        public string LDAP_Serwer
        {
            get
            {
                return ZwrocWartosc("LDAP_Serwer", null);
            }
            set
            {
                UstawWartosc("LDAP_Serwer", value);
            }
        }

        public string LDAP_Haslo
        {
            get
            {
                return "LDAP_PASSWORD_PLACEHOLDER";
            }
        }

        public DateTime? DataProdukcjiOstAkt
        {
            get
            {
                // Returns null when the entry is missing or empty.
                return ZwrocWartoscDateTime("DataProdukcjiOstAkt", null);
            }
            set
            {
                // A null value throws InvalidOperationException before anything is written. The
                // fixed format is one that ZwrocWartoscDateTime parses back.
                UstawWartosc("DataProdukcjiOstAkt", value.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }

        public bool BlokadaAplikacji
        {
            get
            {
                // A missing or empty entry means not blocked.
                return ZwrocWartoscBool("BlokadaAplikacji", false);
            }
            set
            {
                if (value == true)
                    UstawWartosc("BlokadaAplikacji", "T");
                else
                    UstawWartosc("BlokadaAplikacji", "N");
            }
        }

        public string WersjaProtokoluBazy
        {
            get
            {
                // The key is spelled WersjaProtokołu with a Polish letter, unlike the property
                // name, and a missing entry reads as "0".
                return ZwrocWartosc("WersjaProtokołu", "0");
            }
            set
            {
                throw new NotSupportedException("Nie można programowo zmienić wersji protokołu");
            }
        }

        public bool CzyKorzystaZCSK
        {
            get
            {
                // The comparison is case-sensitive. A missing setting gives null, so both this and
                // CzyKorzystaZCSKU are false, and at most one of the two can be true.
                return ZwrocWartosc(eA.Konfig.Nazwy.CSK_RodzajSerwera) == "CSK";
            }
        }

        public bool CzyKorzystaZCSKU
        {
            get
            {
                return ZwrocWartosc(eA.Konfig.Nazwy.CSK_RodzajSerwera) == "CSKU";
            }
        }

        public bool OBREREN_WebService_Wlaczone
        {
            get
            {
                // Domyślnie opcja powiązania CSK i obreRen jest wyłączona.
                return ZwrocWartoscBool("OBREREN_WebService_Wlaczone", false);
            }
        }

        public string ImportEmail_DopuszczalneRozszerzeniaPlikow
        {
            get
            {
                // Returns null when no entry exists, since no default is given.
                return ZwrocWartosc("ImportEmail_DopuszczalneRozszerzeniaPlikow");
            }
        }

        public List<String> ImportEmail_DopuszczalneRozszerzeniaPlikow_Lista
        {

            get
            {
                // Splits the stored extension list using the current SeparatorList, so changing
                // that setting changes how the same text is split. Each access costs two database
                // reads.
                return ImportEmail_DopuszczalneRozszerzeniaPlikow.ExtStringNaListe(this.SeparatorList);
            }
        }

        /// <summary>
        /// Zwraca czy moduł iMA dotępny
        /// </summary>
        public bool CzyModul_IMA
        {
            get
            {
                // Stored as T or N, and an absent entry means the module is off.
                return ZwrocWartoscBool("Modul_IMA", false);
            }
        }

        public string Licencja
        {
            get
            {
                // A missing entry reads as an empty string, never null.
                return ZwrocWartosc(Nazwy.Licencja, "");
            }
        }

        public bool CzyLicencjaOK
        {
            get
            {
                // True only when Licencja holds exactly the text from Nazwy.LicencjaOK; a missing
                // entry reads as empty and so gives false.
                return ZwrocWartosc(Nazwy.Licencja, "") == Nazwy.LicencjaOK;
            }
        }
        /// <summary>
        /// Zwraca czy moduł ePodpis dotępny
        /// </summary>
        public bool CzyModul_ePodpis
        {
            get
            {
                return ZwrocWartoscBool("Modul_ePodpis", false);
            }
        }

        public string WymaganaSilaHasla
        {
            get
            {
                // A missing entry arrives as an empty string and is handed to
                // ExtIsNullOrWhitespace with Mocne as the fallback.
                return ZwrocWartosc("WymaganaSilaHasla", "").ExtIsNullOrWhitespace("Mocne");
            }
        }

        /// <summary>
        /// Czy pokazywać podgląd dokumentów na drugim monitorze?
        /// Dotyczy przycisku:  Otwórz na drugim monitorze
        /// </summary>
        public bool Podglad_WyswietlanieNaDrugimMonitorze
        {
            get
            {
                // Unlike the module flags, this one defaults to true when the entry is absent or
                // empty.
                return ZwrocWartoscBool("Podglad_WyswietlanieNaDrugimMonitorze", true);
            }
        }

        public bool _Skaner_Duplex
        {
            get
            {
                // The key comes from Nazwy._Skaner_Duplex, and a missing or empty entry means
                // false.
                return ZwrocWartoscBool(Nazwy._Skaner_Duplex, false);
            }
        }

        #endregion Konfiguracja
    }
}
