// Stand-in for the Regione Veneto "Area Cittadino" services called by the portal (003: AreaCittadino/Api/RegioneVeneto
// TokenApi and OnceOnlyApi, OperazioniController GetJwtToken and EliminaBozzaDaAgid), configured in the table
// SN_AGID_AREA_CITTADINO_CONFIGURAZIONE: TOKEN = http://127.0.0.1:<port>/regioneveneto/auth,
// URL_WS = http://127.0.0.1:<port>/regioneveneto/ws.
// - POST {TOKEN}/extlogin, form grant_type=client_credentials, HTTP Basic base64(USERNAME:PASSWORD): answers
//   {access_token, token_type, expires_in}; unknown credentials get HTTP 401, another grant_type HTTP 400.
// - GET {URL_WS}/onceonly/{cf}: {result "OK", error null, value {registryData}} with the registry data kept for the CF;
//   an unknown CF gets {result "KO", error {code, message}}.
// - PATCH {URL_WS}/onceonly/, body {fiscalCode, registryData}: keeps registryData for fiscalCode (a later GET returns
//   it) and answers as the GET does; a body without them gets result "KO".
// - DELETE {URL_WS}/draftform/{id}: removes a known draft and answers {"jsonrpc":"2.0","result":"OK"}; an unknown one
//   gets result "KO" with error {code, message}.
// The {URL_WS} calls need a Bearer token issued by extlogin and not expired (otherwise HTTP 401).
// Credentials, token lifetime, registry data (snake_case, as the client's RegistryData reads it) and draft ids are in
// data/regioneveneto.json; changes are kept in memory only.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

static class RegioneVeneto
{
    record Cliente(string Username, string Password);
    record Dati(List<Cliente> Clienti, int ScadeIn, Dictionary<string, JsonObject> Anagrafiche, List<string> Bozze);

    static readonly ConcurrentDictionary<string, DateTime> tokens = new();

    public static void Map(WebApplication app, string dataDir)
    {
        var dati = JsonSerializer.Deserialize<Dati>(File.ReadAllText(Path.Combine(dataDir, "regioneveneto.json")))!;
        var anagrafiche = new ConcurrentDictionary<string, JsonObject>(dati.Anagrafiche, StringComparer.OrdinalIgnoreCase);
        var bozze = new ConcurrentDictionary<string, byte>(dati.Bozze.Select(b => KeyValuePair.Create(b, (byte)0)));

        app.MapPost("/regioneveneto/auth/extlogin", async (HttpRequest request) =>
        {
            var authorization = request.Headers.Authorization.ToString();
            string credenziali;
            try
            {
                credenziali = authorization.StartsWith("Basic ") ? Encoding.UTF8.GetString(Convert.FromBase64String(authorization["Basic ".Length..])) : "";
            }
            catch (FormatException)
            {
                credenziali = "";
            }
            if (!dati.Clienti.Any(c => credenziali == c.Username + ":" + c.Password))
                return Results.Json(new { error = "invalid_client" }, statusCode: 401);
            var grantType = request.HasFormContentType ? (await request.ReadFormAsync())["grant_type"].ToString() : "";
            if (grantType != "client_credentials")
                return Results.Json(new { error = "unsupported_grant_type" }, statusCode: 400);
            var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(32)).ToLowerInvariant();
            tokens[token] = DateTime.UtcNow.AddSeconds(dati.ScadeIn);
            return Results.Json(new { access_token = token, token_type = "Bearer", expires_in = dati.ScadeIn });
        });

        app.MapGet("/regioneveneto/ws/onceonly/{codiceFiscale}", (HttpRequest request, string codiceFiscale) =>
        {
            if (!TokenValido(request))
                return Results.StatusCode(401);
            if (!anagrafiche.TryGetValue(codiceFiscale, out var registryData))
                return Errore("NOT_FOUND", "Nessun dato once only per il codice fiscale " + codiceFiscale);
            return Results.Json(new { result = "OK", error = (object?)null, value = new { registryData = registryData.DeepClone() } });
        });

        app.MapPatch("/regioneveneto/ws/onceonly/", async (HttpRequest request) =>
        {
            if (!TokenValido(request))
                return Results.StatusCode(401);
            JsonNode? body;
            try
            {
                body = await JsonNode.ParseAsync(request.Body);
            }
            catch (JsonException)
            {
                body = null;
            }
            if (body is not JsonObject richiesta || richiesta["fiscalCode"] is not JsonValue fiscalCode
                || fiscalCode.GetValueKind() != JsonValueKind.String || richiesta["registryData"] is not JsonObject registryData)
                return Errore("BAD_REQUEST", "Richiesta non valida: servono fiscalCode e registryData");
            anagrafiche[fiscalCode.GetValue<string>()] = (JsonObject)registryData.DeepClone();
            return Results.Json(new { result = "OK", error = (object?)null, value = new { registryData = registryData.DeepClone() } });
        });

        app.MapDelete("/regioneveneto/ws/draftform/{id}", (HttpRequest request, string id) =>
        {
            if (!TokenValido(request))
                return Results.StatusCode(401);
            if (!bozze.TryRemove(id, out _))
                return Results.Json(new { jsonrpc = "2.0", result = "KO", error = new { code = "NOT_FOUND", message = "Bozza " + id + " non trovata" } });
            return Results.Json(new { jsonrpc = "2.0", result = "OK" });
        });
    }

    static bool TokenValido(HttpRequest request)
    {
        var authorization = request.Headers.Authorization.ToString();
        return authorization.StartsWith("Bearer ") && tokens.TryGetValue(authorization["Bearer ".Length..], out var scadenza) && scadenza > DateTime.UtcNow;
    }

    static IResult Errore(string code, string message) =>
        Results.Json(new { result = "KO", error = new { code, message }, value = (object?)null });
}
