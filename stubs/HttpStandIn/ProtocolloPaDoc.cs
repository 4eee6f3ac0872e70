// Stand-in for the PaDoc document server: POST /?verb=register&regtype=<register> with the base64
// desktop_assignment in form field xmlmetadata. The owner office must be an account (PaDoc knows offices by code);
// the registration (segnatura with NumeroRegistrazione / DataRegistrazione) is then posted, base64 in form field
// xmlmetadata, to the external_action_uri/update of the assignment, as PaDoc calls back the registering application.
using System.Text;
using System.Xml.Linq;

public static class ProtocolloPaDoc
{
    static readonly HttpClient callbacks = new();

    public static void Map(WebApplication app, string dataDir)
    {
        var register = new ProtocolRegister(app, dataDir, "padoc");

        app.MapPost("/padoc/", async (HttpRequest request) =>
        {
            string verb = request.Query["verb"].ToString(), regtype = request.Query["regtype"].ToString();
            var requestElement = new XElement("request", new XAttribute("verb", verb), new XAttribute("regtype", regtype),
                $"{request.Scheme}://{request.Host}{request.Path}{request.QueryString}");
            if (verb != "register" || regtype == "")
                return Error(requestElement, "badVerb", "verbo o registro mancante: " + verb + " " + regtype);

            var form = await request.ReadFormAsync();
            XElement assignment;
            try { assignment = XElement.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(form["xmlmetadata"].ToString()))); }
            catch (FormatException) { return Error(requestElement, "badArgument", "xmlmetadata non valido"); }
            string value(XElement? parent, string localName) =>
                parent?.Descendants().FirstOrDefault(e => e.Name.LocalName == localName)?.Value ?? "";
            var metadata = assignment.Descendants().FirstOrDefault(e => e.Name.LocalName == "metadata");
            string oggetto = value(metadata, "subject_id"), update = value(assignment, "update");
            if (oggetto == "" || !Uri.TryCreate(update, UriKind.Absolute, out var updateUri))
                return Error(requestElement, "badArgument", "subject_id o external_action_uri/update mancanti");

            if (!register.Login(value(assignment, "owner")))
                return Error(requestElement, "badOwner", "ufficio sconosciuto: " + value(assignment, "owner"));

            var entry = register.Register(oggetto, new string[0], new[] { value(metadata, "owner") })!;
            var header = new XElement("header", new XElement("identifier", entry.Year + "-" + entry.Number), new XElement("datestamp", entry.Date.ToString("s")));
            var registration = new XElement("WServer",
                new XElement("responseDate", DateTime.Now.ToString("s")),
                new XElement("request", new XAttribute("verb", "update"), update),
                new XElement("insert", new XElement("record", header,
                    new XElement("metadata",
                        new XElement("subject_id", oggetto),
                        new XElement("xml", new XElement("Segnatura", new XElement("Intestazione",
                            new XElement("Identificatore",
                                new XElement("CodiceAOO", regtype),
                                new XElement("NumeroRegistrazione", entry.Number),
                                new XElement("DataRegistrazione", entry.Date.ToString("yyyy-MM-dd"))),
                            new XElement("Oggetto", oggetto))))))));
            _ = Task.Run(async () =>
            {
                await Task.Delay(200);
                var content = new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    ["xmlmetadata"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(registration.ToString(SaveOptions.DisableFormatting)))
                });
                try { await callbacks.PostAsync(updateUri, content); } catch (HttpRequestException) { }
            });
            return Results.Text(new XElement("WServer", new XElement("responseDate", DateTime.Now.ToString("s")), requestElement,
                new XElement("register", new XElement("record", new XElement(header)))).ToString(SaveOptions.DisableFormatting),
                "text/xml; charset=utf-8");
        });
    }

    static IResult Error(XElement request, string code, string message) =>
        Results.Text(new XElement("WServer", new XElement("responseDate", DateTime.Now.ToString("s")), request,
            new XElement("error", new XAttribute("code", code), message)).ToString(SaveOptions.DisableFormatting), "text/xml; charset=utf-8");
}
