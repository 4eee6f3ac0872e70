// Stand-in for the SicraWeb protocol server (ProtocolloSoap, SOAP 1.1, http://tempuri.org/):
// InserisciProtocolloEAnagraficheString checks the CID of the address and the CodiceAmministrazione (both
// "user@password" of an account), reads the ProtoIn text, stores it and its attachments, registers it and answers
// with a ProtocolloOut text (Errore set when refused).
using System.Xml.Linq;

public static class ProtocolloSicraWeb
{
    static readonly XNamespace Ns = "http://tempuri.org/";

    public static void Map(WebApplication app, string dataDir)
    {
        var register = new ProtocolRegister(app, dataDir, "sicraweb");

        app.MapPost("/sicraweb/protocollo.asmx", async (HttpRequest request) =>
        {
            var op = await ProtocolRegister.ReadBody(request);
            if (op.Name.LocalName != "InserisciProtocolloEAnagraficheString")
                return ProtocolRegister.SoapFault("operazione sconosciuta: " + op.Name.LocalName);

            string cid = request.Query["CID"].ToString();
            int at = cid.LastIndexOf('@');
            XElement outcome;
            if (at < 0 || !register.Login(cid.Substring(0, at), cid.Substring(at + 1)) || ProtocolRegister.Value(op, "CodiceAmministrazione") != cid)
                outcome = new XElement("ProtocolloOut", new XElement("Errore", "codice di accesso non valido"));
            else
            {
                string text = ProtocolRegister.Value(op, "ProtocolloInStr") ?? "";
                var protoIn = XElement.Parse(text);
                var mittenti = protoIn.Descendants("MittenteDestinatario").Select(m => register.Correspondent(
                    (string?)m.Element("CodiceFiscale") ?? "", ((string?)m.Element("CognomeNome") + " " + (string?)m.Element("Nome")).Trim())).ToList();
                if (protoIn.Name.LocalName != "ProtoIn" || ((string?)protoIn.Element("Oggetto") ?? "") == "" || mittenti.Count == 0)
                    outcome = new XElement("ProtocolloOut", new XElement("Errore", "ProtoIn senza oggetto o senza mittente"));
                else
                {
                    string idDocumento = register.StoreDocument("ProtoIn.xml", System.Text.Encoding.UTF8.GetBytes(text));
                    var ids = protoIn.Descendants("Allegato").Select(a => register.StoreDocument((string?)a.Element("NomeAllegato") ?? "",
                        Convert.FromBase64String((string?)a.Element("Image") ?? ""))).Prepend(idDocumento).ToList();
                    var entry = register.Register((string)protoIn.Element("Oggetto")!, ids, mittenti)!;
                    outcome = new XElement("ProtocolloOut",
                        new XElement("IdDocumento", idDocumento),
                        new XElement("AnnoProtocollo", entry.Year),
                        new XElement("NumeroProtocollo", entry.Number),
                        new XElement("DataProtocollo", entry.Date.ToString("dd/MM/yyyy")),
                        new XElement("Messaggio", "protocollo registrato con " + (ids.Count - 1) + " allegati"));
                }
            }
            return ProtocolRegister.Soap(new XElement(Ns + "InserisciProtocolloEAnagraficheStringResponse",
                new XElement(Ns + "InserisciProtocolloEAnagraficheStringResult", outcome.ToString(SaveOptions.DisableFormatting)))
                .ToString(SaveOptions.DisableFormatting));
        });
    }
}
