using System;
using System.Data.SqlClient;
using iscrizioniNetMvc.DB;
using School.Net.Protocollazione;

namespace School.Net.DB
{
    public static class DBSNProtocollazione
    {
        public enum FunzioniProtocollo
        {
            Iscrizioni = 1
        }

        public static ConfigurazioneProtocollo GetConfigurazioneProtocolloAttivo(FunzioniProtocollo funzione)
        {
            using (var conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            using (var cmd = new SqlCommand(@"SELECT PROVIDER, USER_PROTOCOLLO, PASSWORD_PROTOCOLLO, DOMAIN_CODE, TIPO_PROTOCOLLO, CLASSIFICAZIONE, UFFICIO_OPERATORE,
                CODICE_DESTINATARIO, CODICE_UFFICIO, URL_WS, TIPO_DOCUMENTO, NUMERO_PRATICA, ANNO_PRATICA
                FROM SN_PROTOCOLLAZIONE_CONFIGURAZIONE WHERE FUNZIONE = @FUNZIONE AND IS_ACTIVE = 1", conn))
            {
                cmd.Parameters.AddWithValue("@FUNZIONE", (int)funzione);
                conn.Open();
                using (var r = cmd.ExecuteReader())
                {
                    if (!r.Read())
                        return null;
                    string[] c = new string[13];
                    for (int i = 0; i < c.Length; i++)
                        c[i] = r[i] == DBNull.Value ? "" : r[i].ToString();
                    return new ConfigurazioneProtocollo(c[0], c[1], c[2], c[3], c[4], c[5], c[6], c[7], c[8], c[9], c[10], c[11], c[12]);
                }
            }
        }
    }
}
