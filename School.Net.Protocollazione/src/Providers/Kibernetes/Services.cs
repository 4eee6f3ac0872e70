/*
 * Files an incoming record with the protocol SOAP service. The constructor builds the SOAP client
 * from the configuration's endpoint and credentials. CaricaEntrata then turns the caller's
 * attachments, sender data, subject and classification entry into one entry request sent through
 * that client. The configuration is the only state the two share, so it must be non-null at
 * construction for CaricaEntrata to work.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security.Authentication;
using School.Net.Protocollazione.WSKibernetes;

namespace School.Net.Protocollazione.Providers.Kibernetes
{
    public class Services
    {
        protocolloSoapClient client;

        public ConfigurazioneProtocollo configurazioneProtocollo { get; private set; }

        public Services(ConfigurazioneProtocollo _configurazioneProtocollo)
        {
            if (_configurazioneProtocollo != null)
            {
                configurazioneProtocollo = _configurazioneProtocollo;

                client = new protocolloSoapClient("protocolloSoap", configurazioneProtocollo.UrlWs);
                client.ClientCredentials.UserName.UserName = configurazioneProtocollo.UserProtocollo;
                client.ClientCredentials.UserName.Password = configurazioneProtocollo.PasswordProtocollo;
            }

            // Runs whether or not a configuration was given; ServicePointManager.SecurityProtocol
            // is process-wide, so this sets the allowed TLS versions for every connection in the
            // process.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// Returns the service response unchanged; the username and password travel twice, on the
        /// client credentials set in the constructor and again in the AuthInfo of each call.
        /// </summary>
        public ResponseInfo CaricaEntrata(List<DataToImport> allegati, string codiceFiscale, string cellulare, string cognomeNome, string oggettoProtocollo, string voceTitolario)
        {
            AuthInfo AuthInfo = new AuthInfo()
            {
                NomeUtente = configurazioneProtocollo.UserProtocollo,
                Password = configurazioneProtocollo.PasswordProtocollo
            };

            List<SoggettoInterno> Destinatari = new List<SoggettoInterno>();
            // The single internal recipient takes the configured DomainCode as its user name and
            // UfficioOperatore as its office unit.
            Destinatari.Add(new SoggettoInterno() { NomeUtente = configurazioneProtocollo.DomainCode, UO = configurazioneProtocollo.UfficioOperatore });
            SoggettoEsterno Mittente = new SoggettoEsterno()
            {
                CodiceFiscale = codiceFiscale,
                Cellulare = cellulare,
                Denominazione = cognomeNome
            };
           
			// allegati must be non-null, since ToArray is called on it; an empty list sends an
			// empty attachment array.
			DatiProtocolloEntrata DatiProtocolloEntrata = new DatiProtocolloEntrata()
            {
                Allegati = allegati.ToArray(),
                Destinatari = Destinatari.ToArray(),
                Mittente = Mittente,
                Oggetto = oggettoProtocollo,
                VoceTitolario = voceTitolario
            };

            return client.CreaEntrata(AuthInfo, DatiProtocolloEntrata);
        }

        private class Utf8StringWriter : System.IO.StringWriter
        {
            public override System.Text.Encoding Encoding
            {
                get
                {
                    return System.Text.Encoding.UTF8;
                }
            }
        }
    }
}
