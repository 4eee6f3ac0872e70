using System;
using System.Data.SqlClient;
using Xunit;

// The portal tests share one running program and its database: test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace iscrizioniNetMvc.Tests
{
    // Addresses of the stand-ins that test.sh starts (ports from STANDIN_HTTP_PORT / STANDIN_SQL_PORT).
    public static class StandIns
    {
        public static string HttpPort => Environment.GetEnvironmentVariable("STANDIN_HTTP_PORT") ?? "5080";
        public static string SqlPort => Environment.GetEnvironmentVariable("STANDIN_SQL_PORT") ?? "14330";
        public static string Http => "http://127.0.0.1:" + HttpPort + "/";
        // runs SQL on the stand-in's database; the first value of the result, if any
        public static string Sql(string comandi)
        {
            using (var conn = new SqlConnection(SqlConnectionString))
            {
                conn.Open();
                return Convert.ToString(new SqlCommand(comandi, conn).ExecuteScalar());
            }
        }

        public static string SqlConnectionString => "Data Source=127.0.0.1," + SqlPort + ";Initial Catalog=iscrizioni;User ID=sa;Password=sa;Current Language=Italian;";
    }
}
