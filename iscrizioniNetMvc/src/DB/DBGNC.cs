using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Numerics;

namespace iscrizioniNetMvc.DB
{
    public static class DBGNC
    {
        public static void writeLog(string messaggio)
        {
            School.Net.DB.Logger.writeLog(messaggio);
        }

        public static DataSet GetSomeRowsFromTable(string table, string field_where, object search_where)
        {
            return School.Net.DB.DBGnc.GetSomeRowsFromTable(table, field_where, search_where);
        }

        public static void ExecuteSQL(string sql)
        {
            School.Net.DB.DBGnc.ExecuteSQL(sql);
        }

        // chiave -> valore delle righe con campoWhere = valoreWhere (distinct: righe uguali una volta sola)
        public static Dictionary<string, string> getSomeRowsFromTable(string table, string campoChiave, string campoValore, string campoWhere, object valoreWhere, bool distinct = false, string orderBy = "")
        {
            return Leggi(Select(table, campoChiave, campoValore, campoWhere + " = @VALORE", distinct, orderBy), valoreWhere ?? "", "connectionTo");
        }

        public static Dictionary<string, string> getSomeRowsFromTableWhere(string table, string campoChiave, string campoValore, string where, bool distinct, string orderBy = "")
        {
            return Leggi(Select(table, campoChiave, campoValore, where, distinct, orderBy), null, "connectionTo");
        }

        // stessa lettura sulla banca dati SuperManager (comuni), con una condizione in più in OR
        public static Dictionary<string, string> getSomeRowsFromTableSM(string table, string campoChiave, string campoValore, string campoWhere, string valoreWhere, bool distinct, string orderBy, string altraCondizione)
        {
            return Leggi(Select(table, campoChiave, campoValore, campoWhere + " = @VALORE" + altraCondizione, distinct, orderBy), valoreWhere ?? "", "connectionSM");
        }

        public static string getValoreCampo(string table, string campo, string campoWhere, string valoreWhere, string orderBy)
        {
            return Valore("SELECT " + campo + " FROM " + table + " WHERE " + campoWhere + " = @VALORE" + OrderBy(orderBy), valoreWhere ?? "");
        }

        public static string getValoreCampoWhere(string table, string campo, string where, string orderBy)
        {
            return Valore("SELECT " + campo + " FROM " + table + " WHERE " + where + OrderBy(orderBy), null);
        }

        public static bool updateCampo(object valoreChiave, string campoChiave, string table, string campo, object valore, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                command = new SqlCommand("UPDATE " + table + " SET " + campo + " = @VALORE WHERE " + campoChiave + " = @CHIAVE", connection, trans);
                command.Parameters.AddWithValue("@VALORE", valore ?? DBNull.Value);
                command.Parameters.AddWithValue("@CHIAVE", valoreChiave ?? DBNull.Value);
                return true;
            }
            catch (Exception err)
            {
                writeLog("updateCampo " + table + "." + campo + ": " + err.Message);
                command = null;
                return false;
            }
        }

        // prossimo codice libero: "KEY" per i paganti, "BADGE" per gli utenti
        public static int GetProgressivo(string chiave)
        {
            using (var conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            {
                conn.Open();
                using (var trans = conn.BeginTransaction())
                using (var cmd = new SqlCommand("UPDATE SN_PROGRESSIVI SET VALORE = VALORE + 1 WHERE CHIAVE = @CHIAVE", conn, trans))
                {
                    cmd.Parameters.AddWithValue("@CHIAVE", chiave);
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "SELECT VALORE FROM SN_PROGRESSIVI WHERE CHIAVE = @CHIAVE";
                    int valore = Convert.ToInt32(cmd.ExecuteScalar());
                    trans.Commit();
                    return valore;
                }
            }
        }

        // saldo del servizio refezione sull'anagrafica SchoolNet
        public static string GetOriginalSaldo(string codiceUtente)
        {
            return Valore("SELECT SALDO FROM SN_UTENTI WHERE CODICE = @VALORE", codiceUtente);
        }

        public static string GetOriginalSaldoPagante(string codicePagante)
        {
            return Valore("SELECT SALDO FROM SN_PAGANTI WHERE CODICE = @VALORE", codicePagante);
        }

        // IBAN italiano: CIN + ABI + CAB + conto, con le cifre di controllo ISO 13616
        public static string CalcolaIBAN(string abi, string cab, string contoCorrente)
        {
            string bban = abi.Trim().PadLeft(5, '0') + cab.Trim().PadLeft(5, '0') + contoCorrente.Trim().ToUpper().PadLeft(12, '0');
            bban = School.Net.DB.CodiceFiscaleValidator.CarattereControllo(bban) + bban;
            string numerico = string.Concat((bban + "IT00").Select(c => char.IsDigit(c) ? c.ToString() : (c - 'A' + 10).ToString()));
            int controllo = 98 - (int)(BigInteger.Parse(numerico) % 97);
            return "IT" + controllo.ToString("00") + bban;
        }

        private static string Select(string table, string campoChiave, string campoValore, string where, bool distinct, string orderBy)
        {
            return "SELECT " + (distinct ? "DISTINCT " : "") + campoChiave + ", " + campoValore + " FROM " + table + " WHERE " + where + OrderBy(orderBy);
        }

        private static string OrderBy(string orderBy)
        {
            return string.IsNullOrWhiteSpace(orderBy) ? "" : " ORDER BY " + orderBy;
        }

        private static Dictionary<string, string> Leggi(string sql, object valore, string connessione)
        {
            var risultato = new Dictionary<string, string>();
            string strCon = ConfigurationHelper.getParams(connessione);
            using (var conn = new SqlConnection(strCon == "" ? ConfigurationHelper.getParams("connectionTo") : strCon))
            using (var cmd = new SqlCommand(sql, conn))
            {
                if (valore != null)
                    cmd.Parameters.AddWithValue("@VALORE", valore);
                conn.Open();
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        string chiave = r[0].ToString();
                        if (!risultato.ContainsKey(chiave))
                            risultato.Add(chiave, r[1].ToString());
                    }
                }
            }
            return risultato;
        }

        private static string Valore(string sql, object valore)
        {
            using (var conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            using (var cmd = new SqlCommand(sql, conn))
            {
                if (valore != null)
                    cmd.Parameters.AddWithValue("@VALORE", valore);
                conn.Open();
                using (var r = cmd.ExecuteReader())
                {
                    return r.Read() && r[0] != DBNull.Value ? r[0].ToString() : "";
                }
            }
        }
    }
}
