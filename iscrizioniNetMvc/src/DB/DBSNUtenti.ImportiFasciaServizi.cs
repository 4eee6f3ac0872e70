using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace iscrizioniNetMvc.DB
{
    public static partial class DBSNUtenti
    {
        // importo di ogni servizio scelto per la fascia: SN_FASCE per la refezione (servizio 1), SN_FASCE_SERVIZI per gli altri
        public static Dictionary<string, string> getImportiFasciaServizi(string fascia, string servizi)
        {
            var codiciServizi = servizi.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => int.Parse(s.Trim())).ToList();
            var importi = new Dictionary<string, string>();
            if (codiciServizi.Count == 0)
                return importi;

            string sql = @"SELECT SN_SERVIZI.DESCRIZIONE, isnull((CASE WHEN SN_SERVIZI.CODICE = 1 THEN SN_FASCE.IMPORTO ELSE SN_FASCE_SERVIZI.IMPORTO END),0) AS IMPORTO
                FROM SN_SERVIZI INNER JOIN SN_FASCE ON SN_FASCE.CODICE = @FASCIA
                LEFT OUTER JOIN SN_FASCE_SERVIZI ON SN_FASCE_SERVIZI.CODFASCIA = SN_FASCE.CODICE AND SN_FASCE_SERVIZI.CODSERVIZIO = SN_SERVIZI.CODICE
                WHERE SN_SERVIZI.CODICE IN (" + string.Join(",", codiciServizi) + ") ORDER BY SN_SERVIZI.CODICE";
            using (var conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            using (var cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("@FASCIA", (object)fascia ?? "");
                conn.Open();
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                        importi[r[0].ToString()] = r[1].ToString();
                }
            }
            return importi;
        }
    }
}
