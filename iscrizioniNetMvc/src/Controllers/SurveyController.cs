/*
 * Drives the survey step of the enrolment flow against an external survey server whose endpoint
 * comes from the ENDPOINT_SURVEY system setting. ElencoQuestionari checks the caller's hash and
 * reads the user's school data. It optionally deletes earlier answers, then activates the surveys
 * linked to the user's services and decides whether enrolment may be sent. When there is nothing
 * to show, it redirects to ConfermaIscrizione. VisualizzaQuestionario builds a return link back
 * into ElencoQuestionari with a Base64 success message, which ElencoQuestionari decodes.
 * StampaQuestionario and CheckGraduatorieServizi query single results, and the latter verifies a
 * hash that also folds in the family's stored password.
 */
using iscrizioniNetMvc.Common;
using iscrizioniNetMvc.DB;
using iscrizioniNetMvc.Models;
using iscrizioniNetMvc.Utility;
using Newtonsoft.Json;
using Elnolor.Survey.ServiceIntegration;
using School.Net.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using DBTabellaSistema = School.Net.DB.DBTabellaSistema;

namespace iscrizioniNetMvc.Controllers
{
    public class SurveyController : Controller
    {
        // GET: Survey
        public ActionResult Survey()
        {
            return View();
        }

        //├QUESTIONARI
        public async Task<ActionResult> ElencoQuestionari(string bozza, string codiceFiscale, string hash, string nuovoUtente, string messaggio, string elencoQuestionariDaEliminare)
        {
            // Entry gate with three conditions, all required: the CONSENTI_GRADUATORIA setting
            // must be "1", the request must not be a draft (bozza "0"), and hash must equal
            // MD5(codiceFiscale + "&" + secret key). Failing any of them skips the survey step and
            // goes to the confirmation page with the same query values.
            if (DBTabellaSistema.GetDatoByClasse("CONSENTI_GRADUATORIA").ToString() == "1" && bozza == "0" && GenericHelper.GetMd5Hash(codiceFiscale + "&" + ConfigurationHelper.ChiaveSegreta) == hash)
            {
                ElencoQuestionariModels model = new ElencoQuestionariModels();
                // The user code read here keys every later lookup and is sent to the survey server
                // as ExternalKey.
                model.codiceUtente = Convert.ToInt32(DBGNC.getValoreCampo("SN_ISCRIZIONI_UTENTI", "CODICE", "CODICE_FISCALE", codiceFiscale, ""));
                model.bozza = bozza;
                model.codiceFiscale = codiceFiscale;
                model.hash = hash;
                model.nuovoUtente = nuovoUtente;
                model.InviaIscrizioneAbilitato = false;

                if (string.IsNullOrEmpty(messaggio))
                {
                    model.Messaggio = "";
                }
                else
                {
                    // The message arrives Base64-encoded, for example from the ReturnUrl built in
                    // VisualizzaQuestionario.
                    model.Messaggio = Encoder.DecodeBase64(messaggio);
                }

                Dictionary<string, string> dict = DBGNC.getSomeRowsFromTable("SN_ISCRIZIONI_UTENTI", "SALVATAGGIO_ISCRIZIONE", "NOME_COMPLETO", "CODICE_FISCALE", codiceFiscale, false, string.Empty);
                // Only the key of the first returned row is used, lower-cased, as the save state.
                model.statoSalvataggio = dict.First().Key.ToLower();

                // Circolo, Scuola and Classe narrow which surveys apply to each service in
                // ElencoQuestionariAssociatiPerServizio.
                string Circolo = DBGNC.getValoreCampo("SN_ISCRIZIONI_UTENTI", "R_CIRCOLO", "CODICE", model.codiceUtente.ToString(), "");
                string Scuola = DBGNC.getValoreCampo("SN_ISCRIZIONI_UTENTI", "R_SCUOLA", "CODICE", model.codiceUtente.ToString(), "");
                string Classe = DBGNC.getValoreCampo("SN_ISCRIZIONI_UTENTI", "R_CLASSE", "CODICE", model.codiceUtente.ToString(), "");

                string endpointSurveyServer = DBTabellaSistema.GetDatoByClasse("ENDPOINT_SURVEY").ToString();

                // Deletions run before activation, so the activation results gathered below
                // reflect the state after the answers are removed.
                if (!string.IsNullOrEmpty(elencoQuestionariDaEliminare))
                {
                    // The parameter is a JSON array of objects carrying GuidRisultatoQuestionario;
                    // each value must parse as a Guid, otherwise Guid.Parse throws.
                    List<RisultatoQuestionarioGuid> elencoGuidQuestionariDaEliminare = JsonConvert.DeserializeObject<List<RisultatoQuestionarioGuid>>(elencoQuestionariDaEliminare);
                    if (elencoGuidQuestionariDaEliminare != null && elencoGuidQuestionariDaEliminare.Count > 0)
                    {
                        foreach (RisultatoQuestionarioGuid surveyResultGuid in elencoGuidQuestionariDaEliminare)
                        {
                            var surveyResultRequest = new Elnolor.Survey.ServiceIntegration.SurveyDeleteAnswersRequest
                            {
                                ResultSurveyGUID = Guid.Parse(surveyResultGuid.GuidRisultatoQuestionario),
                                ExternalKey = model.codiceUtente.ToString(),
                            };

                            // The delete result is not inspected; the loop moves on to the next
                            // GUID whatever it reports.
                            SurveyDeleteAnswersResult result = await Elnolor.Survey.ServiceIntegration.SurveyActivator.DeleteAnswers(endpointSurveyServer, surveyResultRequest);
                        }
                    }
                }

                //da codice utente prendo gli eventuali servizi
                Dictionary<string, string> serviziASistema = DBGNC.getSomeRowsFromTable("SN_ISCRIZIONI_UTENTI_SERVIZI", "R_SERVIZIO", "R_SERVIZIO", "R_UTENTE", model.codiceUtente, false, "");

                if (serviziASistema != null && serviziASistema.Count > 0)
                {
                    // The enrolment parameters are loaded once per user and reused for every
                    // activation request below.
                    List<SurveyActivationParam> ParamsIscrizione = DBSNSurvey.ElencoParametriIscrizione(model.codiceUtente);

                    foreach (KeyValuePair<string, string> servizio in serviziASistema)
                    {
                        //recupero elenco q collegati a servizio
                        List<Guid> listaQuestionari = DBSNSurvey.ElencoQuestionariAssociatiPerServizio(servizio.Value, Circolo, Scuola, Classe);
                        if (listaQuestionari != null && listaQuestionari.Count > 0)
                        {
                            foreach (Guid surveyGuid in listaQuestionari)
                            {
                                var surveyActivationRequest = new SurveyActivationRequest
                                {
                                    QuestionarioGUID = surveyGuid,//√ questionario GUID
                                    ExternalKey = model.codiceUtente.ToString(), //√ chiave utente?? 
                                    Parametri = ParamsIscrizione //√ lista parametri
                                };

                                // CheckAndActivate is awaited one survey at a time, so the number
                                // of server calls equals the total surveys across all services.
                                SurveyActivationResult activationResult = await Elnolor.Survey.ServiceIntegration.SurveyActivator.CheckAndActivate(endpointSurveyServer, surveyActivationRequest);

                                // Only surveys whose questionnaire state is SubscriptionStart are
                                // listed; results in any other state are dropped.
                                if (activationResult.QuestionarioState == QuestionarioState.SubscriptionStart)
                                {
                                    Questionario q = new Questionario();
                                    q.GuidQuestionario = activationResult.QuestionarioGUID;
                                    q.ExecutionKey = activationResult.ResultSurveyGUID;
                                    q.TitoloQuestionario = activationResult.QuestionarioTitolo;
                                    q.State = activationResult.State;
                                    q.Parametri = activationResult.Parametri;
                                    q.ResultSuccess = activationResult.ResultSuccess;
                                    q.ResultMessage = activationResult.ResultMessage;

                                    model.ElencoQuestionari.Add(q);
                                }
                            }
                        }


                    }
                    //nessun q inseribile, mando avanti nell'iscrizione
                    if (model.ElencoQuestionari.Count == 0)
                    {
                        return RedirectToAction("ConfermaIscrizione", "Contenuto", new { bozza = bozza, codiceFiscale = codiceFiscale, hash = hash, nuovoUtente = nuovoUtente });
                    }

                }
                else
                {
                    return RedirectToAction("ConfermaIscrizione", "Contenuto", new { bozza = bozza, codiceFiscale = codiceFiscale, hash = hash, nuovoUtente = nuovoUtente });
                }

                model.ParamsValid = true;
                model.ResultValid = true;
                model.ListaParametriInvalid = "";
                model.ListaParametriEmpty = "";

                // The first questionnaire with an unsuccessful result sets ResultValid false,
                // keeps its message and stops the loop. Parameters of that questionnaire and of
                // later ones are then not examined. Invalid and empty parameter names are
                // collected as space-separated lists, for example "NOME CLASSE ".
                foreach (Questionario q in model.ElencoQuestionari)
                {
                    if (!q.ResultSuccess)
                    {
                        model.ResultValid = false;
                        model.ResultValidMessage = q.ResultMessage;
                        break;
                    }
                    foreach (var param in q.Parametri)
                    {
                        if (param.ValidationState == ValidationState.Invalid)
                        {
                            model.ListaParametriInvalid = model.ListaParametriInvalid + param.Name + " ";
                            model.ParamsValid = false;
                        }
                        else if (param.ValidationState == ValidationState.Empty)
                        {
                            model.ListaParametriEmpty = model.ListaParametriEmpty + param.Name + " ";
                            model.ParamsValid = false;
                        }
                    }
                }

                // Sending the enrolment is enabled only when results and parameters are all valid
                // and no survey is still in CanCreate. For example, one survey AlreadyCreated and
                // another CanCreate gives false.
                if (model.ParamsValid && model.ResultValid)
                {
                    if (model.ElencoQuestionari.Any(x => x.State == ActivationResultState.CanCreate))
                    {
                        model.InviaIscrizioneAbilitato = false;
                    }
                    else
                    {
                        model.InviaIscrizioneAbilitato = true;
                    }
                }
                else
                {
                    model.InviaIscrizioneAbilitato = false;
                }

                return View(model);
            }
            else
            {
                return RedirectToAction("ConfermaIscrizione", "Contenuto", new { bozza = bozza, codiceFiscale = codiceFiscale, hash = hash, nuovoUtente = nuovoUtente });
            }

        }

