// Stands in for the Quaratec protocol REST API called by School.Net.Protocollazione.Providers.Quaratec: an OAuth
// client-credentials token endpoint (client from data/protocol-servers.json) and the Bearer-protected
// Protocollo/Protocolla and Protocollo/Protocollazione operations, filing in the shared ProtocolRegister.
using System.Text.Json.Nodes;

public static class QuaratecServer
{
    static readonly HashSet<string> tokens = new();

    public static void Map(WebApplication app, string dataDir)
    {
        app.MapPost("/quaratec/oauth2/token", async (HttpRequest request) =>
        {
            var form = await request.ReadFormAsync();
            if (form["grant_type"] != "client_credentials"
                || form["client_id"] != ProtocolRegister.Setting(dataDir, "Quaratec", "client_id")
                || form["client_secret"] != ProtocolRegister.Setting(dataDir, "Quaratec", "client_secret"))
                return Results.Json(new { error = "invalid_client" }, statusCode: 401);
            var token = Guid.NewGuid().ToString("N");
            lock (tokens) tokens.Add(token);
            return Results.Json(new { access_token = token, token_type = "Bearer", expires_in = 3600 });
        });

        app.MapPost("/quaratec/Protocollo/Protocollo/{operazione}", async (string operazione, HttpRequest request) =>
        {
            string auth = request.Headers.Authorization.ToString();
            bool valid;
            lock (tokens) valid = auth.StartsWith("Bearer ") && tokens.Contains(auth.Substring(7));
            if (!valid)
                return Results.Json(new { resultDescription = "Token mancante o non valido" }, statusCode: 401);

            var body = JsonNode.Parse(await new StreamReader(request.Body).ReadToEndAsync())!.AsObject();
            var pratica = operazione == "Protocollazione" ? body["pratica"]?.AsObject() : body;
            string oggetto = (string?)pratica?["oggetto"] ?? "";
            var corrispondente = pratica?["idCorrispondentiList"]?.AsArray().FirstOrDefault();
            string mittente = (string?)corrispondente?["denominazione"]
                ?? ((string?)corrispondente?["cognome"] + " " + (string?)corrispondente?["nome"]).Trim();
            if (oggetto == "" || mittente == "")
                return Results.Json(new { resultDescription = "Oggetto e corrispondente sono obbligatori" });

            var entry = ProtocolRegister.Register("Quaratec", oggetto, mittente);
            if (operazione == "Protocolla")
            {
                var result = (JsonObject)pratica!.DeepClone();
                result["id"] = entry.Id;
                result["numeroProtocollo"] = entry.Numero;
                result["dataRegistrazione"] = entry.Data.ToString("s");
                return Results.Json(new JsonObject { ["resultDescription"] = "ok", ["result"] = result });
            }
            if (operazione == "Protocollazione")
                return Results.Json(new JsonObject
                {
                    ["resultDescription"] = "ok",
                    ["result"] = new JsonObject
                    {
                        ["numeroProtocollo"] = entry.Numero,
                        ["dataRegistrazione"] = entry.Data.ToString("s"),
                        ["codiceAoo"] = pratica!["idCodiceAOO"]?.DeepClone(),
                        ["idRegistro"] = body["idRegistro"]?.DeepClone(),
                        ["idAutore"] = body["idAutore"]?.DeepClone(),
                        ["codiceLivelloOrganigramma"] = body["codiceLivelloOrganigramma"]?.DeepClone(),
                        ["idPratica"] = entry.Id
                    }
                });
            return Results.NotFound();
        });
    }
}
