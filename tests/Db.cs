// The tests' own SQL against the program's database (the connection string of tests/App.config).
using System.Configuration;
using System.Data;
using Npgsql;

namespace Program.Tests
{
    internal static class Db
    {
        internal static DataTable Query(string p_strSql, params object[] p_objParams)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.AppSettings["ConnectionString"]))
            {
                conn.Open();
                NpgsqlCommand cmd = new NpgsqlCommand(p_strSql, conn);
                for (int i = 0; i < p_objParams.Length; i++) cmd.Parameters.AddWithValue("p" + i, p_objParams[i]);
                DataTable dt = new DataTable();
                new NpgsqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }
    }
}
