// Stand-in for the HyperSIC protocol server (ServiceProtocollo, SOAP 1.1, http://services.apsystems.it/): the
// AuthenticationDetails header is checked against the accounts; answers are DataSets as .NET writes them (schema,
// then diffgram). GetInputStructInsertProtocolloGenerale gives the empty tables protocollo / mittente / destinatario,
// InsertProtocolloGenerale registers the filled ones, InsertAllegatoProtocolloGenerale stores a file of a
// registered protocol, GetCorrispondente3 / InsertCorrispondente1 work on the server's own correspondents.
using System.Data;
using System.Xml.Linq;

public static class ProtocolloHyperSIC
{
    static readonly XNamespace Ns = "http://services.apsystems.it/";

    public static void Map(WebApplication app, string dataDir)
    {
        var register = new ProtocolRegister(app, dataDir, "hypersic");
        var gate = new object();
        var corrispondenti = NewTable("corrispondente", "codice", "codice_fiscale", "descrizione", "email", "cap");
        var allegati = new Dictionary<string, List<string>>();

        app.MapPost("/hypersic/ServiceProtocollo.asmx", async (HttpRequest request) =>
        {
            var envelope = XDocument.Parse(await new StreamReader(request.Body).ReadToEndAsync()).Root!;
            var auth = envelope.Elements().FirstOrDefault(e => e.Name.LocalName == "Header")?.Elements()
                .FirstOrDefault(e => e.Name.LocalName == "AuthenticationDetails");
            if (auth == null || !register.Login(ProtocolRegister.Value(auth, "UserName"), ProtocolRegister.Value(auth, "Password") ?? ""))
                return ProtocolRegister.SoapFault("autenticazione fallita");

            var op = envelope.Elements().First(e => e.Name.LocalName == "Body").Elements().First();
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
                        // rows of the data set sent: children of the root element inside its diffgram
                        var rows = op.Elements().First(e => e.Name.LocalName == "dsDati").Elements().FirstOrDefault(e => e.Name.LocalName == "diffgram")
                            ?.Elements().FirstOrDefault()?.Elements().ToList() ?? new List<XElement>();
                        var protocollo = rows.FirstOrDefault(r => r.Name.LocalName == "protocollo");
                        var mittenti = rows.Where(r => r.Name.LocalName == "mittente").Select(r => ProtocolRegister.Value(r, "descrizione") ?? "").ToList();
                        if (protocollo == null || mittenti.Count == 0 || (ProtocolRegister.Value(protocollo, "oggetto") ?? "") == "")
                            return ProtocolRegister.SoapFault("struttura incompleta: servono protocollo (con oggetto) e mittente");
                        var entry = register.Register(ProtocolRegister.Value(protocollo, "oggetto")!, new string[0], mittenti)!;
                        string codice = entry.Year + "-" + entry.Number;
                        allegati[codice] = new List<string>();
                        var result = NewTable("protocollo", "codice", "anno", "numero", "data", "tipologia", "oggetto");
                        result.Rows.Add(codice, entry.Year.ToString(), entry.Number.ToString(), entry.Date.ToString("dd/MM/yyyy"),
                            ProtocolRegister.Value(protocollo, "tipologia"), entry.Subject);
                        return Answer(op, DataSetOf(result));

                    case "InsertAllegatoProtocolloGenerale":
                        if (!allegati.TryGetValue(arg("codice"), out var files))
                            return ProtocolRegister.SoapFault("protocollo " + arg("codice") + " inesistente");
                        files.Add(register.StoreDocument(arg("fileName"), Convert.FromBase64String(arg("fileBytes"))));
                        return ProtocolRegister.Soap(new XElement(Ns + "InsertAllegatoProtocolloGeneraleResponse").ToString(SaveOptions.DisableFormatting));

                    case "GetCorrispondente3":
                        var found = corrispondenti.Clone();
                        foreach (DataRow r in corrispondenti.Rows)
                            if ((arg("codice") == "" || (string)r["codice"] == arg("codice"))
                                && (arg("codiceFiscale") == "" || (string)r["codice_fiscale"] == arg("codiceFiscale"))
                                && (arg("eMailPec") == "" || (string)r["email"] == arg("eMailPec")))
                                found.ImportRow(r);
                        return Answer(op, DataSetOf(found));

                    case "InsertCorrispondente1":
                        register.Correspondent(arg("codiceFiscale"), arg("descrizione"));
                        corrispondenti.Rows.Add("C" + (corrispondenti.Rows.Count + 1).ToString("D6"), arg("codiceFiscale"), arg("descrizione"), arg("eMail"), arg("cap"));
                        var added = corrispondenti.Clone();
                        added.ImportRow(corrispondenti.Rows[corrispondenti.Rows.Count - 1]);
                        return Answer(op, DataSetOf(added));
                }
            }
            return ProtocolRegister.SoapFault("operazione sconosciuta: " + op.Name.LocalName);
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

    // <Op>Response/<Op>Result holding the DataSet: its schema, then its diffgram
    static IResult Answer(XElement op, DataSet ds)
    {
        var schema = new StringWriter();
        var diffgram = new StringWriter();
        ds.WriteXmlSchema(schema);
        ds.WriteXml(diffgram, XmlWriteMode.DiffGram);
        return ProtocolRegister.Soap(new XElement(Ns + (op.Name.LocalName + "Response"),
            new XElement(Ns + (op.Name.LocalName + "Result"), XElement.Parse(schema.ToString()), XElement.Parse(diffgram.ToString())))
            .ToString(SaveOptions.DisableFormatting));
    }
}
