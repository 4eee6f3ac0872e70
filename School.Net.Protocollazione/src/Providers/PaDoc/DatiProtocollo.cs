/*
 * Builds registration requests for a PaDoc web service and reads its replies. DatiProtocollo and
 * DestinatarioProtocollo carry per-request values. Services combines them with a
 * ConfigurazioneProtocollo into a DesktopAssignment object graph, serializes it to XML,
 * base64-encodes it, posts it as the xmlmetadata form field and returns the raw reply text.
 * Services also builds Segnatura objects from the same data without any network call, and its
 * static Update pulls the registration number and date out of a base64 reply. The Services
 * constructor changes process-wide ServicePointManager settings, which affect every HTTP call in
 * the application domain.
 */
using System;
using School.Net.Protocollazione.Providers.PaDoc.ModelRequest;
using WServer = School.Net.Protocollazione.Providers.PaDoc.ModelResponse.WServer;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Xml;
using System.Xml.Serialization;
using School.Net.Protocollazione.Providers.PaDoc.Segnatura;
using UpdateResponseDetails = School.Net.Protocollazione.Providers.PaDoc.Update.UpdateResponseDetails;
using System.Text;

namespace School.Net.Protocollazione.Providers.PaDoc
{
    /// <summary>
    /// Subject, recipient and the managing endpoint can only be set through the constructor, but
    /// the other endpoints and numbers have public setters and can change later. Register copies
    /// these values into the metadata tree, and the Segnatura builders copy them into the
    /// signature. Nothing here checks for null or empty values.
    /// </summary>
    public class DatiProtocollo
    {
        public string Oggetto { get; private set; }
        public string EndpointGestionaleProtocollante { get; private set; }
        public DestinatarioProtocollo Destinatario { get; private set; }
        public string EndpointUpdataPaDoc { get; set; }
        public string EndpointErrorPaDoc { get; set; }
        /// <summary>
        /// Becomes the Stop sequence number of the files element in Register, so the written range
        /// runs from 1 to this value.
        /// </summary>
        public int SequenceNumberPaDoc { get; set; }
        /// <summary>
        /// Written both as the Bib identifier in Register and as the NumeroRegistrazione of each
        /// Segnatura built below.
        /// </summary>
        public int CodiceUnivocoPaDoc { get; set; }
        /// <summary>
        /// Sent as the Uri of the REG-typed Xml metadata entry in Register. The next property
        /// becomes the CollocazioneTelematica of the Segnatura document.
        /// </summary>
        public string EndPointSegnaturePaDoc { get; set; }
        public string EndPointDocumentoPrincipalePerSegnatura { get; set; }

        public DatiProtocollo(string oggetto, string endpointGestionaleProtocollante,
            DestinatarioProtocollo destinatario, string endpointUpdataPaDoc, string endpointErrorPaDoc,
            int sequenceNumberPaDoc, int codiceUnivocoPaDoc, string endPointSegnaturePaDoc,
            string endPointDocumentoPrincipalePerSegnatura)
        {
            Oggetto = oggetto;
            Destinatario = destinatario;
            EndpointUpdataPaDoc = endpointUpdataPaDoc;
            EndpointErrorPaDoc = endpointErrorPaDoc;
            SequenceNumberPaDoc = sequenceNumberPaDoc;
            CodiceUnivocoPaDoc = codiceUnivocoPaDoc;
            EndPointSegnaturePaDoc = endPointSegnaturePaDoc;
            EndPointDocumentoPrincipalePerSegnatura = endPointDocumentoPrincipalePerSegnatura;
            EndpointGestionaleProtocollante = endpointGestionaleProtocollante;
        }
    }

