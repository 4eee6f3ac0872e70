/*
 * Wraps a SOAP protocol-registration web service. Each public method builds an XML envelope by
 * string concatenation, posts it through CreateWebRequest, cuts the matching response element out
 * of the reply text and hands it to XmlSerializer. The shared ConfigurazioneProtocollo supplies
 * the base URL, the operator code and the office, registry and classification values used in the
 * requests. InserisciProtocollo first calls PredisponiAnagrafica to register the payer and uses
 * the returned description as the sender, then posts the protocol with its documents referenced by
 * id. UploadFile sends a file through a separate file-transfer client class and returns the id the
 * service assigns.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using School.Net.Protocollazione.WSDalbenoProtocollo;
using School.Net.Protocollazione.WSDalbenoFileTransfer;
using System.IO;
using System.Net;
using System.Text;

namespace School.Net.Protocollazione.Providers.Dalbeno
{
    /// <summary>
    /// Holds no state beyond the two properties set in the constructor; every call opens its own
    /// HttpWebRequest, but the constructor also changes a process-wide TLS setting.
    /// </summary>
    public class Services
    {
        /// <summary>
        /// Source of the operator code (UserProtocollo), base URL, office, registry, protocol type
        /// and classification string; the request methods read it without a null check.
        /// </summary>
        public ConfigurazioneProtocollo configurazioneProtocollo { get; set; }
        /// <summary>
        /// Base URL with no operation path; each call appends its own '/services/protocollo/v1/...'
        /// segment, so a trailing slash here yields a double slash in the final URL.
        /// </summary>
        public string endpointWS { get; set; }

        public Services(ConfigurazioneProtocollo _configurazioneProtocollo)
        {
            // With a null configuration both properties stay null, and every request method then
            // throws NullReferenceException when it reads UserProtocollo, so a configuration is
            // required in practice.
            if (_configurazioneProtocollo != null)
            {
                configurazioneProtocollo = _configurazioneProtocollo;
                // A missing UrlWs becomes the empty string, so the built URLs start directly with
                // the '/services/...' path.
                endpointWS = _configurazioneProtocollo.UrlWs ?? "";
            }

            // ServicePointManager.SecurityProtocol is static and process-wide: each construction
            // overwrites it for every HTTP connection in the application, enabling TLS 1.0, 1.1
            // and 1.2 and replacing whatever flags were set before.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// Metodo che tramite dalbeno va a predisporre le anagrafiche che poi verranno abbinate ai protocolli
        /// </summary>
        /// <param name="codiceFiscale"></param>
        /// <returns></returns>
        public PredisponiAnagraficaResponse PredisponiAnagrafica(string codiceFiscale, string cap, string cognome, string nome, DateTime dataNascita, string email, string indirizzo, string citta, string provincia, string cittaNascita, string provinciaNascita, string sesso)
        {
            // Placeholder only; it is replaced by the deserialized object, and any failure below
            // propagates to the caller because this method catches nothing.
            PredisponiAnagraficaResponse response = new PredisponiAnagraficaResponse();

            string url = this.endpointWS + "/services/protocollo/v1/predisponiAnagrafica";

            StringBuilder sbPayload = new StringBuilder();

            // The envelope declares the predisponiAnagrafica namespace as pred and the general and
            // registry-type namespaces as tip and tip1; changing a prefix here means changing
            // every element below that uses it.
            sbPayload.Append(" <soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:pred=\"http://dalbeno.it/protocollo/schemixsd/predisponiAnagrafica\" xmlns:tip=\"http://dalbeno.it/protocollo/schemixsd/tipiGenerali\" xmlns:tip1=\"http://dalbeno.it/protocollo/schemixsd/tipiAnagrafica\"> ");
            sbPayload.Append("    <soapenv:Header/> ");
            sbPayload.Append("    <soapenv:Body> ");
            sbPayload.Append("       <pred:PredisponiAnagraficaRequest> ");
            sbPayload.Append("          <pred:utente> ");
            // The operator code is inserted as configured, while the personal fields pass through
            // EscapeXml, which turns characters such as & and < into entities so a value like
            // 'A&B' keeps the XML well-formed.
            sbPayload.Append("             <tip:codice>" + this.configurazioneProtocollo.UserProtocollo + "</tip:codice> ");
            sbPayload.Append("          </pred:utente> ");
            sbPayload.Append("          <pred:anagrafica> ");
            sbPayload.Append("             <pred:cognome>" + EscapeXml(cognome) + "</pred:cognome> ");
            sbPayload.Append("             <pred:nome>" + EscapeXml(nome) + "</pred:nome> ");
            sbPayload.Append("             <pred:codiceFiscale>" + EscapeXml(codiceFiscale) + "</pred:codiceFiscale> ");
            // Address, city, province and postal code are optional: a null or empty value omits
            // the element entirely instead of sending it empty.
            if (!string.IsNullOrEmpty(indirizzo))
            {
                sbPayload.Append("             <pred:indirizzo>" + EscapeXml(indirizzo) + "</pred:indirizzo> ");
            }
            if (!string.IsNullOrEmpty(citta))
            {
                sbPayload.Append("             <pred:comune>" + EscapeXml(citta) + "</pred:comune> ");
            }
            if (!string.IsNullOrEmpty(provincia))
            {
                sbPayload.Append("             <pred:provincia>" + EscapeXml(provincia) + "</pred:provincia> ");
            }
            if (!string.IsNullOrEmpty(cap))
            {
                sbPayload.Append("             <pred:cap>" + EscapeXml(cap) + "</pred:cap> ");
            }
            // emailList is always sent; with no email it stays empty, otherwise it holds one entry
            // marked as the principal address of type peo.
            sbPayload.Append("             <pred:emailList> ");

            if (!string.IsNullOrEmpty(email))
            {
                sbPayload.Append("                <tip1:email> ");
                sbPayload.Append("                   <tip1:email>" + EscapeXml(email) + "</tip1:email> ");
                sbPayload.Append("                   <tip1:tipo>peo</tip1:tipo> ");
                sbPayload.Append("                   <tip1:principale>true</tip1:principale> ");
                sbPayload.Append("                </tip1:email> ");
            }
            sbPayload.Append("             </pred:emailList> ");

            sbPayload.Append("          </pred:anagrafica> ");
            sbPayload.Append("       </pred:PredisponiAnagraficaRequest> ");
            sbPayload.Append("    </soapenv:Body> ");
            sbPayload.Append(" </soapenv:Envelope> ");

            var payload = sbPayload.ToString();

            // The SOAPAction value names the operation; CreateWebRequest sets it together with the
            // POST method and the text/xml content type.
            HttpWebRequest request = CreateWebRequest(url, "ProtocolloPT#predisponiAnagrafica");

            // UTF8Encoding.UTF8.GetBytes emits no byte-order mark, matching the utf-8 charset
            // declared in the content type; the stream is closed to complete the body before
            // GetResponse is called.
            byte[] byteData = UTF8Encoding.UTF8.GetBytes(payload);
            Stream postStream = request.GetRequestStream();
            postStream.Write(byteData, 0, byteData.Length);
            postStream.Close();

            string content;

            // GetResponse throws WebException when the server answers with an HTTP error status,
            // for example a SOAP fault returned with status 500.
            using (WebResponse resp = request.GetResponse())
            {
                using (StreamReader sr = new StreamReader(resp.GetResponseStream()))
                {
                    content = sr.ReadToEnd();

                    // The reply is searched in lower case for the opening tag, and the found index
                    // is applied to the original text, which drops the envelope and body openings.
                    // Removing the closing body and envelope tags leaves the response element as
                    // the single root XmlSerializer needs. If the tag is absent, IndexOf returns
                    // -1 and Substring throws ArgumentOutOfRangeException. Replace only matches
                    // the two closing tags written with nothing between them, and any prefix used
                    // inside the cut text must be declared on the response element itself.
                    content = content.Substring(content.ToLower().IndexOf("<ns8:predisponianagraficaresponse")).Replace("</soap:Body></soap:Envelope>", string.Empty);
                }
            }
            using (TextReader reader = new StringReader(content))
            {
                // Deserialize throws InvalidOperationException when the root element's name or
                // namespace does not match the mapping of PredisponiAnagraficaResponse.
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(PredisponiAnagraficaResponse));
                response = (PredisponiAnagraficaResponse)serializer.Deserialize(reader);
            }
            return response;
        }

        /// <summary>
        /// Metodo che ritorna l'anagrafica in su DALBENO
        /// </summary>
        /// <param name="codiceFiscale">Codice Fiscale Utente</param>
        /// <returns></returns>
        public InterrogaAnagraficaResponse InterrogaAnagrafica(string codiceFiscale)
        {
            // Looks up an entry by fiscal code alone; transport and parsing exceptions reach the
            // caller as in PredisponiAnagrafica.
            InterrogaAnagraficaResponse response = new InterrogaAnagraficaResponse();

            string url = this.endpointWS + "/services/protocollo/v1/interrogaAnagrafica";

            StringBuilder sbPayload = new StringBuilder();

            // Unlike PredisponiAnagrafica, the request element sets tipiGenerali as the default
            // namespace, so unprefixed children such as codice and codfis belong to it, while ns27
            // marks the interrogaAnagrafica elements.
            sbPayload.Append(" <soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"> ");
            sbPayload.Append(" 	<soap:Body> ");
            sbPayload.Append(" 		<ns27:InterrogaAnagraficaRequest ");
            sbPayload.Append(" 			xmlns=\"http://dalbeno.it/protocollo/schemixsd/tipiGenerali\" xmlns:ns2=\"http://dalbeno.it/protocollo/schemixsd/downloadRicevutaPec\" xmlns:ns3=\"http://dalbeno.it/protocollo/schemixsd/interrogaProtocollo\" xmlns:ns4=\"http://dalbeno.it/protocollo/schemixsd/dettagliPratica\" ");
            sbPayload.Append(" 			xmlns:ns5=\"http://dalbeno.it/protocollo/schemixsd/getEtichetta\" xmlns:ns6=\"http://dalbeno.it/protocollo/schemixsd/aggiornaProtocollo\" xmlns:ns7=\"http://dalbeno.it/protocollo/schemixsd/getTipiDoc\" xmlns:ns8=\"http://dalbeno.it/protocollo/schemixsd/predisponiAnagrafica\" ");
            sbPayload.Append(" 			xmlns:ns9=\"http://dalbeno.it/protocollo/schemixsd/tipiAnagrafica\" xmlns:ns10=\"http://dalbeno.it/protocollo/schemixsd/abilAperturaPratica\" xmlns:ns11=\"http://dalbeno.it/protocollo/schemixsd/getInfoClassifica\" xmlns:ns12=\"http://dalbeno.it/protocollo/schemixsd/inserisciProtocollo\" ");
            sbPayload.Append(" 			xmlns:ns13=\"http://dalbeno.it/protocollo/schemixsd/riprotocolla\" xmlns:ns14=\"http://dalbeno.it/protocollo/schemixsd/downloadBustaPec\" xmlns:ns15=\"http://dalbeno.it/protocollo/schemixsd/riprotPratica\" xmlns:ns16=\"http://dalbeno.it/protocollo/schemixsd/interrogaPratiche\" ");
            sbPayload.Append(" 			xmlns:ns17=\"http://dalbeno.it/protocollo/schemixsd/getRicevutePec\" xmlns:ns18=\"http://dalbeno.it/protocollo/schemixsd/aggiornaAnagrafica\" xmlns:ns19=\"http://dalbeno.it/protocollo/schemixsd/getRegistriClassPrat\" xmlns:ns20=\"http://dalbeno.it/protocollo/schemixsd/nuovaAnagrafica\" ");
            sbPayload.Append(" 			xmlns:ns21=\"http://dalbeno.it/protocollo/schemixsd/aperturaPratica\" xmlns:ns22=\"http://dalbeno.it/protocollo/schemixsd/downloadDocumento\" xmlns:ns23=\"http://dalbeno.it/protocollo/schemixsd/annullaProtocollo\" xmlns:ns24=\"http://dalbeno.it/protocollo/schemixsd/aggiornaPratica\" ");
            sbPayload.Append(" 			xmlns:ns25=\"http://dalbeno.it/protocollo/schemixsd/dettagliProtocollo\" xmlns:ns26=\"http://dalbeno.it/protocollo/schemixsd/getRegistriRicerca\" xmlns:ns27=\"http://dalbeno.it/protocollo/schemixsd/interrogaAnagrafica\" xmlns:ns28=\"http://dalbeno.it/protocollo/schemixsd/interrogaPrecedenti\"> ");
            sbPayload.Append(" 			<ns27:utente> ");
            sbPayload.Append(" 				<codice>" + this.configurazioneProtocollo.UserProtocollo + "</codice> ");
            sbPayload.Append(" 			</ns27:utente> ");
            // A null fiscal code yields an empty codfis element, because SecurityElement.Escape
            // returns null for null and string concatenation writes null as nothing.
            sbPayload.Append("            <codfis>" + EscapeXml(codiceFiscale) + "</codfis> ");
            sbPayload.Append(" 		</ns27:InterrogaAnagraficaRequest> ");
            sbPayload.Append(" 	</soap:Body> ");
            sbPayload.Append(" </soap:Envelope> ");

            var payload = sbPayload.ToString();

            HttpWebRequest request = CreateWebRequest(url, "ProtocolloPT#interrogaAnagrafica");

            byte[] byteData = UTF8Encoding.UTF8.GetBytes(payload);
            Stream postStream = request.GetRequestStream();
            postStream.Write(byteData, 0, byteData.Length);
            postStream.Close();

            string content;

            using (WebResponse resp = request.GetResponse())
            {
                using (StreamReader sr = new StreamReader(resp.GetResponseStream()))
                {
                    content = sr.ReadToEnd();

                    // Same cut as in PredisponiAnagrafica, keyed on the ns27 prefix; a reply that
                    // uses another prefix for this element makes Substring throw.
                    content = content.Substring(content.ToLower().IndexOf("<ns27:interrogaanagraficaresponse")).Replace("</soap:Body></soap:Envelope>", string.Empty);
                }
            }
            using (TextReader reader = new StringReader(content))
            {
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(InterrogaAnagraficaResponse));
                response = (InterrogaAnagraficaResponse)serializer.Deserialize(reader);
            }
            return response;
        }

        /// <summary>
        /// Creates a registry entry with the full personal data set: besides the name, fiscal code,
        /// address and email sent by PredisponiAnagrafica, it writes birth date, birth place, birth
        /// province and sex. Elements with no source value are sent empty.
        /// </summary>
        public NuovaAnagraficaResponse NuovaAnagrafica(string codiceFiscale, string cap, string cognome, string nome, DateTime dataNascita, string email, string indirizzo, string citta, string provincia, string cittaNascita, string provinciaNascita, string sesso)
        {
            NuovaAnagraficaResponse response = new NuovaAnagraficaResponse();

            string url = this.endpointWS + "/services/protocollo/v1/nuovaAnagrafica";

            StringBuilder sbPayload = new StringBuilder();

            sbPayload.Append(" <soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"> ");
            sbPayload.Append(" 	<soap:Body> ");
            sbPayload.Append(" 		<ns20:NuovaAnagraficaRequest ");
            sbPayload.Append(" 			xmlns=\"http://dalbeno.it/protocollo/schemixsd/tipiGenerali\" xmlns:ns2=\"http://dalbeno.it/protocollo/schemixsd/downloadRicevutaPec\" xmlns:ns3=\"http://dalbeno.it/protocollo/schemixsd/interrogaProtocollo\" xmlns:ns4=\"http://dalbeno.it/protocollo/schemixsd/dettagliPratica\" ");
            sbPayload.Append(" 			xmlns:ns5=\"http://dalbeno.it/protocollo/schemixsd/getEtichetta\" xmlns:ns6=\"http://dalbeno.it/protocollo/schemixsd/aggiornaProtocollo\" xmlns:ns7=\"http://dalbeno.it/protocollo/schemixsd/getTipiDoc\" xmlns:ns8=\"http://dalbeno.it/protocollo/schemixsd/predisponiAnagrafica\" ");
            sbPayload.Append(" 			xmlns:ns9=\"http://dalbeno.it/protocollo/schemixsd/tipiAnagrafica\" xmlns:ns10=\"http://dalbeno.it/protocollo/schemixsd/abilAperturaPratica\" xmlns:ns11=\"http://dalbeno.it/protocollo/schemixsd/getInfoClassifica\" xmlns:ns12=\"http://dalbeno.it/protocollo/schemixsd/inserisciProtocollo\" ");
            sbPayload.Append(" 			xmlns:ns13=\"http://dalbeno.it/protocollo/schemixsd/riprotocolla\" xmlns:ns14=\"http://dalbeno.it/protocollo/schemixsd/downloadBustaPec\" xmlns:ns15=\"http://dalbeno.it/protocollo/schemixsd/riprotPratica\" xmlns:ns16=\"http://dalbeno.it/protocollo/schemixsd/interrogaPratiche\" ");
            sbPayload.Append(" 			xmlns:ns17=\"http://dalbeno.it/protocollo/schemixsd/getRicevutePec\" xmlns:ns18=\"http://dalbeno.it/protocollo/schemixsd/aggiornaAnagrafica\" xmlns:ns19=\"http://dalbeno.it/protocollo/schemixsd/getRegistriClassPrat\" xmlns:ns20=\"http://dalbeno.it/protocollo/schemixsd/nuovaAnagrafica\" ");
            sbPayload.Append(" 			xmlns:ns21=\"http://dalbeno.it/protocollo/schemixsd/aperturaPratica\" xmlns:ns22=\"http://dalbeno.it/protocollo/schemixsd/downloadDocumento\" xmlns:ns23=\"http://dalbeno.it/protocollo/schemixsd/annullaProtocollo\" xmlns:ns24=\"http://dalbeno.it/protocollo/schemixsd/aggiornaPratica\" ");
            sbPayload.Append(" 			xmlns:ns25=\"http://dalbeno.it/protocollo/schemixsd/dettagliProtocollo\" xmlns:ns26=\"http://dalbeno.it/protocollo/schemixsd/getRegistriRicerca\" xmlns:ns27=\"http://dalbeno.it/protocollo/schemixsd/interrogaAnagrafica\" xmlns:ns28=\"http://dalbeno.it/protocollo/schemixsd/interrogaPrecedenti\"> ");
            sbPayload.Append(" 			<ns20:utente> ");
            sbPayload.Append(" 				<codice>" + this.configurazioneProtocollo.UserProtocollo + "</codice> ");
            sbPayload.Append(" 			</ns20:utente> ");
            sbPayload.Append("             <ns20:anagrafica> ");
            // Unlike PredisponiAnagrafica, empty inputs are not skipped: a null or empty value
            // produces an empty element such as <cap></cap>.
            sbPayload.Append("               <cap>" + EscapeXml(cap) + "</cap> ");
            sbPayload.Append("               <codAna></codAna> ");
            sbPayload.Append("               <codfis>" + EscapeXml(codiceFiscale) + "</codfis> ");
            sbPayload.Append("               <codQualDipe></codQualDipe> ");
            sbPayload.Append("               <codTipoAna></codTipoAna> ");
            sbPayload.Append("               <codTipolAna></codTipolAna> ");
            sbPayload.Append("               <cognome>" + EscapeXml(cognome) + "</cognome> ");

            // Formatted day/month/year, e.g. 5 March 1990 becomes '05/03/1990'; in a custom format
            // '/' stands for the current culture's date separator, so a culture that uses '.' or
            // '-' changes this output.
            sbPayload.Append("               <datanasc>" + dataNascita.ToString("dd/MM/yyyy") + "</datanasc> ");

            sbPayload.Append("               <denominaz></denominaz> ");
            // Combines surname, name and fiscal code: cognome 'AAA', nome 'BBB' and codiceFiscale
            // 'CF1' give 'AAA BBB - CF1'. Escaping applies to the joined text, and a null part
            // becomes empty, e.g. 'AAA  - CF1' when there is no name.
            sbPayload.Append("               <descAna>" + EscapeXml(cognome + " " + nome + " - " + codiceFiscale) + "</descAna> ");
            sbPayload.Append("               <desc_ana_2></desc_ana_2> ");
            sbPayload.Append("               <flImportGd></flImportGd> ");
            sbPayload.Append("               <flNoAlbero></flNoAlbero> ");
            sbPayload.Append("               <flUtilizzaProt></flUtilizzaProt> ");
            sbPayload.Append("               <indirizzo>" + EscapeXml(indirizzo) + "</indirizzo> ");
            sbPayload.Append("               <livAbil></livAbil> ");
            // citta is sent as localita, cittaNascita as locnasc and provinciaNascita as provnasc.
            sbPayload.Append("               <localita>" + EscapeXml(citta) + "</localita> ");
            sbPayload.Append("               <locnasc>" + EscapeXml(cittaNascita) + "</locnasc> ");
            sbPayload.Append("               <piva></piva> ");
            sbPayload.Append("               <nome>" + EscapeXml(nome) + "</nome> ");
            sbPayload.Append("               <provincia>" + EscapeXml(provincia) + "</provincia> ");
            sbPayload.Append("               <provnasc>" + EscapeXml(provinciaNascita) + "</provnasc> ");
            // sesso is written as given, and the ?? fallback turns null into an empty element.
            sbPayload.Append("               <sesso>" + (sesso ?? string.Empty) + "</sesso> ");
            sbPayload.Append("               <sigla></sigla> ");
            sbPayload.Append("               <stato></stato> ");
            sbPayload.Append("               <titolo></titolo> ");
            sbPayload.Append("                <emailList> ");
            // One emailAnagrafica is always sent, marked principal with type peo, even when email
            // is null or empty.
            sbPayload.Append("                   <emailAnagrafica> ");
            sbPayload.Append("                      <email>" + EscapeXml(email) + "</email> ");
            sbPayload.Append("                       <note></note> ");
            sbPayload.Append("                       <principale>true</principale> ");
            sbPayload.Append("                       <tipo>peo</tipo> ");
            sbPayload.Append("                   </emailAnagrafica> ");
            sbPayload.Append("                </emailList> ");

            sbPayload.Append("             </ns20:anagrafica> ");
            sbPayload.Append(" 		</ns20:NuovaAnagraficaRequest> ");
            sbPayload.Append(" 	</soap:Body> ");
            sbPayload.Append(" </soap:Envelope> ");

            var payload = sbPayload.ToString();

            HttpWebRequest request = CreateWebRequest(url, "ProtocolloPT#nuovaAnagrafica");

            byte[] byteData = UTF8Encoding.UTF8.GetBytes(payload);
            Stream postStream = request.GetRequestStream();
            postStream.Write(byteData, 0, byteData.Length);
            postStream.Close();

            string content;

            using (WebResponse resp = request.GetResponse())
            {
                using (StreamReader sr = new StreamReader(resp.GetResponseStream()))
                {
                    content = sr.ReadToEnd();

                    // Cut keyed on the ns20 prefix; a missing tag makes Substring throw, as in the
                    // other lookup methods.
                    content = content.Substring(content.ToLower().IndexOf("<ns20:nuovaanagraficaresponse")).Replace("</soap:Body></soap:Envelope>", string.Empty);
                }
            }
            using (TextReader reader = new StringReader(content))
            {
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(NuovaAnagraficaResponse));
                response = (NuovaAnagraficaResponse)serializer.Deserialize(reader);
            }
            return response;
        }


        /// <summary>
        /// Metodo che una volta predisposto il pagante(anagrafica) in Dalbeno procede alla protocollazione
        /// </summary>
        /// <param name="pagante"></param>
        /// <param name="listFileUploaded"></param>
        /// <param name="oggettoDocumento"></param>
        /// <param name="versoEstratto"></param>
        /// <returns></returns>
        public InserimentoProtocolloResponse InserisciProtocollo(Pagante pagante, List<Documento> listFileUploaded, string oggettoDocumento, verso versoEstratto)
        {
            // Returned on every path: on success it is replaced by the deserialized reply, and on
            // failure the catch sets esito and Items on this instance.
            InserimentoProtocolloResponse response = new InserimentoProtocolloResponse();

            try
            {
                // Registers the payer first. The call is inside the try, so any failure there,
                // including a SOAP fault, ends in the catch and no protocol is sent.
                PredisponiAnagraficaResponse anagrafica = this.PredisponiAnagrafica(pagante.CodiceFiscale, pagante.Cap, pagante.Cognome, pagante.Nome, pagante.DataNascita, pagante.Email, pagante.Indirizzo, pagante.Citta, pagante.Provincia, pagante.CittaNascita, pagante.ProvinciaNascita, pagante.Sesso);

                string mittente = string.Empty;

                // When esito is true, Item is cast to AnagraficaView, so a successful reply that
                // carries another item type throws InvalidCastException. When esito is false, the
                // protocol is still sent with an empty sender description.
                if (anagrafica.esito)
                {
                    mittente = ((AnagraficaView)anagrafica.Item).descAna;
                }

                #region Classificazione

                List<string> classificazioni = new List<string>();
                if (!string.IsNullOrEmpty(this.configurazioneProtocollo.Classificazione))
                {
                    // Levels are separated by ';': '1;4;2' becomes three entries that the payload
                    // numbers codiceLiv1=1, codiceLiv2=4 and codiceLiv3=2. Empty segments are
                    // kept, so '1;;2' sends an empty codiceLiv2.
                    classificazioni = this.configurazioneProtocollo.Classificazione.Split(';').ToList();
                }
                #endregion

                string url = this.endpointWS + "/services/protocollo/v1/inserisciProtocollo";

                StringBuilder sbPayloadProtocollazione = new StringBuilder();

                sbPayloadProtocollazione.Append(" <soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"> ");
                sbPayloadProtocollazione.Append("   <soap:Body> ");
                sbPayloadProtocollazione.Append("     <ns12:InserimentoProtocolloRequest ");
                // tipiGenerali is the default namespace, so unprefixed children such as codice,
                // descrizione, id, nome, primario and livelli belong to it, while ns12 marks the
                // inserisciProtocollo elements.
                sbPayloadProtocollazione.Append("           xmlns=\"http://dalbeno.it/protocollo/schemixsd/tipiGenerali\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns2=\"http://dalbeno.it/protocollo/schemixsd/downloadRicevutaPec\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns3=\"http://dalbeno.it/protocollo/schemixsd/interrogaProtocollo\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns4=\"http://dalbeno.it/protocollo/schemixsd/dettagliPratica\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns5=\"http://dalbeno.it/protocollo/schemixsd/getEtichetta\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns6=\"http://dalbeno.it/protocollo/schemixsd/aggiornaProtocollo\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns7=\"http://dalbeno.it/protocollo/schemixsd/getTipiDoc\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns8=\"http://dalbeno.it/protocollo/schemixsd/predisponiAnagrafica\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns9=\"http://dalbeno.it/protocollo/schemixsd/tipiAnagrafica\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns10=\"http://dalbeno.it/protocollo/schemixsd/abilAperturaPratica\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns11=\"http://dalbeno.it/protocollo/schemixsd/getInfoClassifica\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns12=\"http://dalbeno.it/protocollo/schemixsd/inserisciProtocollo\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns13=\"http://dalbeno.it/protocollo/schemixsd/riprotocolla\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns14=\"http://dalbeno.it/protocollo/schemixsd/downloadBustaPec\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns15=\"http://dalbeno.it/protocollo/schemixsd/riprotPratica\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns16=\"http://dalbeno.it/protocollo/schemixsd/interrogaPratiche\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns17=\"http://dalbeno.it/protocollo/schemixsd/getRicevutePec\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns18=\"http://dalbeno.it/protocollo/schemixsd/aggiornaAnagrafica\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns19=\"http://dalbeno.it/protocollo/schemixsd/getRegistriClassPrat\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns20=\"http://dalbeno.it/protocollo/schemixsd/nuovaAnagrafica\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns21=\"http://dalbeno.it/protocollo/schemixsd/aperturaPratica\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns22=\"http://dalbeno.it/protocollo/schemixsd/downloadDocumento\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns23=\"http://dalbeno.it/protocollo/schemixsd/annullaProtocollo\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns24=\"http://dalbeno.it/protocollo/schemixsd/aggiornaPratica\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns25=\"http://dalbeno.it/protocollo/schemixsd/dettagliProtocollo\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns26=\"http://dalbeno.it/protocollo/schemixsd/getRegistriRicerca\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns27=\"http://dalbeno.it/protocollo/schemixsd/interrogaAnagrafica\" ");
                sbPayloadProtocollazione.Append("           xmlns:ns28=\"http://dalbeno.it/protocollo/schemixsd/interrogaPrecedenti\"> ");
                sbPayloadProtocollazione.Append("           <ns12:utente> ");
                sbPayloadProtocollazione.Append("             <codice>" + this.configurazioneProtocollo.UserProtocollo + "</codice> ");
                sbPayloadProtocollazione.Append("           </ns12:utente> ");
                sbPayloadProtocollazione.Append("          <ns12:codiceUfficio>" + this.configurazioneProtocollo.CodiceUfficio + "</ns12:codiceUfficio> ");
                // The configured TipoDocumento value is what goes out as the registry code.
                sbPayloadProtocollazione.Append("          <ns12:codiceRegistro>" + this.configurazioneProtocollo.TipoDocumento + "</ns12:codiceRegistro> ");
                // Interpolating the enum writes the member name of versoEstratto as the element
                // text.
                sbPayloadProtocollazione.Append($"          <ns12:verso>{versoEstratto}</ns12:verso> ");
                sbPayloadProtocollazione.Append("          <ns12:oggetto>" + EscapeXml(oggettoDocumento) + "</ns12:oggetto> ");
                sbPayloadProtocollazione.Append("           <ns12:mittenti> ");
                sbPayloadProtocollazione.Append("              <ns12:mittente> ");
                sbPayloadProtocollazione.Append("                 <descrizione>" + EscapeXml(mittente) + "</descrizione> ");
                sbPayloadProtocollazione.Append("              </ns12:mittente> ");
                sbPayloadProtocollazione.Append("           </ns12:mittenti> ");
                // The uffici block is sent only when UfficioOperatore is set; its tipo child is
                // added only when TipoProtocollo is also set, so TipoProtocollo on its own is not
                // sent.
                if (!string.IsNullOrEmpty(this.configurazioneProtocollo.UfficioOperatore))
                {
                    sbPayloadProtocollazione.Append("        <ns12:uffici> ");
                    sbPayloadProtocollazione.Append("            <ns12:ufficio> ");
                    sbPayloadProtocollazione.Append("               <codice>" + this.configurazioneProtocollo.UfficioOperatore + "</codice> ");
                    if (!string.IsNullOrEmpty(this.configurazioneProtocollo.TipoProtocollo))
                    {
                        sbPayloadProtocollazione.Append("               <tipo>" + this.configurazioneProtocollo.TipoProtocollo + "</tipo> ");
                    }
                    sbPayloadProtocollazione.Append("            </ns12:ufficio> ");
                    sbPayloadProtocollazione.Append("         </ns12:uffici> ");
                }
                sbPayloadProtocollazione.Append("        <ns12:documenti> ");

                // Documents are ordered by Primario descending, so entries flagged primary come
                // first; OrderByDescending is stable, so the rest keep the caller's order. Each
                // document becomes its own nested ns12:documenti element inside the outer wrapper,
                // and lowercasing turns 'True' into 'true'. An empty list sends an empty wrapper,
                // while a null list throws and is reported through the catch.
                foreach (var f in listFileUploaded.OrderByDescending(g => g.Primario))
                {
                    sbPayloadProtocollazione.Append("<ns12:documenti><id>" + f.ID + "</id><nome>" + EscapeXml(f.FileName) + "</nome><primario>" + f.Primario.ToString().ToLower() + "</primario></ns12:documenti>");
                }

                sbPayloadProtocollazione.Append("      </ns12:documenti> ");

                // Split always returns at least one entry, so this block is written whenever
                // Classificazione is non-empty; level numbers start at 1 and follow the split
                // order.
                if (classificazioni != null && classificazioni.Any())
                {
                    int count = 1;
                    sbPayloadProtocollazione.Append("      <ns12:classifiche> ");
                    sbPayloadProtocollazione.Append("          <ns12:classifica> ");
                    sbPayloadProtocollazione.Append("              <livelli>");
                    foreach (var item in classificazioni)
                    {
                        // With count at 2 and item '4' this writes <codiceLiv2>4</codiceLiv2>;
                        // items are inserted without escaping.
                        sbPayloadProtocollazione.Append(string.Format("                  <codiceLiv{0}>{1}</codiceLiv{2}>", count, item, count));
                        count++;
                    }
                    sbPayloadProtocollazione.Append("              </livelli>");
                    sbPayloadProtocollazione.Append("          </ns12:classifica> ");
                    sbPayloadProtocollazione.Append("      </ns12:classifiche> ");
                }

                sbPayloadProtocollazione.Append("     </ns12:InserimentoProtocolloRequest> ");
                sbPayloadProtocollazione.Append("    </soap:Body> ");
                sbPayloadProtocollazione.Append(" </soap:Envelope> ");

                var payload = sbPayloadProtocollazione.ToString();

                // The full request is appended to the log file in the application base directory
                // before sending; the true argument opens the file for appending and creates it if
                // missing. A failure to write the log also ends in the catch.
                using (System.IO.StreamWriter file = new System.IO.StreamWriter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LogDalbeno.txt"), true))
                {
                    file.WriteLine(payload);
                }

                HttpWebRequest request = CreateWebRequest(url, "ProtocolloPT#inserisciProtocollo");

                byte[] byteData = UTF8Encoding.UTF8.GetBytes(payload);
                Stream postStream = request.GetRequestStream();
                postStream.Write(byteData, 0, byteData.Length);
                postStream.Close();

                string content;

                using (WebResponse resp = request.GetResponse())
                {
                    using (StreamReader sr = new StreamReader(resp.GetResponseStream()))
                    {
                        List<string> list = new List<string>();
                        content = sr.ReadToEnd();

                        // The raw reply is logged before any parsing, so a reply that later fails
                        // to parse is still in the file.
                        using (System.IO.StreamWriter file = new System.IO.StreamWriter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LogDalbeno.txt"), true))
                        {
                            file.WriteLine(content);
                        }

                        // The raw reply is stored in Items before parsing, so if the cut or
                        // deserialization throws, the catch can log it and return it with the
                        // exception text. On success the deserialized object replaces response,
                        // and this raw copy goes with it.
                        list.Add(content);
                        response.Items = list.ToArray();
                        // The reply element is looked up under the ns13 prefix, not the ns12
                        // prefix used in the request; a missing tag makes Substring throw
                        // ArgumentOutOfRangeException, which the catch turns into esito false.
                        content = content.Substring(content.ToLower().IndexOf("<ns13:inserimentoprotocolloresponse")).Replace("</soap:Body></soap:Envelope>", string.Empty);
                    }
                }

                using (TextReader reader = new StringReader(content))
                {
                    System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(InserimentoProtocolloResponse));
                    response = (InserimentoProtocolloResponse)serializer.Deserialize(reader);
                }
            }

            catch (Exception ex)
            {
                // Catches every exception from the try, whether network, SOAP fault, cast or
                // parse, and appends its text and any stored raw reply to the log. A failure while
                // writing the log here is not caught and reaches the caller.
                using (System.IO.StreamWriter file = new System.IO.StreamWriter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LogDalbeno.txt"), true))
                {
                    file.WriteLine(ex.ToString());

                    if (response.Items != null)
                    {
                        foreach (var item in response.Items)
                        {
                            file.WriteLine(item.ToString());
                        }
                    }
                }

                // The caller gets esito false and Items holding the raw reply, if one was read,
                // followed by the exception text; when no reply was read, Items holds only the
                // exception text.
                response.esito = false;
                List<string> newList = new List<string>();
                if (response.Items != null)
                {
                    foreach (var item in response.Items)
                    {
                        newList.Add(item.ToString());
                    }
                }

                newList.Add(ex.ToString());
                response.Items = newList.ToArray();
            }

            return response;
        }


        /// <summary>
        /// Metodo che preleva la richiesta UploadFileRequest e va a richiamare il sistema di protocollazione per caricare un file su Dalbeno
        /// </summary>
        /// <param name="pathFile"></param>
        /// <returns></returns>
        public string UploadFile(string pathFile)
        {
            // The empty string is the result whenever no file id is found.
            string response = string.Empty;
            try
            {
                UploadFileRequest request2 = new UploadFileRequest();
                // The whole file is read into memory and sent as binary data; a missing path
                // throws, and the general catch below then returns the empty string because the
                // exception text holds no reply.
                request2.binaryData = File.ReadAllBytes(pathFile);

                fileTransferService ws = new fileTransferService();
                // The file-transfer endpoint sits under the same UrlWs base as the protocol
                // operations, read from the configuration rather than from endpointWS.
                ws.Url = this.configurazioneProtocollo.UrlWs + "/services/filetransfer/v1";
                UploadFileResponse risposta = ws.uploadFile(request2);
                // A successful reply carries an UploadedFileType in Item, and its idFile is
                // returned; any other item type throws InvalidCastException and falls to the
                // general catch.
                response = ((UploadedFileType)risposta.Item).idFile;
            }
            catch (WebException ex)
            {
                // On an HTTP error status, the response body is read and the UploadFileResponse
                // element is cut out of it when present; the method still returns the empty string
                // on this path.
                if (ex.Response != null)
                {
                    using (var reader = new StreamReader(ex.Response.GetResponseStream()))
                    {
                        var exceptDalbeno = reader.ReadToEnd();
                        if (exceptDalbeno.ToLower().Contains("<ns3:uploadfileresponse xmlns"))
                        {
                            // The length runs from the opening tag through the end of the closing
                            // tag: with the opening at 100 and the 25-character closing tag at
                            // 400, the length is 400 + 25 − 100 = 325.
                            var lunghezzaUploadFileResponse = exceptDalbeno.IndexOf("</ns3:UploadFileResponse>") + "</ns3:UploadFileResponse>".Length - exceptDalbeno.IndexOf("<ns3:UploadFileResponse xmlns");
                            var uploadFileResponse = exceptDalbeno.Substring(exceptDalbeno.IndexOf("<ns3:UploadFileResponse xmlns"), lunghezzaUploadFileResponse);
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                string responsoDalbeno = ex2.ToString();
                // When the exception text contains an UploadFileResponse with esito="true", the id
                // is taken from that text; both checks are made on the lowercased text.
                if (responsoDalbeno.ToLower().Contains("<ns3:uploadfileresponse xmlns")
                    && responsoDalbeno.ToLower().Contains("esito=\"true\""))
                {
                    // The id lies between '<ns3:idFile>' (12 characters) and '</ns3:idFile>': with
                    // the opening tag at 50 and the closing tag at 65, the id starts at 62 and has
                    // 65 − 50 − 12 = 3 characters.
                    var lengthResponse = responsoDalbeno.IndexOf("</ns3:idFile>") - responsoDalbeno.IndexOf("<ns3:idFile>") - "<ns3:idFile>".Length;
                    response = responsoDalbeno.Substring(responsoDalbeno.IndexOf("<ns3:idFile>") + "<ns3:idFile>".Length, lengthResponse);
                }
            }

            return response;
        }

        /// <summary>
        /// Metodo che crea la web request
        /// </summary>
        /// <param name="url">Indirizzo dove chiamare la request</param>
        /// <param name="action">Funzione attiva nel provider</param>
        /// <returns></returns>
        private HttpWebRequest CreateWebRequest(string url, string action)
        {
            // Used by the three anagrafica calls and by InserisciProtocollo; nothing is sent yet,
            // because each caller writes the body and then calls GetResponse.
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
            webRequest.Headers.Add("SOAPAction", action);

            webRequest.ContentType = "text/xml;charset=\"utf-8\"";
            webRequest.Accept = "text/xml";
            webRequest.Method = "POST";
            return webRequest;
        }

        /// <summary>
        /// Replaces &lt;, &gt;, &amp;, " and ' with their XML entities, e.g. 'A&lt;B' becomes
        /// 'A&amp;lt;B'; null comes back as null, which concatenation then writes as nothing.
        /// </summary>
        private static string EscapeXml(string value)
        {
            return System.Security.SecurityElement.Escape(value);
        }

        /// <summary>
        /// Andiamo a prelevare i documenti caricati su dalbeno
        /// </summary>
        /// <param name="documenti"></param>
        /// <returns></returns>
        private DocumentoInsProto[] GetDocumenti(List<Documento> documenti)
        {
            List<DocumentoInsProto> protocollazioneDocumenti = new List<DocumentoInsProto>();
            foreach (var d in documenti)
            {
                protocollazioneDocumenti.Add(new DocumentoInsProto() { id = d.ID, nome = d.FileName, primario = d.Primario });
            }
            return protocollazioneDocumenti.ToArray();
        }

        /// <summary>
        /// Metodo che imposta la classificazione DALBENO per il protocollo
        /// </summary>
        /// <param name="classificazione"></param>
        /// <returns></returns>
        private Classifica[] GetClassifiche(string classificazione)
        {
            List<Classifica> classifiche = new List<Classifica>(){
                                            new Classifica(){Item = classificazione}
                                        };
            return classifiche.ToArray();
        }

        /// <summary>
        /// Metodo che preleva le informazioni dell'account dalbeno in uso
        /// </summary>
        /// <param name="codice"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        private Utente GetUtente(string codice, string password)
        {
            return new Utente() { ItemElementName = ItemChoiceType.codice, Item = codice, password = password };
        }

        /// <summary>
        /// Metodo che costruisce l'oggetto del documento
        /// </summary>
        /// <param name="importo"></param>
        /// <param name="valuta"></param>
        /// <param name="oggetto"></param>
        /// <returns></returns>
        private OggettoDoc GetOggettoDocumento(decimal? importo, string valuta, string oggetto)
        {
            if (importo != null)
            {
                return new OggettoDoc() { importo = importo.Value, importoSpecified = importo != null, oggetto = oggetto, valuta = valuta };
            }
            else
            {
                return new OggettoDoc() { importoSpecified = false, oggetto = oggetto, valuta = valuta };
            }
        }

        /// <summary>
        /// Metodo che prende i dati del mittente
        /// </summary>
        /// <param name="codiceFiscale">Codice Fiscale di riferimento</param>
        /// <param name="descrizione">Descrizione</param>
        /// <returns></returns>
        private MittenteInsProto[] GetMittentiInsProto(string codiceFiscale, string descrizione)
        {
            var lista = new List<MittenteInsProto>() { new MittenteInsProto() { codice = codiceFiscale, descrizione = descrizione } };
            return lista.ToArray();
        }
    }
}
