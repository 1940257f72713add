/*
 * Exposes a COM-visible facade whose methods each wrap one outside operation: a WSICSPClient call
 * for the service version, Zebra printers and scanners, WinSCP FTP listing and download, SMTP
 * mail, an HTTP status check, and a dispatcher that routes an XML request to a handler chosen by
 * method name. Most methods catch exceptions and report them through an integer code and an out
 * message; WersjaDLL, XMLValidation and the two Base64 helpers have no catch of their own. Each
 * call builds its own client or session, and the only instance state is the settings object read
 * by the Tomra branch.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.IO;
using System.Xml.Serialization;
using ZalvaLix.Resources;
using ZalvaLix.Klasy;
using System.Text;
using WinSCP;
using SFTPClient;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Script.Serialization;

namespace ZalvaLix
{
    /// <summary>
    /// COM-visible with no generated class interface, so COM clients call it only through
    /// ZalvaLixIntf, and the fixed Guid gives the class a stable identity for registration.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("17355B0B-34EA-4FAD-B1E1-3EEBB213FA19")]
    public class ZalvaLixDLL:ZalvaLixIntf
    {
        /// <summary>
        /// Runs DLLZZasobow.Init once per application domain, before the first instance or static
        /// member of the class is used.
        /// </summary>
        static ZalvaLixDLL()
        {
            DLLZZasobow.Init();
        }

        /// <summary>
        /// Caller-supplied settings; only the TomraConsumerSessions branch of WykonajMetode reads
        /// them, and they stay null unless the caller assigns them first.
        /// </summary>
        public IICSPUstawieniaCOM RENLANEXUstawieniaCOM { get; set; }

        public string WersjaDLL()
        {
            return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// Wersja usługi ZalvaLix
        /// </summary>
        /// <param name="adresip">Adres usługi</param>
        /// <param name="komunikat">Komunikat o błędzie realizacji usługi</param>
        /// <returns></returns>
        public string WersjaWSZalvaLix(string adresip, out string komunikat)
        {
            // Cleared first so a successful call leaves an empty message; on failure the version
            // is empty and the message holds the exception text.
            komunikat = "";
            WSICSPClient WebSerCli;
            try
            {
                WebSerCli = new WSICSPClient(adresip);
                return WebSerCli.WersjaUslugi(); 
            }
            catch (Exception ex)
            {
                komunikat = ex.Message;
                return "";
            }
            finally
            {
                WebSerCli = null;
            }
        }

        /// <summary>
        /// Passes straight through to Procedury.XMLValidation, so its return code and message
        /// follow that method's rules.
        /// </summary>
        public int XMLValidation(string xml_path, string xsd_path, out string message)
        {
            return Procedury.XMLValidation(xml_path, xsd_path, out message);
        }

        public int ZebraListaDrukarek(string adresip, out string listadr, out string komunikat)
        {
            // Any exception, including one from creating the client, yields -1, while the scanner
            // methods below use 1 for the same case; otherwise the service's own code and outputs
            // pass through unchanged.
            listadr = "";
            komunikat = "";
            WSICSPClient WebSerCli;
            try
            {
                WebSerCli = new WSICSPClient(adresip);
                return WebSerCli.ZebraListaDrukarek(out listadr, out komunikat);
            }
            catch (Exception ex)
            {
                komunikat = ex.Message;
                return -1;
            }
            finally
            {
                WebSerCli = null;
            }
        }

        public int ZebraWydrukEtykiet(string adresip, string nazwa_drukarki, string sekwencja_wydruku, out string komunikat)
        {
            komunikat = "";
            WSICSPClient WebSerCli;
            try
            {
                WebSerCli = new WSICSPClient(adresip);
                // The printer name and print sequence go to the service as given, with no local
                // checks.
                return WebSerCli.ZebraWydrukEtykiet(nazwa_drukarki, sekwencja_wydruku, out komunikat);
            }
            catch (Exception ex)
            {
                komunikat = ex.Message;
                return -1;
            }
            finally
            {
                WebSerCli = null;
            }
        }

        /// <summary>
        /// Mirrors ZebraListaDrukarek but returns 1, not -1, when the call throws.
        /// </summary>
        public int SkanerListaSkanerow(string adresip, out string lista_skanerow, out string komunikat)
        {
            komunikat = "";
            lista_skanerow = "";
            WSICSPClient WebSerCli;
            try
            {
                WebSerCli = new WSICSPClient(adresip);
                return WebSerCli.SkanerListaSkanerow(out lista_skanerow, out komunikat);
            }
            catch (Exception ex)
            {
                komunikat = ex.Message;
                return 1;
            }
            finally
            {
                WebSerCli = null;
            }
        }

        public int SkanerWykonajSkanDoPliku(string adresip, string nazwa_skanera, string sciezka_pliku, out string komunikat)
        {
            int wynik = 0;
            komunikat = "";
            string odpowbase64 = "";
            WSICSPClient WebSerCli;
            try
            {
                WebSerCli = new WSICSPClient(adresip);
                wynik = WebSerCli.SkanerWykonajSkan(nazwa_skanera, out odpowbase64, out komunikat);
                // The file is written only when the service reports 0 and both the base64 payload
                // and the target path are non-empty; otherwise the service code is still returned
                // and nothing on disk changes.
                if (wynik == 0 && !string.IsNullOrEmpty(odpowbase64) && !string.IsNullOrEmpty(sciezka_pliku))
                {
                    // An existing file is deleted before decoding, so a malformed base64 payload
                    // throws after the old file is already gone, and the method returns 1.
                    if (File.Exists(sciezka_pliku)) { File.Delete(sciezka_pliku); };
                    byte[] data = System.Convert.FromBase64String(odpowbase64);
                    File.WriteAllBytes(sciezka_pliku, data);
                };

                return wynik;
            }
            catch (Exception ex)
            {
                komunikat = ex.Message;
                return 1;
            }
            finally
            {
                WebSerCli = null;
            }
        }

        public int SkanerWykonajSkanDoB64(string adresip, string nazwa_skanera, out string plikB64, out string komunikat)
        {
            int wynik = 0;
            komunikat = "";
            plikB64 = "";
            WSICSPClient WebSerCli;
            try
            {
                WebSerCli = new WSICSPClient(adresip);
                // The base64 text is passed back undecoded, whatever code the service returns.
                wynik = WebSerCli.SkanerWykonajSkan(nazwa_skanera, out plikB64, out komunikat);
                return wynik;
            }
            catch (Exception ex)
            {
                komunikat = ex.Message;
                return 1;
            }
            finally
            {
                WebSerCli = null;
            }
        }

        public int SkanerWykonajSkanDoSTR(string adresip, string nazwa_skanera, out string plikSTR, out string komunikat)
        {
            int wynik = 0;
            komunikat = "";
            plikSTR = "";
            string odpowbase64 = "";
            WSICSPClient WebSerCli;
            try
            {
                WebSerCli = new WSICSPClient(adresip);
                wynik = WebSerCli.SkanerWykonajSkan(nazwa_skanera, out odpowbase64, out komunikat);
                // Decoding runs regardless of the service code: an empty payload gives an empty
                // string, while a null or malformed one throws and the method returns 1.
                byte[] odpowb = System.Convert.FromBase64String(odpowbase64);
                // Invalid UTF-8 byte sequences are replaced with U+FFFD, so only text payloads
                // come back intact.
                plikSTR = Encoding.UTF8.GetString(odpowb);
                return wynik;
            }
            catch (Exception ex)
            {
                komunikat = ex.Message;
                return 1;
            }
            finally
            {
                WebSerCli = null;
            }
        }

        public int FTPListDirectory(string ipaddress, string username, string password, string ftppath, out string xmlout, out string errormessage)
        {
            errormessage = string.Empty;
            xmlout = string.Empty;
            FTPXmlAttributes.FTPListDirectory listdirectory = new FTPXmlAttributes.FTPListDirectory();
            try
            {
                // Plain FTP through WinSCP with the given credentials; a fresh session is opened
                // and closed on every call.
                SessionOptions sessionOptions = new SessionOptions
                {
                    Protocol = WinSCP.Protocol.Ftp,
                    HostName = ipaddress,
                    UserName = username,
                    Password = password
                };

                // Disposing the session at the end of the using block closes the connection,
                // including when listing fails.
                using (Session session = new Session())
                {
                    session.Open(sessionOptions);

                    // A trailing slash lets entry names be appended directly, e.g. /in becomes
                    // /in/ so an entry a.txt is looked up as /in/a.txt; the normalised path is
                    // also what the XML reports as fldr.
                    if (!ftppath.EndsWith("/"))
                        ftppath = ftppath + "/";

                    RemoteDirectoryInfo directoryInfo = session.ListDirectory(ftppath);
                    listdirectory.FTPFolder = new FTPXmlAttributes.FTPFolder(ftppath);

                    List<FTPXmlAttributes.File> lfile = new List<FTPXmlAttributes.File>();
                    // Each entry costs an extra GetFileInfo round trip; its ToString text forms
                    // both the lookup path and the reported Name.
                    foreach (var file in directoryInfo.Files)
                    {
                        try
                        {
                            RemoteFileInfo fileInfo = session.GetFileInfo(ftppath + file);

                            // LastWriteTime is formatted with the current culture's default date
                            // and time format.
                            lfile.Add(new FTPXmlAttributes.File(file.ToString(), fileInfo.LastWriteTime.ToString()));
                        }
                        catch (Exception ex)
                        {
                            // A failed lookup records the exception message in place of the time,
                            // so one bad entry does not abort the listing.
                            lfile.Add(new FTPXmlAttributes.File(file.ToString(), ex.Message));
                        }
                    }
                    listdirectory.FTPFolder.Files = lfile;

                    ObjectToXmlParser objToXmlParser = new ObjectToXmlParser();
                    // Serialization happens inside the using block; xmlout stays empty if anything
                    // before it throws, and the method then returns 1 with the message.
                    string XmlOut = objToXmlParser.ObiektDoXml(typeof(FTPXmlAttributes.FTPListDirectory), listdirectory, true, false);
                    xmlout = XmlOut;
                }
                return 0;
            }
            catch (Exception ex)
            {
                errormessage = ex.Message;
                return 1;
            }

        }

        public int FTPDownloadFileToDirectory(string ipaddress, string username, string password, string ftppath, string directorypath, out string errormessage)
        {
            errormessage = string.Empty;
            try
            {
                SessionOptions sessionOptions = new SessionOptions
                {
                    Protocol = WinSCP.Protocol.Ftp,
                    HostName = ipaddress,
                    UserName = username,
                    Password = password
                };

                using (Session session = new Session())
                {
                    session.Open(sessionOptions);

                    TransferOptions transferOptions = new TransferOptions();
                    // Binary mode copies bytes unchanged with no line-ending conversion, and the
                    // false argument below keeps the source files on the server.
                    transferOptions.TransferMode = TransferMode.Binary;
                    TransferOperationResult transferResult;
                    transferResult =
                        session.GetFiles(ftppath, directorypath, false, transferOptions);
                    // GetFiles does not throw for a failed individual transfer; Check raises the
                    // first such failure so it reaches the catch and returns 1.
                    transferResult.Check();
                }
                return 0;
            }
            catch (Exception ex)
            {
                errormessage = ex.Message;
                return 1;
            }
        }

        public int SendMail(string MailAdresesFrom, string MailAdresesTo, string MailBody, string MailSubject, string MailServerIP, int MailServerPort, string MailUser, string MailPassword, out string errMsg)
        {
            errMsg = string.Empty;
            try
            {
                // The list is split on ';': the first address becomes the To recipient and every
                // later one a CC, e.g. a@x;b@x;c@x sends to a@x with b@x and c@x copied. An empty
                // segment, as from a trailing ';', throws and gives -1.
                string[] adresytmp = MailAdresesTo.Split(';');
                using (MailMessage mail = new MailMessage(new MailAddress(MailAdresesFrom), new MailAddress(adresytmp[0])))
                {
                    if (adresytmp.Length > 1)
                    {
                        for (int i = 1; i < adresytmp.Length; i++)
                        {
                            mail.CC.Add(adresytmp[i]);
                        }
                    }
                    mail.BodyEncoding = Encoding.UTF8;
                    mail.Body = MailBody;
                    mail.Subject = MailSubject;
                    SmtpClient client = new SmtpClient(MailServerIP, MailServerPort);
                    NetworkCredential basicAuthenticationInfo = new NetworkCredential(MailUser, MailPassword);
                    // Default credentials are switched off and the given user and password are
                    // always assigned, even when empty.
                    client.UseDefaultCredentials = false;
                    client.Credentials = basicAuthenticationInfo;
                    client.Send(mail);
                }

                return 0;
            }
            catch (Exception ex)
            {
                // The error text carries the stack trace after a CRLF, whereas most other methods
                // return only the message.
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
                return -1;
            }
        }

        /// <summary>
        /// Same flow as SendMail, including the ';' recipient split and -1 on failure; only the
        /// body is marked as HTML.
        /// </summary>
        public int SendMailAsHtml(string MailAdresesFrom, string MailAdresesTo, string MailHtmlBody, string MailSubject, string MailServerIP, int MailServerPort, string MailUser, string MailPassword, out string errMsg)
        {
            errMsg = string.Empty;
            try
            {
                string[] adresytmp = MailAdresesTo.Split(';');
                using (MailMessage mail = new MailMessage(new MailAddress(MailAdresesFrom), new MailAddress(adresytmp[0])))
                {
                    if (adresytmp.Length > 1)
                    {
                        for (int i = 1; i < adresytmp.Length; i++)
                        {
                            mail.CC.Add(adresytmp[i]);
                        }
                    }
                    mail.BodyEncoding = Encoding.UTF8;
                    mail.Body = MailHtmlBody;
                    mail.Subject = MailSubject;
                    mail.IsBodyHtml = true;
                    SmtpClient client = new SmtpClient(MailServerIP, MailServerPort);
                    NetworkCredential basicAuthenticationInfo = new NetworkCredential(MailUser, MailPassword);
                    client.UseDefaultCredentials = false;
                    client.Credentials = basicAuthenticationInfo;
                    client.Send(mail);
                }

                return 0;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message + "\r\n" + ex.StackTrace;
                return -1;
            }

        }

        public int ActCheckStatus(string ServiceAdress, string AppName, out string ActStatus, out string ActMessage, out string ErrorMsg)
        {
            // ActStatus starts as N and is only overwritten just before returning 0, so every
            // failure returns 1 with ActStatus still N.
            ActStatus = "N";
            ActMessage = "";
            ErrorMsg = "";
            try
            {
                if (string.IsNullOrEmpty(ServiceAdress))
                    throw new Exception("Brak adresu usługi");

                using (HttpClient client = new HttpClient { BaseAddress = new Uri(ServiceAdress) })
                {
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, ServiceAdress + "/Act/CheckStatus"))
                    {
                        // Without an AppName the POST goes out with no body.
                        if (!string.IsNullOrEmpty(AppName))
                        {
                            ICEStatusActRequest actRequest = new ICEStatusActRequest { AppName = AppName };
                            request.Content = new StringContent(new JavaScriptSerializer().Serialize(actRequest), Encoding.UTF8, "application/json");
                        }

                        // Blocking on Result wraps transport failures in an AggregateException,
                        // whose own generic message is what ErrorMsg then receives.
                        HttpResponseMessage response = client.SendAsync(request).Result;
                        string resulttext = response.Content.ReadAsStringAsync().Result;
                        ICEStatusActResponse responsemessagereturned = null;
                        // The body is parsed before the status check so that an error reply's
                        // ErrorMsg can be added to the thrown text, e.g. a 500 reply gives the
                        // status name InternalServerError in parentheses followed by that message.
                        if (!string.IsNullOrEmpty(resulttext))
                        {
                            try
                            {
                                responsemessagereturned = new JavaScriptSerializer().Deserialize<ICEStatusActResponse>(resulttext);
                            }
                            catch (Exception ex)
                            {
                                throw new Exception("Błąd konwersji odpowiedzi usługi: " + ex.Message);
                            }
                        }

                        if (!response.IsSuccessStatusCode)
                        {
                            throw new Exception(string.Format("Błąd odpowiedzi usługi ({0}){1}", response.StatusCode, (responsemessagereturned != null && !string.IsNullOrEmpty(responsemessagereturned.ErrorMsg)) ? ": " + responsemessagereturned.ErrorMsg : ""));
                        }

                        // A success reply with an empty body leaves the parsed object null, so
                        // this read throws and the method returns 1.
                        ActStatus = responsemessagereturned.Blokada;
                        ActMessage = responsemessagereturned.BlokadaMsg;
                        return 0;
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorMsg = ex.Message;
                return 1;
            }
        }

        /// <summary>
        /// Funkcja główna wykonująca funkcje poszczególnych usług
        /// </summary>
        /// <param name="ParametryWeXML">Parametry wejściowe usługi w formie XML</param>
        /// <param name="ParametryWyXML">Parametry wyjściowe usługi w formie XML</param>
        /// <param name="ErrorMsg">Komunikat o błędzie</param>
        /// <returns></returns>
        public int WykonajMetode(string ParametryWeXML, out string ParametryWyXML, out string ErrorMsg)
        {
            ErrorMsg = "";
            ParametryWyXML = "";
            try
            {
                // The input XML is reparsed for each comparison until one name matches, and each
                // handler is built from the same raw XML string; a name matching no branch does
                // nothing and still returns 0 with empty output.
                if (Procedury.RozwinParametryWykonaj(ParametryWeXML).NazwaMeotdy == "SMSSendPackage")
                {
                    SMSSendPackage SMSKlasa = new SMSSendPackage(ParametryWeXML);
                    ParametryWyXML = SMSKlasa.SMSSend();
                }
                else if (Procedury.RozwinParametryWykonaj(ParametryWeXML).NazwaMeotdy == "AnulujKupony")
                {
                    AplikacjaMobilna.AplikacjaMobilnaAPI ApMobKlasa = new AplikacjaMobilna.AplikacjaMobilnaAPI(ParametryWeXML);
                    // This branch, like POSGenerujKodQR, sets no output XML.
                    ApMobKlasa.AnulujKupony();
                }
                else if (Procedury.RozwinParametryWykonaj(ParametryWeXML).NazwaMeotdy == "ApMobDodajStanowiskoPOS")
                {
                    AplikacjaMobilna.AplikacjaMobilnaAPI ApMobKlasa = new AplikacjaMobilna.AplikacjaMobilnaAPI(ParametryWeXML);
                    ParametryWyXML = ApMobKlasa.DodajStanowiskoPOS();
                }
                else if (Procedury.RozwinParametryWykonaj(ParametryWeXML).NazwaMeotdy == "ApMobSklepSprawdzCzyIstnieje")
                {
                    AplikacjaMobilna.AplikacjaMobilnaAPI ApMobKlasa = new AplikacjaMobilna.AplikacjaMobilnaAPI(ParametryWeXML);
                    ParametryWyXML = ApMobKlasa.SklepSprawdzCzyIstnieje();
                }
                else if (Procedury.RozwinParametryWykonaj(ParametryWeXML).NazwaMeotdy == "ApMobDodajSklep")
                {
                    AplikacjaMobilna.AplikacjaMobilnaAPI ApMobKlasa = new AplikacjaMobilna.AplikacjaMobilnaAPI(ParametryWeXML);
                    ParametryWyXML = ApMobKlasa.DodajSklep();
                }
                else if (Procedury.RozwinParametryWykonaj(ParametryWeXML).NazwaMeotdy == "SMSApiVersion")
                {
                    SMSSendPackage SMSKlasa = new SMSSendPackage(ParametryWeXML);
                    ParametryWyXML = SMSKlasa.SMSApiVersion();
                }
                else if (Procedury.RozwinParametryWykonaj(ParametryWeXML).NazwaMeotdy == "ApMobWersjaAPI")
                {
                    AplikacjaMobilna.AplikacjaMobilnaAPI ApMobKlasa = new AplikacjaMobilna.AplikacjaMobilnaAPI(ParametryWeXML);
                    ParametryWyXML = ApMobKlasa.ApMobApiVersion();
                }
                else if (Procedury.RozwinParametryWykonaj(ParametryWeXML).NazwaMeotdy == "TomraConsumerSessions")
                {
                    // Tomra alone deserializes the full parameter object and uses the COM settings
                    // in RENLANEXUstawieniaCOM.
                    ZalvaLixParametry zalvaLixParametry = (ZalvaLixParametry)Procedury.XMLDoObiektu(ParametryWeXML, typeof(ZalvaLixParametry));
                    Tomra.TomraAPI TomraKlasa = new Tomra.TomraAPI(RENLANEXUstawieniaCOM, zalvaLixParametry);
                    ParametryWyXML = TomraKlasa.ConsumerSessions();
                }
                else if (Procedury.RozwinParametryWykonaj(ParametryWeXML).NazwaMeotdy == "ApMobKodSMSUzytkownika")
                {
                    AplikacjaMobilna.AplikacjaMobilnaAPI ApMobKlasa = new AplikacjaMobilna.AplikacjaMobilnaAPI(ParametryWeXML);
                    ParametryWyXML = ApMobKlasa.ApMobKodSMSUzytkownika();
                }
                else if (Procedury.RozwinParametryWykonaj(ParametryWeXML).NazwaMeotdy == "POSGenerujKodQR")
                {
                    POS.IcePos IcePOSKlasa = new POS.IcePos(ParametryWeXML);
                    IcePOSKlasa.GenerujKodQR();
                }

                return 0;
            }
            catch (AggregateException ex)
            {
                // An AggregateException reports its message followed by each inner exception's
                // full ToString, stack traces included.
                ParametryWyXML = "";
                ErrorMsg = ErrorMsg + ex.Message + System.Environment.NewLine;
                foreach (Exception exInner in ex.InnerExceptions)
                {
                    ErrorMsg = ErrorMsg + exInner.ToString();
                };
                return -1;
            }
            catch (Exception ex)
            {
                // Other exceptions report at most two inner levels, innermost first, then the
                // outer message: outer A wrapping B wrapping C gives C, B and A on separate lines.
                ParametryWyXML = "";
                ErrorMsg = string.Empty;
                if (ex.InnerException != null)
                {
                    if (ex.InnerException.InnerException != null)
                    {
                        ErrorMsg = (ex.InnerException.InnerException.Message == null) ? string.Empty : ex.InnerException.InnerException.Message + System.Environment.NewLine;
                    };
                    ErrorMsg = ErrorMsg + ((ex.InnerException.Message == null) ? string.Empty : ex.InnerException.Message + System.Environment.NewLine);
                }
                ErrorMsg = ErrorMsg + ex.Message;
                return -1;
            }
        }

        public int PrettyPrintJson(string jsonIn, bool indented, out string jsonOut, out string ErrorMsg)
        {
            try
            {
                // true picks pretty-printing and false picks minifying, both via
                // Procedury.JsonHelper; any exception gives an empty jsonOut and 1.
                jsonOut = (indented) ? Procedury.JsonHelper.PrettyPrintJson(jsonIn) : Procedury.JsonHelper.MinifyJson(jsonIn);
                ErrorMsg = string.Empty;
                return 0;
            }
            catch (Exception ex)
            {
                jsonOut = string.Empty;
                ErrorMsg = ex.Message;
                return 1;
            }

        }

        /// <summary>
        /// No catch here: a malformed string throws FormatException straight to the caller, and the
        /// decoded bytes are read as UTF-8.
        /// </summary>
        public string Base64Decode(string inStr)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(inStr));
        }

        /// <summary>
        /// Returns the raw bytes for payloads that are not text; as with Base64Decode, a malformed
        /// string throws to the caller.
        /// </summary>
        public Byte[] Base64DecodeAsByteArray(string inStr)
        {
            return Convert.FromBase64String(inStr);
        }
    }
    
}
