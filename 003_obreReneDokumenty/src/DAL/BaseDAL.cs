using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using obreRen.Utils;

namespace obreRen.DAL
{
	/// <summary>
	/// Wspólna obsługa procedur bazy FK. Każde wywołanie otwiera i zamyka własne połączenie.
	/// </summary>
	public class BaseDAL
	{
		protected readonly string connectionString;

		public BaseDAL(string cs)
		{
			connectionString = cs;
		}

		public BaseDAL(ParametryFK parametry) : this(ZwrocCS(parametry))
		{
		}

		public static string ZwrocCS(ParametryFK parametry)
		{
			return ZwrocCS(parametry.Serwer, parametry.Baza, parametry.Uzytkownik, parametry.Haslo, parametry.UzytkownikFK);
		}

		public static string ZwrocCS(string serwer, string baza, string uzytkownik, string haslo, string aplikacja)
		{
			SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
			csb.DataSource = serwer;
			csb.InitialCatalog = baza;
			csb.UserID = uzytkownik;
			csb.Password = haslo;
			csb.ApplicationName = aplikacja;
			return csb.ConnectionString;
		}

		/// <summary>
		/// Wartość parametru firmy (tabela WARTOSCI_DOMYSLNE); null gdy brak.
		/// </summary>
		public string PobierzWD(string nazwa, decimal idFirmy)
		{
			SqlCommand cmd = Procedura("WD_POBIERZ");
			cmd.Parameters.Add("@P_NAZWA", SqlDbType.VarChar, 100).Value = nazwa;
			cmd.Parameters.Add("@P_ID_FIRMY", SqlDbType.Decimal).Value = idFirmy;
			SqlParameter wartosc = cmd.Parameters.Add("@P_WARTOSC", SqlDbType.VarChar, 4000);
			wartosc.Direction = ParameterDirection.Output;
			Wykonaj(cmd);
			return wartosc.Value == DBNull.Value ? null : (string)wartosc.Value;
		}

		public void UstawWD(string nazwa, string wartosc, decimal idFirmy)
		{
			SqlCommand cmd = Procedura("WD_USTAW");
			cmd.Parameters.Add("@P_NAZWA", SqlDbType.VarChar, 100).Value = nazwa;
			cmd.Parameters.Add("@P_ID_FIRMY", SqlDbType.Decimal).Value = idFirmy;
			cmd.Parameters.Add("@P_WARTOSC", SqlDbType.VarChar, 4000).Value = wartosc;
			Wykonaj(cmd);
		}

		protected static SqlCommand Procedura(string nazwa)
		{
			SqlCommand cmd = new SqlCommand("[dbo].[" + nazwa + "]");
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandTimeout = 0;
			return cmd;
		}

		protected static SqlParameter Wyjscie(SqlCommand cmd, string nazwa, SqlDbType typ, int rozmiar = 0)
		{
			SqlParameter p = rozmiar == 0 ? cmd.Parameters.Add(nazwa, typ) : cmd.Parameters.Add(nazwa, typ, rozmiar);
			p.Direction = ParameterDirection.Output;
			return p;
		}

		protected void Wykonaj(SqlCommand cmd)
		{
			using (SqlConnection conn = new SqlConnection(connectionString))
			{
				conn.Open();
				cmd.Connection = conn;
				cmd.ExecuteNonQuery();
			}
		}

		protected DataTable Tabela(SqlCommand cmd)
		{
			DataTable dt = new DataTable();
			using (SqlConnection conn = new SqlConnection(connectionString))
			{
				cmd.Connection = conn;
				new SqlDataAdapter(cmd).Fill(dt);
			}
			return dt;
		}

		protected List<T> Lista<T>(SqlCommand cmd, Func<DataRow, T> wiersz)
		{
			List<T> lista = new List<T>();
			foreach (DataRow dr in Tabela(cmd).Rows)
				lista.Add(wiersz(dr));
			return lista;
		}

		protected static string Tekst(object wartosc)
		{
			return wartosc == null || wartosc == DBNull.Value ? null : wartosc.ToString();
		}
	}
}
