// Stand-in for the in-house PDND authentication service called by School.Net.ISEE.PDND.Authentication:
// POST /authentication/pdnd?secretString=, body a JSON string holding base64(JSON {Kid, Issuer, Subject, Audience,
// PurpouseId, PrivateKey}); answers {Token, ScadeIn, Errori}. A wrong secretString, a body that does not decode or a
// client (Issuer, Kid, PurpouseId) that is not registered gets no token and the reason in Errori.
// Issued tokens are kept until they expire; the INPS stand-in accepts only those (Pdnd.TokenValido).
// The secret, the token lifetime and the registered clients are in data/isee.json ("Pdnd").
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

static class Pdnd
{
    record Client(string ClientID, string Kid, string PurposeId);
    record Dati(string SecretString, int ScadeIn, List<Client> Clienti);
    record Richiesta(string? Kid, string? Issuer, string? Subject, string? Audience, string? PurpouseId, string? PrivateKey);

    static readonly ConcurrentDictionary<string, DateTime> tokens = new();
    static readonly JsonSerializerOptions pascal = new();

    public static void Map(WebApplication app, string dataDir)
    {
        using var file = JsonDocument.Parse(File.ReadAllText(Path.Combine(dataDir, "isee.json")));
        var dati = file.RootElement.GetProperty("Pdnd").Deserialize<Dati>()!;

        app.MapPost("/authentication/pdnd", async (HttpRequest request, string? secretString) =>
        {
            if (secretString != dati.SecretString)
                return Risposta("", 0, "secretString non valida");
            Richiesta? richiesta;
            try
            {
                var base64 = JsonSerializer.Deserialize<string>(await new StreamReader(request.Body).ReadToEndAsync());
                richiesta = JsonSerializer.Deserialize<Richiesta>(Convert.FromBase64String(base64!));
            }
            catch (Exception ex) when (ex is JsonException or FormatException or ArgumentNullException)
            {
                return Risposta("", 0, "richiesta non leggibile");
            }
            if (!dati.Clienti.Any(c => c.ClientID == richiesta!.Issuer && c.ClientID == richiesta.Subject && c.Kid == richiesta.Kid && c.PurposeId == richiesta.PurpouseId)
                || string.IsNullOrEmpty(richiesta!.Audience) || string.IsNullOrEmpty(richiesta.PrivateKey))
                return Risposta("", 0, "client non registrato");
            var token = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32));
            tokens[token] = DateTime.UtcNow.AddSeconds(dati.ScadeIn);
            return Risposta(token, dati.ScadeIn);
        });
    }

    public static bool TokenValido(string? token) =>
        token != null && tokens.TryGetValue(token, out var scadenza) && scadenza > DateTime.UtcNow;

    static IResult Risposta(string token, int scadeIn, params string[] errori) =>
        Results.Json(new { Token = token, ScadeIn = scadeIn, Errori = errori }, pascal);
}
