using System;
using System.Data.SqlClient;
using iscrizioniNetMvc.DB;

namespace School.Net.DB
{
    public static class DBTabellaSistema
    {
        public static object GetDatoByClasse(string classe)
        {
            using (var conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            using (var cmd = new SqlCommand("SELECT DATO FROM SN_TABELLA_SISTEMA WHERE CLASSE = @CLASSE", conn))
            {
                cmd.Parameters.AddWithValue("@CLASSE", classe);
                conn.Open();
                var dato = cmd.ExecuteScalar();
                return dato == null || dato == DBNull.Value ? "" : dato.ToString();
            }
        }

        public static void SetDatoByClasse(string classe, string dato)
        {
            using (var conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            {
                conn.Open();
                using (var cmd = new SqlCommand("UPDATE SN_TABELLA_SISTEMA SET DATO = @DATO WHERE CLASSE = @CLASSE", conn))
                {
                    cmd.Parameters.AddWithValue("@CLASSE", classe);
                    cmd.Parameters.AddWithValue("@DATO", dato ?? "");
                    if (cmd.ExecuteNonQuery() > 0)
                        return;
                    cmd.CommandText = "INSERT INTO SN_TABELLA_SISTEMA (CLASSE, DATO) VALUES (@CLASSE, @DATO)";
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
