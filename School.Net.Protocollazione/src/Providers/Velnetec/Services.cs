/*
 * Wraps the Velnetec protocol web service with a token-based session. Authenticate obtains a token
 * from the configured user, password and DomainCode, and that token is then passed to
 * CheckTokenValidity, InsertDocumento, InsertProtocollo and DestroyToken. The configuration stored
 * by the constructor supplies credentials and domain to the token calls, while the single client
 * instance carries the endpoint.
 */
using School.Net.Protocollazione.WS_Velnetec;
using System;
using System.IO;
using System.Net;

namespace School.Net.Protocollazione.Providers.Velnetec
{
    public class Services
    {
        public ConfigurazioneProtocollo configurazioneProtocollo { get; private set; }
        /// <summary>
        /// Created at field initialisation, so the client exists even when no configuration is
        /// given; its Url is then not set here.
        /// </summary>
        private proWsProtocollo client = new proWsProtocollo();

        public Services(ConfigurazioneProtocollo _configurazioneProtocollo)
        {
            if (_configurazioneProtocollo != null)
            {
                configurazioneProtocollo = _configurazioneProtocollo;
                client.Url = _configurazioneProtocollo.UrlWs ?? "";
            }

            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
        }

        public string Authenticate()
        {
            return client.GetItaEngineContextToken(configurazioneProtocollo.UserProtocollo, configurazioneProtocollo.PasswordProtocollo, configurazioneProtocollo.DomainCode);
        }

        public bool CheckTokenValidity(string token)
        {
            string result = client.CheckItaEngineContextToken(token, configurazioneProtocollo.DomainCode);

            // The comparison ignores case, so "VALID" or "Valid" give true and any other text
            // gives false.
            if (result.ToLower() == "valid")
            { return true; }
            return false;

        }

        public bool DestroyToken(string token)
        {
            string result = client.DestroyItaEngineContextToken(token, configurazioneProtocollo.DomainCode);

            if (result.ToLower() == "success")
            { return true; }
            return false;
        }

        public allegatoPrecaricato InsertDocumento(string token, string path, out messageResult responseDetails)
        {
            // The whole file is read into memory and sent as Base64, so a 3 MB file becomes about
            // 4 MB of text.
            byte[] bytes = File.ReadAllBytes(path);
            string file = Convert.ToBase64String(bytes);

            var result = client.InsertDocumento(token, Path.GetFileName(path), file, out responseDetails);
            // The returned attachment gets local file details; for example C:\doc\atto.pdf gives
            // nomeFile atto.pdf and estensione .pdf with its leading dot, ready for
            // Model.GetRetProtocollo.
            result.nomeFile = Path.GetFileName(path);
            result.tipoFile = "allegato";
            result.estensione = Path.GetExtension(path);
            return result;
        }

        public retProtocollo InsertProtocollo(string token, datiProtocollo datiProtocollo, out messageResult responseDetails)
        {
            return client.PutProtocollo(token, datiProtocollo, out responseDetails);
        }
    }
}
