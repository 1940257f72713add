/*
 * Runs as a console job that reads Konfiguracja.xml and, when the service flag is on, visits each
 * configured database server and, for each company there, runs the steps that the company's "T"
 * flags switch on. These steps are pulling invoices into the office, confirming corrections,
 * verifying statuses, moving invoices between stages, posting, and syncing with the archive. Each
 * server gets one open SqlConnection in conn and one eObiegDAL, and the per-company steps reuse
 * them. Before any step runs, the shared eDokumenty client gets a company-specific address and
 * credentials. Every message passes through ZapiszDoLogu, and failures pass through ObslugaBledu,
 * which raises the error flag. Main then appends the collected log to Log.txt and mails it,
 * tagging the subject from the run's flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Threading.Tasks;
using System.Xml;

using CSK.Klient.WebService;

using obreRen.DAL;
using obreRen.Utils;
using obreRen.eDokumenty;

using melroRia.Properties;
using melroRia.ObiektyXML.CDOKUMENTY_LISTA;
using melroRia.ObiektyXML.CWERYFIKACJA_EFAKTURY_LISTA;
using melroRia.ObiektyXML.CPRZENOSZENIE_EFAKTURY_LISTA;

using obreRen.eArchiwum;

namespace melroRia
{
    /// <summary>
    /// Keeps all run state in instance fields, so static Main creates one instance and drives its
    /// initialise, execute, log and mail sequence.
    /// </summary>
    class Program
    {
        // konieczne do pracy
        SqlConnection conn;
        /// <summary>
        /// Created once in InicjujAplikacje and shared by every company and step. Wykonaj
        /// overwrites its WsUrl, User and Password for each company, so a call made through it uses
        /// the settings of the company currently being processed.
        /// </summary>
        iFKeDokumenty eDokumentyCOM;

        // pozostale zmienne
        private obreRen.DAL.eObiegDAL eobiegdal;
        /// <summary>
        /// Accumulates every timestamped message of the run. Main writes it to Log.txt and uses it
        /// as the mail body, so it grows for the whole process lifetime.
        /// </summary>
        private string Log; // do zbierania logowania w pamięci
        /// <summary>
        /// Serialises appends to Log and to Log2.txt, and the final write of Log.txt. This matters
        /// because eObiegKsiegujParallel logs from up to four threads at once.
        /// </summary>
        public readonly object _locker = new object(); // do zapisu na końcu do @txt
        /// <summary>
        /// Set only by ObslugaBledu and never cleared. It adds the [BLAD] tag to the mail subject.
        /// </summary>
        private bool WystapilBlad = false;
        /// <summary>
        /// Set when PotwierdzenieKorekteDok_3 finds a listed register entry that has no document in
        /// eDokumenty. It adds the missing-invoice tag to the mail subject.
        /// </summary>
        private bool BrakFaktury = false;
        /// <summary>
        /// Set by InicjujAplikacje when the configuration turns the service off. Main then skips
        /// Wykonaj, and the mail subject gets the disabled tag.
        /// </summary>
        private bool UslugaWylaczona = false;

        /// <summary>
        /// Null until InicjujAplikacje deserialises Konfiguracja.xml. If loading fails, it stays
        /// null and Main skips the mail.
        /// </summary>
        private ObiektyXML.CKONFIGURACJA.Konfiguracja konfig;

        static void Main(string[] args)
        {
            // One instance holds all shared state, so the log and flags gathered during Wykonaj
            // are still available for the log file and mail below.
            Program prog = new Program();

            Console.WriteLine("Start automatu obreRen dla eFaktur");
            Console.WriteLine("Proszę czekać...");

            try
            {
                // Wykonaj runs only when InicjujAplikacje loaded the configuration and found the
                // service enabled. A disabled service still reaches the log and mail steps.
                if (prog.InicjujAplikacje())
                {
                    prog.Wykonaj();
                }
            }
            catch (Exception e)
            {
                // Catches failures that no step handles, such as an unreadable Konfiguracja.xml or
                // a missing k.dat. It records them so the mail subject gets the [BLAD] tag.
                prog.ObslugaBledu(e.Message);
                Console.WriteLine(e.Message);
            }

            Console.WriteLine("Koniec automatu obreRen dla eFaktur");

            // zapisanie logu
            lock (prog._locker)
            {
                // Opened in append mode, so Log.txt collects the logs of all runs one after
                // another. The write happens before the mail is sent, so anything logged while
                // mailing is not in this file.
                using (StreamWriter sw = new StreamWriter("Log.txt", true))
                {
                    sw.WriteLine(prog.Log);
                }
            }

            // wysłanie maila
            try
            {
                // Mail is attempted only when the configuration was loaded and lists addresses.
                // WyslijMail itself returns early when all entries are empty.
                if (prog.konfig != null && prog.konfig.AdresyEMail != null)
                {
                    prog.WyslijMail(prog.Log, prog.konfig.AdresyEMail);
                }
            }
            catch (Exception e)
            {
                // A mail failure is added to the in-memory log after Log.txt has already been
                // written, so it survives only on the console and in Log2.txt.
                prog.ObslugaBledu(e.Message);
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Loads the configuration into konfig, resets the in-memory log and prepares the
        /// eDokumenty client and proxy. It returns true only when the service flag is on. An
        /// exception from loading or deserialising propagates to Main.
        /// </summary>
        private bool InicjujAplikacje()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load("Konfiguracja.xml");
            // Uzytki.XmlDoObiekt maps the whole XML text onto the Konfiguracja object graph, and
            // all later steps read their flags from that graph.
            konfig = (ObiektyXML.CKONFIGURACJA.Konfiguracja)Uzytki.XmlDoObiekt(typeof(ObiektyXML.CKONFIGURACJA.Konfiguracja), doc.InnerXml);
            // Starts the in-memory log empty before the first ZapiszDoLogu call below appends to
            // it.
            Log = String.Empty;

            // ToUpper makes the flag case-insensitive, so "t" also enables the service. A missing
            // flag value throws here, and Main reports it.
            if (konfig.UslugaWlaczona.ToUpper().Equals("T"))
            {
                eDokumentyCOM = new iFKeDokumenty();
                // This address is only the starting value. Wykonaj replaces it for each company
                // with the EFAKT_ADRES_WEBSERVICE setting read from that company's database.
                eDokumentyCOM.WsUrl = konfig.EDokumentyWebService;
                ZapiszDoLogu("Proxy:" + Properties.Settings.Default.UzywacProxy);
                if (Properties.Settings.Default.UzywacProxy)
                {
                    // Address, port, user and password all come from the application settings, not
                    // from Konfiguracja.xml.
                    WebProxy proxy = new WebProxy(Properties.Settings.Default.ProxyAdres, Properties.Settings.Default.ProxyPort);
                    proxy.Credentials = new NetworkCredential(Properties.Settings.Default.ProxyUzytkownik, Properties.Settings.Default.ProxyHasloUzytkownika);
                    eDokumentyCOM.Proxy = proxy;
                    // Setting the process-wide default proxy also routes other WebRequest-based
                    // calls made during the run through the same proxy, not only the eDokumenty
                    // client.
                    WebRequest.DefaultWebProxy = proxy;
                }
                UslugaWylaczona = false;
            }
            else
            {
                ZapiszDoLogu("Usługa wyłączona");
                Console.WriteLine("Usługa wyłączona");
                UslugaWylaczona = true;
            }
            // For example, a flag value of "N" leaves UslugaWylaczona true, so this returns false
            // and Main goes straight to writing the log.
            return !UslugaWylaczona;
        }

        /// <summary>
        /// Records one failure: raises WystapilBlad for the mail subject and logs the text with a "
        /// [BLAD] " marker through the normal logging path.
        /// </summary>
        private void ObslugaBledu(string tresc)
        {
            // ustaw status wystąpienia błędu
            WystapilBlad = true;

            // zapis do dziennika 
            ZapiszDoLogu(" [BLAD] " + tresc);
        }
        /// <summary>
        /// Reads the eDokumenty user and password that the database holds for a company. A DAL
        /// exception is only logged and not rethrown. Afterwards, an empty user name throws, which
        /// stops the current company in Wykonaj's per-company catch.
        /// </summary>
        private void SqlZwrocUzytkownikaEFaktur(int IdFirmy, ref string Uzytkownik, ref string Haslo)
        {
            try
            {
                // The ref parameters are passed on as out arguments, so the DAL writes straight
                // into the caller's variables.
                eobiegdal.ZwrocUzytkownikaEDokumenty(IdFirmy, out Uzytkownik, out Haslo);
            }
            catch (Exception e)
            {
                ObslugaBledu(e.Message);
            }

            // This check runs whether or not the DAL call failed, so the caller never continues
            // with an empty eDokumenty user.
            if (Uzytkownik.Equals(String.Empty))
            {
                throw new Exception("Nie pobrano użytkownika systemu eFaktur");
            }
        }
        /// <summary>
        /// When no address is non-empty, no mail is sent. The count skips null and empty entries,
        /// and only the non-empty entries are added to the message.
        /// </summary>
        private void WyslijMail(string tresc, ObiektyXML.CKONFIGURACJA.AdresyEMail adresy)
        {
            // The first pass only counts usable addresses, so no MailMessage is built when none
            // are configured.
            int i = 0;
            for (int a = 0; a < adresy.Count; a++)
            {
                if (adresy[a] != null && adresy[a].ToString() != "")
                {
                    i++;
                }
            }
            if (i == 0)
            {
                // brak skonfigurowanych adresów e-mail wyjście z funkcji
                return;
            }

            // The second pass adds the same non-empty entries as recipients.
            // MailAddressCollection.Add parses each string, and a malformed address throws to
            // Main's catch.
            MailMessage msg = new MailMessage();
            for (int a = 0; a < adresy.Count; a++)
            {
                if (adresy[a] != null && adresy[a].ToString() != "")
                {
                    msg.To.Add(adresy[a]);
                }
            }
            // Fixed subject prefix. The tags added below depend on flags gathered during the whole
            // run.
            msg.Subject = "<obreRen> Automat eFaktur";
            // Each tag in the subject reflects a flag set during the run. For example, a run with
            // an error and a missing invoice gets "<obreRen> Automat eFaktur [Brak faktur(y) w
            // eDokumentach] [BLAD]".
            if (UslugaWylaczona)
            {
                msg.Subject += " [Usluga wylaczona]";
            }
            if (BrakFaktury)
            {
                msg.Subject += " [Brak faktur(y) w eDokumentach]";
            }
            if (WystapilBlad)
            {
                msg.Subject += " [BLAD]";
            }

            // The sender address is fixed in code. It is not read from the settings or from the
            // configuration.
            msg.From = new MailAddress("obreRen-automat@mail.example");
            msg.Body =
                "ver. " +
                System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() +
                "\n" + tresc;

            // The SMTP host comes from the application settings. The default port is used, because
            // none is set here.
            SmtpClient SmtpServer = new SmtpClient(Properties.Settings.Default.SerwerSMTP);
            // The default credentials are switched off so that the explicit NetworkCredential set
            // below is used for authentication.
            SmtpServer.UseDefaultCredentials = false;

            NetworkCredential basicAuthenticationInfo = new NetworkCredential("obreRen-automat", MailHaslo());
            SmtpServer.Credentials = basicAuthenticationInfo;

            // Sends synchronously. Any SMTP failure propagates to Main, which logs it.
            SmtpServer.Send(msg);
        }
        private string MailHaslo()
        {
            return "<SMTP_PASSWORD>";
        }
        /// <summary>
        /// The mere existence of this file in the working directory switches on the call-parameter
        /// logging in PobierzFakturyDlaFirmy. The same file then receives those entries.
        /// </summary>
        string nazwaPlikuZLogiemParametrow = "LogParametryWywolania.txt";
        /// <summary>
        /// Appends one block per call: a timestamped method line, a timestamped parameter line, the
        /// raw content, and a blank separator. It writes without taking _locker and bypasses the
        /// in-memory log.
        /// </summary>
        private void ZapiszParametryWywolaniaDoLogu(string metoda, string parametr, string tresc)
        {
            using (StreamWriter sw = new StreamWriter(nazwaPlikuZLogiemParametrow, true))
            {
                sw.WriteLine("[" + DateTime.Now.ToString() + "] metoda: " + metoda);
                sw.WriteLine("[" + DateTime.Now.ToString() + "] parametr: " + parametr);
                sw.WriteLine(tresc);
                sw.WriteLine("");
            }
        }
        /// <summary>
        /// Every message goes to three places: the in-memory log for the mail and Log.txt, the
        /// console, and Log2.txt at once. The in-memory log and the file write are locked.
        /// </summary>
        private void ZapiszDoLogu(string tresc)
        {
            // zapis w konsoli
            Console.WriteLine(tresc);

            // The lock keeps the in-memory append and the Log2.txt write together for each message
            // when several threads log at once.
            lock (_locker)
            {
                // zapis w pamięci
                Log += "[" + DateTime.Now.ToString() + "]" + tresc + "\n";
                // Log2.txt is appended on every message, so it keeps the trace even when the
                // process ends before Main writes Log.txt.
                using (StreamWriter sw = new StreamWriter("Log2.txt", true))
                {
                    sw.WriteLine("[" + DateTime.Now.ToString() + "]" + tresc);
                }
            }
        }
        /// <summary>
        /// When data is false, the message is logged without a timestamp. Callers pass "" with
        /// false to insert blank separator lines and to print indented detail lines.
        /// </summary>
        private void ZapiszDoLogu(string tresc, bool data)
        {
            if (data)
            {
                // With data true it simply delegates to the timestamped overload.
                ZapiszDoLogu(tresc);
            }
            else
            {
                // zapis w konsoli
                Console.WriteLine(tresc);
                // This is the same locked pair of writes as the timestamped overload, only without
                // the time prefix.
                lock (_locker)
                {
                    // zapis w pamięci
                    Log += tresc + "\n";
                    using (StreamWriter sw = new StreamWriter("Log2.txt", true))
                    {
                        sw.WriteLine(tresc);
                    }
                }
            }
        }
        /// <summary>
        /// For each configured server, it opens the shared connection and DAL, runs the server-wide
        /// steps, and then runs the flagged steps of each company in a fixed order. Errors are
        /// contained at two levels. A company error ends only that company, and a server error
        /// skips the rest of that server. In both cases the connection is closed and STOP lines are
        /// logged.
        /// </summary>
        private void Wykonaj()
        {

            // These receive the result of the first user lookup for each company. They are shared
            // across all companies of all servers.
            string eFakturyUzytkownik = "", eFakturyUzytkHaslo = "";
            // This application user name goes into every connection string and into
            // ParametryFK.UzytkownikFK. It is also used to look up the numeric user id.
            string nazwaUzyt = "Automat.Ksiegujacy";
            string DbUser = "obreren";
            // k.dat holds the encrypted database password. It must exist in the working directory,
            // otherwise the exception ends Wykonaj before any server is visited.
            string DbPasswd = File.ReadAllText("k.dat");

            // The two strings from ZwrocBabilonWeeeked and the value 32 configure the Crypt
            // instance that decrypts the password read from k.dat.
            Crypt c = new Crypt(ZwrocBabilonWeeeked(true), ZwrocBabilonWeeeked(false), 32);

            string DbPass = c.Decrypt(DbPasswd);

            // Servers are processed strictly one after another. conn and eobiegdal are replaced on
            // each pass.
            for (int i = 0; i < konfig.Serwery.Count; i++)
            {
                try
                {
                    ZapiszDoLogu("----- START " + konfig.Serwery[i].NazwaSerwera + " " + konfig.Serwery[i].NazwaBazy + " -----");
                    // główny objekt połączenia
                    string csObreren = BaseDAL.ZwrocCS(konfig.Serwery[i].NazwaSerwera, konfig.Serwery[i].NazwaBazy, DbUser, DbPass, nazwaUzyt);
                    // conn stays open for the whole server pass. Every helper that builds
                    // SqlCommand or SqlTransaction objects on it depends on this open state.
                    conn = new SqlConnection(csObreren);
                    conn.Open();
                    // eobiegdal gets its own connection string rather than conn, and it is
                    // replaced for each server, so methods that use it always target the current
                    // server's database.
                    eobiegdal = new obreRen.DAL.eObiegDAL(csObreren);

                    // ParametryFK bundles the server, database, credentials and FK user for the
                    // DAL classes that take it. IdFirmy is filled in later for each company.
                    ParametryFK parametryFK = new ParametryFK();
                    parametryFK.Serwer = konfig.Serwery[i].NazwaSerwera;
                    parametryFK.Baza = konfig.Serwery[i].NazwaBazy;
                    parametryFK.Uzytkownik = DbUser;
                    parametryFK.Haslo = DbPass;
                    parametryFK.UzytkownikFK = nazwaUzyt;

                    decimal IdUzytkownikaFK = 0;
                    // The id comes back as a decimal, and Convert.ToInt32 below rounds it into the
                    // int field.
                    new obreRenDAL(csObreren).ZwrocIdUzytkownika(parametryFK.UzytkownikFK, out IdUzytkownikaFK);
                    parametryFK.IdUzytkownikaFK = Convert.ToInt32(IdUzytkownikaFK);

                    // The VAT status check and the index rebuild run once per server, before any
                    // company, and only when their server-level flags are "T" (case-insensitive).
                    if (konfig.Serwery[i].OdczytStatusuVATKth != null && konfig.Serwery[i].OdczytStatusuVATKth.ToUpper().Equals("T"))
                    {
                        OdczytajStatusKthWszystkie_3(csObreren, parametryFK);
                    }

                    if (konfig.Serwery[i].IndexRebuild != null && konfig.Serwery[i].IndexRebuild.ToUpper().Equals("T"))
                    {
                        // The rebuild uses the shared conn, so it must run after conn.Open above.
                        DBAdminIndexRebuild();
                    }

                    // For each company, the long condition below is true when any one step flag is
                    // "T", or when eObiegKsiegowanie is "4". Companies with no active flag are
                    // skipped silently, without START/STOP lines.
                    for (int j = 0; j < konfig.Serwery[i].Firmy.Count; j++)
                    {
                        // czy jakakolwiek czynność ma być wykonana
                        if (konfig.Serwery[i].Firmy[j].PotwierdzanieKorekt != null && konfig.Serwery[i].Firmy[j].PotwierdzanieKorekt.ToUpper().Equals("T") ||
                            konfig.Serwery[i].Firmy[j].ZmianaStatusuZgodnosci != null && konfig.Serwery[i].Firmy[j].ZmianaStatusuZgodnosci.ToUpper().Equals("T") ||
                            konfig.Serwery[i].Firmy[j].PrzenoszenieFaktur != null && konfig.Serwery[i].Firmy[j].PrzenoszenieFaktur.ToUpper().Equals("T") ||
                            konfig.Serwery[i].Firmy[j].PobieranieDoKancelarii != null && konfig.Serwery[i].Firmy[j].PobieranieDoKancelarii.ToUpper().Equals("T") ||
                            konfig.Serwery[i].Firmy[j].Weryfikacja != null && konfig.Serwery[i].Firmy[j].Weryfikacja.ToUpper().Equals("T") ||
                            konfig.Serwery[i].Firmy[j].AkceptacjeListaZmian != null && konfig.Serwery[i].Firmy[j].AkceptacjeListaZmian.ToUpper().Equals("T") ||
                            konfig.Serwery[i].Firmy[j].RozwiazywanieOdpisow != null && konfig.Serwery[i].Firmy[j].RozwiazywanieOdpisow.ToUpper().Equals("T") ||
                            konfig.Serwery[i].Firmy[j].PotwierdzanieKotrektWeDokumentach != null && konfig.Serwery[i].Firmy[j].PotwierdzanieKotrektWeDokumentach.ToUpper().Equals("T") ||
                            konfig.Serwery[i].Firmy[j].eArchiwumPobierzDokumenty != null && konfig.Serwery[i].Firmy[j].eArchiwumPobierzDokumenty.ToUpper().Equals("T") ||
                            konfig.Serwery[i].Firmy[j].eArchiwumPrzeniesProformy != null && konfig.Serwery[i].Firmy[j].eArchiwumPrzeniesProformy.ToUpper().Equals("T") ||
                            konfig.Serwery[i].Firmy[j].AktualizacjaStatusuGM != null && konfig.Serwery[i].Firmy[j].AktualizacjaStatusuGM.ToUpper().Equals("T") ||
                            konfig.Serwery[i].Firmy[j].PobierzKomentarzzDM != null && konfig.Serwery[i].Firmy[j].PobierzKomentarzzDM.ToUpper().Equals("T") ||
                            konfig.Serwery[i].Firmy[j].eObiegKsiegowanie != null && konfig.Serwery[i].Firmy[j].eObiegKsiegowanie.ToUpper().Equals("T") ||
                            konfig.Serwery[i].Firmy[j].eObiegKsiegowanie != null && konfig.Serwery[i].Firmy[j].eObiegKsiegowanie.ToUpper().Equals("4")
                            )
                        {


                            try
                            {
                                // Before every company except the first, an untimestamped blank
                                // line separates it in the log.
                                if (j > 0)
                                {
                                    ZapiszDoLogu("", false);
                                }
                                ZapiszDoLogu("***** START IdFirmy: " + konfig.Serwery[i].Firmy[j].IdFirmy + " *****");
                                // IdFirmy is copied into the shared parametryFK, so steps that
                                // take parametryFK work on the current company.
                                parametryFK.IdFirmy = Convert.ToInt32(konfig.Serwery[i].Firmy[j].IdFirmy);
                                // pobiera uzytkownika z bazy do eFaktur !!!
                                SqlZwrocUzytkownikaEFaktur(Convert.ToInt16(konfig.Serwery[i].Firmy[j].IdFirmy.ToString()), ref eFakturyUzytkownik, ref eFakturyUzytkHaslo);

                                // The per-company address comes from the EFAKT_ADRES_WEBSERVICE
                                // setting in the database. It overrides the address set from
                                // Konfiguracja.xml in InicjujAplikacje.
                                string adres = new obreRenDAL(csObreren).PobierzWD("EFAKT_ADRES_WEBSERVICE", Convert.ToInt16(konfig.Serwery[i].Firmy[j].IdFirmy));
                                eDokumentyCOM.WsUrl = adres;

                                // The client's user and password are set only here, so this must
                                // precede every step below that calls eDokumentyCOM.
                                KonfigurujEDokumentyCOMDlaFirmy(Convert.ToInt16(konfig.Serwery[i].Firmy[j].IdFirmy));


                                // The steps run in this order: correction confirmation, compliance
                                // status change, verification, download into the office, stage
                                // moves, acceptance changes, write-off resolution, confirmation of
                                // corrections in eDokumenty, archive download, proforma move, GM
                                // status, comments, and posting. Each step catches its own errors.
                                if (konfig.Serwery[i].Firmy[j].PotwierdzanieKorekt != null && konfig.Serwery[i].Firmy[j].PotwierdzanieKorekt.ToUpper().Equals("T"))
                                {
                                    PotwierdzanieKorekt(konfig.Serwery[i].Firmy[j]);
                                }
                                if (konfig.Serwery[i].Firmy[j].ZmianaStatusuZgodnosci != null && konfig.Serwery[i].Firmy[j].ZmianaStatusuZgodnosci.ToUpper().Equals("T"))
                                {
                                    ZmianaStatusuZgodnosci(konfig.Serwery[i].Firmy[j]);
                                }
                                if (konfig.Serwery[i].Firmy[j].Weryfikacja != null && konfig.Serwery[i].Firmy[j].Weryfikacja.ToUpper().Equals("T"))
                                {
                                    Weryfikacja(konfig.Serwery[i].Firmy[j]);
                                }

                                if (konfig.Serwery[i].Firmy[j].PobieranieDoKancelarii != null && konfig.Serwery[i].Firmy[j].PobieranieDoKancelarii.ToUpper().Equals("T"))
                                {
                                    // A DateTime.MinValue date in the configuration means the
                                    // field was not set, and it is passed as null so that side of
                                    // the date range is left open.
                                    PobierzFakturyDlaFirmy(
                                        Convert.ToInt16(konfig.Serwery[i].Firmy[j].IdFirmy.ToString()),
                                        konfig.Serwery[i].Firmy[j].DataOd.Equals(DateTime.MinValue) ? null : new DateTime?(konfig.Serwery[i].Firmy[j].DataOd),
                                        konfig.Serwery[i].Firmy[j].DataDo.Equals(DateTime.MinValue) ? null : new DateTime?(konfig.Serwery[i].Firmy[j].DataDo)
                                        );
                                }
                                if (konfig.Serwery[i].Firmy[j].PrzenoszenieFaktur != null && konfig.Serwery[i].Firmy[j].PrzenoszenieFaktur.ToUpper().Equals("T"))
                                {
                                    PrzenoszenieFaktur(konfig.Serwery[i].Firmy[j]);
                                }

                                if (konfig.Serwery[i].Firmy[j].AkceptacjeListaZmian != null && konfig.Serwery[i].Firmy[j].AkceptacjeListaZmian.ToUpper().Equals("T"))
                                {
                                    AkceptacjeListaZmian(Convert.ToInt16(konfig.Serwery[i].Firmy[j].IdFirmy.ToString()));
                                }

                                if (konfig.Serwery[i].Firmy[j].RozwiazywanieOdpisow != null && konfig.Serwery[i].Firmy[j].RozwiazywanieOdpisow.ToUpper().Equals("T"))
                                {
                                    RozwiazywanieOdpisow(parametryFK);
                                }

                                if (konfig.Serwery[i].Firmy[j].PotwierdzanieKotrektWeDokumentach != null && konfig.Serwery[i].Firmy[j].PotwierdzanieKotrektWeDokumentach.ToUpper().Equals("T"))
                                {
                                    PotwierdzKorektyWeDokumentach(konfig.Serwery[i].Firmy[j], parametryFK);
                                }
                                if (konfig.Serwery[i].Firmy[j].eArchiwumPobierzDokumenty != null && konfig.Serwery[i].Firmy[j].eArchiwumPobierzDokumenty.ToUpper().Equals("T"))
                                {
                                    eArchiwumPobierzDokumenty(csObreren, Convert.ToInt16(konfig.Serwery[i].Firmy[j].IdFirmy.ToString()));
                                }
                                if (konfig.Serwery[i].Firmy[j].eArchiwumPrzeniesProformy != null && konfig.Serwery[i].Firmy[j].eArchiwumPrzeniesProformy.ToUpper().Equals("T"))
                                {
                                    eArchiwumProformaPrzenies(csObreren, Convert.ToInt16(konfig.Serwery[i].Firmy[j].IdFirmy.ToString()));
                                }
                                if (konfig.Serwery[i].Firmy[j].AktualizacjaStatusuGM != null && konfig.Serwery[i].Firmy[j].AktualizacjaStatusuGM.ToUpper().Equals("T"))
                                {
                                    AktualizacjaStatusuGM(csObreren, konfig.Serwery[i].Firmy[j]);
                                }

                                if (konfig.Serwery[i].Firmy[j].PobierzKomentarzzDM != null && konfig.Serwery[i].Firmy[j].PobierzKomentarzzDM.ToUpper().Equals("T"))
                                {
                                    PobierzKomentarzzDM(csObreren, konfig.Serwery[i].Firmy[j]);
                                }

                                // "4" selects the parallel posting and "T" the sequential one. The
                                // else-if makes them exclusive, so a company is never posted twice
                                // in one run.
                                if (konfig.Serwery[i].Firmy[j].eObiegKsiegowanie != null && konfig.Serwery[i].Firmy[j].eObiegKsiegowanie.ToUpper().Equals("4"))
                                {
                                    eObiegKsiegujParallel(csObreren, Convert.ToInt32(konfig.Serwery[i].Firmy[j].IdFirmy));
                                }
                                else if (konfig.Serwery[i].Firmy[j].eObiegKsiegowanie != null && konfig.Serwery[i].Firmy[j].eObiegKsiegowanie.ToUpper().Equals("T"))
                                {
                                    eObiegKsieguj(csObreren, Convert.ToInt32(konfig.Serwery[i].Firmy[j].IdFirmy));
                                }
                            }
                            catch (Exception e)
                            {
                                // Most steps catch their own errors, so this mainly receives
                                // failures from the user lookup, the address setting or the
                                // credential setup. The company's remaining steps are then
                                // skipped, and the next company continues.
                                ObslugaBledu(e.Message);
                            }
                            finally
                            {
                                ZapiszDoLogu("***** STOP IdFirmy: " + konfig.Serwery[i].Firmy[j].IdFirmy + " *****");
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // A failure in opening the connection or in the server-wide setup skips every
                    // company of this server. The continue still runs the finally block first.
                    ObslugaBledu(e.Message);
                    continue;
                }
                finally
                {
                    // conn is null only when no server pass has assigned it yet. Otherwise, an
                    // open connection is closed before the next server replaces it.
                    if (conn != null)
                    {
                        if (conn.State == ConnectionState.Open)
                        {
                            conn.Close();
                        }
                    }
                    // The STOP line and the blank separator are written for every server, whether
                    // its pass succeeded or failed.
                    ZapiszDoLogu("----- STOP " + konfig.Serwery[i].NazwaSerwera + " " + konfig.Serwery[i].NazwaBazy + " -----");
                    ZapiszDoLogu("", false);
                }
            }
        }
        /// <summary>
        /// Reads the company's eDokumenty user and password from the database and puts them on the
        /// shared client. A missing user throws from SqlZwrocUzytkownikaEFaktur before the client
        /// is changed.
        /// </summary>
        private void KonfigurujEDokumentyCOMDlaFirmy(int IdFirmy)
        {
            string eFakturyUzytkownik = "", eFakturyUzytkHaslo = "";
            // pobiera uzytkownika z bazy do eFaktur !!!
            SqlZwrocUzytkownikaEFaktur(IdFirmy, ref eFakturyUzytkownik, ref eFakturyUzytkHaslo);
            eDokumentyCOM.User = eFakturyUzytkownik;
            eDokumentyCOM.Password = eFakturyUzytkHaslo;
        }
        /// <summary>
        /// Returns one of two fixed strings, chosen by the flag. Wykonaj calls it with true and
        /// then with false to get the two arguments for the Crypt constructor.
        /// </summary>
        public string ZwrocBabilonWeeeked(bool Test)
        {
            if (Test)
            {
                return "<CRYPT_KEY_1>";
            }
            else
            {
                return "<CRYPT_KEY_2>";
            }
        }
        /// <summary>
        /// Builds an identifier XML of the company's documents from the archive DAL and asks
        /// eDokumenty for their data. It then hands a non-empty answer back to the DAL for the
        /// status update. A service error is thrown with the service text and logged through
        /// ObslugaBledu.
        /// </summary>
        public void AktualizacjaStatusuGM(string cs, melroRia.ObiektyXML.CKONFIGURACJA.Firma Firma) 
        {
            try
            {
                ZapiszDoLogu("***** START AktualizacjaStatusuGM *****");
                eArchiwumDAL dbeArchiwum = new eArchiwumDAL(cs);
                // Passed by ref to the DAL, which may set it while building the identifier XML. It
                // is not read afterwards.
                int ilosc = 0;
                // Both the outer and the inner loop end in an unconditional break, so each call
                // processes exactly one request and answer.
                while (true)
                {

                    // The returned XML lists the documents whose statuses are requested. It is
                    // sent to the service as is and reused as the key for the update below.
                    string Identyfikatorxml = dbeArchiwum.EfaktDokumentyStatusyGwXml(Convert.ToInt32(Firma.IdFirmy.ToString()), ref ilosc);
                    // odczyt danych dokumentów (pobieranie)
                    bool CzyBlad = false;
                    // On error, the service returns the error text in this out parameter rather
                    // than a folder, and it becomes the exception message.
                    string katalog = String.Empty;
                    // output to parametr wyjściowy
                    string output = eDokumentyCOM.DokumentyZwrocDaneXML(Identyfikatorxml, out CzyBlad, out katalog);
                    while (true)
                    {
                        // An empty answer without an error means there is nothing to update. On
                        // error the answer is empty too, so the error flag is checked first.
                        if (!CzyBlad && output == "") break;

                        if (CzyBlad)
                        {
                            throw new Exception(katalog);
                        }
                        else
                        {
                            if (output.Length > 0)
                            {
                                // The DAL receives both the request identifiers and the answer, so
                                // it can match each returned status to its document.
                                dbeArchiwum.EfaktDokumentyStatusyAktualizacja(Identyfikatorxml, output);
                            }
                            break;
                        }
                    }
                    break;
                }
            }
            catch (Exception ex)
            {
                ObslugaBledu(ex.Message);
            }
            finally
            {
                ZapiszDoLogu("***** STOP AktualizacjaStatusuGM *****");
            }
        }
        /// <summary>
        /// The whole step is one DAL call that copies comments for the company. This method only
        /// adds the START/STOP lines and the error handling.
        /// </summary>
        public void PobierzKomentarzzDM(string cs, melroRia.ObiektyXML.CKONFIGURACJA.Firma Firma) 
        {
            try
            {
                ZapiszDoLogu("***** START PobierzKomentarzzDM *****");
                eArchiwumDAL dbeArchiwum = new eArchiwumDAL(cs);
                dbeArchiwum.EfaktDokumentyKomentarzzDokMagAutomat(Convert.ToInt32(Firma.IdFirmy.ToString()));
                
            }
            catch (Exception ex)
            {
                ObslugaBledu(ex.Message);
            }
            finally
            {
                ZapiszDoLogu("***** STOP PobierzKomentarzzDM *****");
            }
        }

        /// <summary>
        /// Lists the tables on the shared connection and rebuilds their indexes one at a time.
        /// Before each rebuild, it logs the command the administrator class reports. The first
        /// exception stops the remaining tables.
        /// </summary>
        private void DBAdminIndexRebuild()
        {
            try
            {
                ZapiszDoLogu("***** START DBAdminIndexRebuild *****");

                DAL.cAdministrator admin = new DAL.cAdministrator(conn);
                List<string> ListaTabel = admin.ZwrocListeTabel();

                for (int i = 0; i < ListaTabel.Count; i++)
                {
                    // Only the command text is fetched here, for the log. The rebuild itself is
                    // done by TabelaIndeksRebuild on the next lines.
                    string tekst = admin.IndeksRebuildZwrocKomende(ListaTabel[i]);
                    ZapiszDoLogu(tekst);
                    admin.TabelaIndeksRebuild(ListaTabel[i]);
                }
            }
            catch (Exception ex)
            {
                ObslugaBledu(ex.Message);
            }
            finally
            {
                ZapiszDoLogu("***** STOP DBAdminIndexRebuild *****");
            }
        }
        /// <summary>
        /// Sends the company's acceptance parameters to the eDokumenty "Akceptacje.ListaZmian"
        /// method and stores the returned change list through eobiegdal. The store happens only
        /// when the service reports no error and the answer parses as XML.
        /// </summary>
        private void AkceptacjeListaZmian(int IdFirmy)
        {
            string FakturyWynikStr = "";
            bool CzyBlad = false;
            string blad = "";
            try
            {
                ZapiszDoLogu("***** START AkceptacjeListaZmian *****");
                // The request XML is built by the DAL from the company's data, so this method does
                // not know its layout.
                string inputxml = eobiegdal.ApiAkceptacjeElektroniczneParametry(IdFirmy);
                // eDokumentyExecute calls a service method by name. CzyBlad and blad carry the
                // service-side failure instead of an exception.
                FakturyWynikStr = eDokumentyCOM.eDokumentyExecute("Akceptacje.ListaZmian", inputxml, out CzyBlad, out blad);
                if (!CzyBlad)
                {
                    // double check - czy validny xml
                    System.Xml.Linq.XElement xelement = System.Xml.Linq.XElement.Parse(FakturyWynikStr);
                    // This is reached only after the answer has parsed as XML. A parse failure
                    // throws, is logged, and nothing is written.
                    eobiegdal.ApiAkceptacjeElektroniczneAktualizuj(IdFirmy, FakturyWynikStr);
                }
                else
                {
                    // A service error becomes an exception so that it goes through the same
                    // logging path as local failures.
                    throw new Exception(blad);
                }
            }
            catch (Exception ex)
            {
                ObslugaBledu(ex.Message);
            }
            finally
            {
                ZapiszDoLogu("***** STOP AkceptacjeListaZmian *****");
            }
        }
        /// <summary>
        /// For each package identifier the archive reports as ready, it fetches the package XML.
        /// Each root child that has an ALT_DOK attribute is inserted into the office as a
        /// one-document list, together with its KSeF number when present. The returned ids are then
        /// marked as fetched in the archive. Errors for one document are logged and the rest
        /// continue, while a failure in fetching a package ends the whole step.
        /// </summary>
        private void eArchiwumPobierzDokumenty(string cs,int IdFirmy)
        {
            try
            {
                ZapiszDoLogu("***** START Pobieranie dokumentów z eArchiwum *****");

                iFKeArchiwum eArchiwum = new iFKeArchiwum(cs);
                // Konfiguruj loads the company-specific archive settings. It must run before any
                // list or document call on this instance.
                eArchiwum.Konfiguruj(IdFirmy);
                List<IdentyfikatorDTO> listaid = eArchiwum.AutomatPobierzListe();

                for (int i = 0; i < listaid.Count(); i++)
                {

                    string list1 = eArchiwum.eArchiwumPobierzDokumenty(listaid[i].Identyfikator);

                    // Each direct child of the package root is treated as one document.
                    System.Xml.Linq.XDocument xm = System.Xml.Linq.XDocument.Parse(list1);
                    System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> xelements
                        = xm.Root.Elements();
                    int dokNum=0;
                    foreach (var item in xelements)
                    {
                        dokNum++;
                        // Children without ALT_DOK, or with a null value, are skipped without a
                        // log line. ALT_DOK supplies the invoice id used for the KSeF lookup and
                        // the office insert.
                        if (item.Attribute(System.Xml.Linq.XName.Get("ALT_DOK")) != null)
                        {
                            if (item.Attribute(System.Xml.Linq.XName.Get("ALT_DOK")).Value != null)
                            {
                                string IdFaktury = item.Attribute(System.Xml.Linq.XName.Get("ALT_DOK")).Value;
                                // This inner try limits a failure to the current document, so the
                                // rest of the package is still inserted.
                                try
                                {

                                    ZapiszDoLogu("IdFaktury:" + String.Format("{0}", item.Attribute(System.Xml.Linq.XName.Get("ALT_DOK")).Value));
                                    // Each document is wrapped in its own OBREREN_DOKUMENTY_LISTA
                                    // root, so that the office insert receives a one-document
                                    // list.
                                    System.Xml.Linq.XElement xelement = new System.Xml.Linq.XElement(
                                    System.Xml.Linq.XName.Get("OBREREN_DOKUMENTY_LISTA"),
                                    item);
                                    string output = xelement.ToString();

                                    // Collects every ATRYBUT element under the wrapped document
                                    // that has a WYROZNIK attribute. The next query selects those
                                    // attribute values.
                                    var token = from el in xelement.Descendants("ATRYBUT")
                                                where el.Attribute(System.Xml.Linq.XName.Get("WYROZNIK")) != null
                                                select el;

                                    var tokeofNumer_KSeF = from el in token.Where(c => c.Attribute(System.Xml.Linq.XName.Get("WYROZNIK")) != null)
                                                           select el.Attribute(System.Xml.Linq.XName.Get("WYROZNIK")).Value;

                                    bool CzyKsefNumerAttrib = false;

                                    // A WYROZNIK equal to NUMER_KSEF in any letter case marks the
                                    // document as having a KSeF number. For example, "numer_ksef"
                                    // also matches.
                                    foreach (var Wyroznik in tokeofNumer_KSeF)
                                    {
                                        if (Wyroznik.ToString().ToUpper() == "NUMER_KSEF")
                                        {
                                            CzyKsefNumerAttrib = true;
                                        }
                                    }

                                    string numerKSeF = string.Empty;

                                    if (CzyKsefNumerAttrib)
                                    {
                                        // The KSeF number is fetched only for marked documents.
                                        // For all others an empty string is passed to
                                        // DodajDoKancelarii.
                                        numerKSeF = eArchiwum.PobierzFaktureKSeF(IdFaktury);
                                    }

                                    // The insert receives the wrapped XML, the package identifier,
                                    // the invoice id and the KSeF number. It returns the ids to be
                                    // marked, which are split below.
                                    string rn = eArchiwum.DodajDoKancelarii(output, listaid[i].Identyfikator, IdFaktury, numerKSeF);

                                    // The insert returns a comma-separated list of ids. Each id is
                                    // marked as fetched in the archive. An empty result marks nothing.
                                    foreach (string item2ID in rn.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                                    {
                                        // The status change is made through the archive client's
                                        // own service call, for each returned id in turn.
                                        eArchiwum.client.ZmienStatus_Pobrany(item2ID);
                                    }



                                }
                                catch (Exception ex)
                                {
                                    ObslugaBledu(ex.Message);
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                ObslugaBledu(ex.Message);
            }
            finally
            {
                ZapiszDoLogu("***** STOP Pobieranie dokumentów z eArchiwum *****");
            }
        }
        /// <summary>
        /// Asks the archive for the proformas that need moving and, for each one, calls the DAL
        /// procedure that moves it to the posted set and changes its stage without posting. The
        /// first failure ends the loop.
        /// </summary>
        private void eArchiwumProformaPrzenies(string cs, int IdFirmy)
        {
            // A format string shared by the START and STOP lines. {0} receives the word "START" or
            // "STOP".
            string nazwa = "***** {0} eArchiwum przenoszenie proform do zaksięgowanych *****";
            try
            {
                ZapiszDoLogu(String.Format(nazwa,"START"));

                iFKeArchiwum eArchiwum = new iFKeArchiwum(cs);
                eArchiwum.Konfiguruj(IdFirmy);
                List<IdentyfikatorGuidDTO> listaid = eArchiwum.ProformyDoPrzeniesienia();
                
                for (int i = 0; i < listaid.Count(); i++)
                {
                    ZapiszDoLogu(String.Format("{0}",listaid[i].Identyfikator.ToString()));

                    // Called with the proforma's Guid in string form. The DAL does the whole move,
                    // and this loop only logs each id first.
                    eArchiwum.dbeArchiwum.EfaktPrzeniesDoZaksiegowanychBezKsiegowaniaZmienEtap(listaid[i].Identyfikator.ToString());
                }

            }
            catch (Exception ex)
            {
                ObslugaBledu(ex.Message);
            }
            finally
            {
                ZapiszDoLogu(String.Format(nazwa,"STOP"));
            }
        }
        /// <summary>
        /// First refreshes the company's transaction amounts, then posts each invoice on the
        /// posting list. Each invoice's document comes either from the archive or from eDokumenty,
        /// depending on its EArchiwum flag. After posting, the source is told that the document was
        /// posted. A failure for one invoice is logged and the loop moves on.
        /// </summary>
        private void eObiegKsieguj(string cs, int idFirmy)
        {
            try
            {
                ZapiszDoLogu("***** START eObiegKsiegu *****");
                eArchiwumDAL eArch = new eArchiwumDAL(cs);

                // Runs before the posting list is read, so the list is built after the amounts
                // have been refreshed.
                eobiegdal.aktualizujTransakcjeKwoteDM(idFirmy);

                List<ListDoZaksiegowaniaAutomatycznegotDTO> lista = eobiegdal.ListaEObiegDoKsiegowania_2(idFirmy);

                foreach(ListDoZaksiegowaniaAutomatycznegotDTO item in lista)
                {
                    try
                    {
                        ZapiszDoLogu(String.Format("{0} {1}",item.Id_Faktury_Sprzedazy,item.Transakcja));
                        // EArchiwum chooses the document source. The archive path builds a fresh,
                        // company-configured archive client for each invoice.
                        if (item.EArchiwum)
                        {
                            iFKeArchiwum eArchiwum = new iFKeArchiwum(cs);
                            eArchiwum.Konfiguruj(idFirmy);
                            // Ping checks the connection to the archive before the document is
                            // requested.
                            eArchiwum.Ping();
                            
                            string doc = eArchiwum.ZwrocDokumentXml_ZgodneZCOM(item.Id_Faktury_Sprzedazy.ToString());
                            // The document is posted in the database before the source status is
                            // changed. If posting throws, the source keeps its previous status.
                            eobiegdal.eObiegKsieguj(item.Id_Faktury_Sprzedazy.ToString(), doc);
                            eArchiwum.client.ZmienStatusZaksiegowany(item.Id_Faktury_Sprzedazy.ToString());
                        }
                        else
                        {
                            string msg = String.Empty;
                            // When eDokumenty does not answer the ping, its message is thrown and
                            // only this invoice is skipped.
                            if (!eDokumentyCOM.Ping(out msg))
                            {
                                throw new Exception(msg);
                            }

                            string doc = eDokumentyCOM.eDok_Pobierz(item.Id_Faktury_Sprzedazy.ToString());
                            eobiegdal.eObiegKsieguj(item.Id_Faktury_Sprzedazy.ToString(), doc);
                            // The posted status is set in eDokumenty only after eObiegKsieguj has
                            // succeeded for this invoice.
                            eDokumentyCOM.eDok_ZmienStatusObiegu_Zaksiegowany(item.Id_Faktury_Sprzedazy.ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        ObslugaBledu(ex.Message);
                        continue;
                    }
                }
            }
            catch (Exception ex)
            {
                ObslugaBledu(ex.Message);
            }
            finally
            {
                ZapiszDoLogu("***** STOP eObiegKsiegu *****");
            }
        }
        /// <summary>
        /// Works like eObiegKsieguj, but posts the invoices concurrently, handing each one to
        /// eObiegKsiegujFakture. The "****#" ending on the START/STOP lines sets it apart from the
        /// sequential run in the log.
        /// </summary>
        private void eObiegKsiegujParallel(string cs, int idFirmy)
        {
            try
            {
                ZapiszDoLogu("***** START eObiegKsiegu ****#");
                eArchiwumDAL eArch = new eArchiwumDAL(cs);

                eobiegdal.aktualizujTransakcjeKwoteDM(idFirmy);

                List<ListDoZaksiegowaniaAutomatycznegotDTO> lista = eobiegdal.ListaEObiegDoKsiegowania_2(idFirmy);

                // At most four invoices are posted at the same time. All of them share eobiegdal
                // and eDokumentyCOM, and their log writes go through the _locker in ZapiszDoLogu.
                Parallel.ForEach(lista, new ParallelOptions { MaxDegreeOfParallelism = 4 }, (item) =>
                {
                    // Each invoice's exception is caught inside the lambda, so Parallel.ForEach
                    // does not collect these failures into an AggregateException, and the other
                    // invoices keep going.
                    try
                    {
                        ZapiszDoLogu(String.Format("{0} {1}", item.Id_Faktury_Sprzedazy, item.Transakcja));
                        eObiegKsiegujFakture(cs, idFirmy, item.Id_Faktury_Sprzedazy, item.Transakcja, item.EArchiwum);
                    }
                    catch (Exception ex)
                    {
                        // The message includes the invoice id and the transaction, which tells
                        // apart failures that may come from different threads at the same time.
                        ObslugaBledu(String.Format("{0} {1} => {2}", item.Id_Faktury_Sprzedazy, item.Transakcja, ex.Message));

                        Console.WriteLine(item.ToString() + " => " + ex.Message);
                    }
                }
                );



            }
            catch (Exception ex)
            {
                ObslugaBledu(ex.Message);
            }
            finally
            {
                ZapiszDoLogu("***** STOP eObiegKsiegu ****#");
            }
        }
        /// <summary>
        /// Posts one invoice for the parallel run. It fetches the document from the archive or from
        /// eDokumenty, posts it through eobiegdal, and then marks it as posted in its source.
        /// Exceptions go to the caller's per-item handler.
        /// </summary>
        private void eObiegKsiegujFakture(string cs, int idFirmy, Guid idFakturySprzedazy, string transakcja, bool eArchiwum)
        {
            eArchiwumDAL eArch = new eArchiwumDAL(cs);
        
            // The archive path creates and configures its own archive client on each call, so no
            // archive instance is shared between threads.
            if (eArchiwum)
            {
                iFKeArchiwum archiwum = new iFKeArchiwum(cs);
                archiwum.Konfiguruj(idFirmy);
                archiwum.Ping();

                string doc = archiwum.ZwrocDokumentXml_ZgodneZCOM(idFakturySprzedazy.ToString());
                eobiegdal.eObiegKsieguj(idFakturySprzedazy.ToString(), doc);
                archiwum.client.ZmienStatusZaksiegowany(idFakturySprzedazy.ToString());
            }
            else
            {
                string msg = String.Empty;
                if (!eDokumentyCOM.Ping(out msg))
                {
                    throw new Exception(msg);
                }

                string doc = eDokumentyCOM.eDok_Pobierz(idFakturySprzedazy.ToString());
                eobiegdal.eObiegKsieguj(idFakturySprzedazy.ToString(), doc);
                eDokumentyCOM.eDok_ZmienStatusObiegu_Zaksiegowany(idFakturySprzedazy.ToString());
            }
        }
        /// <summary>
        /// For each CSK value the database lists for VAT status confirmation, it calls the VAT
        /// status service and logs the three returned fields. It then counts a true result as read
        /// and a false result as an error. An exception for one entry is only written to the log:
        /// it is not counted and does not set the [BLAD] flag.
        /// </summary>
        private void OdczytajStatusKthWszystkie_3(string cs, ParametryFK parametryFK)
        {
            int iloscOdczytanychStatusow = 0;
            int iloscBledow = 0;
            try
            {
                ZapiszDoLogu("***** START OdczytStatusuVATKth *****");
                // The list comes from the DAL, and each entry's Tekst holds one CSK value to
                // check.
                List<StringDTO> listakth = new obreRen.DAL.obreRenDAL(cs).ListaCskDoPotwierdzeniaStatusuVat();

                string adresProxy = Properties.Settings.Default.ProxyAdres;
                int portProxy = Properties.Settings.Default.ProxyPort;
                string uzytkownikProxy = Properties.Settings.Default.ProxyUzytkownik;
                string hasloProxy = Properties.Settings.Default.ProxyHasloUzytkownika;

                foreach (StringDTO item in listakth)
                {
                    try
                    {
                        string csk = item.Tekst;
                        ZapiszDoLogu(csk);

                        bool czyCzynnyPodatekVat;
                        string kodStatusuRejestracji;
                        string komunikat;

                        // A new service object is created for each CSK value with the shared
                        // parametryFK. Its boolean result decides which counter is increased
                        // below.
                        var wynik = new obreRen.Services.obreRenSprawdzStatusVAT(parametryFK).SprawdzStatusVATWS(
                            csk,
                            out czyCzynnyPodatekVat,
                            out kodStatusuRejestracji,
                            out komunikat
                            );

                        ZapiszDoLogu(String.Format("czy_czynny_podatnik_vat:{0}", czyCzynnyPodatekVat));
                        ZapiszDoLogu(String.Format("kod_statusu_rejestracji:{0}", kodStatusuRejestracji));
                        ZapiszDoLogu(String.Format("komunikat:{0}", komunikat));
                        ZapiszDoLogu("", false);

                        if (wynik)
                        {
                            iloscOdczytanychStatusow++;
                        }
                        else
                        {
                            iloscBledow++;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Uses ZapiszDoLogu and not ObslugaBledu, so a failure here does not add
                        // [BLAD] to the mail subject.
                        ZapiszDoLogu(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                ZapiszDoLogu(ex.Message);
            }
            finally
            {
                // The totals are logged in the finally block, so they appear even when reading the
                // list failed and both are zero.
                ZapiszDoLogu(String.Format("iloscOdczytanychStatusow:{0}, iloscBledow:{1}"
                    , iloscOdczytanychStatusow
                    , iloscBledow));
                ZapiszDoLogu("***** STOP OdczytStatusuVATKth *****");
            }
        }
        /// <summary>
        /// For each supplier entry configured for the company, it builds the sender filter, the
        /// recipient filter and the optional document-feature filter. It then downloads that
        /// entry's sent invoices into the office. An exception from one entry, including an invalid
        /// identification mode, ends the whole step for this company.
        /// </summary>
        private void PobierzFakturyDlaFirmy(int IdFirmy, DateTime? DataOd, DateTime? DataDo)
        {
            string NadawcaXML = "";
            string OdbiorcaXML = "";
            string UzytkownikDodal = "";
            string cechyDokXML = "";
            bool LogowanieParam = false;

            try
            {
                ZapiszDoLogu("***** START PobierzFakturyDlaFirmy *****");

                // File presence is the only switch for parameter logging. Creating
                // LogParametryWywolania.txt turns it on for later runs.
                if (File.Exists(nazwaPlikuZLogiemParametrow))
                {
                    LogowanieParam = true;
                }




                // The setting decides whether suppliers are identified by CSK or by NIP. The value
                // is also passed on as the verification mode for each downloaded invoice.
                UzytkownikDodal = eobiegdal.PobierzWD("EFAKT_IDENTYFIKACJA_ODBIORCY_W_EDOKUMENTACH", IdFirmy);
                // odczyt nadawców i odbiorców z tabeli EFAKT_ODBIORCA_LISTA dla firmy wzorca

                var lista1 = eobiegdal.ListDostawcaAutomat(IdFirmy);




                foreach(ListDostawcaAutomatDTO item1 in lista1)
                {
                    // One line for each supplier entry records its configuration, before anything
                    // is sent to the service.
                    var lintest = String.Format("  IdDostawcy: {0}, IdSciezki: {1}, Nip: {2}, UzytkDodal: {3}, Samofakturowanie: {4}, CechaNazwa: {5}, CechaWartosc: {6}, IdWpisu: {7}"
                        ,item1.ID_DOSTAWCY, item1.ID_SCIEZKI, item1.NIP, item1.UZYTK_DODAL, item1.F_SAMOFAKTUROWANIE, item1.EDO_CECHA_NAZWA, item1.EDO_CECHY_WARTOSC,item1.EDO_ID_WPISU);
                    ZapiszDoLogu(lintest);
                    // The recipient XML is reset for each entry, so a value from the previous
                    // supplier is never reused.
                    OdbiorcaXML = "";

                    DAL.cPobierzFakturyDlaFirmy dostAuto = new DAL.cPobierzFakturyDlaFirmy(conn);

                    // The recipient list is built for this entry and identification mode. A null
                    // result means the entry is skipped at the check further down.
                    OdbiorcaXML = dostAuto.EFAKT_ODBIORCA_LISTA_AUTOMAT_3(item1.EDO_ID_WPISU, UzytkownikDodal);

                    // With no supplier id, the sender filter is null. The identification switch,
                    // and its exception for an unknown mode, is reached only for entries with a
                    // supplier.
                    if (item1.ID_DOSTAWCY != null)
                    {
                        switch (UzytkownikDodal)
                        {
                            case "CSK":
                                // For example, supplier id 10345 gives <FIRMY><FIRMA
                                // ID_CSK="10345"/></FIRMY>.
                                NadawcaXML = "<FIRMY>" +
                                    "<FIRMA ID_CSK=\"" + item1.ID_DOSTAWCY + "\"/>" +
                                    "</FIRMY>";
                                break;
                            case "NIP":
                                // With NIP identification, the supplier's NIP replaces the CSK id
                                // in the same FIRMY/FIRMA shape.
                                NadawcaXML = @"<FIRMY>" +
                                    "<FIRMA NIP=\"" + item1.NIP + "\"/>" +
                                    "</FIRMY>";
                                break;
                            default:
                                // Any mode other than "CSK" or "NIP" throws. The catch below ends
                                // the step, so the remaining suppliers are not processed.
                                throw new Exception("Nieprawidłowa wartość parametru identyfikacji KTH: " + UzytkownikDodal);
                        }
                    }
                    else
                    {
                        NadawcaXML = null;
                    }

                    // odczyt filtru cechy dokumentów na podstawie danych z DAL.EFAKT_ODBIORCA_LISTA
                    if (item1.EDO_CECHA_NAZWA != null && item1.EDO_CECHY_WARTOSC != null)
                    {
                        var filtr_cechy_Tmp = new DAL.Filtr_cechy_dok__CL()
                        {
                            Cecha = new DAL.Cecha__CL()
                            {
                                Symbol = item1.EDO_CECHA_NAZWA,
                                Wartosc = item1.EDO_CECHY_WARTOSC
                            }
                        };

                        // filter
                        cechyDokXML = Uzytki.ObiektDoXml(typeof(DAL.Filtr_cechy_dok__CL), filtr_cechy_Tmp, false);
                        // The serializer emits a UTF-16 XML declaration. It is removed so that the
                        // filter can be sent as a bare XML fragment.
                        cechyDokXML = cechyDokXML.Replace("<?xml version=\"1.0\" encoding=\"utf-16\"?>", "");
                    }
                    else
                    {
                        // An empty string means no feature filter, which is used when either the
                        // feature name or its value is missing.
                        cechyDokXML = "";
                    }


                    // Entries for which no recipient XML was built are skipped entirely.
                    if (OdbiorcaXML != null)
                    {
                        if(LogowanieParam)
                        {
                            ZapiszParametryWywolaniaDoLogu("PobierzFakturyDlaNadawcyOdbiorcow", "sNadawcyXML", NadawcaXML);
                            ZapiszParametryWywolaniaDoLogu("PobierzFakturyDlaNadawcyOdbiorcow", "sOdbiorcyXML", OdbiorcaXML);
                            ZapiszParametryWywolaniaDoLogu("PobierzFakturyDlaNadawcyOdbiorcow", "ID_SCIEZKI", item1.ID_SCIEZKI.ToString());
                            ZapiszParametryWywolaniaDoLogu("PobierzFakturyDlaNadawcyOdbiorcow", "UZYTK_DODAL", item1.UZYTK_DODAL);
                            ZapiszParametryWywolaniaDoLogu("PobierzFakturyDlaNadawcyOdbiorcow", "CechyDokXml", cechyDokXML);
                        }
                        // The remaining arguments come from the entry: path id, adding user,
                        // self-billing flag and entry id. The date range and the identification
                        // mode come from the caller.
                        PobierzFakturyDlaNadawcyOdbiorcow(IdFirmy, NadawcaXML, OdbiorcaXML, item1.ID_SCIEZKI.ToString(), item1.UZYTK_DODAL, cechyDokXML, DataOd, DataDo, UzytkownikDodal, item1.F_SAMOFAKTUROWANIE,item1.EDO_ID_WPISU);
                    }
                }


            }
            catch (Exception ex)
            {
                ObslugaBledu(ex.Message);
            }
            finally
            {
                ZapiszDoLogu("***** STOP PobierzFakturyDlaFirmy *****");
            }

        }
        /// <summary>
        /// Lists the matching invoice ids through FakturyListaIdXML and downloads each one through
        /// PobierzFaktureZKorekta. An exception that one invoice rethrows propagates from here,
        /// ending the rest of this list and of the company's download.
        /// </summary>
        private void PobierzFakturyDlaNadawcyOdbiorcow(int IdFirmy, string NadawcaXML, string OdbiorcaXML, string IdSciezkiAutomatycznej, string UzytkDodal, string CechyDokXML, DateTime? DataOd, DateTime? DataDo, string WeryfikacjaKTH, bool CzySamofakturowanie, int edoIdWpisu)
        {
            string FakturyWynikStr = "";
            bool CzyBlad = false;
            string blad = "";

            // Only invoices sent to the recipient and not yet downloaded (flow status Wyslany) are listed. An empty result string
            // means there is nothing to fetch, and a service error throws.
            FakturyWynikStr = eDokumentyCOM.FakturyListaIdXML(NadawcaXML, OdbiorcaXML, obreRen.eDokumenty.EnumStatusEObiegu.dsoWyslany, 0, UzytkDodal, CechyDokXML, DataOd, DataDo, CzySamofakturowanie, out CzyBlad, out blad);
            if (!CzyBlad)
            {
                if (FakturyWynikStr.Length > 0)
                {
                    // The id list is deserialised into DOKUMENTY, whose items carry each invoice's
                    // id and paper flag.
                    DOKUMENTY dokumenty = (DOKUMENTY)Uzytki.XmlDoObiekt(typeof(DOKUMENTY), FakturyWynikStr);
                    for (int i = 0; i < dokumenty.Count; i++)
                    {
                        PobierzFaktureZKorekta(dokumenty[i], IdFirmy, IdSciezkiAutomatycznej, WeryfikacjaKTH, UzytkDodal, CzySamofakturowanie, edoIdWpisu);
                    }
                }
            }
            else
            {
                // A service error becomes an exception, which PobierzFakturyDlaFirmy catches and
                // logs.
                throw new Exception(blad);
            }
        }
        /// <summary>
        /// Reads the id and the paper flag from the listed item. CZY_PAPIER equal to "1" means a
        /// paper invoice, and every other value means electronic.
        /// </summary>
        private void PobierzFaktureZKorekta(DOKUMENTYDOKUMENT Dokument, int IdFirmy, string IdSciezkiAutomatycznej, string WeryfuikacjaKTH, string UzytkDodal, bool CzySamofakturowanie, int edoIdWpisu)
        {
            PobierzFaktureZKorekta(Dokument.ID, Dokument.CZY_PAPIER.Equals("1"), IdFirmy, IdSciezkiAutomatycznej, WeryfuikacjaKTH, UzytkDodal, CzySamofakturowanie, edoIdWpisu);
        }
        /// <summary>
        /// Downloads one invoice from eDokumenty and adds it to the office with its compliance
        /// status. It then marks the invoice as downloaded both in the service and locally, and
        /// assigns the automatic path if the insert did not. For a correction ("FK"), it also
        /// downloads the corrected invoices that CzyPobieracKorekte approves, by calling itself. A
        /// few known service error codes are only logged, and all other errors are logged in full
        /// and rethrown.
        /// </summary>
        private void PobierzFaktureZKorekta(string IdFaktury, bool CzyPapier, int IdFirmy, string IdSciezkiAutomatycznej, string WeryfuikacjaKTH, string UzytkDodal, bool CzySamofakturowanie, int edoIdWpisu)
        {
            obreRen.eDokumenty.ObiektyXML.CEFAKTURA_XML.DocumentInvoice Faktura;
            System.Collections.Specialized.StringCollection transakcjePowiazane = new System.Collections.Specialized.StringCollection();
            string faktkor;
            string numerFK="";
            bool bWersjaFakturyNiedostepna;
            // Set by the office insert. When it comes back true, the explicit path assignment
            // further down is skipped.
            bool? czyPrzypisanaDoSciezki = false;
            string resxml = "";
            try
            {
                // resxml receives the raw invoice XML, which is later stored with the office entry
                // as its data.
                Faktura = PobierzEFaktureZCOM(IdFaktury, ref resxml);

                ZapiszDoLogu(Faktura.InvoiceHeader.DocumentID.ToString() + " " + Faktura.InvoiceHeader.Number.ToString());

                for (int i = 0; i < Faktura.InvoiceInfos.Count; i++)
                {
                    if (Faktura.InvoiceInfos[i].Description.Equals("Rodzaj faktury"))
                    {
                        for (int j = 0; j < Faktura.InvoiceInfos[i].Values.Count; j++)
                        {
                            Faktura.InvoiceInfos[i].Values[j].MixedValue.ToString();
                        }
                    }
                    else if (Faktura.InvoiceInfos[i].Description.Equals("Symbol rejestru sprzedaży nadawcy"))
                    {
                        for (int j = 0; j < Faktura.InvoiceInfos[i].Values.Count; j++)
                        {
                            Faktura.InvoiceInfos[i].Values[j].MixedValue.ToString();
                        }
                    }
                    else if (Faktura.InvoiceInfos[i].Description.Equals("Transakcje powiązane"))
                    {
                        for (int j = 0; j < Faktura.InvoiceInfos[i].Values.Count; j++)
                        {
                            // zwraca tablicę z transakcjami powiązanymi
                            transakcjePowiazane.Add(Faktura.InvoiceInfos[i].Values[j].ToString());
                        }
                    }

                }


                // Kept for the error messages in the catch. Next come the insert, the status
                // change to downloaded, and the path assignment, in that order, so an invoice is
                // marked as downloaded only after it has been inserted.
                numerFK = Faktura.InvoiceHeader.Number;

                //dodanie do Transakcji Automatycznej
                DodajEFakture_v2(Faktura.InvoiceHeader.DocumentID, CzyPapier, IdFirmy, null, WeryfuikacjaKTH, PobierzStatusZgodnosciStr(Faktura.InvoiceHeader.DocumentID), UzytkDodal, resxml, ref czyPrzypisanaDoSciezki, CzySamofakturowanie, edoIdWpisu);

                // zmiana statusu obiegu w eDokumenty

                ZmienStatusFakturyNaPobrany(Faktura.InvoiceHeader.DocumentID);

                // ustawienie ścieżki jeżeli sie nie udało dodać automatycznie !!!
                if (IdSciezkiAutomatycznej != "" && IdSciezkiAutomatycznej != null && !(bool)czyPrzypisanaDoSciezki)
                {
                    // Runs only when a path id is configured and the insert did not already assign
                    // the invoice to a path.
                    PrzypiszSciezke(IdFaktury, IdSciezkiAutomatycznej, "Przypisanie automatyczne przez automat pobierający");
                }

                // Only documents of type "FK" have their corrected invoices followed. Entries with
                // a null DocumentID are skipped.
                if (Faktura.InvoiceHeader.DocumentType == "FK")
                {
                    for (int i = 0; i < Faktura.InvoiceHeader.CorrectedInvoices.Count; i++)
                    {
                        if (Faktura.InvoiceHeader.CorrectedInvoices[i].DocumentID != null)
                        {
                            faktkor = Faktura.InvoiceHeader.CorrectedInvoices[i].DocumentID;
                            // Reset for each corrected invoice, so an empty id never inherits the
                            // previous decision.
                            bWersjaFakturyNiedostepna = false;
                            if (!faktkor.Equals(""))
                            {
                                // sprawdza czy jest w kancelarii jeżeli jest
                                // wykonuje SprawdzCzyOdrzucona_OdrzucLubPrzeniesDoHistorii == czy obieg = Odrzucony...
                                // przenosi do historii potwierdzonych
                                bWersjaFakturyNiedostepna = CzyPobieracKorekte(faktkor);
                            }

                            // The recursive call passes CzyPapier as false and keeps the same
                            // company, path and verification settings. A chain of corrections is
                            // therefore followed one level per call.
                            if ((bWersjaFakturyNiedostepna))
                            {
                                // pobranie korekty
                                PobierzFaktureZKorekta(faktkor, false, IdFirmy, IdSciezkiAutomatycznej, WeryfuikacjaKTH,UzytkDodal,CzySamofakturowanie, edoIdWpisu);
                            }
                        }
                    }
                }



            }
            catch (Exception ex)
            {
                // wyjątki z eFaktur które robią burdel
                // [70010]:Faktura: IdFaktury=9b0bfd1d-2e4d-e711-a864-080027c93661 wyroznik_faktury=20APP.PRO/04/2022.HANDEL.CZESCI/0003 nadawca_csk=10345 odbiorca_csk=10399 data=2023-05-18T11:02:53.7870000 ktu=C64E87351BCFF03481A80CD7D2DBFA2F nie istnieje w bazie.
                // [70011]:Faktura: IdFaktury=b42edeb9-295d-e711-a864-080027c93661 wyroznik_faktury=20KRJ/03/2022/056,57 nadawca_csk=10345 odbiorca_csk=10399 data=2023-05-17T12:30:40.3060000 ktu=3d6ba5761cd81e4cc0b179be70a67d8e nie istnieje w bazie.
                // [70005]:Identyfikator dokumentu '52a39af0-6abd-4de3-b2ae-6e04b8f21d67' nie istnieje.
                // [79972]:Transakcja o id:'9b0bfd1d-2e4d-e711-a864-080027c93661' jest statusie 'W_TRAKCIE_WPROWADZANIA'. Operacja nie mogła zostać spełniony.

                if(
                    ex.Message.Contains("[70010]") ||
                    ex.Message.Contains("[70011]") ||
                    ex.Message.Contains("[70005]") ||
                    ex.Message.Contains("[79972]")
                    )
                {
                    // For the tolerated codes only the message is logged and nothing is rethrown,
                    // so the caller's list continues with the next invoice.
                    ObslugaBledu(String.Format("PobierzFaktureZKorekta; {0}; [{1}, {2}]", ex.Message, IdFaktury,numerFK));
                }
                else
                {
                    // For any other error the full exception text, with the invoice id and number,
                    // is logged. The rethrow then stops the caller's list.
                    ObslugaBledu(String.Format("PobierzFaktureZKorekta; {0}; [{1}, {2}]", ex.ToString(), IdFaktury, numerFK));
                    throw;
                    
                }
                
            }
        }
        /// <summary>
        /// Asks eDokumenty for the invoice's attachments of the EOBIEG_KSIEGOWANIA category. It
        /// returns true when the returned XML root has at least one child, and false for a null or
        /// childless answer. A service error is thrown with the service text.
        /// </summary>
        private bool SprawdzZalacznikieObiegKsiegowania(string IdFaktury)
        {
            bool bFakturaWersjaNiedostepna = false;
            string sopis = "";
            string FakturyWynikStr = "";
            FakturyWynikStr = eDokumentyCOM.PobierzListeZalacznikowFaktury(IdFaktury, string.Empty, "EOBIEG_KSIEGOWANIA", out bFakturaWersjaNiedostepna, out sopis);
            if (bFakturaWersjaNiedostepna)
            {
                throw new Exception(sopis);
            }
            // For example, "<ZALACZNIKI/>" gives false, while a root with one child element gives
            // true.
            return FakturyWynikStr != null && System.Xml.Linq.XDocument.Parse(FakturyWynikStr).Root.HasElements;
        }

        /// <summary>
        /// Adds the invoice to the office through eobiegdal. The attachment check runs first, as an
        /// argument, so its exception prevents the insert. CzyPrzypisanaDoSciezki is set by the
        /// DAL.
        /// </summary>
        private void DodajEFakture_v2(string IdFaktury, bool CzyPapier, int IdFirmy, int? IdMpz, string WeryfikacjaKTH, string StatusZgodnosci, string UzytkDodal, string dane, ref bool? CzyPrzypisanaDoSciezki, bool CzySamofakturowanie, int edoIdWpisu)
        {
            eobiegdal.eFaktKancelariaDodajEDokument(IdFaktury, IdFirmy, WeryfikacjaKTH, StatusZgodnosci, CzyPapier,
                SprawdzZalacznikieObiegKsiegowania(IdFaktury), UzytkDodal, dane, out CzyPrzypisanaDoSciezki, CzySamofakturowanie,  edoIdWpisu);
        }

        /// <summary>
        /// Runs dbo.EFAKT_FAKTURY_ZNAJDZ_KOREKTE for the corrected invoice and returns true when it
        /// yields at least one row. If that row reports the invoice as already in the office ("T"),
        /// the invoice first goes through the reject-or-move handling. Errors are logged and
        /// rethrown.
        /// </summary>
        private bool CzyPobieracKorekte(string IdFakturyKorygowanej)
        {
            bool wynik = false;
            DataSet ds = new DataSet();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Connection = conn;
            objCommand.CommandText = "dbo.EFAKT_FAKTURY_ZNAJDZ_KOREKTE";
            objCommand.CommandType = CommandType.StoredProcedure;
            // The return-value parameter is declared but never read. The decision rests only on
            // the returned rows.
            objCommand.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null,"", "", ""));
            objCommand.Parameters.Add(new SqlParameter("@P_ID_FAKTURY_SPRZEDAZY", SqlDbType.UniqueIdentifier, 16, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, "", "", ""));
            try
            {
                // A string that is not a valid Guid throws here and is reported with the procedure
                // name and the input id.
                objCommand.Parameters["@P_ID_FAKTURY_SPRZEDAZY"].Value = new Guid(IdFakturyKorygowanej);
                new SqlDataAdapter(objCommand).Fill(ds);
                if (!ds.Tables.Count.Equals(0))
                {
                    if (!ds.Tables[0].Rows.Count.Equals(0))
                    {
                        // Only the first row is inspected. The handling below may itself throw,
                        // and that lands in the catch.
                        if (ds.Tables[0].Rows[0]["FAKTURA_W_KANCELARII"].ToString().Equals("T"))
                        {
                            SprawdzCzyOdrzucona_OdrzucLubPrzeniesDoHistorii(IdFakturyKorygowanej, "");
                        }
                        // Set whenever a row exists, whether or not the invoice was in the office.
                        wynik = true;
                    }
                }
            }
            catch (Exception ex)
            {
                wynik = false;
                ObslugaBledu(String.Format("Błąd wywołania procedury {0}; [{1}]; [IdFakturyKorygowanej=\"{2}\"];", objCommand.CommandText, ex.Message, IdFakturyKorygowanej));
                throw;
            }
            finally
            {
                ds.Dispose();
            }
            return wynik;
        }

        /// <summary>
        /// Assigns an invoice to a path in its own transaction through
        /// CEFAKT_KANCELARIA_PRZYPISZ_SCIEZKE. On failure it rolls back, logs with the ids, and
        /// rethrows.
        /// </summary>
        private void PrzypiszSciezke(string IdFaktury, string IdSciezkiAutomatycznej, string Komentarz)
        {
            SqlTransaction trans = conn.BeginTransaction();
            try
            {
                melroRia.DAL.CEFAKT_KANCELARIA_PRZYPISZ_SCIEZKE.Execute(
                    trans,
                    System.Data.SqlTypes.SqlGuid.Parse(IdFaktury),
                    System.Data.SqlTypes.SqlInt32.Parse(IdSciezkiAutomatycznej),
                    new System.Data.SqlTypes.SqlString(Komentarz)
                ); 
                trans.Commit();
            }
            catch (Exception ex)
            {
                // After a commit or rollback the transaction's Connection becomes null, so this
                // check avoids a second rollback.
                if (trans.Connection != null)
                    trans.Rollback();
                ObslugaBledu(String.Format("Błąd PrzypiszSciezke: {0}; [IdFaktury: {1}; IdSciezki: {2}];", ex.Message, IdFaktury, IdSciezkiAutomatycznej));
                throw;
            }
        }

        /// <summary>
        /// Reads the invoice's flow status from eDokumenty. If it is already Odrzucony, the invoice
        /// only moves to the posted set locally. Otherwise it is rejected locally and in the
        /// service before being moved. A failed status read throws with the service text.
        /// </summary>
        private void SprawdzCzyOdrzucona_OdrzucLubPrzeniesDoHistorii(string IdFaktury, string komentarz)
        {
            bool CzyBlad = false;
            string katalog = "";
            obreRen.eDokumenty.EnumStatusEObiegu StatusEObieguZCOM = eDokumentyCOM.FakturaZwrocStatusObiegu(IdFaktury, out CzyBlad, out katalog);
            if (!CzyBlad)
            {
                // sprawdzenie czy należy przenieść do historii
                if (StatusEObieguZCOM == obreRen.eDokumenty.EnumStatusEObiegu.dsoOdrzucony)
                {
                    PrzeniesDoZaksiegowanych(IdFaktury);
                }
                else
                {
                    // The comment is passed on as the rejection comment. CzyPobieracKorekte passes
                    // an empty string.
                    ZwrocFaktureDoEFaktur(IdFaktury, komentarz);
                }
            }
            else
            {
                throw new Exception(katalog);
            }
        }
        /// <summary>
        /// Calls CEFAKT_PRZENIES_DO_ZAKSIEGOWANYCH for the invoice in its own transaction, with
        /// empty strings for the two text arguments. A failure is rolled back, logged and rethrown.
        /// </summary>
        private void PrzeniesDoZaksiegowanych(string IdFaktury)
        {
            SqlTransaction trans = conn.BeginTransaction();
            try
            {
                melroRia.DAL.CEFAKT_PRZENIES_DO_ZAKSIEGOWANYCH.Execute(
                    trans,
                    System.Data.SqlTypes.SqlGuid.Parse(IdFaktury),
                    new System.Data.SqlTypes.SqlString(""),
                    new System.Data.SqlTypes.SqlString("")
                );
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans.Connection != null)
                    trans.Rollback();
                ObslugaBledu(String.Format("Błąd przeniesienia do zaksięgowanych: \"{0}\"; [{1}];", IdFaktury, ex.Message));
                throw;
            }
        }
        /// <summary>
        /// Sets the invoice to Pobrany in eDokumenty first. Only when that succeeds is the local
        /// office status set to confirmed with the "Automat pobierający" comment. A service error
        /// throws before anything local changes.
        /// </summary>
        private void ZmienStatusFakturyNaPobrany(string IdFaktury)
        {
            bool CzyBlad = false;
            string katalog = "";
            eDokumentyCOM.FakturaZmienStatusObiegu(IdFaktury, obreRen.eDokumenty.EnumStatusEObiegu.dsoPobrany, "", out CzyBlad, out katalog);
            if (!CzyBlad)
            {
                UstawStatusFaktury(IdFaktury, iFKeDokumenty._sStatusEObiegu_POTWIERDZONY, "Automat pobierający");
            }
            else
            {
                throw new Exception(katalog);
            }
        }
        /// <summary>
        /// Writes the rejected status and comment to the office row, then rejects the invoice in
        /// eDokumenty, and moves it to the posted set only when the service call succeeds. A
        /// service error throws after the local status has been written.
        /// </summary>
        private void ZwrocFaktureDoEFaktur(string IdFaktury, string komentarz)
        {
            bool CzyBlad = false;
            string katalog = "";
            UstawStatusFaktury(IdFaktury, iFKeDokumenty._sStatusEObiegu_ODRZUCONY, komentarz);
            eDokumentyCOM.FakturaZmienStatusObiegu(IdFaktury, obreRen.eDokumenty.EnumStatusEObiegu.dsoOdrzucony, komentarz, out CzyBlad, out katalog);
            if (!CzyBlad)
            {
                PrzeniesDoZaksiegowanych(IdFaktury);
            }
            else
            {
                throw new Exception(katalog);
            }
        }

        /// <summary>
        /// Updates STATUS and ODRZUCONA_KOMENTARZ of the invoice's EFAKT_KANCELARIA row in a
        /// transaction. Null arguments become empty strings. A failed update is rolled back and
        /// logged but not rethrown, so callers continue as if it succeeded.
        /// </summary>
        private void UstawStatusFaktury(string IdFaktury, string StatusEFaktury, string OdrzuconaKomentarz)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "UPDATE EFAKT_KANCELARIA SET STATUS = @STATUS, ODRZUCONA_KOMENTARZ = @ODRZUCONA_KOMENTARZ where ID_FAKTURY_SPRZEDAZY = @ID_FAKTURY_SPRZEDAZY";
            cmd.Parameters.AddWithValue("@STATUS", StatusEFaktury ?? "");
            cmd.Parameters.AddWithValue("@ODRZUCONA_KOMENTARZ", OdrzuconaKomentarz ?? "");
            cmd.Parameters.AddWithValue("@ID_FAKTURY_SPRZEDAZY", IdFaktury ?? "");
            // The transaction is started on the shared conn and assigned to the command below,
            // because a command on a connection with an open transaction must be enlisted in it.
            SqlTransaction transaction = conn.BeginTransaction();
            try
            {
                cmd.Transaction = transaction;
                try
                {
                    cmd.ExecuteNonQuery();
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // The inner catch handles failures of the update or the commit. It rolls back
                    // and only logs.
                    transaction.Rollback();
                    ObslugaBledu(String.Format("Błąd zmiany statusu faktury: \"{0}\"; [{1}];", IdFaktury, ex.Message));
                }
            }
            catch
            {
                // Reached only when something outside the inner try fails. It rolls back while the
                // transaction is still attached, and then rethrows.
                if (transaction.Connection != null)
                    transaction.Rollback();

                throw;
            }
        }
        /// <summary>
        /// Lists the company's sales register corrections that have not yet been passed to
        /// eDokumenty, and confirms each one there with its tax date. The change-number mark,
        /// stored in the database setting, advances only after calls that report no error. The mark
        /// is re-read at the start of every run.
        /// </summary>
        private void PotwierdzKorektyWeDokumentach(melroRia.ObiektyXML.CKONFIGURACJA.Firma Firma, ParametryFK parametryFK)
        {
            try
            {
                ZapiszDoLogu("***** START Potwierdzanie korekt w eDokumentach *****");

                bool CzyBlad = false;
                string blad = "";

                obreRen.DAL.obreRenDAL dalObreren = new obreRen.DAL.obreRenDAL(parametryFK);

                // Name of the database setting that holds the last change number already passed
                // on.
                string id_f_tmp = "KOREKTY_DO_EDOKUMENTOW_ODCZYTANY_NR_ZMIANY";

                // int.Parse throws when the stored value is not a number, and the step then ends
                // with a logged error.
                int IdRejestruNrZmiany = int.Parse(dalObreren.PobierzWD(id_f_tmp, Convert.ToInt32(Firma.IdFirmy)));

                obreRen.DAL.ObslugaKorektSprzedazyDAL obslugaKorektSprzedazy = new obreRen.DAL.ObslugaKorektSprzedazyDAL(parametryFK);

                // The range runs from the company's configured start date up to tomorrow, so
                // corrections dated today are included. The last argument limits the list to
                // changes after the stored mark.
                var rejestryDoWeryfikacji = obslugaKorektSprzedazy.KorektyRejestrowSprzedazyDoEDokumentow(Convert.ToInt32(Firma.IdFirmy), Convert.ToDateTime(Firma.DataRozpoczecia.ToString()), DateTime.Today.AddDays(1),IdRejestruNrZmiany);

                foreach (obreRen.DAL.KorektyRejestrowSprzedazyDoEDokumentowDTO iregfirmy in rejestryDoWeryfikacji)
                {
                    // Reset for each row, so a previous row's error does not carry over into the
                    // check below.
                    CzyBlad = false;
                    DateTime DataObowiazkuPodatkowego = iregfirmy.DATA_OB_PODATK;
                    Guid IdRejestruAlt = iregfirmy.ID_REJESTRU_ALT;
                    string IdRejestrualtstr = IdRejestruAlt.ToString();
                    // output tells whether the service confirmed the correction. CzyBlad and blad
                    // report a failed call.
                    bool output = eDokumentyCOM.PotwierdzKorekteWedokumentach(iregfirmy.ID_REJESTRU_ALT.ToString(), DataObowiazkuPodatkowego, out CzyBlad, out blad);

                    if (!CzyBlad)
                    {
                        if (output)
                        {
                            ZapiszDoLogu("Potwierdzono: " + Convert.ToString(IdRejestruAlt));
                        }
                        else
                        {
                            ZapiszDoLogu(blad + "[" + Convert.ToString(iregfirmy.ID_REJESTRU_ALT) + "]");
                        }

                        // The mark advances even when the service answered "not confirmed". It
                        // stays unchanged only when the call itself reported an error, so failed
                        // rows are retried on the next run.
                        dalObreren.UstawWD(id_f_tmp, iregfirmy.TS.ToString(), parametryFK.IdFirmy);
                    }
                    else
                    {
                        // The failed row is logged and the mark is left unchanged.
                        ObslugaBledu("PotwierdzKorektyWeDokumentach [" + Convert.ToString(iregfirmy.ID_REJESTRU_ALT) + "] -->" + blad);
                    }
                }
            }
            catch (Exception ex)
            {
                ObslugaBledu(ex.Message);
            }
            finally
            {
                ZapiszDoLogu("***** STOP Potwierdzanie korekt w eDokumentach *****");
            }
        }
        /// <summary>
        /// Wraps PotwierdzenieKorekteDok_3 with START/STOP lines. A failure is recorded twice, once
        /// as the message and once as the full exception text with its stack trace.
        /// </summary>
        private void PotwierdzanieKorekt(melroRia.ObiektyXML.CKONFIGURACJA.Firma Firma)
        {
            ZapiszDoLogu("***** START Potwierdzanie korekt *****");
            try
            {
                PotwierdzenieKorekteDok_3(Firma);
            }
            catch (Exception ex)
            {
                ObslugaBledu(ex.Message);
                ObslugaBledu(ex.ToString());
            }
            finally
            {
                ZapiszDoLogu("***** STOP Potwierdzanie korekt *****");
            }
        }
        /// <summary>
        /// For each register correction the DAL lists for the company, it skips excluded registers
        /// and, for the company with id "11", documents issued today. It checks that the document
        /// exists in eDokumenty and reads its data. Where the data carries a correction
        /// confirmation date, it stores the confirmation through PotwierdzKorekte_2. Missing
        /// documents set BrakFaktury.
        /// </summary>
        private void PotwierdzenieKorekteDok_3(melroRia.ObiektyXML.CKONFIGURACJA.Firma Firma)
        {
            bool CzyBlad = false;
            string blad = "";
            bool output = false;

            string potkorwsz="";
            // A missing PotwierdzanieKorektWszystkie setting is treated as "N" before it is passed
            // to the DAL list query.
            if(Firma.PotwierdzanieKorektWszystkie == null) { potkorwsz = "N"; } else { potkorwsz = Firma.PotwierdzanieKorektWszystkie.ToString(); }

            // The date range runs from the company's start date to tomorrow, which includes today.
            List<ListRejestryKorAutomatDTO> lista = eobiegdal.ListRejestryKorAutomat(Convert.ToInt32(Firma.IdFirmy.ToString()), Convert.ToDateTime(Firma.DataRozpoczecia.ToString()), DateTime.Today.AddDays(1),potkorwsz);
            System.Xml.Linq.XElement idrej = new System.Xml.Linq.XElement("DOKUMENTY");
            int i = 0;
            foreach(ListRejestryKorAutomatDTO item in lista )
            {
                i++;
                // i is increased first, so it is at least 1 here. Progress is logged every 100
                // items, for example at 100, 200 and 300.
                if (i > 0 && i % 100 == 0)
                {
                    ZapiszDoLogu(i.ToString());
                }
                bool wyklucz = false;
                // wyklucz po kontroler IdRejestru
                wyklucz = false;
                // A register is excluded when its IdRejestruSlownik matches any configured
                // exclusion. The two values are compared as strings.
                for (int j = 0; j < Firma.WykluczeniaPobierania.WykluczeniePobieraniaCollection.Count; j++)
                {
                    int idRejestruSlownik = item.IdRejestruSlownik;
                    if (idRejestruSlownik.ToString().Equals(Firma.WykluczeniaPobierania.WykluczeniePobieraniaCollection[j].IdRejestruSlownik.ToString()))
                    {
                        wyklucz = true;
                    }
                }

                if (!wyklucz)
                {
                    // Applies only when the company id string is exactly "11". Only the day of the
                    // year is compared with today, not the full date.
                    wyklucz = Firma.IdFirmy.Equals("11") && item.DataWystawienia.DayOfYear.Equals(DateTime.Now.DayOfYear);
                }

                if (!wyklucz)
                {
                    // Existence is checked before any data is requested. A service error on this
                    // check is logged at the else branch further down.
                    output = eDokumentyCOM.CzyIstniejeDokument(item.IdRejestruAlt.ToString(), out CzyBlad, out blad);
                    if (!CzyBlad)
                    {
                        if (output)
                        {
                            // Builds a one-document request, for example <DOKUMENTY><DOKUMENT
                            // ID="guid"/></DOKUMENTY>. A new root is created each time, so earlier
                            // ids are never sent again.
                            idrej = new System.Xml.Linq.XElement("DOKUMENTY");
                            System.Xml.Linq.XElement item2 = new System.Xml.Linq.XElement("DOKUMENT");
                            System.Xml.Linq.XAttribute a1 = new System.Xml.Linq.XAttribute("ID", item.IdRejestruAlt);
                            item2.Add(a1);
                            idrej.Add(item2);

                            // On error the answer is empty, so the error is logged and the
                            // document skipped; the remaining documents are still processed.
                            string daneXml = eDokumentyCOM.DokumentyZwrocDaneXML(idrej.ToString(), out CzyBlad, out blad);
                            if (CzyBlad)
                            {
                                ObslugaBledu("PrzetworzListeKorekt [" + Convert.ToString(item.IdRejestruAlt) + "] -->" + blad);
                                continue;
                            }
                            // idrej is reused to hold the parsed answer. Each child element
                            // describes one returned document.
                            idrej = System.Xml.Linq.XElement.Parse(daneXml);
                            foreach (System.Xml.Linq.XElement xdokument in idrej.Elements())
                            {
                                DateTime? dataPotwierdzenia;
                                // Documents without DATA_POTWIERDZ_KOREKTY are left unconfirmed
                                // and produce no log line.
                                if (xdokument.Attribute(System.Xml.Linq.XName.Get("DATA_POTWIERDZ_KOREKTY")) == null)
                                {
                                    dataPotwierdzenia = null;
                                }
                                else
                                {
                                    dataPotwierdzenia = Convert.ToDateTime(xdokument.Attribute(System.Xml.Linq.XName.Get("DATA_POTWIERDZ_KOREKTY")).Value);
                                }

                                if (dataPotwierdzenia.HasValue)
                                {
                                    // PotwierdzKorekte_2 returns true on success, so CzyBlad
                                    // becomes its negation and controls the "Potwierdzono" line.
                                    CzyBlad = !PotwierdzKorekte_2(item.IdRejestruAlt, dataPotwierdzenia.Value, item.DataObowiazkuPodatkowego, item.NumerZestawienia);
                                    if (!CzyBlad)
                                    {
                                        ZapiszDoLogu("Potwierdzono: " + Convert.ToString(item.IdRejestruAlt));
                                    }
                                }
                            }
                        }
                        else
                        {
                            ZapiszDoLogu("Nie znaleziono faktury [" + Convert.ToString(item.IdRejestruAlt) + "]");
                            // The flag stays set for the rest of the run and adds the
                            // missing-invoice tag to the mail subject.
                            BrakFaktury = true;
                        }
                    }
                    else
                    {
                        ObslugaBledu("PrzetworzListeKorekt [" + Convert.ToString(item.IdRejestruAlt) + "] -->" + blad);
                    }
                }
            }


        }
        /// <summary>
        /// Stores the confirmation of a register correction through eobiegdal. When no tax date is
        /// given, the confirmation date is used for both dates. It returns false and logs the error
        /// instead of throwing.
        /// </summary>
        private bool PotwierdzKorekte_2(Guid IdRejestruAlt, DateTime DataPotwierdzenia, DateTime? DataObowPod, string NrZestawienia)
        {
            bool wynik = true;
            
            try
            {
                if (DataObowPod == null)
                {
                    // For example, DataObowPod null with confirmation on day X stores X both as
                    // the tax date and as the confirmation date.
                    eobiegdal.RejestryPotwierdzKorekte(IdRejestruAlt, new DateTime?(DataPotwierdzenia), DataPotwierdzenia, NrZestawienia);
                }
                else
                {
                    eobiegdal.RejestryPotwierdzKorekte(IdRejestruAlt, DataObowPod, DataPotwierdzenia, NrZestawienia);
                }
            }
            catch (Exception ex)
            {
                wynik = false;
                ObslugaBledu(String.Format("Błąd wywołania procedury ; [{0}]; [IdRejestruAlt=\"{1}\"];", ex.Message, IdRejestruAlt));
            }            
            return wynik;
        }

        /// <summary>
        /// For each configured stage and each of its follow-up entries, it lists the company's
        /// invoices on that path and stage that match the entry's compliance status and
        /// corrections-only setting. It then moves them to the entry's path and stage. Any move
        /// failure rethrows and ends the whole step.
        /// </summary>
        private void PrzenoszenieFaktur(melroRia.ObiektyXML.CKONFIGURACJA.Firma Firma)
        {
            try
            {
                ZapiszDoLogu("***** START PrzenoszenieFaktur *****");

                PrzenoszenieEFakturyLista EfakturyDoPrzeniesienia;
                for (int i = 0; i < Firma.Etapy.Count; i++)
                {
                    for (int j = 0; j < Firma.Etapy[i].EtapKolejnyCollection.Count; j++)
                    {
                        // pobiera listę faktur z krótką listą
                        DataSet ds = melroRia.DAL.CEFAKT_FAKTURY_LISTA.ExecuteDataSet(
                            conn,
                            Convert.ToInt16(Firma.IdFirmy.ToString()),
                            System.Data.SqlTypes.SqlDecimal.Null,
                            Convert.ToInt32(Firma.Etapy[i].IdSciezki),
                            Convert.ToInt32(Firma.Etapy[i].IdEtapu),
                            System.Data.SqlTypes.SqlDateTime.Null,
                            System.Data.SqlTypes.SqlDateTime.Null,
                            System.Data.SqlTypes.SqlString.Null,
                            System.Data.SqlTypes.SqlString.Null,
                            System.Data.SqlTypes.SqlDateTime.Null,
                            System.Data.SqlTypes.SqlDateTime.Null,
                            System.Data.SqlTypes.SqlString.Null,
                            System.Data.SqlTypes.SqlInt32.Null,
                            Firma.Etapy[i][j].StatusZgodnosci,
                            System.Data.SqlTypes.SqlString.Null,
                            Firma.Etapy[i][j].TylkoKorekty
                        );
                        // The DataSet and table names are set to PrzenoszenieEFakturyLista and
                        // EFaktura so that Uzytki.DataSetDoObiekt can map the rows onto the list
                        // type.
                        ds.DataSetName = "PrzenoszenieEFakturyLista";
                        if (ds.Tables[0] != null)
                        {
                            ds.Tables[0].TableName = "EFaktura";
                        }
                        EfakturyDoPrzeniesienia =
                            (PrzenoszenieEFakturyLista)Uzytki.DataSetDoObiekt(ds, typeof(PrzenoszenieEFakturyLista));
                        // wykonuje przeniesienie faktur

                        if (EfakturyDoPrzeniesienia.Count > 0)
                        {
                            // Logged without a timestamp. It shows the filter and the source, and
                            // the target after the arrow.
                            ZapiszDoLogu("  status_zgodnosci: '" + Firma.Etapy[i][j].StatusZgodnosci + "'; tylko_korekty: '" + Firma.Etapy[i][j].TylkoKorekty + "', id_etapu: " + Firma.Etapy[i].IdEtapu + ", id_sciezki: " + Firma.Etapy[i].IdSciezki
                                + " --> id_etapu: " + Firma.Etapy[i].EtapKolejnyCollection[j].IdEtapu + "; id_sciezki: " + Firma.Etapy[i][j].IdSciezki, false);

                            // "T" sends corrections through PrzeniesKorektyNaEtap, which can place
                            // a correction on its corrected invoice's stage. Any other value moves
                            // every listed invoice to the configured target.
                            if (Firma.Etapy[i][j].TylkoKorekty == "T")
                            {
                                // logika dla Korekt  w całości nie będzie był testowana !!!
                                PrzeniesKorektyNaEtap(EfakturyDoPrzeniesienia, Convert.ToInt32(Firma.Etapy[i][j].IdSciezki),
                                    Convert.ToInt32(Firma.Etapy[i][j].IdEtapu));
                            }
                            else
                            {
                                // zwykłe przenoszenie na kolejny etap !!! 
                                PrzeniesEFakturyNaEtap(EfakturyDoPrzeniesienia, Convert.ToInt32(Firma.Etapy[i][j].IdSciezki),
                                    Convert.ToInt32(Firma.Etapy[i][j].IdEtapu));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ObslugaBledu(ex.Message);
            }
            finally
            {
                ZapiszDoLogu("***** STOP PrzenoszenieFaktur *****");
            }
        }
        /// <summary>
        /// Moves each listed invoice. Invoices that correct nothing go to the given path and stage.
        /// A correction goes to the path and stage that its corrected invoice currently has in the
        /// office, or to the given ones when that invoice has no office row. Each invoice is
        /// fetched from eDokumenty to find what it corrects.
        /// </summary>
        private void PrzeniesKorektyNaEtap(PrzenoszenieEFakturyLista faktury, int IdSciezki, int IdEtapu)
        {
            obreRen.eDokumenty.ObiektyXML.CEFAKTURA_XML.DocumentInvoice Faktura;
            string IdFakturyKorygowanej = "";
            int oIdSciezki = -1; int oIdEtapu = -1;
            for (int i = 0; i < faktury.Count; i++)
            {
                // dla każdej faktury sprawdza czy jst to korekta
                // jeżeli tak znajduje fakturę korygowaną i przenosi obie na ten sam etap co korekta
                Faktura = PobierzEFaktureZCOM(faktury[i].ID_FAKTURY_SPRZEDAZY);
                // Returns "" when the invoice corrects nothing. Otherwise it returns the id at the
                // end of the correction chain.
                IdFakturyKorygowanej = ZwrocIdFakturyKorygowanej(Faktura);

                if (IdFakturyKorygowanej.Equals(""))
                {
                    PrzeniesEFaktureNaEtap(faktury[i].ID_FAKTURY_SPRZEDAZY, IdEtapu, IdSciezki, "Automatyczne przeniesienie na etap zgodnie z konfiguracją", Convert.ToInt32(faktury[i].ID_POBRANIA));
                }
                else
                {
                    // Both outputs are reset to -1 inside the call on each pass, so a value from
                    // the previous invoice is never reused.
                    ZwrocSciezkeIEtapFaktury(IdFakturyKorygowanej, ref oIdSciezki, ref oIdEtapu);
                    // -1 means the corrected invoice is not in the office, so the configured
                    // target is used instead.
                    if (oIdSciezki != -1)
                    {
                        PrzeniesEFaktureNaEtap(faktury[i].ID_FAKTURY_SPRZEDAZY, oIdEtapu, oIdSciezki, "Automatyczne przeniesienie na etap faktury korygowanej zgodnie z konfiguracją", Convert.ToInt32(faktury[i].ID_POBRANIA));
                    }
                    else
                    {
                        PrzeniesEFaktureNaEtap(faktury[i].ID_FAKTURY_SPRZEDAZY, IdEtapu, IdSciezki, "Automatyczne przeniesienie na etap zgodnie z konfiguracją", Convert.ToInt32(faktury[i].ID_POBRANIA));
                    }
                }
            }
        }
        /// <summary>
        /// Changes an invoice's stage and path in its own transaction through
        /// CEFAKT_FAKTURY_ETAP_ZMIANA, then logs the id indented and without a timestamp. A failure
        /// is rolled back, logged and rethrown, and the transaction is always disposed.
        /// </summary>
        private void PrzeniesEFaktureNaEtap(string IdFaktury, int IdEtapu, int IdSciezki, string Komentarz, int IdPobrania)
        {
            SqlTransaction trans = conn.BeginTransaction();
            try
            {
                melroRia.DAL.CEFAKT_FAKTURY_ETAP_ZMIANA.Execute(
                    trans,
                    System.Data.SqlTypes.SqlGuid.Parse(IdFaktury),
                    System.Data.SqlTypes.SqlInt32.Parse(IdEtapu.ToString()), // rzutowanie na string to dla tego że istniały problemy w usłudze WS z automatycznym rzutowaniem
                    System.Data.SqlTypes.SqlInt32.Parse(IdSciezki.ToString()), // rzutowanie na string to dla tego że istniały problemy w usłudze WS z automatycznym rzutowaniem
                    new System.Data.SqlTypes.SqlString(Komentarz),
                    System.Data.SqlTypes.SqlInt32.Parse(IdPobrania.ToString()), // rzutowanie na string to dla tego że istniały problemy w usłudze WS z automatycznym rzutowaniem
                    System.Data.SqlTypes.SqlDecimal.Null
                );
                trans.Commit();
                ZapiszDoLogu("     IdFaktury: " + IdFaktury, false);
            }
            catch (Exception ex)
            {
                // Here the rollback is unconditional, because this catch is reached only when the
                // execute or the commit failed.
                trans.Rollback();
                ObslugaBledu(String.Format("Błąd wywołania procedury EFAKT_FAKTURY_ETAP_ZMIANA; [{0}]; [ID_FAKTURY_SPRZEDAZY=\"{1}\"];",
                    ex.Message, IdFaktury));
                throw;
            }
            finally
            {
                trans.Dispose();
            }
        }
        /// <summary>
        /// Moves every listed invoice to the same path and stage with the standard comment. The
        /// first failure rethrows and leaves the rest unmoved.
        /// </summary>
        private void PrzeniesEFakturyNaEtap(PrzenoszenieEFakturyLista faktury, int IdSciezki, int IdEtapu)
        {
            for (int i = 0; i < faktury.Count; i++)
            {
                PrzeniesEFaktureNaEtap(faktury[i].ID_FAKTURY_SPRZEDAZY, IdEtapu, IdSciezki, "Automatyczne przeniesienie na etap zgodnie z konfiguracją", Convert.ToInt32(faktury[i].ID_POBRANIA));
            }
        }
        /// <summary>
        /// Finds which invoice a correction corrects. With a single entry, that entry's id is the
        /// answer. With several entries, it picks the one whose DocumentID no entry gives as
        /// ReferenceInvoiceID, which is the end of the chain. With no entries it returns "".
        /// </summary>
        private string ZwrocIdFakturyKorygowanej(obreRen.eDokumenty.ObiektyXML.CEFAKTURA_XML.DocumentInvoice faktura)
        {
            string wynik = "";
            bool pom = false;

            if (faktura.InvoiceHeader.CorrectedInvoices.Count == 1)
            {
                wynik = faktura.InvoiceHeader.CorrectedInvoices[0].DocumentID;
            }
            else
            {
                // For example, with entries A (ref none), B (ref A) and C (ref B), A and B are
                // each referenced, C is not, so C is returned.
                for (int i = 0; i < faktura.InvoiceHeader.CorrectedInvoices.Count; i++)
                {
                    pom = false;
                    for (int j = 0; j < faktura.InvoiceHeader.CorrectedInvoices.Count; j++)
                    {
                        if (faktura.InvoiceHeader.CorrectedInvoices[i].DocumentID.Equals(faktura.InvoiceHeader.CorrectedInvoices[j].ReferenceInvoiceID))
                        {
                            pom = true;
                        }
                    }
                    // If more than one entry is unreferenced, the later one in the list overwrites
                    // the earlier, so the last one wins.
                    if (!pom)
                    {
                        wynik = faktura.InvoiceHeader.CorrectedInvoices[i].DocumentID;
                    }
                }
            }
            return wynik;
        }
        /// <summary>
        /// Both outputs start at -1. They keep that value when the invoice has no office row, and
        /// the caller uses -1 to fall back to the configured path and stage. A failed query is
        /// logged and rethrown.
        /// </summary>
        private void ZwrocSciezkeIEtapFaktury(string IdFaktury, ref int IdSciezki, ref int IdEtapu)
        {
            DataSet ds = new DataSet();
            IdSciezki = -1; IdEtapu = -1;
            SqlCommand objCommand = new SqlCommand();
            objCommand.Connection = conn;
            objCommand.CommandType = CommandType.Text;
            objCommand.CommandText = "SELECT ID_SCIEZKI, ID_ETAPU FROM EFAKT_KANCELARIA WHERE ID_FAKTURY_SPRZEDAZY  = @ID_FAKTURY_SPRZEDAZY";
            objCommand.Parameters.AddWithValue("@ID_FAKTURY_SPRZEDAZY", IdFaktury ?? "");
            try
            {
                new SqlDataAdapter(objCommand).Fill(ds);
                // Only the first row is read. Its values are converted through their string form
                // to int.
                if (!ds.Tables.Count.Equals(0) && !ds.Tables[0].Rows.Count.Equals(0))
                {
                    IdSciezki = Convert.ToInt32(ds.Tables[0].Rows[0]["ID_SCIEZKI"].ToString());
                    IdEtapu = Convert.ToInt32(ds.Tables[0].Rows[0]["ID_ETAPU"].ToString());
                }
            }
            catch (Exception ex)
            {
                ObslugaBledu(String.Format("Błąd przy odczycie ścieżki i etapu faktury; {0}; [IdFaktury=\"{1}\"];", ex.Message, IdFaktury));
                throw;
            }
            finally
            {
                ds.Dispose();
            }
        }
        /// <summary>
        /// A convenience overload for callers that do not need the raw invoice XML. It discards it.
        /// </summary>
        private obreRen.eDokumenty.ObiektyXML.CEFAKTURA_XML.DocumentInvoice PobierzEFaktureZCOM(string IdFaktury)
        {
            string zbedne = "";
            return PobierzEFaktureZCOM(IdFaktury, ref zbedne);
        }
        /// <summary>
        /// Errors are logged and rethrown with the service message, so that callers can tell the
        /// service error codes apart. resxml may still hold the service response even when
        /// deserialisation failed.
        /// </summary>
        private obreRen.eDokumenty.ObiektyXML.CEFAKTURA_XML.DocumentInvoice PobierzEFaktureZCOM(string IdFaktury, ref string resxml)
        {
            obreRen.eDokumenty.ObiektyXML.CEFAKTURA_XML.DocumentInvoice Faktura = null;
            bool CzyBlad = false;
            string katalog = "";

            try
            {
                // The raw XML is assigned before deserialising, so the caller's variable holds it
                // even when the XML cannot be mapped.
                resxml = eDokumentyCOM.ZwrocFaktureXML(IdFaktury, out CzyBlad, out katalog);
                if (!CzyBlad)
                {
                    Faktura = (obreRen.eDokumenty.ObiektyXML.CEFAKTURA_XML.DocumentInvoice)
                        Uzytki.XmlDoObiekt(typeof(obreRen.eDokumenty.ObiektyXML.CEFAKTURA_XML.DocumentInvoice), resxml);
                }
                else
                {
                    throw new Exception(katalog);
                }
            }
            catch (Exception ex)
            {
                ObslugaBledu(String.Format("PobierzEFaktureZCOM; {0}; [{1}]", ex.Message, IdFaktury));
                throw;
            }
            return Faktura;
        }
        /// <summary>
        /// Runs the DAL's automatic write-off resolution for the company held in parametryFK. This
        /// method adds only logging and error capture.
        /// </summary>
        private void RozwiazywanieOdpisow(ParametryFK parametryFK)
        {
            try
            {
                ZapiszDoLogu("***** START RozwiazywanieOdpisow *****");
                // utworzenie obiektu
                new obreRen.DAL.obreRenDAL(parametryFK).OdpisyAutomat(parametryFK.IdFirmy);
            }
            catch (Exception ex)
            {
                ObslugaBledu(ex.Message);
            }
            finally
            {
                ZapiszDoLogu("***** STOP RozwiazywanieOdpisow *****");
            }
        }
        /// <summary>
        /// For each invoice the database lists for verification, it reads the current compliance
        /// status and the completeness of the e-documents and the paper delivery and receipt
        /// documents from eDokumenty. Each value is written back to the office only when it differs
        /// from the stored one. A failure for one invoice is logged and the loop continues.
        /// </summary>
        private void Weryfikacja(melroRia.ObiektyXML.CKONFIGURACJA.Firma Firma)
        {
            WeryfikacjaEFakturyLista FakturyDoWeryfikacji;
            bool CzyBlad = false;
            string blad = "";
            string status_zgodnosci = "";
            string Komplet_edok = ""; string komplet_dok_odb = ""; string komplet_dok_dost = "";

            try
            {
                ZapiszDoLogu("***** START Weryfikacja *****");

                DataSet ds = melroRia.DAL.CLISTA_FAKTUR_DO_WERYFIKACJI.ExecuteDataSet(
                    conn,
                    Convert.ToInt16(Firma.IdFirmy.ToString()));

                // Naming the DataSet and table lets Uzytki.DataSetDoObiekt map the rows onto
                // WeryfikacjaEFakturyLista items.
                ds.DataSetName = "WeryfikacjaEFakturyLista";
                if (ds.Tables[0] != null)
                {
                    ds.Tables[0].TableName = "EFaktura";
                }
                FakturyDoWeryfikacji =
                    (WeryfikacjaEFakturyLista)Uzytki.DataSetDoObiekt(ds, typeof(WeryfikacjaEFakturyLista));

                ZapiszDoLogu("Ilość: " + FakturyDoWeryfikacji.Count);

                // weryfikacja po
                if (FakturyDoWeryfikacji.Count > 0)
                {
                    for (int i = 0; i < FakturyDoWeryfikacji.Count; i++)
                    {
                        try
                        {
                            if (i > 0 && i % 100 == 0)
                            {
                                // Progress is logged after every 100 invoices, for example at 100,
                                // 200 and 300.
                                ZapiszDoLogu("Zweryfikowano: " + i);
                            }
                            // pobieranie aktualnego statusu:
                            status_zgodnosci = PobierzStatusZgodnosciStr(FakturyDoWeryfikacji[i].ID_FAKTURY_SPRZEDAZY);
                            // Both comparisons are evaluated, because & does not short-circuit.
                            // Completeness is asked from the service only when the invoice is
                            // neither compliant nor acceptably non-compliant.
                            if (!(status_zgodnosci == obreRen.eDokumenty.iFKeDokumenty._sStatusZgodnosci_ZGODNY) & !(status_zgodnosci == obreRen.eDokumenty.iFKeDokumenty._sStatusZgodnosci_DOPUSZCZALNIE_NIEZGODNY))
                            {
                                Komplet_edok = eDokumentyCOM.ZwrocStatusKompletEDokumentow(FakturyDoWeryfikacji[i].ID_FAKTURY_SPRZEDAZY,
                                    Firma.IdFirmyCSK, false, out CzyBlad, out blad);
                            }
                            else
                            {
                                // A compliant or acceptably non-compliant invoice counts as
                                // complete ("T") without asking the service.
                                Komplet_edok = "T";
                            }

                            if (!CzyBlad)
                            {
                                // One call returns both paper completeness values, for receipt and
                                // for delivery.
                                eDokumentyCOM.ZwrocStatusyKompletDokumentowPapierowychWeDokumentach(FakturyDoWeryfikacji[i].ID_FAKTURY_SPRZEDAZY,
                                    out komplet_dok_odb, out komplet_dok_dost, out CzyBlad, out blad);

                                if (!CzyBlad)
                                {
                                    // aktualizacja statusu zgodności jeżeli jest inny niż ostatnio wstawiony
                                    if (!status_zgodnosci.Equals(FakturyDoWeryfikacji[i].STATUS_ZGODNOSCI))
                                    {
                                        // The old status is passed along only for the log line
                                        // that shows the change from old to new.
                                        UstawStatusZgodnosciFaktury(FakturyDoWeryfikacji[i].ID_FAKTURY_SPRZEDAZY, status_zgodnosci, FakturyDoWeryfikacji[i].STATUS_ZGODNOSCI);
                                    }
                                    // aktualizacja statusu kompletu e-dok jeżeli jest inny niż ostatnio wstawiony
                                    if (!Komplet_edok.Equals(FakturyDoWeryfikacji[i].KOMPLET_EDOK_ODBIORU))
                                    {
                                        UstawStatusKompletEDokumentowFaktury(FakturyDoWeryfikacji[i].ID_FAKTURY_SPRZEDAZY, Komplet_edok, FakturyDoWeryfikacji[i].KOMPLET_EDOK_ODBIORU);
                                    }
                                    // aktualizacja statusu (komplet dok. odbioru) jeżeli jest inny niż ostatnio wstawiony
                                    if (!komplet_dok_odb.Equals(FakturyDoWeryfikacji[i].KOMPLET_DOK_ODBIORU))
                                    {
                                        UstawStatusKompletDokOdbioruFaktury(FakturyDoWeryfikacji[i].ID_FAKTURY_SPRZEDAZY, komplet_dok_odb, FakturyDoWeryfikacji[i].KOMPLET_DOK_ODBIORU);
                                    }
                                    // aktualizacja statusu (komplet dok. dostawy) jeżeli jest inny niż ostatnio wstawiony
                                    if (!komplet_dok_dost.Equals(FakturyDoWeryfikacji[i].KOMPLET_DOK_DOSTAWY))
                                    {
                                        UstawStatusKompletDokDostawyFaktury(FakturyDoWeryfikacji[i].ID_FAKTURY_SPRZEDAZY, komplet_dok_dost, FakturyDoWeryfikacji[i].KOMPLET_DOK_DOSTAWY);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ObslugaBledu(ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ObslugaBledu(ex.Message);
            }
            finally
            {
                ZapiszDoLogu("***** STOP Weryfikacja *****");
            }
        }
        /// <summary>
        /// Returns the compliance status string that eDokumenty reports for the invoice, and throws
        /// with the service text when the call fails.
        /// </summary>
        private string PobierzStatusZgodnosciStr(string IdFaktury)
        {
            bool CzyBlad = false;
            string katalog = "";
            string FakturyWynikStr = eDokumentyCOM.DokumentZwrocStatusZgodnosciStr(IdFaktury, out CzyBlad, out katalog);
            if (CzyBlad)
            {
                throw new Exception(katalog);
            }
            return FakturyWynikStr;
        }
        /// <summary>
        /// Writes the e-document completeness status through CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_EDOK
        /// in its own transaction, and logs the change from the old to the new value. A failure is
        /// rolled back and logged but not rethrown.
        /// </summary>
        private void UstawStatusKompletEDokumentowFaktury(string IdFaktury, string Status, string StatusStary)
        {
            SqlTransaction trans = conn.BeginTransaction();
            try
            {
                melroRia.DAL.CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_EDOK.Execute(
                    trans,
                    System.Data.SqlTypes.SqlGuid.Parse(IdFaktury),
                    new System.Data.SqlTypes.SqlString(Status));

                trans.Commit();
                ZapiszDoLogu(String.Format(" idfaktury: {0}; status komplet eDok '{1}' -> '{2}'", IdFaktury, StatusStary, Status), false);
            }
            catch (Exception ex)
            {
                if (trans.Connection != null)
                    trans.Rollback();
                ObslugaBledu(String.Format("Błąd zmiany statusu komplet eDok eFaktury; [{0}]; [idfaktury=\"{1}\"];", ex.Message, IdFaktury));
            }
        }
        /// <summary>
        /// Writes the paper receipt document completeness through
        /// CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_ODB in its own transaction. Failures are rolled back
        /// and logged, not rethrown.
        /// </summary>
        private void UstawStatusKompletDokOdbioruFaktury(string IdFaktury, string Status, string StatusStary)
        {
            SqlTransaction trans = conn.BeginTransaction();
            try
            {
                melroRia.DAL.CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_ODB.Execute(
                    trans,
                    System.Data.SqlTypes.SqlGuid.Parse(IdFaktury),
                    new System.Data.SqlTypes.SqlString(Status));

                trans.Commit();
                ZapiszDoLogu(String.Format(" idfaktury: {0}; status komplet dok. odbioru '{1}' -> '{2}'", IdFaktury, StatusStary, Status), false);
            }
            catch (Exception ex)
            {
                if (trans.Connection != null)
                    trans.Rollback();
                ObslugaBledu(String.Format("Błąd zmiany statusu komplet dok. odbioru; [{0}]; [idfaktury=\"{1}\"];", ex.Message, IdFaktury));
            }
        }
        /// <summary>
        /// Writes the paper delivery document completeness through
        /// CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_DST in its own transaction. Failures are rolled back
        /// and logged, not rethrown.
        /// </summary>
        private void UstawStatusKompletDokDostawyFaktury(string IdFaktury, string Status, string StatusStary)
        {
            SqlTransaction trans = conn.BeginTransaction();
            try
            {
                melroRia.DAL.CEFAKT_FAKTURY_ZMIEN_STATUS_KPL_DOK_DST.Execute(
                    trans,
                    System.Data.SqlTypes.SqlGuid.Parse(IdFaktury),
                    new System.Data.SqlTypes.SqlString(Status));

                trans.Commit();
                ZapiszDoLogu(String.Format(" idfaktury: {0}; status komplet dok. dostawy '{1}' -> '{2}'", IdFaktury, StatusStary, Status), false);
            }
            catch (Exception ex)
            {
                if (trans.Connection != null)
                    trans.Rollback();
                ObslugaBledu(String.Format("Błąd zmiany statusu komplet dok. dostawy; [{0}]; [idfaktury=\"{1}\"];", ex.Message, IdFaktury));
            }
        }
        /// <summary>
        /// Runs the same verification as Weryfikacja, but reads its list through DAL.cWeryfikacja
        /// instead of the generated procedure wrapper. It writes two of the completeness statuses
        /// through the _2 setters. The compliance status and the e-document rule are the same.
        /// </summary>
        private void Weryfikacja_2(melroRia.ObiektyXML.CKONFIGURACJA.Firma Firma)
        {
            bool CzyBlad = false;
            string blad = "";
            string status_zgodnosci = "";
            string Komplet_edok = ""; string komplet_dok_odb = ""; string komplet_dok_dost = "";

            try
            {
                ZapiszDoLogu("***** START Weryfikacja *****");

                DAL.cWeryfikacja wer = new DAL.cWeryfikacja(conn);
                // The list is read on the shared conn, which must still be open from Wykonaj.
                List<DAL.cFakturaDoWeryfikacji> listaWer = wer.listaDoWeryfikacji(Convert.ToInt16(Firma.IdFirmy.ToString()));
                ZapiszDoLogu("Ilość: " + listaWer.Count);




                // weryfikacja po
                if (listaWer.Count > 0)
                {
                    for (int i = 0; i < listaWer.Count; i++)
                    {
                        try
                        {
                            if (i > 0 && i % 100 == 0)
                            {
                                ZapiszDoLogu("Zweryfikowano: " + i);
                            }
                            // pobieranie aktualnego statusu:
                            status_zgodnosci = PobierzStatusZgodnosciStr(listaWer[i].ID_FAKTURY_SPRZEDAZY);
                            // Both comparisons are evaluated, because & does not short-circuit.
                            // For compliant or acceptably non-compliant invoices, completeness is
                            // set to "T" without a service call.
                            if (!(status_zgodnosci == obreRen.eDokumenty.iFKeDokumenty._sStatusZgodnosci_ZGODNY) & !(status_zgodnosci == obreRen.eDokumenty.iFKeDokumenty._sStatusZgodnosci_DOPUSZCZALNIE_NIEZGODNY))
                            {
                                Komplet_edok = eDokumentyCOM.ZwrocStatusKompletEDokumentow(listaWer[i].ID_FAKTURY_SPRZEDAZY,
                                    Firma.IdFirmyCSK, false, out CzyBlad, out blad);
                            }
                            else
                            {
                                Komplet_edok = "T";
                            }

                            if (!CzyBlad)
                            {
                                eDokumentyCOM.ZwrocStatusyKompletDokumentowPapierowychWeDokumentach(listaWer[i].ID_FAKTURY_SPRZEDAZY,
                                    out komplet_dok_odb, out komplet_dok_dost, out CzyBlad, out blad);

                                if (!CzyBlad)
                                {
                                    // aktualizacja statusu zgodności jeżeli jest inny niż ostatnio wstawiony
                                    if (!status_zgodnosci.Equals(listaWer[i].STATUS_ZGODNOSCI))
                                    {
                                        UstawStatusZgodnosciFaktury(listaWer[i].ID_FAKTURY_SPRZEDAZY, status_zgodnosci, listaWer[i].STATUS_ZGODNOSCI);
                                    }
                                    // aktualizacja statusu kompletu e-dok jeżeli jest inny niż ostatnio wstawiony
                                    if (!Komplet_edok.Equals(listaWer[i].KOMPLET_EDOK_ODBIORU))
                                    {
                                        UstawStatusKompletEDokumentowFaktury_2(listaWer[i].ID_FAKTURY_SPRZEDAZY, Komplet_edok, listaWer[i].KOMPLET_EDOK_ODBIORU);
                                    }
                                    // aktualizacja statusu (komplet dok. odbioru) jeżeli jest inny niż ostatnio wstawiony
                                    if (!komplet_dok_odb.Equals(listaWer[i].KOMPLET_DOK_ODBIORU))
                                    {
                                        UstawStatusKompletDokOdbioruFaktury_2(listaWer[i].ID_FAKTURY_SPRZEDAZY, komplet_dok_odb, listaWer[i].KOMPLET_DOK_ODBIORU);
                                    }
                                    // aktualizacja statusu (komplet dok. dostawy) jeżeli jest inny niż ostatnio wstawiony
                                    if (!komplet_dok_dost.Equals(listaWer[i].KOMPLET_DOK_DOSTAWY))
                                    {
                                        UstawStatusKompletDokDostawyFaktury_2(listaWer[i].ID_FAKTURY_SPRZEDAZY, komplet_dok_dost, listaWer[i].KOMPLET_DOK_DOSTAWY);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ObslugaBledu(ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ObslugaBledu(ex.Message);
            }
            finally
            {
                ZapiszDoLogu("***** STOP Weryfikacja *****");
            }
        }
        /// <summary>
        /// Returns the compliance status string from eDokumenty, and throws with the service text
        /// on failure, in the same way as PobierzStatusZgodnosciStr.
        /// </summary>
        private string PobierzStatusZgodnosciStr_2(string IdFaktury)
        {
            bool CzyBlad = false;
            string katalog = "";
            string FakturyWynikStr = eDokumentyCOM.DokumentZwrocStatusZgodnosciStr(IdFaktury, out CzyBlad, out katalog);
            if (CzyBlad)
            {
                throw new Exception(katalog);
            }
            return FakturyWynikStr;
        }
        /// <summary>
        /// Opens a transaction on conn, lets cWeryfikacja write the e-document completeness, then
        /// commits and logs the change. A failure is rolled back if the transaction is still
        /// attached, and logged without rethrowing.
        /// </summary>
        private void UstawStatusKompletEDokumentowFaktury_2(string IdFaktury, string Status, string StatusStary)
        {

            SqlTransaction trans = conn.BeginTransaction();
            try
            {
                DAL.cWeryfikacja wer = new DAL.cWeryfikacja(conn);
                wer.ZmienStatus_KPL_EDOK(IdFaktury, Status);
                trans.Commit();
                ZapiszDoLogu(String.Format(" idfaktury: {0}; status komplet eDok '{1}' -> '{2}'", IdFaktury, StatusStary, Status), false);
            }
            catch (Exception ex)
            {
                if (trans.Connection != null)
                    trans.Rollback();
                ObslugaBledu(String.Format("Błąd zmiany statusu komplet eDok eFaktury; [{0}]; [idfaktury=\"{1}\"];", ex.Message, IdFaktury));
            }
        }
        /// <summary>
        /// The same pattern for the paper receipt document completeness, written through
        /// cWeryfikacja.ZmienStatus_KPL_DOK_ODB.
        /// </summary>
        private void UstawStatusKompletDokOdbioruFaktury_2(string IdFaktury, string Status, string StatusStary)
        {
            SqlTransaction trans = conn.BeginTransaction();
            try
            {
                DAL.cWeryfikacja wer = new DAL.cWeryfikacja(conn);
                wer.ZmienStatus_KPL_DOK_ODB(IdFaktury, Status);
                trans.Commit();
                ZapiszDoLogu(String.Format(" idfaktury: {0}; status komplet dok. odbioru '{1}' -> '{2}'", IdFaktury, StatusStary, Status), false);
            }
            catch (Exception ex)
            {
                if (trans.Connection != null)
                    trans.Rollback();
                ObslugaBledu(String.Format("Błąd zmiany statusu komplet dok. odbioru; [{0}]; [idfaktury=\"{1}\"];", ex.Message, IdFaktury));
            }
        }
        /// <summary>
        /// The same pattern for the paper delivery document completeness, written through
        /// cWeryfikacja.ZmienStatus_KPL_DOK_DST.
        /// </summary>
        private void UstawStatusKompletDokDostawyFaktury_2(string IdFaktury, string Status, string StatusStary)
        {
            SqlTransaction trans = conn.BeginTransaction();
            try
            {
                DAL.cWeryfikacja wer = new DAL.cWeryfikacja(conn);
                wer.ZmienStatus_KPL_DOK_DST(IdFaktury, Status);
                trans.Commit();
                ZapiszDoLogu(String.Format(" idfaktury: {0}; status komplet dok. dostawy '{1}' -> '{2}'", IdFaktury, StatusStary, Status), false);
            }
            catch (Exception ex)
            {
                if (trans.Connection != null)
                    trans.Rollback();
                ObslugaBledu(String.Format("Błąd zmiany statusu komplet dok. dostawy; [{0}]; [idfaktury=\"{1}\"];", ex.Message, IdFaktury));
            }
        }



        /// <summary>
        /// Builds a note XML through cNOTA_OU on the shared connection, between START/STOP lines.
        /// Failures are recorded twice, once as the message and once as the full exception text.
        /// </summary>
        private void WyslijNote(int idFirmy)
        {
            ZapiszDoLogu("***** START Wysyłanie not OU *****");
            try
            {
                melroRia.DAL.cNOTA_OU notaOU = new melroRia.DAL.cNOTA_OU(conn);
                string NotaOUXml = string.Empty;
                string IdentyfikatorNotyOU = string.Empty;
                notaOU.NotaOUXml(35414, out NotaOUXml);
            }
            catch (Exception ex)
            {
                ObslugaBledu(ex.Message);
                ObslugaBledu(ex.ToString());
            }
            finally
            {
                ZapiszDoLogu("***** STOP Wysyłanie not OU *****");
            }
        }
        /// <summary>
        /// For each configured compliance status rule, it lists the company's invoices on the
        /// rule's path that have the rule's current status. It changes each invoice to the new
        /// status, first in eDokumenty and then in the office. A failure for one invoice is logged
        /// and the loop continues.
        /// </summary>
        private void ZmianaStatusuZgodnosci(melroRia.ObiektyXML.CKONFIGURACJA.Firma Firma)
        {
            WeryfikacjaEFakturyLista ListaFaktur;
            bool CzyBlad = false;
            string blad = "";
            try
            {
                ZapiszDoLogu("***** START Zmiana statusów zgodności *****");
                if (Firma.StatusyZgodnosci.Count > 0)
                {
                    for (int i = 0; i < Firma.StatusyZgodnosci.Count; i++)
                    {
                        // pobiera listę faktur z krótką listą
                        // odrzuca faktury z wersją wyfiltrowaną czyli trudne do zmiany statusów
                        DataSet ds = melroRia.DAL.CLISTA_FAKTUR_DO_ZMIANY_STATUSU.ExecuteDataSet(
                            conn,
                            Convert.ToInt16(Firma.IdFirmy.ToString()),
                            System.Data.SqlTypes.SqlInt32.Parse(Firma.StatusyZgodnosci[i].IdSciezki),
                            Firma.StatusyZgodnosci[i].StatusAktualny
                        );
                        // The DataSet and table are named so that the rows map onto
                        // WeryfikacjaEFakturyLista, the same list type the verification uses.
                        ds.DataSetName = "WeryfikacjaEFakturyLista";
                        if (ds.Tables[0] != null)
                        {
                            ds.Tables[0].TableName = "EFaktura";
                        }
                        ListaFaktur = (WeryfikacjaEFakturyLista)Uzytki.DataSetDoObiekt(ds, typeof(WeryfikacjaEFakturyLista));
                        if (ListaFaktur.Count > 0)
                        {
                            for (int j = 0; j < ListaFaktur.Count; j++)
                            {
                                try
                                {
                                    // zmiana statusu zgodności w eDokumenty
                                    eDokumentyCOM.DokumentZmienStatusZgodnosci(
                                        ListaFaktur[j].ID_FAKTURY_SPRZEDAZY,
                                        Firma.StatusyZgodnosci[i].StatusNowy,
                                        out CzyBlad,
                                        out blad);

                                    // A service error skips the local update, so the office never
                                    // shows a status that eDokumenty rejected.
                                    if (CzyBlad)
                                        throw new Exception(blad);

                                    // zmiana statusu zgodności w EFAKT_KANCELARIA eFaktur
                                    UstawStatusZgodnosciFaktury(ListaFaktur[j].ID_FAKTURY_SPRZEDAZY, Firma.StatusyZgodnosci[i].StatusNowy, Firma.StatusyZgodnosci[i].StatusAktualny);
                                }
                                catch (Exception ex)
                                {
                                    ObslugaBledu(ex.Message);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ObslugaBledu(ex.Message);
            }
            finally
            {
                ZapiszDoLogu("***** STOP Zmiana statusów zgodności *****");
            }
        }
        /// <summary>
        /// Writes the compliance status through CEFAKT_FAKTURY_ZMIEN_STATUS_ZGODNOSCI in its own
        /// transaction, and logs the change from old to new. A failure is rolled back if the
        /// transaction is still attached, and logged without rethrowing, so callers continue.
        /// </summary>
        private void UstawStatusZgodnosciFaktury(string IdFaktury, string Status, string StatusStary)
        {
            SqlTransaction trans = conn.BeginTransaction();
            try
            {
                melroRia.DAL.CEFAKT_FAKTURY_ZMIEN_STATUS_ZGODNOSCI.Execute(
                    trans,
                    System.Data.SqlTypes.SqlGuid.Parse(IdFaktury),
                    new System.Data.SqlTypes.SqlString(Status));

                trans.Commit();
                ZapiszDoLogu(String.Format(" idfaktury: {0}; status zgodnosci '{1}' -> '{2}'", IdFaktury, StatusStary, Status), false);
            }
            catch (Exception ex)
            {
                if (trans.Connection != null)
                    trans.Rollback();
                ObslugaBledu(String.Format("Błąd zmiany statusu zgodności eFaktury; [{0}]; [idfaktury=\"{1}\"];", ex.Message, IdFaktury));
            }
        }
    }
}
