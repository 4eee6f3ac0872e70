// Stands in for Microsoft SQL Server: T-SQL data types of result columns and the conversions between them and SQLite values.
using System.Globalization;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlStandIn;

public enum SqlType { Int, BigInt, Bit, DateTime, Float, Decimal, Guid, NVarChar, VarBinary }

public static class Values
{
    public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
    private static readonly DateTime Base1900 = new DateTime(1900, 1, 1);
    private static readonly Regex Iso = new Regex(@"^(\d{4})-(\d{1,2})-(\d{1,2})(?:[ T](\d{1,2}):(\d{2})(?::(\d{2})(?:\.(\d+))?)?)?$");
    private static readonly Regex Compact = new Regex(@"^(\d{4})(\d{2})(\d{2})(?: (\d{1,2}):(\d{2})(?::(\d{2})(?:\.(\d+))?)?)?$");
    private static readonly Regex Numeric = new Regex(@"^(\d{1,2})[/.\-](\d{1,2})[/.\-](\d{4}|\d{2})(?:\s+(\d{1,2}):(\d{2})(?::(\d{2})(?:\.(\d+))?)?)?$");

    // Declared type of a column (T-SQL or SQLite spelling) to the type sent to the client; null when unknown.
    public static SqlType? FromDeclared(string declared, out int scale)
    {
        scale = 0;
        if (string.IsNullOrEmpty(declared)) return null;
        string d = declared.ToUpperInvariant();
        if (d.Contains("UNIQUEIDENTIFIER")) return SqlType.Guid;
        if (d.Contains("BIGINT")) return SqlType.BigInt;
        if (d.Contains("INT")) return SqlType.Int;
        if (d.StartsWith("BIT")) return SqlType.Bit;
        if (d.Contains("DATE") || d.Contains("TIME")) return SqlType.DateTime;
        if (d.Contains("FLOAT") || d.Contains("REAL") || d.Contains("DOUBLE")) return SqlType.Float;
        if (d.Contains("MONEY")) { scale = 4; return SqlType.Decimal; }
        if (d.Contains("DEC") || d.Contains("NUMERIC"))
        {
            var m = Regex.Match(d, @"\(\s*\d+\s*,\s*(\d+)\s*\)");
            if (m.Success) scale = int.Parse(m.Groups[1].Value);
            return SqlType.Decimal;
        }
        if (d.Contains("CHAR") || d.Contains("TEXT") || d.Contains("CLOB")) return SqlType.NVarChar;
        if (d.Contains("BINARY") || d.Contains("IMAGE") || d.Contains("BLOB")) return SqlType.VarBinary;
        return null;
    }

    // Type of a column of computed values, from the values themselves.
    public static SqlType Infer(IEnumerable<object> values)
    {
        bool any = false, real = false, text = false, blob = false, big = false;
        foreach (var v in values)
        {
            switch (v)
            {
                case long l: any = true; if (l > int.MaxValue || l < int.MinValue) big = true; break;
                case double: any = true; real = true; break;
                case string: text = true; break;
                case byte[]: blob = true; break;
            }
        }
        if (text) return SqlType.NVarChar;
        if (blob) return SqlType.VarBinary;
        if (real) return SqlType.Float;
        if (any) return big ? SqlType.BigInt : SqlType.Int;
        return SqlType.NVarChar;
    }

