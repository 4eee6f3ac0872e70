// Stand-in for the Elnolor survey server called by Elnolor.Survey.ServiceIntegration (ENDPOINT_SURVEY = /{tenant}):
// POST {ep}/SurveyRunner/CheckState activates a questionnaire for an external key and validates its parameters,
// /Check reports whether it was completed, /DeleteAnswers deletes the answers, /PrintSurvey returns them as a PDF.
// {ep}/SurveyRunner/Answer is what the browser's survey runner posts when the family sends the questionnaire:
// {"exekey": <ResultSurveyGUID>, "answers": {"<question name>": value, ...}}. The runner is the script the portal's
// page loads from /lib/survey-core/survey-runner.v1.js (SurveyIntegration.GetPlugIn), with its css.
// Questionnaires (parameters, questions) are in data/survey.json; executions and answers are kept in memory.
// Enums go out as integers, in the order of the client's enums.
using System.Globalization;
using System.Text;
using System.Text.Json;

static class Survey
{
    enum QuestionarioState { Available, NotAvailable }
    enum ActivationResultState { ToBeCompleted, Completed, NotAvailable }
    enum ValidationState { Empty, NotValid, Valid }

    record Parametro(string Name, string DataType);
    record Domanda(string Name, string Title);
    record Questionario(Guid Guid, string Titolo, bool Disponibile, List<Parametro> Parametri, List<Domanda> Domande);
    record Dati(List<Questionario> Questionari);

    record ActivationParam(string? Name, string? DataType, JsonElement Value);
    record ActivationRequest(Guid QuestionarioGUID, string? ExternalKey, bool IsTest, List<ActivationParam>? Parametri);
    record CheckRequest(Guid QuestionarioGUID, string? ExternalKey, bool IsTest);
    record DeleteAnswersRequest(Guid ResultSurveyGUID, string? ExternalKey);
    record ResultRequest(Guid QuestionarioGUID, Guid ResultSurveyGUID);
    record AnswerRequest(Guid Exekey, Dictionary<string, JsonElement>? Answers);

    class Esecuzione
    {
        public string Tenant = "";
        public Guid QuestionarioGUID;
        public string ExternalKey = "";
        public bool IsTest;
        public Guid ResultSurveyGUID = Guid.NewGuid();
        public DateTime StartDateTime = DateTime.Now;
        public DateTime? FirstCompletationDateTime, LastCompletationDateTime;
        public Dictionary<string, JsonElement>? Risposte;
        public ActivationResultState State => Risposte == null ? ActivationResultState.ToBeCompleted : ActivationResultState.Completed;
    }

    static readonly List<Esecuzione> esecuzioni = new();

