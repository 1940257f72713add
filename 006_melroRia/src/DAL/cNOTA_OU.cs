/*
 * Reads a note by id through the RAP_NOTA_OU_XML stored procedure, which yields the whole note as
 * one XML string, and hands it back either unchanged or rebuilt into a typed document object.
 * Every method runs on the single connection given to the constructor, which the caller must open
 * beforehand and close afterwards. The public ZwrocNoteOU returns the raw XML plus two values
 * taken from its root. NotaOUXml uses the private overload, copies root elements into a header and
 * content object tree, and turns that tree into a string with Uzytki.ObiektDoXml.
 */
namespace melroRia.DAL
{
    using SYNORIX.Klient.WebService;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Linq;

    /// <summary>
    /// Czynności dotyczące noty OU
    /// </summary>
    class cNOTA_OU
    {

        /// <summary>
        /// Shared by all calls. It is never opened, closed or disposed here, so its lifetime
        /// belongs to the caller.
        /// </summary>
        SqlConnection conn;


        public cNOTA_OU(SqlConnection _conn)
            : base()
        {
            this.conn = _conn;
        }



        /// <summary>
        /// Pobranie Noty OU
        /// </summary>
        /// <param name="idNoty">Id noty</param>
        /// <param name="idDokumentu">Wynik</param>
        /// <param name="numerDokumentu">Wynik</param>
        public string ZwrocNoteOU(Int32 idNoty, out String idDokumentu, out String numerDokumentu)
        {
            String xml = String.Empty;

            // The command text is read as a procedure name only because CommandType is set to
            // StoredProcedure below, before execution.
            SqlCommand cmd_SelectionDataView = new SqlCommand("RAP_NOTA_OU_XML", this.conn);
            cmd_SelectionDataView.Parameters.Add("@P_ID_NOTY", SqlDbType.Int).Value = idNoty;

            cmd_SelectionDataView.CommandType = System.Data.CommandType.StoredProcedure;
            // Zero removes the command time limit, so a slow procedure blocks the caller until it
            // finishes.
            cmd_SelectionDataView.CommandTimeout = 0;

            // ExecuteReader needs the connection already open; on a closed connection it throws
            // InvalidOperationException.
            SqlDataReader dataReader00 = cmd_SelectionDataView.ExecuteReader();
            if (dataReader00.HasRows)
            {
                // Each row overwrites xml, so with several rows only the first column of the last
                // row is kept. A NULL in that column makes GetString throw.
                while (dataReader00.Read())
                {
                    xml = dataReader00.GetString(0);
                }
            }
            // The reader has to be closed before the same connection can run another command, such
            // as a later call on this object.
            dataReader00.Close();

            // With no rows, xml is still empty and Parse throws an XmlException. The out values
            // are then never assigned and the exception reaches the caller.
            XDocument x = XDocument.Parse(xml);
            // Element returns null for a missing child, so a root without ID_NOTY_ALT or
            // NUMER_PELNY ends in a NullReferenceException rather than an empty value.
            idDokumentu = x.Root.Element("ID_NOTY_ALT").Value;
            numerDokumentu = x.Root.Element("NUMER_PELNY").Value;

            return xml;
        }
        /// <summary>
        /// Pobranie Noty OU
        /// </summary>
        private String ZwrocNoteOU(Int32 idNoty)
        {
            // Same read as the public overload but without parsing, so an empty result is returned
            // as it is and the parse error surfaces in NotaOUXml instead.
            String xml = String.Empty;

            SqlCommand cmd_SelectionDataView = new SqlCommand("RAP_NOTA_OU_XML", this.conn);
            cmd_SelectionDataView.Parameters.Add("@P_ID_NOTY", SqlDbType.Int).Value = idNoty;

            cmd_SelectionDataView.CommandType = System.Data.CommandType.StoredProcedure;
            cmd_SelectionDataView.CommandTimeout = 0;

            SqlDataReader dataReader00 = cmd_SelectionDataView.ExecuteReader();
            if (dataReader00.HasRows)
            {
                while (dataReader00.Read())
                {
                    xml = dataReader00.GetString(0);
                }
            }
            dataReader00.Close();

            return xml;
        }


