/*
 * Wraps the user-related stored procedures, plus one plain SQL query, as typed calls over UzytkiDM
 * helpers. Each method builds its SqlParameter array and maps most null arguments to DBNull. It
 * then hands the command either to a bare connection with no transaction, or to a transaction's
 * Connection together with that transaction. Reads return typed rows, a list, an XML string or a
 * scalar, while the writes and the context check return nothing. Methods taking a SqlTransaction
 * must be called while that transaction is open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;
using static Dravodor.eArchiwum.ObslugaEArchiwum.Units.Stale.Konfig;
using static Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM.UzytkiDM;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM
{
  /// <summary>KlasyDM DM_Uzytkownik - do procedur w domenie Użytkownik</summary>
  public static class DM_Uzytkownik
  {
    /// <summary>[dbo].[UZYTK_FIRMY_LISTA_XML] - do procedury UzytkFirmyListaXml</summary>
    public static string UzytkFirmyListaXml(SqlConnection con, int IdUzytk)
    {
      // IdUzytk is an int and is always sent as a value. The method returns whatever ExecuteToXml
      // gives for the procedure, unchanged.
      string schemaName = @"[dbo].[UZYTK_FIRMY_LISTA_XML]";
      bool storedProcedure = true;
      SqlParameter[] parameters1 = new SqlParameter[1];
      parameters1[0] = new SqlParameter("@P_ID_UZYTK", SqlDbType.Int) { Value = IdUzytk };
      SqlParameter[] parameters = parameters1;

      return ExecuteToXml(schemaName, storedProcedure, parameters, con, null);
    }

    /// <summary>[dbo].[UZYTK_ZALOGUJ] - do procedury UzytkZaloguj</summary>
    public static int? UzytkZaloguj(SqlTransaction tran, 
      string login, 
      string zahashowaneHaslo, 
      bool czyWymuszoneSprawdzanieHasla, 
      bool czyActiveDirectory = false, 
      bool nieSprawdzacHasla = false)
    {
      string schemaName = @"[dbo].[UZYTK_ZALOGUJ]";
      bool storedProcedure = true;
      SqlParameter[] parameters1 = new SqlParameter[5];
      // Login and hashed password may be null and then go as DBNull. The three flags always go as
      // bits, and czyActiveDirectory and nieSprawdzacHasla default to false, so a call that omits
      // them sends false for both.
      parameters1[0] = new SqlParameter("@P_LOGIN", SqlDbType.VarChar) { Value = login ?? (Object)DBNull.Value };
      parameters1[1] = new SqlParameter("@P_HASLO", SqlDbType.VarChar) { Value = zahashowaneHaslo ?? (Object)DBNull.Value };
      parameters1[2] = new SqlParameter("@P_CZY_WYMUSZONE_SPRAWDZENIE_HASLA", SqlDbType.Bit) { Value = czyWymuszoneSprawdzanieHasla };
      parameters1[3] = new SqlParameter("@P_CZY_ACTIVEDIRECTORY", SqlDbType.Bit) { Value = czyActiveDirectory };
      parameters1[4] = new SqlParameter("@P_NIE_SPRAWDZAC_HASLA", SqlDbType.Bit) { Value = nieSprawdzacHasla };
      SqlParameter[] parameters = parameters1;

      // The scalar is cast straight to int?, so the procedure's single value must be an int or a
      // null reference. A value of any other type throws InvalidCastException.
      return (int?)ExecuteScalar(schemaName, storedProcedure, parameters, tran.Connection, tran);
    }

    /// <summary>[dbo].[UZYTK_FIRMY_IMPORTUJ_Z_CSK] - do procedury DM_Uzytkownik.UzytkFirmyImportujZCSK</summary>
    public static IList<UZYTK_FIRMY_IMPORTUJ_Z_CSK> UzytkFirmyImportujZCSK(SqlTransaction trans,
    string prawa, int? idUzytk, string loginUzytkownika, bool nadpisujRecznie = false)
    {
      string schemaName = @"[dbo].[UZYTK_FIRMY_IMPORTUJ_Z_CSK]";
      bool storedProcedure = true;
      SqlParameter[] parameters1 = new SqlParameter[4];
      // The XML payload named prawa is sent as NVarChar, while the other text parameters are
      // VarChar. A null idUzytk is sent as DBNull.
      parameters1[0] = new SqlParameter("@P_DANE_XML", SqlDbType.NVarChar) { Value = prawa ?? (Object)DBNull.Value };
      parameters1[1] = new SqlParameter("@P_ID_UZYTK", SqlDbType.Int) { Value = idUzytk ?? (Object)DBNull.Value };
      // nadpisujRecznie defaults to false, so callers that omit it send false for
      // @P_NADPISUJ_DOD_RECZNE.
      parameters1[2] = new SqlParameter("@P_NADPISUJ_DOD_RECZNE", SqlDbType.Bit) { Value = nadpisujRecznie };

      parameters1[3] = new SqlParameter("@P_LOGIN", SqlDbType.VarChar) { Value = loginUzytkownika ?? (Object)DBNull.Value };
      SqlParameter[] parameters = parameters1;

      // All rows produced by the import are returned as a list, inside the caller's transaction.
      return ExecuteReader<UZYTK_FIRMY_IMPORTUJ_Z_CSK>(schemaName, storedProcedure, parameters, trans.Connection, trans);
    }

    /// <summary>[dbo].[UZYTK_DANE] - do procedury UzytkDane</summary>
    public static UZYTK_DANE UzytkDane(SqlConnection con, int? idUzytk)
    {
      string schemaName = @"[dbo].[UZYTK_DANE]";
      bool storedProcedure = true;
      SqlParameter[] parameters1 = new SqlParameter[1];
      parameters1[0] = new SqlParameter("@P_ID_UZYTK", SqlDbType.Int) { Value = idUzytk ?? (Object)DBNull.Value };
      SqlParameter[] parameters = parameters1;

      // Returns the first row, or null when the procedure yields none. A null idUzytk goes as
      // DBNull.
      return UzytkiDM.ExecuteReader<UZYTK_DANE>(schemaName, storedProcedure, parameters, con, null).FirstOrDefault();
    }

    /// <summary>[UZYTK].[UZYTK] - pobranie definicji pola UZYTK z bazy danych - wg loginu Przydatne np. przy aktualizacji hasła</summary>
    public static UZYTK Uzytk(SqlConnection con, string login)
    {
      // A null, empty or whitespace login returns null before any database call, so the query
      // always runs with a non-blank login.
      if (String.IsNullOrWhiteSpace(login))
        return null;

      // This is plain parameterised SQL, not a stored procedure, so storedProcedure is false. The
      // login reaches the query only as @LOGIN, and the first matching row is returned, or null if
      // none matches.
      string schemaName = @"SELECT * FROM UZYTK WHERE lOGIN = @LOGIN;";
      bool storedProcedure = false;
      SqlParameter[] parameters1 = new SqlParameter[1];
      parameters1[0] = new SqlParameter("@LOGIN", SqlDbType.VarChar) { Value = login ?? (Object)DBNull.Value };
      SqlParameter[] parameters = parameters1;

      return UzytkiDM.ExecuteReader<UZYTK>(schemaName, storedProcedure, parameters, con, null).FirstOrDefault();
    }

    /// <summary>[dbo].[UZYTK_LOGOWANIE_ZMIEN] - do procedury UzytkLogowanieZmien</summary>
    public static void UzytkLogowanieZmien(int idUzytk, 
      DateTime? DataLog, 
      DateTime? DataLogLdap,
      SqlTransaction trans)
    {
      string schemaName = @"[dbo].[UZYTK_LOGOWANIE_ZMIEN]";
      bool storedProcedure = true;
      SqlParameter[] parameters1 = new SqlParameter[3];
      // Each date may be null and is then written as DBNull. idUzytk is required and is always
      // sent.
      parameters1[0] = new SqlParameter("@P_ULO_ID_UZYTK", SqlDbType.Int) { Value = idUzytk };
      parameters1[1] = new SqlParameter("@P_ULO_DATA_OSTATNIEGO_LOGOWANIA", SqlDbType.DateTime) { Value = DataLog ?? (Object)DBNull.Value };
      parameters1[2] = new SqlParameter("@P_ULO_DATA_OSTATNIEGO_LOGOWANIA_LDAP", SqlDbType.DateTime) { Value = DataLogLdap ?? (Object)DBNull.Value };
      SqlParameter[] parameters = parameters1;

      ExecuteNonQuery(schemaName, storedProcedure, parameters, trans.Connection, trans);
    }

    /// <summary>[dbo].[UZYTK_HASLO_ZMIEN] - do procedury UzytkHasloZmien</summary>
    public static void UzytkHasloZmien(int idUzytk, string haslo, SqlTransaction trans)
    {
      // Sends the haslo text as given to UZYTK_HASLO_ZMIEN inside the caller's transaction, with
      // no conversion applied here.
      string schemaName = @"[dbo].[UZYTK_HASLO_ZMIEN]";
      bool storedProcedure = true;
      SqlParameter[] parameters1 = new SqlParameter[2];
      parameters1[0] = new SqlParameter("@P_ID_UZYTK", SqlDbType.Int) { Value = idUzytk };
      parameters1[1] = new SqlParameter("@P_HASLO", SqlDbType.VarChar) { Value = haslo };
      SqlParameter[] parameters = parameters1;

      ExecuteNonQuery(schemaName, storedProcedure, parameters, trans.Connection, trans);
    }

    /// <summary>[dbo].[UZYTK_LISTA] - do procedury DM_Uzytkownik.UzytkLista</summary>
    public static IList<UZYTK_LISTA> UzytkLista(SqlConnection con, bool? czyAktywny, int? idUzytkWyklucz)
    {
      // The procedure name is given without brackets, unlike the others in this class. Both
      // filters are nullable, and a null is sent as DBNull.
      string schemaName = @"dbo.UZYTK_LISTA";
      bool storedProcedure = true;
      SqlParameter[] parameters1 = new SqlParameter[2];
      parameters1[0] = new SqlParameter("@P_CZY_AKTYWNY", SqlDbType.Bit) { Value = czyAktywny ?? (Object)DBNull.Value };
      parameters1[1] = new SqlParameter("@P_ID_UZYTK_WYKLUCZ", SqlDbType.Int) { Value = idUzytkWyklucz ?? (Object)DBNull.Value };
      SqlParameter[] parameters = parameters1;

      // Runs on the bare connection with no transaction and returns every row as a list.
      return ExecuteReader<UZYTK_LISTA>(schemaName, storedProcedure, parameters, con, null);
    }
    
    /// <summary>[dbo].[UZYTK_KONTEKST_SPRAWDZ] - do procedury DM_Uzytkownik.UzytkKontekstSprawdz</summary>
    public static void UzytkKontekstSprawdz(int idUzytk, string loginUzytkKontekstowy, int idFirmy, SqlConnection con)
    {
      string schemaName = @"[dbo].[UZYTK_KONTEKST_SPRAWDZ]";
      bool storedProcedure = true;
      SqlParameter[] parameters1 = new SqlParameter[3];
      parameters1[0] = new SqlParameter("@P_ID_UZYTK", SqlDbType.Int) { Value = idUzytk };
      // idUzytk and idFirmy are ints and are always sent, so only the context login can become
      // DBNull.
      parameters1[1] = new SqlParameter("@P_LOGIN_UZYTK_KONTEKST", SqlDbType.VarChar) { Value = loginUzytkKontekstowy ?? (Object)DBNull.Value };
      parameters1[2] = new SqlParameter("@P_ID_FIRMY", SqlDbType.Int) { Value = idFirmy };
      SqlParameter[] parameters = parameters1;

      // Runs on the connection without a transaction and discards any result, so the method
      // reports nothing back to its caller.
      ExecuteNonQuery(schemaName, storedProcedure, parameters, con, null);
    }
  }
}