    public static void Map(WebApplication app, string dataDir)
    {
        var dati = JsonSerializer.Deserialize<Dati>(File.ReadAllText(Path.Combine(dataDir, "survey.json")), JsonSerializerOptions.Web)!;
        Questionario? Trova(Guid guid) => dati.Questionari.FirstOrDefault(q => q.Guid == guid);

        app.MapPost("/{tenant}/SurveyRunner/CheckState", (string tenant, ActivationRequest req) =>
        {
            var q = Trova(req.QuestionarioGUID);
            if (q == null || !q.Disponibile)
            {
                return Results.Json(NonDisponibile(req.QuestionarioGUID, q, req.ExternalKey, req.IsTest));
            }
            var parametri = q.Parametri.Select(def =>
            {
                var p = req.Parametri?.FirstOrDefault(x => x.Name == def.Name);
                return new { name = def.Name, dataType = def.DataType, value = p == null || p.Value.ValueKind == JsonValueKind.Undefined ? (object?)null : p.Value, validationState = Valida(def, p) };
            }).ToList();
            Esecuzione e;
            lock (esecuzioni)
            {
                e = Cerca(tenant, q.Guid, req.ExternalKey, req.IsTest) ?? Aggiungi(new Esecuzione { Tenant = tenant, QuestionarioGUID = q.Guid, ExternalKey = req.ExternalKey ?? "", IsTest = req.IsTest });
            }
            return Results.Json(new
            {
                questionarioGUID = q.Guid,
                questionarioTitolo = q.Titolo,
                externalKey = e.ExternalKey,
                isTest = e.IsTest,
                resultSurveyGUID = e.ResultSurveyGUID,
                questionarioState = QuestionarioState.Available,
                state = e.State,
                isEditable = e.State == ActivationResultState.ToBeCompleted,
                startDateTime = e.StartDateTime,
                firstCompletationDateTime = e.FirstCompletationDateTime,
                lastCompletationDateTime = e.LastCompletationDateTime,
                parametri,
                resultSuccess = true,
                resultMessage = "",
            });
        });

        app.MapPost("/{tenant}/SurveyRunner/Check", (string tenant, CheckRequest req) =>
        {
            var q = Trova(req.QuestionarioGUID);
            if (q == null || !q.Disponibile)
            {
                return Results.Json(NonDisponibile(req.QuestionarioGUID, q, req.ExternalKey, req.IsTest));
            }
            Esecuzione? e;
            lock (esecuzioni)
            {
                e = Cerca(tenant, q.Guid, req.ExternalKey, req.IsTest);
            }
            return Results.Json(new
            {
                questionarioGUID = q.Guid,
                questionarioTitolo = q.Titolo,
                externalKey = req.ExternalKey,
                isTest = req.IsTest,
                resultSurveyGUID = e?.ResultSurveyGUID ?? Guid.Empty,
                questionarioState = QuestionarioState.Available,
                state = e?.State ?? ActivationResultState.ToBeCompleted,
                isEditable = e?.State != ActivationResultState.Completed,
                resultSuccess = true,
                resultMessage = "",
            });
        });

        app.MapPost("/{tenant}/SurveyRunner/DeleteAnswers", (string tenant, DeleteAnswersRequest req) =>
        {
            lock (esecuzioni)
            {
                var e = esecuzioni.FirstOrDefault(x => x.Tenant == tenant && x.ResultSurveyGUID == req.ResultSurveyGUID && x.ExternalKey == req.ExternalKey);
                if (e == null)
                {
                    return Results.Json(new { resultSuccess = false, resultMessage = "Compilazione non trovata" });
                }
                e.Risposte = null;
                return Results.Json(new { resultSuccess = true, resultMessage = "" });
            }
        });

        app.MapPost("/{tenant}/SurveyRunner/PrintSurvey", (string tenant, ResultRequest req) =>
        {
            var q = Trova(req.QuestionarioGUID);
            var righe = new List<string>();
            lock (esecuzioni)
            {
                var e = esecuzioni.FirstOrDefault(x => x.Tenant == tenant && x.ResultSurveyGUID == req.ResultSurveyGUID && x.QuestionarioGUID == req.QuestionarioGUID);
                if (q == null || e == null)
                {
                    return Results.NotFound();
                }
                righe.Add(q.Titolo);
                righe.Add("");
                righe.Add("Compilazione " + e.ResultSurveyGUID + " - " + (e.LastCompletationDateTime?.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture) ?? "non inviata"));
                foreach (var d in q.Domande)
                {
                    righe.Add("");
                    righe.Add(d.Title);
                    righe.Add("  " + (e.Risposte != null && e.Risposte.TryGetValue(d.Name, out var r) ? r.ToString() : "-"));
                }
            }
            return Results.File(Pdf(righe), "application/pdf");
        });

        // The runner: in place of its script tag, the questions of the questionnaire (qguid) as a form; on sending, the
        // answers for the execution key (exekey in k, base64 "baseUrl=...&exekey=...&istest=...") go to {burl}, then rurl.
        string runner = """
            (function () {
                var s = document.getElementById("survey-snippet"), domande = QUESTIONARI[s.getAttribute("qguid")] || [];
                var exekey = new URLSearchParams(atob(s.getAttribute("k"))).get("exekey"), f = document.createElement("form");
                domande.forEach(function (d) {
                    var l = f.appendChild(document.createElement("label"));
                    l.textContent = d.title + " ";
                    l.appendChild(document.createElement("input")).name = d.name;
                    f.appendChild(document.createElement("br"));
                });
                f.appendChild(document.createElement("button")).textContent = "Invia il questionario";
                f.onsubmit = function (e) {
                    e.preventDefault();
                    var risposte = {};
                    domande.forEach(function (d) { risposte[d.name] = f.elements[d.name].value; });
                    fetch(s.getAttribute("burl") + "/SurveyRunner/Answer", { method: "POST", headers: { "Content-Type": "application/json" }, body: JSON.stringify({ exekey: exekey, answers: risposte }) })
                        .then(function (r) { if (r.ok) location.href = s.getAttribute("rurl"); else alert("Invio del questionario non riuscito"); });
                };
                s.parentNode.insertBefore(f, s);
            })();
            """.Replace("QUESTIONARI", JsonSerializer.Serialize(dati.Questionari.ToDictionary(q => q.Guid.ToString(), q => q.Domande), JsonSerializerOptions.Web));
        app.MapGet("/lib/survey-core/survey-runner.v1.js", () => Results.Text(runner, "text/javascript"));
        foreach (var css in new[] { "/lib/survey-core/mui.css", "/SurveyRunner/css/siteV1.css" })
        {
            app.MapGet(css, () => Results.Text("form { font-family: sans-serif; } label { display: inline-block; margin: 4px 0; }", "text/css"));
        }
        // the runner posts from the portal's page, another origin
        app.MapMethods("/{tenant}/SurveyRunner/Answer", new[] { "OPTIONS" }, (HttpResponse r) =>
        {
            r.Headers.AccessControlAllowOrigin = "*";
            r.Headers.AccessControlAllowHeaders = "Content-Type";
        });

