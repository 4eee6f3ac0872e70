using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using iscrizioniNetMvc.DB;

namespace School.Net.DB
{
    public static class DBGnc
    {
        public static DataSet GetSomeRowsFromTable(string table, string field_where, object search_where)
        {
            return GetSomeRowsFromTable(table, new ArrayList { field_where }, new ArrayList { search_where });
        }

        public static DataSet GetSomeRowsFromTable(string table, ArrayList fields_where, ArrayList search_where)
        {
            var where = string.Join(" AND ", fields_where.Cast<object>().Select((f, i) => f + " = @P" + i));
            using (var conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            using (var cmd = new SqlCommand("SELECT * FROM " + table + (where == "" ? "" : " WHERE " + where), conn))
            {
                for (int i = 0; i < search_where.Count; i++)
                    cmd.Parameters.AddWithValue("@P" + i, search_where[i] ?? DBNull.Value);
                var ds = new DataSet();
                new SqlDataAdapter(cmd).Fill(ds);
                return ds;
            }
        }

        public static DataSet GetStruct(string table)
        {
            using (var conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            using (var cmd = new SqlCommand("SELECT * FROM " + table + " WHERE 1 = 0", conn))
            {
                var ds = new DataSet();
                new SqlDataAdapter(cmd).Fill(ds);
                return ds;
            }
        }

        // una INSERT per riga di Tables[0]; le colonne senza valore restano ai default della tabella (es. identity)
        public static void Insert(DataSet ds, string table)
        {
            using (var conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            {
                conn.Open();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    var columns = ds.Tables[0].Columns.Cast<DataColumn>().Where(c => row[c] != DBNull.Value).Select(c => c.ColumnName).ToList();
                    var sql = "INSERT INTO " + table.Trim() + " (" + string.Join(",", columns) + ") VALUES (" + string.Join(",", columns.Select((c, i) => "@P" + i)) + ")";
                    using (var cmd = new SqlCommand(sql, conn))
                    {
                        for (int i = 0; i < columns.Count; i++)
                            cmd.Parameters.AddWithValue("@P" + i, row[columns[i]]);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        public static void UpdateCampo(string table, string field_where, string field_update, object search_where, object value)
        {
            using (var conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            using (var cmd = new SqlCommand("UPDATE " + table + " SET " + field_update + " = @VALORE WHERE " + field_where + " = @CHIAVE", conn))
            {
                cmd.Parameters.AddWithValue("@VALORE", value ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@CHIAVE", search_where ?? DBNull.Value);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public static void ExecuteSQL(string sql)
        {
            using (var conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            using (var cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        // con il blocco attivo le famiglie accedono al portale solo con SPID/CIE
        public static bool BloccoPasswordSpidAttivo(object connessione = null)
        {
            return DBTabellaSistema.GetDatoByClasse("BLOCCO_PASSWORD_SPID").ToString().Trim() == "1";
        }
    }
}
