/*
 * Calls the C020 endpoint for one codice fiscale. It logs the call, builds an encrypted credential
 * that includes a random number, posts it, and maps the reply onto a ResultC020. Any failure after
 * logging ends as Esito false with the exception text.
 */
using AlbeDex.Web.ANPR.Entities;
using AlbeDex.Web.ANPR.Utilities;
using Newtonsoft.Json;
using System;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace AlbeDex.Web.ANPR.C020
{
    public class Manage
    {
        private string UrlAPI { get; set; }

        public Manage(string urlAPI)
        {
            // Keeps exactly one trailing slash so Execute can append "c020" directly: "api"
            // becomes "api/", and "api/" is kept as is.
            UrlAPI = urlAPI.EndsWith("/") ? urlAPI : urlAPI + "/";
        }

        public ResultC020 Execute(string codiceFiscale, int databaseID, string nomeUtente, string password, string passPhrase, string applicativo, string userNameApplicativo, string connectionString)
        {
            ResultC020 result = new ResultC020();

            // A failure while logging is ignored, so the lookup still runs.
            try
            {
                DatabaseHelper helper = new DatabaseHelper();
                helper.RegistraChiamataANPR("C020", codiceFiscale, applicativo, userNameApplicativo, connectionString);
            }
            catch
            {                
            }

            try
            {
                byte[] randomBytes = new byte[4];
                using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                {
                    rng.GetBytes(randomBytes);
                }
                // The remainder keeps the value in 0..999; for example, 123456789 gives "789".
                string casuale = (BitConverter.ToUInt32(randomBytes, 0) % 1000).ToString();
                // The plain text is name, password and number joined by pipes, for example
                // "u|p|42", before it is encrypted with the pass phrase.
                string authentication = CryptographyHelper.Encrypt128(string.Concat(nomeUtente, "|", password, "|", casuale), passPhrase);
                ResultPOST postResult = RequestHelper.POST(string.Format("{0}c020?codiceFiscale={1}&databaseID={2}&authentication={3}", UrlAPI, codiceFiscale, databaseID, HttpUtility.UrlEncode(authentication)), null, string.Empty, string.Empty, "application/json");
                result.Esito = postResult.Esito;
                result.DescrizioneEsito = postResult.DescrizioneEsito;
                // Parsed before Esito is checked because both branches read from it; a parse
                // exception lands in the catch below.
                C020Response response = JsonConvert.DeserializeObject<C020Response>(postResult.Result);
                if (postResult.Esito)
                {
                    result.ListaSoggetti = response.ListaSoggetti;
                }
                else
                {
                    // Newtonsoft writes a null list as "null", so both labels still appear in the
                    // text.
                    result.DescrizioneEsito += "; ListaErrori:" + JsonConvert.SerializeObject(response.ListaErrori) + "; ListaAnomalie:" + JsonConvert.SerializeObject(response.ListaAnomalie);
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
