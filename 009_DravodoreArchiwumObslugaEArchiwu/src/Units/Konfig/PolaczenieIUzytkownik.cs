using System;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.Konfig
{
    /// <summary>
    /// Connection details. The fields start as empty strings, not null.
    /// </summary>
    internal class Polaczenie
    {
        /// <summary>
        /// Page: Serwer SQLSERVER, do którego prowadzi połączenie.
        /// </summary>
        public string Serwer = "";

        /// <summary>
        /// Page: Baza Danych, do którego prowadzi połączenie.
        /// </summary>
        public string Baza = "";

        /// <summary>
        /// Page: Login do Serwera SQLSERVER.
        /// </summary>
        public string Login = "";


    }

    /// <summary>
    /// A plain data holder. IdUzytkAlt starts as Guid.Empty and CSK_IuPracownika starts as null.
    /// Haslo distinguishes three cases: null means no password at all, the marker text means the
    /// default password, and anything else is a real value.
    /// </summary>
    public class Uzytkownik
    {
        /// <summary>
        /// Identyfikator użytkownika na SQLu
        /// </summary>
        public int IdUzytk = 0;

        /// <summary>
        /// Alternatywny identyfikator użytkownika w bazie danych (UNIQUE)
        /// </summary>
        public System.Guid IdUzytkAlt;

        /// <summary>
        /// Pseudonim użytkownika na SQLu
        /// </summary>
        public string Login;

        /// <summary>
        /// Imię użytkownika
        /// </summary>
        public string Imie;

        /// <summary>
        /// Nazwisko użytkownika
        /// </summary>
        public string Nazwisko;

        /// <summary>
        /// Czy użytkownik jest administratorem systemowym (sysadmin)
        /// </summary>
        public bool CzySysAdmin = false;

        /// <summary>
        /// Identyfikator pracownika z Systemu Obsługi Kadr w bazie danych (UNIQUE)
        /// </summary>
        public System.Guid? CSK_IuPracownika;

        /// <summary>
        /// Adres Email
        /// </summary>
        public string Email;

        /// <summary>
        /// Czy użytkownik loguje się przez LDAP?
        /// </summary>
        public bool CzyLDAP = false;

        /// <summary>
        /// Czy użytkownik loguje się przez ActiveDirectory?
        /// </summary>
        public bool CzyActiveDirectory = false;

        /// <summary>
        /// Hasło w postacji OGÓLNE$$HASŁO_DOMYŚLNE$$ oznacza hasło domyślne. Hasło null oznacza całkowity brak hasła.
        /// </summary>
        public string Haslo = null;
    }
}
