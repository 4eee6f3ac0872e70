/*
 * Client for a once-only registry service over REST, using RestSharp and Newtonsoft.Json. TokenApi
 * gets a bearer token with client credentials, and callers pass that token to OnceOnlyApi.
 * OnceOnlyApi uses it to read a citizen's registry data by fiscal code or to send updated data
 * with PATCH. Each call forces TLS 1.2, builds a fresh client and logs the outcome through
 * DBGNC.writeLog. It returns null, or an empty token, when the HTTP call fails.
 */
using iscrizioniNetMvc.DB;
using iscrizioniNetMvc.AreaCittadino.Api.RegioneVeneto.Models;
using Newtonsoft.Json;
using RestSharp;
using System.Net;

namespace iscrizioniNetMvc.AreaCittadino.Api.RegioneVeneto;


public class OnceOnlyApi
{
    /// <summary>
    /// Sends body as JSON with PATCH to /onceonly/ on ApiEndpoint, authenticated with the bearer
    /// token. Returns the parsed reply, or null when the HTTP call fails or the body is empty.
    /// </summary>
    public OnceOnlyGetResult OnceonlyrequestPatch(OnceOnlyRequest body, string ApiEndpoint, string token)
    {
        // SecurityProtocol is static on ServicePointManager, so this sets TLS 1.2 for every later
        // connection in the process, not just this one.
        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        var client = new RestClient(ApiEndpoint);

        var request = new RestRequest("/onceonly/", Method.PATCH);
        request.AddHeader("Content-Type", "application/json");
        request.AddHeader("Authorization", $"Bearer {token}");
        // Serialized with Newtonsoft so the body carries the JsonProperty names fiscalCode and
        // registryData.
        string json = JsonConvert.SerializeObject(body);
        request.AddJsonBody(json);
        var response = client.Execute(request);
        if (response.IsSuccessful)
        {
            if (!string.IsNullOrEmpty(response.Content))
            {
                var result = JsonConvert.DeserializeObject<OnceOnlyGetResult>(response.Content);
                // Compared exactly, so any Result other than "OK" is logged as an error. The
                // result is still returned, so callers must check Result themselves.
                if (result.Result == "OK")
                {
                    DBGNC.writeLog($"Richiesta salvataggio once only a {ApiEndpoint} avvenuta con successo: {response.StatusCode}");
                }
                else
                {
                    DBGNC.writeLog($"Errore durante la richiesta salvataggio once only a {ApiEndpoint}: {result.Error.Code} - {result.Error.Message}");
                }
                return result;
            }
        }
        else
        {
            DBGNC.writeLog($"Errore durante la richiesta salvataggio once only a {ApiEndpoint}: {response.StatusCode} - {response.Content}");
            return null;
        }

        // Reached only when the response succeeded but its body was empty.
        return null;
    }

    /// <summary>
    /// Reads the registry data for one fiscal code, sent as the last segment of the path. The
    /// response is handled the same way as in the PATCH method.
    /// </summary>
    public OnceOnlyGetResult OnceonlyFiscalCodeGet(string fiscalCode, string ApiEndpoint, string token)
    {
        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        var client = new RestClient(ApiEndpoint);

        var request = new RestRequest($"/onceonly/{fiscalCode}", Method.GET);
        request.AddHeader("Content-Type", "application/json");
        request.AddHeader("Authorization", $"Bearer {token}");
        var response = client.Execute(request);
        if (response.IsSuccessful)
        {
            if (!string.IsNullOrEmpty(response.Content))
            {
                var result = JsonConvert.DeserializeObject<OnceOnlyGetResult>(response.Content);
                if (result.Result == "OK")
                {
                    DBGNC.writeLog($"Richiesta get once only a {ApiEndpoint} avvenuta con successo: {response.StatusCode}");
                }
                else
                {
                    DBGNC.writeLog($"Errore durante la richiesta get once only a {ApiEndpoint}: {result.Error.Code} - {result.Error.Message}");
                }
                return result;
            }
        }
        else
        {
            DBGNC.writeLog($"Errore durante la get once only a {ApiEndpoint}: {response.StatusCode} - {response.Content}");
            return null;
        }

        return null;
    }
}


public class TokenApi
{
    /// <summary>
    /// Client-credentials login: clientId and clientSecret are joined by a colon and base64-encoded
    /// into a Basic header, and grant_type is posted as a form field to extlogin under url.
    /// </summary>
    public string GetJwtToken(string clientId, string clientSecret, string url)
    {

        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        var client = new RestClient(url);

        var request = new RestRequest("extlogin", Method.POST);
        request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
        request.AddHeader("cache-control", "no-cache");
        request.AddHeader("Authorization", $"Basic {Utility.Encoder.EncodeBase64(string.Concat(clientId, ":", clientSecret))}");
        request.AddParameter("grant_type", "client_credentials", ParameterType.GetOrPost);
        var response = client.Execute(request);
        if (response.IsSuccessful && response.Content != null)
        {
            var tokenResponse = JsonConvert.DeserializeObject<AlbeDex.SPID.OpenID.Classes.TokenResponse>(response.Content);
            // Yields null if the body deserializes to null. A failed call returns an empty string
            // instead, so callers should test the token with string.IsNullOrEmpty.
            return tokenResponse?.access_token;
        }
        else
        {
            DBGNC.writeLog($"Errore nella risposta: {response.StatusCode} - {response.Content}");
            return string.Empty;
        }
    }
}
