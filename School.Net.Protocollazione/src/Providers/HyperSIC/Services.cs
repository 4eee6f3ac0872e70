/*
 * Wraps the HyperSIC protocol SOAP service: finding and creating correspondents, registering a
 * protocol and uploading attachments for it. Every call sends the AuthenticationDetails built from
 * the constructor's configuration, and the write calls pass the configured user name cut to 20
 * characters. InserisciProtocollo fills a DataSet template fetched from the service.
 * InserisciAllegatoProtocollo takes the unique code of an existing protocol, so attachments come
 * after the protocol is inserted.
 */
using School.Net.Protocollazione.Providers.HyperSIC.Models;
using System;
using System.Collections.Generic;
using System.Data;

namespace School.Net.Protocollazione.Providers.HyperSIC
{
    public class Services
    {
        School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoapClient client;
        /// <summary>
        /// Starts as empty credentials and is replaced only when the constructor gets a
        /// configuration.
        /// </summary>
        WS_HyperSIC.AuthenticationDetails authentication = new WS_HyperSIC.AuthenticationDetails();
        public ConfigurazioneProtocollo configurazioneProtocollo { get; private set; }
        public Services(ConfigurazioneProtocollo _configurazioneProtocollo)
        {
            if (_configurazioneProtocollo != null)
            {
                configurazioneProtocollo = _configurazioneProtocollo;
                authentication = new WS_HyperSIC.AuthenticationDetails()
                {
                    UserName = _configurazioneProtocollo.UserProtocollo,
                    Password = _configurazioneProtocollo.PasswordProtocollo
                };
                client = new WS_HyperSIC.ServiceProtocolloSoapClient("HyperSICProtocolloSoap", _configurazioneProtocollo.UrlWs);
            }
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls |
                System.Net.SecurityProtocolType.Tls11 |
                System.Net.SecurityProtocolType.Tls12;
            System.Net.ServicePointManager.ServerCertificateValidationCallback += (se, cert, chain, sslerror) => { return sslerror == System.Net.Security.SslPolicyErrors.None; };
            // Process-wide: request bodies are sent without first waiting for a 100-Continue
            // reply.
            System.Net.ServicePointManager.Expect100Continue = false;
        }

        public DataSet GetCorrispondente(string codice, string codiceFiscale, string email)
        {
            // The tax code is uppercased before the lookup, so a null codiceFiscale throws. The
            // other search fields are sent as empty strings.
            return client.GetCorrispondente3(authentication, codice, codiceFiscale.ToUpper(), "", "", "", "", "", email, "", "", "");
        }
        public DataSet InsertCorrispondente(string codiceFiscale, string descrizione, string email, string cap)
        {
            string userProtocollo = configurazioneProtocollo.UserProtocollo;
            // Keeps the first 20 characters, so a 25-character user name is cut to 20 and shorter
            // names pass unchanged.
            if (userProtocollo.Length > 20)
            {
                userProtocollo = configurazioneProtocollo.UserProtocollo.Substring(0, 20);
            }
            return client.InsertCorrispondente1(authentication, codiceFiscale.ToUpper(), descrizione, "", cap, "", email, "", "", "", userProtocollo);
        }
        /// <summary>
        /// Tipologia and classificazione come from the parameter, but the user name sent with the
        /// call comes from the instance configuration.
        /// </summary>
        public DataSet InserisciProtocollo(ConfigurazioneProtocollo _configurazioneProtocollo,
            string oggetto,
            MittenteProtocollo mittenteProtocollo,
            DestinatarioProtocollo destinatarioProtocollo)
        {
            // The tables and column names come from the service template. A missing protocollo,
            // mittente or destinatario table or column throws below.
            DataSet InputStruct = client.GetInputStructInsertProtocolloGenerale(authentication);
            // NewRow only builds a detached row with the table's columns. Rows.Add with its
            // ItemArray inserts a new row that holds those values.
            DataRow protocollo = InputStruct.Tables["protocollo"].NewRow();
            protocollo["tipologia"] = _configurazioneProtocollo.TipoProtocollo;
            protocollo["oggetto"] = oggetto;
            protocollo["classificazione"] = _configurazioneProtocollo.Classificazione;
            InputStruct.Tables["protocollo"].Rows.Add(protocollo.ItemArray);

            // Only five sender columns are filled; any others keep the defaults NewRow gave them.
            DataRow mittente = InputStruct.Tables["mittente"].NewRow();
            mittente["codice"] = mittenteProtocollo.codice;
            mittente["descrizione"] = mittenteProtocollo.descrizione;
            mittente["indirizzo"] = mittenteProtocollo.indirizzo;
            mittente["cap"] = mittenteProtocollo.cap;
            mittente["descrizione_comune"] = mittenteProtocollo.descrizione_comune;
            InputStruct.Tables["mittente"].Rows.Add(mittente.ItemArray);

            DataRow destinatario = InputStruct.Tables["destinatario"].NewRow();
            destinatario["codice"] = destinatarioProtocollo.codice;
            destinatario["descrizione"] = destinatarioProtocollo.descrizione;
            InputStruct.Tables["destinatario"].Rows.Add(destinatario.ItemArray);
            string userProtocollo = configurazioneProtocollo.UserProtocollo;
            if (userProtocollo.Length > 20)
            {
                userProtocollo = configurazioneProtocollo.UserProtocollo.Substring(0, 20);
            }
            return client.InsertProtocolloGenerale(authentication, InputStruct, userProtocollo);
        }

        /// <summary>
        /// Uploads attachments one at a time. Any exception returns false, including one from a
        /// null list or a missing configuration. Attachments sent before the failure are not undone
        /// here.
        /// </summary>
        public bool InserisciAllegatoProtocollo(string codiceUnivoProtocollo, List<AllegatoProtocollo> Allegati)
        {
            try
            {
                string userProtocollo = configurazioneProtocollo.UserProtocollo;
                if (userProtocollo.Length > 20)
                {
                    userProtocollo = configurazioneProtocollo.UserProtocollo.Substring(0, 20);
                }
                foreach (AllegatoProtocollo all in Allegati)
                {
                    client.InsertAllegatoProtocolloGenerale(authentication, codiceUnivoProtocollo, all.FIleByte, all.FileName, userProtocollo);

                }
                // Reached only when every upload returned without throwing, so an empty list also
                // gives true.
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }
    }
}