    /// <summary>
    /// Postal and e-mail data of one person. GetSegnature reads every field to fill the sender
    /// block, and joins Cognome then Nome with one space for the Denominazione.
    /// </summary>
    public class DestinatarioProtocollo
    {
        public string Nome { get; private set; }
        public string Cognome { get; private set; }
        public string Indirizzo { get; private set; }
        public string Cap { get; private set; }
        public string Comune { get; private set; }
        public string Provincia { get; private set; }
        public string Email { get; private set; }

        public DestinatarioProtocollo(string nome, string cognome, string indirizzo, string cap, string comune,
            string provincia, string email)
        {
            Nome = nome;
            Cognome = cognome;
            Indirizzo = indirizzo;
            Cap = cap;
            Comune = comune;
            Provincia = provincia;
            Email = email;
        }
    }


    public class Services
    {
        public ConfigurazioneProtocollo configurazioneProtocollo { get; private set; }
        public string endpointWs { get; private set; }

        /// <summary>
        /// A null configuration is accepted but leaves configurazioneProtocollo and endpointWs
        /// null, so Register then throws NullReferenceException. The Segnatura builders and the
        /// static helpers do not read the configuration. A non-null configuration with a null UrlWs
        /// gives an empty endpointWs.
        /// </summary>
        public Services(ConfigurazioneProtocollo _configurazioneProtocollo)
        {
            if (_configurazioneProtocollo != null)
            {
                configurazioneProtocollo = _configurazioneProtocollo;
                endpointWs = _configurazioneProtocollo.UrlWs ?? "";
            }
            // Assigns, rather than adds to, the allowed protocols for the whole process, replacing
            // any earlier setting.
            System.Net.ServicePointManager.SecurityProtocol =
            System.Net.SecurityProtocolType.Tls
            | System.Net.SecurityProtocolType.Tls11
            | System.Net.SecurityProtocolType.Tls12;
            // Accepts a server certificate only when no SSL policy error is reported. The handler
            // is appended with +=, so every new Services instance adds one more copy. For a
            // multicast delegate, the value returned by the last handler added is the one used.
            System.Net.ServicePointManager.ServerCertificateValidationCallback += (se, cert, chain, sslerror) =>
            {
                return sslerror == System.Net.Security.SslPolicyErrors.None;
            };
        }

