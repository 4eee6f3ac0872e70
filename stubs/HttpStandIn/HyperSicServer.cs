// Stands in for the HyperSIC protocol web service (ServiceProtocollo, SOAP 1.1, namespace http://services.apsystems.it/)
// called by School.Net.Protocollazione.Providers.HyperSIC: the AuthenticationDetails header is checked against
// data/protocol-servers.json, answers are DataSets (schema + diffgram), filings go to the shared ProtocolRegister.
using System.Data;
using System.Xml;
using System.Xml.Linq;

public static class HyperSicServer
{
    static readonly XNamespace Ns = "http://services.apsystems.it/";
    static readonly object gate = new();
    static readonly DataTable corrispondenti = NewTable("corrispondente", "codice", "codice_fiscale", "descrizione", "email", "cap");
    static readonly Dictionary<string, List<string>> allegati = new();

    public static void Map(WebApplication app, string dataDir)
    {
        app.MapPost("/hypersic/ServiceProtocollo.asmx", async (HttpRequest request) =>
        {
            var envelope = await Soap11.ReadAsync(request);
            var auth = envelope.Root!.Element(Soap11.Env + "Header")?.Elements().FirstOrDefault(e => e.Name.LocalName == "AuthenticationDetails");
            if (Soap11.Value(auth, "UserName") != ProtocolRegister.Setting(dataDir, "HyperSIC", "user")
                || Soap11.Value(auth, "Password") != ProtocolRegister.Setting(dataDir, "HyperSIC", "password"))
                return Soap11.Fault("Client", "Autenticazione fallita");

            var op = Soap11.Operation(envelope);
            string arg(string name) => op.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value ?? "";
            lock (gate)
            {
                switch (op.Name.LocalName)
                {
                    case "GetInputStructInsertProtocolloGenerale":
                        var input = new DataSet("InputStruct");
                        input.Tables.Add(NewTable("protocollo", "tipologia", "oggetto", "classificazione"));
                        input.Tables.Add(NewTable("mittente", "codice", "descrizione", "indirizzo", "cap", "descrizione_comune"));
                        input.Tables.Add(NewTable("destinatario", "codice", "descrizione"));
                        return Answer(op, input);

                    case "InsertProtocolloGenerale":
                        var rows = DiffgramRows(op.Elements().First(e => e.Name.LocalName == "dsDati"));
                        var protocollo = rows.FirstOrDefault(r => r.Name.LocalName == "protocollo");
                        var mittente = rows.FirstOrDefault(r => r.Name.LocalName == "mittente");
                        if (protocollo == null || mittente == null || Soap11.Value(protocollo, "oggetto") == "")
                            return Soap11.Fault("Client", "Struttura del protocollo incompleta: servono protocollo (con oggetto) e mittente");
                        var entry = ProtocolRegister.Register("HyperSIC", Soap11.Value(protocollo, "oggetto"), Soap11.Value(mittente, "descrizione"));
                        allegati[entry.Codice] = new List<string>();
                        var result = NewTable("protocollo", "codice", "anno", "numero", "data", "tipologia", "oggetto");
                        result.Rows.Add(entry.Codice, entry.Anno.ToString(), entry.Numero.ToString(), entry.Data.ToString("dd/MM/yyyy"),
                            Soap11.Value(protocollo, "tipologia"), entry.Oggetto);
                        return Answer(op, DataSetOf(result));

                    case "InsertAllegatoProtocolloGenerale":
                        if (!allegati.TryGetValue(arg("codice"), out var files))
                            return Soap11.Fault("Client", "Protocollo " + arg("codice") + " inesistente");
                        files.Add(arg("fileName"));
                        return Soap11.Reply(new XElement(Ns + (op.Name.LocalName + "Response")));

                    case "GetCorrispondente3":
                        var found = corrispondenti.Clone();
                        foreach (DataRow r in corrispondenti.Rows)
                            if ((arg("codice") == "" || (string)r["codice"] == arg("codice"))
                                && (arg("codiceFiscale") == "" || (string)r["codice_fiscale"] == arg("codiceFiscale"))
                                && (arg("eMailPec") == "" || (string)r["email"] == arg("eMailPec")))
                                found.ImportRow(r);
                        return Answer(op, DataSetOf(found));

                    case "InsertCorrispondente1":
                        string codice = "C" + (corrispondenti.Rows.Count + 1).ToString("D6");
                        corrispondenti.Rows.Add(codice, arg("codiceFiscale"), arg("descrizione"), arg("eMail"), arg("cap"));
                        var added = corrispondenti.Clone();
                        added.ImportRow(corrispondenti.Rows[corrispondenti.Rows.Count - 1]);
                        return Answer(op, DataSetOf(added));
                }
            }
            return Soap11.Fault("Client", "Operazione non gestita: " + op.Name.LocalName);
        });
    }

    static DataTable NewTable(string name, params string[] columns)
    {
        var table = new DataTable(name);
        foreach (var c in columns) table.Columns.Add(c, typeof(string));
        return table;
    }

    static DataSet DataSetOf(DataTable table)
    {
        var ds = new DataSet("NewDataSet");
        ds.Tables.Add(table);
        return ds;
    }

    // <Op>Response/<Op>Result holding the DataSet as .NET serialises it: its schema, then its diffgram.
    static IResult Answer(XElement op, DataSet ds)
    {
        var schema = new StringWriter();
        var diffgram = new StringWriter();
        ds.WriteXmlSchema(schema);
        ds.WriteXml(diffgram, XmlWriteMode.DiffGram);
        var result = new XElement(Ns + (op.Name.LocalName + "Result"), XElement.Parse(schema.ToString()), XElement.Parse(diffgram.ToString()));
        return Soap11.Reply(new XElement(Ns + (op.Name.LocalName + "Response"), result));
    }

    // Rows of the data set sent by the client: children of the root element inside its diffgram.
    static List<XElement> DiffgramRows(XElement dataSet) =>
        dataSet.Elements().FirstOrDefault(e => e.Name.LocalName == "diffgram")?.Elements().FirstOrDefault()?.Elements().ToList()
        ?? new List<XElement>();
}
