// Stands in for Microsoft SQL Server: the SQLite file, the schema and settings scripts, the stored procedures and the T-SQL functions.
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlStandIn;

public sealed class Procedure
{
    public string Name;
    public List<(string Name, string Type, object Default)> Parameters = new();
    public string Body;
}

public static class Database
{
    private static readonly Dictionary<string, Procedure> Procedures = new(StringComparer.OrdinalIgnoreCase);
    public static string Path;

    // Fresh file from the scripts (schema, then settings), or the kept file with its procedures.
    public static void Open(string path, bool keep, string[] scripts)
    {
        Path = path;
        bool exists = File.Exists(path);
        if (!keep || !exists)
        {
            foreach (var f in new[] { path, path + "-wal", path + "-shm" }) if (File.Exists(f)) File.Delete(f);
            using (var c = new SqliteConnection("Data Source=" + path + ";Pooling=False"))
            {
                c.Open();
                using var cmd = c.CreateCommand();
                cmd.CommandText = "PRAGMA journal_mode=WAL; CREATE TABLE SQLSTANDIN_PROCEDURES (NAME TEXT PRIMARY KEY, DEFINITION TEXT);";
                cmd.ExecuteNonQuery();
            }
            var loader = new Session(path);
            foreach (var script in scripts)
            {
                foreach (var batch in TSql.SplitGo(File.ReadAllText(script)))
                {
                    var errors = loader.Load(batch);
                    if (errors != null) throw new InvalidOperationException(System.IO.Path.GetFileName(script) + ": " + errors + "\n" + batch);
                }
                if (script == scripts[0]) AddTriggers(path);
            }
        }
        using (var c = new SqliteConnection("Data Source=" + path + ";Pooling=False"))
        {
            c.Open();
            using var cmd = c.CreateCommand();
            cmd.CommandText = "SELECT DEFINITION FROM SQLSTANDIN_PROCEDURES";
            using var r = cmd.ExecuteReader();
            while (r.Read()) Parse(r.GetString(0));
        }
    }

