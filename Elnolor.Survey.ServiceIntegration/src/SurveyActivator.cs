/*
 * Carries JSON request and result objects between a caller and a survey server over HTTP. Each
 * SurveyActivator method serializes its request with default System.Text.Json options and POSTs it
 * to a fixed path under the given endpoint. It throws on a non-success status. It then either
 * reads the reply case-insensitively, with enums taken by name, or, for GetSurveyPDF, hands back
 * the raw body stream. A caller fills a SurveyActivationRequest through AddParam, and results
 * carry a ResultSurveyGUID, the same kind of field that SurveyResultRequest and
 * SurveyDeleteAnswersRequest send.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;


namespace Elnolor.Survey.ServiceIntegration
{

    /// <summary>
    /// Read from replies through JsonStringEnumConverter, so text values sent by the server must
    /// match a member name; renaming a member breaks that match.
    /// </summary>
    public enum QuestionarioState
    {
        SubscriptionStart,
        NotAvailable,
    }

    /// <summary>
    /// Returned as State in both SurveyActivationResult and SurveyCheckResult.
    /// </summary>
    public enum ActivationResultState
    {
        CanCreate,
        AlreadyCreated,
        NotAvailable
    }

    /// <summary>
    /// Requests are serialized without the string enum converter, so this reaches the server as a
    /// number inside Parametri; on replies it is accepted by name or by number.
    /// </summary>
    public enum ValidationState
    {
        Empty,
        Invalid,
        Valid
    }

    public class SurveyResultRequest
    {
        public Guid QuestionarioGUID { get; set; }
        public Guid ResultSurveyGUID { get; set; }
    }





    /// <summary>
    /// Request body for CheckState; Parametri holds typed values built with the AddParam overloads.
    /// </summary>
    public class SurveyActivationRequest
    {
        public Guid QuestionarioGUID { get; set; }
        public string ExternalKey { get; set; }
        public bool IsTest { get; set; }
        public List<SurveyActivationParam> Parametri { get; set; }
        public SurveyActivationRequest()
        {
            // Starting with an empty list lets AddParam append at once, and a request with no
            // parameters serializes an empty array rather than null.
            Parametri = new List<SurveyActivationParam>();
        }

        /// <summary>
        /// Each overload tags the value with the .NET type name of its argument, so AddParam("age",
        /// 5) adds an entry with DataType Int32 and Value 5; a repeated Name is not merged and
        /// yields a second entry.
        /// </summary>
        public void AddParam(string Name, int Value)
        {
            Parametri.Add(new SurveyActivationParam()
            {
                Name = Name,
                DataType = "Int32",
                Value = Value,
            });
        }

        public void AddParam(string Name, double Value)
        {
            Parametri.Add(new SurveyActivationParam()
            {
                Name = Name,
                DataType = "Double",
                Value = Value,
            });

        }

        public void AddParam(string Name, DateTime Value)
        {
            Parametri.Add(new SurveyActivationParam()
            {
                Name = Name,
                DataType = "DateTime",
                Value = Value,
            });

        }

        public void AddParam(string Name, bool Value)
        {
            Parametri.Add(new SurveyActivationParam()
            {
                Name = Name,
                DataType = "Boolean",
                Value = Value,
            });

        }

        /// <summary>
        /// A null string is stored as is and serialized as JSON null under DataType String.
        /// </summary>
        public void AddParam(string Name, string Value)
        {
            Parametri.Add(new SurveyActivationParam()
            {
                Name = Name,
                DataType = "String",
                Value = Value,
            });

        }
    }

    public class SurveyActivationParam
    {
        public string Name { get; set; }
        public string DataType { get; set; }
        /// <summary>
        /// Declared as object, so the runtime value is written when serializing, while values read
        /// back from a reply arrive as JsonElement rather than their original type.
        /// </summary>
        public object Value { get; set; }
        public ValidationState ValidationState { get; set; }
    }

    public class SurveyActivationResult
    {
        public Guid QuestionarioGUID { get; set; }
        public string QuestionarioTitolo { get; set; }
        public string ExternalKey { get; set; }
        /// <summary>
        /// Results are bound case-insensitively, so a reply field spelled isTest or IsTest fills
        /// this property.
        /// </summary>
        public bool isTest { get; set; }
        public Guid ResultSurveyGUID { get; set; }
        public QuestionarioState QuestionarioState { get; set; }
        public ActivationResultState State { get; set; }
        public bool IsEditable { get; set; }
        /// <summary>
        /// Nullable, so a reply that omits these or sends null leaves them null.
        /// </summary>
        public DateTime? StartDateTime { get; set; }
        public DateTime? FirstCompletationDateTime { get; set; }
        public DateTime? LastCompletationDateTime { get; set; }
        public double? Score { get; set; }
        public List<SurveyActivationParam> Parametri { get; set; }
        public bool ResultSuccess { get; set; }
        public string ResultMessage { get; set; }
    }

    public class SurveyCheckRequest
    {
        public Guid QuestionarioGUID { get; set; }
        public string ExternalKey { get; set; }
        public bool IsTest { get; set; }
        /// <summary>
        /// Sent to the Check endpoint as is; nothing in this class acts on it.
        /// </summary>
        public bool DeleteResult { get; set; }
    }

    public class SurveyCheckResult
    {
        public Guid QuestionarioGUID { get; set; }
        public string QuestionarioTitolo { get; set; }
        public string ExternalKey { get; set; }
        public bool isTest { get; set; }
        public Guid ResultSurveyGUID { get; set; }
        public QuestionarioState QuestionarioState { get; set; }
        public ActivationResultState State { get; set; }
        public bool IsEditable { get; set; }
        public bool ResultSuccess { get; set; }
        public string ResultMessage { get; set; }
    }

    public class SurveyDeleteAnswersRequest
    {
        public Guid ResultSurveyGUID { get; set; }
        public string ExternalKey { get; set; }
    }

    public class SurveyDeleteAnswersResult
    {
        public bool ResultSuccess { get; set; }
        public string ResultMessage { get; set; }
    }

    public static class SurveyActivator
    {
        /// <summary>
        /// Returns null only when the body is the JSON literal null, since a transport error,
        /// non-success status or malformed JSON escapes through the rethrowing catch.
        /// </summary>
        public static async Task<SurveyActivationResult> CheckAndActivate(string endpointSurveyServer, SurveyActivationRequest ActivationRequest)
        {
            HttpClient client = new HttpClient();
            SurveyActivationResult ret = null;

            try
            {
                var richiestaJson = JsonSerializer.Serialize(ActivationRequest);
                HttpContent httpContent = new StringContent(richiestaJson, Encoding.UTF8, "application/json");
                // Plain concatenation: an endpoint ending in '/' yields a double slash before
                // SurveyRunner.
                HttpResponseMessage response = await client.PostAsync(new Uri(endpointSurveyServer + "/SurveyRunner/CheckState"), httpContent);
                var options = new JsonSerializerOptions();
                options.PropertyNameCaseInsensitive = true;
                options.Converters.Add(new JsonStringEnumConverter());

                // Runs before the body is read, so an error status raises HttpRequestException and
                // no result is parsed.
                response.EnsureSuccessStatusCode();
                ret = JsonSerializer.Deserialize<SurveyActivationResult>(await response.Content.ReadAsStringAsync(), options);

            }
            catch (Exception ex)
            {
                throw;
            }

            return ret;
        }

        /// <summary>
        /// Returns the reply body as a stream for the caller to read, after the same serialization
        /// and status check as the other calls.
        /// </summary>
        public async static Task<Stream> GetSurveyPDF(string endpointSurveyServer, SurveyResultRequest surveyResultRequest)
        {
            HttpClient client = new HttpClient();
            try
            {
                var richiestaJson = JsonSerializer.Serialize(surveyResultRequest);
                HttpContent httpContent = new StringContent(richiestaJson, Encoding.UTF8, "application/json");
                HttpResponseMessage response = await client.PostAsync(new Uri(endpointSurveyServer + "/SurveyRunner/PrintSurvey"), httpContent);
                var options = new JsonSerializerOptions();
                options.PropertyNameCaseInsensitive = true;
                options.Converters.Add(new JsonStringEnumConverter());

                // Check for success
                response.EnsureSuccessStatusCode();

                    // Get the response content as a stream
                return await response.Content.ReadAsStreamAsync();


            }
            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// Same pattern as CheckAndActivate against the Check path, with the reply read into the
        /// smaller SurveyCheckResult.
        /// </summary>
        public static async Task<SurveyCheckResult> Check(string endpointSurveyServer, SurveyCheckRequest CheckAndDeleteRequest)
        {
            HttpClient client = new HttpClient();
            SurveyCheckResult ret = null;

            try
            {
                var richiestaJson = JsonSerializer.Serialize(CheckAndDeleteRequest);
                HttpContent httpContent = new StringContent(richiestaJson, Encoding.UTF8, "application/json");
                HttpResponseMessage response = await client.PostAsync(new Uri(endpointSurveyServer + "/SurveyRunner/Check"), httpContent);
                var options = new JsonSerializerOptions();
                options.PropertyNameCaseInsensitive = true;
                options.Converters.Add(new JsonStringEnumConverter());

                response.EnsureSuccessStatusCode();
                ret = JsonSerializer.Deserialize<SurveyCheckResult>(await response.Content.ReadAsStringAsync(), options);

            }
            catch (Exception ex)
            {
                throw;
            }

            return ret;
        }

        public static async Task<SurveyDeleteAnswersResult> DeleteAnswers(string endpointSurveyServer, SurveyDeleteAnswersRequest DeleteAnswersRequest)
        {
            HttpClient client = new HttpClient();
            // No initial value is needed, since every path through the try assigns ret or throws,
            // and the catch always rethrows.
            SurveyDeleteAnswersResult ret;

            try
            {
                var richiestaJson = JsonSerializer.Serialize(DeleteAnswersRequest);
                HttpContent httpContent = new StringContent(richiestaJson, Encoding.UTF8, "application/json");
                HttpResponseMessage response = await client.PostAsync(new Uri(endpointSurveyServer + "/SurveyRunner/DeleteAnswers"), httpContent);
                var options = new JsonSerializerOptions();
                options.PropertyNameCaseInsensitive = true;
                options.Converters.Add(new JsonStringEnumConverter());

                response.EnsureSuccessStatusCode();
                ret = JsonSerializer.Deserialize<SurveyDeleteAnswersResult>(await response.Content.ReadAsStringAsync(), options);

            }
            catch (Exception ex)
            {
                throw;
            }

            return ret;
        }
    }
}
