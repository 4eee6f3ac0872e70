// Stand-in for the SPID identity provider the portal's sign-in goes through (a sign-in service: not rebuilt, only what
// lets the portal run). GET /spid/login?acs=<portal address of Login/SPID> shows a page asking the parent's fiscal code;
// POST /spid/login answers with the page that posts the SAML response (base64, field SAMLResponse) back to acs, as an
// identity provider does after sign-in, with the attribute fiscalNumber = "TINIT-<fiscal code>". No password is asked.
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

static class Spid
{
    public static void Map(WebApplication app)
    {
        app.MapGet("/spid/login", (string? acs) => Customer.Pagina("Accesso con SPID (identità di prova)",
            $"<form method=\"post\"><input type=\"hidden\" name=\"acs\" value=\"{WebUtility.HtmlEncode(acs)}\" />" +
            "<label>Codice fiscale <input name=\"codiceFiscale\" /></label> <button type=\"submit\">Entra</button></form>"));

        app.MapPost("/spid/login", (HttpRequest request) =>
        {
            string acs = request.Form["acs"].ToString();
            string codiceFiscale = request.Form["codiceFiscale"].ToString().Trim().ToUpperInvariant();
            if (!Uri.TryCreate(acs, UriKind.Absolute, out _) || !Regex.IsMatch(codiceFiscale, "^[A-Z0-9]{16}$"))
                return Customer.Pagina("Accesso con SPID non riuscito", "<p>Codice fiscale o indirizzo di ritorno non validi.</p>", 400);
            string saml = "<samlp:Response xmlns:samlp=\"urn:oasis:names:tc:SAML:2.0:protocol\" xmlns:saml=\"urn:oasis:names:tc:SAML:2.0:assertion\">" +
                "<saml:Assertion><saml:AttributeStatement><saml:Attribute Name=\"fiscalNumber\"><saml:AttributeValue>TINIT-" + codiceFiscale +
                "</saml:AttributeValue></saml:Attribute></saml:AttributeStatement></saml:Assertion></samlp:Response>";
            return Customer.Pagina("Accesso con SPID",
                $"<form method=\"post\" action=\"{WebUtility.HtmlEncode(acs)}\"><input type=\"hidden\" name=\"SAMLResponse\" value=\"{Convert.ToBase64String(Encoding.UTF8.GetBytes(saml))}\" />" +
                "<button type=\"submit\">Torna al servizio</button></form><script>document.forms[0].submit()</script>");
        });
    }
}
