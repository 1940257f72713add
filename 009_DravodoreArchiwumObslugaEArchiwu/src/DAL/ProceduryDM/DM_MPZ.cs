/*
 * Static data-access helpers for MPZ records. Each method builds a SqlParameter array and hands
 * it, with a procedure name or SQL text and an isProc flag, to UzytkiDM.ExecuteReader or
 * UzytkiDM.ExecuteNonQuery. Reads take an open SqlConnection and pass a null transaction. The add,
 * change and delete methods take a SqlTransaction and run on its Connection, so the caller decides
 * when to commit. The firm and user ids are read from the shared eA.Konfig state rather than from
 * arguments, so that configuration must be filled in before any of these methods is called.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM
{
    public static class DM_MPZ
    {
        /// <summary>
        /// Lists the MPZ entries for the configured firm and user, with no KOD_FK_MPK filter, and
        /// returns true when any listed row has ID_MPZ_INT equal to idMpz. For example, if the rows
        /// carry ids 4 and 9, idMpz 9 gives true and idMpz 5 gives false.
        /// </summary>
        public static bool SprawdzDomyslnyMpzUzytkownika(SqlConnection con, int idMpz)
        {
            string name = "[dbo].[MPZ_LISTA]";
            bool isProc = true;
            SqlParameter[] sqlParams = new SqlParameter[]
            {
                new SqlParameter("@P_ID_FIRMY", SqlDbType.Int)
                {
                    Value = eA.Konfig.Firma.IdFirmy
                },
                new SqlParameter("@P_ID_UZYTK", SqlDbType.Int)
                {
                    Value = eA.Konfig.Uzytkownik.IdUzytk
                },
                new SqlParameter("@P_KOD_FK_MPK", SqlDbType.Int)
                {
                    Value = DBNull.Value
                }
            };

            // The whole list is loaded into memory and filtered on the client, so the cost grows
            // with the number of MPZ entries visible to the user.
            var dm = UzytkiDM.ExecuteReader<MPZ_LISTA>(name, isProc, sqlParams, con, null).ToList();

            // Duplicate matches make no difference: one found row is enough for true.
            if (dm.Where(y => y.ID_MPZ_INT == idMpz).FirstOrDefault() == null)
                return false;

            return true;
        }

        /// <summary>
        /// Returns KOD_FK_MPK from the first matching MPZ row, or null when there is no such row.
        /// </summary>
        public static string ZwrocPierwszyKodFkMpk(SqlConnection con, int idFirmy)
        {
            // Only active, non-deleted rows whose KOD_FK_MPK is non-empty after trimming qualify.
            // Ordering by KOD_FK_MPK picks the lowest code. With codes "B2", "A1" and "  ", the
            // blank one is excluded and "A1" is returned.
            string sqlString = $@" SELECT TOP 1 * FROM MPZ " +
                                $" WHERE ID_FIRMY = @ID_FIRMY " +
                                $" AND CZY_AKTYWNE = 1 AND CZY_USUNIETE = 0 AND LTRIM(RTRIM(ISNULL(KOD_FK_MPK,''))) <> '' " +
                                $" ORDER BY KOD_FK_MPK";
            bool isProc = false;
            SqlParameter[] sqlParams = new SqlParameter[]
            {
                new SqlParameter("@ID_FIRMY", SqlDbType.Int)
                {
                    // The firm filter comes from eA.Konfig.Firma, not from the method's argument.
                    Value = eA.Konfig.Firma.IdFirmy
                }
            };

            var dm = UzytkiDM.ExecuteReader<MPZ>(sqlString, isProc, sqlParams, con, null).FirstOrDefault();

            if (dm == null)
                return null;

            return dm.KOD_FK_MPK;
        }

        /// <summary>
        /// Reads one MPZ entry by its integer id through the MPZ_DANE procedure. It returns the
        /// first row, or the default value when the procedure returns no rows.
        /// </summary>
        public static MPZ_DANE MPZDane(SqlConnection con, int idMpzInt)
        {
            string name = "[dbo].[MPZ_DANE]";
            bool isProc = true;
            SqlParameter[] sqlParams = new SqlParameter[]
            {
                new SqlParameter("@P_ID_MPZ_INT", SqlDbType.Int)
                {
                    Value = idMpzInt
                }
            };

            return UzytkiDM.ExecuteReader<MPZ_DANE>(name, isProc, sqlParams, con, null).FirstOrDefault();
        }

        public static int? MpzDodaj(SqlTransaction trans, MPZ_DANE _dane)
        {
            string name = "[dbo].[MPZ_DODAJ]";
            bool isProc = true;
            // Declared separately so its Value can be read back after execution. An output
            // parameter is filled only once ExecuteNonQuery has run.
            var oId_mpz_int = new SqlParameter("@O_ID_MPZ_INT", SqlDbType.Int)
            {
                Direction = ParameterDirection.Output
            };
            SqlParameter[] sqlParams = new SqlParameter[]
            {
                new SqlParameter("@P_ID_MPZ", SqlDbType.UniqueIdentifier)
                {
                    // ID_MPZ is passed unconverted, unlike the optional fields below, whose null
                    // values are turned into DBNull.Value because SqlClient does not send a plain
                    // null as SQL NULL.
                    Value = _dane.ID_MPZ
                },
                new SqlParameter("@P_ID_MPZ_PRZODKA", SqlDbType.UniqueIdentifier)
                {
                    Value = ( _dane.ID_MPZ_PRZODKA != null) ? (object)_dane.ID_MPZ_PRZODKA : DBNull.Value
                },
                new SqlParameter("@P_ID_UZYTK_LOG", SqlDbType.Int)
                {
                    Value = eA.Konfig.Uzytkownik.IdUzytk
                },
                new SqlParameter("@P_ID_FIRMY", SqlDbType.Int)
                {
                    Value = eA.Konfig.Firma.IdFirmy
                },
                new SqlParameter("@P_ID_MPZ_INT_PRZODKA", SqlDbType.Int)
                {
                    Value = ( _dane.ID_MPZ_INT_PRZODKA != null) ? (object)_dane.ID_MPZ_INT_PRZODKA : DBNull.Value
                },
                new SqlParameter("@P_NAZWA", SqlDbType.VarChar)
                {
                    Value = _dane.NAZWA ?? (object)DBNull.Value
                },
                new SqlParameter("@P_KOD", SqlDbType.VarChar)
                {
                    Value = _dane.KOD ?? (object)DBNull.Value
                },
                new SqlParameter("@P_KONTO", SqlDbType.VarChar)
                {
                    Value = _dane.KONTO ?? (object)DBNull.Value
                },
                new SqlParameter("@P_KOD_FK", SqlDbType.VarChar)
                {
                    Value = _dane.KOD_FK ?? (object)DBNull.Value
                },
                new SqlParameter("@P_KOD_FK_MPK", SqlDbType.VarChar)
                {
                    Value = _dane.KOD_FK_MPK ?? (object)DBNull.Value
                },
                new SqlParameter("@P_CZY_AKTYWNE", SqlDbType.Bit)
                {
                    Value = ( _dane.CZY_AKTYWNE != null) ? (object)_dane.CZY_AKTYWNE : DBNull.Value
                },
                new SqlParameter("@P_ADRES_KOD_POCZTOWY", SqlDbType.VarChar)
                {
                    Value = _dane.ADRES_KOD_POCZTOWY ?? (object)DBNull.Value
                },
                new SqlParameter("@P_ADRES_MIEJSCOWOSC", SqlDbType.VarChar)
                {
                    Value = _dane.ADRES_MIEJSCOWOSC ?? (object)DBNull.Value
                },
                new SqlParameter("@P_ADRES_ADRES1", SqlDbType.VarChar)
                {
                    Value = _dane.ADRES_ADRES1 ?? (object)DBNull.Value
                },
                new SqlParameter("@P_ZRODLO", SqlDbType.VarChar)
                {
                    Value = _dane.ZRODLO ?? (object)DBNull.Value
                },
                new SqlParameter("@P_CZY_USUNIETE", SqlDbType.Bit)
                {
                    Value = _dane.CZY_USUNIETE
                },
                new SqlParameter("@P_CZY_EDYTOWANE_RECZNIE", SqlDbType.Bit)
                {
                    Value = _dane.CZY_EDYTOWANE_RECZNIE
                },
                oId_mpz_int
            };

            // Runs on trans.Connection with trans attached. On a failure, nothing is committed
            // here, and rolling back is left to whoever owns the transaction.
            UzytkiDM.ExecuteNonQuery(name, isProc, sqlParams, trans.Connection, trans);

            // The output is boxed, so it is first compared with DBNull and then cast to int?.
            return (oId_mpz_int.Value == DBNull.Value) ? (int?)null : (int?)oId_mpz_int.Value;
        }

        /// <summary>
        /// Updates the MPZ row identified by idMpzInt with every field of _dane, inside the
        /// caller's transaction. The parameter set matches MpzDodaj except that the row id is an
        /// input and there is no output parameter. Fields that are null in _dane are sent as SQL
        /// NULL rather than skipped.
        /// </summary>
        public static void MpzZmien(SqlTransaction trans, int idMpzInt, MPZ_DANE _dane)
        {
            string name = "[dbo].[MPZ_ZMIEN]";
            bool isProc = true;
            SqlParameter[] sqlParams = new SqlParameter[]
            {
                new SqlParameter("@P_ID_MPZ_INT", SqlDbType.Int)
                {
                    // idMpzInt selects the row, and ID_MPZ from _dane is sent alongside it as a
                    // separate parameter.
                    Value = idMpzInt
                },
                new SqlParameter("@P_ID_MPZ", SqlDbType.UniqueIdentifier)
                {
                    Value = _dane.ID_MPZ
                },
                new SqlParameter("@P_ID_MPZ_PRZODKA", SqlDbType.UniqueIdentifier)
                {
                    Value = ( _dane.ID_MPZ_PRZODKA != null) ? (object)_dane.ID_MPZ_PRZODKA : DBNull.Value
                },
                new SqlParameter("@P_ID_UZYTK_LOG", SqlDbType.Int)
                {
                    Value = eA.Konfig.Uzytkownik.IdUzytk
                },
                new SqlParameter("@P_ID_FIRMY", SqlDbType.Int)
                {
                    Value = eA.Konfig.Firma.IdFirmy
                },
                new SqlParameter("@P_ID_MPZ_INT_PRZODKA", SqlDbType.Int)
                {
                    Value = ( _dane.ID_MPZ_INT_PRZODKA != null) ? (object)_dane.ID_MPZ_INT_PRZODKA : DBNull.Value
                },
                new SqlParameter("@P_NAZWA", SqlDbType.VarChar)
                {
                    Value = _dane.NAZWA ?? (object)DBNull.Value
                },
                new SqlParameter("@P_KOD", SqlDbType.VarChar)
                {
                    Value = _dane.KOD ?? (object)DBNull.Value
                },
                new SqlParameter("@P_KONTO", SqlDbType.VarChar)
                {
                    Value = _dane.KONTO ?? (object)DBNull.Value
                },
                new SqlParameter("@P_KOD_FK", SqlDbType.VarChar)
                {
                    Value = _dane.KOD_FK ?? (object)DBNull.Value
                },
                new SqlParameter("@P_KOD_FK_MPK", SqlDbType.VarChar)
                {
                    Value = _dane.KOD_FK_MPK ?? (object)DBNull.Value
                },
                new SqlParameter("@P_CZY_AKTYWNE", SqlDbType.Bit)
                {
                    Value = ( _dane.CZY_AKTYWNE != null) ? (object)_dane.CZY_AKTYWNE : DBNull.Value
                },
                new SqlParameter("@P_ADRES_KOD_POCZTOWY", SqlDbType.VarChar)
                {
                    Value = _dane.ADRES_KOD_POCZTOWY ?? (object)DBNull.Value
                },
                new SqlParameter("@P_ADRES_MIEJSCOWOSC", SqlDbType.VarChar)
                {
                    Value = _dane.ADRES_MIEJSCOWOSC ?? (object)DBNull.Value
                },
                new SqlParameter("@P_ADRES_ADRES1", SqlDbType.VarChar)
                {
                    Value = _dane.ADRES_ADRES1 ?? (object)DBNull.Value
                },
                new SqlParameter("@P_ZRODLO", SqlDbType.VarChar)
                {
                    Value = _dane.ZRODLO ?? (object)DBNull.Value
                },
                new SqlParameter("@P_CZY_USUNIETE", SqlDbType.Bit)
                {
                    Value = _dane.CZY_USUNIETE
                },
                new SqlParameter("@P_CZY_EDYTOWANE_RECZNIE", SqlDbType.Bit)
                {
                    Value = _dane.CZY_EDYTOWANE_RECZNIE
                },
            };

            // Returns nothing, so the caller cannot tell from this method how many rows were
            // affected.
            UzytkiDM.ExecuteNonQuery(name, isProc, sqlParams, trans.Connection, trans);
        }

        /// <summary>
        /// Deletes the MPZ entry with the given integer id by calling MPZ_USUN within the caller's
        /// transaction. It passes only the id, with no firm or user parameters.
        /// </summary>
        public static void MpzUsun(SqlTransaction trans, int idMpzInt)
        {
            string name = "[dbo].[MPZ_USUN]";
            bool isProc = true;
            SqlParameter[] sqlParams = new SqlParameter[]
            {
                new SqlParameter("@P_ID_MPZ_INT", SqlDbType.Int)
                {
                    Value = idMpzInt
                }
            };

            UzytkiDM.ExecuteNonQuery(name, isProc, sqlParams, trans.Connection, trans);
        }

        /// <summary>
        /// Lists MPZ entries for a given firm, with optional user and KOD_FK_MPK filters. A null
        /// idUzytk or kodFKMpk is sent as SQL NULL, and how NULL is treated is decided by the
        /// procedure.
        /// </summary>
        public static IList<MPZ_LISTA> MpzLista(SqlConnection con, int idFirmy, int? idUzytk, string kodFKMpk)
        {
            string name = "[dbo].[MPZ_LISTA]";
            bool isProc = true;
            SqlParameter[] sqlParams = new SqlParameter[]
            {
                new SqlParameter("@P_ID_FIRMY", SqlDbType.Int)
                {
                    Value = idFirmy
                },
                new SqlParameter("@P_ID_UZYTK", SqlDbType.Int)
                {
                    Value = (idUzytk != null) ? (object)idUzytk : DBNull.Value
                },
                new SqlParameter("@P_KOD_FK_MPK", SqlDbType.VarChar)
                {
                    Value = (kodFKMpk == null) ?  DBNull.Value : (object)kodFKMpk
                }
            };

            // The reader result is returned as is, without calling ToList as the other methods do.
            return UzytkiDM.ExecuteReader<MPZ_LISTA>(name, isProc, sqlParams, con, null);
        }

        /// <summary>
        /// Looks up MPZ keys by a KOD_FK_MPK code for the configured firm and user, and returns
        /// three output parameters instead of a result set.
        /// </summary>
        public static void MpzKluczeNaPdstKoduFkMpk(SqlConnection con, string kodFkMpk, out string idMpz, out int iloscMpz, out string tekstMpz)
        {
            string name = "[dbo].[MPZ_KLUCZE_NA_PDST_KODU_FK_MPK]";
            bool isProc = true;
            // VarChar output parameters need an explicit Size. 2000 and 100 are the largest string
            // lengths this code accepts back for the id text and the descriptive text.
            var oId_mpz = new SqlParameter("@O_ID_MPZ", SqlDbType.VarChar, 2000)
            {
                Direction = ParameterDirection.Output
            };
            var oIlosc_mpz = new SqlParameter("@O_ILOSC_MPZ", SqlDbType.Int)
            {
                Direction = ParameterDirection.Output
            };
            var oTekst_mpz = new SqlParameter("@O_TEKST_MPZ", SqlDbType.VarChar, 100)
            {
                Direction = ParameterDirection.Output
            };
            SqlParameter[] sqlParams = new SqlParameter[]
            {
                new SqlParameter("@P_KOD_FK_MPK", SqlDbType.VarChar)
                {
                    Value = (kodFkMpk == null) ? DBNull.Value : (object)kodFkMpk
                },
                new SqlParameter("@P_ID_FIRMY", SqlDbType.Int)
                {
                    Value = eA.Konfig.Firma.IdFirmy
                },
                new SqlParameter("@P_ID_UZYTK", SqlDbType.Int)
                {
                    Value = eA.Konfig.Uzytkownik.IdUzytk
                },
                oId_mpz,
                oIlosc_mpz,
                oTekst_mpz
               
            };

            // Uses the plain connection with no transaction, so this call does not take part in
            // any transaction the caller has open on that connection.
            UzytkiDM.ExecuteNonQuery(name, isProc, sqlParams, con, null);

            // A NULL count becomes 0, and NULL strings become C# null, so callers should check
            // iloscMpz before using idMpz or tekstMpz. For example, a code with no match gives
            // iloscMpz 0 and idMpz null, assuming the procedure leaves both outputs NULL.
            iloscMpz = (int)(oIlosc_mpz.Value == DBNull.Value ? (object)0 : oIlosc_mpz.Value);
            tekstMpz = (string)(oTekst_mpz.Value == DBNull.Value ? (object)null : oTekst_mpz.Value);
            idMpz = (string)(oId_mpz.Value == DBNull.Value ? (object)null : oId_mpz.Value);


        }
    }
}
