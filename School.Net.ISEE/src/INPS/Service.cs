/*
 * Asks an INPS SOAP service for the ISEE attestation of one tax code and boils the reply down to
 * an EsitoGenerale. The constructor stores the settings, and RecuperaISEE uses them in order. It
 * picks the endpoint, gets a PDND bearer token through Authentication, builds the request with
 * GetRequest and attaches identity and authorization HTTP headers. It then calls the service and
 * decodes the Base64 XML payload with FromByteArray. Failures inside the call are caught and
 * reported through DescrizioneEsito rather than thrown.
 */
using School.Net.ISEE.INPS.Classes;
using School.Net.ISEE.PDND;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

namespace School.Net.ISEE.INPS
{
    public class Service
    {
        public string _prestazioneDaErogare { get; set; }
        public string _statoDomandaPrestazione { get; set; }
        public string _protocolloDomandaEnteErogatore { get; set; }
        public string _codiceFiscaleRichiedente { get; set; }
        public string _codiceUfficio { get; set; }
        public string _audienceClientAssertion { get; set; }
        public string _clientID { get; set; }
        public string _kid { get; set; }
        public string _privateKey { get; set; }
        public string _purpouseId { get; set; }
        public string _urlAutenticazionePDND { get; set; }
        public string _secretString { get; set; }
        public bool _testMode { get; set; }
        public string _urlConsultazioneAttestazione { get; set; }
        public Service(string prestazioneDaErogare, string statoDomandaPrestazione, string protocolloDomandaEnteErogatore, 
            string codiceFiscaleRichiedente,
            string codiceUfficio, string audienceClientAssertion, 
            string clientID, string kid, string privateKey, 
            string purpouseId, string urlAutenticazionePDND, string secretString,
            bool testMode, string urlConsultazioneAttestazione = null)
        {
            // A null value throws here. The uppercased text is what GetRequest later strips of
            // dots and parses into the service enum.
            this._prestazioneDaErogare = prestazioneDaErogare.ToUpper();
            this._statoDomandaPrestazione = statoDomandaPrestazione;
            this._protocolloDomandaEnteErogatore = protocolloDomandaEnteErogatore;
            this._codiceFiscaleRichiedente = codiceFiscaleRichiedente;
            this._codiceUfficio = codiceUfficio;
            this._audienceClientAssertion = audienceClientAssertion;
            this._clientID = clientID;
            this._kid = kid;
            this._privateKey = privateKey;
            this._purpouseId = purpouseId;
            this._urlAutenticazionePDND = urlAutenticazionePDND;
            this._secretString = secretString;
            this._testMode = testMode;
            // Optional, and null or empty is allowed. RecuperaISEE then uses one of its two
            // built-in endpoints, chosen by _testMode.
            this._urlConsultazioneAttestazione = urlConsultazioneAttestazione;
        }

