/*
 * Declares the COM-facing contract of the library. It is one interface of operations (printers,
 * scanners, FTP, mail, JSON and Base64 helpers, and the generic WykonajMetode entry point) plus
 * one settings interface reached through RENLANEXUstawieniaCOM. Most operations return an int
 * status and give text back through out parameters.
 */
using SFTPClient;
using System;
using System.Net.Mail;
using ZalvaLix.Klasy;
using System.Runtime.InteropServices;

namespace ZalvaLix
{
    /// <summary>
    /// The Guid fixes the interface identifier that COM clients bind to. Changing it, or reordering
    /// members, breaks clients that were already compiled against it.
    /// </summary>
    [Guid("DA44089B-B7A2-435C-977D-AFFE3063BF9F")]
    public interface ZalvaLixIntf
    {
        IICSPUstawieniaCOM RENLANEXUstawieniaCOM { get; set; }

        string WersjaDLL();

        string WersjaWSZalvaLix(string adresip, out string komunikat);

        int XMLValidation(string xml_path, string xsd_path, out string message);

        int ZebraListaDrukarek(string adresip, out string listadr, out string komunikat);

        int ZebraWydrukEtykiet(string adresip, string nazwa_drukarki, string sekwencja_wydruku, out string komunikat);

        int SkanerListaSkanerow(string adresip, out string lista_skanerow, out string komunikat);
        
        int SkanerWykonajSkanDoPliku(string adresip, string nazwa_skanera, string sciezka_pliku, out string komunikat);

        int SkanerWykonajSkanDoB64(string adresip, string nazwa_skanera, out string plikB64, out string komunikat);

        int SkanerWykonajSkanDoSTR(string adresip, string nazwa_skanera, out string plikSTR, out string komunikat);        

        /// <summary>
        /// FTP calls take the address and credentials on every call; the listing comes back in the
        /// xml out parameter.
        /// </summary>
        int FTPListDirectory(string ipaddress, string username, string password, string ftppath, out string xml, out string errormessage);

        int FTPDownloadFileToDirectory(string ipaddress, string username, string password, string ftppath, string directorypath, out string errormessage);

        int SendMail(string MailAdresesFrom, string MailAdresesTo, string MailBody, string MailSubject, string MailServerIP, int MailServerPort, string MailUser, string MailPassword, out string errMsg);

        int SendMailAsHtml(string MailAdresesFrom, string MailAdresesTo, string MailHtmlBody, string MailSubject, string MailServerIP, int MailServerPort, string MailUser, string MailPassword, out string errMsg);
        
        int ActCheckStatus(string ServiceAdress, string AppName, out string ActStatus, out string ActMessage, out string ErrorMsg);

        /// <summary>
        /// Generic entry point. It takes parameters as ZalvaLixParametry XML and returns the result
        /// XML in ParametryWyXML.
        /// </summary>
        int WykonajMetode(string ParametryWeXML, out string ParametryWyXML, out string ErrorMsg);

        int PrettyPrintJson(string jsonIn, bool indented, out string jsonOut, out string ErrorMsg);

        string Base64Decode(string inStr);

        byte[] Base64DecodeAsByteArray(string inStr);
    }


    /// <summary>
    /// Settings object set from COM through RENLANEXUstawieniaCOM. Its Guid must stay fixed for the
    /// same reason as the interface above.
    /// </summary>
    [Guid("BC113872-DA29-4534-952C-C36BEEB8878C")]
    public interface IICSPUstawieniaCOM
    {
        /// <summary>
        /// The proxy user, password and server are held as plain string properties that a COM
        /// client can read and write.
        /// </summary>
        string Proxy_Uzyt { get; set; }
        string Proxy_Haslo { get; set; }
        string Proxy_Serwer { get; set; }
        string AplikacjaNazwa { get; set; }
        string AplikacjaWersja { get; set; }
    }
};
