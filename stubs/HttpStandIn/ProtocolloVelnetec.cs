// Stand-in for the Velnetec itaEngine protocol server (ASMX, urn:proWsProtocollo): context tokens
// (Get/Check/DestroyItaEngineContextToken), InsertDocumento stores a file, PutProtocollo registers the
// preloaded files with the senders. A bad login or token is a SOAP fault.
using System.Security;
using System.Xml.Linq;

public static class ProtocolloVelnetec
{
    public static void Map(WebApplication app, string dataDir)
    {
        var register = new ProtocolRegister(app, dataDir, "velnetec");

        app.MapPost("/velnetec", async (HttpRequest request) =>
        {
            var body = await ProtocolRegister.ReadBody(request);
            string V(string name) => ProtocolRegister.Value(body, name) ?? "";
            var op = body.Name.LocalName;
            string result;
            switch (op)
            {
                case "GetItaEngineContextToken":
                    if (!register.Login(V("userName"), V("userPassword"))) return ProtocolRegister.SoapFault("utente o password errati");
                    result = "<token xmlns=\"\">" + register.OpenSession(V("userName")) + "</token>";
                    break;
                case "CheckItaEngineContextToken":
                    result = "<result xmlns=\"\">" + (register.SessionUser(V("token")) != null ? "Valid" : "Invalid") + "</result>";
                    break;
                case "DestroyItaEngineContextToken":
                    result = "<result xmlns=\"\">" + (register.CloseSession(V("token")) ? "Success" : "Error") + "</result>";
                    break;
                case "InsertDocumento":
                case "PutProtocollo":
                    if (register.SessionUser(V("token")) == null) return ProtocolRegister.SoapFault("token non valido");
                    if (op == "InsertDocumento")
                    {
                        var data = Convert.FromBase64String(V("stream"));
                        if (data.Length == 0) return ProtocolRegister.SoapFault("documento vuoto");
                        var id = register.StoreDocument(V("nomeFile"), data);
                        result = "<allegatoPrecaricato xmlns=\"\"><idunivoco>" + id + "</idunivoco><hashfile>"
                            + Convert.ToHexString(System.Security.Cryptography.SHA256.HashData(data)) + "</hashfile></allegatoPrecaricato>"
                            + Message("documento caricato");
                        break;
                    }
                    var dati = body.Elements().First(e => e.Name.LocalName == "datiProtocollo");
                    var ids = dati.Descendants("idunivoco").Select(e => e.Value);
                    var senders = dati.Element("mittenti")?.Elements().Select(m => register.Correspondent((string?)m.Element("codiceFiscale") ?? "",
                        (string?)m.Element("denominazione") ?? "")) ?? [];
                    var entry = register.Register((string?)dati.Element("oggetto") ?? "", ids, senders);
                    if (entry == null) return ProtocolRegister.SoapFault("allegato non precaricato");
                    var tipo = (string?)dati.Element("tipoProtocollo") ?? "";
                    result = "<retProtocollo xmlns=\"\"><rowidProtocollo>" + entry.Year + entry.Number.ToString("D7") + "</rowidProtocollo><annoProtocollo>"
                        + entry.Year + "</annoProtocollo><numeroProtocollo>" + entry.Number + "</numeroProtocollo><tipoProtocollo>" + SecurityElement.Escape(tipo)
                        + "</tipoProtocollo><dataProtocollo>" + entry.Date.ToString("yyyy-MM-dd") + "</dataProtocollo><segnatura>" + SecurityElement.Escape(tipo)
                        + " " + entry.Number + "/" + entry.Year + "</segnatura></retProtocollo>" + Message("protocollo inserito");
                    break;
                default:
                    return ProtocolRegister.SoapFault("operazione sconosciuta: " + op);
            }
            return ProtocolRegister.Soap("<" + op + "Response xmlns=\"urn:proWsProtocollo\">" + result + "</" + op + "Response>");
        });
    }

    static string Message(string text) => "<messageResult xmlns=\"\"><tipoRisultato>Info</tipoRisultato><descrizione>" + text + "</descrizione></messageResult>";
}
