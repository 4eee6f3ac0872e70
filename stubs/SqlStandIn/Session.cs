// Stands in for Microsoft SQL Server: one client session (login, SQL batches, RPC, transactions) run on its own SQLite connection.
using System.Buffers.Binary;
using System.Data;
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlStandIn;

public sealed class SqlError : Exception
{
    public int Number;
    public SqlError(int number, string message) : base(message) { Number = number; }
}

// An error already sent to the client as an ERROR token.
public sealed class ReportedError : Exception { }

public sealed class Session
{
    private static readonly HashSet<string> DayFirstLanguages = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "Italian", "Italiano", "British", "Français", "French", "Deutsch", "German", "Español", "Spanish", "Português", "Portuguese", "Nederlands", "Dansk", "Norsk", "Svenska", "Polski", "Ελληνικά", "Русский", "Türkçe" };

    private readonly SqliteConnection _db;
    private TdsPackets _io;
    private TdsWriter _out;
    private bool _inTransaction;
    private bool _mars;
    private long _transactionId;
    private readonly Dictionary<string, Dictionary<string, string>> _columns = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
    public bool DayFirst;
    public bool NoCount;
    public string Language = "us_english";

    public Session(string dbPath)
    {
        _db = new SqliteConnection("Data Source=" + dbPath + ";Pooling=False");
        _db.Open();
        using (var c = _db.CreateCommand()) { c.CommandText = "PRAGMA busy_timeout=30000;"; c.ExecuteNonQuery(); }
        Database.RegisterFunctions(_db, this);
    }

    public void Run(TcpClient client)
    {
        using (client)
        using (_db)
        {
            _io = new TdsPackets(client.GetStream());
            try
            {
                while (true)
                {
                    var msg = _io.Read();
                    if (msg == null) break;
                    var (sid, type, status, payload) = msg.Value;
                    if ((status & 0x08) != 0 && _inTransaction) RollbackQuietly();
                    _out = new TdsWriter();
                    switch (type)
                    {
                        case 0x12: PreLogin(payload); break;
                        case 0x10: Login(payload); break;
                        case 0x01: Batch(payload); break;
                        case 0x03: Rpc(payload); break;
                        case 0x0E: TransactionManager(payload); break;
                        case 0x06: _out.Done(0xFD, TdsWriter.DoneAttn, 0, 0); break;
                        default: _out.Error(0, 1, 20, "Unsupported request " + type); _out.Done(0xFD, TdsWriter.DoneError, 0, 0); break;
                    }
                    _io.Send(sid, type == 0x12 ? (byte)0x04 : (byte)0x04, _out.ToArray());
                    if (type == 0x10) _io.Mars = _mars;
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            finally
            {
                if (_inTransaction) RollbackQuietly();
            }
        }
    }

    private void PreLogin(byte[] p)
    {
        // VERSION, ENCRYPTION (not supported: no TLS), INSTOPT, THREADID, MARS (on when the client asks for it)
        for (int at = 0; at + 5 <= p.Length && p[at] != 0xFF; at += 5)
        {
            if (p[at] != 0x04) continue;
            int value = BinaryPrimitives.ReadUInt16BigEndian(p.AsSpan(at + 1));
            _mars = value < p.Length && p[value] == 0x01;
        }
        var w = _out;
        int offset = 5 * 5 + 1;
        void Option(int token, int length) { w.U8(token); var b = new byte[4]; BinaryPrimitives.WriteUInt16BigEndian(b, (ushort)offset); BinaryPrimitives.WriteUInt16BigEndian(b.AsSpan(2), (ushort)length); w.Bytes(b); offset += length; }
        Option(0x00, 6); Option(0x01, 1); Option(0x02, 1); Option(0x03, 0); Option(0x04, 1);
        w.U8(0xFF);
        w.Bytes(new byte[] { 15, 0, 0x07, 0xD0, 0, 0 });
        w.U8(0x02);
        w.U8(0x00);
        w.U8(_mars ? 0x01 : 0x00);
    }

    private static string LoginString(byte[] p, int at)
    {
        int offset = BinaryPrimitives.ReadUInt16LittleEndian(p.AsSpan(at));
        int length = BinaryPrimitives.ReadUInt16LittleEndian(p.AsSpan(at + 2));
        return Encoding.Unicode.GetString(p, offset, length * 2);
    }

    private void Login(byte[] p)
    {
        int packetSize = BinaryPrimitives.ReadInt32LittleEndian(p.AsSpan(8));
        string language = LoginString(p, 64);
        string database = LoginString(p, 68);
        if (string.IsNullOrEmpty(database)) database = "master";
        SetLanguage(string.IsNullOrEmpty(language) ? "us_english" : language);
        _out.EnvChange(1, database, "master");
        _out.EnvChangeBytes(7, TdsWriter.Collation, Array.Empty<byte>());
        _out.EnvChange(2, Language, "us_english");
        _out.LoginAck();
        if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
        _out.EnvChange(4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
        _out.Done(0xFD, 0, 0, 0);
        _io.PacketSize = packetSize;
    }

    private void SetLanguage(string language)
    {
        Language = language;
        DayFirst = DayFirstLanguages.Contains(language);
    }

    private static int SkipHeaders(byte[] p) => BinaryPrimitives.ReadInt32LittleEndian(p);

    private void Batch(byte[] p)
    {
        int at = SkipHeaders(p);
        string sql = Encoding.Unicode.GetString(p, at, p.Length - at);
        bool ok = ExecuteBatch(sql, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), 0xFD, "");
        _out.Done(0xFD, ok ? 0 : TdsWriter.DoneError, 0, 0);
    }

    private void Rpc(byte[] p)
    {
        int at = SkipHeaders(p);
        var r = new RpcReader(p, at);
        int nameLength = r.U16();
        string procName = null;
        int procId = 0;
        if (nameLength == 0xFFFF) procId = r.U16();
        else procName = r.Chars(nameLength);
        r.U16(); // option flags
        var parameters = new List<RpcParam>();
        while (!r.End && p[r.Pos] != 0xFF && p[r.Pos] != 0xFE && p[r.Pos] != 0x80) parameters.Add(r.Param());

        bool ok;
        if (procId == 10 || (procName != null && procName.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)))
            ok = ExecuteSql(parameters);
        else if (procName != null)
        {
            ok = true;
            try
            {
                var named = parameters.Select(x => (x.Name, (object)x.Value, x.Default)).ToList();
                ok = CallProcedure(procName, named);
            }
            catch (SqlError e) { ok = false; ReportError(e.Number, e.Message, 0xFF); }
        }
        else { ok = false; ReportError(2812, "Could not find stored procedure with id " + procId + ".", 0xFF); }
        _out.ReturnStatus(ok ? 0 : -6);
        _out.Done(0xFE, ok ? 0 : TdsWriter.DoneError, 0, 0);
    }

    private bool ExecuteSql(List<RpcParam> parameters)
    {
        string stmt = parameters.Count > 0 ? parameters[0].Value as string : null;
        var bag = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        string declaration = parameters.Count > 1 ? parameters[1].Value as string ?? "" : "";
        foreach (var prm in parameters.Skip(2))
        {
            if (prm.Default)
            {
                ReportError(8178, "The parameterized query '(" + declaration + ")' expects the parameter '" + prm.Name + "', which was not supplied.", 0xFF);
                return false;
            }
            bag[prm.Name] = prm.Value;
        }
        return ExecuteBatch(stmt ?? "", bag, 0xFF, "");
    }

    private void TransactionManager(byte[] p)
    {
        int at = SkipHeaders(p);
        int request = BinaryPrimitives.ReadUInt16LittleEndian(p.AsSpan(at));
        try
        {
            switch (request)
            {
                case 5: Begin(); break;
                case 7: Commit(); break;
                case 8: Rollback(); break;
                case 9: break;
                default: throw new SqlError(50000, "Unsupported transaction request " + request);
            }
            _out.Done(0xFD, 0, 0, 0);
        }
        catch (SqlError e)
        {
            ReportError(e.Number, e.Message, 0xFD);
            _out.Done(0xFD, TdsWriter.DoneError, 0, 0);
        }
    }

    private byte[] Descriptor() => BitConverter.GetBytes(_transactionId);

    private void Begin()
    {
        if (_inTransaction) throw new SqlError(50000, "A transaction is already open on this session.");
        Exec("BEGIN");
        _inTransaction = true;
        _transactionId++;
        _out.EnvChangeBytes(8, Descriptor(), Array.Empty<byte>());
    }

    private void Commit()
    {
        if (!_inTransaction) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        Exec("COMMIT");
        _inTransaction = false;
        _out.EnvChangeBytes(9, Array.Empty<byte>(), Descriptor());
    }

    private void Rollback()
    {
        if (!_inTransaction) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        Exec("ROLLBACK");
        _inTransaction = false;
        _out.EnvChangeBytes(10, Array.Empty<byte>(), Descriptor());
    }

    private void RollbackQuietly()
    {
        try { Exec("ROLLBACK"); } catch (SqliteException) { }
        _inTransaction = false;
    }

    private void Exec(string sql)
    {
        using var c = _db.CreateCommand();
        c.CommandText = sql;
        c.ExecuteNonQuery();
    }

    public string LastError;

    // Runs a batch of a script; the error text, or null.
    public string Load(string batch)
    {
        _out = new TdsWriter();
        return ExecuteBatch(batch, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), 0xFD, "") ? null : LastError;
    }

    private void ReportError(int number, string message, byte doneToken)
    {
        LastError = number + ": " + message;
        _out.Error(number, 1, 16, message);
        _out.Done(doneToken, TdsWriter.DoneError | TdsWriter.DoneMore, 0, 0);
    }

    // Runs the statements of a batch; false after the first error (reported as an ERROR token).
    public bool ExecuteBatch(string sql, Dictionary<string, object> bag, byte doneToken, string procName)
    {
        var all = TSql.Tokenize(sql);
        if (all.Count > 1 && all[0].Is("CREATE") && (all[1].Is("PROCEDURE") || all[1].Is("PROC")))
        {
            Database.DefineProcedure(sql, _db);
            return true;
        }
        if (all.Any(x => x.Is("IF")))
        {
            int pos = 0;
            return RunBlock(TSql.ParseBlock(all, ref pos, false), bag, doneToken);
        }
        return RunBlock(TSql.SplitStatements(all).Select(x => new Node { Tokens = x }).ToList(), bag, doneToken);
    }

    private bool RunBlock(List<Node> nodes, Dictionary<string, object> bag, byte doneToken)
    {
        foreach (var node in nodes)
        {
            if (node.Condition != null)
            {
                bool holds;
                try
                {
                    holds = Condition(node.Condition, bag);
                }
                catch (SqlError e) { ReportError(e.Number, e.Message, doneToken); return false; }
                catch (SqliteException e)
                {
                    var (number, message) = Database.Translate(e);
                    ReportError(number, message, doneToken);
                    return false;
                }
                if (!RunBlock(holds ? node.Then : node.Else, bag, doneToken)) return false;
                continue;
            }
            var tokens = node.Tokens;
            try
            {
                ExecuteStatement(tokens, bag, doneToken);
            }
            catch (ReportedError) { return false; }
            catch (SqlError e) { ReportError(e.Number, e.Message, doneToken); return false; }
            catch (SqliteException e)
            {
                var (number, message) = Database.Translate(e);
                ReportError(number, message, doneToken);
                return false;
            }
        }
        return true;
    }

    // IF condition: SELECT CASE WHEN condition THEN 1 ELSE 0 END
    private bool Condition(List<Tok> condition, Dictionary<string, object> bag)
    {
        var tokens = new List<Tok> { new Tok(TK.Word, "SELECT"), new Tok(TK.Word, "CASE"), new Tok(TK.Word, "WHEN") };
        tokens.AddRange(condition);
        tokens.AddRange(new[] { new Tok(TK.Word, "THEN"), new Tok(TK.Num, "1"), new Tok(TK.Word, "ELSE"), new Tok(TK.Num, "0"), new Tok(TK.Word, "END") });
        var st = TSql.Rewrite(tokens, this);
        using var cmd = _db.CreateCommand();
        cmd.CommandText = st.Sql;
        Bind(cmd, st, bag);
        return Convert.ToInt64(cmd.ExecuteScalar()) == 1;
    }

    private static void Bind(SqliteCommand cmd, Statement st, Dictionary<string, object> bag)
    {
        foreach (var v in st.Tokens.Where(x => x.K == TK.Var && !x.T.StartsWith("@@")).Select(x => x.T).Distinct())
        {
            if (!bag.TryGetValue(v, out var value)) throw new SqlError(137, "Must declare the scalar variable \"" + v + "\".");
            cmd.Parameters.AddWithValue(v, Values.ToSqlite(value));
        }
    }

    private void ExecuteStatement(List<Tok> tokens, Dictionary<string, object> bag, byte doneToken)
    {
        var first = tokens[0];
        if (first.Is("SET") && tokens.Count > 1 && tokens[1].K == TK.Word)
        {
            string option = tokens[1].T.ToUpperInvariant();
            string value = tokens.Count > 2 ? tokens[2].Name : "";
            if (option == "NOCOUNT") NoCount = value.Equals("ON", StringComparison.OrdinalIgnoreCase);
            else if (option == "DATEFORMAT") DayFirst = value.StartsWith("d", StringComparison.OrdinalIgnoreCase);
            else if (option == "LANGUAGE") SetLanguage(value.Trim('\''));
            return;
        }
        if (first.Is("BEGIN") && tokens.Count > 1 && (tokens[1].Is("TRAN") || tokens[1].Is("TRANSACTION"))) { Begin(); return; }
        if (first.Is("COMMIT")) { Commit(); return; }
        if (first.Is("ROLLBACK")) { Rollback(); return; }
        if (first.Is("EXEC") || first.Is("EXECUTE")) { Exec(tokens, bag); return; }

        var st = TSql.Rewrite(tokens, this);
        if (first.Is("CREATE") || first.Is("DROP") || first.Is("ALTER")) _columns.Clear();
        using var cmd = _db.CreateCommand();
        cmd.CommandText = st.Sql;
        Bind(cmd, st, bag);
        int curCmd = first.Is("SELECT") ? 0xC1 : first.Is("INSERT") ? 0xC3 : first.Is("DELETE") ? 0xC4 : first.Is("UPDATE") ? 0xC5 : 0;
        using var reader = cmd.ExecuteReader();
        if (reader.FieldCount == 0)
        {
            int affected = reader.RecordsAffected;
            if (curCmd != 0) _out.Done(doneToken, TdsWriter.DoneMore | (NoCount ? 0 : TdsWriter.DoneCount), curCmd, Math.Max(affected, 0));
            return;
        }
        long rows = WriteResult(reader, st.Hints);
        _out.Done(doneToken, TdsWriter.DoneMore | (NoCount ? 0 : TdsWriter.DoneCount), 0xC1, rows);
    }

    private long WriteResult(SqliteDataReader reader, string[] hints)
    {
        int n = reader.FieldCount;
        var schema = reader.GetSchemaTable();
        var rows = new List<object[]>();
        while (reader.Read())
        {
            var row = new object[n];
            for (int i = 0; i < n; i++) row[i] = reader.IsDBNull(i) ? DBNull.Value : reader.GetValue(i);
            rows.Add(row);
        }
        var types = new SqlType[n];
        var scales = new int[n];
        var max = new bool[n];
        var names = new string[n];
        for (int i = 0; i < n; i++)
        {
            var info = schema.Rows[i];
            string baseTable = info["BaseTableName"] as string;
            string declared = !string.IsNullOrEmpty(baseTable)
                ? ColumnType(new List<(string, string)> { (baseTable, baseTable) }, null, info["BaseColumnName"] as string) ?? info["DataTypeName"] as string
                : hints != null && hints.Length == n ? hints[i] : null;
            var type = Values.FromDeclared(declared, out scales[i]) ?? Values.Infer(rows.Select(r => r[i]));
            foreach (var row in rows)
            {
                if (Values.TryConvert(row[i], type, DayFirst, out _)) continue;
                type = SqlType.NVarChar;
                break;
            }
            for (int r = 0; r < rows.Count; r++)
            {
                Values.TryConvert(rows[r][i], type, DayFirst, out var converted);
                rows[r][i] = converted;
                if ((type == SqlType.NVarChar && converted is string s && s.Length > 4000) || (type == SqlType.VarBinary && converted is byte[] b && b.Length > 8000)) max[i] = true;
            }
            types[i] = type;
            string name = reader.GetName(i);
            names[i] = name.All(ch => char.IsLetterOrDigit(ch) || ch == '_' || ch == '#' || ch == '$') ? name : "";
        }
        _out.U8(0x81);
        _out.U16(n);
        for (int i = 0; i < n; i++) Values.WriteColumn(_out, names[i], types[i], scales[i], max[i]);
        foreach (var row in rows)
        {
            _out.U8(0xD1);
            for (int i = 0; i < n; i++) Values.WriteValue(_out, types[i], scales[i], max[i], row[i]);
        }
        return rows.Count;
    }

    // EXEC name arg, … | EXEC name @p = arg, …
    private void Exec(List<Tok> tokens, Dictionary<string, object> bag)
    {
        int i = 1;
        if (i + 1 < tokens.Count && tokens[i].K == TK.Var && tokens[i + 1].T == "=") i += 2;
        var name = new StringBuilder();
        while (i < tokens.Count && (tokens[i].IsName || tokens[i].T == ".")) name.Append(tokens[i++].Name);
        var args = new List<(string Name, object Value, bool Default)>();
        while (i < tokens.Count)
        {
            string argName = null;
            if (tokens[i].K == TK.Var && i + 1 < tokens.Count && tokens[i + 1].T == "=") { argName = tokens[i].T; i += 2; }
            var t = tokens[i];
            object value;
            bool isDefault = false;
            if (t.K == TK.Var)
            {
                if (!bag.TryGetValue(t.T, out value)) throw new SqlError(137, "Must declare the scalar variable \"" + t.T + "\".");
            }
            else if (t.K == TK.Str) value = t.T.Substring(1, t.T.Length - 2).Replace("''", "'");
            else if (t.K == TK.Num) value = t.T.Contains('.') ? double.Parse(t.T, CultureInfo.InvariantCulture) : long.Parse(t.T, CultureInfo.InvariantCulture);
            else if (t.T == "-" && i + 1 < tokens.Count && tokens[i + 1].K == TK.Num) { i++; value = -double.Parse(tokens[i].T, CultureInfo.InvariantCulture); }
            else if (t.Is("NULL")) value = DBNull.Value;
            else if (t.Is("DEFAULT")) { value = null; isDefault = true; }
            else throw new SqlError(102, "Incorrect syntax near '" + t.T + "'.");
            i++;
            if (i < tokens.Count && (tokens[i].Is("OUTPUT") || tokens[i].Is("OUT"))) i++;
            args.Add((argName, value, isDefault));
            if (i < tokens.Count && tokens[i].T == ",") i++;
        }
        if (!CallProcedure(name.ToString(), args)) throw new ReportedError();
    }

    // Runs a procedure of the schema with its arguments (by position or by name); errors inside are already reported.
    private bool CallProcedure(string name, List<(string Name, object Value, bool Default)> args)
    {
        var proc = Database.FindProcedure(name);
        if (proc == null) throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
        var bag = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        for (int k = 0; k < args.Count; k++)
        {
            var (argName, value, isDefault) = args[k];
            int index = argName == null ? k : proc.Parameters.FindIndex(x => x.Name.Equals(argName, StringComparison.OrdinalIgnoreCase));
            if (index < 0 || index >= proc.Parameters.Count) throw new SqlError(8144, "Procedure or function " + proc.Name + " has too many arguments specified.");
            var prm = proc.Parameters[index];
            if (!isDefault) bag[prm.Name] = Coerce(value, prm.Type);
        }
        foreach (var prm in proc.Parameters)
        {
            if (bag.ContainsKey(prm.Name)) continue;
            if (prm.Default == null) throw new SqlError(201, "Procedure or function '" + proc.Name + "' expects parameter '" + prm.Name + "', which was not supplied.");
            bag[prm.Name] = prm.Default;
        }
        bool noCount = NoCount;
        bool ok = ExecuteBatch(proc.Body, bag, 0xFF, proc.Name);
        NoCount = noCount;
        return ok;
    }

    // Argument converted to the declared type of the procedure's parameter.
    private object Coerce(object value, string declared)
    {
        if (value == null || value is DBNull) return DBNull.Value;
        var type = Values.FromDeclared(declared, out _);
        if (value is string s)
        {
            switch (type)
            {
                case SqlType.DateTime:
                    if (Values.TryParseDate(s, DayFirst, out var dt)) return dt;
                    throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
                case SqlType.Bit:
                    return Values.ToBit(s) ?? throw new SqlError(245, "Conversion failed when converting the nvarchar value '" + s + "' to data type bit.");
                case SqlType.Int:
                case SqlType.BigInt:
                    if (long.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var l)) return l;
                    throw new SqlError(245, "Conversion failed when converting the nvarchar value '" + s + "' to data type int.");
            }
        }
        return value;
    }

    // Declared type of a column of one of the statement's tables (for computed result columns).
    public string ColumnType(List<(string Table, string Alias)> tables, string qualifier, string column)
    {
        foreach (var (table, alias) in tables)
        {
            if (qualifier != null && !qualifier.Equals(alias, StringComparison.OrdinalIgnoreCase) && !qualifier.Equals(table, StringComparison.OrdinalIgnoreCase)) continue;
            if (!_columns.TryGetValue(table, out var cols))
            {
                cols = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                using var c = _db.CreateCommand();
                c.CommandText = "SELECT name, type FROM pragma_table_info($t)";
                c.Parameters.AddWithValue("$t", table);
                using var r = c.ExecuteReader();
                while (r.Read()) cols[r.GetString(0)] = r.GetString(1);
                _columns[table] = cols;
            }
            if (cols.TryGetValue(column, out var type)) return type;
        }
        return null;
    }
}

