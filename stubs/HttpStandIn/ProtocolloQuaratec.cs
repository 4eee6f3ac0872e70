// Stand-in for the Quaratec protocol REST API: an OAuth client-credentials token endpoint (clients are the accounts)
// and the Bearer-protected Protocollo/Protocolla and Protocollo/Protocollazione operations, which store the
// attachments of the pratica and register it with its correspondent.
using System.Text.Json.Nodes;

public static class ProtocolloQuaratec
{
    public static void Map(WebApplication app, string dataDir)
    {
        var register = new ProtocolRegister(app, dataDir, "quaratec");

        app.MapPost("/quaratec/oauth2/token", async (HttpRequest request) =>
        {
            var form = await request.ReadFormAsync();
            if (form["grant_type"] != "client_credentials" || !register.Login(form["client_id"].ToString(), form["client_secret"].ToString()))
                return Results.Json(new { error = "invalid_client" }, statusCode: 401);
            var token = register.OpenSession(form["client_id"].ToString());
            return Results.Json(new { access_token = token, token_type = "Bearer", expires_in = 3600 });
        });

        app.MapPost("/quaratec/Protocollo/Protocollo/{operazione}", async (string operazione, HttpRequest request) =>
        {
            string auth = request.Headers.Authorization.ToString();
            if (!auth.StartsWith("Bearer ") || register.SessionUser(auth.Substring(7)) == null)
                return Results.Json(new { resultDescription = "Token mancante o non valido" }, statusCode: 401);

            var body = JsonNode.Parse(await new StreamReader(request.Body).ReadToEndAsync())!.AsObject();
            var pratica = operazione == "Protocollazione" ? body["pratica"]?.AsObject() : body;
            string oggetto = (string?)pratica?["oggetto"] ?? "";
            var corrispondente = pratica?["idCorrispondentiList"]?.AsArray().FirstOrDefault();
            string mittente = (string?)corrispondente?["denominazione"]
                ?? ((string?)corrispondente?["cognome"] + " " + (string?)corrispondente?["nome"]).Trim();
            if (oggetto == "" || mittente == "")
                return Results.Json(new { resultDescription = "Oggetto e corrispondente sono obbligatori" });

            var ids = (pratica!["allegatiList"]?.AsArray() ?? new JsonArray()).Select(a => register.StoreDocument(
                (string?)a?["nomeFile"] ?? "", Convert.FromBase64String((string?)a?["file"] ?? ""))).ToList();
            var entry = register.Register(oggetto, ids, new[] { register.Correspondent((string?)corrispondente?["codiceFiscale"] ?? mittente, mittente) })!;
            if (operazione == "Protocolla")
            {
                var result = (JsonObject)pratica!.DeepClone();
                result["id"] = entry.Year * 1000000 + entry.Number;
                result["numeroProtocollo"] = entry.Number;
                result["dataRegistrazione"] = entry.Date.ToString("s");
                return Results.Json(new JsonObject { ["resultDescription"] = "ok", ["result"] = result });
            }
            if (operazione == "Protocollazione")
                return Results.Json(new JsonObject
                {
                    ["resultDescription"] = "ok",
                    ["result"] = new JsonObject
                    {
                        ["numeroProtocollo"] = entry.Number,
                        ["dataRegistrazione"] = entry.Date.ToString("s"),
                        ["codiceAoo"] = pratica!["idCodiceAOO"]?.DeepClone(),
                        ["idRegistro"] = body["idRegistro"]?.DeepClone(),
                        ["idAutore"] = body["idAutore"]?.DeepClone(),
                        ["codiceLivelloOrganigramma"] = body["codiceLivelloOrganigramma"]?.DeepClone(),
                        ["idPratica"] = entry.Year * 1000000 + entry.Number
                    }
                });
            return Results.NotFound();
        });
    }
}
