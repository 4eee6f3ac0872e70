// Stand-in for the Kibernetes protocol server (protocolloSoap, SOAP 1.1, KSD.Services.AreaAmministrativa.Protocollo):
// CreaEntrata checks the AuthInfo of the body against the accounts, stores the attachments (DataToImport) and
// registers the incoming document with its sender; the answer is a ResponseInfo, Status Ok or Errore.
using System.Xml.Linq;

public static class ProtocolloKibernetes
{
    static readonly XNamespace Ns = "KSD.Services.AreaAmministrativa.Protocollo";

    public static void Map(WebApplication app, string dataDir)
    {
        var register = new ProtocolRegister(app, dataDir, "kibernetes");

        app.MapPost("/kibernetes/protocollo.asmx", async (HttpRequest request) =>
        {
            var op = await ProtocolRegister.ReadBody(request);
            if (op.Name.LocalName != "CreaEntrata")
                return ProtocolRegister.SoapFault("operazione sconosciuta: " + op.Name.LocalName);
            XElement? child(XElement? parent, string name) => parent?.Elements().FirstOrDefault(e => e.Name.LocalName == name);
            var auth = child(op, "AuthInfo");
            var dati = child(op, "Dati");
            var mittente = child(dati, "Mittente");
            if (auth == null || !register.Login(ProtocolRegister.Value(auth, "NomeUtente"), ProtocolRegister.Value(auth, "Password") ?? ""))
                return Answer("Errore", "utente o password errati", null);
            string oggetto = child(dati, "Oggetto")?.Value ?? "", denominazione = child(mittente, "Denominazione")?.Value ?? "";
            if (oggetto == "" || denominazione == "")
                return Answer("Errore", "oggetto e mittente sono obbligatori", null);

            var ids = (child(dati, "Allegati")?.Elements() ?? Enumerable.Empty<XElement>())
                .Select(a => register.StoreDocument(child(a, "NomeFile")?.Value ?? "", Convert.FromBase64String(child(a, "Contenuto")?.Value ?? "")))
                .ToList();
            var entry = register.Register(oggetto, ids,
                new[] { register.Correspondent(child(mittente, "CodiceFiscale")?.Value ?? denominazione, denominazione) })!;
            return Answer("Ok", "protocollo in entrata registrato con " + ids.Count + " allegati", entry);
        });
    }

    static IResult Answer(string status, string messaggio, ProtocolRegister.Entry? entry) => ProtocolRegister.Soap(
        new XElement(Ns + "CreaEntrataResponse",
            new XElement(Ns + "CreaEntrataResult",
                new XElement(Ns + "Status", status),
                new XElement(Ns + "Messaggio", messaggio),
                new XElement(Ns + "AnnoProtocollo", entry?.Year ?? 0),
                new XElement(Ns + "NumeroProtocollo", entry?.Number ?? 0))).ToString(SaveOptions.DisableFormatting));
}
