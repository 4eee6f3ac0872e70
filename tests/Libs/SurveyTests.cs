using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Elnolor.Survey.ServiceIntegration;
using Xunit;

namespace iscrizioniNetMvc.Tests.Libs
{
    // Survey server stand-in (stubs/HttpStandIn/Survey.cs, data/survey.json) through Elnolor.Survey.ServiceIntegration.
    public class SurveyTests
    {
        static readonly Guid Nido = new Guid("3f2b8c1e-5a47-4d0b-9e61-2c8f7a9d4b10");
        static readonly Guid Trasporto = new Guid("9d0e4a77-1c3b-4f52-8a26-6b5e0f3c2d81");
        static string Endpoint => StandIns.Http + "comune";

        [Fact]
        public async Task ActivatedQuestionnaireIsAnsweredPrintedAndDeleted()
        {
            var richiesta = new SurveyActivationRequest { QuestionarioGUID = Nido, ExternalKey = "101" };
            richiesta.AddParam("UtenteNome", "LUCA");
            richiesta.AddParam("UtenteCognome", "ROSSI");
            richiesta.AddParam("UtenteCodiceFiscale", "RSSLCU19C10L736G");
            richiesta.AddParam("UtenteDataNascita", new DateTime(2019, 3, 10));
            richiesta.AddParam("Isee", 12500.5);
            richiesta.AddParam("GenitoreNome", "MARIO");
            richiesta.AddParam("GenitoreCognome", "ROSSI");
            richiesta.AddParam("GenitoreCodiceFiscale", "RSSMRA80A01L736U");
            richiesta.AddParam("GenitoreDataNascita", new DateTime(1980, 1, 1));
            var attivazione = await SurveyActivator.CheckAndActivate(Endpoint, richiesta);
            Assert.True(attivazione.ResultSuccess, attivazione.ResultMessage);
            Assert.Equal(QuestionarioState.SubscriptionStart, attivazione.QuestionarioState);
            Assert.Equal(ActivationResultState.CanCreate, attivazione.State);
            Assert.Equal(9, attivazione.Parametri.Count(p => p.ValidationState == ValidationState.Valid));

            // the page of the runner, which posts the answers to its base URL with the execution key it was given
            string plugIn = SurveyIntegration.GetPlugIn(Endpoint, "http://127.0.0.1/Survey/ElencoQuestionari", Nido, attivazione.ResultSurveyGUID.ToString());
            Assert.Contains("src=\"" + StandIns.Http + "lib/survey-core/survey-runner.v1.js", plugIn);
            string burl = Regex.Match(plugIn, " burl=\"([^\"]*)\"").Groups[1].Value;
            string k = SurveyIntegration.SecurityHelper.GetDecodedString(Regex.Match(plugIn, " k=\"([^\"]*)\"").Groups[1].Value);
            Assert.Equal("baseUrl=" + Endpoint + "&exekey=" + attivazione.ResultSurveyGUID + "&istest=False", k);
            using (var wc = new WebClient { Encoding = Encoding.UTF8 })
            {
                wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                wc.UploadString(burl + "/SurveyRunner/Answer", "{\"exekey\":\"" + k.Split('&')[1].Substring(7) + "\",\"answers\":{\"fratelli\":1,\"note\":\"nessuna nota\"}}");
            }

            var completato = await SurveyActivator.Check(Endpoint, new SurveyCheckRequest { QuestionarioGUID = Nido, ExternalKey = "101" });
            Assert.Equal(ActivationResultState.AlreadyCreated, completato.State);
            Assert.Equal(attivazione.ResultSurveyGUID, completato.ResultSurveyGUID);

            var pdf = new MemoryStream();
            (await SurveyActivator.GetSurveyPDF(Endpoint, new SurveyResultRequest { QuestionarioGUID = Nido, ResultSurveyGUID = completato.ResultSurveyGUID })).CopyTo(pdf);
            string testo = Encoding.GetEncoding("ISO-8859-1").GetString(pdf.ToArray());
            Assert.StartsWith("%PDF-", testo);
            Assert.Contains("nessuna nota)", testo);

            var cancellazione = await SurveyActivator.DeleteAnswers(Endpoint, new SurveyDeleteAnswersRequest { ResultSurveyGUID = completato.ResultSurveyGUID, ExternalKey = "101" });
            Assert.True(cancellazione.ResultSuccess, cancellazione.ResultMessage);
            var dopo = await SurveyActivator.Check(Endpoint, new SurveyCheckRequest { QuestionarioGUID = Nido, ExternalKey = "101" });
            Assert.Equal(ActivationResultState.CanCreate, dopo.State);
        }

        [Fact]
        public async Task ClosedQuestionnaireAndUnknownExecutionAreReported()
        {
            var chiuso = await SurveyActivator.CheckAndActivate(Endpoint, new SurveyActivationRequest { QuestionarioGUID = Trasporto, ExternalKey = "102" });
            Assert.Equal(QuestionarioState.NotAvailable, chiuso.QuestionarioState);
            Assert.Equal(ActivationResultState.NotAvailable, chiuso.State);
            Assert.Empty(chiuso.Parametri);

            var cancellazione = await SurveyActivator.DeleteAnswers(Endpoint, new SurveyDeleteAnswersRequest { ResultSurveyGUID = Guid.NewGuid(), ExternalKey = "102" });
            Assert.False(cancellazione.ResultSuccess);
            await Assert.ThrowsAnyAsync<Exception>(() => SurveyActivator.GetSurveyPDF(Endpoint, new SurveyResultRequest { QuestionarioGUID = Nido, ResultSurveyGUID = Guid.NewGuid() }));
        }
    }
}
