/*
 * Describes one correspondent of a protocol request and turns its non-empty string properties into
 * a query fragment joined with ampersands. In each name the _indice_ placeholder is replaced by a
 * one-based position, so several correspondents can share one URL.
 */
using System;
using System.Reflection;

namespace School.Net.Protocollazione.Providers.PaDigitale.Models
{
    public class corrispondentiFields
    {
       public string PRCORE03_99991009_indice_Ufficio_Destinatario { get; set; }
       public string PRCORE03_99991009_indice_Corrispondente_CodiceSoggetto { get; set; }
       public string PRCORE03_99991009_indice_Corrispondente_Indirizzo_Email_PEC { get; set; }
       public string PRCORE03_99991009_indice_Corrispondente_IdMailingList { get; set; }
       public string PRCORE03_99991009_indice_Corrispondente_Firmatario { get; set; }
       public string PRCORE03_99991009_indice_Corrispondente_AllaCorteseAttenzione { get; set; }
       public string PRCORE03_99991009_indice_Corrispondente_PerConoscenza { get; set; }

        public string ToStringRequest(int inx)
        {
            var s = "";

            PropertyInfo[] properties = this.GetType().GetProperties();

            for (int i = 0; i < properties.Length; i++)
            {
                if (properties[i].CanRead)
                {
                    object value = properties[i].GetValue(this, null);

                    // Null or empty values are left out, so an object with nothing set yields an
                    // empty string.
                    if (value != null && !string.IsNullOrEmpty(value.ToString()))
                    {
                        if (s.Length > 0)
                        {
                            s += "&";
                        }

                        // With inx 0, PRCORE03_99991009_indice_Corrispondente_CodiceSoggetto
                        // becomes PRCORE03_99991009_1_Corrispondente_CodiceSoggetto, and the value
                        // is percent-encoded.
                        s += properties[i].Name.Replace("_indice_", string.Format("_{0}_", inx + 1)) + "=" + Uri.EscapeDataString(value.ToString());
                    }
                }
            }

            return s;
        }
    }
}
