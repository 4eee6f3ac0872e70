/*
 * Prepares and sends protocol registrations through the generated ProtocolloSoapClient. Callers
 * build the sender or recipient with GetMittenteDestintario and attachments with GetAllegato.
 * GetDatiProtocollo turns these into an XML string, and InserisciProtocolloEAnagrafiche sends that
 * string and deserializes the reply. The configuration given at construction supplies the
 * endpoint, the credential string and the codes used in every call.
 */
using School.Net.Protocollazione.Providers.SicraWeb.Models;
using InserisciProtocolloEAnagraficheStringResponse = School.Net.Protocollazione.Providers.SicraWeb.Models.InserisciProtocolloEAnagraficheStringResponse;
using School.Net.Protocollazione.WS_SicraWeb;
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace School.Net.Protocollazione.Providers.SicraWeb
{
    public class Services
    {
        public ConfigurazioneProtocollo configurazioneProtocollo { get; private set; }
        private ProtocolloSoapClient client = new ProtocolloSoapClient();

        /// <summary>
        /// With a null configuration, the client keeps its default endpoint and
        /// configurazioneProtocollo stays null. GetDatiProtocollo and
        /// InserisciProtocolloEAnagrafiche then throw NullReferenceException.
        /// </summary>
        public Services(ConfigurazioneProtocollo _configurazioneProtocollo)
        {
            if (_configurazioneProtocollo != null)
            {
                configurazioneProtocollo = _configurazioneProtocollo;
                // The CID value is the user name, followed by @ and the password when one is set.
                // For example, user u with password p gives u@p, and with an empty password it is
                // just u. InserisciProtocolloEAnagrafiche computes the same value again.
                var pass = !string.IsNullOrEmpty(configurazioneProtocollo.PasswordProtocollo) ? (configurazioneProtocollo.UserProtocollo + "@" + configurazioneProtocollo.PasswordProtocollo) : configurazioneProtocollo.UserProtocollo;
                // The endpoint configuration named SicraWebProtocolloSoap supplies the binding.
                // The address is the configured URL with the CID query parameter appended.
                client = new ProtocolloSoapClient("SicraWebProtocolloSoap", configurazioneProtocollo.UrlWs + "?CID=" + pass);
            }
            System.Net.ServicePointManager.SecurityProtocol =
            System.Net.SecurityProtocolType.Tls
            | System.Net.SecurityProtocolType.Tls11
            | System.Net.SecurityProtocolType.Tls12;
            System.Net.ServicePointManager.ServerCertificateValidationCallback += (se, cert, chain, sslerror) =>
            {
                return sslerror == System.Net.Security.SslPolicyErrors.None;
            };
            // Requests now send their body at once instead of waiting for a 100-continue reply.
            // Like the protocol and certificate settings above, this applies to every connection
            // in the process.
            System.Net.ServicePointManager.Expect100Continue = false;

        }

        public MittenteDestinatarioIn GetMittenteDestintario(string codiceFiscale, string nome, string cognome, string indirizzo, DateTime? dataNascita, string email, string cellulare)
        {
            MittenteDestinatarioIn mittenteDestinatario = new MittenteDestinatarioIn();
            mittenteDestinatario.CodiceFiscale = codiceFiscale;
            // Throws a plain Exception when either name part is null or empty. Note that
            // CognomeNome below receives only the surname.
            if (string.IsNullOrEmpty(nome) || string.IsNullOrEmpty(cognome))
            {
                throw new Exception("Indicare nome e cognome dell'utente");
            }
            mittenteDestinatario.CognomeNome = cognome;
            mittenteDestinatario.Nome = nome;
            mittenteDestinatario.Indirizzo = indirizzo;
            if (dataNascita.HasValue)
            {
                // A null birth date leaves DataNascita unset. In the format, '/' is the current
                // culture's date separator, so the output depends on the thread culture.
                mittenteDestinatario.DataNascita = dataNascita.Value.ToString("dd/MM/yyyy");
            }
            mittenteDestinatario.Mezzo = "PORTALE";
            // Contacts are added e-mail first, then mobile. With neither, an empty collection is
            // still assigned.
            ArrayOfRecapitoIn recapiti = new ArrayOfRecapitoIn();
            if (!string.IsNullOrEmpty(email))
            {
                RecapitoIn recapito = new RecapitoIn() { TipoRecapito = "EMAIL", ValoreRecapito = email };
                recapiti.Add(recapito);
            }
            if (!string.IsNullOrEmpty(cellulare))
            {
                RecapitoIn recapitoCellulare = new RecapitoIn() { TipoRecapito = "CELLULARE", ValoreRecapito = cellulare };
                recapiti.Add(recapitoCellulare);
            }
            mittenteDestinatario.Recapiti = recapiti;
            return mittenteDestinatario;
        }

        public AllegatoIn GetAllegato(string path)
        {
            // Path.GetExtension keeps the leading dot, so doc.pdf gives .pdf. The whole file is
            // read into memory, and a missing file raises FileNotFoundException.
            AllegatoIn allegato = new AllegatoIn() { TipoFile = Path.GetExtension(path) };
            Byte[] bytes = File.ReadAllBytes(path);

            allegato.Image = bytes;
            allegato.NomeAllegato = Path.GetFileName(path);
            return allegato;
        }

        /// <summary>
        /// Builds the XML string for one registration with a single sender or recipient and the
        /// given attachments, without any network call. The office code serves both as internal
        /// sender and as assignee. NumeroAllegati is the attachment count as text, for example "2"
        /// for two files.
        /// </summary>
        public string GetDatiProtocollo(string oggettoProtocollo, MittenteDestinatarioIn mittenteDestinatario, List<AllegatoIn> listaAllegati)
        {
            ProtocolloIn protocollo = new ProtocolloIn();
            ArrayOfMittenteDestinatarioIn dest = new ArrayOfMittenteDestinatarioIn();
            dest.Add(mittenteDestinatario);

            ArrayOfAllegatoIn arrayOfAllegato = new ArrayOfAllegatoIn();
            arrayOfAllegato.AddRange(listaAllegati);

            protocollo.Data = DateTime.Now.ToString("dd/MM/yyyy");
            protocollo.Classifica = configurazioneProtocollo.Classificazione;
            protocollo.TipoDocumento = configurazioneProtocollo.TipoDocumento;
            protocollo.Oggetto = oggettoProtocollo;
            protocollo.Origine = configurazioneProtocollo.TipoProtocollo;
            protocollo.MittenteInterno = configurazioneProtocollo.CodiceUfficio;
            protocollo.MittentiDestinatari = dest;
            protocollo.AggiornaAnagrafiche = "N";
            protocollo.InCaricoA = configurazioneProtocollo.CodiceUfficio;
            protocollo.NumeroAllegati = listaAllegati.Count.ToString();
            protocollo.Allegati = arrayOfAllegato;
            protocollo.NumeroPratica = configurazioneProtocollo.NumeroPratica;
            protocollo.AnnoPratica = configurazioneProtocollo.AnnoPratica;

            String xmlResponse = String.Empty;

            string NAMESPACE = "";

            XmlWriterSettings settings = new XmlWriterSettings();
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            settings.Indent = true;
            settings.OmitXmlDeclaration = true;

            // Add an empty namespace and empty value
            ns = new XmlSerializerNamespaces(new XmlQualifiedName[] { XmlQualifiedName.Empty });
            // With the empty-name namespace mapping and OmitXmlDeclaration, the output has no
            // xmlns attributes and no XML declaration.
            ns.Add("", NAMESPACE);

            using (StringWriter textWriter = new StringWriter())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings))
                {
                    XmlSerializer serializer = new XmlSerializer(protocollo.GetType(), NAMESPACE);
                    serializer.Serialize(xmlWriter, protocollo, ns);
                    // Matching the name plus > renames both the opening and closing tag of any
                    // element ending in these names. For example, <AllegatoIn> and </AllegatoIn>
                    // become <Allegato> and </Allegato>.
                    xmlResponse = textWriter.ToString().Replace("ProtocolloIn>", "ProtoIn>").Replace("MittenteDestinatarioIn>", "MittenteDestinatario>").Replace("AllegatoIn>", "Allegato>").Replace("RecapitoIn>", "Recapito>");
                }
            }
            return xmlResponse;
        }

        /// <summary>
        /// Sends the prepared XML with the credential string and DomainCode, then deserializes the
        /// returned string into the ProtocolloOut model. A reply whose root is not an unqualified
        /// ProtocolloOut element makes Deserialize throw InvalidOperationException.
        /// </summary>
        public InserisciProtocolloEAnagraficheStringResponse InserisciProtocolloEAnagrafiche(string protocollo)
        {
            var pass = !string.IsNullOrEmpty(configurazioneProtocollo.PasswordProtocollo) ? (configurazioneProtocollo.UserProtocollo + "@" + configurazioneProtocollo.PasswordProtocollo) : configurazioneProtocollo.UserProtocollo;
            using (new OperationContextScope(client.InnerChannel))
            {
                var res = client.InserisciProtocolloEAnagraficheString(protocollo, pass, configurazioneProtocollo.DomainCode);
                var serializer = new XmlSerializer(typeof(InserisciProtocolloEAnagraficheStringResponse));
                using (TextReader reader = new StringReader(res))
                {
                    return (InserisciProtocolloEAnagraficheStringResponse)serializer.Deserialize(reader);
                }
            }


        }
    }




}
