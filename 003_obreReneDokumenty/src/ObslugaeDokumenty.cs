/*
 * Connects the application's document module to a remote document service through an iFKeDokumenty
 * client, and keeps the local records held through eObiegDAL and eArchiwumDAL in step with it.
 * Nearly every operation starts with Inicjalizuj, which builds a fresh client from the firm's
 * stored login, password and service address, then forwards the call. The status methods read an
 * invoice's remote flow status and then update the local status, delete or archive the local copy,
 * or return the invoice to the service. The download method also follows corrected invoices
 * recursively. Outcomes meant for the user are shown through the dialog service.
 */
using CSK.Klient.WebService;

using obreRen.DAL;
using obreRen.eDokumenty.ObiektyXML.CEDOKUMENT_XML;
using obreRen.eDokumenty.ObiektyXML.CEFAKTURA_XML;
using obreRen.eDokumenty.ObiektyXML.CLISTA_ZALACZNIKOW;
using obreRen.Utils;
using obreRen.Utils.Services;
using System;

namespace obreRen.eDokumenty
{
    public class ObslugaeDokumenty
    {
        /// <summary>
        /// Supplies the firm id used for every settings and login lookup; only the constructor with
        /// parameters sets it.
        /// </summary>
        private ParametryFK ParametryFK;

        /// <summary>
        /// A new client is created on each Inicjalizuj call; ZmienStatusFakturyNaPobrany uses it
        /// without calling Inicjalizuj, so it depends on an earlier call.
        /// </summary>
        private iFKeDokumenty eDokumentyCOM;

        private eObiegDAL _eObiegDAL = null;
        private String connectionString;
        /// <summary>
        /// Assigned only in the constructor with parameters.
        /// </summary>
        public IDialogService MessageBoxService { get; }

        /// <summary>
        /// Leaves the settings, the DAL and the dialog service null, so methods that read them need
        /// the other constructor.
        /// </summary>
        public ObslugaeDokumenty()
        {
        }

        public ObslugaeDokumenty(ParametryFK parametry)
        {
            this.ParametryFK = parametry;
            // The connection string is derived once and used by the eObiegDAL created here;
            // eArchiwumDAL instances are built later from ParametryFK directly.
            this.connectionString = BaseDAL.ZwrocCS(ParametryFK);
            this._eObiegDAL = new eObiegDAL(connectionString);
            MessageBoxService = new DialogService();
        }

        public void Inicjalizuj()
        {
            // A new client on every call means the login, password and address are read again each
            // time, so a changed setting takes effect on the next operation.
            this.eDokumentyCOM = new iFKeDokumenty();
            String login = string.Empty;
            String haslo = string.Empty;
            // Credentials come back through out parameters for the firm in ParametryFK.IdFirmy;
            // the empty strings above are only initial values.
            _eObiegDAL.ZwrocUzytkownikaEDokumenty(ParametryFK.IdFirmy, out login, out haslo);


            // The address is a per-firm setting read under the key EFAKT_ADRES_WEBSERVICE, with
            // the firm id cast to decimal for the lookup.
            String adres = _eObiegDAL.PobierzWD("EFAKT_ADRES_WEBSERVICE", (decimal)ParametryFK.IdFirmy);

            this.eDokumentyCOM.WsUrl = adres;
            this.eDokumentyCOM.User = login;
            this.eDokumentyCOM.Password = haslo;
        }


        /// <summary>
        /// The selected invoice ids come back as XML in listaIdFakturXML; the bool is the client's
        /// result, passed on unchanged.
        /// </summary>
        public bool eDok_OknoWybierzFakturyDoPobraniaWgNip(string nipOdbiorcy, string komunikat, out string listaIdFakturXML)
        {
            this.Inicjalizuj();

            return this.eDokumentyCOM.eDok_OknoWybierzFakturyDoPobraniaWgNip(nipOdbiorcy, komunikat, out listaIdFakturXML);
        }

        public bool eDok_OknoWybierzFakturyDoPobrania(string listaCskOdbiorcowXML, string komunikat, out string listaIdFakturXML)
        {
            this.Inicjalizuj();

            return this.eDokumentyCOM.eDok_OknoWybierzFakturyDoPobrania(listaCskOdbiorcowXML, komunikat, out listaIdFakturXML);
        }

