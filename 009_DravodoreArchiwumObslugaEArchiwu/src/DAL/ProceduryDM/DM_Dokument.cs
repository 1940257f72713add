/*
 * Reads and changes document data: document kinds, files, attributes, document rows, statuses and
 * the dictionary of status values. Each method builds either an inline parameterized SELECT or a
 * bracketed stored procedure name, sets a matching procedure flag and typed parameters, and passes
 * them to UzytkiDM. Reads take an open SqlConnection and go through ExecuteReader<T>. Writes take
 * a SqlTransaction and pass both it and its Connection to ExecuteNonQuery, so the caller decides
 * when to commit or roll back. Single-row lookups return the first mapped row, or the type's
 * default when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM
{
    public static class DM_Dokument
    {
        /// <summary>
        /// Reads one document kind by its id. TOP 1 keeps the result set to a single row, and
        /// FirstOrDefault turns an empty result into the default value instead of throwing.
        /// </summary>
        public static S_RODZAJOW_DOK DokumentSRodzajowDok(SqlConnection con, int idSRodzajowDok)
        {
            const string sql = "SELECT TOP 1 * FROM S_RODZAJOW_DOK WHERE ID_S_RODZAJOW_DOK = @ID_S_RODZAJOW_DOK";
            // The flag is false for the inline SELECT texts and true for the bracketed procedure
            // names, so it has to match the form of the sql constant.
            const bool procedure = false;
            var parameters = new[] {
                new SqlParameter("@ID_S_RODZAJOW_DOK", SqlDbType.Int) { Value = idSRodzajowDok }
            };

            return UzytkiDM.ExecuteReader<S_RODZAJOW_DOK>(sql, procedure, parameters, con).FirstOrDefault();
        }
        /// <summary>
        /// Lists every file row that belongs to one document. With a null idDok the query compares
        /// ID_DOK = NULL, which under the default ANSI_NULLS setting matches no rows, so the list
        /// comes back empty.
        /// </summary>
        public static IList<PLIKI_DOK> PlikiDok(SqlConnection con,
        	int? idDok)
        {
            const string sql = "SELECT * FROM PLIKI_DOK WHERE ID_DOK = @ID_DOK";
            const bool procedure = false;
            var parameters = new[]
            {
                new SqlParameter("@ID_DOK", SqlDbType.Int) { Value = idDok ?? (object)DBNull.Value },
            };

            return UzytkiDM.ExecuteReader<PLIKI_DOK>(sql, procedure, parameters, con);
        }
        /// <summary>
        /// Reads document attributes through a stored procedure. A null idDok is sent as SQL NULL,
        /// and what comes back in that case is decided by the procedure.
        /// </summary>
        public static IList<ATRYBUTY_DOK> AtrybutyDokLista(SqlConnection con,
        	int? idDok)
        {
            const string sql = "[dbo].[ATRYBUTY_DOK_LISTA]";
            const bool procedure = true;
            var parameters = new[]
            {
                new SqlParameter("@P_ID_DOK", SqlDbType.Int) { Value = idDok ?? (object)DBNull.Value },
            };

            return UzytkiDM.ExecuteReader<ATRYBUTY_DOK>(sql, procedure, parameters, con);
        }

        /// <summary>
        /// Looks up a document by its numeric id. The overload below does the same by the ALT_DOK
        /// Guid, and the compiler picks between them by the argument type (int or Guid).
        /// </summary>
        public static DOK Dok(SqlConnection con,
        	int idDok)
        {
            const string sql = "SELECT TOP 1 * FROM DOK WHERE ID_DOK = @ID_DOK";
            const bool procedure = false;
            var parameters = new[]
            {
                new SqlParameter("@ID_DOK", SqlDbType.Int) { Value = idDok },
            };

            return UzytkiDM.ExecuteReader<DOK>(sql, procedure, parameters, con).FirstOrDefault();
        }
        
        /// <summary>
        /// Uses a UniqueIdentifier parameter, so the Guid is compared as a Guid rather than as
        /// text. TOP 1 with FirstOrDefault returns the default value when no document has that
        /// ALT_DOK.
        /// </summary>
        public static DOK Dok(SqlConnection con,
        	Guid altDok)
        {
            const string sql = "SELECT TOP 1 * FROM DOK WHERE ALT_DOK = @ALT_DOK";
            const bool procedure = false;
            var parameters = new[]
            {
                new SqlParameter("@ALT_DOK", SqlDbType.UniqueIdentifier) { Value = altDok },
            };

            return UzytkiDM.ExecuteReader<DOK>(sql, procedure, parameters, con).FirstOrDefault();
        }

        /// <summary>
        /// Reads the details of a document kind, scoped to the company id taken from
        /// eA.Konfig.Firma.IdFirmy at call time. That configuration must already be loaded before
        /// this method runs.
        /// </summary>
        public static S_RODZAJOW_DOK_DANE SRodzajowDokDane(SqlConnection con,
        	int? idSRodzajowDok)
        {
            const string sql = "[dbo].[S_RODZAJOW_DOK_DANE]";
            const bool procedure = true;
            var parameters = new[]
            {
                new SqlParameter("@P_ID_S_RODZAJOW_DOK", SqlDbType.Int) { Value = idSRodzajowDok ?? (object)DBNull.Value },
                new SqlParameter("@P_ID_FIRMY", SqlDbType.Int) { Value = eA.Konfig.Firma.IdFirmy },
            };

            return UzytkiDM.ExecuteReader<S_RODZAJOW_DOK_DANE>(sql, procedure, parameters, con).FirstOrDefault();
        }

        /// <summary>
        /// Returns the status rows of one document. A null idDok is passed to the procedure as
        /// NULL.
        /// </summary>
        public static IList<DOK_STATUSY_LISTA> DokStatusyLista(SqlConnection con,
        	int? idDok)
        {
            const string sql = "[dbo].[DOK_STATUSY_LISTA]";
            const bool procedure = true;
            var parameters = new[]
            {
                new SqlParameter("@P_ID_DOK", SqlDbType.Int) { Value = idDok ?? (object)DBNull.Value },
            };

            return UzytkiDM.ExecuteReader<DOK_STATUSY_LISTA>(sql, procedure, parameters, con);
        }
        
        /// <summary>
        /// Changes a document status inside the caller's transaction. The transaction must still be
        /// open, since its Connection is used for the command. Null strings are sent as NULL, and
        /// VarChar parameters without a size take their size from each value.
        /// </summary>
        public static void DokZmienStatus(SqlTransaction trans,
        	int? idDok, string nazwaStatusu, string wartoscStatusu, string komentarz)
        {
            const string sql = "[dbo].[DOK_ZMIEN_STATUS]";
            const bool procedure = true;
            SqlParameter[] parameters = new[]
            {
                new SqlParameter("@P_ID_DOK", SqlDbType.Int) { Value = idDok ?? (object)DBNull.Value },
                new SqlParameter("@P_NAZWA_STATUSU", SqlDbType.VarChar) { Value = nazwaStatusu ?? (object)DBNull.Value },
                new SqlParameter("@P_WARTOSC_STATUSU", SqlDbType.VarChar) { Value = wartoscStatusu ?? (object)DBNull.Value },
                new SqlParameter("@P_KOMENTARZ", SqlDbType.VarChar) { Value = komentarz ?? (object)DBNull.Value },
            };

            UzytkiDM.ExecuteNonQuery(sql, procedure, parameters, trans.Connection, trans);
        }

        /// <summary>
        /// Lists the allowed values for one kind of status.
        /// </summary>
        public static IList<S_WARTOSCI_STATUSOW_LISTA> SWartosciStatusowLista(SqlConnection con,
        	int? idSRodzStatusow)
        {
            const string sql = "[dbo].[S_WARTOSCI_STATUSOW_LISTA]";
            const bool procedure = true;
            var parameters = new[]
            {
                new SqlParameter("@P_ID_S_RODZ_STATUSOW", SqlDbType.Int) { Value = idSRodzStatusow ?? (object)DBNull.Value },
            };

            return UzytkiDM.ExecuteReader<S_WARTOSCI_STATUSOW_LISTA>(sql, procedure, parameters, con);
        }

        /// <summary>
        /// Deletes one status value, identified by the pair of status kind and status code, as part
        /// of the caller's transaction.
        /// </summary>
        public static void SWartosciStatusowUsun(SqlTransaction trans, int? idSRodzStatusow, string status)
        {
            const string sql = "[dbo].[S_WARTOSCI_STATUSOW_USUN]";
            const bool procedure = true;
            SqlParameter[] parameters = new[]
            {
                new SqlParameter("@P_ID_S_RODZ_STATUSOW", SqlDbType.Int) { Value = idSRodzStatusow ?? (object)DBNull.Value },
                new SqlParameter("@P_STATUS", SqlDbType.VarChar) { Value = status ?? (object)DBNull.Value },
            };

            UzytkiDM.ExecuteNonQuery(sql, procedure, parameters, trans.Connection, trans);
        }

        /// <summary>
        /// Adds a status value to a status kind. The four bool flags are sent as Bit parameters and
        /// can never be NULL. Only the id and the two strings can become NULL.
        /// </summary>
        public static void SWartosciStatusowDodaj(SqlTransaction trans, 
            int? idSRodzStatusow, 
            string status, 
            string nazwa, 
            bool czyDomyslny, 
            bool czyBlokadaEdycji, 
            bool czyBlokadaUsuwania,
            bool czyBlokadaAnulowania)
        {
            const string sql = "[dbo].[S_WARTOSCI_STATUSOW_DODAJ]";
            const bool procedure = true;
            SqlParameter[] parameters = new[]
            {
                new SqlParameter("@P_ID_S_RODZ_STATUSOW", SqlDbType.Int) { Value = idSRodzStatusow ?? (object)DBNull.Value },
                new SqlParameter("@P_STATUS", SqlDbType.VarChar) { Value = status ?? (object)DBNull.Value },
                new SqlParameter("@P_NAZWA", SqlDbType.VarChar) { Value = nazwa ?? (object)DBNull.Value },
                new SqlParameter("@P_CZY_DOMYSLNY", SqlDbType.Bit) { Value = czyDomyslny },
                new SqlParameter("@P_CZY_BLOKADA_EDYCJI", SqlDbType.Bit) { Value = czyBlokadaEdycji },
                new SqlParameter("@P_CZY_BLOKADA_USUWANIA", SqlDbType.Bit) { Value = czyBlokadaUsuwania },
                new SqlParameter("@P_CZY_BLOKADA_ANULOWANIA", SqlDbType.Bit) { Value = czyBlokadaAnulowania }
            };

            UzytkiDM.ExecuteNonQuery(sql, procedure, parameters, trans.Connection, trans);
        }

        /// <summary>
        /// Updates an existing status value. Unlike the add method above, the kind id here is a
        /// plain int, so it is always sent as a value and never as NULL.
        /// </summary>
        public static void SWartosciStatusowZmien(SqlTransaction trans,
            int idSRodzStatusow,
            string status,
            string nazwa,
            bool czyDomyslny,
            bool czyBlokadaEdycji,
            bool czyBlokadaUsuwania,
            bool czyBlokadaAnulowania)
        {
            const string sql = "[dbo].[S_WARTOSCI_STATUSOW_ZMIEN]";
            const bool procedure = true;
            SqlParameter[] parameters = new[]
            {
                new SqlParameter("@P_ID_S_RODZ_STATUSOW", SqlDbType.Int) { Value = idSRodzStatusow },
                new SqlParameter("@P_STATUS", SqlDbType.VarChar) { Value = status ?? (object)DBNull.Value },
                new SqlParameter("@P_NAZWA", SqlDbType.VarChar) { Value = nazwa ?? (object)DBNull.Value },
                new SqlParameter("@P_CZY_DOMYSLNY", SqlDbType.Bit) { Value = czyDomyslny },
                new SqlParameter("@P_CZY_BLOKADA_EDYCJI", SqlDbType.Bit) { Value = czyBlokadaEdycji },
                new SqlParameter("@P_CZY_BLOKADA_USUWANIA", SqlDbType.Bit) { Value = czyBlokadaUsuwania },
                new SqlParameter("@P_CZY_BLOKADA_ANULOWANIA", SqlDbType.Bit) { Value = czyBlokadaAnulowania }
            };

            UzytkiDM.ExecuteNonQuery(sql, procedure, parameters, trans.Connection, trans);
        }

        /// <summary>
        /// Reads the details of one status value by kind id and status code. FirstOrDefault returns
        /// the default value when the procedure returns no rows.
        /// </summary>
        public static S_WARTOSCI_STATUSOW_DANE SWartosciStatusowDane(SqlConnection con, int? idSRodzStatusow, string status)
        {
            const string sql = "[dbo].[S_WARTOSCI_STATUSOW_DANE]";
            const bool procedure = true;
            var parameters = new[]
            {
                new SqlParameter("@P_ID_S_RODZ_STATUSOW", SqlDbType.Int) { Value = idSRodzStatusow ?? (object)DBNull.Value },
                new SqlParameter("@P_STATUS", SqlDbType.VarChar) { Value = status ?? (object)DBNull.Value }
            };

            return UzytkiDM.ExecuteReader<S_WARTOSCI_STATUSOW_DANE>(sql, procedure, parameters, con).FirstOrDefault();
        }
    }
}
