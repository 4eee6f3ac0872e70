/*
 * Builds the enrolment form page for one pupil, identified by fiscal code, or an empty preview of
 * that form. The action first settles identity: it reads SPID SAML or OpenID data from session,
 * may redirect to login, and may fetch and cache once-only registry data for the payer. It then
 * checks the enrolment window from system settings and validates the incoming hash against one it
 * recomputes. On a match it fills a ContenutoModels with one sub-model per configured module,
 * loading stored data for known users and defaults for new ones. Later modules read ids and
 * dropdowns left by earlier ones, and the action ends by logging the access and rendering
 * Contenuto.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.IO;
using System.Security.Policy;
using System.Web;
using System.Web.Mvc;
using Elnolor.Survey.ServiceIntegration;
using School.Net.DB;
using AlbeDex.Web.ANPR;
using iscrizioniNetMvc.DB;
using iscrizioniNetMvc.Models;
using System.Collections.Generic;
using iscrizioniNetMvc.Utility;
using System.Data.SqlClient;
using iscrizioniNetMvc.AreaCittadino;
using AlbeDex.SPID;
using AlbeDex.SPID.Model;
using System.Web.UI.WebControls;
using System.Runtime.Remoting.Contexts;
using iscrizioniNetMvc.AreaCittadino.Api.RegioneVeneto.Models;
using iscrizioniNetMvc.AreaCittadino.Api.RegioneVeneto;
using Newtonsoft.Json;
using iscrizioniNetMvc.AreaCittadino.Api.RegioneVeneto.Utils;
using iscrizioniNetMvc.Controllers;
using AlbeDex.SPID.OpenID.Classes;
using Newtonsoft.Json.Linq;
using DBTabellaSistema = School.Net.DB.DBTabellaSistema;
using DBSNUtenti = iscrizioniNetMvc.DB.DBSNUtenti;

namespace iscrizioniNetMvc.Controllers
{
    public partial class ContenutoController : Controller
    {
        /// <summary>
        /// Query parameters: codiceFiscale is the pupil's code; nuovoUtente is the string "false"
        /// for a known user; hash must equal the value recomputed below; preview "1" opens the form
        /// without the window checks. hashNuovaIscrizioneP is a Base64 "CODICE|fiscal code" pair
        /// for a new enrolment, daSPIDportaleGen "1" marks a request from the portal, and
        /// emailconfermata and cellulareconfermato override the contact fields of the payer
        /// modules. The action returns either the Contenuto view or a redirect to a Login action,
        /// and it writes session keys that later requests read.
        /// </summary>
        public ActionResult Contenuto2(string codiceFiscale, string nuovoUtente, string hash, string preview, string hashNuovaIscrizioneP = null, string codiceFiscalePagante = null, string daSPIDportaleGen = "0", string emailconfermata = null, string cellulareconfermato = null, string messaggio = null)
        {
            Logger.writeLog("entro in contenuto 2");
            Logger.writeLog($"da spid portalegen: {daSPIDportaleGen}");

            // Read once up front. It only matters in the no-SPID branch below, where it decides
            // whether a visitor without SPID or CIE is sent back to the login page.
            bool passwordSpidAttiva = DBGnc.BloccoPasswordSpidAttivo();

            if (codiceFiscale != null)
            {
                // The code is normalised before the presence lookup and before the hash is
                // recomputed, so both use the upper-case form. A null code is left as null.
                codiceFiscale = codiceFiscale.ToUpper();
            }

            // This runs before the SPID branches because the redirect test below lets an
            // already-enrolled pupil through even when no SPID data is in session.
            bool presenteInIscrizioni = DBSNLogin.ispresenteInIscrizioni(codiceFiscale);

            Logger.writeLog($"hasnuova iscrizione: {hashNuovaIscrizioneP}");

            // There are three mutually exclusive identity sources: a SAML assertion, an OpenID
            // userinfo payload, or neither. Both session values hold Base64 text, which is decoded
            // as UTF-8 before parsing.
            if (Session["SPID_SAMLResponse"] != null)
            {
                Logger.writeLog("sono connesso con spid");
                byte[] serData = Convert.FromBase64String(Session["SPID_SAMLResponse"].ToString());
                string assertion = System.Text.Encoding.UTF8.GetString(serData);
                AuthResponse SPIDResponse = new AuthResponse();
                SPIDResponse.Deserialize(assertion);

                // The SAML fiscal number becomes the payer code and overrides any
                // codiceFiscalePagante from the query. When it contains a hyphen, the second
                // hyphen-separated segment is kept and trimmed, so "AB-XYZ" yields "XYZ".
                // Otherwise the value is used whole.
                codiceFiscalePagante = SPIDResponse.User.FiscalNumber.Contains("-") ?
                SPIDResponse.User.FiscalNumber.Split('-')[1].ToString().Trim() : SPIDResponse.User.FiscalNumber;

                // The view receives the whole parsed SAML response, not only the fiscal number.
                ViewData["SPID_Response"] = SPIDResponse;
            }
            else if (Session["SPID_OPENID"] != null)
            {
                Logger.writeLog("sono connesso con spid openid");
                byte[] userinfo = Convert.FromBase64String(Session["SPID_OPENID"].ToString());
                // Unlike the SAML branch, the OpenID data does not set codiceFiscalePagante. It is
                // only handed to the view.
                Userinfo SPIDResponse = JsonConvert.DeserializeObject<Userinfo>(System.Text.Encoding.UTF8.GetString(userinfo));
                ViewData["SPID_Response_OPENID"] = SPIDResponse;
            }
            else
            {
                // Without SPID, the visitor goes back to login only when all five conditions hold:
                // the block flag is on, the request did not come from the portal (daSPIDportaleGen
                // is not "1"), there is no new-enrolment hash, the pupil is not yet in the
                // enrolment data, and this is not a preview. Any one exception lets the request
                // continue to the form.
                if (passwordSpidAttiva && daSPIDportaleGen != "1" && string.IsNullOrEmpty(hashNuovaIscrizioneP) && !presenteInIscrizioni && preview!="1")
                {
                    Logger.writeLog("non sono connesso con SPID/CIE");
                    return RedirectToAction("login", "Login");
                }
            }

            // This is the payer code linked to the pupil's record. It is used only as the fallback
            // search key for the once-only lookup below.
            var codiceFiscaleGenitore = DBSNPaganti.getCFPaganteDaCFUtente(codiceFiscale);

            // A once-only result cached by an earlier request is decoded and reused, so after a
            // successful call the external API is not queried again while that session key stays
            // set.
            if (Session["OnceOnly_Data"] != null)
            {
                byte[] dataOOD = Convert.FromBase64String(Session["OnceOnly_Data"].ToString());
                OnceOnlyData dataOOResult = JsonConvert.DeserializeObject<OnceOnlyData>(System.Text.Encoding.UTF8.GetString(dataOOD));
                ViewData["OnceOnly_Data"] = dataOOResult;
            }
            else if (!string.IsNullOrEmpty(codiceFiscalePagante) || !string.IsNullOrEmpty(codiceFiscaleGenitore))
            {
                // The lookup runs only for visitors with no SPID data in session. With SAML, the
                // payer code is set above, but this test still skips the call.
                if (Session["SPID_OPENID"] == null && Session["SPID_SAMLResponse"] == null)
                {
                    var codicefiscalecercato = string.Empty;

                    // An explicit payer code, from SAML or the query, takes priority over the code
                    // found through the pupil's record.
                    if (!string.IsNullOrEmpty(codiceFiscalePagante))
                    {
                        codicefiscalecercato = codiceFiscalePagante;
                    }
                    else
                    {
                        codicefiscalecercato = codiceFiscaleGenitore;
                    }

                    // These are the configuration rows filtered on IS_ACTIVE = true. The call
                    // below proceeds only when exactly one active row exists, so zero or several
                    // active rows skip the lookup with no error shown.
                    DataSet configurazioneAreaCittadino = DBGnc.GetSomeRowsFromTable("SN_AGID_AREA_CITTADINO_CONFIGURAZIONE", "IS_ACTIVE", true);

                    // The feature flag must be the string "1". Any other value skips the whole
                    // once-only lookup.
                    var attivazioneAreaCittadino = iscrizioniNetMvc.DB.DBTabellaSistema.getDatoByClasse("ATTIVA_AGID_AREA_CITTADINO").ToString();

                    if (attivazioneAreaCittadino == "1")
                    {
                        DBGNC.writeLog($"Area cittadino attiva");

                        if (configurazioneAreaCittadino.Tables[0].Rows.Count == 1)
                        {
                            DBGNC.writeLog($"Trovata confiurazione area cittadino per {configurazioneAreaCittadino.Tables[0].Rows[0]["NOME_API"].ToString()}");

                            // Only one API name is handled here. A configuration row that names
                            // any other API is ignored, and no data is loaded.
                            if (configurazioneAreaCittadino.Tables[0].Rows[0]["NOME_API"].ToString() == "RegioneVeneto")
                            {
                                var api = new TokenApi();
                                var once = new OnceOnlyApi();
                                var Utils = new iscrizioniNetMvc.AreaCittadino.Api.RegioneVeneto.Utils.Utils();

                                DBGNC.writeLog($"Recupero del token per API");

                                // The same configuration row supplies the username, password and
                                // token for the JWT request, and below it also supplies the
                                // service URL.
                                var jwt = api.GetJwtToken(
                                    configurazioneAreaCittadino.Tables[0].Rows[0]["USERNAME"].ToString(),
                                    configurazioneAreaCittadino.Tables[0].Rows[0]["PASSWORD"].ToString(),
                                    configurazioneAreaCittadino.Tables[0].Rows[0]["TOKEN"].ToString()
                                );

                                // An empty or null token stops here with only a log line, and the
                                // page renders without once-only data.
                                if (!string.IsNullOrEmpty(jwt))
                                {
                                    DBGNC.writeLog($"Token trovato. Si procede con la chiamata alla API OnceOnly");

                                    var result = once.OnceonlyFiscalCodeGet(
                                        codicefiscalecercato, configurazioneAreaCittadino.Tables[0].Rows[0]["URL_WS"].ToString(), jwt);

                                    // There are three outcomes: no response, a response whose
                                    // Result is not "OK" (logged with its error code and message),
                                    // or success. Only success changes state.
                                    if (result == null)
                                    {
                                        DBGNC.writeLog($"Errore durante la chiamata alla API di Once Only");
                                    }
                                    else if (result.Result != "OK")
                                    {
                                        DBGNC.writeLog($"Chiamata alla API di Once Only : {result.Result}-{result.Error.Code}-{result.Error.Message}");
                                    }
                                    else
                                    {
                                        DBGNC.writeLog($"Chiamata alla API di Once Only avvenuta con successo");

                                        // On success the API result is mapped to OnceOnlyData. It
                                        // is stored in session as Base64-encoded JSON, the same
                                        // encoding the cache branch above decodes, and it is also
                                        // given to the view for this request.
                                        var dataOOResult = Utils.CopyFrom(result);

                                        Session["OnceOnly_Data"] = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(dataOOResult)));

                                        ViewData["OnceOnly_Data"] = dataOOResult;
                                    }
                                }
                                else
                                {
                                    DBGNC.writeLog($"Token vuoto o null");
                                }
                            }
                        }
                    }
                }
            }

            // Both session flags are reset on every load of the form: no save done yet, and moving
            // forward allowed. Other actions of the flow read them.
            Session["salvataggio_effettuato"] = "false";
            Session["permetti_avanti"] = "true";            
            // ISCRIZIONE_NET is the on/off switch tested below, and the two dates bound the
            // enrolment window. All three values are trimmed before use.
            string connessioneSchoolNet = DBTabellaSistema.GetDatoByClasse("ISCRIZIONE_NET").ToString().Trim();
            string dataInizio = DBTabellaSistema.GetDatoByClasse("DATA_INIZIO_ISCRIZIONI").ToString().Trim();
            string dataFine = DBTabellaSistema.GetDatoByClasse("DATA_FINE_ISCRIZIONI").ToString().Trim();
            // This is the school-year label, built from the first four characters of
            // ANNO_SCOLASTICO parsed as an integer. For a value starting with year N the label is
            // "N-(N+1)". The label names the attachment folders read by the dieta, ISEE, SERVIZ003
            // and ALLEG001 modules.
            string annoScolastico = int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)).ToString() + "-" + (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString();
            // In both normal and preview mode, an ANNO_SCOLASTICO_ISCRIZIONI setting equal to
            // "successivo" (trimmed, case-insensitive) shifts the label one year on, to
            // "(N+1)-(N+2)". Any other value, or an empty one, keeps the current year.
            if (preview != "1" && DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI").ToString() != "")
            {
                if (DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI").ToString().Trim().ToLower() == "successivo")
                {
                    annoScolastico = (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString() + "-" + (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 2).ToString();
                }
            }
            else if (preview == "1" && DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI").ToString() != "" && DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI").ToString().Trim().ToLower() == "successivo")
            {
                annoScolastico = (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString() + "-" + (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 2).ToString();
            }
            // Dots are turned into colons, so a time written like "18.00" becomes "18:00" before
            // the contract end is parsed in the checks below.
            string dataFineContratto = DBTabellaSistema.GetDatoByClasse("DATA_FINE_CONTRATTO_ISCRIZIONI").ToString().Replace(".", ":");

            // The fallbacks make the window open-ended: an unparsable start counts as the earliest
            // possible date, and an unparsable end as the latest. Blank values are still rejected
            // by the explicit check further down.
            DateTime startDate = DateTime.MinValue;
            DateTime endDate = DateTime.MaxValue;
            //Controllo
            try
            {
                startDate = Convert.ToDateTime(dataInizio);
            }
            catch
            {
                startDate = DateTime.MinValue;
            }

            try
            {
                endDate = Convert.ToDateTime(dataFine);
            }
            catch
            {
                endDate = DateTime.MaxValue;
            }

            // The gates apply only outside preview. Each failure redirects to Login2 with the same
            // message, so the visitor cannot tell which check failed. The checks are: switch set
            // to "0", contract end before today (date part only), start or end blank, start later
            // than now, or end earlier than now.
            if (preview == null || preview != "1")
            {
                if (connessioneSchoolNet == "0")
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Le iscrizioni non sono ancora attive, contattare il gestore del servizio." });
                }
                if (Convert.ToDateTime(dataFineContratto).Date < DateTime.Now.Date)
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Le iscrizioni non sono ancora attive, contattare il gestore del servizio." });
                }
                if (dataInizio.Trim() == "" || dataFine.Trim() == "")
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Le iscrizioni non sono ancora attive, contattare il gestore del servizio." });
                }
                if (startDate > DateTime.Now)
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Le iscrizioni non sono ancora attive, contattare il gestore del servizio." });
                }
                if (endDate < DateTime.Now)
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Le iscrizioni non sono ancora attive, contattare il gestore del servizio." });
                }
            }


            //generazione hashCode
            string codeToHash = string.Empty;
            // For a known user the expected hash also mixes in that user's stored password,
            // Base64-encoded, so the link is tied to the current password. The parts are joined
            // with "&", giving "CODE&PWD64&KEY" here and "CODE&KEY" for a new user.
            if (nuovoUtente == "false")
            {
                Logger.writeLog("Utente esistente in iscrizioni");
                string passwordUtente = DBSNLogin.getPasswordSnIscrizioni(codiceFiscale);
                passwordUtente = Encoder.EncodeBase64(passwordUtente);

                // This branch only logs whether the request came from the portal. It does not
                // change the hash.
                if (daSPIDportaleGen == "1")
                {
                    Logger.writeLog("ho spid in sessione");
                }
                else
                {
                    Logger.writeLog("temp SPID null");
                }

                codeToHash = codiceFiscale + "&" + passwordUtente + "&" + ConfigurationHelper.ChiaveSegreta;
                Logger.writeLog("contenuto2 - Nuovo utente false");
            }
            else
            {
                // A new user has no stored password, so only the upper-cased fiscal code and the
                // secret key go into the hash.
                codeToHash = codiceFiscale + "&" + ConfigurationHelper.ChiaveSegreta;
            }

            // GetMd5Hash is applied to the joined string, and the result is compared with the hash
            // parameter as a plain string. Case and formatting therefore must match exactly.
            string compareHash = GenericHelper.GetMd5Hash(codeToHash);

            // Preview forces a new-user form for a fixed literal code and sets both hashes to "1",
            // so the comparison below always passes in preview.
            if (preview == "1")
            {
                nuovoUtente = "true";
                codiceFiscale = "CFCFCFCFCFCF";
                compareHash = "1";
                hash = "1";
            }

            // Logging hash.ToString() needs a non-null hash, which the preview branch guarantees
            // by setting it.
            Logger.writeLog("contenuto2 - hash: " + hash.ToString());
            Logger.writeLog("contenuto2 - compareHash: " + compareHash.ToString());

            if (compareHash == hash)
            {
                Logger.writeLog("hash conforme");

                // The presence check is repeated with the final code. A caller who sent any
                // nuovoUtente other than "false" is still treated as known when the pupil exists,
                // and every module below branches on this value.
                if (DBSNLogin.ispresenteInIscrizioni(codiceFiscale))
                {
                    nuovoUtente = "false";
                }

                // Both the Portale and the Servizi module groups must be active. If either is off,
                // no form is built and the visitor goes to Login2.
                if (!ConfigurationHelper.activeGroupModules((int)ModuliGroup.Portale) || !ConfigurationHelper.activeGroupModules((int)ModuliGroup.Servizi))
                {
                    return RedirectToAction("Login2", "Login", new { messaggio = "Moduli non attivati correttamente, contattare il gestore del servizio." });
                }

                // These ids are filled by the payer and pupil modules below, and each active
                // module overwrites the previous value. Later modules (delegates, services,
                // balances, stato iscrizione, customer) read whatever the last active module left.
                // Both ids stay 0 when no such module is active or when that module is new-user.
                int idUtente = 0;
                int idPagante = 0;
                ContenutoModels contenutoModel = new ContenutoModels();
                // The video list is initialised empty before AddRange, so the model always carries
                // a list even when the helper returns no videos.
                contenutoModel.ElencoVideo = new List<VideoModels>();

                contenutoModel.ElencoVideo.AddRange(VideoHelper.GetElencoVideoIscrizioni());

                // The save button is hidden in preview and for a user already confirmed. The
                // customer module near the end reads this same value to lock its external form.
                if (preview == "1" || DBSNUtenti.isConfermato(codiceFiscale))
                {
                    contenutoModel.displaySalva = "none";
                }
                else
                {
                    contenutoModel.displaySalva = "inline";
                }

                // A message from the query, such as one passed back by a redirect, is shown only
                // when non-empty.
                if (!string.IsNullOrEmpty(messaggio))
                {
                    contenutoModel.Messaggio = messaggio;
                }

                // The lower-cased, trimmed TIPOLOGIA_SCHOOLNET is kept in a local too, because the
                // balances module compares it with "t".
                contenutoModel.comune = DBTabellaSistema.GetDatoByClasse("COMUNE").ToString().Trim();
                string tipologiaSchoolNet = DBTabellaSistema.GetDatoByClasse("TIPOLOGIA_SCHOOLNET").ToString().Trim().ToLower();
                contenutoModel.tipologiaSchoolNet = tipologiaSchoolNet;
                contenutoModel.codiceFiscale = codiceFiscale.ToUpper();
                contenutoModel.nuovoUtente = nuovoUtente;
                contenutoModel.selectProvinciaNascita = DBSuperManager.GetProvinceDictionary();
                contenutoModel.selectProvincia = DBSuperManager.GetProvinceDictionary();
                contenutoModel.selectCittadinanza = DBSuperManager.GetStatiDictionaryCompleto();
                // These are the rows of service phrases, visible ones only, ordered by service.
                contenutoModel.collapseFrasiServizi = DBGNC.getSomeRowsFromTable("SN_FRASI_SERVIZI", "R_SERVIZIO", "TESTO", "isVisible", true, false, "R_SERVIZIO ASC");

                // With band choice enabled ("1"), all visible bands are offered; otherwise only
                // bands whose meal amount is above zero. Each label is assembled in SQL from
                // description, meal amount and ISEE range, and NULL amounts are shown as 0.
                if(DBTabellaSistema.GetDatoByClasse("ATTIVA_SCELTA_FASCE_ISCRIZIONI").ToString()=="1")
                    contenutoModel.selectFasce = DBGNC.getSomeRowsFromTableWhere("SN_FASCE", "CODICE", "DESCRIZIONE +' - Importo pasto €' + CAST(ISNULL(IMPORTO,0) AS NVARCHAR) + ' Da ISEE € '+  CAST(ISNULL(DA_ISEE,0) AS NVARCHAR) + ' a ISEE € '+  CAST(ISNULL(A_ISEE,0) AS NVARCHAR) ", "IsVisible=1", false, "descrizione asc");
                else
                    contenutoModel.selectFasce = DBGNC.getSomeRowsFromTableWhere("SN_FASCE", "CODICE", "DESCRIZIONE +' - Importo pasto €' + CAST(ISNULL(IMPORTO,0) AS NVARCHAR) + ' Da ISEE € '+  CAST(ISNULL(DA_ISEE,0) AS NVARCHAR) + ' a ISEE € '+  CAST(ISNULL(A_ISEE,0) AS NVARCHAR) ", "IMPORTO>0", false, "descrizione asc");
                // Schools flagged to be hidden from the enrolment portal are left out, and a NULL
                // flag counts as visible.
                contenutoModel.selectScuole = DBGNC.getSomeRowsFromTableWhere("SN_SCUOLE", "CODICE", "DESCRIZIONE", "isnull(NASCONDI_IN_PORTALE_ISCRIZIONI,0) = 0", false, " CODICE ASC");
                contenutoModel.selectDiete = DBSNUtenti.GetDiete();
                contenutoModel.daPortaleGen = "0";
                // Both ANPR settings become true only when the stored value is exactly "1".
                contenutoModel.AttivaIscrizioniDaANPR = DBTabellaPDND.GetDatoByClasse("ANPR.AttivaIscrizioniDaANPR").ToString() == "1";
                contenutoModel.BloccaCampiDaANPR = DBTabellaPDND.GetDatoByClasse("ANPR.IscrizioniBloccaCampiDaANPR").ToString() == "1";
                // Protocol filing counts as active when a protocol configuration exists for the
                // enrolment function.
                contenutoModel.ProtocollazioneAttiva = DBSNProtocollazione.GetConfigurazioneProtocolloAttivo(DBSNProtocollazione.FunzioniProtocollo.Iscrizioni) != null;

                // The three payer modules follow one pattern. A known user loads the stored payer
                // with fields locked; a new user starts from the new-enrolment hash and/or the
                // payer code. The last active module sets moduloPagAttivo and idPagante, and each
                // may replace the commune dropdowns.
                ModuloPAGANT001Models moduloPAGANT001Models = new ModuloPAGANT001Models();
                if (ConfigurationHelper.activeModules("PAGANT001"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        // Known user: the payer is looked up by the pupil's code, and its code and
                        // identity fields are locked ("1").
                        moduloPAGANT001Models = DBSNPaganti.getModuloPAGANT001Models(codiceFiscale, "block", "");
                        moduloPAGANT001Models.bloccaCFNIPG = "1";
                        // A commune dropdown is loaded only when the model has a province.
                        // Otherwise it keeps whatever an earlier module put there, or stays unset.
                        if (moduloPAGANT001Models.provinciaNascita != null && moduloPAGANT001Models.provinciaNascita != "")
                        {
                            contenutoModel.selectLuogoNascitaPagante = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = moduloPAGANT001Models.provinciaNascita, EscludiFrazioni = true });
                        }
                        if (moduloPAGANT001Models.provincia != null && moduloPAGANT001Models.provincia != "")
                        {
                            contenutoModel.selectCittaPagante = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = moduloPAGANT001Models.provincia, EscludiFrazioni = true });
                        }
                        moduloPAGANT001Models.bloccaCampi = "1";
                    }
                    else
                    {
                        // From here on the user is new. The hash, when present, seeds the payer's
                        // CODICE and fiscal code.
                        if (hashNuovaIscrizioneP != null)
                        {
                            // The decoded hash must split on '|' into exactly two parts: payer
                            // CODICE and fiscal code, so "12|ABC" gives CODICE 12 and code "ABC".
                            // With any other count the fields keep their defaults, but the code
                            // field is still locked.
                            var decodedHash = Encoder.DecodeBase64(hashNuovaIscrizioneP).Split('|');
                            if (decodedHash.Count() == 2)
                            {
                                moduloPAGANT001Models.CODICE = Convert.ToInt32(decodedHash.ElementAt(0));
                                moduloPAGANT001Models.codiceFiscale = decodedHash.ElementAt(1);
                            }
                            moduloPAGANT001Models.bloccaCFNIPG = "1";
                        }
                        else
                        {
                            // When there is no new-enrolment hash, CODICE 0 marks a payer not yet
                            // stored.
                            moduloPAGANT001Models.CODICE = 0;
                        }

                        // A payer code from SAML or the query locks the code field. If that payer
                        // is already in the enrolment data, the whole model is replaced by the
                        // stored one; else, if it is found in the main payer records, it is loaded
                        // from there. In both cases the values set above, including CODICE from
                        // the hash, come from the loaded model instead.
                        if (codiceFiscalePagante != null)
                        {
                            moduloPAGANT001Models.bloccaCFNIPG = "1";
                            moduloPAGANT001Models.codiceFiscale = codiceFiscalePagante;

                            if (DBSNPaganti.getPagantePresenteInIscrizioni(codiceFiscalePagante) > 0)
                            {
                                moduloPAGANT001Models = DBSNPaganti.getModuloPAGANT001Models("", "block", codiceFiscalePagante);
                            }
                            else if(DBSNPaganti.getPagantePresenteInSN(codiceFiscalePagante) > 0)
                            {
                                // The value returned by getPagantePresenteInSN serves both as the
                                // presence test (greater than 0) and as the record id used to load
                                // the payer.
                                idPagante = DBSNPaganti.getPagantePresenteInSN(codiceFiscalePagante);
                                moduloPAGANT001Models = DBSNPaganti.getModuloPAGANT001ModelsPGC(idPagante.ToString(), "block");
                            }
                            if (moduloPAGANT001Models.provinciaNascita != null && moduloPAGANT001Models.provinciaNascita != "")
                            {
                                contenutoModel.selectLuogoNascitaPagante = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = moduloPAGANT001Models.provinciaNascita, EscludiFrazioni = true });
                            }
                            if (moduloPAGANT001Models.provincia != null && moduloPAGANT001Models.provincia != "")
                            {
                                contenutoModel.selectCittaPagante = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = moduloPAGANT001Models.provincia, EscludiFrazioni = true });
                            }
                        }

                        // New-user payer fields stay editable, unlike the known-user branch, which
                        // sets bloccaCampi to "1".
                        moduloPAGANT001Models.moduloAttivo = "block";
                        moduloPAGANT001Models.bloccaCampi = "0";
                    }

                    // Confirmed contact values from the query override whatever was loaded or
                    // decoded, in both the known and the new case.
                    if (!string.IsNullOrEmpty(emailconfermata))
                    {
                        moduloPAGANT001Models.email = emailconfermata;
                    }
                    if (!string.IsNullOrEmpty(cellulareconfermato))
                    {
                        moduloPAGANT001Models.cellulare = cellulareconfermato;
                    }

                    // idPagante takes the final model's CODICE, overriding the id set in the
                    // lookup branch above. An active PAGANT002 or PAGANT004 overwrites it again.
                    idPagante = moduloPAGANT001Models.CODICE;
                    contenutoModel.moduloPagAttivo = "PAGANT001";
                }
                else
                {
                    // With PAGANT001 off, the model is still attached, hidden and unlocked, so the
                    // view and the theme conversion at the end can read it.
                    moduloPAGANT001Models.bloccaCampi = "0";
                    moduloPAGANT001Models.moduloAttivo = "none";
                }
                contenutoModel.moduloPAGANT001 = moduloPAGANT001Models;

                ModuloPAGANT002Models moduloPAGANT002Models = new ModuloPAGANT002Models();
                // This module follows the same flow as PAGANT001. It differs in that bloccaCampi
                // is never set and the new-user branch does not lock fields.
                if (ConfigurationHelper.activeModules("PAGANT002"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloPAGANT002Models = DBSNPaganti.getModuloPAGANT002Models(codiceFiscale, "block", "");
                        moduloPAGANT002Models.bloccaCFNIPG = "1";
                        if (moduloPAGANT002Models.provinciaNascita != null && moduloPAGANT002Models.provinciaNascita != "")
                        {
                            contenutoModel.selectLuogoNascitaPagante = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = moduloPAGANT002Models.provinciaNascita, EscludiFrazioni = true });
                        }
                        if (moduloPAGANT002Models.provincia != null && moduloPAGANT002Models.provincia != "")
                        {
                            contenutoModel.selectCittaPagante = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = moduloPAGANT002Models.provincia, EscludiFrazioni = true });
                        }
                    }
                    else
                    {
                        if (hashNuovaIscrizioneP != null)
                        {
                            var decodedHash = Encoder.DecodeBase64(hashNuovaIscrizioneP).Split('|');
                            if (decodedHash.Count() == 2)
                            {
                                moduloPAGANT002Models.CODICE = Convert.ToInt32(decodedHash.ElementAt(0));
                                moduloPAGANT002Models.codiceFiscale = decodedHash.ElementAt(1);
                            }
                            moduloPAGANT002Models.bloccaCFNIPG = "1";
                        }
                        else
                        {
                            moduloPAGANT002Models.CODICE = 0;
                        }

                        if (codiceFiscalePagante != null)
                        {
                            moduloPAGANT002Models.bloccaCFNIPG = "1";
                            moduloPAGANT002Models.codiceFiscale = codiceFiscalePagante;

                            if (DBSNPaganti.getPagantePresenteInIscrizioni(codiceFiscalePagante) > 0)
                            {
                                moduloPAGANT002Models = DBSNPaganti.getModuloPAGANT002Models("", "block", codiceFiscalePagante);
                            }
                            else if (DBSNPaganti.getPagantePresenteInSN(codiceFiscalePagante) > 0)
                            {
                                idPagante = DBSNPaganti.getPagantePresenteInSN(codiceFiscalePagante);
                                moduloPAGANT002Models = DBSNPaganti.getModuloPAGANT002ModelsPGC(idPagante.ToString(), "block");
                            }
                            if (moduloPAGANT002Models.provinciaNascita != null && moduloPAGANT002Models.provinciaNascita != "")
                            {
                                contenutoModel.selectLuogoNascitaPagante = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = moduloPAGANT002Models.provinciaNascita, EscludiFrazioni = true });
                            }
                            if (moduloPAGANT002Models.provincia != null && moduloPAGANT002Models.provincia != "")
                            {
                                contenutoModel.selectCittaPagante = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = moduloPAGANT002Models.provincia, EscludiFrazioni = true });
                            }
                        }
                        moduloPAGANT002Models.moduloAttivo = "block";
                    }

                    if (!string.IsNullOrEmpty(emailconfermata))
                    {
                        moduloPAGANT002Models.email = emailconfermata;
                    }
                    if (!string.IsNullOrEmpty(cellulareconfermato))
                    {
                        moduloPAGANT002Models.cellulare = cellulareconfermato;
                    }
                    idPagante = moduloPAGANT002Models.CODICE;
                    contenutoModel.moduloPagAttivo = "PAGANT002";
                }
                else
                {
                    moduloPAGANT002Models.moduloAttivo = "none";
                }
                contenutoModel.moduloPAGANT002 = moduloPAGANT002Models;

                // PAGANT004 follows the same flow. Here the confirmed email and phone are applied
                // only for new users, not to a loaded known payer.
                ModuloPAGANT004Models moduloPAGANT004Models = new ModuloPAGANT004Models();
                if (ConfigurationHelper.activeModules("PAGANT004"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloPAGANT004Models = DBSNPaganti.getModuloPAGANT004Models(codiceFiscale, "block", "");
                        moduloPAGANT004Models.bloccaCFNIPG = "1";
                        if (moduloPAGANT004Models.provinciaNascita != null && moduloPAGANT004Models.provinciaNascita != "")
                        {
                            contenutoModel.selectLuogoNascitaPagante = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = moduloPAGANT004Models.provinciaNascita, EscludiFrazioni = true });
                        }
                        if (moduloPAGANT004Models.provincia != null && moduloPAGANT004Models.provincia != "")
                        {
                            contenutoModel.selectCittaPagante = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = moduloPAGANT004Models.provincia, EscludiFrazioni = true });
                        }
                    }
                    else
                    {
                        if (hashNuovaIscrizioneP != null)
                        {
                            var decodedHash = Encoder.DecodeBase64(hashNuovaIscrizioneP).Split('|');
                            if (decodedHash.Count() == 2)
                            {
                                moduloPAGANT004Models.CODICE = Convert.ToInt32(decodedHash.ElementAt(0));
                                moduloPAGANT004Models.codiceFiscale = decodedHash.ElementAt(1);
                            }
                            moduloPAGANT004Models.bloccaCFNIPG = "1";
                        }
                        else
                        {
                            moduloPAGANT004Models.CODICE = 0;
                        }

                        if (codiceFiscalePagante != null)
                        {
                            moduloPAGANT004Models.bloccaCFNIPG = "1";
                            moduloPAGANT004Models.codiceFiscale = codiceFiscalePagante;

                            if (DBSNPaganti.getPagantePresenteInIscrizioni(codiceFiscalePagante) > 0)
                            {
                                moduloPAGANT004Models = DBSNPaganti.getModuloPAGANT004Models("", "block", codiceFiscalePagante);
                            }
                            else if (DBSNPaganti.getPagantePresenteInSN(codiceFiscalePagante) > 0)
                            {
                                idPagante = DBSNPaganti.getPagantePresenteInSN(codiceFiscalePagante);
                                moduloPAGANT004Models = DBSNPaganti.getModuloPAGANT004ModelsPGC(idPagante.ToString(), "block");
                            }
                            if (moduloPAGANT004Models.provinciaNascita != null && moduloPAGANT004Models.provinciaNascita != "")
                            {
                                contenutoModel.selectLuogoNascitaPagante = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = moduloPAGANT004Models.provinciaNascita, EscludiFrazioni = true });
                            }
                            if (moduloPAGANT004Models.provincia != null && moduloPAGANT004Models.provincia != "")
                            {
                                contenutoModel.selectCittaPagante = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = moduloPAGANT004Models.provincia, EscludiFrazioni = true });
                            }
                        }

                        if (!string.IsNullOrEmpty(emailconfermata))
                        {
                            moduloPAGANT004Models.email = emailconfermata;
                        }
                        if (!string.IsNullOrEmpty(cellulareconfermato))
                        {
                            moduloPAGANT004Models.cellulare = cellulareconfermato;
                        }
                        moduloPAGANT004Models.moduloAttivo = "block";
                    }
                    // Being last among the payer modules, an active PAGANT004 decides the final
                    // idPagante and moduloPagAttivo.
                    idPagante = moduloPAGANT004Models.CODICE;
                    contenutoModel.moduloPagAttivo = "PAGANT004";
                }
                else
                {
                    moduloPAGANT004Models.moduloAttivo = "none";
                }
                contenutoModel.moduloPAGANT004 = moduloPAGANT004Models;

                // The five pupil modules share one pattern. A known user loads the stored pupil; a
                // new user gets an empty model with the fiscal code filled in, blank sex and
                // CODICE 0. The last active module sets idUtente, and any of them may overwrite
                // the commune dropdowns.
                ModuloUTENTE001Models moduloUTENTE001Models = new ModuloUTENTE001Models();
                if (ConfigurationHelper.activeModules("UTENTE001"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloUTENTE001Models = DBSNUtenti.getModuloUTENTE001Models(codiceFiscale, "block");
                        if (moduloUTENTE001Models.provinciaNascita != null && moduloUTENTE001Models.provinciaNascita != "")
                        {
                            contenutoModel.selectLuogoNascita = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = moduloUTENTE001Models.provinciaNascita, EscludiFrazioni = true });
                        }
                        if (moduloUTENTE001Models.provincia != null && moduloUTENTE001Models.provincia != "")
                        {
                            contenutoModel.selectCitta = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = moduloUTENTE001Models.provincia, EscludiFrazioni = true });
                        }
                    }
                    else
                    {
                        moduloUTENTE001Models.moduloAttivo = "block";
                        moduloUTENTE001Models.sesso = "";
                        moduloUTENTE001Models.codiceFiscale = codiceFiscale;
                        moduloUTENTE001Models.CODICE = 0;

                        // For a new user, ANPR data kept in session as plain JSON (not Base64) is
                        // used only to preload the commune dropdowns for its birth and residence
                        // provinces. The pupil fields themselves are not filled here.
                        if (Session["DATI_UTENTE_DA_ANPR"] != null)
                        {
                            DatiAlunnoDaANPR userInfo = JsonConvert.DeserializeObject<DatiAlunnoDaANPR>(Session["DATI_UTENTE_DA_ANPR"].ToString());
                            if (!string.IsNullOrEmpty(userInfo.ProvinciaNascita))
                            {
                                contenutoModel.selectLuogoNascita = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = userInfo.ProvinciaNascita, EscludiFrazioni = true });
                            }
                            if (!string.IsNullOrEmpty(userInfo.ProvinciaResidenza))
                            {
                                contenutoModel.selectCitta = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = userInfo.ProvinciaResidenza, EscludiFrazioni = true });
                            }
                        }
                    }
                    // Known users get the stored CODICE and new users get 0. A later active pupil
                    // module overwrites this value.
                    idUtente = moduloUTENTE001Models.CODICE;
                }
                else
                {
                    moduloUTENTE001Models.moduloAttivo = "none";
                }
                contenutoModel.moduloUTENTE001 = moduloUTENTE001Models;

                // Same flow as UTENTE001, with its own model type and loader, and the same
                // overwrite of idUtente and the dropdowns.
                ModuloUTENTE002Models moduloUTENTE002Models = new ModuloUTENTE002Models();
                if (ConfigurationHelper.activeModules("UTENTE002"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloUTENTE002Models = DBSNUtenti.getModuloUTENTE002Models(codiceFiscale, "block");
                        if (moduloUTENTE002Models.provinciaNascita != null && moduloUTENTE002Models.provinciaNascita != "")
                        {
                            contenutoModel.selectLuogoNascita = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = moduloUTENTE002Models.provinciaNascita, EscludiFrazioni = true });
                        }
                        if (moduloUTENTE002Models.provincia != null && moduloUTENTE002Models.provincia != "")
                        {
                            contenutoModel.selectCitta = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = moduloUTENTE002Models.provincia, EscludiFrazioni = true });
                        }
                    }
                    else
                    {
                        moduloUTENTE002Models.moduloAttivo = "block";
                        moduloUTENTE002Models.codiceFiscale = codiceFiscale;
                        moduloUTENTE002Models.sesso = "";
                        moduloUTENTE002Models.CODICE = 0;

                        if (Session["DATI_UTENTE_DA_ANPR"] != null)
                        {
                            DatiAlunnoDaANPR userInfo = JsonConvert.DeserializeObject<DatiAlunnoDaANPR>(Session["DATI_UTENTE_DA_ANPR"].ToString());
                            if (!string.IsNullOrEmpty(userInfo.ProvinciaNascita))
                            {
                                contenutoModel.selectLuogoNascita = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = userInfo.ProvinciaNascita, EscludiFrazioni = true });
                            }
                            if (!string.IsNullOrEmpty(userInfo.ProvinciaResidenza))
                            {
                                contenutoModel.selectCitta = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = userInfo.ProvinciaResidenza, EscludiFrazioni = true });
                            }
                        }
                    }
                    idUtente = moduloUTENTE002Models.CODICE;
                }
                else
                {
                    moduloUTENTE002Models.moduloAttivo = "none";
                }
                contenutoModel.moduloUTENTE002 = moduloUTENTE002Models;

                // Same flow as UTENTE001, with its own model type and loader.
                ModuloUTENTE003Models moduloUTENTE003Models = new ModuloUTENTE003Models();
                if (ConfigurationHelper.activeModules("UTENTE003"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloUTENTE003Models = DBSNUtenti.getModuloUTENTE003Models(codiceFiscale, "block");
                        if (moduloUTENTE003Models.provinciaNascita != null && moduloUTENTE003Models.provinciaNascita != "")
                        {
                            contenutoModel.selectLuogoNascita = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = moduloUTENTE003Models.provinciaNascita, EscludiFrazioni = true });
                        }
                        if (moduloUTENTE003Models.provincia != null && moduloUTENTE003Models.provincia != "")
                        {
                            contenutoModel.selectCitta = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = moduloUTENTE003Models.provincia, EscludiFrazioni = true });
                        }
                    }
                    else
                    {
                        moduloUTENTE003Models.moduloAttivo = "block";
                        moduloUTENTE003Models.sesso = "";
                        moduloUTENTE003Models.codiceFiscale = codiceFiscale;
                        moduloUTENTE003Models.CODICE = 0;

                        if (Session["DATI_UTENTE_DA_ANPR"] != null)
                        {
                            DatiAlunnoDaANPR userInfo = JsonConvert.DeserializeObject<DatiAlunnoDaANPR>(Session["DATI_UTENTE_DA_ANPR"].ToString());
                            if (!string.IsNullOrEmpty(userInfo.ProvinciaNascita))
                            {
                                contenutoModel.selectLuogoNascita = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = userInfo.ProvinciaNascita, EscludiFrazioni = true });
                            }
                            if (!string.IsNullOrEmpty(userInfo.ProvinciaResidenza))
                            {
                                contenutoModel.selectCitta = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = userInfo.ProvinciaResidenza, EscludiFrazioni = true });
                            }
                        }
                    }
                    idUtente = moduloUTENTE003Models.CODICE;
                }
                else
                {
                    moduloUTENTE003Models.moduloAttivo = "none";
                }
                contenutoModel.moduloUTENTE003 = moduloUTENTE003Models;

                // Same flow as UTENTE001, with its own model type and loader.
                ModuloUTENTE004Models moduloUTENTE004Models = new ModuloUTENTE004Models();
                if (ConfigurationHelper.activeModules("UTENTE004"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloUTENTE004Models = DBSNUtenti.getModuloUTENTE004Models(codiceFiscale, "block");
                        if (moduloUTENTE004Models.provinciaNascita != null && moduloUTENTE004Models.provinciaNascita != "")
                        {
                            contenutoModel.selectLuogoNascita = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = moduloUTENTE004Models.provinciaNascita, EscludiFrazioni = true });
                        }
                        if (moduloUTENTE004Models.provincia != null && moduloUTENTE004Models.provincia != "")
                        {
                            contenutoModel.selectCitta = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = moduloUTENTE004Models.provincia, EscludiFrazioni = true });
                        }
                    }
                    else
                    {
                        moduloUTENTE004Models.moduloAttivo = "block";
                        moduloUTENTE004Models.sesso = "";
                        moduloUTENTE004Models.codiceFiscale = codiceFiscale;
                        moduloUTENTE004Models.CODICE = 0;

                        if (Session["DATI_UTENTE_DA_ANPR"] != null)
                        {
                            DatiAlunnoDaANPR userInfo = JsonConvert.DeserializeObject<DatiAlunnoDaANPR>(Session["DATI_UTENTE_DA_ANPR"].ToString());
                            if (!string.IsNullOrEmpty(userInfo.ProvinciaNascita))
                            {
                                contenutoModel.selectLuogoNascita = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = userInfo.ProvinciaNascita, EscludiFrazioni = true });
                            }
                            if (!string.IsNullOrEmpty(userInfo.ProvinciaResidenza))
                            {
                                contenutoModel.selectCitta = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = userInfo.ProvinciaResidenza, EscludiFrazioni = true });
                            }
                        }
                    }
                    idUtente = moduloUTENTE004Models.CODICE;
                }
                else
                {
                    moduloUTENTE004Models.moduloAttivo = "none";
                }
                contenutoModel.moduloUTENTE004 = moduloUTENTE004Models;

                // Same flow as UTENTE001. Being the last pupil module, an active UTENTE005 decides
                // the final idUtente.
                ModuloUTENTE005Models moduloUTENTE005Models = new ModuloUTENTE005Models();
                if (ConfigurationHelper.activeModules("UTENTE005"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloUTENTE005Models = DBSNUtenti.getModuloUTENTE005Models(codiceFiscale, "block");
                        if (moduloUTENTE005Models.provinciaNascita != null && moduloUTENTE005Models.provinciaNascita != "")
                        {
                            contenutoModel.selectLuogoNascita = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = moduloUTENTE005Models.provinciaNascita, EscludiFrazioni = true });
                        }
                        if (moduloUTENTE005Models.provincia != null && moduloUTENTE005Models.provincia != "")
                        {
                            contenutoModel.selectCitta = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = moduloUTENTE005Models.provincia, EscludiFrazioni = true });
                        }
                    }
                    else
                    {
                        moduloUTENTE005Models.moduloAttivo = "block";
                        moduloUTENTE005Models.sesso = "";
                        moduloUTENTE005Models.codiceFiscale = codiceFiscale;
                        moduloUTENTE005Models.CODICE = 0;

                        if (Session["DATI_UTENTE_DA_ANPR"] != null)
                        {
                            DatiAlunnoDaANPR userInfo = JsonConvert.DeserializeObject<DatiAlunnoDaANPR>(Session["DATI_UTENTE_DA_ANPR"].ToString());
                            if (!string.IsNullOrEmpty(userInfo.ProvinciaNascita))
                            {
                                contenutoModel.selectLuogoNascita = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = userInfo.ProvinciaNascita, EscludiFrazioni = true });
                            }
                            if (!string.IsNullOrEmpty(userInfo.ProvinciaResidenza))
                            {
                                contenutoModel.selectCitta = DBSuperManager.GetComuniDictionary(new DBSuperManager.GetComuniRequest() { Provincia = userInfo.ProvinciaResidenza, EscludiFrazioni = true });
                            }
                        }
                    }
                    idUtente = moduloUTENTE005Models.CODICE;
                }
                else
                {
                    moduloUTENTE005Models.moduloAttivo = "none";
                }
                contenutoModel.moduloUTENTE005 = moduloUTENTE005Models;

                //MODULO DELEGATI ACCESSO
                ModuloDELEGATIACCESSO001Models moduloDELEGATIACCESSO001Models = new ModuloDELEGATIACCESSO001Models();
                // This module relies on idPagante and idUtente left by the payer and pupil modules
                // above, so it must stay after them.
                if (ConfigurationHelper.activeModules("DELEGATIACCESSO001"))
                {
                    moduloDELEGATIACCESSO001Models.DelegatiAccesso = DBSNDelegatiAccesso.getDelegatiAccesso(idPagante, idUtente);
                    moduloDELEGATIACCESSO001Models.moduloAttivo = "block";
                }
                else
                {
                    moduloDELEGATIACCESSO001Models.moduloAttivo = "none";
                }
                contenutoModel.moduloDELEGATIACCESSO001 = moduloDELEGATIACCESSO001Models;

                ModuloStatoIscrizioneModels moduloStatoIscrizione = new ModuloStatoIscrizioneModels();
                // Only known users get an enrolment status section. For new users it is hidden.
                if (nuovoUtente.ToLower() == "false")
                {
                    moduloStatoIscrizione = GenericHelper.getModuloStatoIscrizioneModels(codiceFiscale, "block");
                    // With the AGID theme on, the handling deadline is the first enrolment date
                    // found for idUtente plus a configured number of days, or 30 when the setting
                    // is empty. Without an enrolment date, today is the base, so an empty setting
                    // gives today plus 30 days.
                    if(iscrizioniNetMvc.DB.DBTabellaSistema.getDatoByClasse("ABILITA_TEMA_AGID_ISCRIZIONI").ToString().Trim() == "1")
                    {
                        string iscrizione = DBGNC.getValoreCampoWhere("SN_ISCRIZIONI_UTENTI", "top 1 DATA_ISCRIZIONE", string.Format("CODICE = {0}", idUtente), "");

                        DateTime data;
                        if (!string.IsNullOrEmpty(iscrizione))
                        {
                            data = Convert.ToDateTime(iscrizione).Date;
                        }
                        else
                        {
                            data = DateTime.Now;
                        }
                        
                        string tpGiorni = iscrizioniNetMvc.DB.DBTabellaSistema.getDatoByClasse("ISCRIZIONI_AGID_GIORNI_GESTIONE_PRATICA")?.ToString();

                        int numeroGiorni = string.IsNullOrEmpty(tpGiorni) ? 30 : Convert.ToInt32(tpGiorni);

                        moduloStatoIscrizione.DataGestionePratica = data.AddDays(numeroGiorni).ToShortDateString();
                    }
                    // The protocol number and the protocol date come from the most recent row
                    // (CREATED_AT descending) for this pupil and the operation code in the filter.
                    // Two separate queries use the same filter.
                    if (DBTabellaSistema.GetDatoByClasse("ATTIVA_PROTOCOLLAZIONE_DOCUMENTI_AUTOMATICA").ToString() == "1")
                    {
                        moduloStatoIscrizione.NumeroProtocollo = DBGNC.getValoreCampoWhere("SN_PROTOCOLLO_DOCUMENTI", "top 1 CODICE_PROTOCOLLO",
                            $"R_UTENTE = {idUtente} AND R_OPERAZIONE = 6", "CREATED_AT desc");

                        moduloStatoIscrizione.DataProtocollo = DBGNC.getValoreCampoWhere("SN_PROTOCOLLO_DOCUMENTI", "top 1 DATA_PROTOCOLLO",
                            $"R_UTENTE = {idUtente} AND R_OPERAZIONE = 6", "CREATED_AT desc");
                    }
                }
                else
                {
                    moduloStatoIscrizione.moduloAttivo = "none";
                }
                contenutoModel.moduloStatoIscrizione = moduloStatoIscrizione;

                //MODULO SPUNTE
                ModuloSPUNTE001Models moduloSPUNTE001Models = new ModuloSPUNTE001Models();
                // New users get the SPUNTE checkboxes cleared, while known users get the stored
                // values.
                if (ConfigurationHelper.activeModules("SPUNTE001"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloSPUNTE001Models = DBSNUtenti.getModuloSPUNTE001Models(codiceFiscale, "block");
                    }
                    else
                    {
                        moduloSPUNTE001Models.moduloAttivo = "block";
                        moduloSPUNTE001Models.iscritto40 = false;
                        moduloSPUNTE001Models.handicap = false;
                    }
                }
                else
                {
                    moduloSPUNTE001Models.moduloAttivo = "none";
                }
                contenutoModel.moduloSPUNTE001 = moduloSPUNTE001Models;

                // LAVORO001 loads stored data for known users; new users get an empty, visible
                // model.
                ModuloLAVORO001Models moduloLAVORO001Models = new ModuloLAVORO001Models();
                if (ConfigurationHelper.activeModules("LAVORO001"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloLAVORO001Models = DBSNUtenti.getModuloLAVORO001Models(codiceFiscale, "block");
                    }
                    else
                    {
                        moduloLAVORO001Models.moduloAttivo = "block";
                    }
                }
                else
                {
                    moduloLAVORO001Models.moduloAttivo = "none";
                }
                contenutoModel.moduloLAVORO001 = moduloLAVORO001Models;

                ModuloFIGLI001Models moduloFIGLI001Models = new ModuloFIGLI001Models();
                // FIGLI001 is shown for both known and new users, and a loaded model is forced
                // visible.
                if (ConfigurationHelper.activeModules("FIGLI001"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloFIGLI001Models = DBSNUtenti.getModuloFIGLI001Models(codiceFiscale, "block");
                        moduloFIGLI001Models.moduloAttivo = "block";
                    }
                    else
                    {
                        moduloFIGLI001Models.moduloAttivo = "block";
                    }
                }
                else
                {
                    moduloFIGLI001Models.moduloAttivo = "none";
                }
                contenutoModel.moduloFIGLI001 = moduloFIGLI001Models;

                // The transport modules load stored choices only for known users. The add-stop
                // switch, the visible stop list and the lower-cased database name are set in every
                // active case, overwriting whatever the loader put there.
                ModuloTRASPORTO001Models moduloTRASPORTO001Models = new ModuloTRASPORTO001Models();
                if (ConfigurationHelper.activeModules("TRASPORTO001"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloTRASPORTO001Models = DBSNUtenti.getModuloTRASPORTO001Models(codiceFiscale, "block");
                    }
                    if (ConfigurationHelper.CanAddBusStop)
                    {
                        moduloTRASPORTO001Models.addBusStop = "block";
                    }
                    else
                    {
                        moduloTRASPORTO001Models.addBusStop = "none";
                    }
                    moduloTRASPORTO001Models.moduloAttivo = "block";
                    // Only stops marked visible in the enrolment portal are offered, sorted by
                    // description.
                    moduloTRASPORTO001Models.elencoFermate = DBGNC.getSomeRowsFromTableWhere("sn_fermate_trasporto", "ID", "DESCRIZIONE", "VISIBILE_PORTALE_ISCRIZIONI = 1", false, "DESCRIZIONE ASC");
                    moduloTRASPORTO001Models.nomeComune = DBTabellaSistema.GetDatoByClasse("NOME_DB").ToString().Trim().ToLower();
                }
                else
                {
                    moduloTRASPORTO001Models.moduloAttivo = "none";
                }
                contenutoModel.moduloTRASPORTO001 = moduloTRASPORTO001Models;

                // Same as TRASPORTO001, with its own model and loader.
                ModuloTRASPORTO002Models moduloTRASPORTO002Models = new ModuloTRASPORTO002Models();
                if (ConfigurationHelper.activeModules("TRASPORTO002"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloTRASPORTO002Models = DBSNUtenti.getModuloTRASPORTO002Models(codiceFiscale, "block");
                    }
                    if (ConfigurationHelper.CanAddBusStop)
                    {
                        moduloTRASPORTO002Models.addBusStop = "block";
                    }
                    else
                    {
                        moduloTRASPORTO002Models.addBusStop = "none";
                    }
                    moduloTRASPORTO002Models.moduloAttivo = "block";
                    moduloTRASPORTO002Models.elencoFermate = DBGNC.getSomeRowsFromTableWhere("sn_fermate_trasporto", "ID", "DESCRIZIONE", "VISIBILE_PORTALE_ISCRIZIONI = 1", false, "DESCRIZIONE ASC");
                    moduloTRASPORTO002Models.nomeComune = DBTabellaSistema.GetDatoByClasse("NOME_DB").ToString().Trim().ToLower();
                }
                else
                {
                    moduloTRASPORTO002Models.moduloAttivo = "none";
                }
                contenutoModel.moduloTRASPORTO002 = moduloTRASPORTO002Models;

                // GIORNI001 and GIORNI002 share the same model type and the same loader for known
                // users. They differ only in new-user defaults: all weekdays off here, all on in
                // GIORNI002.
                ModuloGIORNI001Models moduloGIORNI001Models = new ModuloGIORNI001Models();
                if (ConfigurationHelper.activeModules("GIORNI001"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloGIORNI001Models = DBSNUtenti.getGiorniRientro(codiceFiscale, "block");
                    }
                    else
                    {
                        moduloGIORNI001Models.moduloAttivo = "block";
                        moduloGIORNI001Models.LU = false;
                        moduloGIORNI001Models.MA = false;
                        moduloGIORNI001Models.ME = false;
                        moduloGIORNI001Models.GI = false;
                        moduloGIORNI001Models.VE = false;
                    }
                }
                else
                {
                    moduloGIORNI001Models.moduloAttivo = "none";
                }
                contenutoModel.moduloGIORNI001 = moduloGIORNI001Models;

                ModuloGIORNI001Models moduloGIORNI002Models = new ModuloGIORNI001Models();
                if (ConfigurationHelper.activeModules("GIORNI002"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloGIORNI002Models = DBSNUtenti.getGiorniRientro(codiceFiscale, "block");
                    }
                    else
                    {
                        moduloGIORNI002Models.moduloAttivo = "block";
                        moduloGIORNI002Models.LU = true;
                        moduloGIORNI002Models.MA = true;
                        moduloGIORNI002Models.ME = true;
                        moduloGIORNI002Models.GI = true;
                        moduloGIORNI002Models.VE = true;
                    }
                }
                else
                {
                    moduloGIORNI002Models.moduloAttivo = "none";
                }
                contenutoModel.moduloGIORNI002 = moduloGIORNI002Models;

                ModuloDIETA001Models moduloDIETA001Models = new ModuloDIETA001Models();
                if (ConfigurationHelper.activeModules("DIETA001"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloDIETA001Models = DBSNUtenti.getModuloDIETA001(codiceFiscale, "block");
                    }
                    else
                    {
                        moduloDIETA001Models.moduloAttivo = "block";
                        moduloDIETA001Models.dieta = "false";
                    }

                    // The text setting may be stored plain or in Base64. It is decoded only when
                    // it is non-empty and recognised as Base64; otherwise it is shown as stored.
                    // The same check recurs for the ISEE, saldo, allegati and note texts below.
                    moduloDIETA001Models.testo = DBTabellaSistema.GetDatoByClasse("TESTO_MODULO_DIETA2_ISCRIZIONI").ToString();
                    //Controllo il testo
                    if (moduloDIETA001Models.testo != null && moduloDIETA001Models.testo != "" && Encoder.IsBase64String(moduloDIETA001Models.testo))
                    {
                        moduloDIETA001Models.testo = Encoder.DecodeBase64(moduloDIETA001Models.testo);
                    }

                    moduloDIETA001Models.codiceFiscale = codiceFiscale;
                    // Uploaded diet files are listed from Contenuto/Allegati/<school year>/<fiscal
                    // code>/Dieta/. When that folder does not exist, ElencoFile keeps its default
                    // value.
                    string partDir = Server.MapPath("~/Contenuto/Allegati/" + annoScolastico + "/" + codiceFiscale + "/Dieta/");
                    if (Directory.Exists(partDir))
                    {
                        moduloDIETA001Models.ElencoFile = Directory.GetFiles(partDir);
                    }
                }
                else
                {
                    moduloDIETA001Models.moduloAttivo = "none";
                }
                contenutoModel.moduloDIETA001 = moduloDIETA001Models;

                // DIETA002 reads the same text key and the same attachment folder as DIETA001.
                ModuloDIETA002Models moduloDIETA002Models = new ModuloDIETA002Models();
                if (ConfigurationHelper.activeModules("DIETA002"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloDIETA002Models = DBSNUtenti.getModuloDIETA002(codiceFiscale, "block");
                    }
                    else
                    {
                        moduloDIETA002Models.moduloAttivo = "block";
                        moduloDIETA002Models.dieta = "false";
                    }

                    moduloDIETA002Models.testo = DBTabellaSistema.GetDatoByClasse("TESTO_MODULO_DIETA2_ISCRIZIONI").ToString();
                    //Controllo il testo
                    if (moduloDIETA002Models.testo != null && moduloDIETA002Models.testo != "" && Encoder.IsBase64String(moduloDIETA002Models.testo))
                    {
                        moduloDIETA002Models.testo = Encoder.DecodeBase64(moduloDIETA002Models.testo);
                    }

                    moduloDIETA002Models.codiceFiscale = codiceFiscale;
                    string partDir = Server.MapPath("~/Contenuto/Allegati/" + annoScolastico + "/" + codiceFiscale + "/Dieta/");
                    if (Directory.Exists(partDir))
                    {
                        moduloDIETA002Models.ElencoFile = Directory.GetFiles(partDir);
                    }
                }
                else
                {
                    moduloDIETA002Models.moduloAttivo = "none";
                }
                contenutoModel.moduloDIETA002 = moduloDIETA002Models;

                // Service enrolments are read by idUtente for known users and with -1 for new
                // users. The same split recurs in the ZALNOLIX and SERVIZ modules below.
                ModuloFASCIA001Models moduloFASCIA001Models = new ModuloFASCIA001Models();
                if (ConfigurationHelper.activeModules("FASCIA001"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloFASCIA001Models = DBSNUtenti.getModuloFASCIA001Models(codiceFiscale, "block");
                        moduloFASCIA001Models.iscrizioneServizi = DBSNServizi.getIscrizioniServizi(idUtente, "block", false);
                        moduloFASCIA001Models.moduloAttivo = "block";
                    }
                    else
                    {
                        moduloFASCIA001Models.iscrizioneServizi = DBSNServizi.getIscrizioniServizi(-1, "block", false);
                        moduloFASCIA001Models.moduloAttivo = "block";
                    }
                }
                else
                {
                    moduloFASCIA001Models.moduloAttivo = "none";
                }
                contenutoModel.moduloFASCIA001 = moduloFASCIA001Models;

                ModuloSERVZALNOLIX001Models moduloSERVZALNOLIX001Models = new ModuloSERVZALNOLIX001Models();
                if (ConfigurationHelper.activeModules("SERVZALNOLIX001"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloSERVZALNOLIX001Models = DBSNUtenti.getModuloSERVZALNOLIX001Models(idUtente);
                        moduloSERVZALNOLIX001Models.iscrizioneServizi = DBSNServizi.getIscrizioniServizi(idUtente, "block", false);
                        // Payment modes are read from the payer enrolment row whose codice equals
                        // idPagante, so they depend on the payer module chosen above.
                        moduloSERVZALNOLIX001Models.pagamentoScuolabus = DBGNC.getValoreCampo("SN_ISCRIZIONI_PAGANTI", "MODALITA_PAGAMENTO_SCUOLABUS_ZALNOLIX", "codice", idPagante.ToString(), "");
                        moduloSERVZALNOLIX001Models.pagamentoRefezione = DBGNC.getValoreCampo("SN_ISCRIZIONI_PAGANTI", "MODALITA_PAGAMENTO_REFEZIONE_ZALNOLIX", "codice", idPagante.ToString(), "");
                        moduloSERVZALNOLIX001Models.moduloAttivo = "block";
                    }
                    else
                    {
                        // New-user defaults: every day value, including the AL entry, is
                        // "nessuno", as is the school-bus payment mode, while the meal payment
                        // mode is empty.
                        moduloSERVZALNOLIX001Models.LUdss = "nessuno";
                        moduloSERVZALNOLIX001Models.MAdss = "nessuno";
                        moduloSERVZALNOLIX001Models.MEdss = "nessuno";
                        moduloSERVZALNOLIX001Models.GIdss = "nessuno";
                        moduloSERVZALNOLIX001Models.VEdss = "nessuno";
                        moduloSERVZALNOLIX001Models.ALdss = "nessuno";
                        moduloSERVZALNOLIX001Models.iscrizioneServizi = DBSNServizi.getIscrizioniServizi(-1, "block", false);
                        moduloSERVZALNOLIX001Models.pagamentoScuolabus = "nessuno";
                        moduloSERVZALNOLIX001Models.pagamentoRefezione = "";
                        moduloSERVZALNOLIX001Models.moduloAttivo = "block";
                    }
                }
                else
                {
                    moduloSERVZALNOLIX001Models.moduloAttivo = "none";
                }
                contenutoModel.moduloSERVZALNOLIX001 = moduloSERVZALNOLIX001Models;

                // The SERVIZ groups hold only the service enrolments and the display value; they
                // differ in model type and in the extras added by SERVIZ003 and SERVIZ004.
                ModuloSERVIZ001ModelsGroup moduloSERVIZ001ModelsGroup = new ModuloSERVIZ001ModelsGroup();
                if (ConfigurationHelper.activeModules("SERVIZ001"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloSERVIZ001ModelsGroup.iscrizioneServizi = DBSNServizi.getIscrizioniServizi(idUtente, "block", false);
                        moduloSERVIZ001ModelsGroup.moduloAttivo = "block";
                    }
                    else
                    {
                        moduloSERVIZ001ModelsGroup.iscrizioneServizi = DBSNServizi.getIscrizioniServizi(-1, "block", false);
                        moduloSERVIZ001ModelsGroup.moduloAttivo = "block";
                    }
                }
                else
                {
                    moduloSERVIZ001ModelsGroup.moduloAttivo = "none";
                }
                contenutoModel.moduloSERVIZ001Group = moduloSERVIZ001ModelsGroup;

                ModuloSERVIZ002ModelsGroup moduloSERVIZ002ModelsGroup = new ModuloSERVIZ002ModelsGroup();
                if (ConfigurationHelper.activeModules("SERVIZ002"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloSERVIZ002ModelsGroup.iscrizioneServizi = DBSNServizi.getIscrizioniServizi(idUtente, "block", false);
                        moduloSERVIZ002ModelsGroup.moduloAttivo = "block";
                    }
                    else
                    {
                        moduloSERVIZ002ModelsGroup.iscrizioneServizi = DBSNServizi.getIscrizioniServizi(-1, "block", false);
                        moduloSERVIZ002ModelsGroup.moduloAttivo = "block";
                    }
                }
                else
                {
                    moduloSERVIZ002ModelsGroup.moduloAttivo = "none";
                }
                contenutoModel.moduloSERVIZ002Group = moduloSERVIZ002ModelsGroup;

                ModuloSERVIZ003ModelsGroup moduloSERVIZ003ModelsGroup = new ModuloSERVIZ003ModelsGroup();
                if (ConfigurationHelper.activeModules("SERVIZ003"))
                {
                    // The fiscal code and the text are set before the branch, so both known and
                    // new users get them.
                    moduloSERVIZ003ModelsGroup.codiceFiscale = codiceFiscale;
                    moduloSERVIZ003ModelsGroup.testo = DBTabellaSistema.GetDatoByClasse("TESTO_MODULO_ALLEGATI").ToString();

                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloSERVIZ003ModelsGroup.iscrizioneServizi = DBSNServizi.getIscrizioniServizi(idUtente, "block", false);
                        moduloSERVIZ003ModelsGroup.moduloAttivo = "block";
                    }
                    else
                    {
                        moduloSERVIZ003ModelsGroup.iscrizioneServizi = DBSNServizi.getIscrizioniServizi(-1, "block", false);
                        moduloSERVIZ003ModelsGroup.moduloAttivo = "block";
                    }

                    // One attachment entry is built per service enrolment, holding the files in
                    // the subfolder named after that service's description, or an empty array when
                    // the folder is missing. Nothing is added when the fiscal code is empty, so
                    // the list then stays empty.
                    List<Allegati> allegati = new List<Allegati>();
                    foreach (var item in moduloSERVIZ003ModelsGroup.iscrizioneServizi)
                    {
                        var partDir = Server.MapPath("~/Contenuto/Allegati/" + annoScolastico + "/" + codiceFiscale + "/" + item.descrizione + "/");

                        if (codiceFiscale != null && codiceFiscale != "")
                        {
                            if (System.IO.Directory.Exists(partDir))
                            {
                                Allegati allegato = new Allegati();

                                allegato.ElencoFile = System.IO.Directory.GetFiles(partDir);
                                allegato.CodiceServizio = item.R_SERVIZIO;
                                allegato.allegatoObbligatorio = item.AllegatoObbligatorio;
                                allegati.Add(allegato);
                            }
                            else
                            {
                                Allegati allegato = new Allegati();

                                allegato.ElencoFile = new string[] { };
                                allegato.CodiceServizio = item.R_SERVIZIO;
                                allegato.allegatoObbligatorio = item.AllegatoObbligatorio;
                                allegati.Add(allegato);
                            }
                        }
                    }
                    moduloSERVIZ003ModelsGroup.Allegati = allegati;
                }
                else
                {
                    moduloSERVIZ003ModelsGroup.moduloAttivo = "none";
                }
                contenutoModel.moduloSERVIZ003Group = moduloSERVIZ003ModelsGroup;

                ModuloSERVIZ004ModelsGroup moduloSERVIZ004ModelsGroup = new ModuloSERVIZ004ModelsGroup();
                if (ConfigurationHelper.activeModules("SERVIZ004"))
                {
                    // Only transport lines that are not deleted and are visible in the enrolment
                    // portal are offered. The list is loaded for both known and new users.
                    moduloSERVIZ004ModelsGroup.elencoLinee = DBGNC.getSomeRowsFromTableWhere("sn_linee_trasporto", "ID", "DESCRIZIONE", "isdeleted = 0 AND VISIBILE_PORTALE_ISCRIZIONI = 1", false, "");
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloSERVIZ004ModelsGroup.iscrizioneServizi = DBSNServizi.getIscrizioniServizi(idUtente, "block", false);
                        moduloSERVIZ004ModelsGroup.moduloAttivo = "block";
                    }
                    else
                    {
                        moduloSERVIZ004ModelsGroup.iscrizioneServizi = DBSNServizi.getIscrizioniServizi(-1, "block", false);
                        moduloSERVIZ004ModelsGroup.moduloAttivo = "block";
                    }
                }
                else
                {
                    moduloSERVIZ004ModelsGroup.moduloAttivo = "none";
                }
                contenutoModel.moduloSERVIZ004Group = moduloSERVIZ004ModelsGroup;

                // SPEDIZIONE001 loads stored data for known users; new users get an empty, visible
                // model.
                ModuloSPEDIZIONE001Models moduloSPEDIZIONE001Models = new ModuloSPEDIZIONE001Models();
                if (ConfigurationHelper.activeModules("SPEDIZIONE001"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloSPEDIZIONE001Models = DBSNUtenti.getModuloSPEDIZIONI001(codiceFiscale, "block");
                    }
                    else
                    {
                        moduloSPEDIZIONE001Models.moduloAttivo = "block";
                    }
                }
                else
                {
                    moduloSPEDIZIONE001Models.moduloAttivo = "none";
                }
                contenutoModel.moduloSPEDIZIONE001 = moduloSPEDIZIONE001Models;

                moduloADISEE001Models moduloADISEE001Models = new moduloADISEE001Models();
                if (ConfigurationHelper.activeModules("ADISEE001"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloADISEE001Models = DBSNUtenti.getModuloADISEE001Models(codiceFiscale, "block");
                        // For a known user, an empty or zero ISEE becomes the default constant,
                        // and an empty expiry becomes one year from today as a short date string.
                        if(moduloADISEE001Models.isee == null || moduloADISEE001Models.isee == "" || moduloADISEE001Models.isee == "0")
                        {
                            moduloADISEE001Models.isee = Constants.DEFAULT_ISEE.ToString();
                        }
                        if(moduloADISEE001Models.scadenzaIsee == null || moduloADISEE001Models.scadenzaIsee == "")
                        {
                            moduloADISEE001Models.scadenzaIsee = DateTime.Now.AddYears(1).ToShortDateString();
                        }
                    }
                    else
                    {
                        // A new user starts with an empty ISEE value and expiry, and the visitor
                        // fills them in.
                        moduloADISEE001Models.moduloAttivo = "block";
                        moduloADISEE001Models.isee = "";
                        moduloADISEE001Models.scadenzaIsee = "";
                    }

                    moduloADISEE001Models.testo = DBTabellaSistema.GetDatoByClasse("TESTO_MODULO_ISEE").ToString();
                    //Controllo il testo
                    if (moduloADISEE001Models.testo != null && moduloADISEE001Models.testo != "" && Encoder.IsBase64String(moduloADISEE001Models.testo))
                    {
                        moduloADISEE001Models.testo = Encoder.DecodeBase64(moduloADISEE001Models.testo);
                    }
                    moduloADISEE001Models.codiceFiscale = codiceFiscale;
                    // ISEE files are listed from the Isee subfolder of the pupil's year folder,
                    // which ADISEE002 and ADISEE004 also read.
                    string partDir = Server.MapPath("~/Contenuto/Allegati/" + annoScolastico + "/" + codiceFiscale + "/Isee/");
                    if (Directory.Exists(partDir))
                    {
                        moduloADISEE001Models.ElencoFile = Directory.GetFiles(partDir);
                    }
                }
                else
                {
                    moduloADISEE001Models.moduloAttivo = "none";
                }
                contenutoModel.moduloADISEE001 = moduloADISEE001Models;

                moduloADISEE002Models moduloADISEE002Models = new moduloADISEE002Models();
                if (ConfigurationHelper.activeModules("ADISEE002"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloADISEE002Models = DBSNUtenti.getModuloADISEE002Models(codiceFiscale, "block");
                        if (moduloADISEE002Models.isee == null || moduloADISEE002Models.isee == "" || moduloADISEE002Models.isee == "0")
                        {
                            moduloADISEE002Models.isee = Constants.DEFAULT_ISEE.ToString();
                        }
                        if (moduloADISEE002Models.scadenzaIsee == null || moduloADISEE002Models.scadenzaIsee == "")
                        {
                            moduloADISEE002Models.scadenzaIsee = DateTime.Now.AddYears(1).ToShortDateString();
                        }
                        // Besides the ISEE and expiry defaults, ADISEE002 fills an empty protocol
                        // with a fixed default and sets empty delivery and release dates to one
                        // year from today.
                        if(moduloADISEE002Models.protocolloIsee == null || moduloADISEE002Models.protocolloIsee == "")
                        {
                            moduloADISEE002Models.protocolloIsee = "99999";
                        }
                        if(moduloADISEE002Models.consegnaIsee == null || moduloADISEE002Models.consegnaIsee == "")
                        {
                            moduloADISEE002Models.consegnaIsee = DateTime.Now.AddYears(1).ToShortDateString();
                        }
                        if (moduloADISEE002Models.rilascioIsee == null || moduloADISEE002Models.rilascioIsee == "")
                        {
                            moduloADISEE002Models.rilascioIsee = DateTime.Now.AddYears(1).ToShortDateString();
                        }
                    }
                    else
                    {
                        // New-user ADISEE002 clears every ISEE field to an empty string, with no
                        // defaults applied.
                        moduloADISEE002Models.moduloAttivo = "block";
                        moduloADISEE002Models.isee = "";
                        moduloADISEE002Models.scadenzaIsee = "";
                        moduloADISEE002Models.protocolloIsee = "";
                        moduloADISEE002Models.consegnaIsee = "";
                        moduloADISEE002Models.rilascioIsee = "";
                    }

                    moduloADISEE002Models.testo = DBTabellaSistema.GetDatoByClasse("TESTO_MODULO_ISEE").ToString();
                    //Controllo il testo
                    if (moduloADISEE002Models.testo != null && moduloADISEE002Models.testo != "" && Encoder.IsBase64String(moduloADISEE002Models.testo))
                    {
                        moduloADISEE002Models.testo = Encoder.DecodeBase64(moduloADISEE002Models.testo);
                    }

                    moduloADISEE002Models.codiceFiscale = codiceFiscale;
                    string partDir = Server.MapPath("~/Contenuto/Allegati/" + annoScolastico + "/" + codiceFiscale + "/Isee/");
                    if (System.IO.Directory.Exists(partDir))
                    {
                        moduloADISEE002Models.ElencoFile = Directory.GetFiles(partDir);
                    }
                }
                else
                {
                    moduloADISEE002Models.moduloAttivo = "none";
                }
                contenutoModel.moduloADISEE002 = moduloADISEE002Models;

                // ADISEE003 only gets the text. It has no attachment list and no fiscal code.
                ModuloADISEE003Models moduloADISEE003Models = new ModuloADISEE003Models();
                if (ConfigurationHelper.activeModules("ADISEE003"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloADISEE003Models = DBSNUtenti.getModuloADISEE003Models(codiceFiscale, "block");
                    }
                    else
                    {
                        moduloADISEE003Models.moduloAttivo = "block";
                    }

                    moduloADISEE003Models.testo = DBTabellaSistema.GetDatoByClasse("TESTO_MODULO_ISEE").ToString();
                    //Controllo il testo
                    if (moduloADISEE003Models.testo != null && moduloADISEE003Models.testo != "" && Encoder.IsBase64String(moduloADISEE003Models.testo))
                    {
                        moduloADISEE003Models.testo = Encoder.DecodeBase64(moduloADISEE003Models.testo);
                    }
                }
                else
                {
                    moduloADISEE003Models.moduloAttivo = "none";
                }
                contenutoModel.moduloADISEE003 = moduloADISEE003Models;


                // ADISEE004 applies no defaults for known users. Its new-user branch clears all
                // ISEE and DSU fields to empty strings.
                ModuloADISEE004Models moduloADISEE004Models = new ModuloADISEE004Models();
                if (ConfigurationHelper.activeModules("ADISEE004"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloADISEE004Models = DBSNUtenti.getModuloADISEE004Models(codiceFiscale, "block");
                    }
                    else
                    {
                        moduloADISEE004Models.moduloAttivo = "block";
                        moduloADISEE004Models.isee = "";
                        moduloADISEE004Models.scadenzaIsee = "";
                        moduloADISEE004Models.protocolloIsee = "";
                        moduloADISEE004Models.N_nucleoFamigliare = "";
                        moduloADISEE004Models.rilascioIsee = "";
                        moduloADISEE004Models.DSU = "";
                        moduloADISEE004Models.DataPresentazioneDSU = "";
                    }

                    moduloADISEE004Models.testo = DBTabellaSistema.GetDatoByClasse("TESTO_MODULO_ISEE").ToString();
                    //Controllo il testo
                    if (moduloADISEE004Models.testo != null && moduloADISEE004Models.testo != "" && Encoder.IsBase64String(moduloADISEE004Models.testo))
                    {
                        moduloADISEE004Models.testo = Encoder.DecodeBase64(moduloADISEE004Models.testo);
                    }

                    moduloADISEE004Models.codiceFiscale = codiceFiscale;
                    string partDir = Server.MapPath("~/Contenuto/Allegati/" + annoScolastico + "/" + codiceFiscale + "/Isee/");
                    if (Directory.Exists(partDir))
                    {
                        moduloADISEE004Models.ElencoFile = Directory.GetFiles(partDir);
                    }
                }
                else
                {
                    moduloADISEE004Models.moduloAttivo = "none";
                }
                contenutoModel.moduloADISEE004 = moduloADISEE004Models;

                ModuloADISEE005Models moduloADISEE005Models = new ModuloADISEE005Models();
                if (ConfigurationHelper.activeModules("ADISEE005"))
                {
                    // The text and the encrypted payer code are prepared first because, for a
                    // known user, the model is replaced by the stored one and these two values are
                    // copied onto it.
                    moduloADISEE005Models.Testo = DBTabellaSistema.GetDatoByClasse("TESTO_MODULO_ISEE").ToString();
                    moduloADISEE005Models.codiceFiscale = codiceFiscale;
                    // The payer code, not the pupil's, is encrypted with the same secret key used
                    // in the hashes.
                    moduloADISEE005Models.CodiceFiscaleCriptato = DBSuperManager.Encrypt(codiceFiscalePagante, ConfigurationHelper.ChiaveSegreta);

                    if (!string.IsNullOrEmpty(moduloADISEE005Models.Testo) && Encoder.IsBase64String(moduloADISEE005Models.Testo))
                    {
                        moduloADISEE005Models.Testo = Encoder.DecodeBase64(moduloADISEE005Models.Testo);
                    }
                    if (nuovoUtente.ToLower() == "false")
                    {
                        ModuloADISEE005Models moduloADISEE005Salvato = DBSNUtenti.getModuloADISEE005Models(codiceFiscale, "block");
                        if (moduloADISEE005Salvato != null)
                        {
                            moduloADISEE005Salvato.Testo = moduloADISEE005Models.Testo;
                            moduloADISEE005Salvato.CodiceFiscaleCriptato = moduloADISEE005Models.CodiceFiscaleCriptato;
                        }
                        moduloADISEE005Models = moduloADISEE005Salvato;
                    }
                    else
                    {
                        moduloADISEE005Models.moduloAttivo = "block";
                        moduloADISEE005Models.ISEE = string.Empty;
                        moduloADISEE005Models.DataScadenzaIsee = string.Empty;
                        moduloADISEE005Models.DataPresentazioneDSU = string.Empty;
                        moduloADISEE005Models.DataPresentazioneISEE = string.Empty;
                        moduloADISEE005Models.ProtocolloDSU = string.Empty;
                    }
                }
                else
                {
                    moduloADISEE005Models.moduloAttivo = "none";
                }
                contenutoModel.moduloADISEE005 = moduloADISEE005Models;

                // The stored school and class are loaded for known users. The renewal flags below
                // are computed for both cases.
                ModuloSCUCL001Models moduloSCUCL001Models = new ModuloSCUCL001Models();
                if (ConfigurationHelper.activeModules("SCUCL001"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloSCUCL001Models = DBSNUtenti.getModuloSCUCL001Models(codiceFiscale, "block");
                    }
                    else
                    {
                        moduloSCUCL001Models.moduloAttivo = "block";
                    }

                    // Rinnovo starts false and becomes true when a main pupil record with CODICE
                    // equal to idUtente exists. scuolaCambiata is then set when the model's school
                    // differs from that record's R_SCUOLA value.
                    moduloSCUCL001Models.Rinnovo = false;

                    Dictionary<string, string> studenteTrovatoiNISO = DBGNC.getSomeRowsFromTable("SN_UTENTI", "CODICE","R_SCUOLA","CODICE", idUtente, false);
                    if (studenteTrovatoiNISO.Count > 0)
                    {
                        moduloSCUCL001Models.Rinnovo = true;

                        if (moduloSCUCL001Models.rScuola != studenteTrovatoiNISO.First().Value)
                        {
                            moduloSCUCL001Models.scuolaCambiata = true;
                        }
                    }
                    // sceltaClasse is true only when the setting, trimmed and lower-cased, is "1".
                    var attivaSceltaClasse = DBTabellaSistema.GetDatoByClasse("ATTIVA_SCELTA_CLASSE_ISCRIZIONI").ToString().Trim().ToLower();
                    moduloSCUCL001Models.sceltaClasse = attivaSceltaClasse == "1" ? true : false;
                }
                else
                {
                    moduloSCUCL001Models.moduloAttivo = "none";
                }
                contenutoModel.moduloSCUCL001 = moduloSCUCL001Models;

                // The PAGAME modules load by pupil code for known users. For new users they load
                // by payer code only when that payer already exists in the enrolment data;
                // otherwise an empty visible model is kept.
                ModuloPAGAME001Models moduloPAGAME001Models = new ModuloPAGAME001Models();
                if (ConfigurationHelper.activeModules("PAGAME001"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloPAGAME001Models = DBSNPaganti.getModuloPAGAME001Models(codiceFiscale, "block","");
                    }
                    else
                    {
                        if (DBSNPaganti.getPagantePresenteInIscrizioni(codiceFiscalePagante) > 0)
                        {
                            moduloPAGAME001Models = DBSNPaganti.getModuloPAGAME001Models("", "block", codiceFiscalePagante);
                        }
                        moduloPAGAME001Models.moduloAttivo = "block";
                    }
                }
                else
                {
                    moduloPAGAME001Models.moduloAttivo = "none";
                }
                contenutoModel.moduloPAGAME001 = moduloPAGAME001Models;

                // Same flow as PAGAME001, with its own model and loader.
                ModuloPAGAME005Models moduloPAGAME005Models = new ModuloPAGAME005Models();
                if (ConfigurationHelper.activeModules("PAGAME005"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloPAGAME005Models = DBSNPaganti.getModuloPAGAME005Models(codiceFiscale, "block", "");
                    }
                    else
                    {
                        if (DBSNPaganti.getPagantePresenteInIscrizioni(codiceFiscalePagante) > 0)
                        {
                            moduloPAGAME005Models = DBSNPaganti.getModuloPAGAME005Models("", "block", codiceFiscalePagante);
                        }
                        moduloPAGAME005Models.moduloAttivo = "block";
                    }
                }
                else
                {
                    moduloPAGAME005Models.moduloAttivo = "none";
                }
                contenutoModel.moduloPAGAME005 = moduloPAGAME005Models;

                // Same flow as PAGAME001, with its own model and loader.
                ModuloPAGAME006Models moduloPAGAME006Models = new ModuloPAGAME006Models();
                if (ConfigurationHelper.activeModules("PAGAME006"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloPAGAME006Models = DBSNPaganti.getModuloPAGAME006Models(codiceFiscale, "block", "");
                    }
                    else
                    {
                        if (DBSNPaganti.getPagantePresenteInIscrizioni(codiceFiscalePagante) > 0)
                        {
                            moduloPAGAME006Models = DBSNPaganti.getModuloPAGAME006Models("", "block", codiceFiscalePagante);
                        }
                        moduloPAGAME006Models.moduloAttivo = "block";
                    }
                }
                else
                {
                    moduloPAGAME006Models.moduloAttivo = "none";
                }
                contenutoModel.moduloPAGAME006 = moduloPAGAME006Models;

                ModuloSALDO001Models moduloSALDO001Models = new ModuloSALDO001Models();
                // The balances section depends on TIPO_GESTIONE. With "pre" it lists per-service
                // balances; with any other value it sums overdue unpaid invoices.
                if (ConfigurationHelper.activeModules("SALDO001"))
                {
                    moduloSALDO001Models.moduloAttivo = "block";

                    if (DBTabellaSistema.GetDatoByClasse("TIPO_GESTIONE").ToString().Trim().ToLower() == "pre")
                    {
                        Dictionary<string, string> elencoSaldi = new Dictionary<string, string>();
                        Dictionary<string, string> elencoServizi = DBGNC.getSomeRowsFromTableWhere("SN_SERVIZI", "CODICE", "DESCRIZIONE", "VISIBILE_PORTALE_ISCRIZIONI = 1", false, "CODICE ASC");
                        // Each visible service contributes at most one entry. With tipologia "t"
                        // balances are per payer (idPagante), otherwise per pupil (idUtente).
                        // Service key "1" uses the original-balance query; any other service is
                        // added only when exactly one balance row matches, shown as "description
                        // 12.5€".
                        foreach (KeyValuePair<string, string> servizio in elencoServizi)
                        {
                            if (tipologiaSchoolNet == "t")
                            {
                                if (servizio.Key.ToString() == "1")
                                {
                                    var originalSaldo = DBGNC.GetOriginalSaldoPagante(idPagante.ToString());
                                    elencoSaldi.Add(servizio.Key.ToString(), servizio.Value + " " + originalSaldo + "€");
                                }
                                else
                                {
                                    Dictionary<string, string> saldoServizio = DBGNC.getSomeRowsFromTableWhere("SN_PAGANTI_SALDI_SERVIZI", "R_SERVIZIO",
                                        "SALDO", String.Format("R_PAGANTE={0} AND R_SERVIZIO={1}", idPagante, servizio.Key.ToString()), false, "R_SERVIZIO ASC ");
                                    if (saldoServizio.Count == 1)
                                    {
                                        foreach (KeyValuePair<string, string> saldo in saldoServizio)
                                        {
                                            elencoSaldi.Add(servizio.Key.ToString(), servizio.Value + " " + saldo.Value + "€");
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (servizio.Key.ToString() == "1")
                                {
                                    var originalSaldo = DBGNC.GetOriginalSaldo(idUtente.ToString());
                                    elencoSaldi.Add(servizio.Key.ToString(), servizio.Value + " " + originalSaldo + "€");
                                }
                                else
                                {
                                    Dictionary<string, string> saldoServizio = DBGNC.getSomeRowsFromTableWhere("SN_UTENTI_SERVIZI", "R_SERVIZIO",
                                        "SALDO", String.Format("R_UTENTE={0} AND R_SERVIZIO={1}", idUtente, servizio.Key.ToString()), false, "R_SERVIZIO ASC ");
                                    if (saldoServizio.Count == 1)
                                    {
                                        foreach (KeyValuePair<string, string> saldo in saldoServizio)
                                        {
                                            elencoSaldi.Add(servizio.Key.ToString(), servizio.Value + " " + saldo.Value + "€");
                                        }
                                    }
                                }
                            }
                        }
                        moduloSALDO001Models.elencoSaldi = elencoSaldi;
                    }
                    else
                    {
                        // This sums the IMPORTO of every unpaid invoice of idPagante whose due
                        // date is before today. The total uses format "00.00", so 4.5 reads
                        // "04.50". With no rows or a zero total, a fixed no-debt sentence is shown
                        // instead.
                        var tot_debito_da_pagare = 0.0;

                        Dictionary<string, string> elencoFatture = DBGNC.getSomeRowsFromTableWhere("SN_FATTURE", "CODICE", "IMPORTO", "R_PAGANTE=" + idPagante + " AND isnull(PAGATO,0)=0 and data_scadenza<'" + System.DateTime.Now.Date.ToShortDateString() + "'", false, "");
                        if (elencoFatture.Count > 0)
                        {
                            foreach (var fattura in elencoFatture)
                            {
                                tot_debito_da_pagare += Double.Parse(fattura.Value);
                            }

                            if (tot_debito_da_pagare == 0)
                            {
                                moduloSALDO001Models.testoFatture = "Non risultano fatture scadute da pagare.";
                            }
                            else
                            {
                                moduloSALDO001Models.testoFatture = elencoFatture.Count + "fatture non pagate per un debito totale di: " + tot_debito_da_pagare.ToString("00.00") + " euro.";
                            }
                        }
                        else
                        {
                            moduloSALDO001Models.testoFatture = "Non risultano fatture scadute da pagare.";
                        }
                    }
                }
                else
                {
                    moduloSALDO001Models.moduloAttivo = "none";
                }
                // The section text is read and decoded whether or not SALDO001 is active.
                moduloSALDO001Models.testoModuloSaldo = DBTabellaSistema.GetDatoByClasse("TESTO_MODULO_SALDO_ISCRIZIONI").ToString();
                //Controllo il testo
                if (moduloSALDO001Models.testoModuloSaldo != null && moduloSALDO001Models.testoModuloSaldo != "" && Encoder.IsBase64String(moduloSALDO001Models.testoModuloSaldo))
                {
                    moduloSALDO001Models.testoModuloSaldo = Encoder.DecodeBase64(moduloSALDO001Models.testoModuloSaldo);
                }
                contenutoModel.moduloSALDO001 = moduloSALDO001Models;

                // The declarations module carries an intro text, the list of declarations and a
                // setting that disables their checkboxes, passed to the view as stored.
                ModuloDICHIARA001Models moduloDICHIARA001Models = new ModuloDICHIARA001Models();
                if (ConfigurationHelper.activeModules("DICHIARA001"))
                {
                    moduloDICHIARA001Models.moduloAttivo = "block";
                    moduloDICHIARA001Models.testoIntroduzione = DBTabellaSistema.GetDatoByClasse("ISCRIZIONI_TESTO_INTRODUZIONE_DICHIARA").ToString();
                    moduloDICHIARA001Models.elencoDichiarazioni = DBSNUtenti.getDichiarazioni();
                    moduloDICHIARA001Models.disabilitaFlagIscrizioni = DBTabellaSistema.GetDatoByClasse("DISABILITA_FLAG_MODULO_DICHIARA_ISCRIZIONI").ToString();
                }
                else
                {
                    moduloDICHIARA001Models.moduloAttivo = "none";
                }
                contenutoModel.moduloDICHIARA001 = moduloDICHIARA001Models;

                ModuloALLEG001Models moduloALLEG001Models = new ModuloALLEG001Models();
                if (ConfigurationHelper.activeModules("ALLEG001"))
                {
                    moduloALLEG001Models.moduloAttivo = "block";
                    moduloALLEG001Models.codiceFiscale = codiceFiscale;

                    moduloALLEG001Models.testo = DBTabellaSistema.GetDatoByClasse("TESTO_MODULO_ALLEGATI").ToString();
                    //Controllo il testo
                    if (moduloALLEG001Models.testo != null && moduloALLEG001Models.testo != "" && Encoder.IsBase64String(moduloALLEG001Models.testo))
                    {
                        moduloALLEG001Models.testo = Encoder.DecodeBase64(moduloALLEG001Models.testo);
                    }                    

                    // The download control is shown only when the setting, trimmed, is "1".
                    if (DBTabellaSistema.GetDatoByClasse("ATTIVA_SCARICA_FILE_MODULO_ALLEGATI").ToString().Trim() == "1")
                    {
                        moduloALLEG001Models.displayScarica = "block";
                    }
                    else
                    {
                        moduloALLEG001Models.displayScarica = "none";
                    }

                    // These are files directly inside the pupil's folder for the school year.
                    // Subfolders such as Dieta and Isee are not included, because GetFiles without
                    // options lists only the top level.
                    var partDir = Server.MapPath("~/Contenuto/Allegati/" + annoScolastico + "/" + codiceFiscale + "/");
                    if (System.IO.Directory.Exists(partDir))
                    {
                        moduloALLEG001Models.ElencoFile = System.IO.Directory.GetFiles(partDir);
                    }
                }
                else
                {
                    moduloALLEG001Models.moduloAttivo = "none";
                }
                contenutoModel.moduloALLEG001 = moduloALLEG001Models;

                moduloTESTO001Models moduloTESTO001Models = new moduloTESTO001Models();

                if (ConfigurationHelper.activeModules("TESTO001"))
                {
                    moduloTESTO001Models.moduloAttivo = "block";
                    // Every row is visited and each assignment overwrites the previous one, so the
                    // text shown is the last row returned, decoded when it looks like Base64.
                    foreach (KeyValuePair<string, string> testo in DBGNC.getSomeRowsFromTable("SN_ISCRIZIONI_MODULO_TESTO_LIBERO", "ID", "TESTO", "1", "1", false))
                    {
                        if (!Encoder.IsBase64String(testo.Value))
                        {
                            moduloTESTO001Models.testo = testo.Value;
                        }
                        else
                        {
                            moduloTESTO001Models.testo = Encoder.DecodeBase64(testo.Value);
                        }
                    }
                }
                else
                {
                    moduloTESTO001Models.moduloAttivo = "none";
                }
                contenutoModel.moduloTESTO001 = moduloTESTO001Models;

                ModuloNOTE001Models moduloNOTE001Models = new ModuloNOTE001Models();
                if (ConfigurationHelper.activeModules("NOTE001"))
                {
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloNOTE001Models = DBSNUtenti.getModuloNOTE001(codiceFiscale, "block");
                    }
                    else
                    {
                        moduloNOTE001Models.moduloAttivo = "block";
                    }

                    // An empty label setting falls back to a default Italian prompt. A non-empty
                    // one is decoded when it is Base64.
                    moduloNOTE001Models.descLabel = DBTabellaSistema.GetDatoByClasse("TESTO_MODULO_NOTE").ToString().Trim();

                    if (moduloNOTE001Models.descLabel != null && moduloNOTE001Models.descLabel != "")
                    {
                        if (Encoder.IsBase64String(moduloNOTE001Models.descLabel))
                        {
                            moduloNOTE001Models.descLabel = Encoder.DecodeBase64(moduloNOTE001Models.descLabel);
                        }

                    }
                    else
                    {
                        moduloNOTE001Models.descLabel = "Inserire qui eventuali suggerimenti";
                    }

                    // Whether notes are mandatory is passed to the view as the trimmed setting
                    // string.
                    moduloNOTE001Models.noteObbligatorie = DBTabellaSistema.GetDatoByClasse("NOTE_OBBLIGATORIE_ISCRIZIONI").ToString().Trim();
                }
                else
                {
                    moduloNOTE001Models.moduloAttivo = "none";
                }
                contenutoModel.moduloNOTE001 = moduloNOTE001Models;

                ModuloCUSTOMER001Models moduloCUSTOMER001Models = new ModuloCUSTOMER001Models();
                if (ConfigurationHelper.activeModules("CUSTOMER001"))
                {
                    moduloCUSTOMER001Models.moduloAttivo = "block";

                    string urlEndPointCUSTOMERCompleto = DBTabellaSistema.GetDatoByClasse("END_POINT_CUSTOMER").ToString();

                    //Serve in caso di modifica utente per richiamare la guid 
                    if (nuovoUtente.ToLower() == "false")
                    {
                        // Known users reuse the CustomerGuid stored for idUtente, so the external
                        // form reopens the same record. New users get a fresh GUID on each page
                        // load.
                        Dictionary<string, string> CODICI_GUID = DBGNC.getSomeRowsFromTable("SN_ISCRIZIONI_UTENTI", "CODICE", "CustomerGuid", "CODICE", idUtente, false);
                        moduloCUSTOMER001Models.guidCustomer = CODICI_GUID.First().Value;
                    }
                    else
                    {
                        moduloCUSTOMER001Models.guidCustomer = Guid.NewGuid().ToString();
                    }
                    string locked = "0";

                    if (contenutoModel.displaySalva == "none")
                    {
                        locked = "1";
                    }

                    // Parameters are appended with '&', so the configured endpoint must already
                    // carry a query string. locked is "1" exactly when the save button is hidden,
                    // as for a confirmed user or a preview.
                    moduloCUSTOMER001Models.endPointCustomer = urlEndPointCUSTOMERCompleto + $"&externalGuid={moduloCUSTOMER001Models.guidCustomer}&locked={locked}";

                }
                else
                {
                    moduloCUSTOMER001Models.moduloAttivo = "none";
                }
                contenutoModel.moduloCUSTOMER001 = moduloCUSTOMER001Models;

                // DOCUMENTAZIONI001 carries only its display value.
                ModuloDOCUMENTAZIONI001Models moduloDOCUMENTAZIONI001Models = new ModuloDOCUMENTAZIONI001Models();
                if (ConfigurationHelper.activeModules("DOCUMENTAZIONI001"))
                {
                    moduloDOCUMENTAZIONI001Models.moduloAttivo = "block";
                }
                else
                {
                    moduloDOCUMENTAZIONI001Models.moduloAttivo = "none";
                }

                contenutoModel.moduloDOCUMENTAZIONI001 = moduloDOCUMENTAZIONI001Models;



                // VACCINAZIONE001 loads the stored answer for known users; new users start as not
                // vaccinated.
                ModuloVACCINAZIONE001Models moduloVACCINAZIONE001Models = new ModuloVACCINAZIONE001Models();
                if (ConfigurationHelper.activeModules("VACCINAZIONE001"))
                {               
                    if (nuovoUtente.ToLower() == "false")
                    {
                        moduloVACCINAZIONE001Models = DBSNUtenti.getVaccinazione(codiceFiscale, "block");
                    }
                    else
                    {
                        moduloVACCINAZIONE001Models.moduloAttivo = "block";
                        moduloVACCINAZIONE001Models.vaccinato = false;
                    }
                }
                else
                {
                    moduloVACCINAZIONE001Models.moduloAttivo = "none";
                }
                contenutoModel.moduloVACCINAZIONE001 = moduloVACCINAZIONE001Models;

                // Both branches build the same string, so the save hash is the MD5 of fiscal code
                // and secret key for every user. It leaves out the password used in the access
                // hash above, so it does not change when the password does.
                string stringaDaConversionePerHashSalvataggio = string.Empty;
                if (nuovoUtente == "false")
                {
                    stringaDaConversionePerHashSalvataggio = codiceFiscale + "&" + ConfigurationHelper.ChiaveSegreta;
                }
                else
                {
                    stringaDaConversionePerHashSalvataggio = codiceFiscale + "&" + ConfigurationHelper.ChiaveSegreta;
                }
                contenutoModel.hashSalvataggio = GenericHelper.GetMd5Hash(stringaDaConversionePerHashSalvataggio);

                //AGGIUNTA DEL CONTEGGIO DEGLI ACCESSI NEL REGISTRO ACCESSI
                try
                {
                    // Access counting is best-effort: any exception is only logged, and the form
                    // still renders.
                    string Utente = codiceFiscale;
                    string sTipoUtente = "Da Login";

                    ArrayList lbCampi = new ArrayList();
                    ArrayList lbValore = new ArrayList();

                    lbCampi.Add("Utente");
                    lbCampi.Add("Sorgente");

                    lbValore.Add(Utente);
                    lbValore.Add("PI");

                    // This looks up the registry row for this fiscal code with source "PI".
                    DataSet ds = DBGnc.GetSomeRowsFromTable("SN_ACCESSI", lbCampi, lbValore);

                    //LO UTENTE ERA GIA PRESENTE
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // A count that cannot be read converts to 0, so the stored count becomes
                        // 1. Both updates locate the row by the Utente column.
                        int nAccessi = Utility.ConvertHelper.To<int>(ds.Tables[0].Rows[0]["NumeroAccessi"].ToString(), 0);
                        DBGnc.UpdateCampo("SN_ACCESSI", "Utente", "NumeroAccessi", Utente, nAccessi + 1);
                        DBGnc.UpdateCampo("SN_ACCESSI", "Utente", "UltimoAccesso", Utente, DateTime.Now);
                    }
                    //NUOVO UTENTE
                    else
                    {
                        // The new row is built from the table's empty structure so that column
                        // names and types match, and both time columns get the current time.
                        DataSet dsStruct = DBGnc.GetStruct("SN_ACCESSI");

                        DataRow dr = dsStruct.Tables[0].NewRow();

                        dr["Utente"] = Utente;
                        dr["TipoUtente"] = sTipoUtente;
                        dr["NumeroAccessi"] = 1;
                        dr["Sorgente"] = "PI";
                        dr["UltimoAccesso"] = DateTime.Now;
                        dr["TelvilioMarcaOra"] = DateTime.Now;

                        // Rows.Add with ItemArray adds the values as a new row, because dr came
                        // from NewRow and is not yet part of the table.
                        dsStruct.Tables[0].Rows.Add(dr.ItemArray);

                        DBGnc.Insert(dsStruct, "SN_ACCESSI");
                     }
                }
                catch (Exception ex)
                {
                    Logger.writeLog("Errore registro accesso Portale iscrizioni: " + ex.ToString());
                }

                // With the AGID theme, date strings in every module go through ToBootstrapDate
                // just before rendering, after all modules are filled. Lists use ?.ForEach, so
                // lists never loaded are skipped. Single-model fields are converted whether or not
                // their module is active.
                if(DBTabellaSistema.GetDatoByClasse("ABILITA_TEMA_AGID_ISCRIZIONI").ToString() == "1")
                {
                    contenutoModel.moduloPAGANT001.dataNascita = ToBootstrapDate(contenutoModel.moduloPAGANT001.dataNascita);
                    contenutoModel.moduloPAGANT002.dataNascita = ToBootstrapDate(contenutoModel.moduloPAGANT002.dataNascita);
                    contenutoModel.moduloPAGANT004.dataNascita = ToBootstrapDate(contenutoModel.moduloPAGANT004.dataNascita);
                    contenutoModel.moduloPAGANT004.scadenzaDocumento = ToBootstrapDate(contenutoModel.moduloPAGANT004.scadenzaDocumento);
                    contenutoModel.moduloUTENTE001.dataNascita = ToBootstrapDate(contenutoModel.moduloUTENTE001.dataNascita);
                    contenutoModel.moduloUTENTE002.dataNascita = ToBootstrapDate(contenutoModel.moduloUTENTE002.dataNascita);
                    contenutoModel.moduloUTENTE003.dataNascita = ToBootstrapDate(contenutoModel.moduloUTENTE003.dataNascita);
                    contenutoModel.moduloUTENTE004.dataNascita = ToBootstrapDate(contenutoModel.moduloUTENTE004.dataNascita);
                    contenutoModel.moduloUTENTE005.dataNascita = ToBootstrapDate(contenutoModel.moduloUTENTE005.dataNascita);

                    // Delegates are converted only when the delegates list was loaded.
                    contenutoModel.moduloDELEGATIACCESSO001.DelegatiAccesso?.ForEach(delegatoAccesso => {
                        delegatoAccesso.dataNascita = ToBootstrapDate(delegatoAccesso.dataNascita);
                    });

                    contenutoModel.moduloFASCIA001.scadenzaIsee = ToBootstrapDate(contenutoModel.moduloFASCIA001.scadenzaIsee);
                    contenutoModel.moduloFASCIA001.consegnaIsee = ToBootstrapDate(contenutoModel.moduloFASCIA001.consegnaIsee);
                    contenutoModel.moduloFASCIA001.rilascioIsee = ToBootstrapDate(contenutoModel.moduloFASCIA001.rilascioIsee);

                    // Each service enrolment has its start and end converted, and so does every
                    // delegate birth date nested inside it. The same applies to all four SERVIZ
                    // groups.
                    contenutoModel.moduloSERVIZ001Group.iscrizioneServizi?.ForEach(iscrizioni => {
                        iscrizioni.inizio_serv = ToBootstrapDate(iscrizioni.inizio_serv);
                        iscrizioni.fine_serv = ToBootstrapDate(iscrizioni.fine_serv);
                        iscrizioni.DelegatiServizi?.ForEach(delegato => {
                            delegato.DataNascita = ToBootstrapDate(delegato.DataNascita);
                        });
                    });
                    contenutoModel.moduloSERVIZ002Group.iscrizioneServizi?.ForEach(iscrizioni =>
                    {
                        iscrizioni.inizio_serv = ToBootstrapDate(iscrizioni.inizio_serv);
                        iscrizioni.fine_serv = ToBootstrapDate(iscrizioni.fine_serv);
                        iscrizioni.DelegatiServizi?.ForEach(delegato => {
                            delegato.DataNascita = ToBootstrapDate(delegato.DataNascita);
                        });
                    });
                    contenutoModel.moduloSERVIZ003Group.iscrizioneServizi?.ForEach(iscrizioni =>
                    {
                        iscrizioni.inizio_serv = ToBootstrapDate(iscrizioni.inizio_serv);
                        iscrizioni.fine_serv = ToBootstrapDate(iscrizioni.fine_serv);
                        iscrizioni.DelegatiServizi?.ForEach(delegato => {
                            delegato.DataNascita = ToBootstrapDate(delegato.DataNascita);
                        });
                    });
                    contenutoModel.moduloSERVIZ004Group.iscrizioneServizi?.ForEach(iscrizioni =>
                    {
                        iscrizioni.inizio_serv = ToBootstrapDate(iscrizioni.inizio_serv);
                        iscrizioni.fine_serv = ToBootstrapDate(iscrizioni.fine_serv);
                        iscrizioni.DelegatiServizi?.ForEach(delegato => {
                            delegato.DataNascita = ToBootstrapDate(delegato.DataNascita);
                        });
                    });
                    // ISEE dates are converted per module, each only for the fields that module
                    // defines.
                    contenutoModel.moduloADISEE001.scadenzaIsee = ToBootstrapDate(contenutoModel.moduloADISEE001.scadenzaIsee);
                    contenutoModel.moduloADISEE002.scadenzaIsee = ToBootstrapDate(contenutoModel.moduloADISEE002.scadenzaIsee);
                    contenutoModel.moduloADISEE002.consegnaIsee = ToBootstrapDate(contenutoModel.moduloADISEE002.consegnaIsee);
                    contenutoModel.moduloADISEE002.rilascioIsee = ToBootstrapDate(contenutoModel.moduloADISEE002.rilascioIsee);
                    contenutoModel.moduloADISEE003.scadenzaIsee = ToBootstrapDate(contenutoModel.moduloADISEE003.scadenzaIsee);
                    contenutoModel.moduloADISEE004.scadenzaIsee = ToBootstrapDate(contenutoModel.moduloADISEE004.scadenzaIsee);
                    contenutoModel.moduloADISEE004.rilascioIsee = ToBootstrapDate(contenutoModel.moduloADISEE004.rilascioIsee);
                    contenutoModel.moduloADISEE004.DataPresentazioneDSU = ToBootstrapDate(contenutoModel.moduloADISEE004.DataPresentazioneDSU);
                }

                // Success ends here with the Contenuto view and the fully built model.
                return View("Contenuto", contenutoModel);
            }

            // A hash that does not match sends the visitor to Login, and nothing is built.
            Logger.writeLog("hash non conforme torno in login");
            return RedirectToAction("Login", "Login");
        }
    }
}
