/*
 * Static wrappers around SQL Server stored procedures. Each method names one procedure, builds
 * that procedure's SqlParameter array and passes both to UzytkiDM to run. The methods fall into
 * three kinds. Data queries take a string and return whatever UzytkiDM.ExecuteToXml returns.
 * Status and attribute writers run inside a caller's SqlTransaction and return nothing. The
 * "MetodaWykonaj" gateways send an XML request in @P_METODA_XML and return the XML reply read from
 * the output parameter @P_RESULT_XML. Most gateways have a connection overload and a transaction
 * overload that both lead into one private body, where a null transaction means none. No state is
 * kept between calls, and the caller owns the connection and any transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM
{
    /// <summary>
    /// The class has no fields, and every call builds fresh SqlParameter objects, so parameter
    /// instances are never shared between calls.
    /// </summary>
    public static class DM_Facade
    {
        /// <summary>
        /// Runs [dbo].[COM_IFKAUTO_DOKUMENTY_LISTA] on con with a single input. No transaction
        /// argument is passed, and the result is returned exactly as ExecuteToXml produced it.
        /// </summary>
        public static string ComIFKautoDokumentyLista(SqlConnection con, string parametryXml)
        {
            // nazwa holds the schema-qualified, bracketed procedure name in the exact form
            // UzytkiDM receives it.
            string nazwa = "[dbo].[COM_IFKAUTO_DOKUMENTY_LISTA]";
            // The value true goes unchanged to UzytkiDM as its second argument, as it does in
            // every method here.
            bool transakcja = true;

            // One-element array: the procedure receives only @P_PARAMETRY_XML. It is typed
            // VarChar, not NVarChar, so the text is sent non-Unicode, and because no Size is set
            // the length is taken from the value.
            var param = new System.Data.SqlClient.SqlParameter[]
                                {
                new System.Data.SqlClient.SqlParameter("@P_PARAMETRY_XML", System.Data.SqlDbType.VarChar)
                                        {
                            // A C# null Value would count as the parameter not being supplied, so
                            // ?? swaps it for DBNull.Value and the procedure gets an explicit SQL
                            // NULL. The cast to object is needed because string and DBNull share
                            // no type for ??.
                            Value = (object)parametryXml ?? DBNull.Value
                        }
                
                                };

            // The returned string is passed on as is, so any handling of a null or empty result
            // belongs to the caller.
            string wynik = DAL.ProceduryDM.UzytkiDM.ExecuteToXml(nazwa, transakcja, param, con);
            return wynik;
        }

        /// <summary>
        /// Sets a document status through [dbo].[DOK_ZMIEN_STATUS] inside the caller's transaction.
        /// trans must not be null, because its Connection is read, and commit or rollback stays
        /// with the caller. No result is read back.
        /// </summary>
        public static void DokZmienStatus(System.Data.SqlClient.SqlTransaction trans, Int32? id_dok, string nazwa_statusu, string wartosc_statusu, string komentarz_statusu)
        {
            string nazwa = "[dbo].[DOK_ZMIEN_STATUS]";
            bool transakcja = true;
            // Four inputs: komentarz_statusu is sent as @P_KOMENTARZ, so the C# and SQL names
            // differ for this one.
            var param = new System.Data.SqlClient.SqlParameter[]
                                {
                new System.Data.SqlClient.SqlParameter("@P_ID_DOK", System.Data.SqlDbType.Int)
                                        {
                            // Boxing a null Int32? gives null, which ?? turns into DBNull. For
                            // example, id_dok = 42 is sent as 42, while id_dok = null is sent as
                            // SQL NULL. The three strings below follow the same null rule.
                            Value = (object)id_dok ?? DBNull.Value
                        }
                ,
                new System.Data.SqlClient.SqlParameter("@P_NAZWA_STATUSU", System.Data.SqlDbType.VarChar)
                                        {
                            Value = (object)nazwa_statusu ?? DBNull.Value
                        }
                ,
                new System.Data.SqlClient.SqlParameter("@P_WARTOSC_STATUSU", System.Data.SqlDbType.VarChar)
                                        {
                            Value = (object)wartosc_statusu ?? DBNull.Value
                        }
                ,
                new System.Data.SqlClient.SqlParameter("@P_KOMENTARZ", System.Data.SqlDbType.VarChar)
                                        {
                            Value = (object)komentarz_statusu ?? DBNull.Value
                        }
                
                                };
            // The connection is taken from trans, so the command always targets the same
            // connection the transaction was opened on.
            DAL.ProceduryDM.UzytkiDM.ExecuteNonQuery(nazwa, transakcja, param, trans.Connection, trans);
        }

        public static string ComOBRERENDokumentDane(SqlConnection con, string parametryXml)
        {
            string nazwa = "[dbo].[COM_OBREREN_DOKUMENT_DANE]";
            bool transakcja = true;

            var param = new System.Data.SqlClient.SqlParameter[]
                                {
                new System.Data.SqlClient.SqlParameter("@P_PARAMETRY_XML", System.Data.SqlDbType.VarChar)
                                        {
                            // A null parametryXml reaches the procedure as SQL NULL rather than as
                            // a missing parameter.
                            Value = (object)parametryXml ?? DBNull.Value
                        }
                
                                };

            string wynik = DAL.ProceduryDM.UzytkiDM.ExecuteToXml(nazwa, transakcja, param, con);
            return wynik;
        }

        /// <summary>
        /// Queries [dbo].[COM_DOKUMENT_LISTA_PLIKOW] by a GUID. Guid is a value type, so there is
        /// no null case and no DBNull mapping here, unlike the other inputs.
        /// </summary>
        public static string ComDokumentListaPlikow(SqlConnection con, Guid alt_dok)
        {
            string nazwa = "[dbo].[COM_DOKUMENT_LISTA_PLIKOW]";
            bool transakcja = true;
            var param = new System.Data.SqlClient.SqlParameter[]
                                {
                new System.Data.SqlClient.SqlParameter("@P_ALT_DOK", System.Data.SqlDbType.UniqueIdentifier)
                                        {
                            // alt_dok is boxed and sent as UniqueIdentifier exactly as given; no
                            // check is made on its value.
                            Value = alt_dok
                        }
                
                                };

            string wynik = DAL.ProceduryDM.UzytkiDM.ExecuteToXml(nazwa, transakcja, param, con);
            return wynik;
        }

        /// <summary>
        /// Connection-only entry: it passes a null transaction to the private body, so the
        /// procedure runs on con with no transaction.
        /// </summary>
        public static string ObiegMetodaWykonaj(SqlConnection con, string metodaXml)
        {
            return ObiegMetodaWykonaj(con, (SqlTransaction)null, metodaXml);
        }

        /// <summary>
        /// tran must not be null: tran.Connection is read first, so a null transaction throws
        /// NullReferenceException before any database work.
        /// </summary>
        public static string ObiegMetodaWykonaj(SqlTransaction tran, string metodaXml)
        {
            return ObiegMetodaWykonaj(tran.Connection, tran, metodaXml);
        }

        /// <summary>
        /// Shared body of both public overloads. It builds the request and output parameters,
        /// executes, then reads the reply. Reading must come after ExecuteNonQuery, because the
        /// output value is filled in only when the command completes.
        /// </summary>
        private static string ObiegMetodaWykonaj(SqlConnection con, SqlTransaction tran, string metodaXml)
        {
            string nazwa = "[dbo].[OBIEG_METODA_WYKONAJ]";
            bool transakcja = true;
            // The output parameter is kept in its own variable as well as in the array, since its
            // Value has to be read later from this same object. It is typed Xml with Direction
            // Output and no Value.
            var paramResultXml = new System.Data.SqlClient.SqlParameter("@P_RESULT_XML", System.Data.SqlDbType.Xml)
                                     {
                                         Direction = System.Data.ParameterDirection.Output
                                     };
            // The request is typed SqlDbType.Xml, so SQL Server parses it as XML. Text that is not
            // well-formed XML fails on the server rather than here.
            var param = new System.Data.SqlClient.SqlParameter[]
                                {
                new System.Data.SqlClient.SqlParameter("@P_METODA_XML", System.Data.SqlDbType.Xml)
                                        {
                            // A null metodaXml is sent as SQL NULL, leaving the procedure to
                            // decide what an empty request means.
                            Value = (object)metodaXml ?? DBNull.Value
                        }
                ,
                paramResultXml
                
                                };

            // con and tran are passed together; tran is null when the connection overload was
            // used.
            DAL.ProceduryDM.UzytkiDM.ExecuteNonQuery(nazwa, transakcja, param, con, tran);

            // A SQL NULL reply arrives as DBNull.Value and is returned as null, and any other
            // value is cast straight to string. For example, if the procedure leaves @P_RESULT_XML
            // as NULL, the caller gets null, not an empty string.
            string wynik = paramResultXml.Value == DBNull.Value ? null : (string)paramResultXml.Value;
            return wynik;

        }

        /// <summary>
        /// Runs the OBREREN gateway on con with no transaction.
        /// </summary>
        public static string OBRERENMetodaWykonaj(SqlConnection con, string metodaXml)
        {
            return OBRERENMetodaWykonaj(con, (SqlTransaction)null, metodaXml);
        }

        /// <summary>
        /// tran must be non-null; the command uses tran.Connection so it shares the transaction's
        /// connection.
        /// </summary>
        public static string OBRERENMetodaWykonaj(SqlTransaction tran, string metodaXml)
        {
            return OBRERENMetodaWykonaj(tran.Connection, tran, metodaXml);
        }

        /// <summary>
        /// This is the same sequence as ObiegMetodaWykonaj, aimed at [dbo].[OBREREN_METODA_WYKONAJ].
        /// The output must still be read after execution.
        /// </summary>
        private static string OBRERENMetodaWykonaj(SqlConnection con, SqlTransaction tran, string metodaXml)
        {
            string nazwa = "[dbo].[OBREREN_METODA_WYKONAJ]";
            bool transakcja = true;
            var paramResultXml = new System.Data.SqlClient.SqlParameter("@P_RESULT_XML", System.Data.SqlDbType.Xml)
                                     {
                                         Direction = System.Data.ParameterDirection.Output
                                     };
            var param = new System.Data.SqlClient.SqlParameter[]
                                {
                new System.Data.SqlClient.SqlParameter("@P_METODA_XML", System.Data.SqlDbType.Xml)
                                        {
                            Value = (object)metodaXml ?? DBNull.Value
                        }
                ,
                paramResultXml
                
                                };

            // Runs [dbo].[OBREREN_METODA_WYKONAJ] with the same con/tran pair; tran may be null.
            DAL.ProceduryDM.UzytkiDM.ExecuteNonQuery(nazwa, transakcja, param, con, tran);

            // DBNull becomes null; otherwise the XML text is returned.
            string wynik = paramResultXml.Value == DBNull.Value ? null : (string)paramResultXml.Value;
            return wynik;

        }

        /// <summary>
        /// Entry for [dbo].[IPROD_METODA_WYKONAJ]. This and the next two methods repeat the
        /// ObiegMetodaWykonaj pattern and differ only in the procedure name.
        /// </summary>
        public static string IProdMetodaWykonaj(SqlConnection con, string metodaXml)
        {
            return IProdMetodaWykonaj(con, (SqlTransaction)null, metodaXml);
        }

        public static string IProdMetodaWykonaj(SqlTransaction tran, string metodaXml)
        {
            // A null tran throws here when its Connection is read.
            return IProdMetodaWykonaj(tran.Connection, tran, metodaXml);
        }

        private static string IProdMetodaWykonaj(SqlConnection con, SqlTransaction tran, string metodaXml)
        {
            string nazwa = "[dbo].[IPROD_METODA_WYKONAJ]";
            bool transakcja = true;
            var paramResultXml = new System.Data.SqlClient.SqlParameter("@P_RESULT_XML", System.Data.SqlDbType.Xml)
                                     {
                                         Direction = System.Data.ParameterDirection.Output
                                     };
            var param = new System.Data.SqlClient.SqlParameter[]
                                {
                new System.Data.SqlClient.SqlParameter("@P_METODA_XML", System.Data.SqlDbType.Xml)
                                        {
                            Value = (object)metodaXml ?? DBNull.Value
                        }
                ,
                paramResultXml
                
                                };

            // Output is available only after this call returns.
            DAL.ProceduryDM.UzytkiDM.ExecuteNonQuery(nazwa, transakcja, param, con, tran);

            // A NULL reply maps to null, so callers must check for null before parsing.
            string wynik = paramResultXml.Value == DBNull.Value ? null : (string)paramResultXml.Value;
            return wynik;

        }

        /// <summary>
        /// Gateway to [dbo].[KOLD_METODA_WYKONAJ], with no transaction.
        /// </summary>
        public static string KoldMetodaWykonaj(SqlConnection con, string metodaXml)
        {
            return KoldMetodaWykonaj(con, (SqlTransaction)null, metodaXml);
        }

        public static string KoldMetodaWykonaj(SqlTransaction tran, string metodaXml)
        {
            // Transaction overload: the command joins the caller's transaction on tran.Connection.
            return KoldMetodaWykonaj(tran.Connection, tran, metodaXml);
        }

        private static string KoldMetodaWykonaj(SqlConnection con, SqlTransaction tran, string metodaXml)
        {
            string nazwa = "[dbo].[KOLD_METODA_WYKONAJ]";
            bool transakcja = true;
            var paramResultXml = new System.Data.SqlClient.SqlParameter("@P_RESULT_XML", System.Data.SqlDbType.Xml)
                                     {
                                         Direction = System.Data.ParameterDirection.Output
                                     };
            var param = new System.Data.SqlClient.SqlParameter[]
                                {
                new System.Data.SqlClient.SqlParameter("@P_METODA_XML", System.Data.SqlDbType.Xml)
                                        {
                            Value = (object)metodaXml ?? DBNull.Value
                        }
                ,
                paramResultXml
                
                                };

            // A null tran here means the call runs without a transaction.
            DAL.ProceduryDM.UzytkiDM.ExecuteNonQuery(nazwa, transakcja, param, con, tran);

            // Example: a reply of <r/> is returned as "<r/>", and a NULL reply is returned as
            // null.
            string wynik = paramResultXml.Value == DBNull.Value ? null : (string)paramResultXml.Value;
            return wynik;

        }

        /// <summary>
        /// Gateway to [dbo].[ICRM_METODA_WYKONAJ] on a plain connection.
        /// </summary>
        public static string ICRMMetodaWykonaj(SqlConnection con, string metodaXml)
        {
            return ICRMMetodaWykonaj(con, (SqlTransaction)null, metodaXml);
        }

        public static string ICRMMetodaWykonaj(SqlTransaction tran, string metodaXml)
        {
            // tran must not be null; its connection and the transaction itself are both forwarded.
            return ICRMMetodaWykonaj(tran.Connection, tran, metodaXml);
        }

        /// <summary>
        /// Same sequence as the other gateways: Xml input, Xml output, execute, then map DBNull to
        /// null.
        /// </summary>
        private static string ICRMMetodaWykonaj(SqlConnection con, SqlTransaction tran, string metodaXml)
        {
            string nazwa = "[dbo].[ICRM_METODA_WYKONAJ]";
            bool transakcja = true;
            var paramResultXml = new System.Data.SqlClient.SqlParameter("@P_RESULT_XML", System.Data.SqlDbType.Xml)
                                     {
                                         Direction = System.Data.ParameterDirection.Output
                                     };
            var param = new System.Data.SqlClient.SqlParameter[]
                                {
                new System.Data.SqlClient.SqlParameter("@P_METODA_XML", System.Data.SqlDbType.Xml)
                                        {
                            Value = (object)metodaXml ?? DBNull.Value
                        }
                ,
                paramResultXml
                
                                };

            // Execution happens before the output value is read; swapping the order would read an
            // unset Value.
            DAL.ProceduryDM.UzytkiDM.ExecuteNonQuery(nazwa, transakcja, param, con, tran);

            string wynik = paramResultXml.Value == DBNull.Value ? null : (string)paramResultXml.Value;
            return wynik;

        }

        /// <summary>
        /// Gateway to [dbo].[ISKLEP_METODA_WYKONAJ] with no transaction.
        /// </summary>
        public static string ISklepMetodaWykonaj(SqlConnection con, string metodaXml)
        {
            return ISklepMetodaWykonaj(con, (SqlTransaction)null, metodaXml);
        }

        public static string ISklepMetodaWykonaj(SqlTransaction tran, string metodaXml)
        {
            // A null tran fails here with NullReferenceException.
            return ISklepMetodaWykonaj(tran.Connection, tran, metodaXml);
        }

        private static string ISklepMetodaWykonaj(SqlConnection con, SqlTransaction tran, string metodaXml)
        {
            string nazwa = "[dbo].[ISKLEP_METODA_WYKONAJ]";
            bool transakcja = true;
            var paramResultXml = new System.Data.SqlClient.SqlParameter("@P_RESULT_XML", System.Data.SqlDbType.Xml)
                                     {
                                         Direction = System.Data.ParameterDirection.Output
                                     };
            var param = new System.Data.SqlClient.SqlParameter[]
                                {
                new System.Data.SqlClient.SqlParameter("@P_METODA_XML", System.Data.SqlDbType.Xml)
                                        {
                            Value = (object)metodaXml ?? DBNull.Value
                        }
                ,
                paramResultXml
                
                                };

            // The con/tran pair is passed as received from the public overload.
            DAL.ProceduryDM.UzytkiDM.ExecuteNonQuery(nazwa, transakcja, param, con, tran);

            // null stands for a NULL reply from the procedure, not for an error.
            string wynik = paramResultXml.Value == DBNull.Value ? null : (string)paramResultXml.Value;
            return wynik;

        }

        /// <summary>
        /// Changes one attribute value through [dbo].[ATRYBUTY_DOK_ZMIEN] inside the caller's
        /// transaction. Like DokZmienStatus, it needs a non-null trans and returns nothing.
        /// </summary>
        public static void DokAtrybutZmien(System.Data.SqlClient.SqlTransaction trans, Int32? id_atrybutu, string wartosc)
        {
            string nazwa = "[dbo].[ATRYBUTY_DOK_ZMIEN]";
            bool transakcja = true;
            // id_atrybutu is sent as @P_ID_ATRYBUTY, so the names differ. wartosc goes as VarChar
            // @P_WARTOSC, so a null wartosc reaches the procedure as NULL, which is distinct from
            // an empty string ''.
            var param = new System.Data.SqlClient.SqlParameter[]
                                {
                new System.Data.SqlClient.SqlParameter("@P_ID_ATRYBUTY", System.Data.SqlDbType.Int)
                                        {
                            Value = (object)id_atrybutu ?? DBNull.Value
                        }
                ,
                new System.Data.SqlClient.SqlParameter("@P_WARTOSC", System.Data.SqlDbType.VarChar)
                                        {
                            Value = (object)wartosc ?? DBNull.Value
                        }
                
                                };
            // The connection comes from trans, so the update runs on the transaction's own
            // connection and inside it.
            DAL.ProceduryDM.UzytkiDM.ExecuteNonQuery(nazwa, transakcja, param, trans.Connection, trans);
        }

        /// <summary>
        /// Gateway to [dbo].[IST_METODA_WYKONAJ] with no transaction.
        /// </summary>
        public static string ISTMetodaWykonaj(SqlConnection con, string metodaXml)
        {
            return ISTMetodaWykonaj(con, (SqlTransaction)null, metodaXml);
        }

        public static string ISTMetodaWykonaj(SqlTransaction tran, string metodaXml)
        {
            // Reads tran.Connection, so tran must not be null.
            return ISTMetodaWykonaj(tran.Connection, tran, metodaXml);
        }

        private static string ISTMetodaWykonaj(SqlConnection con, SqlTransaction tran, string metodaXml)
        {
            string nazwa = "[dbo].[IST_METODA_WYKONAJ]";
            bool transakcja = true;
            var paramResultXml = new System.Data.SqlClient.SqlParameter("@P_RESULT_XML", System.Data.SqlDbType.Xml)
                                     {
                                         Direction = System.Data.ParameterDirection.Output
                                     };
            var param = new System.Data.SqlClient.SqlParameter[]
                                {
                new System.Data.SqlClient.SqlParameter("@P_METODA_XML", System.Data.SqlDbType.Xml)
                                        {
                            Value = (object)metodaXml ?? DBNull.Value
                        }
                ,
                paramResultXml
                
                                };

            // Runs IST_METODA_WYKONAJ; tran is null for the connection overload.
            DAL.ProceduryDM.UzytkiDM.ExecuteNonQuery(nazwa, transakcja, param, con, tran);

            // A DBNull reply becomes null; otherwise the XML comes back as a string.
            string wynik = paramResultXml.Value == DBNull.Value ? null : (string)paramResultXml.Value;
            return wynik;

        }

        /// <summary>
        /// Gateway to [dbo].[IKP_METODA_WYKONAJ] on a plain connection.
        /// </summary>
        public static string IKPMetodaWykonaj(SqlConnection con, string metodaXml)
        {
            return IKPMetodaWykonaj(con, (SqlTransaction)null, metodaXml);
        }

        public static string IKPMetodaWykonaj(SqlTransaction tran, string metodaXml)
        {
            // A non-null tran is required, and its connection is reused.
            return IKPMetodaWykonaj(tran.Connection, tran, metodaXml);
        }

        private static string IKPMetodaWykonaj(SqlConnection con, SqlTransaction tran, string metodaXml)
        {
            string nazwa = "[dbo].[IKP_METODA_WYKONAJ]";
            bool transakcja = true;
            var paramResultXml = new System.Data.SqlClient.SqlParameter("@P_RESULT_XML", System.Data.SqlDbType.Xml)
                                     {
                                         Direction = System.Data.ParameterDirection.Output
                                     };
            var param = new System.Data.SqlClient.SqlParameter[]
                                {
                new System.Data.SqlClient.SqlParameter("@P_METODA_XML", System.Data.SqlDbType.Xml)
                                        {
                            Value = (object)metodaXml ?? DBNull.Value
                        }
                ,
                paramResultXml
                
                                };

            // The output value is filled in only once this call completes.
            DAL.ProceduryDM.UzytkiDM.ExecuteNonQuery(nazwa, transakcja, param, con, tran);

            // Callers get null for a NULL reply and must handle it.
            string wynik = paramResultXml.Value == DBNull.Value ? null : (string)paramResultXml.Value;
            return wynik;

        }

        /// <summary>
        /// Gateway to [dbo].[IHURT_METODA_WYKONAJ] with no transaction.
        /// </summary>
        public static string IHurtMetodaWykonaj(SqlConnection con, string metodaXml)
        {
            return IHurtMetodaWykonaj(con, (SqlTransaction)null, metodaXml);
        }

        public static string IHurtMetodaWykonaj(SqlTransaction tran, string metodaXml)
        {
            // tran must not be null; the call joins that transaction.
            return IHurtMetodaWykonaj(tran.Connection, tran, metodaXml);
        }

        private static string IHurtMetodaWykonaj(SqlConnection con, SqlTransaction tran, string metodaXml)
        {
            string nazwa = "[dbo].[IHURT_METODA_WYKONAJ]";
            bool transakcja = true;
            var paramResultXml = new System.Data.SqlClient.SqlParameter("@P_RESULT_XML", System.Data.SqlDbType.Xml)
                                     {
                                         Direction = System.Data.ParameterDirection.Output
                                     };
            var param = new System.Data.SqlClient.SqlParameter[]
                                {
                new System.Data.SqlClient.SqlParameter("@P_METODA_XML", System.Data.SqlDbType.Xml)
                                        {
                            Value = (object)metodaXml ?? DBNull.Value
                        }
                ,
                paramResultXml
                
                                };

            // The same execute-then-read order as the other gateways.
            DAL.ProceduryDM.UzytkiDM.ExecuteNonQuery(nazwa, transakcja, param, con, tran);

            // Maps DBNull to null and casts any other value to string.
            string wynik = paramResultXml.Value == DBNull.Value ? null : (string)paramResultXml.Value;
            return wynik;

        }

        /// <summary>
        /// Gateway to [dbo].[ICE_METODA_WYKONAJ] with no transaction.
        /// </summary>
        public static string ICEMetodaWykonaj(SqlConnection con, string metodaXml)
        {
            return ICEMetodaWykonaj(con, (SqlTransaction)null, metodaXml);
        }

        public static string ICEMetodaWykonaj(SqlTransaction tran, string metodaXml)
        {
            // Forwards tran and its connection; tran must be non-null.
            return ICEMetodaWykonaj(tran.Connection, tran, metodaXml);
        }

        private static string ICEMetodaWykonaj(SqlConnection con, SqlTransaction tran, string metodaXml)
        {
            string nazwa = "[dbo].[ICE_METODA_WYKONAJ]";
            bool transakcja = true;
            var paramResultXml = new System.Data.SqlClient.SqlParameter("@P_RESULT_XML", System.Data.SqlDbType.Xml)
                                     {
                                         Direction = System.Data.ParameterDirection.Output
                                     };
            var param = new System.Data.SqlClient.SqlParameter[]
                                {
                new System.Data.SqlClient.SqlParameter("@P_METODA_XML", System.Data.SqlDbType.Xml)
                                        {
                            Value = (object)metodaXml ?? DBNull.Value
                        }
                ,
                paramResultXml
                
                                };

            // Executes ICE_METODA_WYKONAJ with the con/tran pair.
            DAL.ProceduryDM.UzytkiDM.ExecuteNonQuery(nazwa, transakcja, param, con, tran);

            // The reply is read only after execution; a NULL reply gives null.
            string wynik = paramResultXml.Value == DBNull.Value ? null : (string)paramResultXml.Value;
            return wynik;

        }

        /// <summary>
        /// Gateway to [dbo].[IMA_METODA_WYKONAJ] on a plain connection.
        /// </summary>
        public static string IMAMetodaWykonaj(SqlConnection con, string metodaXml)
        {
            return IMAMetodaWykonaj(con, (SqlTransaction)null, metodaXml);
        }

        public static string IMAMetodaWykonaj(SqlTransaction tran, string metodaXml)
        {
            // tran must not be null, because its Connection is read.
            return IMAMetodaWykonaj(tran.Connection, tran, metodaXml);
        }

        private static string IMAMetodaWykonaj(SqlConnection con, SqlTransaction tran, string metodaXml)
        {
            string nazwa = "[dbo].[IMA_METODA_WYKONAJ]";
            bool transakcja = true;
            var paramResultXml = new System.Data.SqlClient.SqlParameter("@P_RESULT_XML", System.Data.SqlDbType.Xml)
                                     {
                                         Direction = System.Data.ParameterDirection.Output
                                     };
            var param = new System.Data.SqlClient.SqlParameter[]
                                {
                new System.Data.SqlClient.SqlParameter("@P_METODA_XML", System.Data.SqlDbType.Xml)
                                        {
                            Value = (object)metodaXml ?? DBNull.Value
                        }
                ,
                paramResultXml
                
                                };

            // Executes IMA_METODA_WYKONAJ; tran is null when there is no transaction.
            DAL.ProceduryDM.UzytkiDM.ExecuteNonQuery(nazwa, transakcja, param, con, tran);

            // DBNull maps to null; otherwise the XML text is returned.
            string wynik = paramResultXml.Value == DBNull.Value ? null : (string)paramResultXml.Value;
            return wynik;

        }

        /// <summary>
        /// Entry with no transaction into the LORLAREL gateway.
        /// </summary>
        public static string LorlarelMetodaWykonaj(SqlConnection con, string metodaXml)
        {
            return LorlarelMetodaWykonaj(con, (SqlTransaction)null, metodaXml);
        }

        public static string LorlarelMetodaWykonaj(SqlTransaction tran, string metodaXml)
        {
            // Transaction overload; a null tran throws on tran.Connection.
            return LorlarelMetodaWykonaj(tran.Connection, tran, metodaXml);
        }

        /// <summary>
        /// This is the same XML call pattern, routed to [dbo].[LORLAREL_METODA_WYKONAJ].
        /// </summary>
        private static string LorlarelMetodaWykonaj(SqlConnection con, SqlTransaction tran, string metodaXml)
        {
            string nazwa = "[dbo].[LORLAREL_METODA_WYKONAJ]";
            bool transakcja = true;
            var paramResultXml = new System.Data.SqlClient.SqlParameter("@P_RESULT_XML", System.Data.SqlDbType.Xml)
                                     {
                                         Direction = System.Data.ParameterDirection.Output
                                     };
            var param = new System.Data.SqlClient.SqlParameter[]
                                {
                new System.Data.SqlClient.SqlParameter("@P_METODA_XML", System.Data.SqlDbType.Xml)
                                        {
                            Value = (object)metodaXml ?? DBNull.Value
                        }
                ,
                paramResultXml
                
                                };

            // The execute call must come before the output parameter is read.
            DAL.ProceduryDM.UzytkiDM.ExecuteNonQuery(nazwa, transakcja, param, con, tran);

            // The same rule applies: a NULL reply returns null.
            string wynik = paramResultXml.Value == DBNull.Value ? null : (string)paramResultXml.Value;
            return wynik;

        }

        /// <summary>
        /// Metody kanału Automat, których fasada nie obsługuje w C#: [dbo].[AUTOMAT_METODA_WYKONAJ].
        /// </summary>
        public static string AutomatMetodaWykonaj(SqlConnection con, string metodaXml)
        {
            // Unlike the other gateways, there is no transaction overload and no private body. The
            // parameters are built inline, but the output parameter is still held in a variable so
            // its Value can be read after the call.
            var paramResultXml = new System.Data.SqlClient.SqlParameter("@P_RESULT_XML", System.Data.SqlDbType.Xml) { Direction = System.Data.ParameterDirection.Output };
            var param = new System.Data.SqlClient.SqlParameter[]
            {
                new System.Data.SqlClient.SqlParameter("@P_METODA_XML", System.Data.SqlDbType.Xml) { Value = (object)metodaXml ?? DBNull.Value },
                paramResultXml
            };

            // The procedure name and the true flag are passed as literals, and the transaction
            // argument is always null, so this call cannot join a caller's transaction.
            DAL.ProceduryDM.UzytkiDM.ExecuteNonQuery("[dbo].[AUTOMAT_METODA_WYKONAJ]", true, param, con, null);

            // A DBNull reply gives null; otherwise the XML is cast to string.
            return paramResultXml.Value == DBNull.Value ? null : (string)paramResultXml.Value;
        }

        /// <summary>
        /// Gateway to [dbo].[IAPI_METODA_WYKONAJ] with no transaction.
        /// </summary>
        public static string IAPIMetodaWykonaj(SqlConnection con, string metodaXml)
        {
            return IAPIMetodaWykonaj(con, (SqlTransaction)null, metodaXml);
        }

        public static string IAPIMetodaWykonaj(SqlTransaction tran, string metodaXml)
        {
            // tran must not be null; its connection carries the command.
            return IAPIMetodaWykonaj(tran.Connection, tran, metodaXml);
        }

        private static string IAPIMetodaWykonaj(SqlConnection con, SqlTransaction tran, string metodaXml)
        {
            string nazwa = "[dbo].[IAPI_METODA_WYKONAJ]";
            bool transakcja = true;
            var paramResultXml = new System.Data.SqlClient.SqlParameter("@P_RESULT_XML", System.Data.SqlDbType.Xml)
                                     {
                                         Direction = System.Data.ParameterDirection.Output
                                     };
            var param = new System.Data.SqlClient.SqlParameter[]
                                {
                new System.Data.SqlClient.SqlParameter("@P_METODA_XML", System.Data.SqlDbType.Xml)
                                        {
                            Value = (object)metodaXml ?? DBNull.Value
                        }
                ,
                paramResultXml
                
                                };

            // Executes IAPI_METODA_WYKONAJ; tran may be null.
            DAL.ProceduryDM.UzytkiDM.ExecuteNonQuery(nazwa, transakcja, param, con, tran);

            // Read after execution; a NULL reply returns null.
            string wynik = paramResultXml.Value == DBNull.Value ? null : (string)paramResultXml.Value;
            return wynik;

        }

        /// <summary>
        /// Gateway to [dbo].[ISD_METODA_WYKONAJ] on a plain connection.
        /// </summary>
        public static string ISDMetodaWykonaj(SqlConnection con, string metodaXml)
        {
            return ISDMetodaWykonaj(con, (SqlTransaction)null, metodaXml);
        }

        public static string ISDMetodaWykonaj(SqlTransaction tran, string metodaXml)
        {
            // A null tran throws here before any database call.
            return ISDMetodaWykonaj(tran.Connection, tran, metodaXml);
        }

        private static string ISDMetodaWykonaj(SqlConnection con, SqlTransaction tran, string metodaXml)
        {
            string nazwa = "[dbo].[ISD_METODA_WYKONAJ]";
            bool transakcja = true;
            var paramResultXml = new System.Data.SqlClient.SqlParameter("@P_RESULT_XML", System.Data.SqlDbType.Xml)
                                     {
                                         Direction = System.Data.ParameterDirection.Output
                                     };
            var param = new System.Data.SqlClient.SqlParameter[]
                                {
                new System.Data.SqlClient.SqlParameter("@P_METODA_XML", System.Data.SqlDbType.Xml)
                                        {
                            Value = (object)metodaXml ?? DBNull.Value
                        }
                ,
                paramResultXml
                
                                };

            // Executes ISD_METODA_WYKONAJ with the forwarded con/tran pair.
            DAL.ProceduryDM.UzytkiDM.ExecuteNonQuery(nazwa, transakcja, param, con, tran);

            // DBNull maps to null; otherwise the reply text is returned.
            string wynik = paramResultXml.Value == DBNull.Value ? null : (string)paramResultXml.Value;
            return wynik;

        }

        /// <summary>
        /// Gateway to [dbo].[PUBLIC_METODA_WYKONAJ] with no transaction.
        /// </summary>
        public static string PublicMetodaWykonaj(SqlConnection con, string metodaXml)
        {
            return PublicMetodaWykonaj(con, (SqlTransaction)null, metodaXml);
        }

        public static string PublicMetodaWykonaj(SqlTransaction tran, string metodaXml)
        {
            // tran must be non-null; the call joins that transaction on its connection.
            return PublicMetodaWykonaj(tran.Connection, tran, metodaXml);
        }

        private static string PublicMetodaWykonaj(SqlConnection con, SqlTransaction tran, string metodaXml)
        {
            string nazwa = "[dbo].[PUBLIC_METODA_WYKONAJ]";
            bool transakcja = true;
            var paramResultXml = new System.Data.SqlClient.SqlParameter("@P_RESULT_XML", System.Data.SqlDbType.Xml)
                                     {
                                         Direction = System.Data.ParameterDirection.Output
                                     };
            var param = new System.Data.SqlClient.SqlParameter[]
                                {
                new System.Data.SqlClient.SqlParameter("@P_METODA_XML", System.Data.SqlDbType.Xml)
                                        {
                            Value = (object)metodaXml ?? DBNull.Value
                        }
                ,
                paramResultXml
                
                                };

            // The last gateway follows the same order: parameters, execute, then read the output.
            DAL.ProceduryDM.UzytkiDM.ExecuteNonQuery(nazwa, transakcja, param, con, tran);

            // A NULL reply returns null, and any other value is cast to string.
            string wynik = paramResultXml.Value == DBNull.Value ? null : (string)paramResultXml.Value;
            return wynik;

        }

    }
}
