/*
 * Calls the stored procedure [dbo].[EFAKT_PRZENIES_DO_ZAKSIEGOWANYCH] for one sales invoice GUID,
 * passing a one-character flag and a comment of up to 200 characters. Apart from side effects in
 * the database, the call leaves only a row count and a return code on the instance. To use it, set
 * the properties and either Connection or Transaction, call Execute, and then read ReturnValue and
 * RecordsAffected. The static overloads wrap that sequence on a new instance and discard those two
 * results. A parameter that was never set and is still Null gets no value, so the procedure sees
 * it as not supplied.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace melroRia.DAL
{
    public class CEFAKT_PRZENIES_DO_ZAKSIEGOWANYCH
    {
        /// <summary>
        /// Used only when no transaction is set; each of the Connection and Transaction setters
        /// nulls the other, so at most one of the two is non-null.
        /// </summary>
        protected SqlConnection _sqlConnection;
        protected SqlTransaction _sqlTransaction;
        protected int _returnValue;
        /// <summary>
        /// Becomes true once the setter runs, even with a Null value, so Execute sends SQL NULL
        /// instead of leaving the parameter without a value.
        /// </summary>
        protected bool _p_ID_FAKTURY_SPRZEDAZYSet;
        protected bool _p_ODRZUCONASet;
        protected bool _p_ODRZUCONA_KOMENTARZSet;
        /// <summary>
        /// Holds -1 until ExecuteNonQuery completes, then holds its result.
        /// </summary>
        protected int _recordsAffected = -1;
        protected SqlGuid _p_ID_FAKTURY_SPRZEDAZY = SqlGuid.Null;
        /// <summary>
        /// Sent as a VarChar of size 1, so only its first character reaches the procedure.
        /// </summary>
        protected SqlString _p_ODRZUCONA = SqlString.Null;
        protected SqlString _p_ODRZUCONA_KOMENTARZ = SqlString.Null;

        public CEFAKT_PRZENIES_DO_ZAKSIEGOWANYCH()
        {
        }

        public CEFAKT_PRZENIES_DO_ZAKSIEGOWANYCH(SqlConnection sqlConnection)
        {
            Connection = sqlConnection;
        }

        public SqlConnection Connection
        {
            get { return _sqlConnection; }
            set { _sqlTransaction = null; _sqlConnection = value; }
        }

        public SqlTransaction Transaction
        {
            get { return _sqlTransaction; }
            // The command takes its connection from the transaction, so the separate connection is
            // cleared here.
            set { _sqlConnection = null; _sqlTransaction = value; }
        }

        public int ReturnValue
        {
            get { return _returnValue; }
        }

        public int RecordsAffected
        {
            get { return _recordsAffected; }
        }

        #region Public Properties

        public SqlGuid P_ID_FAKTURY_SPRZEDAZY
        {
            get { return _p_ID_FAKTURY_SPRZEDAZY; }
            set { _p_ID_FAKTURY_SPRZEDAZY = value; _p_ID_FAKTURY_SPRZEDAZYSet = true; }
        }

        public SqlString P_ODRZUCONA
        {
            get { return _p_ODRZUCONA; }
            set { _p_ODRZUCONA = value; _p_ODRZUCONASet = true; }
        }

        public SqlString P_ODRZUCONA_KOMENTARZ
        {
            get { return _p_ODRZUCONA_KOMENTARZ; }
            set { _p_ODRZUCONA_KOMENTARZ = value; _p_ODRZUCONA_KOMENTARZSet = true; }
        }

        #endregion

        #region Execute Methods
        /// <summary>
        /// Reads the instance's current properties on every call, so a second call resends the same
        /// values and overwrites RecordsAffected.
        /// </summary>
        public virtual void Execute()
        {
            SqlCommand cmd = new SqlCommand();

            try
            {
                if (_sqlTransaction != null)
                {
                    // Commands inside a transaction must use that transaction's connection;
                    // SqlClient rejects a mismatch.
                    cmd.Connection = _sqlTransaction.Connection;
                    cmd.Transaction = _sqlTransaction;
                }
                else
                    cmd.Connection = _sqlConnection;

                cmd.CommandText = "[dbo].[EFAKT_PRZENIES_DO_ZAKSIEGOWANYCH]";
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                SqlParameter parameterRETURN_VALUE = cmd.Parameters.Add("@RETURN_VALUE", System.Data.SqlDbType.Int);
                parameterRETURN_VALUE.Direction = System.Data.ParameterDirection.ReturnValue;

                SqlParameter parameterP_ID_FAKTURY_SPRZEDAZY = cmd.Parameters.Add("@P_ID_FAKTURY_SPRZEDAZY", System.Data.SqlDbType.UniqueIdentifier);
                parameterP_ID_FAKTURY_SPRZEDAZY.Direction = System.Data.ParameterDirection.Input;
                if (_p_ID_FAKTURY_SPRZEDAZYSet || !P_ID_FAKTURY_SPRZEDAZY.IsNull)
                    parameterP_ID_FAKTURY_SPRZEDAZY.Value = P_ID_FAKTURY_SPRZEDAZY;

                SqlParameter parameterP_ODRZUCONA = cmd.Parameters.Add("@P_ODRZUCONA", System.Data.SqlDbType.VarChar);
                parameterP_ODRZUCONA.Direction = System.Data.ParameterDirection.Input;
                // Size 1 truncates longer input: setting P_ODRZUCONA to "ABC" sends "A".
                parameterP_ODRZUCONA.Size = 1;
                if (_p_ODRZUCONASet || !P_ODRZUCONA.IsNull)
                    parameterP_ODRZUCONA.Value = P_ODRZUCONA;

                SqlParameter parameterP_ODRZUCONA_KOMENTARZ = cmd.Parameters.Add("@P_ODRZUCONA_KOMENTARZ", System.Data.SqlDbType.VarChar);
                parameterP_ODRZUCONA_KOMENTARZ.Direction = System.Data.ParameterDirection.Input;
                // Comments longer than 200 characters are cut to their first 200.
                parameterP_ODRZUCONA_KOMENTARZ.Size = 200;
                if (_p_ODRZUCONA_KOMENTARZSet || !P_ODRZUCONA_KOMENTARZ.IsNull)
                    parameterP_ODRZUCONA_KOMENTARZ.Value = P_ODRZUCONA_KOMENTARZ;

                // ExecuteNonQuery needs an open connection, and it returns -1 when the procedure
                // reports no row counts, for example under SET NOCOUNT ON.
                _recordsAffected = cmd.ExecuteNonQuery();

                // Overwrites _returnValue only when the server supplied a code, so the previous
                // value survives otherwise.
                if (parameterRETURN_VALUE.Value != null && parameterRETURN_VALUE.Value != System.DBNull.Value)
                    _returnValue = (int)parameterRETURN_VALUE.Value;
            }
            finally
            {
                // Disposes the command even when the call throws; the connection and transaction
                // belong to the caller and are left as they were.
                cmd.Dispose();
            }

        }

        /// <summary>
        /// Assigns all three properties, so every parameter is sent, with Null values sent as SQL
        /// NULL; the return code and row count are lost with the instance.
        /// </summary>
        public static void Execute(SqlConnection sqlConnection, SqlGuid p_ID_FAKTURY_SPRZEDAZY, SqlString p_ODRZUCONA, SqlString p_ODRZUCONA_KOMENTARZ)
        {
            CEFAKT_PRZENIES_DO_ZAKSIEGOWANYCH sp = new CEFAKT_PRZENIES_DO_ZAKSIEGOWANYCH();
            sp.Connection  = sqlConnection;
            sp.P_ID_FAKTURY_SPRZEDAZY = p_ID_FAKTURY_SPRZEDAZY;
            sp.P_ODRZUCONA = p_ODRZUCONA;
            sp.P_ODRZUCONA_KOMENTARZ = p_ODRZUCONA_KOMENTARZ;
            sp.Execute();
        }

        /// <summary>
        /// The transaction variant, in which the command joins sqlTransaction and uses its
        /// connection.
        /// </summary>
        public static void Execute(SqlTransaction sqlTransaction, SqlGuid p_ID_FAKTURY_SPRZEDAZY, SqlString p_ODRZUCONA, SqlString p_ODRZUCONA_KOMENTARZ)
        {
            CEFAKT_PRZENIES_DO_ZAKSIEGOWANYCH sp = new CEFAKT_PRZENIES_DO_ZAKSIEGOWANYCH();
            sp.Transaction = sqlTransaction;
            sp.P_ID_FAKTURY_SPRZEDAZY = p_ID_FAKTURY_SPRZEDAZY;
            sp.P_ODRZUCONA = p_ODRZUCONA;
            sp.P_ODRZUCONA_KOMENTARZ = p_ODRZUCONA_KOMENTARZ;
            sp.Execute();
        }

        #endregion
    }
}
