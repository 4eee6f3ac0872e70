// Stand-in for the Halley protocol server (WCF basicHttpBinding, http://tempuri.org/): NuovoProtocollo
// checks the account, reads the Protocollo XML, stores the main file and the attachments and registers them.
// Result 0 with CodiceUnivoco/Protocollo/Anno, or -1 with TestoErrore.
using System.Security;
using System.Xml.Linq;

public static class ProtocolloHalley
{
    public static void Map(WebApplication app, string dataDir)
    {
        var register = new ProtocolRegister(app, dataDir, "halley");

        app.MapPost("/halley", async (HttpRequest request) =>
        {
            var body = await ProtocolRegister.ReadBody(request);
            string V(string name) => ProtocolRegister.Value(body, name) ?? "";
            if (body.Name.LocalName != "NuovoProtocollo")
                return ProtocolRegister.SoapFault("operazione sconosciuta: " + body.Name.LocalName);
            if (!register.Login(V("Utente"), V("Password")))
                return Reply(-1, "utente o password errati", "", "", "");
            var files = body.Descendants().Where(e => e.Name.LocalName == "FilePrincipale" || e.Parent?.Name.LocalName == "Allegati")
                .Select(f => (Name: ProtocolRegister.Value(f, "NomeFile") ?? "", Data: Convert.FromBase64String(ProtocolRegister.Value(f, "CidFile") ?? "")))
                .ToList();
            if (files.Count == 0 || files.Any(f => f.Data.Length == 0))
                return Reply(-1, "file mancante o vuoto", "", "", "");
            var protocollo = XElement.Parse(System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(V("Xml"))).Trim('\uFEFF'));
            var senders = protocollo.Descendants("Anagrafica").Select(a => register.Correspondent((string?)a.Element("CodiceFiscale") ?? "",
                ((string?)a.Element("Cognome") + " " + (string?)a.Element("Nome")).Trim()));
            var ids = files.Select(f => register.StoreDocument(f.Name, f.Data)).ToList();
            var entry = register.Register((string?)protocollo.Element("Oggetto") ?? "", ids, senders)!;
            return Reply(0, "", entry.Year + "-" + entry.Number, entry.Number.ToString(), entry.Year.ToString());
        });
    }

    static IResult Reply(int result, string error, string code, string number, string year) => ProtocolRegister.Soap(
        "<NuovoProtocolloResponse xmlns=\"http://tempuri.org/\"><NuovoProtocolloResult>" + result + "</NuovoProtocolloResult><CodiceUnivoco>" + code
        + "</CodiceUnivoco><TestoErrore>" + SecurityElement.Escape(error) + "</TestoErrore><Protocollo>" + number + "</Protocollo><Anno>" + year
        + "</Anno></NuovoProtocolloResponse>");
}
