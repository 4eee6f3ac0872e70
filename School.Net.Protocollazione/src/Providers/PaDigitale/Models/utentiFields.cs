/*
 * Holds the user fields for one recipient office and turns them into name=value pairs for a
 * request string, replacing the placeholder parts of each property name with one-based positions.
 */
using System;
using System.Web;

namespace School.Net.Protocollazione.Providers.PaDigitale.Models
{
   public class utentiFields
    {
        public int IndiceDestinatario { get; set; }
        public string PRCORE03_99991009_indice1_Ufficio_Destinatario_indice2_Utente { get; set; }
        public string PRCORE03_99991009_indice1_Ufficio_Destinatario_indice2_Utente_CO_CC { get; set; }

        /// <summary>
        /// Example: inxDestinatari 0 and inxUtente 2 turn
        /// PRCORE03_99991009_indice1_Ufficio_Destinatario_indice2_Utente into
        /// PRCORE03_99991009_1_Ufficio_Destinatario_3_Utente; values are appended as they are,
        /// without URL encoding, and pairs are joined with '&amp;'.
        /// </summary>
        public string ToStringRequest(int inxDestinatari, int inxUtente)
        {
            string s = "";
            var properties = this.GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                if (properties[i].CanRead)
                {
                    object value = properties[i].GetValue(this, null);
                    // IndiceDestinatario is an int, so it is never null or empty and is always
                    // emitted, even as 0, under its own unchanged name.
                    if ((value != null) && ((!string.IsNullOrEmpty(value.ToString()))))
                    {
                        if (s.Length > 0)
                        {
                            s += "&";
                        }

                        s += properties[i].Name.Replace("_indice1_", string.Format("_{0}_", (inxDestinatari + 1)))
                            .Replace("_indice2_", string.Format("_{0}_", (inxUtente + 1))) + "=" + value.ToString();
                    }
                }
            }

            return s;
        }
    }
}
