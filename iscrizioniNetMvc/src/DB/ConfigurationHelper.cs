using System;
using System.Configuration;
using System.Data.SqlClient;

namespace iscrizioniNetMvc.DB
{
    public static class ConfigurationHelper
    {
        public static string getParams(string chiave)
        {
            return ConfigurationManager.ConnectionStrings[chiave]?.ConnectionString ?? ConfigurationManager.AppSettings[chiave] ?? "";
        }

        public static string ChiaveSegreta
        {
            get { return getParams("ChiaveSegreta"); }
        }

        public static bool CanAddBusStop
        {
            get
            {
                string valore = getParams("CanAddBusStop").Trim().ToLower();
                return valore == "true" || valore == "1";
            }
        }

        // moduli del portale accesi per l'ente (tabella SN_ISCRIZIONI_MODULI)
        public static bool activeModules(string codiceModulo)
        {
            return Conta("SELECT COUNT(*) FROM SN_ISCRIZIONI_MODULI WHERE CODICE = @VALORE AND ATTIVO = 1", codiceModulo) > 0;
        }

        public static bool activeGroupModules(int gruppo)
        {
            return Conta("SELECT COUNT(*) FROM SN_ISCRIZIONI_MODULI WHERE GRUPPO = @VALORE AND ATTIVO = 1", gruppo) > 0;
        }

        internal static int Conta(string sql, object valore)
        {
            using (var conn = new SqlConnection(getParams("connectionTo")))
            using (var cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("@VALORE", valore);
                conn.Open();
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }
    }

    public static class Settings
    {
        public static string getConnParams()
        {
            return ConfigurationHelper.getParams("connectionTo");
        }
    }
}
