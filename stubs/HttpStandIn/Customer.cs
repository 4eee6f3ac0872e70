// Stand-in for the customer-satisfaction service of the enrolment form (END_POINT_CUSTOMER, module CUSTOMER001):
// GET /customer/?ente=...&externalGuid=<guid>&locked=0|1 shows the questionnaire of data/customer.json (read-only with
// locked=1, with the answers already given); POST /customer/ with the answers records externalGuid in SN_CUSTOMER of the
// portal's database, where the portal's check (Contenuto/checkCustomerCompilata) looks for it, and shows the thanks.
// The database is reached through SQL Server at CUSTOMER_CONNECTION_STRING (default: the SQL Server stand-in);
// answers are kept in memory.
using System.Net;
using System.Text;
using System.Text.Json;
using Microsoft.Data.SqlClient;

static class Customer
{
    record Domanda(string Name, string Title, List<string> Risposte);
    record Dati(string Titolo, List<Domanda> Domande);

    static readonly Dictionary<string, Dictionary<string, string>> compilazioni = new();

    public static void Map(WebApplication app, string dataDir)
    {
        var dati = JsonSerializer.Deserialize<Dati>(File.ReadAllText(Path.Combine(dataDir, "customer.json")), JsonSerializerOptions.Web)!;
        string db = Environment.GetEnvironmentVariable("CUSTOMER_CONNECTION_STRING")
            ?? "Data Source=127.0.0.1,14330;Initial Catalog=ISCRIZIONI;User ID=sa;Password=sa;Encrypt=False";

        app.MapGet("/customer/", (string? ente, string? externalGuid, string? locked) =>
        {
            if (string.IsNullOrEmpty(externalGuid))
            {
                return Pagina(dati.Titolo, "<p>Compilazione non indicata.</p>", 400);
            }
            Dictionary<string, string>? date;
            lock (compilazioni)
            {
                compilazioni.TryGetValue(externalGuid, out date);
            }
            bool solaLettura = locked == "1";
            var corpo = new StringBuilder("<form method=\"post\" action=\"/customer/\">");
            corpo.Append(Nascosto("ente", ente ?? "")).Append(Nascosto("externalGuid", externalGuid));
            foreach (var d in dati.Domande)
            {
                string data = date != null && date.TryGetValue(d.Name, out var r) ? r : "";
                corpo.Append("<p>").Append(H(d.Title)).Append("<br>");
                if (d.Risposte.Count == 0)
                {
                    corpo.Append("<textarea name=\"").Append(H(d.Name)).Append('"').Append(solaLettura ? " disabled" : "").Append('>').Append(H(data)).Append("</textarea>");
                }
                foreach (var risposta in d.Risposte)
                {
                    corpo.Append("<label><input type=\"radio\" required name=\"").Append(H(d.Name)).Append("\" value=\"").Append(H(risposta)).Append('"')
                        .Append(risposta == data ? " checked" : "").Append(solaLettura ? " disabled" : "").Append("> ").Append(H(risposta)).Append("</label> ");
                }
                corpo.Append("</p>");
            }
            corpo.Append(solaLettura ? "" : "<button type=\"submit\">Invia il questionario</button>").Append("</form>");
            return Pagina(dati.Titolo, corpo.ToString(), 200);
        });

        app.MapPost("/customer/", async (HttpRequest req) =>
        {
            var form = await req.ReadFormAsync();
            string guid = form["externalGuid"].ToString();
            var risposte = dati.Domande.ToDictionary(d => d.Name, d => form[d.Name].ToString());
            var mancanti = dati.Domande.Where(d => d.Risposte.Count > 0 && !d.Risposte.Contains(risposte[d.Name])).Select(d => H(d.Title)).ToList();
            if (guid == "" || mancanti.Count > 0)
            {
                return Pagina(dati.Titolo, guid == "" ? "<p>Compilazione non indicata.</p>" : "<p>Rispondere alle domande: " + string.Join(", ", mancanti) + "</p>", 400);
            }
            using (var conn = new SqlConnection(db))
            {
                await conn.OpenAsync();
                var cmd = new SqlCommand("IF NOT EXISTS (SELECT 1 FROM SN_CUSTOMER WHERE EXTERNAL_GUID = @guid) INSERT INTO SN_CUSTOMER (EXTERNAL_GUID) VALUES (@guid)", conn);
                cmd.Parameters.AddWithValue("@guid", guid);
                await cmd.ExecuteNonQueryAsync();
            }
            lock (compilazioni)
            {
                compilazioni[guid] = risposte;
            }
            return Pagina(dati.Titolo, "<p>Grazie per aver compilato il questionario. Può tornare alla domanda di iscrizione e verificare la compilazione.</p>", 200);
        });
    }

    static string H(string s) => WebUtility.HtmlEncode(s);

    static string Nascosto(string nome, string valore) => "<input type=\"hidden\" name=\"" + nome + "\" value=\"" + H(valore) + "\">";

    // an HTML page with its title (also the SPID identity provider's pages)
    internal static IResult Pagina(string titolo, string corpo, int stato = 200) =>
        Results.Content("<!DOCTYPE html><html lang=\"it\"><head><meta charset=\"utf-8\"><title>" + H(titolo) + "</title></head><body><h1>" + H(titolo) + "</h1>" + corpo + "</body></html>",
            "text/html; charset=utf-8", Encoding.UTF8, stato);
}
