// Stands in for the Kibernetes protocol web service (protocolloSoap, SOAP 1.1, namespace
// KSD.Services.AreaAmministrativa.Protocollo) called by School.Net.Protocollazione.Providers.Kibernetes: CreaEntrata
// checks the AuthInfo of the body against data/protocol-servers.json and files the incoming document in the shared
// ProtocolRegister; the answer is a ResponseInfo (Status Ok/Errore).
using System.Xml.Linq;

public static class KibernetesServer
{
    static readonly XNamespace Ns = "KSD.Services.AreaAmministrativa.Protocollo";

    public static void Map(WebApplication app, string dataDir)
    {
        app.MapPost("/kibernetes/protocollo.asmx", async (HttpRequest request) =>
        {
            var op = Soap11.Operation(await Soap11.ReadAsync(request));
            if (op.Name.LocalName != "CreaEntrata")
                return Soap11.Fault("Client", "Operazione non gestita: " + op.Name.LocalName);

            var auth = op.Elements().FirstOrDefault(e => e.Name.LocalName == "AuthInfo");
            var dati = op.Elements().FirstOrDefault(e => e.Name.LocalName == "Dati");
            var mittente = dati?.Elements().FirstOrDefault(e => e.Name.LocalName == "Mittente");
            if (Soap11.Value(auth, "NomeUtente") != ProtocolRegister.Setting(dataDir, "Kibernetes", "user")
                || Soap11.Value(auth, "Password") != ProtocolRegister.Setting(dataDir, "Kibernetes", "password"))
                return Answer("Errore", "Utente o password non validi", null);
            if (Soap11.Value(dati, "Oggetto") == "" || Soap11.Value(mittente, "Denominazione") == "")
                return Answer("Errore", "Oggetto e mittente sono obbligatori", null);

            var entry = ProtocolRegister.Register("Kibernetes", Soap11.Value(dati, "Oggetto"), Soap11.Value(mittente, "Denominazione"));
            int allegati = dati!.Descendants().Count(e => e.Name.LocalName == "DataToImport");
            return Answer("Ok", $"Protocollo in entrata registrato con {allegati} allegati", entry);
        });
    }

    static IResult Answer(string status, string messaggio, ProtocolEntry? entry) =>
        Soap11.Reply(new XElement(Ns + "CreaEntrataResponse",
            new XElement(Ns + "CreaEntrataResult",
                new XElement(Ns + "Status", status),
                new XElement(Ns + "Messaggio", messaggio),
                new XElement(Ns + "AnnoProtocollo", entry?.Anno ?? 0),
                new XElement(Ns + "NumeroProtocollo", entry?.Numero ?? 0))));
}
