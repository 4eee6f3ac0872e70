using System;
using System.Security.Cryptography;
using System.Text;
using iscrizioniNetMvc.Models;

namespace iscrizioniNetMvc.DB
{
    public static class GenericHelper
    {
        public static string GetMd5Hash(string input)
        {
            using (var md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(input ?? ""));
                var sb = new StringBuilder();
                foreach (byte b in hash)
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        // riquadro dello stato della domanda: visibile quando l'alunno ha un'iscrizione salvata
        public static ModuloStatoIscrizioneModels getModuloStatoIscrizioneModels(string codiceFiscale, string moduloAttivo = "block")
        {
            var model = new ModuloStatoIscrizioneModels();
            model.moduloAttivo = ConfigurationHelper.Conta("SELECT COUNT(*) FROM SN_ISCRIZIONI_UTENTI WHERE CODICE_FISCALE = @VALORE", (object)codiceFiscale ?? "") > 0 ? moduloAttivo : "none";
            return model;
        }

        // il modulo Customer (iframe esterno) registra le risposte con il guid che gli passa il portale
        public static bool ispresenteInCustomer(string guidCustomer)
        {
            return ConfigurationHelper.Conta("SELECT COUNT(*) FROM SN_CUSTOMER WHERE EXTERNAL_GUID = @VALORE", (object)guidCustomer ?? "") > 0;
        }
    }
}