public sealed class RpcParam
{
    public string Name;
    public object Value;
    public bool Default;
}

// Parameters of an RPC request with their TYPE_INFO.
public sealed class RpcReader
{
    private readonly byte[] _p;
    public int Pos;
    public RpcReader(byte[] p, int pos) { _p = p; Pos = pos; }
    public bool End => Pos >= _p.Length;
    public int U8() => _p[Pos++];
    public int U16() { int v = BinaryPrimitives.ReadUInt16LittleEndian(_p.AsSpan(Pos)); Pos += 2; return v; }
    public uint U32() { uint v = BinaryPrimitives.ReadUInt32LittleEndian(_p.AsSpan(Pos)); Pos += 4; return v; }
    public ulong U64() { ulong v = BinaryPrimitives.ReadUInt64LittleEndian(_p.AsSpan(Pos)); Pos += 8; return v; }
    public string Chars(int n) { var s = Encoding.Unicode.GetString(_p, Pos, n * 2); Pos += n * 2; return s; }
    private byte[] Take(int n) { var b = _p.AsSpan(Pos, n).ToArray(); Pos += n; return b; }

    public RpcParam Param()
    {
        var prm = new RpcParam();
        prm.Name = Chars(U8());
        int status = U8();
        prm.Default = (status & 0x02) != 0;
        int type = U8();
        switch (type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24:
            {
                U8();
                int len = U8();
                prm.Value = len == 0 ? DBNull.Value : Fixed(type, Take(len));
                break;
            }
            case 0x30: prm.Value = (long)Take(1)[0]; break;
            case 0x32: prm.Value = Take(1)[0] != 0; break;
            case 0x34: prm.Value = (long)BitConverter.ToInt16(Take(2)); break;
            case 0x38: prm.Value = (long)BitConverter.ToInt32(Take(4)); break;
            case 0x7F: prm.Value = BitConverter.ToInt64(Take(8)); break;
            case 0x3E: prm.Value = BitConverter.ToDouble(Take(8)); break;
            case 0x3B: prm.Value = (double)BitConverter.ToSingle(Take(4)); break;
            case 0x3D: prm.Value = Fixed(0x6F, Take(8)); break;
            case 0x1F: prm.Value = DBNull.Value; break;
            case 0x6A: case 0x6C:
            {
                U8(); U8();
                int scale = U8();
                int len = U8();
                if (len == 0) { prm.Value = DBNull.Value; break; }
                int sign = U8();
                var mag = new System.Numerics.BigInteger(Take(len - 1), isUnsigned: true, isBigEndian: false);
                var d = (decimal)mag / (decimal)Math.Pow(10, scale);
                prm.Value = sign == 0 ? -d : d;
                break;
            }
            case 0x28:
            {
                int len = U8();
                prm.Value = len == 0 ? DBNull.Value : new DateTime(1, 1, 1).AddDays(Take(3).Select((b, k) => b << (8 * k)).Sum());
                break;
            }
            case 0x2A:
            {
                int scale = U8();
                int len = U8();
                if (len == 0) { prm.Value = DBNull.Value; break; }
                var b = Take(len);
                long time = 0;
                for (int k = len - 4; k >= 0; k--) time = (time << 8) | b[k];
                int days = b[len - 3] | (b[len - 2] << 8) | (b[len - 1] << 16);
                prm.Value = new DateTime(1, 1, 1).AddDays(days).AddTicks(time * (long)Math.Pow(10, 7 - scale));
                break;
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
            {
                int max = U16();
                bool text = type != 0xA5 && type != 0xAD;
                if (text) Pos += 5;
                byte[] data;
                if (max == 0xFFFF)
                {
                    ulong total = U64();
                    if (total == ulong.MaxValue) data = null;
                    else
                    {
                        var ms = new MemoryStream();
                        while (true) { uint chunk = U32(); if (chunk == 0) break; ms.Write(Take((int)chunk)); }
                        data = ms.ToArray();
                    }
                }
                else
                {
                    int len = U16();
                    data = len == 0xFFFF ? null : Take(len);
                }
                prm.Value = data == null ? DBNull.Value : !text ? data : type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
                break;
            }
            case 0x63: case 0x23: case 0x22:
            {
                U32();
                if (type != 0x22) Pos += 5;
                uint len = U32();
                prm.Value = len == uint.MaxValue ? DBNull.Value : type == 0x63 ? Encoding.Unicode.GetString(Take((int)len)) : type == 0x23 ? Encoding.Latin1.GetString(Take((int)len)) : Take((int)len);
                break;
            }
            default:
                throw new SqlError(8016, "Unsupported parameter type 0x" + type.ToString("X2") + " for '" + prm.Name + "'.");
        }
        return prm;
    }

    private static object Fixed(int type, byte[] b)
    {
        switch (type)
        {
            case 0x26: return b.Length switch { 1 => (long)b[0], 2 => (long)BitConverter.ToInt16(b), 4 => (long)BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) };
            case 0x68: return b[0] != 0;
            case 0x6D: return b.Length == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b);
            case 0x6F:
                if (b.Length == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2));
                return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) / 0.3));
            case 0x6E:
                long money = b.Length == 4 ? BitConverter.ToInt32(b) : ((long)BitConverter.ToInt32(b) << 32) | BitConverter.ToUInt32(b, 4);
                return money / 10000m;
            default: return new Guid(b);
        }
    }
}