        /// <summary>
        /// Prepares the page that shows one survey execution, identified by the questionnaire GUID
        /// and its execution key.
        /// </summary>
        public ActionResult VisualizzaQuestionario(Guid guidQuestionario, Guid executionKey, string bozza, string codiceFiscale, string hash, string nuovoUtente)
        {
            VisualizzaQuestionarioModels model = new VisualizzaQuestionarioModels();
            model.QuestionarioGUID = guidQuestionario;
            model.ExecutionKey = executionKey;
            model.BaseUrlTenant = DBTabellaSistema.GetDatoByClasse("ENDPOINT_SURVEY").ToString();

            // The ElencoQuestionari URL is derived from the enrolment link by replacing
            // "Contenuto/" with "Survey/ElencoQuestionari". If the setting lacks that fragment,
            // the link is left unchanged.
            string v = DBTabellaSistema.GetDatoByClasse("LINK_ISCRIZIONE_NET").ToString().Replace("Contenuto/", "Survey/ElencoQuestionari");
            var messaggio = Encoder.EncodeBase64("Ottimo! Questionario inviato con successo.");            
            // The same bozza, codiceFiscale, hash and nuovoUtente are passed back so the gate in
            // ElencoQuestionari accepts the return. Base64 has to be used for messaggio because
            // ElencoQuestionari decodes it on arrival.
            model.ReturnUrl = v + string.Format("?bozza={0}&codiceFiscale={1}&hash={2}&nuovoUtente={3}&messaggio={4}", bozza, codiceFiscale, hash, nuovoUtente, messaggio);

            return View(model);
        }

