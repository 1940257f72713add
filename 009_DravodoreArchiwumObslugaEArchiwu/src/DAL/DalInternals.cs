/*
 * Runs SQL text or stored procedures against SQL Server through ADO.NET and returns nothing, a
 * list of mapped objects, a joined string or a byte array. Callers pass either a bare connection
 * and transaction or an SqlCtx. When no connection is given, one is made through the static
 * __UtworzConn delegate, which must be assigned first, and it is disposed on exit. A connection
 * found closed is opened and then closed again, so a caller's open connection stays open. When
 * wTransakcji is set and no transaction is supplied, one is begun, committed after success and
 * disposed in every case. Reader rows are mapped onto properties of T by __DataReaderMapToList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL
{
    public class DalInternals
    {
        /// <summary>
        /// Factory for every connection these methods create themselves; if it is left unassigned,
        /// a call made with no connection throws NullReferenceException.
        /// </summary>
        public static Func<SqlConnection> __UtworzConn;
        public static Func<string, string, SqlConnection> __UtworzConnUproszczony;

        /// <summary>
        /// Builds one new T per row and copies each column into the public property of the same
        /// name. T therefore needs a public parameterless constructor, and each property type must
        /// accept the reader's value, otherwise SetValue throws.
        /// </summary>
        public List<T> __DataReaderMapToList<T>(IDataReader dr)
        {
            using (new PomiarCzasu("DataReaderMapToList " + typeof(T).Name))
            {
                var pola = new List<T>();
                var wiersz = default(T);

                #region r
                long r = 0L;
                #endregion

                while (dr.Read())
                {
                    #region r
                    r++;
                    #endregion

                    // A fresh instance for each row, so rows in the returned list never share an
                    // object.
                    wiersz = Activator.CreateInstance<T>();

                    // GetProperties on the runtime type lists its public instance properties;
                    // X_ZAZNACZENIE and names for which ExtLeft(2) gives "__" are skipped, so they
                    // need no matching column.
                    foreach (PropertyInfo columnName in wiersz.GetType().GetProperties())
                        if (columnName.Name != "X_ZAZNACZENIE" && columnName.Name.ExtLeft(2) != "__")
                        {
                            object value;
                            try
                            {
                                // The reader's name indexer throws IndexOutOfRangeException for an
                                // absent column; it is rethrown as a plain Exception naming the
                                // property, so a query missing one mapped column fails the whole
                                // call.
                                value = dr[columnName.Name];
                            }
                            catch (IndexOutOfRangeException)
                            {
                                throw new Exception("Brak pola '{0}' w zwróconych danych".ExtFmt(columnName.Name));
                            }

                            // A SQL NULL is not written, which leaves the property at whatever the
                            // constructor set, e.g. null for a string or 0 for an int.
                            if (!Equals(value, DBNull.Value))
                                columnName.SetValue(wiersz, value, null);
                        }

                    pola.Add(wiersz);
                }
                // Rows appear in the order the reader returned them.
                return pola;
            }
        }

        /// <summary>
        /// Overload taking the connection and transaction directly; passing null for con makes it
        /// create, use and dispose its own connection.
        /// </summary>
        public void __ExecuteNonQuery(string sql, bool czyProcedura, List<SqlParameter> parametry, SqlConnection con, SqlTransaction trans, bool wTransakcji)
        {
            using (new PomiarCzasu("ExecuteNonQuery " + sql))
            {
                // Records whether this call owns the connection, so the outer finally disposes
                // only a connection created here.
                bool polaczenieWewnatrz = false;
                try
                {
                    if (con == null)
                    {
                        con = __UtworzConn();
                        polaczenieWewnatrz = true;
                    }

                    // Captured before opening: only a connection that was closed on entry is
                    // closed again, so an open connection from the caller keeps its state and any
                    // transaction on it.
                    bool conZamknietyPrzyWywolaniu = (con.State == ConnectionState.Closed);
                    try
                    {
                        if (conZamknietyPrzyWywolaniu)
                            con.Open();

                        bool transZNull = false;
                        try
                        {
                            // With wTransakcji false and no transaction, the command runs without
                            // one. A supplied transaction is used as is and never committed here,
                            // which leaves the commit to its owner.
                            if (wTransakcji && trans == null) // jeśli transakcja jest null to tworzymy nową
                            {
                                transZNull = true;
                                trans = con.BeginTransaction();
                            }

                            using (var sqlCmd = new SqlCommand(sql, con, trans))
                            {
                                if (czyProcedura)
                                    sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;

                                if (parametry != null)
                                {
                                    foreach (SqlParameter sqlParam in parametry)
                                    {
                                        sqlCmd.Parameters.Add(sqlParam);
                                        // SqlClient treats a parameter whose Value is null as not
                                        // supplied, so null is replaced by DBNull.Value to send
                                        // SQL NULL; the caller's SqlParameter objects are changed
                                        // in place.
                                        if (sqlParam.Value == null)
                                            sqlParam.Value = DBNull.Value;
                                    }
                                }

                                // The timeout is in seconds, so 600 gives each command up to ten
                                // minutes.
                                sqlCmd.CommandTimeout = 600;
                                sqlCmd.ExecuteNonQuery();

                                // Commits only a transaction begun here; if ExecuteNonQuery
                                // throws, this is skipped, and disposing the uncommitted
                                // transaction rolls it back.
                                if (transZNull)
                                    trans.Commit();
                            }
                        }
                        finally
                        {
                            if (transZNull)
                                trans.Dispose();
                        }
                    }
                    finally
                    {
                        // Runs after the transaction is disposed, so the transaction is finished
                        // before its connection closes.
                        if (conZamknietyPrzyWywolaniu)
                            con.Close();
                    }
                }
                finally
                {
                    if (polaczenieWewnatrz && con != null)
                        con.Dispose();
                }
            }
        }

        /// <summary>
        /// Same flow as the overload above, with the connection and transaction read from ctx; a
        /// null ctx or a null ctx.Conn means a connection created here.
        /// </summary>
        public void __ExecuteNonQuery(string sql, bool czyProcedura, List<SqlParameter> parametry, SqlCtx ctx, bool wTransakcji)
        {
            using (new PomiarCzasu("ExecuteNonQuery " + sql))
            {
                var con = ctx == null ? null : ctx.Conn;
                var trans = ctx == null ? null : ctx.Tran;

                bool polaczenieWewnatrz = false;
                try
                {
                    if (con == null)
                    {
                        con = __UtworzConn();
                        polaczenieWewnatrz = true;
                    }

                    bool conZamknietyPrzyWywolaniu = (con.State == ConnectionState.Closed);
                    try
                    {
                        if (conZamknietyPrzyWywolaniu)
                            con.Open();

                        bool transZNull = false;
                        try
                        {
                            if (wTransakcji && trans == null) // jeśli transakcja jest null to tworzymy nową
                            {
                                transZNull = true;
                                trans = con.BeginTransaction();
                            }

                            using (var sqlCmd = new SqlCommand(sql, con, trans))
                            {
                                if (czyProcedura)
                                    sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;

                                if (parametry != null)
                                {
                                    foreach (SqlParameter sqlParam in parametry)
                                    {
                                        sqlCmd.Parameters.Add(sqlParam);
                                        if (sqlParam.Value == null)
                                            sqlParam.Value = DBNull.Value;
                                    }
                                }

                                sqlCmd.CommandTimeout = 600;
                                sqlCmd.ExecuteNonQuery();

                                if (transZNull)
                                    trans.Commit();
                            }
                        }
                        finally
                        {
                            if (transZNull)
                                trans.Dispose();
                        }
                    }
                    finally
                    {
                        if (conZamknietyPrzyWywolaniu)
                            con.Close();
                    }
                }
                finally
                {
                    if (polaczenieWewnatrz && con != null)
                        con.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns one T per row through __DataReaderMapToList; an empty result gives an empty list
        /// rather than null, so callers can enumerate it without a null check.
        /// </summary>
        public IList<T> __ExecuteReader<T>(string sql, bool czyProcedura, List<SqlParameter> parametry, SqlCtx ctx, bool wTransakcji)
        {
            using (new PomiarCzasu("ExecuteReader " + sql))
            {
                var con = ctx == null ? null : ctx.Conn;
                var trans = ctx == null ? null : ctx.Tran;

                IList<T> pola = null;
                bool polaczenieWewnatrz = false;

                try
                {
                    if (con == null)
                    {
                        con = __UtworzConn();
                        polaczenieWewnatrz = true;
                    }

                    bool conZamknietyPrzyWywolaniu = (con.State == ConnectionState.Closed);
                    try
                    {
                        if (conZamknietyPrzyWywolaniu)
                            con.Open();

                        bool transZNull = false;
                        try
                        {
                            if (wTransakcji && trans == null) // jeśli transakcja jest null to tworzymy nową
                            {
                                transZNull = true;
                                trans = con.BeginTransaction();
                            }

                            using (var sqlCmd = new SqlCommand(sql, con, trans))
                            {
                                if (czyProcedura)
                                    sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;

                                if (parametry != null)
                                {
                                    foreach (SqlParameter sqlParam in parametry)
                                    {
                                        sqlCmd.Parameters.Add(sqlParam);
                                        if (sqlParam.Value == null)
                                            sqlParam.Value = DBNull.Value;
                                    }
                                }

                                sqlCmd.CommandTimeout = 600;
                                // HasRows skips the mapper when nothing came back; the reader's
                                // using block closes it before the commit below runs on the same
                                // connection.
                                using (var dr = sqlCmd.ExecuteReader())
                                    if (dr.HasRows)
                                        pola = __DataReaderMapToList<T>(dr);

                                if (transZNull)
                                    trans.Commit();
                            }
                        }
                        finally
                        {
                            if (transZNull)
                                trans.Dispose();
                        }
                    }
                    finally
                    {
                        if (conZamknietyPrzyWywolaniu)
                            con.Close();
                    }
                }
                finally
                {
                    if (polaczenieWewnatrz && con != null)
                        con.Dispose();
                }

                return pola ?? new List<T>();
            }
        }

        /// <summary>
        /// Requires a non-null con, because con.State is read at once; it neither creates
        /// connections nor begins transactions, which the public overload handles.
        /// </summary>
        private string __ExecuteToString(string sql, bool czyProcedura, SqlParameter[] parametry, SqlConnection con, SqlTransaction trans)
        {
            using (new PomiarCzasu("ExecuteToString " + sql))
            {
                string tekst = "";

                bool conZamknietyPrzyWywolaniu = (con.State == ConnectionState.Closed);
                try
                {
                    if (conZamknietyPrzyWywolaniu)
                        con.Open();

                    using (var sqlCmd = new SqlCommand(sql, con, trans))
                    {
                        if (czyProcedura)
                            sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;

                        if (parametry != null)
                        {
                            foreach (SqlParameter sqlParam in parametry)
                            {
                                sqlCmd.Parameters.Add(sqlParam);
                                if (sqlParam.Value == null)
                                    sqlParam.Value = DBNull.Value;
                            }
                        }

                        sqlCmd.CommandTimeout = 600;

                        // When the result has no rows, the method returns null, not the empty
                        // string set above.
                        using (var drt = sqlCmd.ExecuteReader())
                            if (drt.HasRows)
                            {
                                StringBuilder sb = new StringBuilder();
                                // Joins column 0 of every row in order, e.g. rows "ab", "cd" and
                                // "e" give "abcde"; GetString expects a non-NULL string column.
                                while (drt.Read())
                                    sb.Append(drt.GetString(0));
                                tekst = sb.ToString();
                            }
                            else
                                tekst = null;
                    }
                }
                finally
                {
                    if (conZamknietyPrzyWywolaniu)
                        con.Close();
                }

                return tekst;
            }
        }

        /// <summary>
        /// Sets up the connection and transaction like the other public methods, then hands the
        /// read to the private overload; it returns null when the query yields no rows.
        /// </summary>
        public string __ExecuteToString(string sql, bool czyProcedura, List<SqlParameter> parametry, SqlCtx ctx, bool wTransakcji)
        {
            using (new PomiarCzasu("ExecuteToString " + sql))
            {
                var con = ctx == null ? null : ctx.Conn;
                var trans = ctx == null ? null : ctx.Tran;
                
                string tekst = null;
                bool polaczenieWewnatrz = false;

                try
                {
                    if (con == null)
                    {
                        con = __UtworzConn();
                        polaczenieWewnatrz = true;
                    }

                    bool conZamknietyPrzyWywolaniu = (con.State == ConnectionState.Closed);
                    try
                    {
                        if (conZamknietyPrzyWywolaniu)
                            con.Open();

                        bool transZNull = false;
                        try
                        {
                            if (wTransakcji && trans == null) // jeśli transakcja jest null to tworzymy nową
                            {
                                transZNull = true;
                                trans = con.BeginTransaction();
                            }

                            // The connection is already open here, so the private overload finds
                            // it open and leaves closing to this method; ToArray copies the list
                            // but holds the same parameter objects.
                            tekst = __ExecuteToString(sql, czyProcedura, parametry == null ? null : parametry.ToArray(), con, trans);

                            if (transZNull)
                                trans.Commit();
                        }
                        finally
                        {
                            if (transZNull)
                                trans.Dispose();
                        }
                    }
                    finally
                    {
                        if (conZamknietyPrzyWywolaniu)
                            con.Close();
                    }
                }
                finally
                {
                    if (polaczenieWewnatrz && con != null)
                        con.Dispose();
                }

                return tekst;
            }
        }

        /// <summary>
        /// Like the private string reader, it needs a non-null con and does not manage
        /// transactions; trans may be null.
        /// </summary>
        public byte[] __ExecuteToByteArray(string sql, bool czyProcedura, SqlParameter[] parametry, SqlConnection con, SqlTransaction trans)
        {
            using (new PomiarCzasu("ExecuteToByteArray " + sql))
            {
                byte[] tekst = null;

                bool conZamknietyPrzyWywolaniu = (con.State == ConnectionState.Closed);
                try
                {
                    if (conZamknietyPrzyWywolaniu)
                        con.Open();

                    using (var sqlCmd = new SqlCommand(sql, con, trans))
                    {
                        if (czyProcedura)
                            sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;

                        if (parametry != null)
                        {
                            foreach (SqlParameter sqlParam in parametry)
                            {
                                sqlCmd.Parameters.Add(sqlParam);
                                if (sqlParam.Value == null)
                                    sqlParam.Value = DBNull.Value;
                            }
                        }

                        sqlCmd.CommandTimeout = 600;

                        using (var drt = sqlCmd.ExecuteReader())
                            if (drt.HasRows)
                            {
                                // Each row overwrites the result, so the value from column 0 of
                                // the last row is returned; a SQL NULL there makes the cast throw
                                // InvalidCastException.
                                while (drt.Read())
                                    tekst = (byte[])drt[0];
                            }
                            else
                                tekst = null;
                    }
                }
                finally
                {
                    if (conZamknietyPrzyWywolaniu)
                        con.Close();
                }

                return tekst;
            }
        }
    }
}