        /// <summary>
        /// Pobiera dane noty OU i przekazuje je w postaci xml dokumentu.
        /// </summary>
        /// <param name="idNoty">Id noty</param>
        /// <param name="idDokumentu">Wynik</param>
        /// <returns>String</returns>
        public String NotaOUXml(Int32 idNoty, out string idDokumentu)
        {
            // The note is parsed once and every field below is read from this tree. Each Element
            // chain throws NullReferenceException if that element, or its FIRMA, ODBIORCA or MPK
            // parent, is absent.
            XDocument x = XDocument.Parse(this.ZwrocNoteOU(idNoty));
            // Application fields, DocumentType and DocumentSymbol are fixed literals, not taken
            // from the note. DocumentDate and OperationDate are both the local date at the moment
            // of the call, formatted with the current culture's short date pattern, not
            // DATA_WYSTAWIENIA.
            String xml = Uzytki.ObiektDoXml(new obreRenNotaOU.Document
            {
                DocumentHeader = new obreRenNotaOU.DocumentDocumentHeader
                {
                    Application = new obreRenNotaOU.DocumentDocumentHeaderApplication
                    {
                        Name = "obreRen",
                        Version = "18.2.0",
                        FormatVersion = "1",
                        OperatorName = "Dravodor",
                        ID_Installation = "00000000-0000-0000-0000-000000000000"
                    },
                    DocumentID = x.Root.Element("ID_NOTY_ALT").Value,
                    DocumentType = "NO",
                    DocumentNumber = x.Root.Element("NUMER_PELNY").Value,
                    DocumentSymbol = "H",
                    DocumentDate = DateTime.Now.ToShortDateString(),
                    OperationDate = DateTime.Now.ToShortDateString()
                },
                DocumentContent = new obreRenNotaOU.DocumentDocumentContent
                {
                    NOTA_OU = new obreRenNotaOU.DocumentDocumentContentNOTA_OU
                    {
                        ID_NOTY = x.Root.Element("ID_NOTY").Value,
                        ID_NOTY_ALT = x.Root.Element("ID_NOTY_ALT").Value,
                        SYMBOL_NOTY = x.Root.Element("SYMBOL_NOTY").Value,
                        NUMER = x.Root.Element("NUMER").Value,
                        NUMER_PELNY = x.Root.Element("NUMER_PELNY").Value,
                        DATA_WYSTAWIENIA = x.Root.Element("DATA_WYSTAWIENIA").Value,
                        FIRMA = new obreRenNotaOU.DocumentDocumentContentNOTA_OUFIRMA
                        {
                            ID_FIRMY = x.Root.Element("FIRMA").Element("ID_FIRMY").Value,
                            NAZWA = x.Root.Element("FIRMA").Element("NAZWA").Value,
                            ADRES = x.Root.Element("FIRMA").Element("ADRES").Value,
                            MPZ_NAZWA = x.Root.Element("FIRMA").Element("MPZ_NAZWA").Value,
                            ID_MPZ = x.Root.Element("FIRMA").Element("ID_MPZ").Value,
                            ID_KONTRAHENTA = x.Root.Element("FIRMA").Element("ID_KONTRAHENTA").Value,
                            NIP = x.Root.Element("FIRMA").Element("NIP").Value
                        },
                        ODBIORCA = new obreRenNotaOU.DocumentDocumentContentNOTA_OUODBIORCA
                        {
                            NAZWA = x.Root.Element("ODBIORCA").Element("NAZWA").Value,
                            NIP = x.Root.Element("ODBIORCA").Element("NIP").Value,
                            ID_KTH_ALT = x.Root.Element("ODBIORCA").Element("ID_KTH_ALT").Value,
                            ID_KONTRAHENTA = x.Root.Element("ODBIORCA").Element("ID_KONTRAHENTA").Value,
                            ADRES = x.Root.Element("ODBIORCA").Element("ADRES").Value
                        },
                        MPK = new obreRenNotaOU.DocumentDocumentContentNOTA_OUMPK
                        {
                            ID_MPK = x.Root.Element("MPK").Element("ID_MPK").Value,
                            NAZWA = x.Root.Element("MPK").Element("NAZWA").Value,
                            PUNKT = x.Root.Element("MPK").Element("PUNKT").Value
                        },
                        KWOTA_BRUTTO = x.Root.Element("KWOTA_BRUTTO").Value,
                        KWOTA_NETTO = x.Root.Element("KWOTA_NETTO").Value,
                        KWOTA_VAT = x.Root.Element("KWOTA_VAT").Value,
                        KWOTA_SLOWNIE = x.Root.Element("KWOTA_SLOWNIE").Value,
                        TRESC = x.Root.Element("TRESC").Value,
                        WYSTAWCA = x.Root.Element("WYSTAWCA").Value,
                        OBCIAZENIE_UZNANIE = x.Root.Element("OBCIAZENIE_UZNANIE").Value,
                        WYSTAWIL = x.Root.Element("WYSTAWIL").Value,
                        ZAAKCEPTOWAL = x.Root.Element("ZAAKCEPTOWAL").Value
                    }
                }
            });
            // ID_NOTY_ALT is read again for the caller, so the out value always equals the
            // DocumentID written into the header.
            idDokumentu = x.Root.Element("ID_NOTY_ALT").Value;
            return xml;
        }

    }
}