        app.MapPost("/{tenant}/SurveyRunner/Answer", (string tenant, AnswerRequest req, HttpResponse risposta) =>
        {
            risposta.Headers.AccessControlAllowOrigin = "*";
            lock (esecuzioni)
            {
                var e = esecuzioni.FirstOrDefault(x => x.Tenant == tenant && x.ResultSurveyGUID == req.Exekey);
                if (e == null)
                {
                    return Results.NotFound();
                }
                e.Risposte = req.Answers ?? new();
                e.LastCompletationDateTime = DateTime.Now;
                e.FirstCompletationDateTime ??= e.LastCompletationDateTime;
                return Results.Json(new { resultSuccess = true, resultMessage = "" });
            }
        });
    }

    static Esecuzione? Cerca(string tenant, Guid questionario, string? externalKey, bool isTest) =>
        esecuzioni.FirstOrDefault(x => x.Tenant == tenant && x.QuestionarioGUID == questionario && x.ExternalKey == (externalKey ?? "") && x.IsTest == isTest);

    static Esecuzione Aggiungi(Esecuzione e)
    {
        esecuzioni.Add(e);
        return e;
    }

    static object NonDisponibile(Guid guid, Questionario? q, string? externalKey, bool isTest) => new
    {
        questionarioGUID = guid,
        questionarioTitolo = q?.Titolo,
        externalKey,
        isTest,
        resultSurveyGUID = Guid.Empty,
        questionarioState = QuestionarioState.NotAvailable,
        state = ActivationResultState.NotAvailable,
        parametri = Array.Empty<object>(),
        resultSuccess = q != null,
        resultMessage = q == null ? "Questionario non trovato" : "Questionario non disponibile",
    };

    static ValidationState Valida(Parametro def, ActivationParam? p)
    {
        if (p == null || p.Value.ValueKind is JsonValueKind.Undefined or JsonValueKind.Null || (p.Value.ValueKind == JsonValueKind.String && p.Value.GetString() == ""))
        {
            return ValidationState.Empty;
        }
        var v = p.Value;
        bool ok = def.DataType switch
        {
            "String" => v.ValueKind == JsonValueKind.String,
            "DateTime" => v.ValueKind == JsonValueKind.String && v.TryGetDateTime(out _),
            "Double" => v.ValueKind == JsonValueKind.Number,
            "Int32" => v.ValueKind == JsonValueKind.Number && v.TryGetInt32(out _),
            "Boolean" => v.ValueKind is JsonValueKind.True or JsonValueKind.False,
            _ => false,
        };
        return ok && p.DataType == def.DataType ? ValidationState.Valid : ValidationState.NotValid;
    }

    // One A4 page of Helvetica text lines.
    static byte[] Pdf(List<string> righe)
    {
        var testo = new StringBuilder("BT /F1 11 Tf 50 800 Td 15 TL\n");
        foreach (var r in righe)
        {
            testo.Append('(').Append(r.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") '\n");
        }
        testo.Append("ET");
        var enc = Encoding.Latin1;
        string[] oggetti =
        {
            "<< /Type /Catalog /Pages 2 0 R >>",
            "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
            "<< /Length " + enc.GetByteCount(testo.ToString()) + " >>\nstream\n" + testo + "\nendstream",
        };
        var ms = new MemoryStream();
        void Scrivi(string s) => ms.Write(enc.GetBytes(s));
        Scrivi("%PDF-1.4\n");
        var offset = new List<long>();
        for (int i = 0; i < oggetti.Length; i++)
        {
            offset.Add(ms.Position);
            Scrivi((i + 1) + " 0 obj\n" + oggetti[i] + "\nendobj\n");
        }
        long xref = ms.Position;
        Scrivi("xref\n0 " + (oggetti.Length + 1) + "\n0000000000 65535 f \n");
        foreach (var o in offset)
        {
            Scrivi(o.ToString("D10") + " 00000 n \n");
        }
        Scrivi("trailer\n<< /Size " + (oggetti.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
        return ms.ToArray();
    }
}
