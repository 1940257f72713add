using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Text;




namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM
{
    /// <summary>
    /// Static helpers that each run one command on a given connection and optional transaction. A
    /// helper opens the connection only if it was closed and closes it again afterwards, so a
    /// connection opened by SqlCtx stays open together with its transaction.
    /// </summary>
    static class UzytkiDM
    {
        /// <summary>
        /// Metoda odpowiedzialna za wygenerowanie zbioru obiektów na podstawie przekazanego SqlReader.
        /// Dodatkowo sprawdza nazwy zwracanych kolumn tak, by odpowiadały atrybutom w definicji klasy obiektów łączących
        /// z bazą danych SQL.
        /// </summary>
        /// <typeparam name="T">Typ tworzonych obiektów.</typeparam>
        /// <param name="dr">Obiekt odczytujący zwrócone dane.</param>
        /// <returns>Lista obiektów (pusta, gdy brak wierszy).</returns>
        public static List<T> DataReaderMapToList<T>(IDataReader dr)
        {
            // Maps every row of the current result set onto a new T, matching columns to public
            // properties by name. Every mapped property needs a column, while extra columns are
            // ignored. A reader with no rows gives an empty list.
            var list = new List<T>();
            T obj = default(T);
            while (dr.Read())
            {
                // T needs a public parameterless constructor.
                obj = Activator.CreateInstance<T>();
                foreach (PropertyInfo prop in obj.GetType().GetProperties())
                {
                    // Properties named X_ZAZNACZENIE or starting with three underscores are never
                    // read, so they keep whatever the constructor set.
                    if (prop.Name != "X_ZAZNACZENIE" && !prop.Name.StartsWith("___"))  // Te nie są w ogóle zwracane, żeby nie zaśmiecać danych
                    {
                        object val;
                        try
                        {
                            val = dr[prop.Name];
                        }
                        catch (IndexOutOfRangeException)
                        {
                            // A missing column is reported with the property name, so a mismatch
                            // between the class and the query is easy to trace.
                            throw new Exception("Brak pola '{0}' w zwróconych danych".ExtFmt(prop.Name));
                        }

                        // SQL NULL leaves the property at its constructor value, for example 0 for
                        // an int or null for a string.
                        if (!object.Equals(val, DBNull.Value))
                        {
                            // The value is assigned without conversion, so the property type must
                            // accept the CLR type the column returns; a bigint column cannot fill
                            // an int property.
                            prop.SetValue(obj, val, null);
                        }
                    }

                }
                list.Add(obj);
            }
            return list;
        }


        #region Metody zwializujące Transakcje

        /// <summary>
        /// Metoda odpowiedzialna za wywołanie procedury lub polecenia ExecuteNonQuery w SQL. Metoda nie zwraca żadnej wartości.
        /// Można to wykonać w sposób transakcyjny.
        /// </summary>
        /// <param name="sql">Nazwa procedury lub polecenia.</param>
        /// <param name="czyProcedura">True - oznacza procedurę.</param>
        /// <param name="parametry">Parametry wejściowe przekazywane do SQL.</param>
        /// <param name="con">Połączenie z SQL.</param>
        /// <param name="trans">Transakcja w SQL.</param>
        public static void ExecuteNonQuery(string sql, bool czyProcedura, SqlParameter[] parametry, SqlConnection con, SqlTransaction trans = null)
        {
            // Records whether this call opened the connection, so the finally block closes only
            // what it opened.
            bool wasClosed = (con.State == ConnectionState.Closed);

            try
            {
                if (wasClosed)
                {
                    con.Open();
                }

                // trans may be null. While the connection has a pending transaction it must be
                // that transaction, or SqlClient refuses to execute.
                using (SqlCommand cmd = new SqlCommand(sql, con, trans))
                {
                    if (czyProcedura)
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                    }
                    if (parametry != null)
                    {
                        foreach (SqlParameter item in parametry)
                        {
                            // The parameter objects are attached to this command, not copied, so
                            // the same SqlParameter instances cannot be added to another command's
                            // collection while this one holds them.
                            cmd.Parameters.Add(item);
                        }
                    }

                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                if (wasClosed)
                {
                    con.Close();
                }
            }

        }


        /// <summary>
        /// Metoda odpowiedzialna za uruchomienie procedury w SQL, która jako wynik zwraca pojedynczą wartość.
        /// </summary>
        /// <param name="sql">Nazwa procedury</param>
        /// <param name="czyProcedura">True - oznacza, że jest to procedura</param>
        /// <param name="parametry">Wejściowe parametry.</param>
        /// <returns>Zwrócona wartość lub null.</returns>
        public static object ExecuteScalar(string sql, bool czyProcedura, SqlParameter[] parametry, SqlConnection con, SqlTransaction trans = null)
        {
            object result;
            bool wasClosed = (con.State == ConnectionState.Closed);

            try
            {
                if (wasClosed)
                {
                    con.Open();
                }

                using (SqlCommand cmd = new SqlCommand(sql, con, trans))
                {
                    if (czyProcedura)
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                    }
                    if (parametry != null)
                    {
                        foreach (SqlParameter item in parametry)
                        {
                            cmd.Parameters.Add(item);
                        }
                    }
                    result = cmd.ExecuteScalar();
                    // An empty result and SQL NULL both become null, so callers cannot tell a
                    // missing row from a NULL value.
                    if (result == null || result.Equals(DBNull.Value))
                    {
                        return null;
                    }
                    else
                    {
                        return result;
                    }
                }
            }
            finally
            {
                if (wasClosed)
                {
                    con.Close();
                }
            }

        }

        /// <summary>
        /// Metoda odpowiedzialna za wykonanie komendy ExecuteReader.
        /// </summary>
        /// <typeparam name="T">Obiekt oczekujący jako odpowiedź na zadanie dla SQL.</typeparam>
        /// <param name="sql">Nazwa procedury</param>
        /// <param name="czyProcedura">True - jest procedurą.</param>
        /// <param name="parametry">Wejściowe parametry.</param>
        /// <param name="con">Połączenie z SQL</param>
        /// <param name="trans">Transakcja.</param>
        /// <returns>Lista obiektów (pusta, gdy brak wierszy).</returns>
        public static IList<T> ExecuteReader<T>(string sql, bool czyProcedura, SqlParameter[] parametry, SqlConnection con, SqlTransaction trans = null)
        {
            IList<T> result = null;
            bool wasClosed = (con.State == ConnectionState.Closed);

            try
            {
                if (wasClosed)
                {
                    con.Open();
                }

                using (SqlCommand cmd = new SqlCommand(sql, con, trans))
                {
                    if (czyProcedura)
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                    }

                    if (parametry != null)
                    {
                        foreach (SqlParameter item in parametry)
                        {
                            cmd.Parameters.Add(item);
                        }
                    }

                    // Only the first result set is mapped.
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.HasRows)
                        {
                            result = DataReaderMapToList<T>(dr);
                        }
                    }
                }
            }
            finally
            {
                if (wasClosed)
                {
                    con.Close();
                }
            }

            // Callers never get null here; no rows yields an empty list.
            if (result == null)
            {
                return new List<T>();
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// Metoda odpowiedzialna za wykonanie procedury w SQL, która jako wynik zwróci wartość XML-ową.
        /// </summary>
        /// <param name="sql">Nazwa procedury lub zapytania.</param>
        /// <param name="czyProcedura">True- jest procedurą</param>
        /// <param name="parametry">Wejściowe parametry</param>
        /// <returns>Tekst XML lub null, gdy brak wierszy.</returns>
        public static string ExecuteToXml(string sql, bool czyProcedura, SqlParameter[] parametry, SqlConnection con, SqlTransaction trans = null)
        {
            // Same rules as ExecuteToString, used for queries that return XML text.
            return ExecuteToString(sql, czyProcedura, parametry, con, trans);
        }


        /// <summary>
        /// Metoda odpowiedzialna za wykonanie procedury i zwrócenie rezultatu w nvarchar.
        /// </summary>
        /// <param name="sql">Nazwa procedury.</param>
        /// <param name="czyProcedura">True, jest procedurą.</param>
        /// <param name="parametry">Tablica wejściowych parametrów.</param>
        /// <param name="con">Połączenie do SQL.</param>
        /// <param name="trans">Transakcja.</param>
        /// <returns>Połączony tekst pierwszej kolumny lub null, gdy brak wierszy.</returns>
        public static string ExecuteToString(string sql, bool czyProcedura, SqlParameter[] parametry, SqlConnection con, SqlTransaction trans = null)
        {
            string result = "";
            bool wasClosed = (con.State == ConnectionState.Closed);

            try
            {
                if (wasClosed)
                {
                    con.Open();
                }

                using (SqlCommand cmd = new SqlCommand(sql, con, trans))
                {

                    if (czyProcedura)
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                    }
                    if (parametry != null)
                    {
                        foreach (SqlParameter item in parametry)
                        {
                            cmd.Parameters.Add(item);
                        }
                    }

                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.HasRows)
                        {
                            StringBuilder sb = new StringBuilder();
                            // All rows are joined because SQL Server splits FOR XML output across
                            // several rows of the first column, and reading one row would cut the
                            // document short.
                            while (dr.Read())
                            {
                                // NULL cells are skipped. Rows that are all NULL therefore give an
                                // empty string, while no rows at all give null.
                                if (!dr.GetSqlString(0).IsNull)
                                {
                                    sb.Append(dr.GetString(0));
                                }
                            }
                            result = sb.ToString();
                        }
                        else
                        {
                            result = null;
                        }
                    }
                }
            }
            finally
            {
                if (wasClosed)
                {
                    con.Close();
                }
            }
            return result;
        }


        /// <summary>
        /// Metoda odpowiedzialna za wykonanie procedury lub zapytania zwracającego do SQL-Server wynik jako polecenie SELECT.
        /// </summary>
        /// <param name="sql">Nazwa procedury lub zapytania</param>
        /// <param name="czyProcedura">True - jest procedurą.</param>
        /// <param name="parametry">Wejściowe parametry.</param>
        /// <param name="con">Połączenie z SQL.</param>
        /// <param name="trans">Transakcja.</param>
        /// <returns>Zawartość binarna pierwszej kolumny ostatniego wiersza lub null.</returns>
        public static byte[] ExecuteToByteArray(string sql, bool czyProcedura, SqlParameter[] parametry, SqlConnection con, SqlTransaction trans = null)
        {
            byte[] result = null;
            bool wasClosed = (con.State == ConnectionState.Closed);

            try
            {
                if (wasClosed)
                {
                    con.Open();
                }

                using (SqlCommand cmd = new SqlCommand(sql, con, trans))
                {

                    if (czyProcedura)
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                    }
                    if (parametry != null)
                    {
                        foreach (SqlParameter item in parametry)
                        {
                            cmd.Parameters.Add(item);
                        }
                    }

                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.HasRows)
                        {
                            // Each row overwrites the previous one, so only the last row's first
                            // column is returned. With a one-row result this is simply that value.
                            while (dr.Read())
                            {
                                // The column must hold binary data. A NULL cell makes this cast
                                // fail instead of yielding null.
                                result = (byte[])dr[0];
                            }
                        }
                        else
                        {
                            result = null;
                        }
                    }
                }
            }
            finally
            {
                if (wasClosed)
                {
                    con.Close();
                }
            }
            return result;
        }
        #endregion
    }
}
