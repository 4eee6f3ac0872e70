// SOAP 1.1 envelope helpers for the protocol-server stand-ins (HyperSIC, Kibernetes, SicraWeb).
using System.Xml.Linq;

public static class Soap11
{
    public static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";

    public static async Task<XDocument> ReadAsync(HttpRequest request)
    {
        using var reader = new StreamReader(request.Body);
        return XDocument.Parse(await reader.ReadToEndAsync());
    }

    public static XElement Operation(XDocument envelope) => envelope.Root!.Element(Env + "Body")!.Elements().First();

    // Child value by local name, whatever namespace the client gave it.
    public static string Value(XElement? parent, string localName) =>
        parent?.Descendants().FirstOrDefault(e => e.Name.LocalName == localName)?.Value ?? "";

    public static IResult Reply(XElement body) =>
        Results.Text(new XDocument(new XElement(Env + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Env),
            new XElement(Env + "Body", body))).ToString(SaveOptions.DisableFormatting), "text/xml; charset=utf-8");

    public static IResult Fault(string code, string message) =>
        Results.Text(new XDocument(new XElement(Env + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Env),
            new XElement(Env + "Body", new XElement(Env + "Fault",
                new XElement("faultcode", "soap:" + code), new XElement("faultstring", message))))).ToString(SaveOptions.DisableFormatting),
            "text/xml; charset=utf-8", statusCode: 500);
}
