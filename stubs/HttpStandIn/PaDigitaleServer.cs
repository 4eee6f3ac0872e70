// Stands in for the PaDigitale "xapirest" protocol server called by School.Net.Protocollazione.Providers.PaDigitale:
// Basic authentication (challenge, then data/protocol-servers.json), GET getElencoCorrispondenti / insCorrispondente
// on its own list of correspondents, multipart POST insProtocollo filing in the shared ProtocolRegister.
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Net.Http.Headers;

public static class PaDigitaleServer
{
    record Corrispondente(string CodiceSoggetto, string TipoPersona, string Cognome, string Nome, string CodiceFiscale);
    static readonly List<Corrispondente> corrispondenti = new();

    public static void Map(WebApplication app, string dataDir)
    {
        app.MapMethods("/padigitale/xapirest", new[] { "GET", "POST" }, async (HttpRequest request, HttpResponse response) =>
        {
            string expected = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(
                ProtocolRegister.Setting(dataDir, "PaDigitale", "user") + ":" + ProtocolRegister.Setting(dataDir, "PaDigitale", "password")));
            if (request.Headers.Authorization.ToString() != expected)
            {
                response.Headers.WWWAuthenticate = "Basic realm=\"xapirest\"";
                if (request.HasFormContentType) await request.Body.CopyToAsync(Stream.Null);
                return Results.StatusCode(401);
            }

            string Q(string key) => request.Query[key].ToString();
            string req = Q("WTDK_REQ");
            lock (corrispondenti)
            {
                if (req == "getElencoCorrispondenti")
                {
                    var found = corrispondenti.Where(c =>
                        (Q("PRCORE03_99991006_CodiceFiscale") == "" || c.CodiceFiscale == Q("PRCORE03_99991006_CodiceFiscale"))
                        && (Q("PRCORE03_99991006_Cognome") == "" || c.Cognome == Q("PRCORE03_99991006_Cognome"))
                        && (Q("PRCORE03_99991006_Nome") == "" || c.Nome == Q("PRCORE03_99991006_Nome"))).ToList();
                    return Xapirest(new XElement("getElencoCorrispondenti_Result",
                        new XElement("RESULT", "S"),
                        new XElement("NumCorrispondenti", found.Count),
                        new XElement("SEQ_Corrispondente", found.Select(c => new XElement("Corrispondente",
                            new XElement("CodiceSoggetto", c.CodiceSoggetto), new XElement("TipoPersona", c.TipoPersona),
                            new XElement("Nome", c.Nome), new XElement("Cognome", c.Cognome), new XElement("CodiceFiscale", c.CodiceFiscale))))));
                }
                if (req == "insCorrispondente")
                {
                    if (Q("PRCORE03_99991007_Cognome") == "" || Q("PRCORE03_99991007_CodiceFiscale") == "")
                        return Xapirest(new XElement("insCorrispondente_Result", new XElement("RESULT", "N"), new XElement("CodiceSoggetto")));
                    var c = new Corrispondente((corrispondenti.Count + 1).ToString(), Q("PRCORE03_99991007_TipoPersona"),
                        Q("PRCORE03_99991007_Cognome"), Q("PRCORE03_99991007_Nome"), Q("PRCORE03_99991007_CodiceFiscale"));
                    corrispondenti.Add(c);
                    return Xapirest(new XElement("insCorrispondente_Result", new XElement("RESULT", "S"), new XElement("CodiceSoggetto", c.CodiceSoggetto)));
                }
            }
            if (req == "insProtocollo" && request.Method == "POST")
            {
                var parts = await ReadMultipartAsync(request);
                int allegati = parts.Count(p => p.FileName != null);
                var codice = Q("PRCORE03_99991009_1_Corrispondente_CodiceSoggetto");
                Corrispondente? mittente;
                lock (corrispondenti) mittente = corrispondenti.FirstOrDefault(c => c.CodiceSoggetto == codice);
                if (mittente == null || Q("PRCORE03_99991009_Oggetto") == "")
                    return Xapirest(new XElement("insProtocollo_Result", new XElement("RESULT", "Corrispondente inesistente o oggetto mancante")));
                var entry = ProtocolRegister.Register("PaDigitale", Q("PRCORE03_99991009_Oggetto"), mittente.Cognome + " " + mittente.Nome);
                int.TryParse(Q("PRCORE03_99991009_IDAOO"), out int idAoo);
                return Xapirest(new XElement("insProtocollo_Result",
                    new XElement("RESULT", "S"),
                    new XElement("IdProto", entry.Id),
                    new XElement("Anno", entry.Anno),
                    new XElement("Numero", entry.Numero),
                    new XElement("Sezione", Q("PRCORE03_99991009_Sezione")),
                    new XElement("DataProtocollo", entry.Data.ToString("dd/MM/yyyy")),
                    new XElement("OraProtocollo", entry.Data.ToString("s")),
                    new XElement("IdAOO", idAoo),
                    new XElement("DenominazioneAOO", $"AOO {idAoo} ({allegati} allegati)")));
            }
            return Xapirest(new XElement(req + "_Result", new XElement("RESULT", "Richiesta non gestita")));
        });
    }

    static IResult Xapirest(XElement result) =>
        Results.Text(new XElement("xapirest", result).ToString(SaveOptions.DisableFormatting), "text/xml; charset=utf-8");

    // Parts of the multipart body; names read from Content-Disposition by hand, as the client ends them with ';'.
    static async Task<List<(string Name, string? FileName, byte[] Data)>> ReadMultipartAsync(HttpRequest request)
    {
        var parts = new List<(string, string?, byte[])>();
        var boundary = HeaderUtilities.RemoveQuotes(MediaTypeHeaderValue.Parse(request.ContentType).Boundary).Value!;
        var reader = new MultipartReader(boundary, request.Body);
        for (var section = await reader.ReadNextSectionAsync(); section != null; section = await reader.ReadNextSectionAsync())
        {
            string disposition = section.Headers!.TryGetValue("Content-Disposition", out var d) ? d.ToString() : "";
            var name = Regex.Match(disposition, "name=\"([^\"]*)\"").Groups[1].Value;
            var file = Regex.Match(disposition, "filename=\"([^\"]*)\"");
            using var ms = new MemoryStream();
            await section.Body.CopyToAsync(ms);
            parts.Add((name, file.Success ? file.Groups[1].Value : null, ms.ToArray()));
        }
        return parts;
    }
}
