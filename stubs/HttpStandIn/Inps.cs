// Stand-in for the INPS ConsultazioneISEE v2 SOAP 1.1 service (operation ConsultazioneAttestazione) called by
// School.Net.ISEE.INPS.Service: POST /pdnd/soap/ConsultazioneISEE/v2/ConsultazioneAttestazione.
// Only a Bearer token issued by the PDND stand-in is accepted (otherwise HTTP 401). The request's RicercaCF/@CodiceFiscale
// is looked up among the members of the family units of the attestations; the answer carries Esito OK and
// XmlEsitoAttestazione (base64Binary) = base64 of the EsitoAttestazione XML's base64 text (ns http://inps.it/ISEERiforma) with the ordinary ISEE
// and the ISEE of the minors (ISEEMin); an unknown CF gets DATI_NON_TROVATI, a request without RicercaCF RICHIESTA_INVALIDA.
// The attestations are in data/isee.json ("Attestazioni").
// The client sends its Identity header folded over two lines (obs-fold), which Kestrel refuses with 400; as RFC 7230
// 3.2.4 allows a server to do instead, the connections are given to Kestrel with folded header lines unfolded (Unfolding).
using System.Buffers;
using System.Globalization;
using System.IO.Pipelines;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.Options;

static class Inps
{
    record Componente(string CodiceFiscale, string Cognome, string Nome, string RapportoConDichiarante);
    record Minorenne(string CodiceFiscale, string Calcolo, decimal? ISEE);
    record Valori(decimal ISE, decimal ScalaEquivalenza, decimal ISEE, decimal ISR, decimal ISP);
    record Attestazione(string CodiceFiscaleDichiarante, string NumeroProtocolloDSU, string DataPresentazione, string DataValidita,
        string? DataScadenzaDSUCorrente, string DataRilascio, Valori Valori, List<Componente> Nucleo, List<Minorenne> Minorenni);

    static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly XNamespace ns = "http://inps.it/ConsultazioneISEE";
    static readonly XNamespace isee = "http://inps.it/ISEERiforma";

    public static void Map(WebApplication app, string dataDir)
    {
        using var file = JsonDocument.Parse(File.ReadAllText(Path.Combine(dataDir, "isee.json")));
        var attestazioni = file.RootElement.GetProperty("Attestazioni").Deserialize<List<Attestazione>>()!;
        app.Services.GetRequiredService<IOptions<KestrelServerOptions>>().Value
            .ConfigureEndpointDefaults(l => l.Use(next => connection => { connection.Transport = new Unfolding(connection.Transport); return next(connection); }));

        app.MapPost("/pdnd/soap/ConsultazioneISEE/v2/ConsultazioneAttestazione", async (HttpRequest request) =>
        {
            var authorization = request.Headers.Authorization.ToString();
            if (!authorization.StartsWith("Bearer ") || !Pdnd.TokenValido(authorization["Bearer ".Length..]))
                return Results.StatusCode(401);
            var body = await XDocument.LoadAsync(request.Body, LoadOptions.None, default);
            var codiceFiscale = body.Descendants(ns + "RicercaCF").FirstOrDefault()?.Attribute("CodiceFiscale")?.Value;
            if (string.IsNullOrEmpty(codiceFiscale))
                return Risposta("RICHIESTA_INVALIDA", "RicercaCF mancante", null);
            var attestazione = attestazioni.FirstOrDefault(a => a.Nucleo.Any(c => c.CodiceFiscale == codiceFiscale.ToUpperInvariant()));
            if (attestazione == null)
                return Risposta("DATI_NON_TROVATI", "Nessuna attestazione per il codice fiscale " + codiceFiscale, null);
            return Risposta("OK", null, Encoding.UTF8.GetBytes(EsitoAttestazione(attestazione).ToString(SaveOptions.DisableFormatting)));
        });
    }