        /// <summary>
        /// The view, list and status methods below only forward to the client after initializing
        /// it; none of them touches local records.
        /// </summary>
        public void eDok_OknoPodgladDokumentu(string idDokumentu, string typDokumentu)
        {
            this.Inicjalizuj();

            this.eDokumentyCOM.eDok_OknoPodgladDokumentu(idDokumentu, typDokumentu);
        }

        public void eDok_OknoWyswietlFakturyWgNip(string nip)
        {
            this.Inicjalizuj();

            this.eDokumentyCOM.eDok_OknoWyswietlFakturyWgNip(nip);
        }

        public void eDok_ZmienStatusObiegu_Zaksiegowany(string idDokumentu)
        {
            this.Inicjalizuj();

            this.eDokumentyCOM.eDok_ZmienStatusObiegu_Zaksiegowany(idDokumentu);
        }

        public void eDok_ZmienStatusObiegu_Odrzucony(string idDokumentu, string uwagi)
        {
            this.Inicjalizuj();

            this.eDokumentyCOM.eDok_ZmienStatusObiegu_Odrzucony(idDokumentu, uwagi);
        }

        public void eDok_ZmienStatusObiegu_Pobrany(string idDokumentu)
        {
            this.Inicjalizuj();

            this.eDokumentyCOM.eDok_ZmienStatusObiegu_Pobrany(idDokumentu);
        }

        /// <summary>
        /// Sends the document's local GM status XML to the service and stores the reply next to
        /// that XML; a reported error throws before anything is stored.
        /// </summary>
        private void AktualizujStatusGMFaktury(string idDokumentu)
        {
            string statusGMXML = _eObiegDAL.eFaktDokumentyZwrocStatusGmXml(idDokumentu);
            this.Inicjalizuj();
            bool isError = false;
            string errorMessage = string.Empty;
            string statusGM = this.eDokumentyCOM.DokumentyZwrocDaneXML(statusGMXML, out isError, out errorMessage);
            if (isError)
            {
                throw new Exception(errorMessage);
            }
            _eObiegDAL.eFaktDokumentyStatusyAktualizacja(statusGMXML, statusGM);

        }

        /// <summary>
        /// The GM check runs only when the firm setting EFAKT_STATUSY_GM equals T in any letter
        /// case; any other value allows the return without contacting the service. When the check
        /// is on, the stored GM status is refreshed first, and the DAL's answer is returned as it
        /// is, with listaBlokad filled by the DAL.
        /// </summary>
        private bool CzyMoznaZwrocicDokument(string idDokumentu, out string listaBlokad)
        {
            listaBlokad = String.Empty;
            string statusyGM = _eObiegDAL.PobierzWD("EFAKT_STATUSY_GM", (decimal)ParametryFK.IdFirmy);
            if (statusyGM.ToUpper().Equals("T"))
            {
                AktualizujStatusGMFaktury(idDokumentu);
                bool uprawnienie = _eObiegDAL.eFaktCzyStatusGMZablokowany(idDokumentu, out listaBlokad);
                return uprawnienie;
            }
            else
            {
                return true;
            }
        }



        public void eDok_ZwrocFaktureDoEFaktur(string idDokumentu, string komentarz)
        {
            string listaBlokad = string.Empty;

            // A false result shows the list in listaBlokad and changes nothing. Otherwise the
            // local status is set before the remote one, so if the remote call throws, the local
            // record already shows the rejection and the archive move is not reached.
            if (!CzyMoznaZwrocicDokument(idDokumentu, out listaBlokad))
            {
                MessageBoxService.ShowWarning("Zwracanie faktur ze statusem GM:" + listaBlokad + " zostało zablokowane");
                return;
            }

            //Aktualizacja statusu
            _eObiegDAL.UstawStatusFaktury(idDokumentu, iFKeDokumenty._sStatusEObiegu_ODRZUCONY, komentarz);
            //Wysłanie statusu do eDokumentów
            this.eDok_ZmienStatusObiegu_Odrzucony(idDokumentu, komentarz);
            // Runs only after both status updates succeed; it uses the move without booking,
            // passing an empty string and false.
            eArchiwumDAL eArchiwum = new eArchiwumDAL(ParametryFK);
            eArchiwum.EfaktPrzeniesDoZaksiegowanychBezKsiegowania(idDokumentu, "", false);
        }

