// Stand-in for the AlbeDex ANPR proxy REST API called by AlbeDex.Web.ANPR:
// POST {base}c020|c021|c030?codiceFiscale=&databaseID=&authentication=, where {base} is /anpr/.
// `authentication` is base64(salt 16 | iv 16 | AES-128-CBC("user|password|random")) with the key derived from the
// shared pass phrase (PBKDF2-SHA1, 1000 rounds); a token that does not decrypt to the known user and password is refused.
// c021 answers the family of the person, c020 the person with the family's residence, c030 the person's ANPR id.
// Families, persons and the credentials are in data/anpr.json.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

static class Anpr
{
    record Residenza(string Specie, string DenominazioneToponimo, string Numero, string Lettera, string Cap, string Comune, string Provincia, string CodiceIstat);
    record Persona(string CodiceFiscale, string Cognome, string Nome, string Sesso, string DataNascita, string ComuneNascita, string ProvinciaNascita, string IdANPR, string CodiceLegame, string TipoLegame);
    record Famiglia(Residenza Residenza, List<Persona> Componenti);
    record Dati(string UserName, string Password, string PassPhrase, List<Famiglia> Famiglie);

    public static void Map(WebApplication app, string dataDir)
    {
        var dati = JsonSerializer.Deserialize<Dati>(File.ReadAllText(Path.Combine(dataDir, "anpr.json")), JsonSerializerOptions.Web)!;

        app.MapPost("/anpr/c021", (string? codiceFiscale, string? authentication) =>
            Answer(dati, codiceFiscale, authentication, (f, p) => new
            {
                listaSoggetti = new
                {
                    datiSoggetto = f.Componenti.Select(c => new
                    {
                        generalita = Generalita(c),
                        identificativi = new { idANPR = c.IdANPR },
                        legameSoggetto = new { codiceLegame = c.CodiceLegame, tipoLegame = c.TipoLegame },
                    }),
                },
            }));

        app.MapPost("/anpr/c020", (string? codiceFiscale, string? authentication) =>
            Answer(dati, codiceFiscale, authentication, (f, p) => new
            {
                listaSoggetti = new
                {
                    datiSoggetto = new[]
                    {
                        new
                        {
                            generalita = Generalita(p),
                            residenza = new[]
                            {
                                new
                                {
                                    indirizzo = new
                                    {
                                        cap = f.Residenza.Cap,
                                        comune = new { nomeComune = f.Residenza.Comune, codiceIstat = f.Residenza.CodiceIstat, siglaProvinciaIstat = f.Residenza.Provincia },
                                        toponimo = new { specie = f.Residenza.Specie, denominazioneToponimo = f.Residenza.DenominazioneToponimo },
                                        numeroCivico = new { numero = f.Residenza.Numero, lettera = f.Residenza.Lettera },
                                    },
                                },
                            },
                            identificativi = new { idANPR = p.IdANPR },
                        },
                    },
                },
            }));

        app.MapPost("/anpr/c030", (string? codiceFiscale, string? authentication) =>
            Answer(dati, codiceFiscale, authentication, (f, p) => new { IDAnpr = p.IdANPR, Esito = true, DescrizioneEsito = "" }));
    }

    static object Generalita(Persona p) => new
    {
        codiceFiscale = new { codFiscale = p.CodiceFiscale },
        cognome = p.Cognome,
        nome = p.Nome,
        sesso = p.Sesso,
        dataNascita = p.DataNascita,
        luogoNascita = new { comune = new { nomeComune = p.ComuneNascita, siglaProvinciaIstat = p.ProvinciaNascita } },
    };

    static IResult Answer(Dati dati, string? codiceFiscale, string? authentication, Func<Famiglia, Persona, object> reply)
    {
        if (!Authenticated(dati, authentication))
        {
            return Error(StatusCodes.Status401Unauthorized, "AUT", "Autenticazione non valida");
        }
        foreach (var famiglia in dati.Famiglie)
        {
            var persona = famiglia.Componenti.FirstOrDefault(c => string.Equals(c.CodiceFiscale, codiceFiscale, StringComparison.OrdinalIgnoreCase));
            if (persona != null)
            {
                return Json(reply(famiglia, persona), StatusCodes.Status200OK);
            }
        }
        return Error(StatusCodes.Status404NotFound, "CF", "Nessun soggetto trovato per il codice fiscale " + codiceFiscale);
    }

    static IResult Error(int status, string codice, string testo) => Json(new
    {
        listaErrori = new[] { new { codiceErroreAnomalia = codice, tipoErroreAnomalia = "E", testoErroreAnomalia = testo } },
        Esito = false,
        DescrizioneEsito = testo,
    }, status);

    // written whole, with its Content-Length, as the proxy answers
    static IResult Json(object body, int status) =>
        Results.Text(JsonSerializer.Serialize(body, JsonSerializerOptions.Web), "application/json", statusCode: status);

    // user|password|random, encrypted as CryptographyHelper.Encrypt128 does
    static bool Authenticated(Dati dati, string? authentication)
    {
        try
        {
            var all = Convert.FromBase64String(authentication ?? "");
            var key = Rfc2898DeriveBytes.Pbkdf2(dati.PassPhrase, all[..16], 1000, HashAlgorithmName.SHA1, 16);
            using var aes = Aes.Create();
            aes.Key = key;
            var parts = Encoding.UTF8.GetString(aes.DecryptCbc(all[32..], all[16..32])).Split('|');
            return parts.Length == 3 && parts[0] == dati.UserName && parts[1] == dati.Password && int.TryParse(parts[2], out _);
        }
        catch (Exception e) when (e is FormatException or CryptographicException or ArgumentException)
        {
            return false;
        }
    }
}
