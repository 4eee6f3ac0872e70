/*
 * Runs the C030 lookup for one fiscal code the same way as the C021 flow. It logs the call, builds
 * an encrypted credentials token, POSTs it in the query string and maps the reply onto a
 * ResultC030. On success only IDAnpr is copied. Any exception becomes Esito false with its text.
 */
using AlbeDex.Web.ANPR.Entities;
using AlbeDex.Web.ANPR.Utilities;
using Newtonsoft.Json;
using System;
using System.Web;

namespace AlbeDex.Web.ANPR.C030
{
    public class Manage
    {
        private string UrlAPI { get; set; }

        public Manage(string urlBase)
        {
            // Guarantees the separator before "c030" in the request URL.
            UrlAPI = urlBase.EndsWith("/") ? urlBase : urlBase + "/";
        }

        public ResultC030 Execute(string codiceFiscale, int databaseID, string nomeUtente, string password, string passPhrase, string applicativo, string userNameApplicativo, string connectionString)
        {
            ResultC030 result = new ResultC030();
            try
            {
                try
                {
                    DatabaseHelper dbHelper = new DatabaseHelper();
                    dbHelper.RegistraChiamataANPR("C030", codiceFiscale, applicativo, userNameApplicativo, connectionString);
                }
                catch { }

                string random = new Random().Next(0, 1000).ToString();
                string encryptResult = CryptographyHelper.Encrypt128(nomeUtente + "|" + password + "|" + random, passPhrase);

                // The token is URL-encoded because Base64 output may contain '+', '/' and '='.
                ResultPOST postResult = RequestHelper.POST(string.Format("{0}c030?codiceFiscale={1}&databaseID={2}&authentication={3}", UrlAPI, codiceFiscale, databaseID, HttpUtility.UrlEncode(encryptResult)), null, string.Empty, string.Empty, "application/json");
                result.Esito = postResult.Esito;
                result.DescrizioneEsito = postResult.DescrizioneEsito;

                C030Response deserializeResult = JsonConvert.DeserializeObject<C030Response>(postResult.Result);

                if (postResult.Esito)
                {
                    result.IDAnpr = deserializeResult.IDAnpr;
                }
                else
                {
                    // On failure, the transport description from RequestHelper is replaced by the
                    // reply body's own DescrizioneEsito.
                    result.DescrizioneEsito = deserializeResult.DescrizioneEsito;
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
