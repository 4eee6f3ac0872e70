/*
 * Sends a new protocol entry, with a main file and attachments, to the Halley SOAP service.
 * GetDatiProtocollo builds the Protocollo from the stored configuration plus caller data, and
 * GetAllegato turns a disk file into a FileType. NuovoProtocollo serializes the Protocollo to
 * UTF-8 XML bytes and hands everything to the web client. The client and credentials the methods
 * use are set only when the constructor gets a non-null configuration.
 */
using School.Net.Protocollazione.Providers.Halley.Models;
using School.Net.Protocollazione.WS_Halley;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace School.Net.Protocollazione.Providers.Halley
{
    public class Services
    {
        fileDepotClient client;
        public ConfigurazioneProtocollo configurazioneProtocollo { get; private set; }
        public Services(ConfigurazioneProtocollo _configurazioneProtocollo)
        {
            if (_configurazioneProtocollo != null)
            {
                configurazioneProtocollo = _configurazioneProtocollo;
                // The first argument names the client endpoint configuration, and the configured
                // URL replaces its address.
                client = new fileDepotClient("HalleyProtocolloSoap", _configurazioneProtocollo.UrlWs);
            }
            // These settings apply to the whole process, not only this client, and are set again
            // each time an instance is built.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls |
                System.Net.SecurityProtocolType.Tls11 |
                System.Net.SecurityProtocolType.Tls12;
            // Accepts a server certificate only when the standard checks report no error; each
            // construction adds one more handler with +=.
            System.Net.ServicePointManager.ServerCertificateValidationCallback += (se, cert, chain, sslerror) => { return sslerror == System.Net.Security.SslPolicyErrors.None; };
        }
        /// <summary>
        /// Inserimento di un nuovo protocollo
        /// </summary>
        /// <param name="datiProtocollo">Dati del protocollo</param>
        /// <param name="filePrincipale">File principale</param>
        /// <param name="allegati">Lista degli allegati se presenti</param>
        public NuovoProtocolloResponse NuovoProtocollo(Protocollo datiProtocollo, FileType filePrincipale, List<FileType> allegati)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(datiProtocollo.GetType());
            string xmlText = string.Empty;
            var ns = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty }); // Remove all namespaces
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.OmitXmlDeclaration = false;
            settings.Encoding = Encoding.UTF8;

            // Utf8StringWriter makes the XML declaration say utf-8. A plain StringWriter reports
            // UTF-16, which would not match the UTF-8 bytes sent below.
            using (Utf8StringWriter textWriter = new Utf8StringWriter())
            {
                using (var writer = XmlWriter.Create(textWriter, settings))
                {
                    xmlSerializer.Serialize(writer, datiProtocollo, ns);
                    xmlText = textWriter.ToString();
                }
            }

            byte[] bytesXml = Encoding.UTF8.GetBytes(xmlText);
            string outCodiceUnivoco = string.Empty;
            string outTestoErrore = string.Empty;
            string outProtocollo = string.Empty;
            string outAnno = string.Empty;

            // allegati must not be null. An empty list sends an empty array, and the copy gives
            // the array type the client call takes.
            int count = allegati.Count;
            FileType[] Allegati = new FileType[count];

            for (int i = 0; i < count; i++)
                Allegati[i] = allegati[i];

            // The int result and the four out values go unchanged into NuovoProtocolloResponse;
            // this method does not interpret them.
            int risultatoProtocollo = client.NuovoProtocollo(configurazioneProtocollo.UserProtocollo,
            configurazioneProtocollo.PasswordProtocollo,
            bytesXml,
            filePrincipale, Allegati,
            out outCodiceUnivoco,
            out outTestoErrore,
            out outProtocollo,
            out outAnno);

            return new NuovoProtocolloResponse(risultatoProtocollo, outCodiceUnivoco, outTestoErrore, outProtocollo, outAnno);
        }
        #region helpers functions 
        /// <summary>
        /// Reads the whole file into memory and keeps only its name without the directory as
        /// NomeFile. A missing file throws from File.ReadAllBytes.
        /// </summary>
        public FileType GetAllegato(string pathFile)
        {
            byte[] fileBitesArray = File.ReadAllBytes(pathFile);
            return new FileType()
            {
                NomeFile = Path.GetFileName(pathFile),
                CidFile = fileBitesArray
            };
        }
        /// <summary>
        /// Tipo, Classificazione and the destination office come from configuration. Spedizione and
        /// Fascicolo are fixed text, and the dates are the current local day.
        /// </summary>
        public Protocollo GetDatiProtocollo(string oggetto, string nome, string cognome, string codiceFiscale, string citta, string indirizzo, string provincia, string email)
        {
            var protocollo = new Protocollo()
            {
                Tipo = configurazioneProtocollo.TipoProtocollo,
                Spedizione = "Collegamento gestionale",
                ProtocolloMittente = configurazioneProtocollo.UfficioOperatore.PadLeft(7, '0'),
                DataProtocolloMittente = DateTime.Now.Date.ToString("yyyy-MM-dd"),
                Oggetto = oggetto,
                Data = DateTime.Now.Date.ToString("yyyy-MM-dd"),
                Ora = DateTime.Now.Hour.ToString() + "." + DateTime.Now.Minute.ToString(),
                OggettoEmail = oggetto,
                Classificazione = configurazioneProtocollo.Classificazione,
                Anagrafiche = new Anagrafiche(),
                Ufficio = new Ufficio()
            };
            Anagrafica a = new Anagrafica();
            a.Nome = nome;
            a.Cognome = cognome;
            a.CodiceFiscale = codiceFiscale;
            a.Comune = citta;
            a.Indirizzo = indirizzo;
            a.Provincia = provincia;
            a.Email = email;
            protocollo.Anagrafiche.Anagrafica = a;
            protocollo.Ufficio.UfficioDestinat = configurazioneProtocollo.CodiceDestinatario;
            protocollo.Ufficio.UfficioMittente = "";
            protocollo.Fascicolo = "Fascicolo pratiche";
            return protocollo;
        }

        /// <summary>
        /// Used by NuovoProtocollo. Overriding Encoding is what changes the encoding named in the
        /// XML declaration.
        /// </summary>
        private class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding
            {
                get { return Encoding.UTF8; }
            }
        }
        #endregion
    }

}
