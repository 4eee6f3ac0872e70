/*
 * Gets a PDND token by posting the client's credentials to a configured authentication endpoint.
 * Autentica builds an AuthRequest from the values given to the constructor and serializes it to
 * JSON. It encodes that JSON as UTF-8 and then Base64, and hands it to Post. The JSON reply is
 * parsed into an AuthResponse.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace School.Net.ISEE.PDND
{
    public class Authentication
    {        
        public string _urlAutenticazionePDND { get; set; }
        public string _audienceClientAssertion { get; set; }
        public string _issuer { get; set; }
        public string _kid { get; set; }
        public string _privateKey { get; set; }
        public string _purpouseId { get; set; }
        public string _secretString { get; set; }

        public Authentication(string audienceClientAssertion, string issuer, string kid, string privateKey, string purpouseId, string urlAutenticazionePDND, string secretString)
        {
            this._audienceClientAssertion = audienceClientAssertion;
            this._issuer = issuer;
            this._kid = kid;
            this._privateKey = privateKey;
            this._purpouseId = purpouseId;
            this._urlAutenticazionePDND = urlAutenticazionePDND;
            this._secretString = secretString;
        }

        /// <summary>
        /// Subject is set to the same value as Issuer. An empty reply gives an AuthResponse with an
        /// empty Token and ScadeIn -1 instead of null. HTTP errors are not caught here: GetResponse
        /// throws WebException for error status codes, and that propagates.
        /// </summary>
        public AuthResponse Autentica()
        {
            var reqAuth = new AuthRequest()
            {
                Audience = this._audienceClientAssertion,
                Issuer = this._issuer,
                Kid = this._kid,
                PrivateKey = this._privateKey,
                PurpouseId = this._purpouseId,
                Subject = this._issuer
            };

            var json = JsonConvert.SerializeObject(reqAuth);
            var jsonBytes = Encoding.UTF8.GetBytes(json);
            var jsonBase64 = Convert.ToBase64String(jsonBytes);

            var response = Post(this._urlAutenticazionePDND, jsonBase64);
            if (!string.IsNullOrEmpty(response))
            {
                return JsonConvert.DeserializeObject<AuthResponse>(response);
            }
            else
            {
                return new AuthResponse()
                {
                    Errori = new List<string>() { "Guardare log servizio PDND" },
                    ScadeIn = -1,
                    Token = string.Empty
                };
            }
        }

        /// <summary>
        /// The secret goes in the query string. The body is the Base64 text in double quotes, which
        /// makes it a JSON string literal matching the application/json content type; Base64 is
        /// plain ASCII, so ASCII encoding keeps every character.
        /// </summary>
        private string Post(string url, string oggetto)
        {
            var secretStringPar = "secretString=" + this._secretString;
            var httpWebRequest = (HttpWebRequest)WebRequest.Create(url + "?" + secretStringPar);
            var data = Encoding.ASCII.GetBytes($"\"{oggetto}\"");
            httpWebRequest.Method = "POST";
            httpWebRequest.ContentType = "application/json";
            // HttpWebRequest needs ContentLength fixed before the request stream is opened and
            // written.
            httpWebRequest.ContentLength = data.Length;
            using (var reqStream = httpWebRequest.GetRequestStream())
                reqStream.Write(data, 0, data.Length);

            using (var response = (HttpWebResponse)httpWebRequest.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }    
    }
}
