/*
 * Wraps document-related stored procedures and two inline SQL queries as typed C# methods. Most
 * methods build a fixed SqlParameter array and pass it to UzytkiDM's ExecuteReader, ExecuteScalar
 * or ExecuteNonQuery. Read methods take a SqlConnection and pass no transaction. Write methods
 * take a SqlTransaction and pass its Connection with it, so their changes commit or roll back with
 * the caller's other work. Null arguments are sent as DBNull.Value, output parameters are read
 * back after execution with DBNull mapped to null, and listing document kinds reads the company id
 * from the global eA.Konfig.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM
{
  public static class DM_Dok
  {
    /// <summary>
    /// Returns the rows of COM_OBREREN_DOKUMENTY_LISTA as typed objects.
    /// ComOBRERENDokumentyListaSortable repeats this exact call, so any change to the procedure
    /// name or parameters must be made in both methods.
    /// </summary>
    public static IList<COM_OBREREN_DOKUMENTY_LISTA> ComOBRERENDokumentyLista(SqlConnection con, string parametryXml, string filtryXml)
    {
      const string nazwa_procedury = "[dbo].[COM_OBREREN_DOKUMENTY_LISTA]";

      // The flag goes to UzytkiDM unchanged. In this class it is true wherever the command text is
      // a procedure name, and false for the two inline SQL strings in SRodzDokZwrocId and
      // DokUstawGotowy.
      const bool czyDataSetBeznazwowy = true;

      var parametry = new[]
      {
        new SqlParameter("@P_PARAMETRY_XML", SqlDbType.VarChar)
        {
          // ADO.NET omits a parameter whose Value is null, so a null string is sent as
          // DBNull.Value to pass an explicit SQL NULL instead.
          Value = parametryXml ?? (object) DBNull.Value
        },
        new SqlParameter("@P_FILTRY_XML", SqlDbType.VarChar)
        {
          Value = filtryXml ?? (object) DBNull.Value
        }
      };

      return UzytkiDM.ExecuteReader<COM_OBREREN_DOKUMENTY_LISTA>(nazwa_procedury, czyDataSetBeznazwowy, parametry, con, null);
    }

    public static SortableBindingList<COM_OBREREN_DOKUMENTY_LISTA> ComOBRERENDokumentyListaSortable(SqlConnection con, string parametryXml, string filtryXml)
    {
      const string nazwa_procedury = "[dbo].[COM_OBREREN_DOKUMENTY_LISTA]";

      const bool czyDataSetBeznazwowy = true;

      var parametry = new[]
      {
        new SqlParameter("@P_PARAMETRY_XML", SqlDbType.VarChar)
        {
          Value = parametryXml ?? (object) DBNull.Value
        },
        new SqlParameter("@P_FILTRY_XML", SqlDbType.VarChar)
        {
          Value = filtryXml ?? (object) DBNull.Value
        }
      };

      // Wraps the same result as ComOBRERENDokumentyLista in a SortableBindingList so a Windows Forms
      // grid bound to it can sort by column.
      return new SortableBindingList<COM_OBREREN_DOKUMENTY_LISTA>(UzytkiDM.ExecuteReader<COM_OBREREN_DOKUMENTY_LISTA>(nazwa_procedury, czyDataSetBeznazwowy, parametry, con, null));
    }

    /// <summary>
    /// Joins the WYNIK column of every returned row into one string, in the order the rows come
    /// back.
    /// </summary>
    public static string ComOBRERENDokumentyWgListyIdLista(SqlConnection con, string listaId)
    {
      const string nazwa_procedury = "[dbo].[COM_OBREREN_DOKUMENTY_WG_LISTY_ID_LISTA]";

      const bool czyDataSetBeznazwowy = true;

      var parametry = new[]
      {
        new SqlParameter("@P_LISTA_ID_XML", SqlDbType.VarChar)
        {
          Value = listaId ?? (object) DBNull.Value
        }
      };

      // Aggregate has no seed, so an empty result set throws InvalidOperationException, and a
      // single row returns its WYNIK unchanged, even if null. For rows "ab", null and "c" the
      // result is "abc", because C# string concatenation treats null as empty.
      return UzytkiDM.ExecuteReader<COM_OBREREN_DOKUMENTY_WG_LISTY_ID_LISTA>(nazwa_procedury, czyDataSetBeznazwowy, parametry, con, null).Select(x => x.WYNIK).ToList().Aggregate((current, next) => current + next);

    }

    /// <summary>
    /// Calls DOK_DODAJ inside the caller's transaction and returns the scalar it yields as an int.
    /// A null idDokZewn is sent as SQL NULL.
    /// </summary>
    public static int DokDodaj(SqlTransaction trans, System.Guid altDok, int idSRodzajowDok, System.Guid? idDokZewn)
    {
      const string nazwa_procedury = "[dbo].[DOK_DODAJ]";
      const bool czyDataSetBeznazwowy = true;
      var parametry = new[]
      {
        new SqlParameter("@P_ALT_DOK", SqlDbType.UniqueIdentifier)
        {
          Value = altDok
        },
        new SqlParameter("@P_ID_S_RODZAJOW_DOK", SqlDbType.Int)
        {
          Value = idSRodzajowDok
        },
        new SqlParameter("@P_ID_DOK_ZEWN", SqlDbType.UniqueIdentifier)
        {
          Value = idDokZewn ?? (object) DBNull.Value
        }
      };

      // The cast unboxes directly, so the scalar must be a boxed int. A null, a DBNull or another
      // numeric type such as decimal makes it throw instead of converting.
      return (int)UzytkiDM.ExecuteScalar(nazwa_procedury, czyDataSetBeznazwowy, parametry, trans.Connection, trans);
    }

    public static void DokUsun(SqlTransaction trans, int? idDok)
    {
      const string nazwa_procedury = "[dbo].[DOK_USUN]";

      const bool czyDataSetBeznazwowy = true;

      var parametry = new[]
      {
        new SqlParameter("@P_ID_DOK", SqlDbType.Int)
        {
          Value = idDok ?? (object) DBNull.Value
        }                
      };

      // Passing trans.Connection together with trans enlists the command in the caller's
      // transaction. SqlClient rejects a command on a connection with a pending transaction unless
      // that transaction is attached.
      UzytkiDM.ExecuteNonQuery(nazwa_procedury, czyDataSetBeznazwowy, parametry, trans.Connection, trans);
    }

    public static void DokZmien(SqlTransaction trans, int? idDok, int? idKontrah, int? idMpz, bool czyWszystkiePolaOk,
      bool czyDoUzupelnienia, int? idMiejscaArch, out int? nrMiejscaArch)
    {
      const string nazwa_procedury = "[dbo].[DOK_ZMIEN]";

      const bool czyDataSetBeznazwowy = true;

      // The output parameter has no usable value until the command completes, which is why it is
      // read only after ExecuteNonQuery.
      var pNrMiejscaArch = new SqlParameter("@P_NR_MIEJSCA_ARCH", SqlDbType.Int)
      {
        Direction = ParameterDirection.Output
      };

      // czyWszystkiePolaOk is what the procedure receives as @P_CZY_GOTOWY.
      var parametry = new[]
      {
        new SqlParameter("@P_ID_DOK", SqlDbType.Int)
        {
          Value = idDok ?? (object) DBNull.Value
        },
        new SqlParameter("@P_ID_KONTRAH", SqlDbType.Int)
        {
          Value = idKontrah ?? (object) DBNull.Value
        },
        new SqlParameter("@P_ID_MPZ", SqlDbType.Int)
        {
          Value = idMpz ?? (object) DBNull.Value
        },
        new SqlParameter("@P_CZY_GOTOWY", SqlDbType.Bit)
        {
          Value = czyWszystkiePolaOk
        },
        new SqlParameter("@P_CZY_DO_UZUPELNIENIA", SqlDbType.Bit)
        {
          Value = czyDoUzupelnienia
        },
        new SqlParameter("@P_ID_MIEJSCA_ARCH", SqlDbType.Int)
        {
          Value = idMiejscaArch ?? (object) DBNull.Value
        },
        pNrMiejscaArch
      };

      UzytkiDM.ExecuteNonQuery(nazwa_procedury, czyDataSetBeznazwowy, parametry, trans.Connection, trans);

      // DBNull from the procedure becomes null. Any other value must be a boxed int for the cast
      // to succeed.
      nrMiejscaArch = (int?)(pNrMiejscaArch.Value == DBNull.Value ? null : pNrMiejscaArch.Value);
    }

    /// <summary>
    /// Runs PLIKI_DOK_USUN_WSZYSTKIE for one document within the caller's transaction. A null id is
    /// sent as SQL NULL.
    /// </summary>
    public static void PlikiDokUsunWszystkie(SqlTransaction trans, int? idDok)
    {
      const string nazwa_procedury = "[dbo].[PLIKI_DOK_USUN_WSZYSTKIE]";

      const bool czyDataSetBeznazwowy = true;

      var parametry = new[]
      {
        new SqlParameter("@P_ID_DOK", SqlDbType.Int)
        {
          Value = idDok ?? (object) DBNull.Value
        }
      };

      UzytkiDM.ExecuteNonQuery(nazwa_procedury, czyDataSetBeznazwowy, parametry, trans.Connection, trans);
    }

    public static DOK_DANE DokDane(SqlConnection con, int idDok)
    {
        const string nazwa_procedury = "[dbo].[DOK_DANE]";

        const bool czyDataSetBeznazwowy = true;

        var parametry = new[]
        {
        new SqlParameter("@P_ID_DOK", SqlDbType.Int)
        {
          Value = idDok
        }
      };

        // Only the first row is kept. When the procedure returns no rows, the result is the
        // default of DOK_DANE, so callers must check for it.
        return UzytkiDM.ExecuteReader<DOK_DANE>(nazwa_procedury, czyDataSetBeznazwowy, parametry, con, null).FirstOrDefault();
    }

    public static string DokSzablonPodstaw(SqlConnection con, int? idDok, string szablonNazwySkanu, bool czyPozostawicPusteWartosci = false)
    {
      szablonNazwySkanu = szablonNazwySkanu.ExtIsNull("");

      const string nazwa_procedury = "[dbo].[DOK_SZABLON_PODSTAW]";

      const bool czyDataSetBeznazwowy = true;

      // Size 500 sets the buffer for the returned text, and SqlClient truncates a longer output
      // value to that size.
      var oWynik = new SqlParameter("@O_WYNIK", SqlDbType.VarChar, 500)
      {
        Direction = ParameterDirection.Output
      };

      var parametry = new[]
      {
        new SqlParameter("@P_ID_DOK", SqlDbType.Int)
        {
          Value = idDok ?? (object) DBNull.Value
        },
        new SqlParameter("@P_SZABLON", SqlDbType.VarChar)
        {
          Value = szablonNazwySkanu ?? (object) DBNull.Value
        },
        new SqlParameter("@P_CZY_PODSTAWIAC_PUSTE_WARTOSCI", SqlDbType.Bit)
        {
          Value = czyPozostawicPusteWartosci
        },
        oWynik
      };

      UzytkiDM.ExecuteNonQuery(nazwa_procedury, czyDataSetBeznazwowy, parametry, con, null);

      return (string)(oWynik.Value == DBNull.Value ? null : oWynik.Value);
    }

    /// <summary>
    /// Each of the three filters is optional. A null is sent as SQL NULL, so the procedure decides
    /// how to treat a missing filter.
    /// </summary>
    public static IList<DOK_LISTA> DokLista(SqlConnection con, int? p_ID_S_RODZAJOW_DOK, string p_FILTRY, int? p_IdSRodzajowDokPowiazaneIgnoruj)
    {
      const string nazwa_procedury = "dbo.DOK_LISTA";

      const bool czyDataSetBeznazwowy = true;

      var parametry = new[]
      {
        new SqlParameter("@P_ID_S_RODZAJOW_DOK", SqlDbType.Int)
        {
          Value = p_ID_S_RODZAJOW_DOK ?? (object) DBNull.Value,
        },
        new SqlParameter("@P_FILTRY", SqlDbType.VarChar)
        {
          Value = p_FILTRY ?? (object) DBNull.Value
        },
        new SqlParameter("@P_ID_S_RODZAJOW_DOK_POWIAZANE_IGNORUJ", SqlDbType.Int)
        {
          Value = p_IdSRodzajowDokPowiazaneIgnoruj ?? (object) DBNull.Value,
        }
      };

      return UzytkiDM.ExecuteReader<DOK_LISTA>(nazwa_procedury, czyDataSetBeznazwowy, parametry, con, null);
    }

    public static IList<POW_DOK_LISTA> PowDokLista(SqlConnection con, int? idDok, bool pominDok)
    {
      const string nazwa_procedury = "[dbo].[POW_DOK_LISTA]";

      const bool czyDataSetBeznazwowy = true;

      var parametry = new[]
      {
        new SqlParameter("@P_ID_DOK", SqlDbType.Int)
        {
          Value = idDok ?? (object) DBNull.Value
        },
        new SqlParameter("@P_POMIN_DOK", SqlDbType.Int)
        {
          Value = pominDok,
        }        
      };

      return UzytkiDM.ExecuteReader<POW_DOK_LISTA>(nazwa_procedury, czyDataSetBeznazwowy, parametry, con, null);
    }

    /// <summary>
    /// Runs POW_DOK_USUN for a pair of ids inside the caller's transaction. Either id may be null
    /// and is then sent as SQL NULL.
    /// </summary>
    public static void PowDokUsun(SqlTransaction trans, int? idDok, int? idPowDok)
    {
      const string nazwa_procedury = "[dbo].[POW_DOK_USUN]";

      const bool czyDataSetBeznazwowy = true;

      var parametry = new[]
      {
        new SqlParameter("@P_ID_DOK", SqlDbType.Int)
        {
          Value = idDok ?? (object) DBNull.Value
        },
        new SqlParameter("@P_ID_POW_DOK", SqlDbType.Int)
        {
          Value = idPowDok ?? (object) DBNull.Value
        }
      };

      UzytkiDM.ExecuteNonQuery(nazwa_procedury, czyDataSetBeznazwowy, parametry, trans.Connection, trans);

    }

    /// <summary>
    /// idDok and idKontrah are non-nullable, so unlike DokZmien this method always sends real
    /// values and never SQL NULL.
    /// </summary>
    public static void DokDopiszKontrah(SqlTransaction trans, int idDok, int idKontrah)
    {
      const string nazwa_procedury = "[dbo].[DOK_DOPISZ_KONTRAH]";

      const bool czyDataSetBeznazwowy = true;

      var parametry = new[]
      {
        new SqlParameter("@P_ID_DOK", SqlDbType.Int)
        {
          Value = idDok
        },
        new SqlParameter("@P_ID_KONTRAH", SqlDbType.Int)
        {
          Value = idKontrah
        }
      };

      UzytkiDM.ExecuteNonQuery(nazwa_procedury, czyDataSetBeznazwowy, parametry, trans.Connection, trans);

    }

    public static void DokDopiszMpz(SqlTransaction trans, int idDok, int idMpzInt)
    {
      const string nazwa_procedury = "[dbo].[DOK_DOPISZ_MPZ]";

      const bool czyDataSetBeznazwowy = true;

      var parametry = new[]
      {
        new SqlParameter("@P_ID_DOK", SqlDbType.Int)
        {
          Value = idDok
        },
        new SqlParameter("@P_ID_MPZ_INT", SqlDbType.Int)
        {
          Value = idMpzInt
        }
      };

      UzytkiDM.ExecuteNonQuery(nazwa_procedury, czyDataSetBeznazwowy, parametry, trans.Connection, trans);
    }

    /// <summary>
    /// Passes the two ids to POW_DOK_POWIAZ_DOK in the order given, within the caller's
    /// transaction.
    /// </summary>
    public static void PowDokPowiazDok(SqlTransaction trans, int? idDok1, int? idDok2)
    {
      const string nazwa_procedury = "[dbo].[POW_DOK_POWIAZ_DOK]";

      const bool czyDataSetBeznazwowy = true;

      var parametry = new[]
      {
        new SqlParameter("@P_ID_DOK1", SqlDbType.Int)
        {
          Value = idDok1 ?? (object) DBNull.Value
        },
        new SqlParameter("@P_ID_DOK2", SqlDbType.Int)
        {
          Value = idDok2 ?? (object) DBNull.Value
        }
      };

      UzytkiDM.ExecuteNonQuery(nazwa_procedury, czyDataSetBeznazwowy, parametry, trans.Connection, trans);
    }

    public static IList<DOK_S_RODZAJOW_DOK_LISTA> DokSRodzajowDokLista(SqlConnection con)
    {
      const string nazwa_procedury = "dbo.DOK_S_RODZAJOW_DOK_LISTA";

      const bool czyDataSetBeznazwowy = true;

      var parametry = new[]
      {
        new SqlParameter("@P_ID_FIRMY", SqlDbType.Int)
        {
          // The company id is read from the global configuration at call time, so the list follows
          // whichever company eA.Konfig.Firma holds when this runs.
          Value = eA.Konfig.Firma.IdFirmy
        }
      };

      return UzytkiDM.ExecuteReader<DOK_S_RODZAJOW_DOK_LISTA>(nazwa_procedury, czyDataSetBeznazwowy, parametry, con, null);
    }

    public static int DokZwrocId(SqlConnection con, System.Guid altDok)
    {
      // This overload passes true, so the call below throws before a null could reach .Value, and
      // the returned int is always set.
      return DokZwrocId(con, altDok, true).Value;
    }

    public static int? DokZwrocId(SqlConnection con, System.Guid altDok, bool czyWyjatekGdyNieZnaleziono)
    {
      // Looks up ID_DOK in table DOK where ALT_DOK matches, through DM_Ogolne.DBZwrocWartosc. The
      // cast to int? yields null for a null result and needs a boxed int otherwise.
      var r = (int?)DM_Ogolne.DBZwrocWartosc(con, "DOK", "ID_DOK", "ALT_DOK = @ALT_DOK", new[]
      {
        new SqlParameter("@ALT_DOK", altDok)
      });
      
      // When czyWyjatekGdyNieZnaleziono is false, a missing document is returned as null instead
      // of throwing.
      if(czyWyjatekGdyNieZnaleziono && r == null)
        throw new System.Exception($"Nie znaleziono dokumentu o podanym identyfikatorze: '{altDok.ToString()}'");

      return r;
    }

    public static int SRodzDokZwrocId(SqlConnection con, System.Guid altSRodzajowDok)
    {
      // TOP 1 without ORDER BY returns an arbitrary match if several rows share the same ALT
      // value.
      const string zapytanie = @" SELECT TOP 1 ID_S_RODZAJOW_DOK FROM S_RODZAJOW_DOK WHERE ALT_S_RODZAJOW_DOK = @ALT_S_RODZAJOW_DOK;";

      const bool czyBeznazwowy = false;

      var parametry = new[]
      {
        new SqlParameter("@ALT_S_RODZAJOW_DOK", SqlDbType.UniqueIdentifier)
        {
          Value = altSRodzajowDok
        }
      };

      // A missing row leaves the result null, and the check below turns that into an exception, so
      // callers get either an int or a throw.
      var r = (int?)UzytkiDM.ExecuteScalar(zapytanie, czyBeznazwowy, parametry, con, null);

      if (r == null)
        throw new System.Exception($"Nie znaleziono rodzaju dokumentu o podanym identyfikatorze: {altSRodzajowDok.ToString()}");

      return r.Value;

    }

    /// <summary>
    /// Runs DOK_ZMIEN_CZY_GOTOWY as inline text with the flag fixed to true, so this method can
    /// only set the flag, never clear it.
    /// </summary>
    public static void DokUstawGotowy(SqlTransaction trans, int? idDok)
    {
      // The EXEC passes arguments by position, so their order must match the procedure's
      // signature. The names in the array below only bind the two placeholders.
      const string zapytanie = @" exec DBO.DOK_ZMIEN_CZY_GOTOWY @P_ID_DOK, @P_CZY_GOTOWY;";

      const bool czyBeznazwowy = false;

      var parametry = new[]
      {
        new SqlParameter("@P_ID_DOK", SqlDbType.Int)
        {
          Value = idDok ?? (object) DBNull.Value
        },
        new SqlParameter("@P_CZY_GOTOWY", SqlDbType.Bit)
        {
          Value = true
        }
      };

      UzytkiDM.ExecuteNonQuery(zapytanie, czyBeznazwowy, parametry, trans.Connection, trans);
    }

    public static string POTWIERDZANIE_KOREKT_ZWROC_POTWIERDZENIE_XML(SqlConnection con, int idDok)
    {
      const string nazwa_procedury = "[dbo].[POTWIERDZANIE_KOREKT_ZWROC_POTWIERDZENIE_XML]";

      const bool czyDataSetBeznazwowy = true;

      // Size -1 declares varchar(max), so this output has no length cap, unlike the 500-character
      // buffer in DokSzablonPodstaw.
      var pWynik = new SqlParameter("@P_WYNIK", SqlDbType.VarChar, -1)
      {
        Direction = ParameterDirection.Output
      };

      var parametry = new[]
      {
        new SqlParameter("@P_ID_DOK", SqlDbType.Int)
        {
          Value = idDok
        },
        pWynik
      };

      UzytkiDM.ExecuteNonQuery(nazwa_procedury, czyDataSetBeznazwowy, parametry, con, null);

      // DBNull from the procedure becomes null. Otherwise the value is returned as the string the
      // procedure wrote.
      return (string)(pWynik.Value == DBNull.Value ? null : pWynik.Value);
    }
  }
}