        /// <summary>
        /// Builds the metadata from the arguments and configuration, serializes and base64-encodes
        /// it, and posts it synchronously. The reply body is returned as text without parsing. This
        /// overload takes the registration type from configurazioneProtocollo.TipoProtocollo.
        /// Transport and HTTP errors surface as WebException from UploadValues.
        /// </summary>
        public string Register(DatiProtocollo datiProtocollo, DestinatarioProtocollo destinatario,
            List<Doc> docList)
        {
            List<string> classificationLevel = new List<string>();
            // Classificazione is a dotted path: for example "3.2.1" gives the Level list
            // ["3","2","1"], while the undivided string is also sent as the Bib subject. A null
            // Classificazione throws here.
            foreach (string s in configurazioneProtocollo.Classificazione.Split('.'))
            {
                classificationLevel.Add(s);
            }
            WServer Wsrv = new WServer();
            

            // The verb and regtype travel in the query string, and the metadata travels in the
            // POST body.
            string request = endpointWs + "/?verb=register&regtype=" + configurazioneProtocollo.TipoProtocollo;

            DesktopAssignment r = new DesktopAssignment();
            r.Type = 1;
            r.Owners = new ModelRequest.Owners { Owner = configurazioneProtocollo.CodiceUfficio };
            // The Error and Update URIs from datiProtocollo are passed to the service inside the
            // request.
            r.ExternalActionUri = new ExternalActionUri { Error = datiProtocollo.EndpointErrorPaDoc, Update = datiProtocollo.EndpointUpdataPaDoc };
            // Metadata links the subject, the split classification, the recipient office code and
            // the signature URI. Gen stamps creation and last update with the current UTC time in
            // sortable "s" form (yyyy-MM-ddTHH:mm:ss, no zone suffix). Bib repeats the subject as
            // title and description. Stru names one files element spanning sequence 1 to
            // SequenceNumberPaDoc, and the caller's document list is attached as Doc.
            r.DocumentaryUnit = new DocumentaryUnit
            {
                Metadata = new Metadata
                {
                    SubjectId = datiProtocollo.Oggetto,
                    Classification = new Classification() { Level = classificationLevel },
                    Owners = new OwnersM() { Owner = configurazioneProtocollo.CodiceDestinatario },
                    Xml = new Xml { Type = "REG", Uri = datiProtocollo.EndPointSegnaturePaDoc }
                },
                Metadigit = new Metadigit
                {
                    Gen = new Gen
                    {
                        Creation = DateTime.UtcNow.ToString("s"),
                        LastUpdate = DateTime.UtcNow.ToString("s"),
                        Stprog = datiProtocollo.EndpointGestionaleProtocollante,
                        Agency = configurazioneProtocollo.DomainCode
                    },
                    Bib = new Bib
                    {
                        Level = "s",
                        Identifier = datiProtocollo.CodiceUnivocoPaDoc,
                        Title = datiProtocollo.Oggetto,
                        Description = datiProtocollo.Oggetto,
                        Subject = configurazioneProtocollo.Classificazione,
                        Language = "IT",
                        Text = string.Empty
                    },
                    Stru = new Stru
                    {
                        SequenceNumber = 1,
                        Nomenclature = "Allegato " + datiProtocollo.Oggetto,
                        Element = new Element
                        {
                            Resource = "files",
                            Start = new Start
                            {
                                SequenceNumber = 1
                            },
                            Stop = new Stop
                            {
                                SequenceNumber = datiProtocollo.SequenceNumberPaDoc
                            }
                        }
                    },
                    Doc = docList
                }
            };
            string xml = string.Empty;

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            // Fixes which prefix the serializer writes for each namespace URI, covering the local
            // vocabularies as well as the dc, dcterm, xlink and xsi ones.
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("", "http://da.comune.quavenor.it");
            ns.Add("da", "http://da.comune.quavenor.it");
            ns.Add("du", "http://du.comune.quavenor.it");
            ns.Add("dcterm", "http://purl.org/dc/terms/");
            ns.Add("dc", "http://purl.org/dc/elements/1.1/");
            ns.Add("mag", "http://www.iccu.sbn.it/metaAG1.pdf");
            ns.Add("niso", "http://www.niso.org/pdfs/DataDict.pdf");
            ns.Add("xlink", "http://www.w3.org/TR/xlink");
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

            // A plain StringWriter reports UTF-16, and XmlWriter would write that into the XML
            // declaration. This writer reports UTF-8, so the declaration matches the UTF-8 bytes
            // that base64Encode produces.
            using (StringWriterWithEncoding textWriter = new StringWriterWithEncoding(System.Text.Encoding.UTF8))
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(DesktopAssignment));
                    serializer.Serialize(xmlWriter, r, ns);
                    xml = base64Encode(textWriter.ToString());
                }
            }
            WebClient wc = new WebClient();

            NameValueCollection reqparm = new NameValueCollection();
            reqparm["xmlmetadata"] = xml;
            // UploadValues sends the collection form-urlencoded, so the base64 text is URL-encoded
            // in the body. The reply bytes are decoded as ASCII.
            byte[] responsebytes = wc.UploadValues(request, "POST", reqparm);
            return System.Text.Encoding.ASCII.GetString(responsebytes);
        }
        /// <summary>
        /// Sends the same request as the overload above, except that regtype comes from
        /// tipoProtocollo instead of the configuration. This lets one configuration register
        /// different types.
        /// </summary>
        public string Register(DatiProtocollo datiProtocollo, DestinatarioProtocollo destinatario,
            List<Doc> docList,string tipoProtocollo)
        {
            List<string> classificationLevel = new List<string>();
            foreach (string s in configurazioneProtocollo.Classificazione.Split('.'))
            {
                classificationLevel.Add(s);
            }
            WServer Wsrv = new WServer();


            string request = endpointWs + "/?verb=register&regtype=" + tipoProtocollo;

            DesktopAssignment r = new DesktopAssignment();
            r.Type = 1;
            r.Owners = new ModelRequest.Owners { Owner = configurazioneProtocollo.CodiceUfficio };
            r.ExternalActionUri = new ExternalActionUri { Error = datiProtocollo.EndpointErrorPaDoc, Update = datiProtocollo.EndpointUpdataPaDoc };
            r.DocumentaryUnit = new DocumentaryUnit
            {
                Metadata = new Metadata
                {
                    SubjectId = datiProtocollo.Oggetto,
                    Classification = new Classification() { Level = classificationLevel },
                    Owners = new OwnersM() { Owner = configurazioneProtocollo.CodiceDestinatario },
                    Xml = new Xml { Type = "REG", Uri = datiProtocollo.EndPointSegnaturePaDoc }
                },
                Metadigit = new Metadigit
                {
                    Gen = new Gen
                    {
                        Creation = DateTime.UtcNow.ToString("s"),
                        LastUpdate = DateTime.UtcNow.ToString("s"),
                        Stprog = datiProtocollo.EndpointGestionaleProtocollante,
                        Agency = configurazioneProtocollo.DomainCode
                    },
                    Bib = new Bib
                    {
                        Level = "s",
                        Identifier = datiProtocollo.CodiceUnivocoPaDoc,
                        Title = datiProtocollo.Oggetto,
                        Description = datiProtocollo.Oggetto,
                        Subject = configurazioneProtocollo.Classificazione,
                        Language = "IT",
                        Text = string.Empty
                    },
                    Stru = new Stru
                    {
                        SequenceNumber = 1,
                        Nomenclature = "Allegato " + datiProtocollo.Oggetto,
                        Element = new Element
                        {
                            Resource = "files",
                            Start = new Start
                            {
                                SequenceNumber = 1
                            },
                            Stop = new Stop
                            {
                                SequenceNumber = datiProtocollo.SequenceNumberPaDoc
                            }
                        }
                    },
                    Doc = docList
                }
            };
            string xml = string.Empty;

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("", "http://da.comune.quavenor.it");
            ns.Add("da", "http://da.comune.quavenor.it");
            ns.Add("du", "http://du.comune.quavenor.it");
            ns.Add("dcterm", "http://purl.org/dc/terms/");
            ns.Add("dc", "http://purl.org/dc/elements/1.1/");
            ns.Add("mag", "http://www.iccu.sbn.it/metaAG1.pdf");
            ns.Add("niso", "http://www.niso.org/pdfs/DataDict.pdf");
            ns.Add("xlink", "http://www.w3.org/TR/xlink");
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

            using (StringWriterWithEncoding textWriter = new StringWriterWithEncoding(System.Text.Encoding.UTF8))
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(DesktopAssignment));
                    serializer.Serialize(xmlWriter, r, ns);
                    xml = base64Encode(textWriter.ToString());
                }
            }
            WebClient wc = new WebClient();

            NameValueCollection reqparm = new NameValueCollection();
            reqparm["xmlmetadata"] = xml;
            byte[] responsebytes = wc.UploadValues(request, "POST", reqparm);
            return System.Text.Encoding.ASCII.GetString(responsebytes);
        }

        /// <summary>
        /// Builds a Segnatura for an incoming registration without any network call. It uses fixed
        /// administration and AOO codes, CodiceUnivocoPaDoc as the registration number and today's
        /// local date as yyyy-MM-dd. The recipient is written as sender, with name, street (Dug
        /// fixed to Via), CAP, town, province and e-mail. Riservato is always S, and Oggetto fills
        /// subject, note, document name and title. Unlike Register, this method takes its date from
        /// local time, not UTC.
        /// </summary>
        public Segnatura.Segnatura GetSegnature(DatiProtocollo datiProtocollo, DestinatarioProtocollo destinatario)
        {
            Segnatura.Segnatura segnatura = new Segnatura.Segnatura()
            {
                Intestazione = new Segnatura.Intestazione()
                {
                    Identificatore = new Segnatura.Identificatore()
                    {
                        CodiceAmministrazione = "c_g224",
                        CodiceAOO = "AOO000",
                        NumeroRegistrazione = datiProtocollo.CodiceUnivocoPaDoc,
                        DataRegistrazione = DateTime.Now.ToString("yyyy-MM-dd")
                    },
                    Origine = new Segnatura.Origine
                    {
                        IndirizzoTelematico = new Segnatura.IndirizzoTelematico()
                        {
                            Tipo = "smtp",
                            Text = destinatario.Email
                        },
                        Mittente = new Segnatura.Mittente
                        {
                            Amministrazione = new Segnatura.Amministrazione
                            {
                                Denominazione = destinatario.Cognome + " " + destinatario.Nome,
                                Persona = new Segnatura.Persona()
                                {
                                    Denominazione = destinatario.Cognome + " " + destinatario.Nome
                                },
                                IndirizzoPostale = new Segnatura.IndirizzoPostale()
                                {
                                    Toponimo = new Segnatura.Toponimo()
                                    {
                                        Dug = "Via",
                                        Text = destinatario.Indirizzo
                                    },
                                    CAP = destinatario.Cap,
                                    Comune = destinatario.Comune,
                                    Provincia = destinatario.Provincia
                                },
                                IndirizzoTelematico = new Segnatura.IndirizzoTelematico()
                                {
                                    Tipo = "smtp",
                                    Text = destinatario.Email
                                }
                            },
                        }
                    },
                    Riservato = "S",
                    Oggetto = datiProtocollo.Oggetto,
                    Note = datiProtocollo.Oggetto,
                },
                Descrizione = new Segnatura.Descrizione()
                {
                    Documento = new Segnatura.Documento()
                    {
                        TipoRiferimento = "telematico",
                        Nome = datiProtocollo.Oggetto,
                        CollocazioneTelematica = datiProtocollo.EndPointDocumentoPrincipalePerSegnatura,
                        TitoloDocumento = datiProtocollo.Oggetto
                    }
                }
            };
            return segnatura;
        }

        /// <summary>
        /// Variant for outgoing registrations. The sender block carries only the comune text as the
        /// administration name, with no person, postal or e-mail data. Identifier, date and
        /// description are filled the same way as in GetSegnature.
        /// </summary>
        public Segnatura.Segnatura GetSegnatureUscita(DatiProtocollo datiProtocollo, string comune)
        {
            Segnatura.Segnatura segnatura = new Segnatura.Segnatura()
            {
                Intestazione = new Segnatura.Intestazione()
                {
                    Identificatore = new Segnatura.Identificatore()
                    {
                        CodiceAmministrazione = "c_g224",
                        CodiceAOO = "AOO000",
                        NumeroRegistrazione = datiProtocollo.CodiceUnivocoPaDoc,
                        DataRegistrazione = DateTime.Now.ToString("yyyy-MM-dd")
                    },
                    Origine = new Segnatura.Origine
                    {
                        Mittente = new Segnatura.Mittente
                        {
                            Amministrazione = new Segnatura.Amministrazione
                            {
                                Denominazione = comune
                            }
                        }
                    },
                    Riservato = "S",
                    Oggetto = datiProtocollo.Oggetto,
                    Note = datiProtocollo.Oggetto,
                },
                Descrizione = new Segnatura.Descrizione()
                {
                    Documento = new Segnatura.Documento()
                    {
                        TipoRiferimento = "telematico",
                        Nome = datiProtocollo.Oggetto,
                        CollocazioneTelematica = datiProtocollo.EndPointDocumentoPrincipalePerSegnatura,
                        TitoloDocumento = datiProtocollo.Oggetto
                    }
                }
            };
            return segnatura;
        }

        /// <summary>
        /// Extracts the first NumeroRegistrazione and DataRegistrazione texts from a base64 reply
        /// by plain string search, without XML parsing. The offsets 21 and 19 are the lengths of
        /// the opening tags, so each Substring starts right after its tag and ends at the closing
        /// tag. A missing closing tag makes the length negative, and Substring then throws
        /// ArgumentOutOfRangeException. The number is kept as raw text, and sourceIdentifier is
        /// passed through unchanged as CodiceUnivocoPratica.
        /// </summary>
        public static UpdateResponseDetails Update(string response, string sourceIdentifier)
        {
            string result = base64Decode(response);
            int start = result.IndexOf("<NumeroRegistrazione>");
            start = start + 21;
            int length = result.IndexOf("</NumeroRegistrazione>") - start;
            string numeroProtocollo = result.Substring(start, length);
            start = result.IndexOf("<DataRegistrazione>");
            start = start + 19;
            length = result.IndexOf("</DataRegistrazione>") - start;
            // Dashes become slashes, so a yyyy-MM-dd value is read as yyyy/MM/dd.
            // Convert.ToDateTime parses that with the current culture, and the result is rewritten
            // as that culture's short date, so the returned text depends on the thread culture.
            string dataProtocollo = result.Substring(start, length).Replace("-", "/");
            dataProtocollo = Convert.ToDateTime(dataProtocollo).ToShortDateString();
            return new UpdateResponseDetails { NumeroProtocollo = numeroProtocollo, DataProtocollo = dataProtocollo, CodiceUnivocoPratica = sourceIdentifier };
        }

        /// <summary>
        /// Encodes the string's UTF-8 bytes as base64. Any failure, such as a null argument, is
        /// rethrown as a plain Exception whose message is the prefix followed directly by the
        /// original message, with no inner exception.
        /// </summary>
        public static string base64Encode(string data)
        {
            try
            {
                byte[] encData_byte = new byte[data.Length];
                return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(data));
            }
            catch (Exception e)
            {
                throw new Exception("Error in base64Encode" + e.Message);
            }
        }

        /// <summary>
        /// Reverses base64Encode: the base64 text becomes bytes, and the decoder sizes a char array
        /// with GetCharCount and fills it with GetChars. Malformed base64 raises FormatException,
        /// which reaches callers only as the wrapped plain Exception.
        /// </summary>
        public static string base64Decode(string data)
        {
            try
            {
                System.Text.Encoding encoding = new UTF8Encoding();
                System.Text.Decoder utf8Decode = encoding.GetDecoder();

                byte[] todecode_byte = Convert.FromBase64String(data);
                int charCount = utf8Decode.GetCharCount(todecode_byte, 0, todecode_byte.Length);
                char[] decoded_char = new char[charCount];
                utf8Decode.GetChars(todecode_byte, 0, todecode_byte.Length, decoded_char, 0);
                return new String(decoded_char);
            }
            catch (Exception e)
            {
                throw new Exception("Error in base64Decode" + e.Message);
            }
        }

        /// <summary>
        /// A StringWriter whose only change is the Encoding it reports. XmlWriter reads that
        /// property to write the encoding in the declaration. The parameterless constructor
        /// defaults to UTF-8.
        /// </summary>
        public sealed class StringWriterWithEncoding : StringWriter
        {
            private readonly Encoding encoding;

            public StringWriterWithEncoding()
                : this(Encoding.UTF8)
            {
            }

            public StringWriterWithEncoding(Encoding encoding)
            {
                this.encoding = encoding;
            }

            public override Encoding Encoding
            {
                get { return encoding; }
            }
        }
    }
}
