// Stand-in for the Datagraph DOCAREA protocol server (ASMX, http://tempuri.org/): Login gives a session
// token (strDST), InserimentoBase64 stores a document, ProtocollazioneBase64 reads the Segnatura XML and
// registers it. Errors come back in lngErrNumber/strErrString.
using System.Security;
using System.Xml.Linq;

public static class ProtocolloDatagraph
{
    public static void Map(WebApplication app, string dataDir)
    {
        var register = new ProtocolRegister(app, dataDir, "datagraph");

        app.MapPost("/datagraph", async (HttpRequest request) =>
        {
            var body = await ProtocolRegister.ReadBody(request);
            string V(string name) => ProtocolRegister.Value(body, name) ?? "";
            var op = body.Name.LocalName;
            string result;
            if (op == "Login")
                result = register.Login(V("strUserName"), V("strPassword"))
                    ? Ret(0, "", "<strDST>" + register.OpenSession(V("strUserName")) + "</strDST>")
                    : Ret(-1, "utente o password errati", "");
            else if (register.SessionUser(V("strDST")) != V("strUserName"))
                result = Ret(-2, "sessione non valida", "");
            else if (op == "InserimentoBase64")
            {
                var data = Convert.FromBase64String(V("strFileBase64"));
                result = data.Length == 0 ? Ret(-3, "documento vuoto", "")
                    : Ret(0, "", "<lngDocID>" + register.StoreDocument("", data) + "</lngDocID>");
            }
            else if (op == "ProtocollazioneBase64")
            {
                var segnatura = XElement.Parse(System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(V("strSegnaturaBase64"))));
                var ids = segnatura.Descendants("Documento").Select(d => (string?)d.Attribute("id") ?? "");
                var senders = segnatura.Descendants("Persona").Select(p =>
                    register.Correspondent((string?)p.Element("CodiceFiscale") ?? "", ((string?)p.Element("Cognome") + " " + (string?)p.Element("Nome")).Trim()));
                var entry = register.Register((string?)segnatura.Descendants("Oggetto").FirstOrDefault() ?? "", ids, senders);
                result = entry == null ? Ret(-4, "documento non inserito", "")
                    : Ret(0, "", "<lngNumPG>" + entry.Number + "</lngNumPG><lngAnnoPG>" + entry.Year + "</lngAnnoPG><strDataPG>"
                        + entry.Date.ToString("dd/MM/yyyy") + "</strDataPG>");
            }
            else
                return ProtocolRegister.SoapFault("operazione sconosciuta: " + op);
            return ProtocolRegister.Soap("<" + op + "Response xmlns=\"http://tempuri.org/\"><" + op + "Result>" + result + "</" + op + "Result></" + op + "Response>");
        });
    }

    static string Ret(int error, string message, string fields) =>
        "<lngErrNumber>" + error + "</lngErrNumber><strErrString>" + SecurityElement.Escape(message) + "</strErrString>" + fields;
}
