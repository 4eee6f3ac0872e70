using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using iscrizioniNetMvc.DB;

namespace School.Net.DB
{
    public static class DBSuperManager
    {
        public class GetComuniRequest
        {
            public string Provincia { get; set; }
            public bool EscludiFrazioni { get; set; }
        }

        // comuni della provincia (nome -> nome); senza EscludiFrazioni anche le frazioni
        public static Dictionary<string, string> GetComuniDictionary(GetComuniRequest request, object connessione = null)
        {
            string tabella = request.EscludiFrazioni ? "SN_COMUNI" : "vw_ComuniConFrazioni";
            return Leggi("SELECT DISTINCT Comune, Comune FROM " + tabella + " WHERE PROVINCIA = @PROVINCIA ORDER BY Comune", request.Provincia ?? "");
        }

        public static Dictionary<string, string> GetProvinceDictionary()
        {
            return Leggi("SELECT SIGLA, DESCRIZIONE FROM SN_PROVINCE ORDER BY DESCRIZIONE", null);
        }

        public static Dictionary<string, string> GetStatiDictionaryCompleto()
        {
            return Leggi("SELECT DESCRIZIONE, DESCRIZIONE FROM SN_STATI ORDER BY DESCRIZIONE", null);
        }

        private static Dictionary<string, string> Leggi(string sql, string provincia)
        {
            var risultato = new Dictionary<string, string>();
            using (var conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            using (var cmd = new SqlCommand(sql, conn))
            {
                if (provincia != null)
                    cmd.Parameters.AddWithValue("@PROVINCIA", provincia);
                conn.Open();
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                        risultato[r[0].ToString()] = r[1].ToString();
                }
            }
            return risultato;
        }

        // sale e IV casuali a ogni cifratura, scritti in testa al testo cifrato
        public static string Encrypt(string testo, string chiave)
        {
            byte[] sale = new byte[16];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(sale);
            using (var aes = CreaAes(chiave, sale))
            using (var ms = new MemoryStream())
            {
                ms.Write(sale, 0, sale.Length);
                ms.Write(aes.IV, 0, aes.IV.Length);
                using (var cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] dati = Encoding.UTF8.GetBytes(testo ?? "");
                    cs.Write(dati, 0, dati.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string Decrypt(string testo, string chiave)
        {
            byte[] dati = Convert.FromBase64String(testo);
            byte[] sale = new byte[16], iv = new byte[16];
            Array.Copy(dati, 0, sale, 0, 16);
            Array.Copy(dati, 16, iv, 0, 16);
            using (var aes = CreaAes(chiave, sale))
            {
                aes.IV = iv;
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(dati, 32, dati.Length - 32));
            }
        }

        // chiave derivata dalla passphrase con il sale (PBKDF2); Aes.Create genera un IV casuale
        private static Aes CreaAes(string chiave, byte[] sale)
        {
            var aes = Aes.Create();
            using (var kdf = new Rfc2898DeriveBytes(chiave ?? "", sale, 10000))
                aes.Key = kdf.GetBytes(32);
            return aes;
        }
    }
}
