using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using iscrizioniNetMvc.DB;
using iscrizioniNetMvc.Utility;
using Newtonsoft.Json;
using Xunit;

namespace iscrizioniNetMvc.Tests.Portal
{
    // Questionnaires of the services (survey server at ENDPOINT_SURVEY) for the returning family's enrolment after its final save.
    public class SurveyTests
    {
        const string Questionario = "3f2b8c1e-5a47-4d0b-9e61-2c8f7a9d4b10";
        static readonly string Hash = GenericHelper.GetMd5Hash("RSSLCU19C10L736G&" + Portale.ChiaveSegreta);
        static readonly string Flusso = "bozza=0&codiceFiscale=RSSLCU19C10L736G&hash=" + Hash + "&nuovoUtente=false";

        readonly Portale portale = new Portale();

        string Elenco(string altro = "")
        {
            return portale.Get("Survey/ElencoQuestionari?" + Flusso + altro).Testo;
        }

        string ExecutionKey()
        {
            return Regex.Match(Elenco(), "executionKey=([0-9a-f-]{36})").Groups[1].Value;
        }

        // what the survey runner in the browser posts when the family sends the questionnaire
        static void Rispondi(string executionKey)
        {
            string risposte = "{\"exekey\":\"" + executionKey + "\",\"answers\":{\"fratelli\":1,\"lavoro\":true}}";
            var risposta = new HttpClient().PostAsync(StandIns.Http + "comune/SurveyRunner/Answer", new StringContent(risposte, System.Text.Encoding.UTF8, "application/json")).Result;
            Assert.Equal(HttpStatusCode.OK, risposta.StatusCode);
        }

        [Fact]
        public void FinalSaveListsTheQuestionnairesOfThePupilsServices()
        {
            string elenco = Elenco();
            Assert.Contains("Graduatoria asilo nido", elenco);
            Assert.Contains("/Survey/VisualizzaQuestionario?guidQuestionario=" + Questionario + "&amp;executionKey=", elenco);
            Assert.DoesNotContain("trasporto", elenco);

            Assert.Contains("/Contenuto/ConfermaIscrizione?bozza=1&codiceFiscale=RSSLCU19C10L736G", portale.Get("Survey/ElencoQuestionari?bozza=1&codiceFiscale=RSSLCU19C10L736G&hash=" + Hash).Location);
        }

        [Fact]
        public void QuestionnairePageHoldsTheSurveyRunnerPlugIn()
        {
            string key = ExecutionKey();
            string pagina = portale.Get("Survey/VisualizzaQuestionario?guidQuestionario=" + Questionario + "&executionKey=" + key + "&" + Flusso).Testo;
            Assert.Contains("burl=\"http://127.0.0.1:5080/comune\" rurl=\"http://127.0.0.1:8080/Survey/ElencoQuestionari?" + Flusso + "&messaggio=", pagina);
            Assert.Contains("qguid=\"" + Questionario + "\"", pagina);
            Assert.Contains("k=\"" + Encoder.EncodeBase64("baseUrl=http://127.0.0.1:5080/comune&exekey=" + key + "&istest=False") + "\"", pagina);

            // the runner the page loads shows the questionnaire's questions
            string runner = new HttpClient().GetStringAsync(Regex.Match(pagina, "src=\"([^\"]*/lib/survey-core/survey-runner.v1.js[^\"]*)\"").Groups[1].Value).Result;
            Assert.Contains("\"title\":\"Fratelli o sorelle che frequentano lo stesso servizio\"", runner);
            Assert.Contains("\"title\":\"Entrambi i genitori lavorano\"", runner);
            Assert.Contains("/SurveyRunner/Answer", runner);
        }

        [Fact]
        public void PrintIsThePdfOfTheSurveyServer()
        {
            var pdf = portale.Get("Survey/StampaQuestionario?guidQuestionario=" + Questionario + "&executionKey=" + ExecutionKey());
            Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString(pdf.Dati));
            Assert.Contains("(Graduatoria asilo nido)", System.Text.Encoding.ASCII.GetString(pdf.Dati));
        }

        [Fact]
        public void EnrolmentCanBeSentOnlyOnceTheQuestionnaireIsAnswered()
        {
            string key = ExecutionKey();
            string daCompilare = Elenco("&elencoQuestionariDaEliminare=" + WebUtility.UrlEncode("[{\"GuidRisultatoQuestionario\":\"" + key + "\"}]"));
            Assert.Contains("compilare tutti i questionari", daCompilare);
            Assert.DoesNotContain("Invia iscrizione", daCompilare);

            Rispondi(key);
            // the answers stay when the request does not carry the family's hash
            portale.Get("Survey/ElencoQuestionari?bozza=0&codiceFiscale=RSSLCU19C10L736G&hash=0&elencoQuestionariDaEliminare=" + WebUtility.UrlEncode("[{\"GuidRisultatoQuestionario\":\"" + key + "\"}]"));
            Assert.Contains("href=\"/Contenuto/ConfermaIscrizione?bozza=0&amp;codiceFiscale=RSSLCU19C10L736G&amp;hash=" + Hash + "&amp;nuovoUtente=false\">Invia iscrizione</a>", Elenco());
        }

        [Fact]
        public void ServicesLeftWithAnsweredQuestionnairesAreReported()
        {
            string key = ExecutionKey();
            Rispondi(key);
            // the form sends its own hash, that of the family's access
            string accesso = GenericHelper.GetMd5Hash("RSSLCU19C10L736G&" + Encoder.EncodeBase64("Password1") + "&" + Portale.ChiaveSegreta);
            Assert.Equal("{}", portale.Post("Survey/CheckGraduatorieServizi", "codiceFiscale", "RSSLCU19C10L736G", "serviziNonIscritto", "1", "hash", Hash).Testo);
            var risposta = portale.Post("Survey/CheckGraduatorieServizi", "codiceFiscale", "RSSLCU19C10L736G", "serviziNonIscritto", "1", "serviziNonIscritto", "2", "hash", accesso);
            var questionari = JsonConvert.DeserializeObject<Dictionary<string, string>>(risposta.Testo);
            Assert.Equal("Graduatoria asilo nido", questionari[key]);
            Assert.Single(questionari);
        }
    }
}