    // Converts a SQLite value to the CLR value of the given type; false when it can't (the column then goes out as text).
    public static bool TryConvert(object v, SqlType type, bool dayFirst, out object result)
    {
        result = DBNull.Value;
        if (v == null || v is DBNull) return true;
        try
        {
            switch (type)
            {
                case SqlType.Int:
                case SqlType.BigInt:
                    if (v is long l) { result = l; return type == SqlType.BigInt || (l <= int.MaxValue && l >= int.MinValue); }
                    if (v is double d) { result = (long)d; return true; }
                    if (v is string s && long.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var ls)) { result = ls; return type == SqlType.BigInt || (ls <= int.MaxValue && ls >= int.MinValue); }
                    if (v is string e && e.Trim().Length == 0) { result = 0L; return true; }
                    return false;
                case SqlType.Bit:
                    var b = ToBit(v);
                    if (b == null) return false;
                    result = b.Value;
                    return true;
                case SqlType.DateTime:
                    if (v is string ds && TryParseDate(ds, dayFirst, out var dt)) { result = dt; return true; }
                    return false;
                case SqlType.Float:
                    if (v is long fl) { result = (double)fl; return true; }
                    if (v is double fd) { result = fd; return true; }
                    if (v is string fs && double.TryParse(fs.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var fv)) { result = fv; return true; }
                    return false;
                case SqlType.Decimal:
                    if (v is long ml) { result = (decimal)ml; return true; }
                    if (v is double md) { result = (decimal)md; return true; }
                    if (v is string ms && decimal.TryParse(ms.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var mv)) { result = mv; return true; }
                    return false;
                case SqlType.Guid:
                    if (v is string gs && Guid.TryParse(gs, out var g)) { result = g; return true; }
                    if (v is byte[] gb && gb.Length == 16) { result = new Guid(gb); return true; }
                    return false;
                case SqlType.VarBinary:
                    if (v is byte[] bb) { result = bb; return true; }
                    return false;
                default:
                    result = ToText(v);
                    return true;
            }
        }
        catch (Exception)
        {
            return false;
        }
    }

    public static string ToText(object v) => v switch
    {
        null => null,
        DBNull => null,
        double d => d.ToString("R", CultureInfo.InvariantCulture),
        long l => l.ToString(CultureInfo.InvariantCulture),
        byte[] b => "0x" + Convert.ToHexString(b),
        _ => Convert.ToString(v, CultureInfo.InvariantCulture)
    };

    public static bool? ToBit(object v)
    {
        switch (v)
        {
            case long l: return l != 0;
            case double d: return d != 0;
            case bool b: return b;
            case string s:
                s = s.Trim();
                if (s.Length == 0) return false;
                if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
                if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
                if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var n)) return n != 0;
                return null;
        }
        return null;
    }

    // T-SQL string to datetime: '' is 1900-01-01; numeric dates follow the session's date format (dmy or mdy).
    public static bool TryParseDate(string s, bool dayFirst, out DateTime result)
    {
        result = Base1900;
        s = s.Trim();
        if (s.Length == 0) return true;
        int y, mo, d;
        Match m = Iso.Match(s);
        if (!m.Success) m = Compact.Match(s);
        if (m.Success)
        {
            y = int.Parse(m.Groups[1].Value); mo = int.Parse(m.Groups[2].Value); d = int.Parse(m.Groups[3].Value);
        }
        else
        {
            m = Numeric.Match(s);
            if (!m.Success) return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
            int a = int.Parse(m.Groups[1].Value), b = int.Parse(m.Groups[2].Value);
            y = int.Parse(m.Groups[3].Value);
            if (y < 100) y += y < 50 ? 2000 : 1900;
            if (dayFirst) { d = a; mo = b; } else { mo = a; d = b; }
        }
        if (mo < 1 || mo > 12 || d < 1 || d > DateTime.DaysInMonth(y, mo)) return false;
        result = new DateTime(y, mo, d);
        if (m.Groups[4].Success)
        {
            result = result.AddHours(int.Parse(m.Groups[4].Value)).AddMinutes(int.Parse(m.Groups[5].Value));
            if (m.Groups[6].Success) result = result.AddSeconds(int.Parse(m.Groups[6].Value));
            if (m.Groups[7].Success) result = result.AddMilliseconds(Math.Round(double.Parse("0." + m.Groups[7].Value, CultureInfo.InvariantCulture) * 1000));
        }
        return true;
    }

    // CLR value of a parameter to the value bound in SQLite.
    public static object ToSqlite(object v) => v switch
    {
        null => DBNull.Value,
        DBNull => DBNull.Value,
        bool b => b ? 1L : 0L,
        DateTime dt => dt.ToString(DateFormat, CultureInfo.InvariantCulture),
        Guid g => g.ToString().ToUpperInvariant(),
        decimal m => (double)m,
        int i => (long)i,
        short sh => (long)sh,
        byte by => (long)by,
        float f => (double)f,
        _ => v
    };

    // Column description in COLMETADATA; text longer than 4000 characters goes as nvarchar(max).
    public static void WriteColumn(TdsWriter w, string name, SqlType type, int scale, bool max)
    {
        w.U32(0);
        w.U16(0x0001 | 0x0008); // nullable, updatable unknown
        switch (type)
        {
            case SqlType.Int: w.U8(0x26); w.U8(4); break;
            case SqlType.BigInt: w.U8(0x26); w.U8(8); break;
            case SqlType.Bit: w.U8(0x68); w.U8(1); break;
            case SqlType.DateTime: w.U8(0x6F); w.U8(8); break;
            case SqlType.Float: w.U8(0x6D); w.U8(8); break;
            case SqlType.Decimal: w.U8(0x6A); w.U8(17); w.U8(38); w.U8(scale); break;
            case SqlType.Guid: w.U8(0x24); w.U8(16); break;
            case SqlType.VarBinary: w.U8(0xA5); w.U16(max ? 0xFFFF : 8000); break;
            default: w.U8(0xE7); w.U16(max ? 0xFFFF : 8000); w.Bytes(TdsWriter.Collation); break;
        }
        w.BVarChar(name);
    }

    public static void WriteValue(TdsWriter w, SqlType type, int scale, bool max, object v)
    {
        bool isNull = v == null || v is DBNull;
        switch (type)
        {
            case SqlType.Int: if (isNull) w.U8(0); else { w.U8(4); w.I32((int)(long)v); } break;
            case SqlType.BigInt: if (isNull) w.U8(0); else { w.U8(8); w.I64((long)v); } break;
            case SqlType.Bit: if (isNull) w.U8(0); else { w.U8(1); w.U8((bool)v ? 1 : 0); } break;
            case SqlType.Float: if (isNull) w.U8(0); else { w.U8(8); w.F64((double)v); } break;
            case SqlType.DateTime:
                if (isNull) { w.U8(0); break; }
                var dt = (DateTime)v;
                w.U8(8);
                w.I32((dt.Date - Base1900).Days);
                w.U32((uint)Math.Min(Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3), 300 * 86400 - 1));
                break;
            case SqlType.Decimal:
                if (isNull) { w.U8(0); break; }
                var dec = Math.Round((decimal)v, scale);
                var big = new BigInteger(dec * (decimal)Math.Pow(10, scale));
                w.U8(17); w.U8(big.Sign >= 0 ? 1 : 0);
                var mag = BigInteger.Abs(big).ToByteArray(isUnsigned: true, isBigEndian: false);
                var bytes16 = new byte[16];
                Array.Copy(mag, bytes16, Math.Min(16, mag.Length));
                w.Bytes(bytes16);
                break;
            case SqlType.Guid: if (isNull) w.U8(0); else { w.U8(16); w.Bytes(((Guid)v).ToByteArray()); } break;
            default:
                byte[] data = isNull ? null : v is byte[] raw ? raw : Encoding.Unicode.GetBytes((string)v);
                if (!max) { if (data == null) w.U16(0xFFFF); else { w.U16(data.Length); w.Bytes(data); } break; }
                if (data == null) { w.U64(ulong.MaxValue); break; }
                w.U64((ulong)data.Length);
                if (data.Length > 0) { w.U32((uint)data.Length); w.Bytes(data); }
                w.U32(0);
                break;
        }
    }
}
