/*
 * Runs the C021 lookup for one fiscal code. It logs the call to the database, encrypts the
 * credentials into a token, POSTs to the remote API, and maps the JSON reply onto a ResultC021. A
 * failed log write is ignored. Any later exception, such as a reply that cannot be parsed, ends as
 * Esito false with the exception text.
 */
using AlbeDex.Web.ANPR.Entities;
using AlbeDex.Web.ANPR.Utilities;
using Newtonsoft.Json;
using System;
using System.Web;
using System.Xml.Serialization;

namespace AlbeDex.Web.ANPR.C021
{
    public class Manage
    {
        private string UrlAPI { get; set; }

        public Manage(string urlAPI)
        {
            // Adds a trailing slash when it is missing, so the formatted URL reads base plus
            // "c021?...". For example, "api" becomes "api/" and the request goes to
            // "api/c021?...".
            UrlAPI = urlAPI.EndsWith("/") ? urlAPI : urlAPI + "/";
        }

        public ResultC021 Execute(string codiceFiscale, int databaseID, string nomeUtente, string password, string passPhrase, string applicativo, string userNameApplicativo, string connectionString)
        {
            ResultC021 result = new ResultC021();
            try
            {
                try
                {
                    DatabaseHelper dbHelper = new DatabaseHelper();
                    dbHelper.RegistraChiamataANPR("C021", codiceFiscale, applicativo, userNameApplicativo, connectionString);
                }
                catch { }

                // The plaintext becomes "user|password|N" with N from 0 to 999, for example
                // "u|p|417".
                string random = new Random().Next(0, 1000).ToString();
                string encryptResult = CryptographyHelper.Encrypt128(nomeUtente + "|" + password + "|" + random, passPhrase);

                ResultPOST postResult = RequestHelper.POST(string.Format("{0}c021?codiceFiscale={1}&databaseID={2}&authentication={3}", UrlAPI, codiceFiscale, databaseID, HttpUtility.UrlEncode(encryptResult)), null, string.Empty, string.Empty, "application/json");
                result.Esito = postResult.Esito;
                result.DescrizioneEsito = postResult.DescrizioneEsito;

                // The reply is parsed before Esito is checked, because failed replies also carry a
                // JSON body with errors and anomalies.
                C021Response deserializeResult = JsonConvert.DeserializeObject<C021Response>(postResult.Result);

                if (postResult.Esito)
                {
                    result.ListaSoggetti = deserializeResult.ListaSoggetti;
                }
                else
                {
                    // A missing list serializes as "null", giving for example "...;
                    // ListaErrori:null; ListaAnomalie:[...]".
                    result.DescrizioneEsito = result.DescrizioneEsito + "; ListaErrori:" + JsonConvert.SerializeObject(deserializeResult.ListaErrori) + "; ListaAnomalie:" + JsonConvert.SerializeObject(deserializeResult.ListaAnomalie);
                }
            }
            catch (Exception ex)
            {
                result.Esito = false;
                result.DescrizioneEsito = ex.ToString();
            }

            return result;
        }
    }
}
