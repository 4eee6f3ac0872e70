// Stands in for the SicraWeb protocol web service (ProtocolloSoap, SOAP 1.1, namespace http://tempuri.org/) called by
// School.Net.Protocollazione.Providers.SicraWeb: InserisciProtocolloEAnagraficheString checks the CID of the address
// and the CodiceAmministrazione (both "user@password", data/protocol-servers.json), reads the ProtoIn text, files it
// in the shared ProtocolRegister and answers with a ProtocolloOut text.
using System.Xml.Linq;

public static class SicraWebServer
{
    static readonly XNamespace Ns = "http://tempuri.org/";

    public static void Map(WebApplication app, string dataDir)
    {
        app.MapPost("/sicraweb/protocollo.asmx", async (HttpRequest request) =>
        {
            var op = Soap11.Operation(await Soap11.ReadAsync(request));
            if (op.Name.LocalName != "InserisciProtocolloEAnagraficheString")
                return Soap11.Fault("Client", "Operazione non gestita: " + op.Name.LocalName);

            string cid = ProtocolRegister.Setting(dataDir, "SicraWeb", "user") + "@" + ProtocolRegister.Setting(dataDir, "SicraWeb", "password");
            XElement outcome;
            if (request.Query["CID"] != cid || Soap11.Value(op, "CodiceAmministrazione") != cid)
                outcome = new XElement("ProtocolloOut", new XElement("Errore", "Codice di accesso non valido"));
            else
            {
                var protoIn = XElement.Parse(Soap11.Value(op, "ProtocolloInStr"));
                var mittente = protoIn.Descendants("MittenteDestinatario").FirstOrDefault();
                if (protoIn.Name.LocalName != "ProtoIn" || (string?)protoIn.Element("Oggetto") is null or "" || mittente == null)
                    outcome = new XElement("ProtocolloOut", new XElement("Errore", "ProtoIn senza oggetto o senza mittente"));
                else
                {
                    var entry = ProtocolRegister.Register("SicraWeb", (string)protoIn.Element("Oggetto")!,
                        ((string?)mittente.Element("CognomeNome") + " " + (string?)mittente.Element("Nome")).Trim());
                    outcome = new XElement("ProtocolloOut",
                        new XElement("IdDocumento", entry.Id),
                        new XElement("AnnoProtocollo", entry.Anno),
                        new XElement("NumeroProtocollo", entry.Numero),
                        new XElement("DataProtocollo", entry.Data.ToString("dd/MM/yyyy")),
                        new XElement("Messaggio", $"Protocollo registrato con {protoIn.Descendants("Allegato").Count()} allegati"));
                }
            }
            return Soap11.Reply(new XElement(Ns + "InserisciProtocolloEAnagraficheStringResponse",
                new XElement(Ns + "InserisciProtocolloEAnagraficheStringResult", outcome.ToString(SaveOptions.DisableFormatting))));
        });
    }
}