        public void eDok_OknoDokumentyPowiazane(string idDokumentu)
        {
            this.Inicjalizuj();

            this.eDokumentyCOM.eDok_OknoDokumentyPowiazane(idDokumentu);
        }
        /// <summary>
        /// The client reports errors through isError and errorMessage; if an error is reported,
        /// this method throws instead of returning a status.
        /// </summary>
        private EnumStatusEObiegu ZwrocStatusWeDokumentach(string idDokumentu)
        {
            Inicjalizuj();
            bool isError = false;
            string errorMessage = string.Empty;

            EnumStatusEObiegu status = eDokumentyCOM.FakturaZwrocStatusObiegu(idDokumentu, out isError, out errorMessage);
            if (isError)
            {
                throw new Exception(errorMessage);
            }
            return status;
        }

        public void SprawdzCzyZaksiegowanaPrzeniesDoHistorii(string idDokumentu)
        {
            EnumStatusEObiegu status = ZwrocStatusWeDokumentach(idDokumentu);

            // Not yet booked on the remote side: only the remote status is set to booked and the
            // local copy stays where it is. Already booked: the local copy is moved to history
            // without booking.
            if (status != EnumStatusEObiegu.dsoZaksiegowanyUOdbiorcy)
            {
                Inicjalizuj();
                this.eDokumentyCOM.eDok_ZmienStatusObiegu_Zaksiegowany(idDokumentu);
            }
            else
            {
                eArchiwumDAL eArchiwum = new eArchiwumDAL(ParametryFK);
                eArchiwum.EfaktPrzeniesDoZaksiegowanychBezKsiegowania(idDokumentu, "", false);
            }
        }

        public void SprawdzCzyPobrana_UsunLubZmienStatus(string idDokumentu)
        {

            EnumStatusEObiegu status = ZwrocStatusWeDokumentach(idDokumentu);
            // Any remote status other than dsoPobrany marks the local invoice as confirmed. Only
            // dsoPobrany deletes it from the local registry, and the message is shown before the
            // delete runs.
            if (status != EnumStatusEObiegu.dsoPobrany)
            {
                _eObiegDAL.UstawStatusFaktury(idDokumentu, iFKeDokumenty._sStatusEObiegu_POTWIERDZONY, "");
                MessageBoxService.ShowInformation("Status faktury ustawiono na 'Pobrana - potwierdzona' ");

            }
            else
            {
                MessageBoxService.ShowInformation("Faktura zostanie usunięta z kancelarii. Należy ponownie pobrać ją z systemu eFaktury.");
                _eObiegDAL.eFaktKancelariaUsun(idDokumentu);
            }
        }

        public void SprawdzCzyOdrzucona_OdrzucLubPrzeniesDoHistorii(string idDokumentu, string komentarz)
        {
            EnumStatusEObiegu status = ZwrocStatusWeDokumentach(idDokumentu);
            // Here dsoPobrany means the invoice is returned through eDok_ZwrocFaktureDoEFaktur,
            // which the GM check may refuse. Any other status moves the local copy with
            // EfaktPrzeniesDoZaksiegowanych, not with the variant without booking.
            if (status != EnumStatusEObiegu.dsoPobrany)
            {
                eArchiwumDAL eArchiwum = new eArchiwumDAL(ParametryFK);
                eArchiwum.EfaktPrzeniesDoZaksiegowanych(idDokumentu);
                MessageBoxService.ShowInformation("Status faktury ustawiono na 'Odrzucona - potwierdzona' ");
            }
            else
            {
                this.eDok_ZwrocFaktureDoEFaktur(idDokumentu, komentarz);
            }

        }

        

