using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using iscrizioniNetMvc.DB;

namespace School.Net.DB
{
    public static class DBTabellaPDND
    {
        public static Dictionary<string, string> GetTabellaPDND(bool completa)
        {
            var tabella = new Dictionary<string, string>();
            using (var conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            using (var cmd = new SqlCommand("SELECT CLASSE, DATO FROM SN_TABELLA_PDND", conn))
            {
                conn.Open();
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                        tabella[r[0].ToString()] = r[1] == DBNull.Value ? "" : r[1].ToString();
                }
            }
            return tabella;
        }

        public static string GetDatoByClasseDictionary(Dictionary<string, string> tabella, string classe)
        {
            return tabella != null && tabella.TryGetValue(classe, out var dato) ? dato : "";
        }

        public static object GetDatoByClasse(string classe)
        {
            using (var conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            using (var cmd = new SqlCommand("SELECT DATO FROM SN_TABELLA_PDND WHERE CLASSE = @CLASSE", conn))
            {
                cmd.Parameters.AddWithValue("@CLASSE", classe);
                conn.Open();
                var dato = cmd.ExecuteScalar();
                return dato == null || dato == DBNull.Value ? "" : dato.ToString();
            }
        }
    }
}