        /// <summary>
        /// Errors raised inside the try come back as DescrizioneEsito text instead of exceptions. A
        /// null codiceFiscale still throws, because ToUpper runs before the try.
        /// </summary>
        public EsitoGenerale RecuperaISEE(string codiceFiscale)
        {
            var esito = new EsitoGenerale();
            // Uppercased so that the match against each ISEEMin CodiceFiscale, which is also
            // uppercased, ignores case.
            codiceFiscale = codiceFiscale.ToUpper();
            try
            {
                var basicHttpBinding = new BasicHttpBinding();
                basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
                EndpointAddress endpointAddress;
                // A configured URL takes priority over _testMode; _testMode only chooses between
                // the two built-in addresses.
                if (!string.IsNullOrEmpty(this._urlConsultazioneAttestazione))
                {
                    endpointAddress = new EndpointAddress(new Uri(this._urlConsultazioneAttestazione));
                    // BasicHttpBinding in Transport mode rejects an http address, so an explicit
                    // http URL switches security off.
                    if (endpointAddress.Uri.Scheme == Uri.UriSchemeHttp) basicHttpBinding.Security.Mode = BasicHttpSecurityMode.None;
                }
                else if(this._testMode)
                {
                    endpointAddress = new EndpointAddress(new Uri("https://api.collaudo.inps.it/pdnd/soap/ConsultazioneISEE/v2/ConsultazioneAttestazione"));
                }
                else
                {
                    endpointAddress = new EndpointAddress(new Uri("https://api.inps.it/pdnd/soap/ConsultazioneISEE/v2/ConsultazioneAttestazione"));
                }

                var client = new INPSConsultazioneAttestazioneISEE.SvcConsultazioneClient(basicHttpBinding, endpointAddress);
                // A new token is requested on every call. When none comes back, bearer is null and
                // the Authorization header is just "Bearer ".
                var bearer = this.GetBearerTokenPDND();
                var req = GetRequest(codiceFiscale);
                

                // The scope makes OperationContext.Current point at this client's channel, so the
                // header property set below applies to the call. That call must stay inside this
                // using.
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    var httpRequestProperty = new HttpRequestMessageProperty();
                    // Sends the requester tax code and office code as an XML fragment. The same
                    // values also go out as separate UserId and CodiceUfficio headers.
                    String identity = "<UserId>" + this._codiceFiscaleRichiedente + "</UserId>\r\n" +
                                   "                                   <CodiceUfficio>" + this._codiceUfficio + "</CodiceUfficio>";

                    httpRequestProperty.Headers["Identity"] = identity;
                    httpRequestProperty.Headers["UserId"] = this._codiceFiscaleRichiedente;
                    httpRequestProperty.Headers["CodiceUfficio"] = this._codiceUfficio;
                    httpRequestProperty.Headers["Authorization"] = "Bearer " + bearer;                    
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;

                    var response = client.ConsultazioneAttestazione(req);
                    // The payload is Base64 XML held as bytes. A null payload gives a null
                    // attestazione, which is only read on the OK branch.
                    var attestazione = FromByteArray<TypeEsitoConsultazioneAttestazione>(response.XmlEsitoAttestazione);
                    // Set before the branch so both outcomes carry the service message.
                    esito.DescrizioneEsito = response.DescrizioneErrore;
                    if(response.Esito == INPSConsultazioneAttestazioneISEE.EnumEsitoType.OK)
                    {
                        esito.Esito = true;
                        esito.DescrizioneEsito = response.DescrizioneErrore;
                        esito.DataFineValidita = attestazione.Attestazione.DataValidita;
                        esito.DataPresentazione = attestazione.Attestazione.DataPresentazione;
                        esito.ProtocolloDSU = attestazione.Attestazione.NumeroProtocolloDSU;
                        esito.DataScadenzaDSUCorrente = attestazione.Attestazione.DataScadenzaDSUCorrente;
                        // Ordinario may be missing. In that case ISEE stays -1 and the
                        // replacement-form fields keep their defaults, even though Esito is true.
                        if (attestazione.Attestazione.Ordinario != null)
                        {
                            esito.DataPresentazioneModuloSostitutivo = attestazione.Attestazione.Ordinario.DataPresentazioneModuloSostitutivo;
                            esito.ProtocolloDSUModuloSostitutivo = attestazione.Attestazione.Ordinario.ProtocolloDSUModuloSostitutivo;
                            // The enum is read only when the optional attribute was present in the
                            // XML, shown by CorrenteSpecified. An absent attribute would otherwise
                            // leave the enum's default value to be compared.
                            esito.Corrente = attestazione.Attestazione.Ordinario.CorrenteSpecified && attestazione.Attestazione.Ordinario.Corrente == TypeAttestazioneOrdinarioCorrente.SI;
                            // A minor-specific value wins. If the requested tax code appears among
                            // the ISEEMin components, that entry's ISEE is used; otherwise the
                            // ordinary ISEE from ISEEOrdinario.Valori is used, and if neither is
                            // present it stays -1.
                            if (attestazione.Attestazione.Ordinario.ISEEMin != null && attestazione.Attestazione.Ordinario.ISEEMin.Length > 0 && attestazione.Attestazione.Ordinario.ISEEMin.Any(g => g.CodiceFiscale.ToUpper() == codiceFiscale))
                            {
                                // FirstOrDefault finds an entry here, because Any has just matched
                                // the same predicate.
                                esito.ISEE = Convert.ToDouble(attestazione.Attestazione.Ordinario.ISEEMin.FirstOrDefault(g => g.CodiceFiscale.ToUpper() == codiceFiscale).ISEE);
                            }
                            else if (attestazione.Attestazione.Ordinario.ISEEOrdinario != null && attestazione.Attestazione.Ordinario.ISEEOrdinario.Valori != null)
                            {
                                esito.ISEE = Convert.ToDouble(attestazione.Attestazione.Ordinario.ISEEOrdinario.Valori.ISEE);
                            }
                        }
                    }
                    else
                    {
                        esito.DescrizioneEsito = response.DescrizioneErrore;
                    }
                }
            }
            catch(Exception ex) {
                // ex.ToString includes the stack trace. Fields filled before the exception, Esito
                // included, keep their values.
                esito.DescrizioneEsito = "Errore durante RecuperaISEE " + ex.ToString();
            }
            return esito;
        }