    // datetime and bit columns keep T-SQL values: strings written into them are converted as SQL Server does.
    private static void AddTriggers(string path)
    {
        var session = new Session(path);
        using var c = new SqliteConnection("Data Source=" + path + ";Pooling=False");
        c.Open();
        var tables = new List<string>();
        using (var cmd = c.CreateCommand())
        {
            cmd.CommandText = "SELECT name FROM sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite_%' AND name <> 'SQLSTANDIN_PROCEDURES'";
            using var r = cmd.ExecuteReader();
            while (r.Read()) tables.Add(r.GetString(0));
        }
        RegisterFunctions(c, session);
        foreach (var table in tables)
        {
            var sets = new List<string>();
            var cols = new List<string>();
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "SELECT name, type FROM pragma_table_info($t)";
                cmd.Parameters.AddWithValue("$t", table);
                using var r = cmd.ExecuteReader();
                while (r.Read())
                {
                    var type = Values.FromDeclared(r.GetString(1), out _);
                    string col = "\"" + r.GetString(0) + "\"";
                    if (type == SqlType.DateTime) sets.Add(col + " = TSQL_DATETIME(" + col + ")");
                    else if (type == SqlType.Bit) sets.Add(col + " = TSQL_BIT(" + col + ")");
                    else continue;
                    cols.Add(col);
                }
            }
            if (sets.Count == 0) continue;
            string set = string.Join(", ", sets);
            using var t = c.CreateCommand();
            t.CommandText =
                $"CREATE TRIGGER \"{table}_tsql_insert\" AFTER INSERT ON \"{table}\" BEGIN UPDATE \"{table}\" SET {set} WHERE rowid = NEW.rowid; END;" +
                $"CREATE TRIGGER \"{table}_tsql_update\" AFTER UPDATE OF {string.Join(", ", cols)} ON \"{table}\" BEGIN UPDATE \"{table}\" SET {set} WHERE rowid = NEW.rowid; END;";
            t.ExecuteNonQuery();
        }
    }

    public static void DefineProcedure(string definition, SqliteConnection db)
    {
        var proc = Parse(definition);
        using var cmd = db.CreateCommand();
        cmd.CommandText = "INSERT OR REPLACE INTO SQLSTANDIN_PROCEDURES (NAME, DEFINITION) VALUES ($n, $d)";
        cmd.Parameters.AddWithValue("$n", proc.Name);
        cmd.Parameters.AddWithValue("$d", definition);
        cmd.ExecuteNonQuery();
    }

    // CREATE PROC[EDURE] name [(] @p type [= default], … [)] AS [BEGIN] body [END]
    private static Procedure Parse(string definition)
    {
        var t = TSql.Tokenize(definition);
        int i = 2;
        var proc = new Procedure();
        var name = new System.Text.StringBuilder();
        while (i < t.Count && (t[i].IsName || t[i].T == "."))
        {
            if (t[i].T != "." && !(t[i].Name.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < t.Count && t[i + 1].T == ".")) name.Append(t[i].Name);
            i++;
        }
        proc.Name = name.ToString();
        if (i < t.Count && t[i].T == "(") i++;
        while (i < t.Count && t[i].K == TK.Var)
        {
            string pname = t[i++].T;
            var type = new List<Tok>();
            int depth = 0;
            while (i < t.Count && !(depth == 0 && (t[i].T == "," || t[i].T == "=" || t[i].Is("AS") || t[i].T == ")")))
            {
                if (t[i].T == "(") depth++;
                if (t[i].T == ")") depth--;
                type.Add(t[i++]);
            }
            object def = null;
            if (i < t.Count && t[i].T == "=")
            {
                var v = t[i + 1];
                def = v.Is("NULL") ? DBNull.Value : v.K == TK.Str ? v.T.Substring(1, v.T.Length - 2) : v.T;
                i += 2;
            }
            proc.Parameters.Add((pname, TSql.Join(type), def));
            if (i < t.Count && t[i].T == ",") i++;
        }
        if (i < t.Count && t[i].T == ")") i++;
        if (i < t.Count && t[i].Is("AS")) i++;
        int end = t.Count;
        if (i < t.Count && t[i].Is("BEGIN") && t[end - 1].Is("END")) { i++; end--; }
        proc.Body = TSql.Join(t.GetRange(i, end - i).Select(x => x.K == TK.Str ? new Tok(TK.Str, "N" + x.T) : x));
        Procedures[proc.Name] = proc;
        return proc;
    }

    public static Procedure FindProcedure(string name)
    {
        name = Regex.Replace(name, @"^(\[?dbo\]?\.)", "", RegexOptions.IgnoreCase).Trim('[', ']');
        return Procedures.TryGetValue(name, out var p) ? p : null;
    }

    public static void RegisterFunctions(SqliteConnection db, Session session)
    {
        db.CreateFunction("NEWID", () => Guid.NewGuid().ToString().ToUpperInvariant(), isDeterministic: false);
        db.CreateFunction("LEN", (object v) => v == null ? (long?)null : Values.ToText(v).TrimEnd().Length, isDeterministic: true);
        db.CreateFunction("TSQL_DATETIME", (object v) => ToDateText(v, session.DayFirst), isDeterministic: false);
        db.CreateFunction("TSQL_BIT", (object v) => v == null ? (long?)null : (Values.ToBit(v) ?? throw new InvalidOperationException("Conversion failed when converting the value '" + v + "' to data type bit.")) ? 1L : 0L, isDeterministic: true);
        db.CreateFunction("YEAR", (object v) => ToDate(v, session.DayFirst)?.Year, isDeterministic: false);
        db.CreateFunction("MONTH", (object v) => ToDate(v, session.DayFirst)?.Month, isDeterministic: false);
        db.CreateFunction("DAY", (object v) => ToDate(v, session.DayFirst)?.Day, isDeterministic: false);
        db.CreateFunction("TSQL_CONVERT", (string type, object v) => Convert(type, v, null, session.DayFirst), isDeterministic: false);
        db.CreateFunction("TSQL_CONVERT", (string type, object v, long style) => Convert(type, v, style, session.DayFirst), isDeterministic: false);
    }

    private static DateTime? ToDate(object v, bool dayFirst)
    {
        if (v == null) return null;
        if (v is string s && Values.TryParseDate(s, dayFirst, out var d)) return d;
        if (v is long days) return new DateTime(1900, 1, 1).AddDays(days);
        throw new InvalidOperationException("Conversion failed when converting date and/or time from character string.");
    }

    private static string ToDateText(object v, bool dayFirst) => ToDate(v, dayFirst)?.ToString(Values.DateFormat, CultureInfo.InvariantCulture);

    // CONVERT(type, value [, style]): dates to text by style (103 dd/mm/yyyy, 101 mm/dd/yyyy, 120/121 ISO, 112 yyyymmdd, 108 hh:mm:ss).
    private static object Convert(string type, object v, long? style, bool dayFirst)
    {
        if (v == null) return null;
        var target = Values.FromDeclared(type, out _);
        var length = Regex.Match(type, @"\((\d+)\)");
        switch (target)
        {
            case SqlType.NVarChar:
                string s = Values.ToText(v);
                if (style != null && v is string ds && Values.TryParseDate(ds, dayFirst, out var d) && Regex.IsMatch(ds, @"^\d{4}-"))
                {
                    s = style switch
                    {
                        103 => d.ToString("dd/MM/yyyy"), 3 => d.ToString("dd/MM/yy"), 101 => d.ToString("MM/dd/yyyy"),
                        112 => d.ToString("yyyyMMdd"), 108 => d.ToString("HH:mm:ss"), 104 => d.ToString("dd.MM.yyyy"), 105 => d.ToString("dd-MM-yyyy"),
                        120 => d.ToString("yyyy-MM-dd HH:mm:ss"), _ => d.ToString(Values.DateFormat, CultureInfo.InvariantCulture)
                    };
                }
                if (length.Success && s.Length > int.Parse(length.Groups[1].Value)) s = s.Substring(0, int.Parse(length.Groups[1].Value));
                return s;
            case SqlType.DateTime: return ToDateText(v, style == 103 || (style == null && dayFirst));
            case SqlType.Int:
            case SqlType.BigInt:
                if (Values.TryConvert(v, SqlType.BigInt, dayFirst, out var l)) return l;
                break;
            case SqlType.Float:
            case SqlType.Decimal:
                if (Values.TryConvert(v, SqlType.Float, dayFirst, out var f)) return f;
                break;
            case SqlType.Bit:
                var b = Values.ToBit(v);
                if (b != null) return b.Value ? 1L : 0L;
                break;
            default: return v;
        }
        throw new InvalidOperationException("Conversion failed when converting the value '" + v + "' to data type " + type + ".");
    }

    // SQLite error to the number and message SQL Server gives for it.
    public static (int, string) Translate(SqliteException e)
    {
        string m = e.Message;
        int at = m.IndexOf("'", StringComparison.Ordinal);
        string text = at >= 0 && m.StartsWith("SQLite Error") ? m.Substring(at + 1).TrimEnd('.', '\'') : m;
        Match x;
        if ((x = Regex.Match(text, "no such table: (?:main\\.)?(\\S+)")).Success) return (208, "Invalid object name '" + x.Groups[1].Value + "'.");
        if ((x = Regex.Match(text, "no such column: (\\S+)")).Success) return (207, "Invalid column name '" + x.Groups[1].Value.Split('.').Last() + "'.");
        if ((x = Regex.Match(text, "NOT NULL constraint failed: (\\w+)\\.(\\w+)")).Success)
            return (515, "Cannot insert the value NULL into column '" + x.Groups[2].Value + "', table '" + x.Groups[1].Value + "'; column does not allow nulls. INSERT fails.");
        if ((x = Regex.Match(text, "UNIQUE constraint failed: (\\w+)")).Success)
            return (2627, "Violation of PRIMARY KEY constraint. Cannot insert duplicate key in object 'dbo." + x.Groups[1].Value + "'.");
        if ((x = Regex.Match(text, "near \"(.*)\": syntax error")).Success) return (102, "Incorrect syntax near '" + x.Groups[1].Value + "'.");
        if (text.Contains("Conversion failed")) return (241, text.Substring(text.IndexOf("Conversion failed", StringComparison.Ordinal)));
        return (50000, text);
    }
}