        /// <summary>
        /// Fetches the PDF of one completed survey execution from the survey server.
        /// </summary>
        public async Task<ActionResult> StampaQuestionario(Guid guidQuestionario, Guid executionKey, string download)
        {
            string endpointSurveyServer = DBTabellaSistema.GetDatoByClasse("ENDPOINT_SURVEY").ToString();

            var surveyPDFRequest = new SurveyResultRequest
            {
                QuestionarioGUID = guidQuestionario, // √ questionario GUID
                ResultSurveyGUID = executionKey       //√ l’exeuction key del questionario            
            };

            var stream = await Elnolor.Survey.ServiceIntegration.SurveyActivator.GetSurveyPDF(endpointSurveyServer, surveyPDFRequest);

            // The stream is returned with content type application/pdf and no file name.
            return File(stream, "application/pdf");
        }

        /// <summary>
        /// Returns, as a JSON object, the result GUID and title of already-created surveys for the
        /// given services. An empty object is returned when the hash does not match or nothing
        /// qualifies.
        /// </summary>
        [HttpPost]
        public async Task<JsonResult> CheckGraduatorieServizi(string codiceFiscale, List<string> serviziNonIscritto, string hash = null)
        {
            Dictionary<string, string> questionari = new Dictionary<string, string>();

            //i questionari si mostrano solo con l'hash di accesso della famiglia (quello del modulo)
            if (GenericHelper.GetMd5Hash(codiceFiscale + "&" + Encoder.EncodeBase64(DBSNLogin.getPasswordSnIscrizioni(codiceFiscale)) + "&" + ConfigurationHelper.ChiaveSegreta) != hash)
            {
                return Json(questionari, JsonRequestBehavior.AllowGet);
            }

            //recupero il codice utente per poi recuperare i dettagli di iscrizione se esiste
            string codiceUtente = DBGNC.getValoreCampo("SN_ISCRIZIONI_UTENTI", "CODICE", "CODICE_FISCALE", codiceFiscale.ToString(), "");
            string Circolo = DBGNC.getValoreCampo("SN_ISCRIZIONI_UTENTI", "R_CIRCOLO", "CODICE", codiceUtente, "");
            string Scuola = DBGNC.getValoreCampo("SN_ISCRIZIONI_UTENTI", "R_SCUOLA", "CODICE", codiceUtente, "");
            string Classe = DBGNC.getValoreCampo("SN_ISCRIZIONI_UTENTI", "R_CLASSE", "CODICE", codiceUtente, "");

            string endpointSurveyServer = DBTabellaSistema.GetDatoByClasse("ENDPOINT_SURVEY").ToString();

            // Keys of this dictionary are service codes from R_SERVIZIO, which the loop below
            // matches against the requested services.
            Dictionary<string, string> serviziIscrittiASistema = DBGNC.getSomeRowsFromTable("SN_ISCRIZIONI_UTENTI_SERVIZI", "R_SERVIZIO", "R_UTENTE", "R_UTENTE", codiceUtente, false, "");

            //raccolgo gli eventuali q per servizi getto
            if (serviziNonIscritto != null && serviziNonIscritto.Count > 0)
            {
                foreach (string servizio in serviziNonIscritto)
                {
                    // A requested service is processed only when the user is recorded for it in
                    // the database; other codes are skipped.
                    if (serviziIscrittiASistema.Any(x => x.Key == servizio))
                    {
                        //recupero elenco q collegati a servizio
                        List<Guid> listaQuestionari = DBSNSurvey.ElencoQuestionariAssociatiPerServizio(servizio, Circolo, Scuola, Classe);
                        if (listaQuestionari != null && listaQuestionari.Count > 0)
                        {
                            foreach (Guid surveyGuid in listaQuestionari)
                            {
                                var surveyCheckRequest = new SurveyCheckRequest
                                {
                                    QuestionarioGUID = surveyGuid, //√ questionario GUID
                                    ExternalKey = codiceUtente, //√ chiave utente
                                };

                                // Check is used here rather than CheckAndActivate, so the state on
                                // the survey server is only read.
                                SurveyCheckResult checkResult = await SurveyActivator.Check(endpointSurveyServer, surveyCheckRequest);

                                // Only surveys already created while subscription is open are
                                // reported. If two surveys return the same result GUID, the later
                                // title overwrites the earlier one.
                                if (checkResult.QuestionarioState == QuestionarioState.SubscriptionStart && checkResult.State == ActivationResultState.AlreadyCreated)
                                {
                                    questionari[checkResult.ResultSurveyGUID.ToString()] = checkResult.QuestionarioTitolo;
                                }
                            }
                        }
                    }
                }
            }

            return Json(questionari, JsonRequestBehavior.AllowGet);
        }

    }
}