        /// <summary>
        /// Builds a search by tax code, adding the configured benefit type, application state and
        /// the authority's application protocol.
        /// </summary>
        private INPSConsultazioneAttestazioneISEE.ConsultazioneAttestazioneRequestType GetRequest(string codiceFiscale)
        {
            INPSConsultazioneAttestazioneISEE.PrestazioneDaErogareType prestazioneDaErogareType;
            // Dots are removed before parsing, so "X.Y" is matched as "XY". The TryParse result is
            // not checked, so text that matches no member leaves the enum's default value in the
            // request.
            Enum.TryParse(this._prestazioneDaErogare.Replace(".", string.Empty), out prestazioneDaErogareType);
            INPSConsultazioneAttestazioneISEE.StatoDomandaPrestazioneType statoDomandaPrestazioneType;
            Enum.TryParse(this._statoDomandaPrestazione, out statoDomandaPrestazioneType);
            var itemCf = new INPSConsultazioneAttestazioneISEE.RicercaCFType()
            {
                CodiceFiscale = codiceFiscale,
                PrestazioneDaErogare = prestazioneDaErogareType,
                ProtocolloDomandaEnteErogatore = this._protocolloDomandaEnteErogatore,
                StatodomandaPrestazione = statoDomandaPrestazioneType,
            };
            return new INPSConsultazioneAttestazioneISEE.ConsultazioneAttestazioneRequestType()
            {
                Item = itemCf
            };
        }
        /// <summary>
        /// The client ID is passed as Authentication's issuer. Returns null when the reply is null
        /// or carries no token.
        /// </summary>
        private String GetBearerTokenPDND()
        {            
            var auth = new Authentication(
                this._audienceClientAssertion,
                this._clientID,
                this._kid,
                this._privateKey,
                this._purpouseId,
                this._urlAutenticazionePDND,
                this._secretString
            );
            var ret = auth.Autentica();
            if(ret != null)
            {
                if(!string.IsNullOrEmpty(ret.Token)) 
                { 
                    return ret.Token; 
                }
            }
            return null;
        }

        /// <summary>
        /// The bytes are read as Base64 text, decoded, turned into a string with ASCII and
        /// deserialized into T with XmlSerializer. A null input returns default(T).
        /// </summary>
        private T FromByteArray<T>(byte[] data)
        {
            if (data == null)
                return default(T);

            using (MemoryStream ms = new MemoryStream(data))
            using (StreamReader sr = new StreamReader(ms))
            {
                var xmlBytes = Convert.FromBase64String(sr.ReadToEnd());                
                var xml = System.Text.Encoding.ASCII.GetString(xmlBytes);
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                // XML that does not fit T throws InvalidOperationException, which RecuperaISEE's
                // catch turns into DescrizioneEsito text.
                return (T)serializer.Deserialize(new StringReader(xml));
            }
        }
    }
}
