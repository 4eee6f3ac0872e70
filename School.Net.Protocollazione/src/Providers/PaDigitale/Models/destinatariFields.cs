/*
 * Describes one destination office of a protocol request and writes its properties as a query
 * fragment, turning _indice_ into the one-based office position. The users in utenti are written
 * by the caller through their own ToStringRequest.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace School.Net.Protocollazione.Providers.PaDigitale.Models
{
    public class destinatariFields
    {
        public string PRCORE03_99991009_indice_Ufficio_Destinatario { get; set; }   
        public string PRCORE03_99991009_indice_Ufficio_Destinatario_Originale { get; set; }
        public string PRCORE03_99991009_indice_Ufficio_Destinatario_Utenti_CO_Automatici { get; set; }
        public string PRCORE03_99991009_indice_Ufficio_Destinatario_Assegnazione_Utente_Gruppo_Singola { get; set; }  
        public string PRCORE03_99991009_indice_Ufficio_Destinatario_Num_Utenti { get; set; }
        /// <summary>
        /// InserisciProtocollo appends the fragment of each user whose IndiceDestinatario equals
        /// this office's zero-based index, right after this object's fragment.
        /// </summary>
        public List<utentiFields> utenti { get; set; }
        
        public string ToStringRequest(int inx)
        {
            var s = "";

            PropertyInfo[] properties = this.GetType().GetProperties();

            for (int i = 0; i < properties.Length; i++)
            {
                if (properties[i].CanRead)
                {
                    object value = properties[i].GetValue(this, null);

                    if (value != null && !string.IsNullOrEmpty(value.ToString()))
                    {
                        if (s.Length > 0)
                        {
                            s += "&";
                        }

                        // With inx 0, ..._indice_Ufficio_Destinatario becomes
                        // ..._1_Ufficio_Destinatario.
                        s += properties[i].Name.Replace("_indice_", string.Format("_{0}_", inx + 1)) + "=" + Uri.EscapeDataString(value.ToString());
                    }
                }
            }

            return s;
        }

    }
}
