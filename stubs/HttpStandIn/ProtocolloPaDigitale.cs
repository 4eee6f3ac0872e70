// Stand-in for the PaDigitale "xapirest" protocol server: Basic authentication (401 challenge, then the accounts),
// GET getElencoCorrispondenti / insCorrispondente on the server's correspondents (CodiceSoggetto), multipart POST
// insProtocollo storing the files and registering the protocol with its correspondent.
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Net.Http.Headers;

public static class ProtocolloPaDigitale
{
    record Corrispondente(string CodiceSoggetto, string TipoPersona, string Cognome, string Nome, string CodiceFiscale);

    public static void Map(WebApplication app, string dataDir)
    {
        var register = new ProtocolRegister(app, dataDir, "padigitale");
        var corrispondenti = new List<Corrispondente>();

        app.MapMethods("/padigitale/xapirest", new[] { "GET", "POST" }, async (HttpRequest request, HttpResponse response) =>
        {
            string[] credentials = request.Headers.Authorization.ToString().StartsWith("Basic ")
                ? Encoding.UTF8.GetString(Convert.FromBase64String(request.Headers.Authorization.ToString().Substring(6))).Split(':', 2)
                : new string[0];
            if (credentials.Length != 2 || !register.Login(credentials[0], credentials[1]))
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
                    register.Correspondent(c.CodiceFiscale, c.Cognome + " " + c.Nome);
                    return Xapirest(new XElement("insCorrispondente_Result", new XElement("RESULT", "S"), new XElement("CodiceSoggetto", c.CodiceSoggetto)));
                }
            }
            if (req == "insProtocollo" && request.Method == "POST")
            {
                var parts = await ReadMultipartAsync(request);
                var files = parts.Where(p => p.FileName != null).ToList();
                var codice = Q("PRCORE03_99991009_1_Corrispondente_CodiceSoggetto");
                Corrispondente? mittente;
                lock (corrispondenti) mittente = corrispondenti.FirstOrDefault(c => c.CodiceSoggetto == codice);
                if (mittente == null || Q("PRCORE03_99991009_Oggetto") == "")
                    return Xapirest(new XElement("insProtocollo_Result", new XElement("RESULT", "Corrispondente inesistente o oggetto mancante")));
                var ids = files.Select(f => register.StoreDocument(Path.GetFileName(f.FileName!), f.Data)).ToList();
                var entry = register.Register(Q("PRCORE03_99991009_Oggetto"), ids, new[] { register.Correspondent(mittente.CodiceFiscale, mittente.Cognome + " " + mittente.Nome) })!;
                int.TryParse(Q("PRCORE03_99991009_IDAOO"), out int idAoo);
                return Xapirest(new XElement("insProtocollo_Result",
                    new XElement("RESULT", "S"),
                    new XElement("IdProto", entry.Year * 1000000 + entry.Number),
                    new XElement("Anno", entry.Year),
                    new XElement("Numero", entry.Number),
                    new XElement("Sezione", Q("PRCORE03_99991009_Sezione")),
                    new XElement("DataProtocollo", entry.Date.ToString("dd/MM/yyyy")),
                    new XElement("OraProtocollo", entry.Date.ToString("s")),
                    new XElement("IdAOO", idAoo),
                    new XElement("DenominazioneAOO", $"AOO {idAoo} ({files.Count} allegati)")));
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
