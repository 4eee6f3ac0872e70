// Stand-in for the Dalbeno protocol server: SOAP 1.1 under {UrlWs}/services/protocollo/v1/<op>
// (predisponiAnagrafica, inserisciProtocollo) and the file transfer under {UrlWs}/services/filetransfer/v1
// (uploadFile); interrogaAnagrafica and nuovaAnagrafica read and add correspondents. Users are known by code
// only; documents must be uploaded before they are protocolled.
using System.Security;
using System.Xml.Linq;

public static class ProtocolloDalbeno
{
    const string Ns = "http://dalbeno.it/protocollo/schemixsd/";

    public static void Map(WebApplication app, string dataDir)
    {
        var register = new ProtocolRegister(app, dataDir, "dalbeno");

        app.MapPost("/dalbeno/services/filetransfer/v1", async (HttpRequest request) =>
        {
            var body = await ProtocolRegister.ReadBody(request);
            var data = Convert.FromBase64String(ProtocolRegister.Value(body, "binaryData") ?? "");
            var reply = data.Length == 0
                ? "<ns3:Errore><ns3:descrizione>file vuoto</ns3:descrizione></ns3:Errore>"
                : "<ns3:UploadedFile><ns3:idFile>" + register.StoreDocument("", data) + "</ns3:idFile></ns3:UploadedFile>";
            return ProtocolRegister.Soap("<ns3:UploadFileResponse xmlns:ns3=\"http://dalbeno.it/filetransfer/schemixsd/uploadFile\" esito=\""
                + (data.Length > 0 ? "true" : "false") + "\">" + reply + "</ns3:UploadFileResponse>");
        });

        app.MapPost("/dalbeno/services/protocollo/v1/predisponiAnagrafica", async (HttpRequest request) =>
        {
            var body = await ProtocolRegister.ReadBody(request);
            const string open = "<ns8:PredisponiAnagraficaResponse xmlns:ns8=\"" + Ns + "predisponiAnagrafica\" xmlns:ns9=\"" + Ns + "tipiAnagrafica\" xmlns=\"" + Ns + "tipiGenerali\"";
            if (!register.Login(User(body)))
                return ProtocolRegister.Soap(open + " esito=\"false\">" + Error("utente sconosciuto", "ns8") + "</ns8:PredisponiAnagraficaResponse>");
            var cf = ProtocolRegister.Value(body, "codiceFiscale") ?? "";
            var desc = register.Correspondent(cf, ProtocolRegister.Value(body, "cognome") + " " + ProtocolRegister.Value(body, "nome") + " - " + cf);
            return ProtocolRegister.Soap(open + " esito=\"true\" anagraficheTrovate=\"1\"><ns8:anagrafica><ns9:codAna>" + SecurityElement.Escape(cf)
                + "</ns9:codAna><ns9:descAna>" + SecurityElement.Escape(desc) + "</ns9:descAna></ns8:anagrafica></ns8:PredisponiAnagraficaResponse>");
        });

        app.MapPost("/dalbeno/services/protocollo/v1/interrogaAnagrafica", async (HttpRequest request) =>
        {
            var body = await ProtocolRegister.ReadBody(request);
            const string open = "<ns27:InterrogaAnagraficaResponse xmlns:ns27=\"" + Ns + "interrogaAnagrafica\" xmlns:ns9=\"" + Ns + "tipiAnagrafica\" xmlns=\"" + Ns + "tipiGenerali\"";
            const string close = "</ns27:InterrogaAnagraficaResponse>";
            if (!register.Login(User(body)))
                return ProtocolRegister.Soap(open + " esito=\"false\">" + Error("utente sconosciuto", "ns27") + close);
            var cf = ProtocolRegister.Value(body, "codfis") ?? "";
            var desc = register.FindCorrespondent(cf);
            return ProtocolRegister.Soap(open + " esito=\"true\">" + (desc == null ? "" : "<ns27:anagrafica><ns9:codAna>" + SecurityElement.Escape(cf)
                + "</ns9:codAna><ns9:descAna>" + SecurityElement.Escape(desc) + "</ns9:descAna></ns27:anagrafica>") + close);
        });

        app.MapPost("/dalbeno/services/protocollo/v1/nuovaAnagrafica", async (HttpRequest request) =>
        {
            var body = await ProtocolRegister.ReadBody(request);
            const string open = "<ns20:NuovaAnagraficaResponse xmlns:ns20=\"" + Ns + "nuovaAnagrafica\" xmlns=\"" + Ns + "tipiGenerali\"";
            const string close = "</ns20:NuovaAnagraficaResponse>";
            var cf = ProtocolRegister.Value(body, "codfis") ?? "";
            if (!register.Login(User(body)))
                return ProtocolRegister.Soap(open + " esito=\"false\">" + Error("utente sconosciuto", "ns20") + close);
            if (register.FindCorrespondent(cf) != null)
                return ProtocolRegister.Soap(open + " esito=\"false\">" + Error("anagrafica gia' presente", "ns20") + close);
            register.Correspondent(cf, ProtocolRegister.Value(body, "descAna") ?? "");
            return ProtocolRegister.Soap(open + " esito=\"true\">" + close);
        });

        app.MapPost("/dalbeno/services/protocollo/v1/inserisciProtocollo", async (HttpRequest request) =>
        {
            var body = await ProtocolRegister.ReadBody(request);
            const string open = "<ns13:InserimentoProtocolloResponse xmlns:ns13=\"" + Ns + "inserisciProtocollo\" xmlns=\"" + Ns + "tipiGenerali\"";
            const string close = "</ns13:InserimentoProtocolloResponse>";
            if (!register.Login(User(body)))
                return ProtocolRegister.Soap(open + " esito=\"false\">" + Error("utente sconosciuto", "ns13") + close);
            var ids = body.Descendants().Where(e => e.Name.LocalName == "id" && e.Parent!.Name.LocalName == "documenti").Select(e => e.Value);
            var senders = body.Descendants().Where(e => e.Name.LocalName == "mittente").Select(e => ProtocolRegister.Value(e, "descrizione") ?? "");
            var entry = register.Register(ProtocolRegister.Value(body, "oggetto") ?? "", ids, senders);
            if (entry == null)
                return ProtocolRegister.Soap(open + " esito=\"false\">" + Error("documento non caricato", "ns13") + close);
            return ProtocolRegister.Soap(open + " esito=\"true\"><ns13:registrazione><codiceUfficio>" + SecurityElement.Escape(ProtocolRegister.Value(body, "codiceUfficio"))
                + "</codiceUfficio><codiceRegistro>" + SecurityElement.Escape(ProtocolRegister.Value(body, "codiceRegistro")) + "</codiceRegistro><anno>" + entry.Year
                + "</anno><numero>" + entry.Number + "</numero><data>" + entry.Date.ToString("yyyy-MM-dd") + "</data></ns13:registrazione>" + close);
        });
    }

    static string? User(XElement body) => body.Elements().FirstOrDefault(e => e.Name.LocalName == "utente") is { } u ? ProtocolRegister.Value(u, "codice") : null;

    static string Error(string message, string prefix) =>
        "<" + prefix + ":errore><codice>1</codice><descrizione>" + message + "</descrizione></" + prefix + ":errore>";
}