    static XDocument EsitoAttestazione(Attestazione a) => new(
        new XElement(isee + "EsitoAttestazione",
            new XElement(isee + "Attestazione",
                new XAttribute("CodiceFiscaleDichiarante", a.CodiceFiscaleDichiarante),
                new XAttribute("NumeroProtocolloDSU", a.NumeroProtocolloDSU),
                new XAttribute("DataPresentazione", a.DataPresentazione),
                new XAttribute("DataValidita", a.DataValidita),
                a.DataScadenzaDSUCorrente == null ? null : new XAttribute("DataScadenzaDSUCorrente", a.DataScadenzaDSUCorrente),
                new XElement(isee + "Ordinario",
                    new XElement(isee + "NucleoFamiliare", a.Nucleo.Select(c => new XElement(isee + "ComponenteNucleo",
                        new XAttribute("RapportoConDichiarante", c.RapportoConDichiarante),
                        new XAttribute("Cognome", c.Cognome), new XAttribute("Nome", c.Nome), new XAttribute("CodiceFiscale", c.CodiceFiscale)))),
                    new XElement(isee + "ISEEOrdinario", new XAttribute("DataRilascio", a.DataRilascio),
                        new XElement(isee + "Valori",
                            new XAttribute("ISE", Numero(a.Valori.ISE)), new XAttribute("ScalaEquivalenza", Numero(a.Valori.ScalaEquivalenza)),
                            new XAttribute("ISEE", Numero(a.Valori.ISEE)), new XAttribute("ISR", Numero(a.Valori.ISR)), new XAttribute("ISP", Numero(a.Valori.ISP)))),
                    a.Minorenni.Count == 0 ? null : new XElement(isee + "ISEEMin", a.Minorenni.Select(m =>
                    {
                        var c = a.Nucleo.First(c => c.CodiceFiscale == m.CodiceFiscale);
                        return new XElement(isee + "ComponenteMinorenne",
                            new XElement(isee + m.Calcolo),
                            new XAttribute("Cognome", c.Cognome), new XAttribute("Nome", c.Nome), new XAttribute("CodiceFiscale", c.CodiceFiscale),
                            m.ISEE == null ? null : new XAttribute("ISEE", Numero(m.ISEE.Value)));
                    }))))));

    static string Numero(decimal d) => d.ToString(CultureInfo.InvariantCulture);

    static IResult Risposta(string esito, string? descrizioneErrore, byte[]? xmlEsitoAttestazione)
    {
        var envelope = new XDocument(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", soap),
            new XElement(soap + "Body",
                new XElement(ns + "ConsultazioneAttestazioneResponse",
                    new XElement(ns + "ConsultazioneAttestazioneResult",
                        new XElement(ns + "Esito", esito),
                        descrizioneErrore == null ? null : new XElement(ns + "DescrizioneErrore", descrizioneErrore),
                        xmlEsitoAttestazione == null ? null : new XElement(ns + "XmlEsitoAttestazione", Convert.ToBase64String(Encoding.ASCII.GetBytes(Convert.ToBase64String(xmlEsitoAttestazione)))))))));
        return Results.Text(envelope.ToString(SaveOptions.DisableFormatting), "text/xml; charset=utf-8");
    }
}

// Hands the requests of a connection on with each header section unfolded ("\r\n" + spaces/tabs -> one space);
// bodies (Content-Length) pass unchanged, a chunked request makes the rest of the connection pass unchanged.
sealed class Unfolding : IDuplexPipe
{
    readonly Pipe pipe = new();
    readonly List<byte> header = new();
    long body;
    bool passThrough;

    public Unfolding(IDuplexPipe transport)
    {
        Output = transport.Output;
        _ = Pump(transport.Input);
    }

    public PipeReader Input => pipe.Reader;
    public PipeWriter Output { get; }

    async Task Pump(PipeReader input)
    {
        try
        {
            while (true)
            {
                var result = await input.ReadAsync();
                var data = Process(result.Buffer.ToArray());
                input.AdvanceTo(result.Buffer.End);
                if ((await pipe.Writer.WriteAsync(data)).IsCompleted || result.IsCompleted)
                    break;
            }
        }
        catch (Exception) { }
        await input.CompleteAsync();
        await pipe.Writer.CompleteAsync();
    }

    byte[] Process(byte[] data)
    {
        var output = new List<byte>(data.Length);
        foreach (var b in data)
        {
            if (passThrough || body > 0)
            {
                output.Add(b);
                body = Math.Max(0, body - 1);
                continue;
            }
            header.Add(b);
            var n = header.Count;
            if (n >= 4 && header[n - 4] == '\r' && header[n - 3] == '\n' && header[n - 2] == '\r' && header[n - 1] == '\n')
            {
                var text = Regex.Replace(Encoding.Latin1.GetString(header.ToArray()), "\r\n[ \t]+", " ");
                header.Clear();
                output.AddRange(Encoding.Latin1.GetBytes(text));
                var length = Regex.Match(text, @"^content-length:\s*(\d+)", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                body = length.Success ? long.Parse(length.Groups[1].Value) : 0;
                passThrough = Regex.IsMatch(text, @"^transfer-encoding:.*chunked", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            }
        }
        return output.ToArray();
    }
}
