// Stands in for Microsoft SQL Server: reads T-SQL text and rewrites the parts SQLite does not understand.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlStandIn;

public enum TK { Word, Str, Num, Var, Quoted, Op }

public sealed class Tok
{
    public TK K;
    public string T;
    public Tok(TK k, string t) { K = k; T = t; }
    public bool Is(string word) => (K == TK.Word || K == TK.Op) && string.Equals(T, word, StringComparison.OrdinalIgnoreCase);
    public bool IsName => K == TK.Word || K == TK.Quoted;
    public string Name => K == TK.Quoted ? T.Substring(1, T.Length - 2) : T;
    public override string ToString() => T;
}

// A statement of a batch, or IF condition with its two branches.
public sealed class Node
{
    public List<Tok> Tokens;
    public List<Tok> Condition;
    public List<Node> Then = new List<Node>();
    public List<Node> Else = new List<Node>();
}

// One statement of a batch, as SQLite text, with the type hints of its result columns.
public sealed class Statement
{
    public List<Tok> Tokens;
    public string Sql;
    public string[] Hints;
    public string First => Tokens.Count > 0 ? Tokens[0].T.ToUpperInvariant() : "";
}

public static class TSql
{
    private static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT","FROM","WHERE","GROUP","ORDER","BY","HAVING","JOIN","INNER","LEFT","RIGHT","OUTER","FULL","CROSS","ON","AND","OR",
        "NOT","UNION","ALL","SET","VALUES","INTO","AS","WITH","INSERT","UPDATE","DELETE","EXEC","EXECUTE","IS","NULL","IN","LIKE",
        "BETWEEN","CASE","WHEN","THEN","ELSE","END","DISTINCT","TOP","LIMIT","EXISTS","DECLARE","BEGIN","COMMIT","ROLLBACK","IF","CREATE","DROP"
    };

    private static readonly string[] Starters =
        { "SELECT", "INSERT", "UPDATE", "DELETE", "EXEC", "EXECUTE", "SET", "DECLARE", "CREATE", "DROP", "ALTER", "BEGIN", "COMMIT", "ROLLBACK", "SAVE", "PRINT", "TRUNCATE" };

    public static List<Tok> Tokenize(string sql)
    {
        var list = new List<Tok>();
        int i = 0, n = sql.Length;
        while (i < n)
        {
            char c = sql[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && sql[i + 1] == '*')
            {
                int e = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                i = e < 0 ? n : e + 2;
                continue;
            }
            if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'') { i++; c = '\''; }
            if (c == '\'')
            {
                int j = i + 1;
                while (j < n) { if (sql[j] == '\'') { if (j + 1 < n && sql[j + 1] == '\'') { j += 2; continue; } break; } j++; }
                list.Add(new Tok(TK.Str, sql.Substring(i, Math.Min(j + 1, n) - i)));
                i = j + 1;
                continue;
            }
            if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                int j = sql.IndexOf(close, i + 1);
                if (j < 0) j = n - 1;
                list.Add(new Tok(TK.Quoted, "\"" + sql.Substring(i + 1, j - i - 1) + "\""));
                i = j + 1;
                continue;
            }
            if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
            {
                int j = i + 1;
                if (c == '@' && j < n && sql[j] == '@') j++;
                while (j < n && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_' || sql[j] == '$' || sql[j] == '#' || sql[j] == '@')) j++;
                string w = sql.Substring(i, j - i);
                list.Add(new Tok(c == '@' ? TK.Var : TK.Word, w));
                i = j;
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
            {
                int j = i;
                while (j < n && (char.IsDigit(sql[j]) || sql[j] == '.')) j++;
                if (j < n && (sql[j] == 'e' || sql[j] == 'E') && j + 1 < n && (char.IsDigit(sql[j + 1]) || sql[j + 1] == '-' || sql[j + 1] == '+'))
                {
                    j += 2;
                    while (j < n && char.IsDigit(sql[j])) j++;
                }
                list.Add(new Tok(TK.Num, sql.Substring(i, j - i)));
                i = j;
                continue;
            }
            if (i + 1 < n)
            {
                string two = sql.Substring(i, 2);
                if (two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "||")
                {
                    list.Add(new Tok(TK.Op, two));
                    i += 2;
                    continue;
                }
            }
            list.Add(new Tok(TK.Op, c.ToString()));
            i++;
        }
        return list;
    }

    public static string Join(IEnumerable<Tok> tokens)
    {
        var sb = new StringBuilder();
        Tok prev = null;
        foreach (var t in tokens)
        {
            if (prev != null && !(t.T == "." || prev.T == "." || t.T == "," || t.T == ")" || prev.T == "(")) sb.Append(' ');
            sb.Append(t.T);
            prev = t;
        }
        return sb.ToString();
    }

    // Batches of a script separated by GO lines.
    public static List<string> SplitGo(string script)
    {
        var batches = new List<string>();
        var sb = new StringBuilder();
        foreach (var line in script.Replace("\r\n", "\n").Split('\n'))
        {
            if (Regex.IsMatch(line, @"^\s*GO\s*(--.*)?$", RegexOptions.IgnoreCase))
            {
                if (sb.ToString().Trim().Length > 0) batches.Add(sb.ToString());
                sb.Clear();
            }
            else sb.Append(line).Append('\n');
        }
        if (sb.ToString().Trim().Length > 0) batches.Add(sb.ToString());
        return batches;
    }

    // Statements of a batch: T-SQL needs no ';' between them.
    public static List<List<Tok>> SplitStatements(List<Tok> tokens)
    {
        var result = new List<List<Tok>>();
        var cur = new List<Tok>();
        int depth = 0;
        bool setSeen = false;
        foreach (var t in tokens)
        {
            if (t.T == "(") depth++;
            if (t.T == ")") depth--;
            if (depth == 0 && t.T == ";")
            {
                if (cur.Count > 0) result.Add(cur);
                cur = new List<Tok>();
                setSeen = false;
                continue;
            }
            if (depth == 0 && cur.Count > 0 && t.K == TK.Word && Starters.Any(s => t.Is(s)) && StartsNew(cur, t, setSeen))
            {
                result.Add(cur);
                cur = new List<Tok>();
                setSeen = false;
            }
            if (depth == 0 && t.Is("SET")) setSeen = true;
            cur.Add(t);
        }
        if (cur.Count > 0) result.Add(cur);
        return result;
    }

    // Statements and IF … [BEGIN … END] [ELSE …] of a batch, up to the END of the block (or the end of the batch).
    public static List<Node> ParseBlock(List<Tok> t, ref int pos, bool inBlock)
    {
        var nodes = new List<Node>();
        while (pos < t.Count)
        {
            var k = t[pos];
            if (k.T == ";") { pos++; continue; }
            if (inBlock && k.Is("END")) { pos++; break; }
            if (k.Is("ELSE")) break;
            nodes.Add(ParseOne(t, ref pos));
        }
        return nodes;
    }

    private static List<Node> Branch(List<Tok> t, ref int pos)
    {
        while (pos < t.Count && t[pos].T == ";") pos++;
        if (pos < t.Count && t[pos].Is("BEGIN") && !(pos + 1 < t.Count && (t[pos + 1].Is("TRAN") || t[pos + 1].Is("TRANSACTION"))))
        {
            pos++;
            return ParseBlock(t, ref pos, true);
        }
        return pos < t.Count ? new List<Node> { ParseOne(t, ref pos) } : new List<Node>();
    }

    private static Node ParseOne(List<Tok> t, ref int pos)
    {
        var node = new Node();
        if (t[pos].Is("IF"))
        {
            pos++;
            node.Condition = new List<Tok>();
            int depth = 0;
            while (pos < t.Count)
            {
                var k = t[pos];
                if (depth == 0 && node.Condition.Count > 0 && k.K == TK.Word && (k.Is("BEGIN") || Starters.Any(x => k.Is(x)) || k.Is("IF"))) break;
                if (k.T == "(") depth++;
                if (k.T == ")") depth--;
                node.Condition.Add(k);
                pos++;
            }
            node.Then = Branch(t, ref pos);
            while (pos < t.Count && t[pos].T == ";") pos++;
            if (pos < t.Count && t[pos].Is("ELSE"))
            {
                pos++;
                node.Else = Branch(t, ref pos);
            }
            return node;
        }
        if (t[pos].Is("BEGIN") && !(pos + 1 < t.Count && (t[pos + 1].Is("TRAN") || t[pos + 1].Is("TRANSACTION"))))
        {
            pos++;
            node.Condition = new List<Tok> { new Tok(TK.Num, "1"), new Tok(TK.Op, "="), new Tok(TK.Num, "1") };
            node.Then = ParseBlock(t, ref pos, true);
            return node;
        }
        // one statement: up to ';', END/ELSE/IF or the start of the next statement
        var cur = new List<Tok>();
        int d = 0, cases = 0;
        bool setSeen = false;
        while (pos < t.Count)
        {
            var k = t[pos];
            if (k.Is("CASE")) cases++;
            else if (k.Is("END") && cases > 0) { cases--; cur.Add(k); pos++; continue; }
            if (d == 0 && cur.Count > 0 && cases == 0)
            {
                if (k.T == ";" || k.Is("END") || k.Is("ELSE") || k.Is("IF")) break;
                if (k.K == TK.Word && Starters.Any(x => k.Is(x)) && StartsNew(cur, k, setSeen)) break;
            }
            if (k.T == "(") d++;
            if (k.T == ")") d--;
            if (d == 0 && k.Is("SET")) setSeen = true;
            cur.Add(k);
            pos++;
        }
        node.Tokens = cur;
        return node;
    }

    private static bool StartsNew(List<Tok> cur, Tok t, bool setSeen)
    {
        var first = cur[0];
        var prev = cur[cur.Count - 1];
        if (first.Is("CREATE") || first.Is("ALTER")) return false;
        if (prev.Is("ON") || prev.Is("(")) return false;
        if ((first.Is("BEGIN") || first.Is("COMMIT") || first.Is("ROLLBACK") || first.Is("SAVE")) && cur.Count == 1) return false;
        if (t.Is("SET")) return !(first.Is("UPDATE") && !setSeen);
        if (t.Is("SELECT"))
        {
            if (first.Is("INSERT") || first.Is("WITH")) return false;
            if (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT")) return false;
        }
        return true;
    }

    // Rewrites one statement for SQLite.
    public static Statement Rewrite(List<Tok> src, Session session)
    {
        var t = new List<Tok>(src);
        bool createTable = t.Count > 1 && t[0].Is("CREATE") && t[1].Is("TABLE");
        bool create = t.Count > 0 && t[0].Is("CREATE");

        for (int i = 0; i < t.Count; i++)
        {
            var k = t[i];
            // [dbo].x, dbo.x
            if (k.IsName && k.Name.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < t.Count && t[i + 1].T == ".")
            {
                t.RemoveRange(i, 2); i--; continue;
            }
            if (k.Is("WITH") && i + 3 < t.Count && t[i + 1].T == "(" && t[i + 2].Is("NOLOCK") && t[i + 3].T == ")")
            {
                t.RemoveRange(i, 4); i--; continue;
            }
            if (k.K == TK.Var)
            {
                if (k.T.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)) t[i] = new Tok(TK.Word, "last_insert_rowid()");
                else if (!k.T.StartsWith("@@")) t[i] = new Tok(TK.Var, k.T.ToLowerInvariant());
                continue;
            }
            if (k.K != TK.Word) continue;
            bool call = i + 1 < t.Count && t[i + 1].T == "(";
            string u = k.T.ToUpperInvariant();
            if (call && u == "ISNULL") t[i] = new Tok(TK.Word, "COALESCE");
            else if (call && (u == "GETDATE" || u == "SYSDATETIME" || u == "CURRENT_TIMESTAMP") && i + 2 < t.Count && t[i + 2].T == ")")
            {
                t.RemoveRange(i, 3);
                t.Insert(i, new Tok(TK.Word, "strftime('%Y-%m-%d %H:%M:%f','now','localtime')"));
            }
            else if (call && u == "GETUTCDATE" && i + 2 < t.Count && t[i + 2].T == ")")
            {
                t.RemoveRange(i, 3);
                t.Insert(i, new Tok(TK.Word, "strftime('%Y-%m-%d %H:%M:%f','now')"));
            }
            else if (call && u == "SCOPE_IDENTITY" && i + 2 < t.Count && t[i + 2].T == ")")
            {
                t.RemoveRange(i, 3);
                t.Insert(i, new Tok(TK.Word, "last_insert_rowid()"));
            }
            else if (call && u == "CONVERT")
            {
                // CONVERT(type, x [, style]) -> TSQL_CONVERT('type', x [, style])
                int j = i + 2, depth = 0;
                while (j < t.Count && !(depth == 0 && t[j].T == ","))
                {
                    if (t[j].T == "(") depth++;
                    if (t[j].T == ")") depth--;
                    j++;
                }
                string type = Join(t.GetRange(i + 2, j - i - 2));
                t.RemoveRange(i + 2, j - i - 2);
                t.Insert(i + 2, new Tok(TK.Str, "'" + type + "'"));
                t[i] = new Tok(TK.Word, "TSQL_CONVERT");
            }
            else if (u == "COLLATE" && i + 1 < t.Count)
            {
                t[i + 1] = new Tok(TK.Word, t[i + 1].T.ToUpperInvariant().Contains("_CS") ? "BINARY" : "NOCASE");
            }
            else if (u == "TOP" && i + 1 < t.Count)
            {
                int count;
                string n;
                if (t[i + 1].T == "(" && i + 3 < t.Count && t[i + 3].T == ")") { n = t[i + 2].T; count = 4; }
                else { n = t[i + 1].T; count = 2; }
                t.RemoveRange(i, count);
                // LIMIT at the end of the enclosing query
                int j = i, depth = 0;
                while (j < t.Count && !(depth == 0 && (t[j].T == ")" || t[j].Is("UNION"))))
                {
                    if (t[j].T == "(") depth++;
                    if (t[j].T == ")") depth--;
                    j++;
                }
                t.Insert(j, new Tok(TK.Word, "LIMIT"));
                t.Insert(j + 1, new Tok(TK.Num, n));
                i--;
            }
            else if (createTable)
            {
                if (u == "IDENTITY" && call)
                {
                    int j = i;
                    while (j < t.Count && t[j].T != ")") j++;
                    t.RemoveRange(i, j - i + 1);
                    if (i > 0 && (t[i - 1].Is("INT") || t[i - 1].Is("BIGINT"))) t[i - 1] = new Tok(TK.Word, "INTEGER");
                    i--;
                }
                else if (u == "CLUSTERED" || u == "NONCLUSTERED") { t.RemoveAt(i); i--; }
                else if (u is "NVARCHAR" or "VARCHAR" or "NCHAR" or "CHAR" or "NTEXT" or "TEXT")
                {
                    int j = i + 1;
                    if (j + 2 < t.Count && t[j].T == "(" && t[j + 1].Is("MAX")) t.RemoveRange(j, 3);
                    else if (j < t.Count && t[j].T == "(") { while (j < t.Count && t[j].T != ")") j++; j++; }
                    if (!(j < t.Count && t[j].Is("COLLATE")))
                    {
                        t.Insert(j, new Tok(TK.Word, "COLLATE"));
                        t.Insert(j + 1, new Tok(TK.Word, "NOCASE"));
                    }
                }
            }
        }
        if (createTable && t.Count > 2 && t[t.Count - 1].IsName && t[t.Count - 1].Name.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase) && t[t.Count - 2].Is("ON"))
            t.RemoveRange(t.Count - 2, 2);

        if (!create)
        {
            NestedJoins(t);
            Concatenation(t);
            Literals(t, session.DayFirst);
        }
        if (t.Count > 0 && t[0].Is("UPDATE")) Update(t);
        if (t.Count > 2 && t[0].Is("DELETE") && t[1].IsName && t[2].Is("FROM")) DeleteFrom(t);
        else if (t.Count > 0 && t[0].Is("DELETE") && t.Count > 1 && !t[1].Is("FROM")) t.Insert(1, new Tok(TK.Word, "FROM"));
        if (t.Count > 2 && t[0].Is("INSERT"))
        {
            int p = t.FindIndex(x => x.T == "(");
            if (p > 0)
                for (int j = p; j < t.Count && t[j].T != ")"; j++)
                    if (t[j].T == "." && j > 0 && t[j - 1].IsName) { t.RemoveRange(j - 1, 2); j -= 2; }
        }

        var st = new Statement { Tokens = t, Sql = Join(t) };
        if (t.Count > 0 && t[0].Is("SELECT")) st.Hints = Hints(t, session);
        return st;
    }

    // A INNER JOIN B INNER JOIN C ON c1 ON c2  ->  A INNER JOIN B INNER JOIN C ON c1 AND c2 (same rows for inner joins)
    private static void NestedJoins(List<Tok> t)
    {
        var clauseEnd = new[] { "JOIN", "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "LIMIT", "INNER", "LEFT", "RIGHT", "CROSS", "FULL" };
        int depth = 0;
        bool inOn = false;
        for (int j = 0; j < t.Count; j++)
        {
            if (t[j].T == "(") { depth++; continue; }
            if (t[j].T == ")") { depth--; continue; }
            if (depth != 0) continue;
            if (t[j].Is("ON"))
            {
                if (inOn) t[j] = new Tok(TK.Word, "AND");
                inOn = true;
            }
            else if (clauseEnd.Any(x => t[j].Is(x))) inOn = false;
        }
    }

    private static bool IsCharCast(List<Tok> t, int open)
    {
        int depth = 0;
        for (int j = open; j < t.Count; j++)
        {
            if (t[j].T == "(") depth++;
            if (t[j].T == ")") { depth--; if (depth == 0) return false; }
            if (depth == 1 && t[j].Is("AS") && j + 1 < t.Count && t[j + 1].T.ToUpperInvariant().Contains("CHAR")) return true;
        }
        return false;
    }

    // '+' between strings is concatenation in T-SQL: a chain of '+' that holds a string literal or a cast to text becomes '||'.
    private static void Concatenation(List<Tok> t)
    {
        var boundaries = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { ",", "=", "<", ">", "<=", ">=", "<>", "!=", "SELECT", "FROM", "WHERE", "AND", "OR", "AS", "ON", "SET", "THEN", "ELSE", "WHEN", "LIKE", "BY", "VALUES", "NOT", "IN", "IS" };
        // per depth: start index of the current chain
        void Scan(int from, int to)
        {
            int start = from;
            int depth = 0;
            for (int j = from; j <= to; j++)
            {
                bool end = j == to;
                if (!end)
                {
                    var k = t[j];
                    if (k.T == "(") { depth++; continue; }
                    if (k.T == ")") { depth--; continue; }
                    if (depth > 0) continue;
                    if (!(boundaries.Contains(k.T) && (k.K == TK.Op || k.K == TK.Word))) continue;
                }
                Chain(start, j);
                start = j + 1;
            }
            // inner groups
            for (int j = from; j < to; j++)
            {
                if (t[j].T != "(") continue;
                int d = 0, k = j;
                for (; k < to; k++) { if (t[k].T == "(") d++; if (t[k].T == ")") { d--; if (d == 0) break; } }
                Scan(j + 1, k);
                j = k;
            }
        }
        void Chain(int from, int to)
        {
            bool plus = false, text = false;
            int depth = 0;
            for (int j = from; j < to; j++)
            {
                if (t[j].T == "(") { if (depth == 0 && j > from && t[j - 1].Is("CAST") && IsCharCast(t, j)) text = true; depth++; continue; }
                if (t[j].T == ")") { depth--; continue; }
                if (depth > 0) continue;
                if (t[j].T == "+") plus = true;
                if (t[j].K == TK.Str) text = true;
                if (t[j].Is("TSQL_CONVERT") && j + 2 < to && t[j + 2].T.ToUpperInvariant().Contains("CHAR")) text = true;
            }
            if (!plus || !text) return;
            depth = 0;
            for (int j = from; j < to; j++)
            {
                if (t[j].T == "(") depth++;
                if (t[j].T == ")") depth--;
                if (depth == 0 && t[j].T == "+") t[j] = new Tok(TK.Op, "||");
            }
        }
        Scan(0, t.Count);
    }

    private static readonly Regex DayFirstDate = new Regex(@"^'(\d{1,2})[/.\-](\d{1,2})[/.\-](\d{4})(\s+\d{1,2}:\d{2}(:\d{2}(\.\d+)?)?)?'$");

    // 1='1' (SQLite does not convert between literals) and numeric date literals (session date format) compared with dates.
    private static void Literals(List<Tok> t, bool dayFirst)
    {
        var cmp = new HashSet<string> { "=", "<", ">", "<=", ">=", "<>", "!=" };
        for (int j = 0; j < t.Count; j++)
        {
            if (t[j].K != TK.Str) continue;
            bool prevCmp = j > 0 && (cmp.Contains(t[j - 1].T) || t[j - 1].Is("BETWEEN") || t[j - 1].Is("AND"));
            bool nextCmp = j + 1 < t.Count && cmp.Contains(t[j + 1].T);
            if (!prevCmp && !nextCmp) continue;
            string inner = t[j].T.Substring(1, t[j].T.Length - 2);
            bool otherNum = (j > 1 && cmp.Contains(t[j - 1].T) && t[j - 2].K == TK.Num) || (j + 2 < t.Count && nextCmp && t[j + 2].K == TK.Num);
            if (otherNum && double.TryParse(inner, NumberStyles.Float, CultureInfo.InvariantCulture, out _))
            {
                t[j] = new Tok(TK.Num, inner);
                continue;
            }
            if (DayFirstDate.IsMatch(t[j].T) && Values.TryParseDate(inner, dayFirst, out var dt))
                t[j] = new Tok(TK.Str, "'" + dt.ToString(Values.DateFormat, CultureInfo.InvariantCulture) + "'");
        }
    }

    // DELETE alias FROM Table alias [JOIN …] [WHERE …]  ->  DELETE FROM Table WHERE rowid IN (SELECT alias.rowid FROM Table alias [JOIN …] [WHERE …])
    private static void DeleteFrom(List<Tok> t)
    {
        string alias = t[1].Name;
        string table = null;
        for (int j = 3; j < t.Count; j++)
        {
            if (!t[j].IsName || !(t[j - 1].Is("FROM") || t[j - 1].Is("JOIN"))) continue;
            int a = j + 1 < t.Count && t[j + 1].Is("AS") ? j + 2 : j + 1;
            if (t[j].Name.Equals(alias, StringComparison.OrdinalIgnoreCase) || (a < t.Count && t[a].IsName && t[a].Name.Equals(alias, StringComparison.OrdinalIgnoreCase)))
            {
                table = t[j].T;
                break;
            }
        }
        if (table == null) return;
        var n = new List<Tok>
        {
            new Tok(TK.Word, "DELETE"), new Tok(TK.Word, "FROM"), new Tok(TK.Word, table), new Tok(TK.Word, "WHERE"), new Tok(TK.Word, "rowid"),
            new Tok(TK.Word, "IN"), new Tok(TK.Op, "("), new Tok(TK.Word, "SELECT"), new Tok(TK.Word, t[1].T), new Tok(TK.Op, "."), new Tok(TK.Word, "rowid")
        };
        n.AddRange(t.Skip(2));
        n.Add(new Tok(TK.Op, ")"));
        t.Clear();
        t.AddRange(n);
    }

    // UPDATE T SET T.c = … FROM T WHERE …  ->  UPDATE T SET c = … WHERE …
    private static void Update(List<Tok> t)
    {
        if (t.Count < 3) return;
        string target = t[1].Name;
        int depth = 0, from = -1, where = -1;
        for (int j = 2; j < t.Count; j++)
        {
            if (t[j].T == "(") depth++;
            if (t[j].T == ")") depth--;
            if (depth != 0) continue;
            if ((t[j].Is("SET") || t[j].T == ",") && from < 0 && j + 3 < t.Count && t[j + 1].IsName && t[j + 2].T == "." && t[j + 3].IsName)
                t.RemoveRange(j + 1, 2);
            if (t[j].Is("FROM") && from < 0) from = j;
            if (t[j].Is("WHERE") && where < 0) { where = j; break; }
        }
        if (from < 0) return;
        int end = where < 0 ? t.Count : where;
        var fromPart = t.GetRange(from + 1, end - from - 1);
        if (fromPart.Count == 1 && fromPart[0].Name.Equals(target, StringComparison.OrdinalIgnoreCase))
        {
            t.RemoveRange(from, end - from);
            return;
        }
        // UPDATE alias SET … FROM Table alias JOIN … ON cond WHERE …  ->  UPDATE Table AS alias SET … FROM … WHERE cond AND …
        if (fromPart.Count >= 2 && fromPart[0].IsName)
        {
            int a = fromPart[1].Is("AS") ? 2 : 1;
            if (fromPart[0].Name.Equals(target, StringComparison.OrdinalIgnoreCase) && (fromPart[1].Is("INNER") || fromPart[1].Is("JOIN")))
                a = 0; // UPDATE T SET … FROM T JOIN …
            if (a < fromPart.Count && fromPart[a].Name.Equals(target, StringComparison.OrdinalIgnoreCase) && a + 1 < fromPart.Count && (fromPart[a + 1].Is("INNER") || fromPart[a + 1].Is("JOIN")))
            {
                var rest = fromPart.GetRange(a + 1, fromPart.Count - a - 1);
                if (rest[0].Is("INNER")) rest.RemoveAt(0);
                rest.RemoveAt(0); // JOIN
                int on = rest.FindIndex(x => x.Is("ON"));
                if (on < 0) return;
                var cond = rest.GetRange(on + 1, rest.Count - on - 1);
                rest = rest.GetRange(0, on);
                var tail = where < 0 ? new List<Tok>() : t.GetRange(where + 1, t.Count - where - 1);
                var setPart = t.GetRange(2, from - 2);
                var n = new List<Tok> { t[0], fromPart[0], new Tok(TK.Word, "AS"), t[1] };
                n.AddRange(setPart);
                n.Add(new Tok(TK.Word, "FROM"));
                n.AddRange(rest);
                n.Add(new Tok(TK.Word, "WHERE"));
                n.Add(new Tok(TK.Op, "("));
                n.AddRange(cond);
                n.Add(new Tok(TK.Op, ")"));
                if (tail.Count > 0)
                {
                    n.Add(new Tok(TK.Word, "AND"));
                    n.Add(new Tok(TK.Op, "("));
                    n.AddRange(tail);
                    n.Add(new Tok(TK.Op, ")"));
                }
                t.Clear();
                t.AddRange(n);
            }
        }
    }

    // Declared types of computed select-list items (COALESCE of a column, CAST, CONVERT), to send them with the column's true type.
    private static string[] Hints(List<Tok> t, Session session)
    {
        var tables = new List<(string Table, string Alias)>();
        for (int j = 0; j + 1 < t.Count; j++)
        {
            if (!(t[j].Is("FROM") || t[j].Is("JOIN")) || !t[j + 1].IsName) continue;
            string table = t[j + 1].Name, alias = table;
            int a = j + 2;
            if (a < t.Count && t[a].Is("AS")) a++;
            if (a < t.Count && t[a].IsName && !Keywords.Contains(t[a].T)) alias = t[a].Name;
            tables.Add((table, alias));
        }
        var items = new List<List<Tok>>();
        var cur = new List<Tok>();
        int depth = 0;
        int i = 1;
        if (i < t.Count && t[i].Is("DISTINCT")) i++;
        for (; i < t.Count; i++)
        {
            if (t[i].T == "(") depth++;
            if (t[i].T == ")") depth--;
            if (depth == 0 && (t[i].Is("FROM") || t[i].Is("LIMIT") || t[i].Is("ORDER") || t[i].Is("UNION"))) break;
            if (depth == 0 && t[i].T == ",") { items.Add(cur); cur = new List<Tok>(); continue; }
            if (depth == 0 && t[i].T == "*") return null;
            cur.Add(t[i]);
        }
        items.Add(cur);
        var hints = new string[items.Count];
        for (int k = 0; k < items.Count; k++)
        {
            var it = items[k];
            if (it.Count > 0 && it[0].T.StartsWith("strftime('%Y-%m-%d %H:%M:%f'")) hints[k] = "DATETIME";
            if (it.Count > 0 && it[0].T == "last_insert_rowid()") hints[k] = "INT";
            if (it.Count < 3 || it[1].T != "(") continue;
            if (it[0].Is("COALESCE"))
            {
                if (it.Count > 3 && it[2].IsName && (it[3].T == "," || it[3].T == ")"))
                    hints[k] = session.ColumnType(tables, null, it[2].Name);
                else if (it.Count > 5 && it[2].IsName && it[3].T == "." && it[4].IsName && (it[5].T == "," || it[5].T == ")"))
                    hints[k] = session.ColumnType(tables, it[2].Name, it[4].Name);
            }
            else if (it[0].Is("TSQL_CONVERT") && it[2].K == TK.Str) hints[k] = it[2].T.Trim('\'');
            else if (it[0].Is("CAST"))
            {
                int d = 0;
                for (int j = 1; j < it.Count; j++)
                {
                    if (it[j].T == "(") d++;
                    if (it[j].T == ")") d--;
                    if (d == 1 && it[j].Is("AS") && j + 1 < it.Count) { hints[k] = it[j + 1].T; break; }
                }
            }
        }
        return hints;
    }
}
