/*
 * Registers a document in the protocol service over HTTP, using Basic credentials from the shared
 * configuration. InserisciProtocollo builds a long query string from the protocol, office and
 * correspondent field objects. It first finds the citizen's correspondent code with a GET search
 * and, if none is found, creates one with a second GET. It then posts the attachments as multipart
 * form data to the final URL through sendHttpRequest and deserializes the XML reply. Errors while
 * sending, receiving or parsing come back as result objects, with RESULT set to -1 or to error
 * text, instead of as exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web;
using System.Xml.Serialization;
using School.Net.Protocollazione.Providers.PaDigitale.Models;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Linq;
using System.Collections.Specialized;
using System.Text;
using School.Net.Protocollazione;

namespace School.Net.Protocollazione.Providers.PaDigitale
{
    public class Services
    {
        /// <summary>
        /// Every call reads the endpoint URL, credentials and fixed protocol values from here. The
        /// setter is private, so the value is set only in the constructor.
        /// </summary>
        public ConfigurazioneProtocollo configurazioneProtocollo { get; private set; }

        public Services(ConfigurazioneProtocollo _configurazioneProtocollo)
        {
            // A null argument leaves the property null, and the first call that reads it then
            // throws NullReferenceException.
            if (_configurazioneProtocollo != null)
            {
                configurazioneProtocollo = _configurazioneProtocollo;
            }

            // ServicePointManager is process-wide. Each new Services therefore enables TLS 1.0,
            // 1.1 and 1.2 for every later HttpWebRequest in the application.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
        }


        /// <summary>
        /// Function to access the service to retrieve an existing "Correspondent code" usando come chiave di ricerca il codice fiscale
        /// </summary>
        private getElencoCorrispondentiResponse GetElencoCorrispondenti(string nome, string cognome, string codiceFiscale)
        {
            // Searches correspondents by name, surname and tax code with a GET. The service
            // operation is chosen by the WTDK_REQ parameter in the query string.
            string sURL = "?WTDK_REQ=getElencoCorrispondenti";

            string sRichiestaWS = configurazioneProtocollo.UrlWs;

            getElencoCorrispondentiResponse getElencoCorrispondentiResponse = new getElencoCorrispondentiResponse();

            getElencoCorrispondentiRequest getElencoCorrispondentiRequest = new getElencoCorrispondentiRequest()
            {
                PRCORE03_99991006_Cognome = cognome,
                PRCORE03_99991006_CodiceFiscale = codiceFiscale,
                PRCORE03_99991006_Nome = nome
            };


            sURL += "&" + getElencoCorrispondentiRequest.ToStringRequest();
            // The query is appended directly to UrlWs, which therefore must not already carry a
            // query string. The result is UrlWs followed by
            // ?WTDK_REQ=getElencoCorrispondenti&PRCORE03_99991006_... pairs.
            sRichiestaWS += sURL;

            HttpWebRequest oHttpWebRequest = WebRequest.Create(sRichiestaWS) as HttpWebRequest;
            oHttpWebRequest.Method = "GET";

            CredentialCache m_SecProxyCredentialCache = new CredentialCache();
            // Basic credentials from the configuration are registered for this exact URL, and
            // PreAuthenticate lets the request reuse them. The same pattern repeats in the other
            // calls.
            m_SecProxyCredentialCache.Add(new Uri(sRichiestaWS), "Basic", new NetworkCredential(configurazioneProtocollo.UserProtocollo, configurazioneProtocollo.PasswordProtocollo));

            oHttpWebRequest.Credentials = m_SecProxyCredentialCache;
            oHttpWebRequest.PreAuthenticate = true;

            try
            {
                using (StreamReader sr = new StreamReader(((HttpWebResponse)oHttpWebRequest.GetResponse()).GetResponseStream()))
                {
                    // Line breaks are removed from the whole body before parsing, including any
                    // inside element text.
                    string sResoconto = sr.ReadToEnd().Replace("\n", string.Empty);

                    using (TextReader reader = new StringReader(sResoconto))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(getElencoCorrispondentiResponse));
                        getElencoCorrispondentiResponse = (getElencoCorrispondentiResponse)serializer.Deserialize(reader);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure gives RESULT -1, count 0 and no sequence; this covers an HTTP error
                // status, a network error or XML that does not match. InserisciProtocollo then
                // falls back to creating the correspondent.
                getElencoCorrispondentiResponse = new getElencoCorrispondentiResponse()
                {
                    GetElencoCorrispondentiResult = new GetElencoCorrispondentiResult()
                    {
                        RESULT = "-1",
                        NumCorrispondenti = "0"
                    }
                };
            }

            return getElencoCorrispondentiResponse;
        }


        /// <summary>
        /// Function to access the service to create a new "Correspondent code"
        /// </summary>
        private insCorrispondenteResponse InsCorrispondente(string nome, string cognome, string codiceFiscale)
        {
            // Creates a correspondent with TipoPersona fixed to F, using a GET request built the
            // same way as the search.
            string sURL = "?WTDK_REQ=insCorrispondente";

            string sRichiestaWS = configurazioneProtocollo.UrlWs;

            insCorrispondenteResponse insCorrispondenteResponse = new insCorrispondenteResponse();

            insCorrispondenteRequest insCorrispondenteRequest = new insCorrispondenteRequest()
            {
                PRCORE03_99991007_Cognome = cognome,
                PRCORE03_99991007_Nome = nome,
                PRCORE03_99991007_CodiceFiscale = codiceFiscale,
                PRCORE03_99991007_TipoPersona = "F"
            };


            sURL += "&" + insCorrispondenteRequest.ToStringRequest();
            sRichiestaWS += sURL;

            HttpWebRequest oHttpWebRequest = WebRequest.Create(sRichiestaWS) as HttpWebRequest;
            oHttpWebRequest.Method = "GET";

            CredentialCache m_SecProxyCredentialCache = new CredentialCache();
            m_SecProxyCredentialCache.Add(new Uri(sRichiestaWS), "Basic", new NetworkCredential(configurazioneProtocollo.UserProtocollo, configurazioneProtocollo.PasswordProtocollo));

            oHttpWebRequest.Credentials = m_SecProxyCredentialCache;
            oHttpWebRequest.PreAuthenticate = true;

            try
            {
                using (StreamReader sr = new StreamReader(((HttpWebResponse)oHttpWebRequest.GetResponse()).GetResponseStream()))
                {
                    string sResoconto = sr.ReadToEnd().Replace("\n", string.Empty);

                    using (TextReader reader = new StringReader(sResoconto))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(insCorrispondenteResponse));
                        insCorrispondenteResponse = (insCorrispondenteResponse)serializer.Deserialize(reader);
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure the subject code is empty and RESULT is -1, which
                // InserisciProtocollo turns into its own -1 result.
                insCorrispondenteResponse = new insCorrispondenteResponse()
                {
                    InsCorrispondenteResult = new InsCorrispondenteResult()
                    {
                        CodiceSoggetto = string.Empty,
                        RESULT = "-1"
                    }
                };
            }

            return insCorrispondenteResponse;
        }


        /// <summary>
        /// Function to access the service to create a new "Protocol document"
        /// </summary>
        public insProtocolloResponse InserisciProtocollo(string oggetto, List<FileInfo> elencoAllegati, string cognome, string nome, string codiceFiscale)
        {
            // The order of steps matters. The correspondent code must be known before its fragment
            // can be written, and every query fragment must be in sURL before it is appended to
            // UrlWs and posted.
            string sURL = "?WTDK_REQ=insProtocollo";

            string sRichiestaWS = configurazioneProtocollo.UrlWs;

            insProtocolloResponse insProtocolloResponse = new insProtocolloResponse();

            // Keeps only the part before the first @, so user@example becomes user; a name without
            // @ is used whole.
            string username = configurazioneProtocollo.UserProtocollo.Contains("@") ? configurazioneProtocollo.UserProtocollo.Substring(0, configurazioneProtocollo.UserProtocollo.IndexOf("@")) : configurazioneProtocollo.UserProtocollo;

            insProtocolloRequest insProtocolloRequest = new insProtocolloRequest();
            insProtocolloRequest.PRCORE03_99991009_IDAOO = configurazioneProtocollo.DomainCode;
            insProtocolloRequest.PRCORE03_99991009_Sezione = configurazioneProtocollo.TipoProtocollo;
            insProtocolloRequest.PRCORE03_99991009_Oggetto = oggetto;
            insProtocolloRequest.PRCORE03_99991009_Utente_Registratore = username;
            insProtocolloRequest.PRCORE03_99991009_TipoDocumento = configurazioneProtocollo.TipoDocumento;
            insProtocolloRequest.PRCORE03_99991009_TipoMezzo = configurazioneProtocollo.CodiceUfficio;
            // One fewer than the file count: 3 files give 2 and 1 file gives 0. An empty list also
            // gives 0.
            insProtocolloRequest.PRCORE03_99991009_Num_Allegati = elencoAllegati.Count > 0 ? (elencoAllegati.Count - 1).ToString() : "0";

            List<destinatariFields> elencoDestinatari = new List<destinatariFields>();
            // A single destination office, the operator's office from the configuration, with S1
            // in the automatic CC users field.
            destinatariFields destinatariFields1 = new destinatariFields()
            {
                PRCORE03_99991009_indice_Ufficio_Destinatario = configurazioneProtocollo.UfficioOperatore,
                PRCORE03_99991009_indice_Ufficio_Destinatario_Utenti_CO_Automatici = "S1"
            };
            elencoDestinatari.Add(destinatariFields1);

            // Count as text, here 1, matching the number of office fragments written below.
            insProtocolloRequest.PRCORE03_99991009_Num_Uffici_Destinatari = elencoDestinatari.Count.ToString();

            if (elencoDestinatari.Count > 0)
            {
                // Offices are indexed from 0 here and become one-based in the parameter names.
                // utenti is not set on the office built above, so only the office fragment is
                // written.
                for (var i = 0; i < elencoDestinatari.Count; i++)
                {
                    sURL += "&" + elencoDestinatari[i].ToStringRequest(i);
                    if (elencoDestinatari[i].utenti != null)
                    {
                        if (elencoDestinatari[i].utenti.Count > 0)
                        {
                            for (var j = 0; j < elencoDestinatari[i].utenti.Count; j++)
                            {
                                if (elencoDestinatari[i].utenti[j].IndiceDestinatario == i)
                                {
                                    sURL += "&" + elencoDestinatari[i].utenti[j].ToStringRequest(i, j);
                                }
                            }
                        }
                    }
                }
            }


            List<corrispondentiFields> elencoCorrispondenti = new List<corrispondentiFields>();
            string codiceSoggetto = string.Empty;
            // An existing correspondent is looked up first, so a new one is created only when the
            // search reports none or fails.
            getElencoCorrispondentiResponse corrispondenti = GetElencoCorrispondenti(nome, cognome, codiceFiscale);
            // Success means RESULT equals s in any letter case and the count is anything other
            // than "0".
            if (corrispondenti.GetElencoCorrispondentiResult.RESULT.ToLower() == "s" && corrispondenti.GetElencoCorrispondentiResult.NumCorrispondenti != "0")
            {
                // potrebbe essere uno dei piu corrispondenti trovatio, io prendo il primo 
                codiceSoggetto = corrispondenti.GetElencoCorrispondentiResult.SeqCorrispondente.ListCorrispondenti[0].CodiceSoggetto;
            }
            else
            {
                // Creation fallback. Without a code and an s result, the protocol request is never
                // sent and RESULT -1 is returned.
                insCorrispondenteResponse inserisciCoorispondente = InsCorrispondente(nome, cognome, codiceFiscale);
                if (!string.IsNullOrEmpty(inserisciCoorispondente.InsCorrispondenteResult.CodiceSoggetto) && inserisciCoorispondente.InsCorrispondenteResult.RESULT.ToLower() == "s")
                {
                    codiceSoggetto = inserisciCoorispondente.InsCorrispondenteResult.CodiceSoggetto;
                }
                else
                {
                    return new insProtocolloResponse()
                    {
                        InsProtocolloResult = new InsProtocolloResult()
                        {
                            RESULT = "-1"
                        }
                    };
                }
            }

            // Only the subject code is filled, so the fragment is
            // PRCORE03_99991009_1_Corrispondente_CodiceSoggetto=<code>.
            corrispondentiFields corrispondenteFields1 = new corrispondentiFields()
            {
                PRCORE03_99991009_indice_Corrispondente_CodiceSoggetto = codiceSoggetto
            };
            elencoCorrispondenti.Add(corrispondenteFields1);

            insProtocolloRequest.PRCORE03_99991009_Num_Corrispondenti = elencoCorrispondenti.Count().ToString();


            if (elencoCorrispondenti.Count > 0)
            {
                for (var i = 0; i < elencoCorrispondenti.Count; i++)
                {
                    sURL += "&" + elencoCorrispondenti[i].ToStringRequest(i);
                }
            }

            // These body form fields repeat the operation name and ask for an XML reply, which the
            // deserializer below expects.
            var values = new NameValueCollection();
            values.Add("WTDK_REQ", "insProtocollo");
            values.Add("WTDK_RESPONSE_FORMAT", "XML");

            // Attachment paths are keyed by zero-based index, so two files give
            // PRCORE03_99991009_0_Allegato_PathFile and PRCORE03_99991009_1_Allegato_PathFile.
            // These keys become the multipart field names.
            var pathFiles = new NameValueCollection();
            int num = 0;
            foreach (var file in elencoAllegati)
            {
                pathFiles.Add(string.Format("PRCORE03_99991009_{0}_Allegato_PathFile", num), file.FullName);
                if (!string.IsNullOrEmpty(configurazioneProtocollo.Classificazione))
                {
                    // When a classification is configured, each attachment gets the same value as
                    // its classification 1, indexed like its path field.
                    sURL = string.Format("{0}&PRCORE03_99991009_{1}_Allegato_Classificazione_1={2}", sURL, num, Uri.EscapeDataString(configurazioneProtocollo.Classificazione));
                }

                num++;
            }

            // The protocol's own fields go last, after the office, correspondent and
            // classification fragments.
            sURL += "&" + insProtocolloRequest.ToStringRequest();
            sRichiestaWS += sURL;

            // sendHttpRequest returns text even on failure, so a network or HTTP error shows up
            // here as a body that fails to deserialize.
            string resoconto = sendHttpRequest(sRichiestaWS, values, pathFiles).Replace("\n", string.Empty);

            try
            {
                using (TextReader reader = new StringReader(resoconto))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(insProtocolloResponse));
                    insProtocolloResponse = (insProtocolloResponse)serializer.Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                // The raw reply and the exception text go into RESULT. The -1 values and
                // DateTime.MinValue mark the numeric and time fields as absent.
                insProtocolloResponse = new insProtocolloResponse()
                {
                    InsProtocolloResult = new InsProtocolloResult()
                    {
                        RESULT = resoconto + " eccezione nel deserialize: " + ex.ToString(),
                        Anno = -1,
                        IdAOO = -1,
                        IdProto = -1,
                        Numero = -1,
                        OraProtocollo = DateTime.MinValue
                    }
                };
            }

            return insProtocolloResponse;
        }



        /// <summary>
        /// Posts values and files as multipart/form-data to url and returns the response body as
        /// text. Errors are returned as text instead of being thrown.
        /// </summary>
        private string sendHttpRequest(string url, NameValueCollection values, NameValueCollection files = null)
        {
            try
            {
                string formDataBoundary = "----------------------------";

                // The boundary ends in the current tick count in hexadecimal, so it changes from
                // call to call.
                String boundary = formDataBoundary + DateTime.Now.Ticks.ToString("x");
                // The leading CRLF ends the previous part's content, so part headers and values
                // need no trailing line break. endBoundary adds the closing -- that ends the body.
                byte[] beginBoundary = Encoding.UTF8.GetBytes("\r\n--" + boundary + "\r\n");
                byte[] endBoundary = Encoding.UTF8.GetBytes("\r\n--" + boundary + "--\r\n");
                byte[] binaryBoundary = Encoding.ASCII.GetBytes("--" + boundary + "\r\n");

                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.ContentType = "multipart/form-data; boundary=" + boundary;
                httpWebRequest.Method = "POST";
                httpWebRequest.KeepAlive = true;

                CredentialCache m_SecProxyCredentialCache = new CredentialCache();
                m_SecProxyCredentialCache.Add(new Uri(url), "Basic", new NetworkCredential(configurazioneProtocollo.UserProtocollo, configurazioneProtocollo.PasswordProtocollo));

                httpWebRequest.Credentials = m_SecProxyCredentialCache;
                httpWebRequest.PreAuthenticate = true;

                using (Stream requestStream = httpWebRequest.GetRequestStream())
                {
                    foreach (string name in values.Keys)
                    {
                        // Each text part is a header, a blank line, then the value; the next
                        // boundary ends it.
                        byte[] buffer = Encoding.UTF8.GetBytes(string.Format("Content-Disposition: form-data; name=\"{0}\";\r\n\r\n{1}", name, values[name]));
                        requestStream.Write(beginBoundary, 0, beginBoundary.Length);
                        requestStream.Write(buffer, 0, buffer.Length);
                    }

                    if (files != null)
                    {
                        foreach (string name in files.Keys)
                        {
                            // Paths that do not exist are skipped without error, so the request
                            // can carry fewer files than were listed.
                            if (File.Exists(files[name]))
                            {
                                int bytesRead = 0;
                                byte[] buffer = new byte[2048];
                                // The full local path is sent as the filename, and every file goes
                                // out as application/octet-stream.
                                byte[] data = Encoding.UTF8.GetBytes(string.Format("Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\nContent-Type: application/octet-stream\r\n\r\n", name, files[name]));
                                requestStream.Write(beginBoundary, 0, beginBoundary.Length);
                                requestStream.Write(data, 0, data.Length);
                                using (FileStream fileStream = new FileStream(files[name], FileMode.Open, FileAccess.Read))
                                {
                                    // Copies the file in 2048-byte chunks, writing only bytesRead
                                    // bytes from the last partial read.
                                    while ((bytesRead = fileStream.Read(buffer, 0, buffer.Length)) != 0)
                                    {
                                        requestStream.Write(buffer, 0, bytesRead);
                                    }
                                    fileStream.Close();
                                }
                            }
                        }
                    }
                    requestStream.Write(endBoundary, 0, endBoundary.Length);
                    requestStream.Close();
                }
                // The reply is read as text and returned unparsed.
                using (StreamReader sr = new StreamReader(httpWebRequest.GetResponse().GetResponseStream()))
                {
                    return sr.ReadToEnd();
                }
            }
            catch (WebException webEx)
            {
                // No response means no HTTP reply was received, for example after a connection
                // failure, so the exception text is returned.
                if (webEx.Response == null)
                {
                    return webEx.ToString();
                }

                using (System.IO.Stream respStream = webEx.Response.GetResponseStream())
                {
                    // An HTTP error status still carries a body, which is read as UTF-8 and
                    // returned like a normal reply.
                    return new System.IO.StreamReader(respStream, Encoding.GetEncoding("utf-8")).ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                // Other failures, such as a file that cannot be opened, return the exception text.
                return ex.ToString();
            }
        }
    }
}
