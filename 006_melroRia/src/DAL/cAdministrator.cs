/*
 * Runs SQL Server maintenance through a connection the caller supplies: it lists user base tables,
 * builds or executes index rebuild statements, and calls the ADM_REINDEX stored procedure. The
 * connection is stored as given and is never opened, closed or disposed here, so it must already
 * be open when any method runs, and the caller owns its lifetime.
 */
namespace melroRia.DAL
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    class cAdministrator
    {
        private SqlConnection connAdministrator;
        public cAdministrator(SqlConnection conn)
        {
            this.connAdministrator = conn;
        }
        public List<string> ZwrocListeTabel()
        {
            List<string> wynik = new List<string>();
            // Skips tables whose name starts with character code 95, which is the underscore in
            // ASCII.
            using (var naglowki = new SqlCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE='BASE TABLE' AND ASCII(LEFT(TABLE_NAME,1))<>95 ORDER BY TABLE_NAME", connAdministrator) { CommandType = CommandType.Text }.ExecuteReader())
            {
                if (naglowki.HasRows)
                {
                    while (naglowki.Read())
                        {
                        wynik.Add(naglowki.GetString(0));
                    }
                }
                naglowki.Close();
            }
            return wynik;
        }
        public string IndeksRebuildZwrocKomende(string nazwaTabeli)
        {
            // Brackets quote the name and each ']' is doubled, so "a]b" gives ALTER INDEX ALL ON
            // [a]]b] REBUILD, and null gives empty brackets.
            return "ALTER INDEX ALL ON [" + (nazwaTabeli ?? string.Empty).Replace("]", "]]") + "] REBUILD";
        }
        public void WykonajKomende(string komenda)
        {
            // CommandTimeout 0 lifts the time limit, so long statements are not cut off.
            new SqlCommand(komenda, this.connAdministrator) { CommandType = CommandType.Text, CommandTimeout = 0 }.ExecuteNonQuery();
        }
        public void TabelaIndeksRebuild(string tabela)
        {
            SqlCommand cmd = new SqlCommand("ADM_REINDEX", this.connAdministrator);
            cmd.Parameters.Add("@P_TABELA", SqlDbType.VarChar, 1000).Value = tabela;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 0;
            cmd.ExecuteNonQuery();
        }
    }
}
