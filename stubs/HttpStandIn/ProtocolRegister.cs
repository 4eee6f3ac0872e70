// Register shared by the stand-ins for the municipalities' protocol servers: one per server, it gives per year
// the next protocol number and date, keeps the documents uploaded and the correspondents, knows the server's
// accounts (data/protocollo-utenti.txt, "<server> <user> <password>" a line) and its open sessions.
// GET /<server>/registro/<year> lists that year's entries as JSON.
using System.Security.Cryptography;
using System.Xml.Linq;

public class ProtocolRegister
{
    public record Document(string Id, string Name, byte[] Content);
    public record Entry(int Year, int Number, DateTime Date, string Subject, string[] Documents, string[] Correspondents);

    readonly object gate = new();
    readonly List<(string User, string Password)> accounts;
    readonly Dictionary<string, string> sessions = new();
    readonly Dictionary<string, Document> documents = new();
    readonly Dictionary<string, string> correspondents = new();
    readonly List<Entry> entries = new();

    public ProtocolRegister(WebApplication app, string dataDir, string server)
    {
        accounts = File.ReadAllLines(Path.Combine(dataDir, "protocollo-utenti.txt"))
            .Select(l => l.Split(' ', StringSplitOptions.RemoveEmptyEntries))
            .Where(p => p.Length >= 2 && p[0] == server)
            .Select(p => (p[1], p.Length > 2 ? p[2] : "")).ToList();
        app.MapGet($"/{server}/registro/{{year:int}}", (int year) =>
        {
            lock (gate) return Results.Json(entries.Where(e => e.Year == year).ToList());
        });
    }

    // password null: the server knows its users by code only
    public bool Login(string? user, string? password = null) =>
        accounts.Any(a => a.User == user && (password == null || a.Password == password));

    public string OpenSession(string user)
    {
        var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
        lock (gate) sessions[token] = user;
        return token;
    }

    public string? SessionUser(string? token) { lock (gate) return token != null && sessions.TryGetValue(token, out var u) ? u : null; }

    public bool CloseSession(string? token) { lock (gate) return token != null && sessions.Remove(token); }

    public string StoreDocument(string name, byte[] content)
    {
        lock (gate)
        {
            var id = (documents.Count + 1).ToString();
            documents[id] = new Document(id, name, content);
            return id;
        }
    }

    public Document? FindDocument(string? id) { lock (gate) return id != null && documents.TryGetValue(id, out var d) ? d : null; }

    // correspondents are known by their key (fiscal code); returns the description kept for them
    public string Correspondent(string key, string description)
    {
        lock (gate)
        {
            if (!correspondents.ContainsKey(key)) correspondents[key] = description;
            return correspondents[key];
        }
    }

    public string? FindCorrespondent(string key) { lock (gate) return correspondents.TryGetValue(key, out var d) ? d : null; }

    // null when a document id is unknown
    public Entry? Register(string subject, IEnumerable<string> documentIds, IEnumerable<string> correspondentNames)
    {
        lock (gate)
        {
            var docs = documentIds.Select(FindDocument).ToList();
            if (docs.Any(d => d == null)) return null;
            var now = DateTime.Now;
            var entry = new Entry(now.Year, entries.Count(e => e.Year == now.Year) + 1, now, subject,
                docs.Select(d => d!.Id).ToArray(), correspondentNames.ToArray());
            entries.Add(entry);
            return entry;
        }
    }

    // helpers for the SOAP servers
    public static async Task<XElement> ReadBody(HttpRequest request)
    {
        var doc = XDocument.Parse(await new StreamReader(request.Body).ReadToEndAsync());
        return doc.Root!.Elements().First(e => e.Name.LocalName == "Body").Elements().First();
    }

    public static string? Value(XElement element, string localName) =>
        element.DescendantsAndSelf().FirstOrDefault(e => e.Name.LocalName == localName)?.Value;

    public static IResult Soap(string body, int status = 200) => Results.Content(
        "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + body + "</soap:Body></soap:Envelope>",
        "text/xml; charset=utf-8", System.Text.Encoding.UTF8, status);

    public static IResult SoapFault(string message) =>
        Soap("<soap:Fault><faultcode>soap:Client</faultcode><faultstring>" + System.Security.SecurityElement.Escape(message) + "</faultstring></soap:Fault>", 500);
}
