/*
 * Wraps one call to the stored procedure [dbo].[EFAKT_KANCELARIA_PRZYPISZ_SCIEZKE], passing a
 * sales invoice GUID, an integer and a comment of up to 2000 characters. A caller can fill the
 * properties and a Connection or Transaction on an instance and then call Execute. A caller can
 * instead use a static Execute overload, which does the same on a new instance. Each call builds a
 * fresh SqlCommand and adds only the parameters that were assigned or are non-null. It then stores
 * the procedure's return code and row count back on the instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace melroRia.DAL
{
    public class CEFAKT_KANCELARIA_PRZYPISZ_SCIEZKE
    {
        /// <summary>
        /// Used only when no transaction is set; each of the Connection and Transaction setters
        /// nulls the other field, so at most one of the two is non-null.
        /// </summary>
        protected SqlConnection _sqlConnection;
        protected SqlTransaction _sqlTransaction;
        protected int _returnValue;
        /// <summary>
        /// Becomes true once the matching setter runs, even with a Null value, so Execute can tell
        /// an explicit null from a property never touched.
        /// </summary>
        protected bool _p_ID_FAKTURY_SPRZEDAZYSet;
        protected bool _p_ID_SCIEZKISet;
        protected bool _p_KOMENTARZSet;
        /// <summary>
        /// Holds -1 until Execute gets past ExecuteNonQuery, then holds whatever ExecuteNonQuery
        /// reported.
        /// </summary>
        protected int _recordsAffected = -1;
        protected SqlGuid _p_ID_FAKTURY_SPRZEDAZY = SqlGuid.Null;
        protected SqlInt32 _p_ID_SCIEZKI = SqlInt32.Null;
        protected SqlString _p_KOMENTARZ = SqlString.Null;

        public CEFAKT_KANCELARIA_PRZYPISZ_SCIEZKE()
        {
        }

        public CEFAKT_KANCELARIA_PRZYPISZ_SCIEZKE(SqlConnection sqlConnection)
        {
            Connection = sqlConnection;
        }

        public SqlConnection Connection
        {
            get { return _sqlConnection; }
            // Assigning Connection after Transaction drops the transaction, so the next Execute
            // runs outside it.
            set { _sqlTransaction = null; _sqlConnection = value; }
        }

        public SqlTransaction Transaction
        {
            get { return _sqlTransaction; }
            // The command takes its connection from the transaction at execute time, so the
            // separate connection field is cleared rather than kept in step.
            set { _sqlConnection = null; _sqlTransaction = value; }
        }

        public int ReturnValue
        {
            // Stays 0 until a call returns a non-null code, and is never reset, so a later call
            // that yields no code leaves the earlier value.
            get { return _returnValue; }
        }

        public int RecordsAffected
        {
            get { return _recordsAffected; }
        }

        public SqlGuid P_ID_FAKTURY_SPRZEDAZY
        {
            get { return _p_ID_FAKTURY_SPRZEDAZY; }
            set { _p_ID_FAKTURY_SPRZEDAZY = value; _p_ID_FAKTURY_SPRZEDAZYSet = true; }
        }

        public SqlInt32 P_ID_SCIEZKI
        {
            get { return _p_ID_SCIEZKI; }
            set { _p_ID_SCIEZKI = value; _p_ID_SCIEZKISet = true; }
        }

        public SqlString P_KOMENTARZ
        {
            get { return _p_KOMENTARZ; }
            set { _p_KOMENTARZ = value; _p_KOMENTARZSet = true; }
        }

        public virtual void Execute()
        {
            SqlCommand cmd = new SqlCommand();

            try
            {
                if (_sqlTransaction != null)
                {
                    // A command inside a transaction must use that transaction's own connection,
                    // and ExecuteNonQuery needs that connection already open.
                    cmd.Connection = _sqlTransaction.Connection;
                    cmd.Transaction = _sqlTransaction;
                }
                else
                    cmd.Connection = _sqlConnection;

                cmd.CommandText = "[dbo].[EFAKT_KANCELARIA_PRZYPISZ_SCIEZKE]";
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                SqlParameter parameterRETURN_VALUE = cmd.Parameters.Add("@RETURN_VALUE", System.Data.SqlDbType.Int);
                parameterRETURN_VALUE.Direction = System.Data.ParameterDirection.ReturnValue;

                SqlParameter parameterP_ID_FAKTURY_SPRZEDAZY = cmd.Parameters.Add("@P_ID_FAKTURY_SPRZEDAZY", System.Data.SqlDbType.UniqueIdentifier);
                parameterP_ID_FAKTURY_SPRZEDAZY.Direction = System.Data.ParameterDirection.Input;
                // Example: on a new instance whose P_ID_FAKTURY_SPRZEDAZY was never set, Value
                // stays unassigned and no value is supplied for the parameter; setting it to
                // SqlGuid.Null sends SQL NULL instead.
                if (_p_ID_FAKTURY_SPRZEDAZYSet || !P_ID_FAKTURY_SPRZEDAZY.IsNull)
                    parameterP_ID_FAKTURY_SPRZEDAZY.Value = P_ID_FAKTURY_SPRZEDAZY;

                SqlParameter parameterP_ID_SCIEZKI = cmd.Parameters.Add("@P_ID_SCIEZKI", System.Data.SqlDbType.Int);
                parameterP_ID_SCIEZKI.Direction = System.Data.ParameterDirection.Input;
                parameterP_ID_SCIEZKI.Precision = ((System.Byte)(10));
                if (_p_ID_SCIEZKISet || !P_ID_SCIEZKI.IsNull)
                    parameterP_ID_SCIEZKI.Value = P_ID_SCIEZKI;

                SqlParameter parameterP_KOMENTARZ = cmd.Parameters.Add("@P_KOMENTARZ", System.Data.SqlDbType.VarChar);
                parameterP_KOMENTARZ.Direction = System.Data.ParameterDirection.Input;
                // SqlClient truncates longer input strings to Size, so a 2500-character comment
                // reaches the procedure as its first 2000 characters.
                parameterP_KOMENTARZ.Size = 2000;
                if (_p_KOMENTARZSet || !P_KOMENTARZ.IsNull)
                    parameterP_KOMENTARZ.Value = P_KOMENTARZ;

                // Throws if no connection is available or it is closed; the finally block still
                // disposes the command.
                _recordsAffected = cmd.ExecuteNonQuery();

                // Overwrites _returnValue only when the server actually supplied a return code.
                if (parameterRETURN_VALUE.Value != null && parameterRETURN_VALUE.Value != System.DBNull.Value)
                    _returnValue = (int)parameterRETURN_VALUE.Value;
            }
            finally
            {
                cmd.Dispose();
            }

        }

        /// <summary>
        /// Assigns all three properties, so every set flag is true and each parameter is sent, with
        /// Null values sent as SQL NULL. The return code and row count stay on the discarded
        /// instance.
        /// </summary>
        public static void Execute(SqlConnection sqlConnection, SqlGuid p_ID_FAKTURY_SPRZEDAZY, SqlInt32 p_ID_SCIEZKI, SqlString p_KOMENTARZ)
        {
            var elements = new CEFAKT_KANCELARIA_PRZYPISZ_SCIEZKE();
            elements.Connection  = sqlConnection;
            elements.P_ID_FAKTURY_SPRZEDAZY = p_ID_FAKTURY_SPRZEDAZY;
            elements.P_ID_SCIEZKI = p_ID_SCIEZKI;
            elements.P_KOMENTARZ = p_KOMENTARZ;
            elements.Execute();
        }

        /// <summary>
        /// Same as the connection overload, except the command joins the given transaction and uses
        /// its connection.
        /// </summary>
        public static void Execute(SqlTransaction sqlTransaction, SqlGuid p_ID_FAKTURY_SPRZEDAZY, SqlInt32 p_ID_SCIEZKI, SqlString p_KOMENTARZ)
        {
            var elements = new CEFAKT_KANCELARIA_PRZYPISZ_SCIEZKE();
            elements.Transaction = sqlTransaction;
            elements.P_ID_FAKTURY_SPRZEDAZY = p_ID_FAKTURY_SPRZEDAZY;
            elements.P_ID_SCIEZKI = p_ID_SCIEZKI;
            elements.P_KOMENTARZ = p_KOMENTARZ;
            elements.Execute();
        }
    }
}