        /// <summary>
        /// Works through the firm's GM statuses in rounds. Each round asks eArchiwumDAL for status
        /// XML, sends it to the service and stores the reply with its request. The loop ends only
        /// on an empty reply without an error, and a reported error throws.
        /// </summary>
        public void AktualizujStatusGMFakturDlaFirmy()
        {
            bool isError = false;
            string errorMessage = string.Empty;
            this.Inicjalizuj();
            eArchiwumDAL eArchiwum = new eArchiwumDAL(ParametryFK);

            int maxLiczba = 0;
            string listaStatusowXML;
            string statusGMWZwrocie;
            while(true)
            {
                // maxLiczba is passed by ref, so whatever value the DAL writes back is the one
                // sent in the next round.
                listaStatusowXML = eArchiwum.EfaktDokumentyStatusyGwXml((decimal)ParametryFK.IdFirmy, ref maxLiczba);
                statusGMWZwrocie = this.eDokumentyCOM.DokumentyZwrocDaneXML(listaStatusowXML, out isError, out errorMessage);

                // On error the service reply is empty too, so the error is checked first; an empty
                // reply without an error ends the loop.
                if (!isError && statusGMWZwrocie == "")
                    return;

                if (!isError)
                {
                    if (statusGMWZwrocie.Length != 0)
                    {
                        eArchiwum.EfaktDokumentyStatusyAktualizacja(listaStatusowXML, statusGMWZwrocie);
                    }
                }
                else
                {
                    throw new Exception(errorMessage);
                }
            }
        }

        /// <summary>
        /// Parses the fetched XML as a CEDOKUMENT_XML Document rather than an invoice and only
        /// shows its DocumentID; nothing is stored.
        /// </summary>
        public void eDok_PobierzNote(string idDokumentu)
        {
            this.Inicjalizuj();
            string fakturaPelnaInfoXML = this.eDokumentyCOM.eDok_Pobierz(idDokumentu);

            ObiektyXML.CEDOKUMENT_XML.Document fInfo = Uzytki.XmlDoObiekt<ObiektyXML.CEDOKUMENT_XML.Document>(fakturaPelnaInfoXML);

            MessageBoxService.ShowInformation(fInfo.DocumentHeader.DocumentID);

        }

