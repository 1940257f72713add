/*
 * Reads and writes document files. Binary content lives in DANE_BIN rows with a compression type,
 * and PLIKI_DOK rows describe the files of a document and point at that content through
 * ID_DANE_BIN. Writes take a SqlTransaction and run on its connection, so a DANE_BIN insert and a
 * PLIKI_DOK insert can share one transaction. Reads take a plain SqlConnection. Procedure names
 * are passed with the flag set to true and SELECT text with false. Lookups by ALT_PLIKI_DOK or by
 * an external Guid turn outside identifiers into the integer keys the procedures take.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM
{   
    public static class DM_PlikiDok
    {
        #region DANE_BIN

        public static void DaneBinZmien(SqlTransaction trans, int idDanych, byte[] dane, string typ_kompresji)
        {
            string query = "[dbo].[DANE_BIN_ZMIEN]";
            UzytkiDM.ExecuteNonQuery(query, true, new SqlParameter[] {
                new SqlParameter("@P_ID_DANE_BIN", SqlDbType.Int) { Value = idDanych },
                new SqlParameter("@P_DANE", SqlDbType.VarBinary) { Value = dane },
                new SqlParameter("@P_TYP_KOMPR", SqlDbType.VarChar) { Value = typ_kompresji }
           }, trans.Connection, trans);
        }

        /// <summary>
        /// A fresh Guid is made for ALT_DANE_BIN on every call, so storing identical bytes twice
        /// still sends two different alternate keys. The scalar the procedure returns is cast to
        /// int and returned to the caller.
        /// </summary>
        public static int DaneBinDodaj(SqlTransaction trans, byte[] dane, string typ_kompresji)
        {
            string query = "[dbo].[DANE_BIN_DODAJ]";
            return (int)UzytkiDM.ExecuteScalar(query, true,
                new SqlParameter[] {
                    new SqlParameter("@P_ALT_DANE_BIN", SqlDbType.UniqueIdentifier) { Value = Guid.NewGuid() },
                    new SqlParameter("@P_DANE", SqlDbType.VarBinary) { Value = dane },
                    new SqlParameter("@P_TYP_KOMPR", SqlDbType.VarChar) { Value = typ_kompresji } },
                trans.Connection, trans
                );
        }

        /// <summary>
        /// Runs two separate queries with the same id: first TYP_KOMPR is read into the out
        /// parameter, then DANE is read as a byte array.
        /// </summary>
        public static byte[] DaneBinZwroc(SqlConnection con, int idDaneBin, out string typKompresji)
        {
            typKompresji = (string)UzytkiDM.ExecuteScalar("SELECT TYP_KOMPR FROM DANE_BIN WHERE ID_DANE_BIN=@ID_DANE_BIN;", false,
                 new SqlParameter[] { new SqlParameter { ParameterName = "@ID_DANE_BIN", SqlDbType = System.Data.SqlDbType.Int, Value = idDaneBin } }, con);
            return UzytkiDM.ExecuteToByteArray("SELECT DANE FROM DANE_BIN WHERE ID_DANE_BIN=@ID_DANE_BIN;", false,
                new SqlParameter[] { new SqlParameter { ParameterName = "@ID_DANE_BIN", SqlDbType = System.Data.SqlDbType.Int, Value = idDaneBin } }, con);
        }

        #endregion

        #region PLIKI_DOK

        /// <summary>
        /// Only the id is required. The name, size and file type default to null and are sent as
        /// DBNull. czy_ukryty defaults to false, so a call that omits it sends false.
        /// </summary>
        public static void PlikiDokZmien(SqlTransaction trans, int idPlikiDok, int? rozmiar_danych, string nazwa = null, bool czy_ukryty = false, int? id_s_typow_plikow = null)
        {
            string query = "[dbo].[PLIKI_DOK_ZMIEN]";
            UzytkiDM.ExecuteNonQuery(query, true, new SqlParameter[] {
                new SqlParameter("@P_ID_PLIKI_DOK", SqlDbType.Int) { Value = idPlikiDok },
                new SqlParameter("@P_NAZWA", SqlDbType.VarChar) { Value = nazwa ?? (object)DBNull.Value },
                new SqlParameter("@P_ROZMIAR", SqlDbType.Int) { Value = rozmiar_danych ?? (object)DBNull.Value },
                new SqlParameter("@P_CZY_UKRYTY", SqlDbType.Bit) { Value = czy_ukryty },
                new SqlParameter("@P_ID_S_TYPOW_PLIKOW", SqlDbType.Int) { Value = id_s_typow_plikow ?? (object)DBNull.Value }
           }, trans.Connection, trans);
        }


        public static void PlikiDokDodaj(SqlTransaction trans, Guid altPlikiDok, string nazwaPliku, long rozmiar_danych, int idDok, string id_s_formatow_plikow, int idDaneBin, bool czyDaneOcr, bool czyKompletnyObraz, string uwagi, Guid? idPlikuZewn, string typPliku)
        {
            string query = "[dbo].[PLIKI_DOK_DODAJ]";
            UzytkiDM.ExecuteNonQuery(query, true, new SqlParameter[] {
                new SqlParameter("@P_ALT_PLIKI_DOK", SqlDbType.UniqueIdentifier) { Value = altPlikiDok },
                new SqlParameter("@P_NAZWA", SqlDbType.VarChar) { Value = nazwaPliku },
                new SqlParameter("@P_ROZMIAR", SqlDbType.Int) { Value = (int)rozmiar_danych },
                new SqlParameter("@P_DATA_DOD", SqlDbType.DateTime) { Value = DateTime.Now },
                new SqlParameter("@P_ID_DOK", SqlDbType.Int) { Value = idDok },
                new SqlParameter("@P_ID_S_FORMATOW_PLIKOW", SqlDbType.VarChar) { Value = id_s_formatow_plikow },
                new SqlParameter("@P_CZY_UKRYTY", SqlDbType.Bit) { Value = false },
                new SqlParameter("@P_ID_S_TYPOW_PLIKOW", SqlDbType.Int) { Value = DBNull.Value },
                new SqlParameter("@P_ID_DANE_BIN", SqlDbType.Int) { Value = idDaneBin },
                new SqlParameter("@P_CZY_DANE_OCR", SqlDbType.Bit) { Value = czyDaneOcr },
                new SqlParameter("@P_CZY_KOMPLETNY_OBRAZ", SqlDbType.Bit) { Value = czyKompletnyObraz },
                new SqlParameter("@P_UWAGI", SqlDbType.VarChar) { Value = uwagi },
                new SqlParameter("@P_ID_PLIKU_ZEWN", SqlDbType.UniqueIdentifier) { Value = idPlikuZewn },
                new SqlParameter("@P_TYP_PLIKU", SqlDbType.VarChar) { Value = typPliku.ExtNullIfWhitespace() }
                
            }, trans.Connection, trans);
        }

        public static void PlikiDokUsun(SqlTransaction trans, int idPlikiDok)
        {
            string query = "[dbo].[PLIKI_DOK_USUN]";
            UzytkiDM.ExecuteNonQuery(query, true, new SqlParameter[]
            {
                new SqlParameter("@P_ID_PLIKI_DOK",SqlDbType.Int){Value=idPlikiDok}
            }, trans.Connection, trans);

        }

        /// <summary>
        /// Matches one extension against the separator-delimited list in ROZSZERZENIA by wrapping
        /// both in the separator. For example, with separator ';' and extension 'pdf', the row
        /// 'jpg;pdf' becomes ';jpg;pdf;' and the pattern becomes '%;pdf;%', which matches. The
        /// extension 'pd' would not match, because only whole entries match. If several formats
        /// list the same extension, TOP 1 without ORDER BY picks one of them with no defined order.
        /// </summary>
        public static string ZwrocIdSFormatowPlikow(SqlConnection con, string separator, string rozszerzenie)
        {
            string query = @"SELECT TOP 1 ID_S_FORMATOW_PLIKOW FROM S_FORMATOW_PLIKOW WHERE @separator+ROZSZERZENIA+@separator like '%'+@separator+@rozszerzenie+@separator+'%';";
            return (string)UzytkiDM.ExecuteScalar(query, false, new SqlParameter[] {
                new SqlParameter("@separator", SqlDbType.VarChar) { Value = separator },
                new SqlParameter("@rozszerzenie", SqlDbType.VarChar) { Value = rozszerzenie }
            }, con);
        }

        /// <summary>
        /// A null idDok is sent as DBNull, and the procedure decides which rows are returned in
        /// that case.
        /// </summary>
        public static IList<PLIKI_DOK_LISTA> PlikiDokLista(SqlConnection con, int? idDok)
        {
            return UzytkiDM.ExecuteReader<PLIKI_DOK_LISTA>("dbo.PLIKI_DOK_LISTA", true, new SqlParameter[]
            {
                new SqlParameter("@P_ID_DOK", SqlDbType.Int) {Value = (object)idDok ?? DBNull.Value }
            }, con);        
        }

        public static void PlikiDokPrzywrocNieaktywny(SqlTransaction trans, int idPlikiDok)
        {
            string query = "[dbo].[PLIKI_DOK_PRZYWROC_NIEAKTYWNY]";
            UzytkiDM.ExecuteNonQuery(query, true, new SqlParameter[]
            {
                new SqlParameter("@P_ID_PLIKI_DOK",SqlDbType.Int){Value=idPlikiDok}
            }, trans.Connection, trans);
        }

        public static IList<S_TYPOW_PLIKOW_LISTA> STypowPlikowLista(SqlConnection con, bool czy_dodatkowy_pusty_rekord, int? wartosc_dodatkowego_parametru)
        {
            return UzytkiDM.ExecuteReader<S_TYPOW_PLIKOW_LISTA>("dbo.S_TYPOW_PLIKOW_LISTA", true, new SqlParameter[]
            {
                new SqlParameter("@P_DODATKOWY_PUSTY_REKORD", SqlDbType.Bit) {Value = czy_dodatkowy_pusty_rekord },
                new SqlParameter("@P_DODATKOWY_KLUCZ_WARTOSC", SqlDbType.Int) {Value = (object)wartosc_dodatkowego_parametru ?? DBNull.Value }
            }, con);
        }

        /// <summary>
        /// Zwraca ID_PLIKI_DOK dla podanego ALT_PLIKI_DOK; rzuca wyjątkiem gdy nie znajdzie.
        /// </summary>
        public static int? PlikDokZwrocId(SqlConnection con, Guid altPlikiDok, bool czyWymagane = true)
        {
            // Delegates to DM_Ogolne.DBZwrocWartosc, which builds a SELECT TOP 1 on PLIKI_DOK. The
            // parameter is given only by name and value, so SqlClient infers its SQL type from the
            // Guid.
            int? idPlikDok = (int?)DM_Ogolne.DBZwrocWartosc(con, "PLIKI_DOK", "ID_PLIKI_DOK", "ALT_PLIKI_DOK = @ALT_PLIKI_DOK", new SqlParameter("@ALT_PLIKI_DOK", altPlikiDok));
            // Despite the summary, a missing file throws only when czyWymagane is true; with false
            // the method returns null.
            if (czyWymagane && idPlikDok == null)
            {
                throw new Exception ("Nie znaleziono pliku o podanym identyfikatorze: '{0}'".Fmt(altPlikiDok.ToString()));
            }
            return idPlikDok;
        }

        /// <summary>
        /// Zwraca ID_PLIKI_DOK dla podanego ID_PLIKU_ZEWN; rzuca wyjątkiem gdy nie znajdzie.
        /// </summary>
        public static int? PlikiDokZwrocIdPlikuPoIdPlikuZewn(SqlConnection con, Guid idPlikuZewn, bool czyWymagane = true)
        {
            // Uses the same lookup pattern as PlikDokZwrocId, keyed on ID_PLIKU_ZEWN, the column
            // PlikiDokDodaj fills from idPlikuZewn. If several rows share one external id, TOP 1
            // returns one of them with no defined order.
            int? idPlikDok = (int?)DM_Ogolne.DBZwrocWartosc(con, "PLIKI_DOK", "ID_PLIKI_DOK", "ID_PLIKU_ZEWN = @ID_PLIKU_ZEWN", new SqlParameter("@ID_PLIKU_ZEWN", idPlikuZewn));
            if (czyWymagane && idPlikDok == null)
            {
                throw new Exception("Nie znaleziono pliku o podanym identyfikatorze zewnętrznym: '{0}'".Fmt(idPlikuZewn.ToString()));
            }
            return idPlikDok;
        }

         #endregion
    }
}
