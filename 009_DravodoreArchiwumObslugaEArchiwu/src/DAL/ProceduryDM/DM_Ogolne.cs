using System;
using System.Data;
using System.Data.SqlClient;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM
{


    /// <summary>
    /// Static wrappers over UzytkiDM; each lookup runs on the given connection, or on the
    /// transaction's connection when a transaction is passed.
    /// </summary>
    public static class DM_Ogolne
    {
        public static object DBZwrocWartosc(SqlTransaction trans, string tabela, string poleZwracane, string warunek, params SqlParameter[] parametry)
        {
            // Takes the connection from the transaction so the query joins it; a null transaction
            // fails here before any query is sent.
            return DBZwrocWartosc(trans.Connection, trans, tabela, poleZwracane, warunek, parametry);
        }

        public static object DBZwrocWartosc(SqlConnection con, string tabela, string poleZwracane, string warunek, params SqlParameter[] parametry)
        {
            // Without a transaction the query runs on the connection alone, outside any open
            // transaction on it.
            return DBZwrocWartosc(con, null, tabela, poleZwracane, warunek, parametry);
        }

        /// <summary>
        /// Zwraca wartość (pierwszy rekord spełniający warunek; TOP 1) z zadanej tabeli danej bazy danych lub null,
        /// gdy żaden rekord tabeli nie spełnia warunku.
        /// (Metoda służy do prostych zapytań - szczegóły poniżej).
        /// </summary>
        /// <remarks>
        /// - Zapytanie o wartość musi zwracać w przypadku spełnionego warunku przynajmniej 1 wiersz;
        /// - Metoda nadaje się do zapytań wyłącznie o wartości o pojedynczej kolumnie (nie można podawać SELECT pole1, pole2 FROM ...);
        /// - Jeżeli istnieją rekordy spełniające warunek, zwracana jest wartość z pierwszego rekordu (pierwszego w kolejności z tabeli,
        ///   inna kolejność nie jest obsługiwana) spełniającego warunek.
        /// </remarks>
        private static object DBZwrocWartosc(SqlConnection con, SqlTransaction trans, string tabela, string poleZwracane, string warunek, params SqlParameter[] parametry)
        {
            // The table, column and condition are concatenated into the SQL text as given, so only
            // values in the parameters are bound; the condition must name every parameter passed.
            // Without ORDER BY, TOP 1 takes whichever matching row the server returns first.
            string query = "SELECT TOP 1 " + poleZwracane + " FROM " + tabela + " WHERE " + warunek;
            return UzytkiDM.ExecuteScalar(query, false, parametry, con, trans);
        }

        public static string DBZwrocWartoscString(SqlTransaction trans, string tabela, string poleZwracane, string warunek, params SqlParameter[] parametry)
        {
            return DBZwrocWartoscString(trans.Connection, trans, tabela, poleZwracane, warunek, parametry);
        }

        public static string DBZwrocWartoscString(SqlConnection con, string tabela, string poleZwracane, string warunek, params SqlParameter[] parametry)
        {
            return DBZwrocWartoscString(con, null, tabela, poleZwracane, warunek, parametry);
        }

        /// <summary>
        /// Tak samo jak DBZwrocWartosc, ale do obciągnięcia string-a z bazy.
        /// </summary>
        /// <remarks>
        /// - Zapytanie o wartość musi zwracać w przypadku spełnionego warunku przynajmniej 1 wiersz;
        /// - Metoda nadaje się do zapytań wyłącznie o wartości o pojedynczej kolumnie (nie można podawać SELECT pole1, pole2 FROM ...);
        /// - Jeżeli istnieją rekordy spełniające warunek, zwracana jest wartość z pierwszego rekordu (pierwszego w kolejności z tabeli,
        ///   inna kolejność nie jest obsługiwana) spełniającego warunek.
        /// </remarks>
        private static string DBZwrocWartoscString(SqlConnection con, SqlTransaction trans, string tabela, string poleZwracane, string warunek, params SqlParameter[] parametry)
        {
            // Same query shape as DBZwrocWartosc; only the conversion of the result to a string
            // differs.
            string query = "SELECT TOP 1 " + poleZwracane + " FROM " + tabela + " WHERE " + warunek;
            return UzytkiDM.ExecuteToString(query, false, parametry, con, trans);
        }

        /// <summary>
        /// Zwraca liczbę rekordów w zadanej tabeli spełniających warunek.
        /// </summary>
        public static int DBZwrocLiczbeRekordow(SqlConnection con, string tabela, string warunek, params SqlParameter[] parametry)
        {
            // COUNT always returns one row, so the cast to int does not meet a null even when no
            // row matches, e.g. zero matching rows gives 0.
            return (int)DBZwrocWartosc(con, tabela, " cnt=COUNT(1) ", warunek, parametry);
        }

        /// <summary>
        /// Zwraca ID_DOK dla podanego ALT_DOK; rzuca wyjątkiem gdy nie znajdzie.
        /// </summary>
        public static int DokZwrocId(SqlConnection con, Guid altDok)
        {
            // TOP 1 keeps the result to one ID when several documents share the same ALT_DOK.
            string query = @" SELECT TOP 1 ID_DOK FROM DOK WHERE ALT_DOK = @ALT_DOK;";
            int? idDok = (int?)UzytkiDM.ExecuteScalar(query, false, new SqlParameter[] { new SqlParameter { ParameterName = "@ALT_DOK", SqlDbType = System.Data.SqlDbType.UniqueIdentifier, Value = altDok } }, con);
            // A missing document arrives as null from the scalar call, so the nullable cast keeps
            // it and the check here turns it into an exception.
            if (!idDok.HasValue)
            {
                throw new Exception($"Nie znaleziono dokumentu o podanym identyfikatorze: {altDok.ToString()}");
            }
            return idDok.Value;
        }

        /// <summary>
        /// Zwraca ID_KONTRAH dla podanego ID_KONTRAHENTA.
        /// </summary>
        public static int? KontrahZwrocId(SqlConnection con, string idKontrahenta, bool czyZwracacInfoOBrakuKontrah = true)
        {
            string query = @" SELECT TOP 1 ID_KONTRAH FROM KONTRAH WHERE ID_KONTRAHENTA = @ID_KONTRAHENTA;";
            // A null identifier is sent as DBNull, and "= NULL" matches no row, so a null
            // identifier always counts as not found.
            int? idKontrah = (int?)UzytkiDM.ExecuteScalar(query, false, new SqlParameter[] { new SqlParameter { ParameterName = "@ID_KONTRAHENTA", SqlDbType = System.Data.SqlDbType.VarChar, Value = idKontrahenta ?? (object)DBNull.Value } }, con);
            // With the flag set, a missing partner throws; with it cleared, the method returns
            // null instead.
            if (idKontrah == null && czyZwracacInfoOBrakuKontrah)
            {
                throw new Exception($"Nie znaleziono kontrahenta o podanym identyfikatorze: {idKontrahenta}");
            }
            else if (idKontrah == null)
            {
                return null;
            }
            else
            {
                return idKontrah.Value;
            }
        }

        /// <summary>
        /// Zwraca ID_KONTRAH dla podanego ALT_KONTRAH
        /// </summary>
        public static int? KontrahZwrocId(SqlConnection con, Guid altKontrah, bool czyZwracacInfoOBrakuKontrah = true)
        {
            string query = @" SELECT TOP 1 ID_KONTRAH FROM KONTRAH WHERE ALT_KONTRAH = @ALT_KONTRAH;";
            // Same lookup by the GUID key; the flag has the same throw-or-null meaning.
            int? idKontrah = (int?)UzytkiDM.ExecuteScalar(query, false, new SqlParameter[] { new SqlParameter { ParameterName = "@ALT_KONTRAH", SqlDbType = System.Data.SqlDbType.UniqueIdentifier, Value = altKontrah } }, con);
            if (idKontrah == null && czyZwracacInfoOBrakuKontrah)
            {
                throw new Exception($"Nie znaleziono kontrahenta o podanym identyfikatorze: {altKontrah.ToString()}");
            }
            else if (idKontrah == null)
            {
                return null;
            }
            else
            {
                return idKontrah.Value;
            }
        }

        /// <summary>
        /// Lookup by the ID_KONTRAHENTA_IHURT column; the parameter is fixed at 100 characters, and
        /// the flag has the same throw-or-null meaning as the other lookups.
        /// </summary>
        public static int? KontrahZwrocIdWgIdKontrahentaIHurt(SqlConnection con, string idKontrahentaIHurt, bool czyZwracacInfoOBrakuKontrah = true)
        {
            string query = @" SELECT TOP 1 ID_KONTRAH FROM dbo.KONTRAH WHERE ID_KONTRAHENTA_IHURT = @ID_KONTRAHENTA_IHURT;";
            int? idKontrah = (int?)UzytkiDM.ExecuteScalar(query, false, new SqlParameter[] { new SqlParameter { ParameterName = "@ID_KONTRAHENTA_IHURT", SqlDbType = System.Data.SqlDbType.VarChar, Size = 100, Value = (idKontrahentaIHurt) } }, con);
            if (idKontrah == null && czyZwracacInfoOBrakuKontrah)
            {
                throw new Exception($"Nie znaleziono kontrahenta o podanym identyfikatorze: {idKontrahentaIHurt}");
            }
            else if (idKontrah == null)
            {
                return null;
            }
            else
            {
                return idKontrah.Value;
            }
        }

        public static DateTime ZwrocDateZSerwera(SqlConnection con)
        {
            // The date comes from the database server, not the local clock; the direct cast fails
            // if the procedure returns no value.
            return (DateTime) UzytkiDM.ExecuteScalar("[dbo].[ZWROC_DATE_SERWERA]", true, null, con);
        }

        public static int? ZwrocMaksRozmiarKolumny(SqlConnection con, string tabela, string kolumna)
        {
            // Returns null when the procedure gives no value, e.g. for an unknown table or column.
            return (int?)UzytkiDM.ExecuteScalar("[dbo].[ZWROC_MAKS_ROZMIAR_KOLUMNY]", true,
                new SqlParameter[]
                {
                    new SqlParameter("@P_NAZWA_TABELI", System.Data.SqlDbType.VarChar) { Value = tabela ?? (object)DBNull.Value },
                    new SqlParameter("@P_NAZWA_KOLUMNY", System.Data.SqlDbType.VarChar) { Value = kolumna ?? (object)DBNull.Value }
                }, con);
        }
    }
}
