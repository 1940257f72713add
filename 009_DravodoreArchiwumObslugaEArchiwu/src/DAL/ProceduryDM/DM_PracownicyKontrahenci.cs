/*
 * Wraps the contractor stored procedures (read one, add, change, delete, list) in static methods.
 * Each method builds its own SqlParameter array and hands it to the shared UzytkiDM helpers. Reads
 * take a SqlConnection and pass no transaction. Every write takes a SqlTransaction and runs on
 * that transaction's connection, so commit or rollback stays with the caller. Writes also send the
 * current user id, read from the global eA.Konfig.Uzytkownik settings at call time, so those
 * settings must be filled in before any write runs.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM
{
    /// <summary>
    /// Holds no state of its own. The only input shared between calls is the static user id, read
    /// from configuration each time a write runs.
    /// </summary>
    public static class DM_PracownicyKontrahenci
    {
        /// <summary>
        /// Returns the first row the KONTRAH_DANE procedure yields for the key. When it yields
        /// none, FirstOrDefault returns default(KONTRAH_DANE), and any further rows are ignored.
        /// </summary>
        public static KONTRAH_DANE KontrahDane(SqlConnection con, int idKontrah)
        {
            const string STORED_PROCEDURE = "[dbo].[KONTRAH_DANE]";
            // Passed to the helper as its procedure flag, together with the procedure name. The
            // same pair repeats in every method below.
            bool IS_PROCEDURE = true;

            var _params = new SqlParameter[] {
                new SqlParameter { ParameterName = "@P_ID_KONTRAH", SqlDbType = SqlDbType.Int, Value = idKontrah },
            };

            // The null argument means the command carries no transaction. SqlClient rejects a
            // command without one when its connection has a pending local transaction, so con
            // should not be in the middle of a write.
            return UzytkiDM.ExecuteReader<KONTRAH_DANE>(STORED_PROCEDURE, IS_PROCEDURE, _params, con, null).FirstOrDefault();
        }

        public static int? KontrahDodaj(SqlTransaction trans, KONTRAH_DANE _dane, string typ)
        {
            const string STORED_PROCEDURE = "[dbo].[KONTRAH_DODAJ]";
            bool IS_PROCEDURE = true;

            // Output-only parameter, kept in a variable so its Value can be read back after
            // execution; it carries no input value.
            SqlParameter _idKontrah = new SqlParameter { ParameterName = "@O_ID_KONTRAH", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };
            // The (object) casts give each conditional and each ?? a common type, because the
            // field values and DBNull do not unify otherwise. That is how null fields reach the
            // procedure as SQL NULL. @P_TYP alone has no such fallback, so a null typ is not
            // turned into DBNull.Value.
            var _params = new SqlParameter[] {   
                    _idKontrah,
                    new SqlParameter { ParameterName = "@P_ID_KTH_ALT", SqlDbType = SqlDbType.UniqueIdentifier, Value = (_dane.ID_KTH_ALT!=null?(object)_dane.ID_KTH_ALT:DBNull.Value) },
                    new SqlParameter { ParameterName = "@P_PRZODEK_ID_KTH_ALT", SqlDbType = SqlDbType.UniqueIdentifier, Value = (_dane.PRZODEK_ID_KTH_ALT!=null?(object)_dane.PRZODEK_ID_KTH_ALT:DBNull.Value) },
                    new SqlParameter { ParameterName = "@P_ID_UZYTK_LOG", SqlDbType = SqlDbType.Int, Value = ObslugaEArchiwum.eA.Konfig.Uzytkownik.IdUzytk },
                    new SqlParameter { ParameterName = "@P_ID_KONTRAHENTA", SqlDbType = SqlDbType.VarChar, Value = _dane.ID_KONTRAHENTA ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_LOGIN", SqlDbType = SqlDbType.VarChar, Value = _dane.LOGIN ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_IMIE", SqlDbType = SqlDbType.VarChar, Value = _dane.IMIE ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_NAZWISKO", SqlDbType = SqlDbType.VarChar, Value = _dane.NAZWISKO ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_PESEL", SqlDbType = SqlDbType.VarChar, Value = _dane.PESEL ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_EMAIL", SqlDbType = SqlDbType.VarChar, Value = _dane.EMAIL ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_NAZWA_SKR", SqlDbType = SqlDbType.VarChar, Value = _dane.NAZWA_SKR ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_NAZWA_PELNA_1", SqlDbType = SqlDbType.VarChar, Value = _dane.NAZWA_PELNA_1 ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_NAZWA_PELNA_2", SqlDbType = SqlDbType.VarChar, Value = _dane.NAZWA_PELNA_2 ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_NIP", SqlDbType = SqlDbType.VarChar, Value = _dane.NIP ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_CNIP", SqlDbType = SqlDbType.VarChar, Value = _dane.CNIP ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_REGON", SqlDbType = SqlDbType.VarChar, Value = _dane.REGON ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_TYP", SqlDbType = SqlDbType.VarChar, Value = typ},
                    new SqlParameter { ParameterName = "@P_KOD_POCZTOWY", SqlDbType = SqlDbType.VarChar, Value = _dane.KOD_POCZTOWY ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_MIASTO", SqlDbType = SqlDbType.VarChar, Value = _dane.MIASTO ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_PANSTWO", SqlDbType = SqlDbType.VarChar, Value = _dane.PANSTWO ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_ADRES_1", SqlDbType = SqlDbType.VarChar, Value = _dane.ADRES_1 ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_ADRES_2", SqlDbType = SqlDbType.VarChar, Value = _dane.ADRES_2 ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_EURO_NIP", SqlDbType = SqlDbType.VarChar, Value = _dane.EURO_NIP ?? (object) DBNull.Value}
                };

            // Runs on trans.Connection inside trans, so the new row becomes permanent only when
            // the caller commits trans.
            UzytkiDM.ExecuteNonQuery(STORED_PROCEDURE, IS_PROCEDURE, _params, trans.Connection, trans);
            // The output Value is filled only after execution. If the procedure leaves it NULL, it
            // comes back as DBNull.Value, which this unboxing cast does not accept, so the
            // procedure has to assign the id.
            return (int?)_idKontrah.Value;
        }

        public static int? KontrahDodaj(SqlTransaction trans, Dane.KONTRAH_DANE _dane, string typ)
        {
            const string STORED_PROCEDURE = "[dbo].[KONTRAH_DODAJ]";
            bool IS_PROCEDURE = true;

            // Same output-parameter pattern as the other overload; the array below must keep this
            // object so its Value can be read after the call.
            SqlParameter _idKontrah = new SqlParameter { ParameterName = "@O_ID_KONTRAH", SqlDbType = SqlDbType.Int, Direction = ParameterDirection.Output };
            var _params = new SqlParameter[] {
                    _idKontrah,
                    new SqlParameter { ParameterName = "@P_ID_KTH_ALT", SqlDbType = SqlDbType.UniqueIdentifier, Value = (_dane.ID_KTH_ALT!=null?(object)_dane.ID_KTH_ALT:DBNull.Value) },
                    new SqlParameter { ParameterName = "@P_PRZODEK_ID_KTH_ALT", SqlDbType = SqlDbType.UniqueIdentifier, Value = (_dane.PRZODEK_ID_KTH_ALT!=null?(object)_dane.PRZODEK_ID_KTH_ALT:DBNull.Value) },
                    new SqlParameter { ParameterName = "@P_ID_UZYTK_LOG", SqlDbType = SqlDbType.Int, Value = ObslugaEArchiwum.eA.Konfig.Uzytkownik.IdUzytk },
                    new SqlParameter { ParameterName = "@P_ID_KONTRAHENTA", SqlDbType = SqlDbType.VarChar, Value = _dane.ID_KONTRAHENTA ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_LOGIN", SqlDbType = SqlDbType.VarChar, Value = _dane.LOGIN ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_IMIE", SqlDbType = SqlDbType.VarChar, Value = _dane.IMIE ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_NAZWISKO", SqlDbType = SqlDbType.VarChar, Value = _dane.NAZWISKO ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_PESEL", SqlDbType = SqlDbType.VarChar, Value = _dane.PESEL ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_EMAIL", SqlDbType = SqlDbType.VarChar, Value = _dane.EMAIL ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_NAZWA_SKR", SqlDbType = SqlDbType.VarChar, Value = _dane.NAZWA_SKR ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_NAZWA_PELNA_1", SqlDbType = SqlDbType.VarChar, Value = _dane.NAZWA_PELNA_1 ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_NAZWA_PELNA_2", SqlDbType = SqlDbType.VarChar, Value = _dane.NAZWA_PELNA_2 ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_NIP", SqlDbType = SqlDbType.VarChar, Value = _dane.NIP ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_CNIP", SqlDbType = SqlDbType.VarChar, Value = _dane.CNIP ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_REGON", SqlDbType = SqlDbType.VarChar, Value = _dane.REGON ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_TYP", SqlDbType = SqlDbType.VarChar, Value = typ},
                    new SqlParameter { ParameterName = "@P_KOD_POCZTOWY", SqlDbType = SqlDbType.VarChar, Value = _dane.KOD_POCZTOWY ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_MIASTO", SqlDbType = SqlDbType.VarChar, Value = _dane.MIASTO ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_PANSTWO", SqlDbType = SqlDbType.VarChar, Value = _dane.PANSTWO ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_ADRES_1", SqlDbType = SqlDbType.VarChar, Value = _dane.ADRES_1 ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_ADRES_2", SqlDbType = SqlDbType.VarChar, Value = _dane.ADRES_2 ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_EURO_NIP", SqlDbType = SqlDbType.VarChar, Value = _dane.EURO_NIP ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_ID_KONTRAHENTA_IHURT", SqlDbType = SqlDbType.VarChar, Value = _dane.ID_KONTRAHENTA_IHURT ?? (object) DBNull.Value}
                };

            UzytkiDM.ExecuteNonQuery(STORED_PROCEDURE, IS_PROCEDURE, _params, trans.Connection, trans);
            // Same rule as the first overload: the cast succeeds only when the procedure has set
            // @O_ID_KONTRAH to a number.
            return (int?)_idKontrah.Value;
        }

        public static void KontrahZmien(SqlTransaction trans, int idKontrah, KONTRAH_DANE _dane, string typ)
        {
            const string STORED_PROCEDURE = "[dbo].[KONTRAH_ZMIEN]";
            bool IS_PROCEDURE = true;

            // idKontrah selects the row, and the remaining parameters match KontrahDodaj field for
            // field, except that there is no output id.
            var _params = new SqlParameter[] {
                    new SqlParameter { ParameterName = "@P_ID_KONTRAH", SqlDbType = SqlDbType.Int, Value = idKontrah},
                    new SqlParameter { ParameterName = "@P_ID_KTH_ALT", SqlDbType = SqlDbType.UniqueIdentifier, Value = (_dane.ID_KTH_ALT!=null?(object)_dane.ID_KTH_ALT:DBNull.Value) },
                    new SqlParameter { ParameterName = "@P_PRZODEK_ID_KTH_ALT", SqlDbType = SqlDbType.UniqueIdentifier, Value = (_dane.PRZODEK_ID_KTH_ALT!=null?(object)_dane.PRZODEK_ID_KTH_ALT:DBNull.Value) },
                    new SqlParameter { ParameterName = "@P_ID_UZYTK_LOG", SqlDbType = SqlDbType.Int, Value = ObslugaEArchiwum.eA.Konfig.Uzytkownik.IdUzytk },
                    new SqlParameter { ParameterName = "@P_ID_KONTRAHENTA", SqlDbType = SqlDbType.VarChar, Value = _dane.ID_KONTRAHENTA ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_LOGIN", SqlDbType = SqlDbType.VarChar, Value = _dane.LOGIN ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_IMIE", SqlDbType = SqlDbType.VarChar, Value = _dane.IMIE ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_NAZWISKO", SqlDbType = SqlDbType.VarChar, Value = _dane.NAZWISKO ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_PESEL", SqlDbType = SqlDbType.VarChar, Value = _dane.PESEL ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_EMAIL", SqlDbType = SqlDbType.VarChar, Value = _dane.EMAIL ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_NAZWA_SKR", SqlDbType = SqlDbType.VarChar, Value = _dane.NAZWA_SKR ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_NAZWA_PELNA_1", SqlDbType = SqlDbType.VarChar, Value = _dane.NAZWA_PELNA_1 ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_NAZWA_PELNA_2", SqlDbType = SqlDbType.VarChar, Value = _dane.NAZWA_PELNA_2 ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_NIP", SqlDbType = SqlDbType.VarChar, Value = _dane.NIP ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_CNIP", SqlDbType = SqlDbType.VarChar, Value = _dane.CNIP ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_REGON", SqlDbType = SqlDbType.VarChar, Value = _dane.REGON ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_TYP", SqlDbType = SqlDbType.VarChar, Value = typ},
                    new SqlParameter { ParameterName = "@P_KOD_POCZTOWY", SqlDbType = SqlDbType.VarChar, Value = _dane.KOD_POCZTOWY ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_MIASTO", SqlDbType = SqlDbType.VarChar, Value = _dane.MIASTO ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_PANSTWO", SqlDbType = SqlDbType.VarChar, Value = _dane.PANSTWO ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_ADRES_1", SqlDbType = SqlDbType.VarChar, Value = _dane.ADRES_1 ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_ADRES_2", SqlDbType = SqlDbType.VarChar, Value = _dane.ADRES_2 ?? (object) DBNull.Value},
                    new SqlParameter { ParameterName = "@P_EURO_NIP", SqlDbType = SqlDbType.VarChar, Value = _dane.EURO_NIP ?? (object) DBNull.Value}
                };

            // Nothing is read back, so this method gives no sign of whether any row matched
            // idKontrah.
            UzytkiDM.ExecuteNonQuery(STORED_PROCEDURE, IS_PROCEDURE, _params, trans.Connection, trans);
        }

        /// <summary>
        /// Deletes by key and passes the current user id with it. Like the other writes, it runs
        /// inside the caller's transaction, which must be non-null and have its connection set.
        /// </summary>
        public static void KontrahUsun(SqlTransaction trans, int idKontrah)
        {
            const string STORED_PROCEDURE = "[dbo].[KONTRAH_USUN]";
            bool IS_PROCEDURE = true;

            var _params = new SqlParameter[] {
                    new SqlParameter { ParameterName = "@P_ID_KONTRAH", SqlDbType = SqlDbType.Int, Value = idKontrah},
                    new SqlParameter { ParameterName = "@P_ID_UZYTK_LOG", SqlDbType = SqlDbType.Int, Value = ObslugaEArchiwum.eA.Konfig.Uzytkownik.IdUzytk }
                };

            // The removal takes effect only when the caller commits. A rollback of trans undoes it
            // together with any other writes made in the same transaction.
            UzytkiDM.ExecuteNonQuery(STORED_PROCEDURE, IS_PROCEDURE, _params, trans.Connection, trans);
        }

        /// <summary>
        /// Returns the contractor list for one type, filtered by the XML text in filtryXML. A null
        /// filter is sent as SQL NULL, and the helper's result is returned as it is.
        /// </summary>
        public static IList<KONTRAH_LISTA> KontrahLista(SqlConnection con, string filtryXML, string typ)
        {
            const string STORED_PROCEDURE = "[dbo].[KONTRAH_LISTA]";
            bool IS_PROCEDURE = true;

            // @P_TYP is typed Char here but VarChar in the writes. With no Size set, SqlClient
            // takes the length from the value, so a one-character typ is sent as char(1). The
            // filter uses NVarChar, so Unicode text in the XML is kept.
            var _params = new SqlParameter[] {
                new SqlParameter { ParameterName = "@P_TYP", SqlDbType = SqlDbType.Char, Value = typ},
                new SqlParameter { ParameterName = "@P_FILTRY", SqlDbType = SqlDbType.NVarChar, Value = filtryXML ?? (object) DBNull.Value}
            };

            // Like KontrahDane, this read passes no transaction, so it sees only data already
            // committed by write transactions.
            return UzytkiDM.ExecuteReader<KONTRAH_LISTA>(STORED_PROCEDURE, IS_PROCEDURE, _params, con, null);
        }
    }
}