        /// <summary>
        /// Downloads one invoice into the local registry and follows the invoices that a correction
        /// corrects. Order: fetch and parse the XML, check the attachment for types FV and FK,
        /// fetch the compliance status, add the document locally with the raw XML, then mark it
        /// downloaded remotely and confirmed locally. An error in either check shows a message and
        /// returns with nothing stored and all counters at 0.
        /// </summary>
        public void eDok_PobierzFaktureWrazZKorektami2(string idDokumentu, out int liczbaPobranych, out int liczbaPobranychAutomat
            , out int liczbaPrzypisanych, bool automat, string sposobIdentyfikacjiOdbiorcy, bool fPapier = false)
        {
            // Out parameters must be assigned before any early return, so they are zeroed first.
            liczbaPobranych = 0;
            liczbaPobranychAutomat = 0;
            liczbaPrzypisanych = 0;
            this.Inicjalizuj();
            bool isError = false;
            string errorMessage = String.Empty;

            //Pobieramy fakturę o zadanym numerze
            string fakturaPelnaInfoXML = this.eDokumentyCOM.eDok_Pobierz(idDokumentu);

            // The root's lazy properties keep InvoiceHeader from being null here, even when the
            // XML has no such element.
            ObiektyXML.CEFAKTURA_XML.DocumentInvoice fInfo = Uzytki.XmlDoObiekt<ObiektyXML.CEFAKTURA_XML.DocumentInvoice>(fakturaPelnaInfoXML);

            bool czyEobieg = false;
            // Only types FV and FK get the attachment check; for any other type czyEobieg stays
            // false and is stored that way.
            if ((fInfo.InvoiceHeader.DocumentType.Equals("FV")) || (fInfo.InvoiceHeader.DocumentType.Equals("FK")))
            {
                czyEobieg = this.eDokumentyCOM.SprawdzZalacznikieObiegKsiegowania(fInfo.InvoiceHeader.DocumentID, out isError, out errorMessage);
                if (isError)
                {
                    MessageBoxService.ShowError(errorMessage);
                    return;
                }
            }


            string status = this.eDokumentyCOM.DokumentZwrocStatusZgodnosciStr(fInfo.InvoiceHeader.DocumentID, out isError, out errorMessage);

            if (isError)
            {
                MessageBoxService.ShowError(errorMessage);
                return;
            }


            bool? lWartoscCalaDodana = false;
            // Stores the compliance status, the paper flag, the attachment result and the XML
            // exactly as fetched; in a call with no corrections followed, both counters end at 1.
            _eObiegDAL.eFaktKancelariaDodajEDokument(fInfo.InvoiceHeader.DocumentID, ParametryFK.IdFirmy, sposobIdentyfikacjiOdbiorcy, status, fPapier, czyEobieg, null, fakturaPelnaInfoXML,
                out lWartoscCalaDodana);
            liczbaPrzypisanych += 1;
            liczbaPobranych += 1;

            // Runs after the local add and uses the client set up by Inicjalizuj above; a service
            // error throws here.
            ZmienStatusFakturyNaPobrany(fInfo.InvoiceHeader.DocumentID);

            //Pobieramy wszystkie faktury korygowane
            if ((fInfo.InvoiceHeader.DocumentType.Equals("FK")))
            {
                // Walks CorrectedInvoices by index and skips entries whose DocumentID is null.
                for (int i = 0; i < fInfo.InvoiceHeader.CorrectedInvoices.Count; i++)
                {
                    if (fInfo.InvoiceHeader.CorrectedInvoices[i].DocumentID != null)
                    {
                        string idDok = fInfo.InvoiceHeader.CorrectedInvoices[i].DocumentID;
                        bool czyPobierz = false;

                        //Najpierw sprawdzamy czy faktura do której dokumnet koryguje już w systemie istnieje
                        czyPobierz = _eObiegDAL.eFaktFakturyZnajdzKorekte(idDok);
                        // Only ids that eFaktFakturyZnajdzKorekte reports are handled: each is
                        // first settled through SprawdzCzyOdrzucona_OdrzucLubPrzeniesDoHistorii
                        // with an empty comment, then downloaded again.
                        if (czyPobierz)
                        {
                            this.SprawdzCzyOdrzucona_OdrzucLubPrzeniesDoHistorii(idDok, "");
                            czyPobierz = true;
                        }
                        if(czyPobierz )
                        {
                            // The paper flag is queried for each corrected invoice and replaces
                            // fPapier before the recursive call. That call receives the same out
                            // variables, automat and identification method, so a corrected invoice
                            // that is itself type FK recurses further.
                            fPapier = this.eDok_FakturaZwrocCzyPapier(idDok);
                            eDok_PobierzFaktureWrazZKorektami2(idDok, out liczbaPobranych, out liczbaPobranychAutomat, out liczbaPrzypisanych, automat, sposobIdentyfikacjiOdbiorcy, fPapier);
                        }
                    }
                }
            }
        }

        

        public void eDok_TEST(string idDokumentu)
        {

            this.Inicjalizuj();

            bool isError = false;
            string errorMessage = String.Empty;

            //Pobieramy listę załączników do faktury
            string listaZalacznikowXML = this.eDokumentyCOM.PobierzListeZalacznikowFaktury(idDokumentu, "", iFKeDokumenty.c_TYP_ZALACZNIKA__EOBIEG_KSIEGOWANIA, out isError, out errorMessage);

            bool p = false;
        }

        /// <summary>
        /// Needs eDokumentyCOM already created by Inicjalizuj. The local status becomes confirmed
        /// only after the service accepts dsoPobrany; otherwise the service's message is thrown.
        /// </summary>
        public void ZmienStatusFakturyNaPobrany(string IdFaktury)
        {
            bool isError;
            string errorMessage = "";
            this.eDokumentyCOM.FakturaZmienStatusObiegu(IdFaktury, EnumStatusEObiegu.dsoPobrany, "", out isError, out errorMessage);
            if (!isError)
                _eObiegDAL.UstawStatusFaktury(IdFaktury, iFKeDokumenty._sStatusEObiegu_POTWIERDZONY, "");
            else
                throw new Exception(errorMessage);
        }

        /// <summary>
        /// Initializes the client and returns its paper flag for the invoice.
        /// </summary>
        public bool eDok_FakturaZwrocCzyPapier(string IdFaktury)
        {
            this.Inicjalizuj();
            return this.eDokumentyCOM.eDok_FakturaZwrocCzyPapier(IdFaktury);
        }

    }
}
