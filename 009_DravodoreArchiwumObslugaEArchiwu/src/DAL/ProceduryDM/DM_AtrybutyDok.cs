/*
 * Wraps SQL Server calls for document attributes, their dictionaries of allowed values, attribute
 * types and the VAT rate list. Each method builds a SqlParameter array, turning null strings and
 * empty nullables into DBNull.Value, and hands the command text to UzytkiDM: stored procedure
 * names go with true, and inline SELECT text goes with false. Read methods take an open
 * SqlConnection, while write methods take a SqlTransaction and pass both its Connection and the
 * transaction itself, so their changes commit or roll back with the caller's other work. The id
 * lookups that return int throw when nothing is found, whereas the record lookups return null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM
{
    /// <summary>
    /// Stateless static class; the only outside value it reads is the company id from
    /// ObslugaEArchiwum.eA.Konfig.Firma.IdFirmy, which is taken fresh at each call of the
    /// dictionary procedures.
    /// </summary>
    public static class DM_AtrybutyDok
    {
        /// <summary>
        /// Calls the stored procedure with no parameters at all (null array) and returns every row
        /// it yields, mapped to S_STAWEK_VAT_LISTA.
        /// </summary>
        public static IList<S_STAWEK_VAT_LISTA> ZwrocSStawekVatLista(SqlConnection con)
        {
            return UzytkiDM.ExecuteReader<S_STAWEK_VAT_LISTA>("[dbo].[S_STAWEK_VAT_LISTA]", true, null, con, null);
        }

        /// <summary>
        /// Reads one attribute type row by its key and returns null when no row has that id, since
        /// FirstOrDefault gets an empty list.
        /// </summary>
        public static S_TYPOW_ATRYBUTOW_DOK STypowAtrybutowRekord(SqlConnection con, int idSTypowAtrybutowDok)
        {
            string sql = "SELECT TOP 1 * FROM S_TYPOW_ATRYBUTOW_DOK WHERE ID_S_TYPOW_ATRYBUTOW_DOK = @ID_S_TYPOW_ATRYBUTOW_DOK";
            SqlParameter[] prms =
            {
                new SqlParameter("@ID_S_TYPOW_ATRYBUTOW_DOK", SqlDbType.Int) { Value = idSTypowAtrybutowDok },
            };
            // TOP 1 caps the result at one row, so FirstOrDefault here only chooses between that
            // row and null.
            return UzytkiDM.ExecuteReader<S_TYPOW_ATRYBUTOW_DOK>(sql, false, prms, con, null).FirstOrDefault();
        }

        /// <summary>
        /// Finds an attribute type by exact NAZWA rather than by id; the result is null when no row
        /// matches.
        /// </summary>
        public static S_TYPOW_ATRYBUTOW_DOK STypowAtrybutowRekordPoNazwie(SqlConnection con, string nazwa)
        {
            string sql = "SELECT TOP 1 * FROM S_TYPOW_ATRYBUTOW_DOK WHERE NAZWA = @NAZWA";
            SqlParameter[] prms =
            {
                new SqlParameter("@NAZWA", SqlDbType.VarChar) { Value = (Object)nazwa ?? DBNull.Value },
            };
            // Without ORDER BY, TOP 1 picks an unspecified row if several types share the same
            // NAZWA.
            return UzytkiDM.ExecuteReader<S_TYPOW_ATRYBUTOW_DOK>(sql, false, prms, con, null).FirstOrDefault();
        }

        /// <summary>
        /// Metoda zwraca liste wartości słownika atrybutów tak jak metoda SlownikWartosciAtrybutowDokLista, ale zamiast obiektów SLOWNIK_WARTOSCI_ATRYBUTOW_DOK_LISTA zwracane są same wartości
        /// </summary>
        /// <param name="con"></param>
        /// <param name="NazwaSlownika"></param>
        /// <returns></returns>
        public static List<string> SlownikWartosciAtrybutowDokListaZwrocListe(SqlConnection con, string NazwaSlownika)
        {
            // Same procedure as SlownikWartosciAtrybutowDokLista, so this method equals calling
            // that one with czySameSlowniki false and keeping only WAD_WARTOSC.
            string sql = "[dbo].[SLOWNIK_WARTOSCI_ATRYBUTOW_DOK_LISTA]";

            SqlParameter[] prms =
            {
                new SqlParameter("@P_ID_FIRMY", SqlDbType.Int) { Value = ObslugaEArchiwum.eA.Konfig.Firma.IdFirmy },
                new SqlParameter("@P_NAZWA_SLOWNIKA", SqlDbType.VarChar) { Value = (Object)NazwaSlownika ?? DBNull.Value },
                new SqlParameter("@P_CZY_SAME_SLOWNIKI", SqlDbType.Bit) { Value = 0 },
            };
            // Each row becomes its WAD_WARTOSC string, in the order the procedure returns them;
            // duplicates and null values are kept as they are.
            return UzytkiDM.ExecuteReader<SLOWNIK_WARTOSCI_ATRYBUTOW_DOK_LISTA>(sql, true, prms, con, null).Select(x => x.WAD_WARTOSC).ToList();
        }

        /// <summary>
        /// Adds a value to the named dictionary for the current company inside the caller's
        /// transaction; nothing is written until the caller commits.
        /// </summary>
        public static void SlownikWartosciAtrybutowDokDodaj(SqlTransaction trans, string NazwaSlownika, string Wartosc)
        {
            string sql = "[dbo].[SLOWNIK_WARTOSCI_ATRYBUTOW_DOK_DODAJ]";

            SqlParameter[] prms =
            {
                new SqlParameter("@P_ID_FIRMY", SqlDbType.Int) { Value = ObslugaEArchiwum.eA.Konfig.Firma.IdFirmy },
                new SqlParameter("@P_NAZWA_SLOWNIKA", SqlDbType.VarChar) { Value = (Object)NazwaSlownika ?? DBNull.Value },
                new SqlParameter("@P_WARTOSC", SqlDbType.VarChar) { Value = (Object)Wartosc ?? DBNull.Value },
            };
            // SqlClient requires the command's Transaction to match a pending local transaction on
            // the connection, which is why both trans.Connection and trans are passed.
            UzytkiDM.ExecuteNonQuery(sql, true, prms, trans.Connection, trans);
        }

        /// <summary>
        /// Removes one dictionary value by its id; the dictionary name and company id go along with
        /// it to the procedure.
        /// </summary>
        public static void SlownikWartosciAtrybutowDokUsun(SqlTransaction trans, string NazwaSlownika, int idSlownikWartosciAtrybutowDok)
        {
            string sql = "[dbo].[SLOWNIK_WARTOSCI_ATRYBUTOW_DOK_USUN]";

            SqlParameter[] prms =
            {
                new SqlParameter("@P_NAZWA_SLOWNIKA", SqlDbType.VarChar) { Value = (Object)NazwaSlownika ?? DBNull.Value },
                new SqlParameter("@P_ID_SLOWNIK_WARTOSCI_ATRYBUTOW_DOK", SqlDbType.Int) { Value = idSlownikWartosciAtrybutowDok },
                new SqlParameter("@P_CZY_SLOWNIK", SqlDbType.Bit) { Value = false },
                new SqlParameter("@P_ID_FIRMY", SqlDbType.Int) { Value = ObslugaEArchiwum.eA.Konfig.Firma.IdFirmy },
            };
            UzytkiDM.ExecuteNonQuery(sql, true, prms, trans.Connection, trans);
        }

        public static IList<SLOWNIK_WARTOSCI_ATRYBUTOW_DOK_LISTA> SlownikWartosciAtrybutowDokLista(SqlConnection con, string slownikNazwa, bool czySameSlowniki)
        {
            string sql = "[dbo].[SLOWNIK_WARTOSCI_ATRYBUTOW_DOK_LISTA]";

            SqlParameter[] prms =
            {
                new SqlParameter("@P_ID_FIRMY", SqlDbType.Int) { Value = ObslugaEArchiwum.eA.Konfig.Firma.IdFirmy },
                new SqlParameter("@P_NAZWA_SLOWNIKA", SqlDbType.VarChar) { Value = (Object)slownikNazwa ?? DBNull.Value },
                new SqlParameter("@P_CZY_SAME_SLOWNIKI", SqlDbType.Bit) { Value = czySameSlowniki },
            };
            return UzytkiDM.ExecuteReader<SLOWNIK_WARTOSCI_ATRYBUTOW_DOK_LISTA>(sql, true, prms, con, null);
        }

        /// <summary>
        /// Asks the database whether wartosc is unique for attribute definition sadIdSAtrybutowDok,
        /// given the document and contractor ids; either id may be null and is then sent as DBNull.
        /// </summary>
        public static bool AtrybutyDokSprawdzUnikalnoscDlaKth(SqlConnection con, int? idDok, int? idKontrah, int sadIdSAtrybutowDok, string wartosc)
        {
            string sql = "[dbo].[ATRYBUTY_DOK_SPRAWDZ_UNIKALNOSC_DLA_KTH]";

            // The verdict comes back through this output parameter, not through a result set, so
            // it is kept in a variable to be read after execution.
            SqlParameter O_CZY_UNIKALNY = new SqlParameter("@O_CZY_UNIKALNY", SqlDbType.Bit) { Direction = ParameterDirection.Output };
            SqlParameter[] prms =
            {
                new SqlParameter("@P_ID_DOK", SqlDbType.Int) { Value = idDok.HasValue ? (object) idDok.Value : DBNull.Value },
                new SqlParameter("@P_ID_KONTRAH", SqlDbType.Int) { Value = idKontrah.HasValue ? (object) idKontrah.Value : DBNull.Value },
                new SqlParameter("@P_ID_S_ATRYBUTOW_DOK", SqlDbType.Int) { Value = sadIdSAtrybutowDok },
                new SqlParameter("@P_WARTOSC", SqlDbType.VarChar) { Value = (Object)wartosc ?? DBNull.Value },
                O_CZY_UNIKALNY,
            };
            UzytkiDM.ExecuteNonQuery(sql, true, prms, con, null);
            // Output parameter values are filled in only once the command has finished, so this
            // read must stay after ExecuteNonQuery.
            return (bool)O_CZY_UNIKALNY.Value;
        }

        /// <summary>
        /// Inserts an attribute value for a document within the caller's transaction and returns
        /// the scalar the procedure yields, cast to int.
        /// </summary>
        public static int? AtrybutyDokDodaj(SqlTransaction trans, int? idDok, int sadIdSAtrybutowDok, string wartosc)
        {
            string sql = "[dbo].[ATRYBUTY_DOK_DODAJ]";

            SqlParameter[] prms =
            {
                new SqlParameter("@P_ID_S_ATRYBUTOW_DOK", SqlDbType.Int) { Value = sadIdSAtrybutowDok },
                new SqlParameter("@P_ID_DOK", SqlDbType.Int) { Value = idDok.HasValue ? (object) idDok.Value : DBNull.Value },
                new SqlParameter("@P_WARTOSC", SqlDbType.VarChar) { Value = (Object)wartosc ?? DBNull.Value },
            };
            return (int)UzytkiDM.ExecuteScalar(sql, true, prms, trans.Connection, trans);
        }
        
        /// <summary>
        /// Overwrites the value of one existing attribute row inside the caller's transaction; a
        /// null idAtrybuty or wartosc is sent as DBNull.
        /// </summary>
        public static void AtrybutyDokZmien(SqlTransaction trans, int? idAtrybuty, string wartosc)
        {
            string sql = "[dbo].[ATRYBUTY_DOK_ZMIEN]";

            SqlParameter[] prms =
            {
                new SqlParameter("@P_ID_ATRYBUTY", SqlDbType.Int) { Value = idAtrybuty.HasValue ? (object) idAtrybuty.Value : DBNull.Value },
                new SqlParameter("@P_WARTOSC", SqlDbType.VarChar) { Value = (Object)wartosc ?? DBNull.Value },
            };
            UzytkiDM.ExecuteNonQuery(sql, true, prms, trans.Connection, trans);
        }

        /// <summary>
        /// Zwraca listę słowników atrybutów dla rodzaju dok.
        /// </summary>
        /// <param name="con"></param>
        /// <param name="idSRodzajowDok"></param>
        /// <param name="czyTylkoAktywne"></param>
        /// <returns></returns>
        public static IList<S_ATRYBUTOW_DOK_LISTA> SAtrybutowDokLista(SqlConnection con, int? idSRodzajowDok, bool? czyTylkoAktywne)
        {
            string sql = "[dbo].[S_ATRYBUTOW_DOK_LISTA]";

            // Both filters are optional: a null idSRodzajowDok or czyTylkoAktywne is passed as
            // DBNull, and the procedure decides what a missing filter means.
            SqlParameter[] prms =
            {
                new SqlParameter("@P_ID_S_RODZAJOW_DOK", SqlDbType.Int) { Value = idSRodzajowDok.HasValue ? (object) idSRodzajowDok.Value : DBNull.Value },
                new SqlParameter("@P_CZY_TYLKO_AKTYWNE", SqlDbType.Bit) { Value = czyTylkoAktywne.HasValue ? (object) czyTylkoAktywne.Value : DBNull.Value },
            };
            return UzytkiDM.ExecuteReader<S_ATRYBUTOW_DOK_LISTA>(sql, true, prms, con, null);
        }

        /// <summary>
        /// Lists the attributes for one document; idDok may be null and is then sent as DBNull.
        /// </summary>
        public static IList<ATRYBUTY_DOK_LISTA> AtrybutyDokLista(SqlConnection con, int? idDok)
        {
            string sql = "[dbo].[ATRYBUTY_DOK_LISTA]";

            SqlParameter[] prms =
            {
                new SqlParameter("@P_ID_DOK", SqlDbType.Int) { Value = idDok.HasValue ? (object) idDok.Value : DBNull.Value },
            };
            return UzytkiDM.ExecuteReader<ATRYBUTY_DOK_LISTA>(sql, true, prms, con, null);
        }

        /// <summary>
        /// Zwraca regexp przypisany do typu atrybutu danego atrybutu o podanym idAtrybuty.
        /// </summary>
        /// <param name="con"></param>
        /// <param name="idAtrybuty"></param>
        /// <returns></returns>
        public static string AtrybutyDokZwrocRegExp(SqlConnection con, int idAtrybuty)
        {
            // The join walks ATRYBUTY_DOK to S_ATRYBUTOW_DOK by ID_S_ATRYBUTOW_DOK and then to
            // S_TYPOW_ATRYBUTOW_DOK by ID_S_TYPOW_ATRYBUTOW_DOK, so the pattern comes from the
            // type of the attribute's definition, not from the attribute row itself.
            return (string)UzytkiDM.ExecuteScalar(
                    "SELECT stad.REGEXP    from s_typow_atrybutow_dok stad     join s_atrybutow_dok sad on sad.ID_S_TYPOW_ATRYBUTOW_DOK = stad.ID_S_TYPOW_ATRYBUTOW_DOK     join atrybuty_dok ad on ad.ID_S_ATRYBUTOW_DOK = sad.ID_S_ATRYBUTOW_DOK   where ad.ID_ATRYBUTY =@ID_ATRYBUTY", false,
                    new SqlParameter[] { new SqlParameter("@ID_ATRYBUTY", SqlDbType.Int) { Value = idAtrybuty } },
                    con, null);
        }

        /// <summary>
        /// Zwraca Id atrybutu na podstawie alternatywnego identyfikatora atrybutu.
        /// </summary>
        /// <param name="con"></param>
        /// <param name="altAtrybutu"></param>
        /// <returns></returns>
        public static int AtrybutZwrocId(SqlConnection con, Guid altAtrybutu)
        {
            // A null scalar unboxes to a null int?, which the check below turns into an exception;
            // without ORDER BY, TOP 1 picks an unspecified row if ALT_ATRYBUTY repeats.
            int? idAtrybuty = (int?)UzytkiDM.ExecuteScalar(
                    @" SELECT TOP 1 ID_ATRYBUTY FROM ATRYBUTY_DOK WHERE ALT_ATRYBUTY = @ALT_ATRYBUTY;", false,
                    new SqlParameter[] { new SqlParameter("@ALT_ATRYBUTY",  SqlDbType.UniqueIdentifier) { Value = altAtrybutu } },
                    con, null);
            // The method never returns a missing id: an unknown GUID raises an Exception whose
            // message carries that GUID.
            if (!idAtrybuty.HasValue)
            {
                throw new Exception(String.Format("Nie znaleziono atrybutu o podanym identyfikatorze: {0}", altAtrybutu.ToString()));
            }
            return idAtrybuty.Value;
        }

        /// <summary>
        /// Zwraca Id SAtrybutowDok dla konkretnego rodzaju dokumentu na podstawie nazwy atrybutu
        /// </summary>
        /// <param name="con"></param>
        /// <param name="nazwa"></param>
        /// <param name="idSRodzajowDok"></param>
        /// <returns></returns>
        public static int SAtrybutowDokZwrocIdPoNazwieOrazIdSRodzajowDok(SqlConnection con, string nazwa, int? idSRodzajowDok)
        {
            // Resolves an attribute definition id by name within one document kind; a null
            // idSRodzajowDok is passed to the procedure as DBNull.
            string sql = "[dbo].[ATRYBUTY_DOK_ZWROC_ID]";

            SqlParameter[] prms =
            {
                new SqlParameter("@P_NAZWA", SqlDbType.VarChar) { Value = (Object)nazwa ?? DBNull.Value },
                new SqlParameter("@P_ID_S_RODZAJOW_DOK", SqlDbType.Int) { Value = idSRodzajowDok.HasValue ? (object) idSRodzajowDok.Value : DBNull.Value }
            };
            // As in AtrybutZwrocId, no scalar means a null int? here, and that is reported by
            // throwing, with the name in the message.
            int? idSAtrybutowDok = (int?)UzytkiDM.ExecuteScalar(sql, true, prms, con, null);
            if (!idSAtrybutowDok.HasValue)
            {
                throw new Exception(String.Format("Nie znaleziono atrybutu o nazwie: {0}", nazwa));
            }
            return idSAtrybutowDok.Value;
        }

        /// <summary>
        /// Works like the lookup by name, but the key is wyroznik and it calls a different
        /// procedure; the failure message names the wyroznik.
        /// </summary>
        public static int SAtrybutowDokZwrocIdWgWyroznika(SqlConnection con, string wyroznik, int? idSRodzajowDok)
        {
            string sql = "[dbo].[ATRYBUTY_DOK_ZWROC_ID_WG_WYROZNIKA]";

            SqlParameter[] prms =
            {
                new SqlParameter("@P_WYROZNIK", SqlDbType.VarChar) { Value = (Object)wyroznik ?? DBNull.Value },
                new SqlParameter("@P_ID_S_RODZAJOW_DOK", SqlDbType.Int) { Value = idSRodzajowDok.HasValue ? (object) idSRodzajowDok.Value : DBNull.Value }
            };
            int? idSAtrybutowDok = (int?)UzytkiDM.ExecuteScalar(sql, true, prms, con, null);
            if (!idSAtrybutowDok.HasValue)
            {
                throw new Exception(String.Format("Nie znaleziono atrybutu o wyróżniku: {0}", wyroznik));
            }
            return idSAtrybutowDok.Value;
        }

        /// <summary>
        /// Returns the history rows of one attribute, as produced by the procedure; a null id is
        /// sent as DBNull.
        /// </summary>
        public static IList<ATRYBUT_DOK_HISTORIA> AtrybutDokHistoria(SqlConnection con, int? idAtrybutu)
        {
            string sql = "[dbo].[ATRYBUT_DOK_HISTORIA]";

            SqlParameter[] prms =
            {
                new SqlParameter("@P_ID_ATRYBUTY", SqlDbType.Int) { Value = idAtrybutu.HasValue ? (object) idAtrybutu.Value : DBNull.Value },
            };
            return UzytkiDM.ExecuteReader<ATRYBUT_DOK_HISTORIA>(sql, true, prms, con, null);
        }

        /// <summary>
        /// Sprawdza, czy wymagane atrybuty mają uzupełnioną wartość; jeżeli brak wartości, zwraca nazwę atrybutu wymaganego
        /// </summary>
        /// <param name="con"></param>
        /// <param name="idSAtrybutowDok"></param>
        /// <param name="atrybutyXml"></param>
        /// <param name="nazwaAtrybutuWymaganego"></param>
        /// <returns></returns>
        public static bool AtrybutyDokSprawdzWymagalnosc(SqlConnection con, int? idSAtrybutowDok, string atrybutyXml, out string nazwaAtrybutuWymaganego)
        {
            // Validates a set of attribute values given as XML text; the result comes back in two
            // output parameters instead of a result set.
            string sql = "[dbo].[ATRYBUTY_DOK_SPRAWDZ_WYMAGALNOSC]";

            SqlParameter O_CZY_WYMAGANE = new SqlParameter("@O_CZY_WYMAGANE", SqlDbType.Bit) { Direction = ParameterDirection.Output };
            // SqlClient needs an explicit Size on a variable-length output parameter, and 50 is
            // the longest name that can come back through it.
            SqlParameter O_NAZWA_ATRYBUTU = new SqlParameter("@O_NAZWA_ATRYBUTU", SqlDbType.VarChar, 50) { Direction = ParameterDirection.Output };
            SqlParameter[] prms =
            {
                new SqlParameter("@P_ID_S_RODZAJOW_DOK", SqlDbType.Int) { Value = idSAtrybutowDok.HasValue ? (object) idSAtrybutowDok.Value : DBNull.Value },
                new SqlParameter("@P_ATRYBUTY_XML", SqlDbType.VarChar) { Value = (Object)atrybutyXml ?? DBNull.Value },
                O_CZY_WYMAGANE,
                O_NAZWA_ATRYBUTU
            };
            UzytkiDM.ExecuteNonQuery(sql, true, prms, con, null);
            // Both checks are needed because the output value can be null, if nothing was
            // assigned, or DBNull, if the procedure set it to NULL; either case yields a null name
            // for the caller.
            if (O_NAZWA_ATRYBUTU.Value != null && O_NAZWA_ATRYBUTU.Value != DBNull.Value)
            {
                nazwaAtrybutuWymaganego = O_NAZWA_ATRYBUTU.Value.ToString();
            }
            else
            {
                nazwaAtrybutuWymaganego = null;
            }

            // The out name is always assigned before this return, as C# requires, and the boolean
            // is the procedure's own @O_CZY_WYMAGANE flag.
            return (bool)O_CZY_WYMAGANE.Value;
        }

    }
}
