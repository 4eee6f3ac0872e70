/*
 * Builds protocol-registration requests for a remote REST service and submits them with a bearer
 * token fetched on each call. A caller constructs Services with a configuration and an
 * authentication URL. It assembles a payload with GetAllegato and either GetPraticaProtocolla or
 * GetRequestProtocollazione, then passes it to Protocolla or Protocollazione respectively. Each
 * submit method first calls GetToken with client-credentials form fields, then posts the payload
 * as JSON with nulls omitted. The private helpers turn configuration values into classification,
 * correspondent and assignee objects, read from the configurazioneProtocollo stored by the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using School.Net.Protocollazione.Providers.Quaratec.Models;
using RestSharp;
using Newtonsoft.Json;
using School.Net.Protocollazione.Providers.Quaratec.Client;

namespace School.Net.Protocollazione.Providers.Quaratec
{
    /// <summary>
    /// Most methods read the stored configuration, so an instance is tied to the configuration and
    /// authentication URL passed at construction.
    /// </summary>
    public class Services
    {
        public ConfigurazioneProtocollo configurazioneProtocollo { get; set; }
        public string endpointWS { get; set; }
        public string urlAutenticazione { get; set; }

        /// <summary>
        /// Stores the values only when the configuration is non-null; with null, all three
        /// properties stay null and the token, payload and submit methods then throw
        /// NullReferenceException when they dereference configurazioneProtocollo.
        /// </summary>
        public Services(ConfigurazioneProtocollo _configurazioneProtocollo, string _urlAutenticazione)
        {
            if(_configurazioneProtocollo != null)
            {
                configurazioneProtocollo = _configurazioneProtocollo;
                // endpointWS falls back to an empty string when UrlWs is null, while the request
                // methods read configurazioneProtocollo.UrlWs directly.
                endpointWS = _configurazioneProtocollo.UrlWs ?? string.Empty;
                urlAutenticazione = _urlAutenticazione;
            }

            // Runs on every construction, even with a null configuration, and sets the
            // process-wide ServicePointManager value, so it affects later HttpWebRequest-based
            // connections across the process and replaces any previously set protocols.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// Metodo per la gestione del token
        /// </summary>
        /// <param name="urlAutenticazione"></param>
        /// <returns></returns>
        private string GetToken(string urlAutenticazione)
        {
            // Requests a client-credentials access token: the base path is the authentication URL
            // passed in, not UrlWs, and UserProtocollo and PasswordProtocollo serve both as
            // configuration credentials and as the client_id and client_secret form fields.
            Configuration configuration = new Configuration()
            {
                BasePath = urlAutenticazione,
                Password = configurazioneProtocollo.PasswordProtocollo,
                Username = configurazioneProtocollo.UserProtocollo,
                UserAgent = configurazioneProtocollo.UserProtocollo
            };

            var client = new ApiClient(configuration);
            var queryParams = new List<KeyValuePair<string, string>>();
            var headers = new Dictionary<string, string>();
            var formParams = new Dictionary<string, string>();
            var pathParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            headers.Add("Content-Type", "application/x-www-form-urlencoded");
            formParams.Add("client_id", configurazioneProtocollo.UserProtocollo);
            formParams.Add("client_secret", configurazioneProtocollo.PasswordProtocollo);
            formParams.Add("grant_type", "client_credentials");
            formParams.Add("resource", configurazioneProtocollo.UrlWs.ToLower().Replace("https", "http"));

            // Posts to an empty relative path with a null body, so the form fields carry the
            // request; the cast requires CallApi to return a RestResponse instance, otherwise
            // InvalidCastException is thrown.
            var response = (RestResponse)client.CallApi(
            String.Empty, Method.POST,
            queryParams, null, headers, formParams, fileParams, pathParams, String.Empty);

            // Only status 200 counts as success; any other status, including other 2xx codes,
            // throws with the body and the transport error message.
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // Only access_token is taken from the response and nothing is cached, so each
                // caller gets a fresh token.
                var retVal = JsonConvert.DeserializeObject<GetTokenResponse>(response.Content);
                return retVal.access_token;
            }
            else
            {
                throw new Exception("Errore ricevuto da getToken: " + response.Content + " Errore: " + response.ErrorMessage);
            }
        }

        /// <summary>
        /// Metodo per la protocollazione in ingresso / uscita (WS2) v2
        /// </summary>
        /// <param name="pratica"></param>
        /// <returns></returns>
        public DraraLorBLProtocolloModelsPraticaWS Protocolla(DraraLorBLProtocolloModelsPraticaWS pratica)
        {
            /// Configurazione client
            Configuration configuration = new Configuration()
            {
                BasePath = configurazioneProtocollo.UrlWs,
                Password = configurazioneProtocollo.PasswordProtocollo,
                Username = configurazioneProtocollo.UserProtocollo,
                UserAgent = configurazioneProtocollo.UserProtocollo
            };

            // Same client settings as GetToken but with UrlWs as base path, so the submit goes to
            // the protocol service while the token comes from urlAutenticazione.
            var client = new ApiClient(configuration);
            var queryParams = new List<KeyValuePair<string, string>>();
            var headers = new Dictionary<string, string>();
            var formParams = new Dictionary<string, string>();
            var pathParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            // A token is fetched on every call before the body is built; if GetToken throws, the
            // exception propagates and no protocol request is sent.
            var token = GetToken(urlAutenticazione);
            headers.Add("Authorization", "Bearer " + token);
            // Null properties are left out of the JSON instead of being sent as null, so unset
            // fields of the pratica never appear in the body.
            var requestBody = JsonConvert.SerializeObject(pratica, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            });

            // Posts the JSON body to the Protocolla route relative to UrlWs, declaring
            // application/json as content type.
            var response = (RestResponse)client.CallApi(
            "/Protocollo/Protocollo/Protocolla", Method.POST,
            queryParams, requestBody, headers, formParams, fileParams, pathParams, "application/json");

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var retVal = JsonConvert.DeserializeObject<ProtocollaResponse>(response.Content);
                // Success needs both HTTP 200 and a resultDescription equal to "ok" in any casing
                // ("OK" and "Ok" pass); resultDescription must be non-null, since ToLower is
                // called on it.
                if (retVal.resultDescription.ToLower() == "ok")
                {
                    // Returns the pratica read from the response's result field, not the instance
                    // passed in.
                    return retVal.result;
                }
                else
                {
                    throw new Exception("Errore in protocolla: " + response.Content + " ErrorMessage: " + response.ErrorMessage);
                }
            }
            else
            {
                throw new Exception("Errore ricevuto da protocolla: " + response.Content + " ErrorMessage: " + response.ErrorMessage);
            }
        }

        /// <summary>
        /// Metodo per la protocollazione in ingresso / uscita (WEB 2)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneResponse Protocollazione(DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneRequest request)
        {
            /// Configurazione client
            Configuration configuration = new Configuration()
            {
                BasePath = configurazioneProtocollo.UrlWs,
                Password = configurazioneProtocollo.PasswordProtocollo,
                Username = configurazioneProtocollo.UserProtocollo,
                UserAgent = configurazioneProtocollo.UserProtocollo
            };

            // Follows the same token, serialize, post and check sequence as Protocolla, but
            // targets the Protocollazione route with the request and response models built by
            // GetRequestProtocollazione.
            var client = new ApiClient(configuration);
            var queryParams = new List<KeyValuePair<string, string>>();
            var headers = new Dictionary<string, string>();
            var formParams = new Dictionary<string, string>();
            var pathParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            
            var token = GetToken(urlAutenticazione);
            headers.Add("Authorization", "Bearer " + token);
            var requestBody = JsonConvert.SerializeObject(request, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            });

            var response = (RestResponse)client.CallApi(
            "/Protocollo/Protocollo/Protocollazione", Method.POST,
            queryParams, requestBody, headers, formParams, fileParams, pathParams, "application/json");

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var retVal = JsonConvert.DeserializeObject<ProtocollazioneResponse>(response.Content);
                if (retVal.resultDescription.ToLower() == "ok")
                {
                    return retVal.result;
                }
                
                // Reached only when the status is 200 but resultDescription is not "ok" in any
                // casing.
                throw new Exception("Errore in protocollazione: " + response.Content + " ErrorMessage: " + response.ErrorMessage);
            }
            else
            {
                // For non-200 responses the whole RestResponse is serialized into the message,
                // next to status code, description and ErrorException, giving more detail than
                // Protocolla's failure message.
                var sresponse = JsonConvert.SerializeObject(response);
                throw new Exception($@"Errore ricevuto da protocollazione: {response.Content} ErrorMessage: {response.ErrorMessage} 
                                              StatusCode: {response.StatusCode} StatusDescription: {response.StatusDescription} ErrorException: {response.ErrorException} ResponseSerialized: {sresponse}");
            }
        }

        /// <summary>
        /// Builds a one-element competence list: with an individual id the assignee is that
        /// individual within the given codiceLivelloOrganigramma, otherwise the level itself.
        /// GetPraticaProtocolla passes a long converted to long?, which is never null, so it always
        /// gets the Individuo entry.
        /// </summary>
        private List<DraraLorBLProtocolloModelsAssegnatario> GetAssegnatariProtocolla(string codiceLivelloOrganigramma, long? idIndividuo)
        {
            List<DraraLorBLProtocolloModelsAssegnatario> assegnatari = new List<DraraLorBLProtocolloModelsAssegnatario>();
            if (idIndividuo != null)
            {
                assegnatari.Add(new DraraLorBLProtocolloModelsAssegnatario(
                    tipoAssegnatario: DraraLorBLProtocolloModelsAssegnatario.TipoAssegnatarioEnum.Individuo,
                    tipoAssegnazione: DraraLorBLProtocolloModelsAssegnatario.TipoAssegnazioneEnum.Competenza,
                    codiceLivelloOrganigrammaAssegnatario: codiceLivelloOrganigramma,
                    idIndividuoAssegnatario: idIndividuo
                    ));
            }
            else
            {
                assegnatari.Add(new DraraLorBLProtocolloModelsAssegnatario(
                    tipoAssegnatario: DraraLorBLProtocolloModelsAssegnatario.TipoAssegnatarioEnum.LivelloOrganigramma,
                    tipoAssegnazione: DraraLorBLProtocolloModelsAssegnatario.TipoAssegnazioneEnum.Competenza,
                    codiceLivelloOrganigrammaAssegnatario: codiceLivelloOrganigramma,
                    idIndividuoAssegnatario: null
                    ));
            }
            return assegnatari;
        }

        /// <summary>
        /// Both branches add the same single competence entry of type Livello for
        /// codiceLivelloOrganigramma with a null individual id, so the result does not depend on
        /// idIndividuo.
        /// </summary>
        private List<DraraLorWebWebApiProtocolloModelsAssegnatarioWS> GetAssegnatariProtocollazione(string codiceLivelloOrganigramma, long? idIndividuo)
        {
            List<DraraLorWebWebApiProtocolloModelsAssegnatarioWS> assegnatari = new List<DraraLorWebWebApiProtocolloModelsAssegnatarioWS>();
            if (idIndividuo != null)
            {
                //asseganzione per livello
                assegnatari.Add(new DraraLorWebWebApiProtocolloModelsAssegnatarioWS(
                    tipoAssegnatario: DraraLorWebWebApiProtocolloModelsAssegnatarioWS.TipoAssegnatarioEnum.Livello,
                    tipoAssegnazione: DraraLorWebWebApiProtocolloModelsAssegnatarioWS.TipoAssegnazioneEnum.Competenza,
                    codiceLivelloOrganigrammaAssegnatario: codiceLivelloOrganigramma,
                    idIndividuoAssegnatario: null
                ));
            }
            else
            {
                assegnatari.Add(new DraraLorWebWebApiProtocolloModelsAssegnatarioWS(
                    tipoAssegnatario: DraraLorWebWebApiProtocolloModelsAssegnatarioWS.TipoAssegnatarioEnum.Livello,
                    tipoAssegnazione: DraraLorWebWebApiProtocolloModelsAssegnatarioWS.TipoAssegnazioneEnum.Competenza,
                    codiceLivelloOrganigrammaAssegnatario: codiceLivelloOrganigramma,
                    idIndividuoAssegnatario: null
                ));
            }
            return assegnatari;
        }

        /// <summary>
        /// Wraps one correspondent in a list; Denominazione joins cognome, a space and nome, e.g.
        /// "A" and "B" give "A B", and null parts concatenate as empty strings, so two nulls give a
        /// single space.
        /// </summary>
        private List<DraraLorBLProtocolloModelsIndividuoProtocolloWS> GetCorrispondentiProtocollaWS(string cognome, string nome, string codiceFiscale, string email)
        {
            // Every correspondent is sent with the fixed TipoIndividuoProtocollo "Noncertificato",
            // whatever email holds.
            return new List<DraraLorBLProtocolloModelsIndividuoProtocolloWS>() {
                new DraraLorBLProtocolloModelsIndividuoProtocolloWS()
                {
                    CodiceFiscale = codiceFiscale,
                    Denominazione = cognome + " " + nome,
                    Email = email,
                        TipoIndividuoProtocollo = "Noncertificato"
                }
            };
        }

        /// <summary>
        /// Same as the Protocolla version but for the Protocollazione model, which keeps Cognome
        /// and Nome as separate fields instead of a joined Denominazione.
        /// </summary>
        private List<DraraLorWebWebApiProtocolloModelsProtocolloCorrispondenteWS> GetCorrispondentiProtocollazioneWS(string cognome, string nome, string codiceFiscale, string email)
        {
            return new List<DraraLorWebWebApiProtocolloModelsProtocolloCorrispondenteWS>() {
                new DraraLorWebWebApiProtocolloModelsProtocolloCorrispondenteWS()
                {
                    CodiceFiscale = codiceFiscale,
                    Cognome = cognome,
                    Nome = nome,
                    Email = email,
                        TipoIndividuoProtocollo = "Noncertificato"
                }
            };
        }

        /// <summary>
        /// Turns the dot-separated Classificazione code into title, class and subclass ids, each
        /// holding the full prefix up to its level: "1.2.3" gives IdTitolo "1", IdClasse "1.2",
        /// IdSottoClasse "1.2.3".
        /// </summary>
        private DraraLorBLProtocolloModelsClassificazionePraticaWS GetClassificazioneProtocolloWS()
        {
            // A null or empty code yields null, so no classification is attached.
            if (string.IsNullOrEmpty(configurazioneProtocollo.Classificazione))
            {
                return null;
            }

            // Segments are neither trimmed nor validated; "1." splits into "1" and "", giving
            // IdTitolo "1" and IdClasse "1.".
            var classificazione = configurazioneProtocollo.Classificazione.Split('.').ToList();
            switch (classificazione.Count)
            {
                case 1:
                    return new DraraLorBLProtocolloModelsClassificazionePraticaWS()
                    {
                        IdTitolo = configurazioneProtocollo.Classificazione
                    };
                case 2:
                    return new DraraLorBLProtocolloModelsClassificazionePraticaWS()
                    {
                        IdTitolo = classificazione[0],
                        IdClasse = configurazioneProtocollo.Classificazione
                    };
                case 3:
                    return new DraraLorBLProtocolloModelsClassificazionePraticaWS()
                    {
                        IdTitolo = classificazione[0],
                        IdClasse = classificazione[0] + "." + classificazione[1],
                        IdSottoClasse = configurazioneProtocollo.Classificazione
                    };
                default:
                    return null;
            }
        }

        /// <summary>
        /// Same splitting rules as GetClassificazioneProtocolloWS, mapped onto the Codice*
        /// properties; a null result makes GetRequestProtocollazione build the pratica without
        /// Classificazione.
        /// </summary>
        private DraraLorWebWebApiProtocolloModelsProtocolloClassificazionePraticaWS GetClassificazioneProtocollazioneWS()
        {
            if (string.IsNullOrEmpty(configurazioneProtocollo.Classificazione))
            {
                return null;
            }

            var classificazione = configurazioneProtocollo.Classificazione.Split('.').ToList();
            switch (classificazione.Count)
            {
                case 1:
                    return new DraraLorWebWebApiProtocolloModelsProtocolloClassificazionePraticaWS()
                    {
                        CodiceTitolo = configurazioneProtocollo.Classificazione
                    };
                case 2:
                    return new DraraLorWebWebApiProtocolloModelsProtocolloClassificazionePraticaWS()
                    {
                        CodiceTitolo = classificazione[0],
                        CodiceClasse = configurazioneProtocollo.Classificazione
                    };
                case 3:
                    return new DraraLorWebWebApiProtocolloModelsProtocolloClassificazionePraticaWS()
                    {
                        CodiceTitolo = classificazione[0],
                        CodiceClasse = classificazione[0] + "." + classificazione[1],
                        CodiceSottoClasse = configurazioneProtocollo.Classificazione
                    };
                default:
                    return null;
            }
        }

        /// <summary>
        /// Reads the whole file into memory with File.ReadAllBytes, so a missing or unreadable file
        /// throws here; the bare file name, without directory, fills Descrizione, NomeFile and
        /// Percorso. Fascicolato is true exactly when fascicolo is non-null and non-empty.
        /// </summary>
        public DraraLorBLProtocolloModelsAllegatoWS GetAllegato(FileInfo allegato, bool isPrincipale, bool isMarcato, string fascicolo, string titolo, string mimeType)
        {
            return new DraraLorBLProtocolloModelsAllegatoWS()
            {
                _File = File.ReadAllBytes(allegato.FullName),
                Descrizione = allegato.Name,
                NomeFile = allegato.Name,
                Percorso = allegato.Name,
                IsPrincipale = isPrincipale,
                Titolo = titolo,
                DescrizioneFascicolo = fascicolo,
                Fascicolato = !string.IsNullOrEmpty(fascicolo) ? true : false,
                IsMarcato = isMarcato,
                MimeType = mimeType
            };
        }

        // ws 2 - protocolla
        public DraraLorBLProtocolloModelsPraticaWS GetPraticaProtocolla(string oggetto, string cognome, string nome, string codiceFiscale, string email, List<DraraLorBLProtocolloModelsAllegatoWS> allegati)
        {
            // Failed parses leave the outputs at 0, so a missing or non-numeric DomainCode sends
            // IdCodiceAOO 0 instead of throwing.
            int.TryParse(configurazioneProtocollo.DomainCode, out int idCodiceAOO);
            // CodiceUfficio becomes both the operator id and the author id; e.g. "15" gives 15 for
            // each.
            long.TryParse(configurazioneProtocollo.CodiceUfficio, out long ufficioId);
            long? idOperatore = ufficioId;
            long idAutore = ufficioId;

            var classificazione = GetClassificazioneProtocolloWS();
            var corrispondenti = GetCorrispondentiProtocollaWS(cognome, nome, codiceFiscale, email);
            // Assignees are built from UfficioOperatore, the same value sent as the pratica's
            // CodiceLivelloOrganigramma.
            var assegnatari = GetAssegnatariProtocolla(configurazioneProtocollo.UfficioOperatore, idOperatore);

            // TipoProtocollo comes from configuration here, whereas GetRequestProtocollazione
            // always sends Ingresso; enum values are sent as their member names through ToString.
            return new DraraLorBLProtocolloModelsPraticaWS()
            {
                AllegatiList = allegati,
                Oggetto = oggetto,
                TipoProtocollo = configurazioneProtocollo.TipoProtocollo,
                IdCorrispondentiList = corrispondenti,
                IsFromModificaAllegato = false,
                IsFromModificaCorrispondente = false,
                TipoContenuto = Enums.TipoContenutoEnum.NonSpecificato.ToString(),
                ProtocollatoDa = Enums.ProtocollatoDaEnum.Altro.ToString(),
                CodiceLivelloOrganigramma = configurazioneProtocollo.UfficioOperatore,
                IdCodiceAOO = idCodiceAOO,
                IdOperatore = idAutore,
                Classificazione = classificazione,
                AssegnatariList = assegnatari
            };
        }

        /// <summary>
        /// Builds the Protocollazione request: the pratica carries subject, attachments,
        /// correspondents and classification, while assignees, author and register ids sit on the
        /// outer request.
        /// </summary>
        public DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneRequest GetRequestProtocollazione(string oggetto, string cognome, string nome, string codiceFiscale, string email, List<DraraLorBLProtocolloModelsAllegatoWS> allegati)
        {
            // Same parse rules as GetPraticaProtocolla, any failed parse leaving 0;
            // CodiceDestinatario additionally becomes IdRegistro.
            int.TryParse(configurazioneProtocollo.DomainCode, out int idCodiceAOO);
            long.TryParse(configurazioneProtocollo.CodiceUfficio, out long idAutore);
            long.TryParse(configurazioneProtocollo.CodiceDestinatario, out long registroId);
            long? idOperatore = idAutore;
            long idUtente = idAutore;

            var classificazione = GetClassificazioneProtocollazioneWS();
            var corrispondenti = GetCorrispondentiProtocollazioneWS(cognome, nome, codiceFiscale, email);

            DraraLorWebWebApiProtocolloModelsProtocolloProtocollazionePratica pratica;
            // The two branches differ only in setting Classificazione, so a null classification
            // leaves that property at its default.
            if (classificazione != null)
            {
                pratica = new DraraLorWebWebApiProtocolloModelsProtocolloProtocollazionePratica()
                {
                    Classificazione = classificazione,
                    AllegatiList = allegati,
                    CodiceLivelloOrganigramma = configurazioneProtocollo.UfficioOperatore,
                    IdCodiceAOO = idCodiceAOO,
                    IdCorrispondentiList = corrispondenti,
                    IdOperatore = idUtente,
                    Oggetto = oggetto,
                    ProtocollatoDa = Enums.ProtocollatoDaEnum.Altro.ToString(),
                    TipoContenuto = Enums.TipoContenutoEnum.NonSpecificato.ToString(),
                    TipoProtocollo = Enums.TipoProtocolloEnum.Ingresso.ToString(),
                };
            } else
            {
                pratica = new DraraLorWebWebApiProtocolloModelsProtocolloProtocollazionePratica()
                {
                    AllegatiList = allegati,
                    CodiceLivelloOrganigramma = configurazioneProtocollo.UfficioOperatore,
                    IdCodiceAOO = idCodiceAOO,
                    IdCorrispondentiList = corrispondenti,
                    IdOperatore = idUtente,
                    Oggetto = oggetto,
                    ProtocollatoDa = Enums.ProtocollatoDaEnum.Altro.ToString(),
                    TipoContenuto = Enums.TipoContenutoEnum.NonSpecificato.ToString(),
                    TipoProtocollo = Enums.TipoProtocolloEnum.Ingresso.ToString(),
                };
            }
            // Computed after the pratica and attached to the outer request rather than to it.
            var assegnatari = GetAssegnatariProtocollazione(configurazioneProtocollo.UfficioOperatore, idOperatore);

            // IdAutore and IdRegistro are 0 when their configuration values did not parse.
            return new DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneRequest()
            {
                AssegnatariList = assegnatari,
                CodiceLivelloOrganigramma = configurazioneProtocollo.UfficioOperatore,
                IdAutore = idAutore,
                IdRegistro = registroId,
                Pratica = pratica
            };
        }
    }
}
