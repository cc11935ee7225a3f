// Stand-in for Microsoft SQL Server (not on these machines): value conversions, the T-SQL built-in functions
// registered in SQLite, and the catalog views (sys.*, INFORMATION_SCHEMA.*).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Keeps values in SQLite form and converts them to declared T-SQL types, then picks the wire
    /// type of each result column. It also registers T-SQL built-ins on a SQLite connection and
    /// defines sys.* and INFORMATION_SCHEMA.* as SQLite temp views. Values does the conversions.
    /// Functions supplies the built-ins, including the tsql_* type helpers that the catalog views
    /// call. Catalog creates those views and refills the server-wide tables from the server's
    /// state.
    /// </summary>
    public static class Values
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly string[] DateFormats = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss" };
        static readonly Regex DateLike = new Regex(@"^\d{4}-\d{2}-\d{2}[ T]\d{2}:\d{2}:\d{2}(\.\d+)?$");

        public static bool TryDate(object v, out DateTime d)
        {
            d = default;
            if (v is DateTime x) { d = x; return true; }
            if (v is string s) return DateTime.TryParseExact(s.Trim(), DateFormats, Inv, DateTimeStyles.None, out d) || DateTime.TryParse(s, Inv, DateTimeStyles.None, out d);
            return false;
        }

        public static string Base(string type)
        {
            if (type == null) return null;
            var u = Regex.Replace(type.ToUpperInvariant(), @"\(.*\)|\s", "");
            int dot = u.LastIndexOf('.'); return dot >= 0 ? u.Substring(dot + 1) : u;
        }

        /// <summary>A value as the SQLite side keeps it, converted to a declared T-SQL type (null type: as is).</summary>
        public static object Norm(object v, string type)
        {
            if (v == null || v is DBNull) return null;
            switch (v) { case int i: v = (long)i; break; case short sh: v = (long)sh; break; case byte by: v = (long)by; break; case bool b: v = b ? 1L : 0L; break; case float f: v = (double)f; break; case decimal m: v = (double)m; break; case Guid g: v = g.ToString().ToUpperInvariant(); break; }
            if (v is DateTime dt0) v = dt0.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
            var b0 = Base(type);
            if (b0 == null || b0 == "") return v;
            try
            {
                // The integer branch checks only the range of long, not the declared size, and it
                // truncates a string with a fraction. SQL Server instead raises an overflow error
                // for a value like 3000000000 into int, and a conversion error for '1.5' into int.
                if (b0.Contains("INT") || b0 == "BIT")
                {
                    if (v is string s) { s = s.Trim(); if (b0 == "BIT" && (s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("false", StringComparison.OrdinalIgnoreCase))) return s.Length == 4 ? 1L : 0L; v = double.Parse(s, Inv); }
                    long l = v is double d ? (long)Math.Truncate(d) : Convert.ToInt64(v, Inv);
                    return b0 == "BIT" ? (l != 0 ? 1L : 0L) : l;
                }
                if (b0 == "FLOAT" || b0 == "REAL" || b0.Contains("DECIMAL") || b0.Contains("NUMERIC") || b0.Contains("MONEY"))
                {
                    // DECIMAL, NUMERIC and MONEY are held as double here, so digits past about 15
                    // to 17 significant places are lost. SQL Server keeps them exactly, up to 38
                    // digits.
                    double d = v is string s ? double.Parse(s.Trim(), Inv) : Convert.ToDouble(v, Inv);
                    var m = Regex.Match(type, @",\s*(\d+)");
                    if (m.Success) d = Math.Round(d, int.Parse(m.Groups[1].Value));
                    else if (b0.Contains("DECIMAL") || b0.Contains("NUMERIC")) d = Math.Round(d);
                    return d;
                }
                if (b0.Contains("DATE") || b0.Contains("TIME"))
                {
                    if (TryDate(v, out var dt)) return dt.ToString(b0 == "DATE" ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.fff", Inv);
                    throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
                }
                if (b0.Contains("CHAR") || b0.Contains("TEXT") || b0 == "SYSNAME" || b0 == "XML" || b0 == "UNIQUEIDENTIFIER")
                {
                    var s = v is string str ? str : v is double d ? d.ToString("0.############", Inv) : v is byte[] bb ? Encoding.Unicode.GetString(bb) : Convert.ToString(v, Inv);
                    var m = Regex.Match(type, @"\(\s*(\d+)\s*\)");
                    if (m.Success && s.Length > int.Parse(m.Groups[1].Value)) s = s.Substring(0, int.Parse(m.Groups[1].Value));
                    return s;
                }
                if (b0.Contains("BINARY") || b0 == "IMAGE")
                    return v is byte[] ? v : v is string s2 ? Encoding.Unicode.GetBytes(s2) : BitConverter.GetBytes(Convert.ToInt64(v));
            }
            catch (FormatException) { throw new SqlError(245, "Conversion failed when converting the value '" + v + "' to data type " + type + "."); }
            catch (OverflowException) { throw new SqlError(8115, "Arithmetic overflow error converting to data type " + type + "."); }
            return v;
        }

        /// <summary>The wire type of a result column: from the declared type, else from the values.</summary>
        public static Col Decide(string name, string type, List<object[]> rows, int i)
        {
            var c = new Col(name, K.NVarChar);
            var b = Base(type) ?? "";
            if (b == "BIGINT") { c.Kind = K.Int; c.Size = 8; }
            else if (b == "SMALLINT") { c.Kind = K.Int; c.Size = 2; }
            else if (b == "TINYINT") { c.Kind = K.Int; c.Size = 1; }
            else if (b == "BIT") c.Kind = K.Bit;
            else if (b == "INT") c.Kind = K.Int;
            else if (b.StartsWith("DECIMAL") || b.StartsWith("NUMERIC"))
            {
                c.Kind = K.Decimal; var m = Regex.Match(type, @"\(\s*(\d+)\s*(?:,\s*(\d+))?\s*\)");
                c.Prec = m.Success ? byte.Parse(m.Groups[1].Value) : (byte)18; c.Scale = m.Success && m.Groups[2].Success ? byte.Parse(m.Groups[2].Value) : (byte)0;
            }
            else if (b == "MONEY" || b == "SMALLMONEY") { c.Kind = K.Decimal; c.Prec = 19; c.Scale = 4; }
            else if (b == "FLOAT" || b == "DOUBLE" || (b == "REAL" && type.ToUpperInvariant() == "REAL")) c.Kind = K.Float;
            else if (b.Contains("DATE") || b.Contains("TIME") && b != "TIMESTAMP") c.Kind = K.DateTime;
            else if (b == "UNIQUEIDENTIFIER") c.Kind = K.Guid;
            else if (b.Contains("CHAR") || b.Contains("TEXT") || b == "CLOB" || b == "XML" || b == "SYSNAME") c.Kind = K.NVarChar;
            else if (b.Contains("BINARY") || b == "BLOB" || b == "IMAGE" || b == "ROWVERSION" || b == "TIMESTAMP") c.Kind = K.VarBin;
            else Infer(c, rows, i);
            if (b == "INTEGER") Infer(c, rows, i);
            if (!Fits(c, rows, i)) { c = new Col(name, K.NVarChar); Infer(c, rows, i); if (!Fits(c, rows, i)) c.Kind = K.NVarChar; }
            if (c.Kind == K.NVarChar && rows.Any(r => r[i] is string s && s.Length > 4000 || r[i] is byte[])) c.Kind = K.NVarMax;
            if (c.Kind == K.VarBin && rows.Any(r => r[i] is byte[] bb && bb.Length > 8000)) c.Kind = K.VarBinMax;
            foreach (var r in rows) r[i] = To(c, r[i]);
            return c;
        }

        static void Infer(Col c, List<object[]> rows, int i)
        {
            var vals = rows.Select(r => r[i]).Where(v => v != null).ToList();
            if (vals.Count == 0) { c.Kind = K.NVarChar; return; }
            if (vals.All(v => v is long)) { c.Kind = K.Int; c.Size = vals.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? 4 : 8; }
            else if (vals.All(v => v is long || v is double)) c.Kind = K.Float;
            else if (vals.All(v => v is byte[])) c.Kind = K.VarBin;
            else if (vals.All(v => v is string s && DateLike.IsMatch(s))) c.Kind = K.DateTime;
            else c.Kind = K.NVarChar;
        }

        static bool Fits(Col c, List<object[]> rows, int i)
        {
            try { foreach (var r in rows) To(c, r[i]); return true; }
            catch (Exception) { return false; }
        }

        /// <summary>Converts a stored value to the .NET type the wire writer takes for that column.</summary>
        public static object To(Col c, object v)
        {
            if (v == null || v is DBNull) return null;
            switch (c.Kind)
            {
                case K.Int:
                    {
                        long l = v is string s ? long.Parse(s.Trim(), Inv) : v is double d ? (d == Math.Floor(d) ? (long)d : throw new FormatException()) : Convert.ToInt64(v, Inv);
                        if (c.Size == 4 && (l < int.MinValue || l > int.MaxValue)) throw new OverflowException();
                        if (c.Size == 2 && (l < short.MinValue || l > short.MaxValue)) throw new OverflowException();
                        if (c.Size == 1 && (l < 0 || l > 255)) throw new OverflowException();
                        return l;
                    }
                case K.Bit: return v is string s1 ? (s1 == "1" || s1.Equals("true", StringComparison.OrdinalIgnoreCase) ? true : s1 == "0" || s1.Equals("false", StringComparison.OrdinalIgnoreCase) ? false : throw new FormatException()) : Convert.ToInt64(v, Inv) != 0;
                case K.Float: return v is string s2 ? double.Parse(s2, Inv) : Convert.ToDouble(v, Inv);
                case K.Decimal: case K.Money: return v is string s3 ? decimal.Parse(s3, NumberStyles.Float, Inv) : v is double d2 ? (decimal)d2 : Convert.ToDecimal(v, Inv);
                case K.DateTime: if (v is DateTime) return v; if (v is string && TryDate(v, out var dt)) return dt; throw new FormatException();
                case K.Guid: return v is Guid ? v : v is byte[] gb && gb.Length == 16 ? new Guid(gb) : Guid.Parse((string)v);
                case K.NVarChar: case K.NVarMax:
                    if (v is byte[]) throw new FormatException();
                    return v is string ? v : v is double d3 ? d3.ToString("R", Inv) : v is DateTime d4 ? d4.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv) : Convert.ToString(v, Inv);
                case K.VarBin: case K.VarBinMax: return v is byte[] ? v : throw new FormatException();
            }
            return v;
        }
    }

    /// <summary>T-SQL built-ins that SQLite lacks, registered on each connection.</summary>
    public static class Functions
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static object N(object v) => v == null || v is DBNull ? null : v;
        static object R(object v) => v ?? DBNull.Value;
        static string S(object v) => N(v) == null ? null : v is double d ? d.ToString("0.############", Inv) : Convert.ToString(v, Inv);
        static bool Num(object v) => v is long || v is double;

        public static void Register(SqliteConnection c, Session s)
        {
            // datetime columns compare as dates: '2015-01-01' equals '2015-01-01 00:00:00.000'
            c.CreateCollation("TSQLDATE", (x, y) =>
                Values.TryDate(x, out var dx) && Values.TryDate(y, out var dy) ? dx.CompareTo(dy) : string.CompareOrdinal(x, y));
            c.CreateFunction<object, object, object>("tsql_add", (a, b) =>
            {
                a = N(a); b = N(b);
                if (a == null || b == null) return DBNull.Value;
                if (Num(a) && Num(b)) return a is long x && b is long y ? x + y : (object)(Convert.ToDouble(a) + Convert.ToDouble(b));
                if (a is string sa && Values.TryDate(sa, out var d) && Num(b) && Regex.IsMatch(sa, @"^\d{4}-")) return d.AddDays(Convert.ToDouble(b)).ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
                return S(a) + S(b);
            }, isDeterministic: true);
            // A negative length gives an empty string here. SQL Server's LEFT raises an invalid
            // length error.
            c.CreateFunction<object, object, object>("tsql_left", (a, n) => N(a) == null || N(n) == null ? DBNull.Value : (object)new string(S(a).Take((int)Math.Max(0, Convert.ToInt64(n))).ToArray()), true);
            c.CreateFunction<object, object, object>("tsql_right", (a, n) => { if (N(a) == null || N(n) == null) return DBNull.Value; var x = S(a); int k = (int)Math.Min(x.Length, Math.Max(0, Convert.ToInt64(n))); return x.Substring(x.Length - k); }, true);
            c.CreateFunction<object, object>("tsql_text", a => R(N(a) == null ? null : a is byte[] b ? Encoding.Unicode.GetString(b) : S(a)), true);
            c.CreateFunction<object, object>("tsql_datetime", a => { if (N(a) == null) return DBNull.Value; if (Values.TryDate(a, out var d)) return d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv); if (Num(a)) return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(a)).ToString("yyyy-MM-dd HH:mm:ss.fff", Inv); throw new SqlError(241, "Conversion failed when converting date and/or time from character string."); }, true);
            c.CreateFunction<object, object, object>("tsql_convstyle", (a, st) =>
            {
                if (N(a) == null) return DBNull.Value;
                if (a is string x && Values.TryDate(x, out var d) && Regex.IsMatch(x, @"^\d{4}-\d{2}-\d{2}"))
                {
                    string f = Convert.ToInt32(st) switch { 101 => "MM/dd/yyyy", 103 => "dd/MM/yyyy", 104 => "dd.MM.yyyy", 105 => "dd-MM-yyyy", 108 => "HH:mm:ss", 112 => "yyyyMMdd", 111 => "yyyy/MM/dd", 120 => "yyyy-MM-dd HH:mm:ss", 121 => "yyyy-MM-dd HH:mm:ss.fff", 126 => "yyyy-MM-ddTHH:mm:ss.fff", 23 => "yyyy-MM-dd", _ => "MMM d yyyy h:mmtt" };
                    return d.ToString(f, Inv);
                }
                return S(a);
            }, true);
            c.CreateFunction<object, object>("len", a => N(a) == null ? DBNull.Value : (object)(long)S(a).TrimEnd(' ').Length, true);
            // Every number reports 8 bytes here. SQL Server's DATALENGTH gives the size of the
            // value's type, such as 4 for int.
            c.CreateFunction<object, object>("datalength", a => N(a) == null ? DBNull.Value : a is byte[] b ? (long)b.Length : Num(a) ? 8L : (object)(long)(S(a).Length * 2), true);
            c.CreateFunction<object, object, object>("charindex", (x, y) => CharIndex(x, y, 1L), true);
            c.CreateFunction<object, object, object, object>("charindex", CharIndex, true);
            // A negative count gives an empty string here, and the same holds for SPACE below. SQL
            // Server's REPLICATE and SPACE return NULL for a negative count.
            c.CreateFunction<object, object, object>("replicate", (x, n) => N(x) == null || N(n) == null ? DBNull.Value : (object)string.Concat(Enumerable.Repeat(S(x), (int)Math.Max(0, Convert.ToInt64(n)))), true);
            c.CreateFunction<object, object>("space", n => N(n) == null ? DBNull.Value : (object)new string(' ', (int)Math.Max(0, Convert.ToInt64(n))), true);
            // STR here pads but never shortens. SQL Server fills the field with asterisks when the
            // number does not fit, so STR(12345, 3) gives '***' there.
            c.CreateFunction<object, object>("str", n => N(n) == null ? DBNull.Value : (object)Math.Round(Convert.ToDouble(n)).ToString(Inv).PadLeft(10), true);
            c.CreateFunction<object, object, object>("str", (n, l) => N(n) == null ? DBNull.Value : (object)Math.Round(Convert.ToDouble(n)).ToString(Inv).PadLeft((int)Convert.ToInt64(l)), true);
            c.CreateFunction<object, object, object, object>("str", (n, l, dd) => N(n) == null ? DBNull.Value : (object)Convert.ToDouble(n).ToString("F" + Convert.ToInt64(dd), Inv).PadLeft((int)Convert.ToInt64(l)), true);
            c.CreateFunction<object, object>("ceiling", a => N(a) == null ? DBNull.Value : a is long ? a : (object)Math.Ceiling(Convert.ToDouble(a)), true);
            c.CreateFunction<object, object>("floor", a => N(a) == null ? DBNull.Value : a is long ? a : (object)Math.Floor(Convert.ToDouble(a)), true);
            // The result is always float here. SQL Server's POWER returns the type of its first
            // argument, so POWER(2, 3) is the int 8 there.
            c.CreateFunction<object, object, object>("power", (a, b) => N(a) == null || N(b) == null ? DBNull.Value : (object)Math.Pow(Convert.ToDouble(a), Convert.ToDouble(b)), true);
            // Only strings that double.TryParse accepts in the invariant culture count as numeric
            // here. SQL Server's ISNUMERIC also returns 1 for strings such as '$' or ','.
            c.CreateFunction<object, object>("tsql_isnumeric", a => N(a) == null ? 0L : Num(a) ? 1L : double.TryParse(S(a), NumberStyles.Float, Inv, out _) ? 1L : 0L, true);
            c.CreateFunction<object, object>("quotename", a => N(a) == null ? DBNull.Value : (object)("[" + S(a).Replace("]", "]]") + "]"), true);
            // A start one past the end appends the replacement here, and a negative length throws
            // from String.Remove. SQL Server's STUFF returns NULL in both cases.
            c.CreateFunction<object, object, object, object, object>("stuff", (a, st, l, r) => { if (N(a) == null) return DBNull.Value; var x = S(a); int i0 = (int)Convert.ToInt64(st) - 1, n = (int)Convert.ToInt64(l); if (i0 < 0 || i0 > x.Length) return DBNull.Value; n = Math.Min(n, x.Length - i0); return x.Remove(i0, n).Insert(i0, S(r) ?? ""); }, true);
            c.CreateFunction<object, object>("reverse", a => N(a) == null ? DBNull.Value : (object)new string(S(a).Reverse().ToArray()), true);
            c.CreateFunction<object>("newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
            c.CreateFunction<object>("db_name", () => s.DbName, false);
            c.CreateFunction<object, object>("db_name", id => R(N(id) == null ? s.DbName : s.Srv.DbNameOf(Convert.ToInt64(id))), false);
            c.CreateFunction<object>("db_id", () => (long)(s.Srv.DbId(s.DbName) ?? 0), false);
            c.CreateFunction<object, object>("db_id", n => R(N(n) == null ? null : s.Srv.DbId(S(n))), false);
            // This is a fixed 'dbo' in this stub. SQL Server's USER_NAME returns the current
            // database user.
            c.CreateFunction<object>("user_name", () => "dbo", false);
            c.CreateFunction<object>("suser_sname", () => s.User ?? "sa", false);
            c.CreateFunction<object>("suser_name", () => s.User ?? "sa", false);
            c.CreateFunction<object>("system_user", () => s.User ?? "sa", false);
            c.CreateFunction<object>("host_name", () => s.Host ?? "", false);
            c.CreateFunction<object>("app_name", () => s.App ?? "", false);
            // The schema id is ignored here and the result is always 'dbo'. SQL Server's
            // SCHEMA_NAME names the schema with that id.
            c.CreateFunction<object, object>("schema_name", id => "dbo", false);
            c.CreateFunction<object>("schema_name", () => "dbo", false);
            c.CreateFunction<object>("scope_identity", () => s.ScopeIdentity == 0 ? DBNull.Value : (object)s.ScopeIdentity, false);
            c.CreateFunction<object, object>("object_id", n => R(s.ObjectId(S(n), null)), false);
            c.CreateFunction<object, object, object>("object_id", (n, t) => R(s.ObjectId(S(n), S(t))), false);
            c.CreateFunction<object, object>("object_name", id => N(id) == null ? DBNull.Value : R(s.ObjectName(Convert.ToInt64(id))), false);
            c.CreateFunction<object, object, object>("objectproperty", (id, p) =>
            {
                if (N(id) == null) return DBNull.Value;
                var t = s.ObjectType(Convert.ToInt64(id)); if (t == null) return DBNull.Value;
                switch (S(p).ToLowerInvariant())
                {
                    case "isusertable": case "istable": return t == "U" ? 1L : 0L;
                    case "isprocedure": return t == "P" ? 1L : 0L;
                    case "isview": return t == "V" ? 1L : 0L;
                    case "istrigger": return t == "TR" ? 1L : 0L;
                    case "ismsshipped": return 0L;
                    default: return DBNull.Value;
                }
            }, false);
            // This is always NULL in this stub. Inside a CATCH block, SQL Server's ERROR_PROCEDURE
            // gives the name of the module where the error arose.
            c.CreateFunction<object>("error_procedure", () => DBNull.Value, false);
            // These are fixed values, not read from any server.
            c.CreateFunction<object, object>("serverproperty", p => S(p)?.ToLowerInvariant() switch { "productversion" => "11.0.2100.60", "edition" => "Express Edition", "engineedition" => (object)4L, "servername" => Environment.MachineName, "machinename" => Environment.MachineName, "collation" => "Latin1_General_CI_AS", _ => DBNull.Value }, false);
            c.CreateFunction<object, object>("year", a => Part(a, d => d.Year), true);
            c.CreateFunction<object, object>("month", a => Part(a, d => d.Month), true);
            c.CreateFunction<object, object>("day", a => Part(a, d => d.Day), true);
            c.CreateFunction<object, object, object>("datepart", (p, a) => Part(a, d => DatePart(S(p), d)), true);
            c.CreateFunction<object, object, object>("datename", (p, a) => N(a) == null ? DBNull.Value : Values.TryDate(a, out var d) ? (S(p) == "month" || S(p) == "mm" || S(p) == "m" ? d.ToString("MMMM", Inv) : S(p) == "weekday" || S(p) == "dw" ? d.DayOfWeek.ToString() : (object)DatePart(S(p), d).ToString(Inv)) : DBNull.Value, true);
            c.CreateFunction<object, object, object, object>("dateadd", (p, n, a) =>
            {
                if (N(a) == null || N(n) == null || !Values.TryDate(a, out var d)) return DBNull.Value;
                var k = Convert.ToDouble(n); int ki = (int)k;
                switch (S(p)) {
                    case "year": case "yy": case "yyyy": d = d.AddYears(ki); break;
                    case "quarter": case "qq": case "q": d = d.AddMonths(3 * ki); break;
                    case "month": case "mm": case "m": d = d.AddMonths(ki); break;
                    case "week": case "wk": case "ww": d = d.AddDays(7 * ki); break;
                    case "hour": case "hh": d = d.AddHours(ki); break;
                    case "minute": case "mi": case "n": d = d.AddMinutes(ki); break;
                    case "second": case "ss": case "s": d = d.AddSeconds(ki); break;
                    case "millisecond": case "ms": d = d.AddMilliseconds(ki); break;
                    default: d = d.AddDays(ki); break;
                }
                return d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
            }, true);
            c.CreateFunction<object, object, object, object>("datediff", (p, a, b) =>
            {
                if (N(a) == null || N(b) == null || !Values.TryDate(a, out var x) || !Values.TryDate(b, out var y)) return DBNull.Value;
                // Hour, minute and second count whole elapsed units here. SQL Server's DATEDIFF
                // counts boundaries crossed, so 10:59 to 11:00 is 1 hour there but 0 here. Week
                // and quarter fall to the default and return days.
                switch (S(p)) {
                    case "year": case "yy": case "yyyy": return (long)(y.Year - x.Year);
                    case "month": case "mm": case "m": return (long)((y.Year - x.Year) * 12 + y.Month - x.Month);
                    case "hour": case "hh": return (long)Math.Floor((y - x).TotalHours);
                    case "minute": case "mi": case "n": return (long)Math.Floor((y - x).TotalMinutes);
                    case "second": case "ss": case "s": return (long)Math.Floor((y - x).TotalSeconds);
                    case "millisecond": case "ms": return (long)(y - x).TotalMilliseconds;
                    default: return (long)(y.Date - x.Date).TotalDays;
                }
            }, true);
            c.CreateFunction<object, object>("tsql_basetype", t => R(N(t) == null ? null : Regex.Replace(S(t), @"\s*\(.*\)", "").ToLowerInvariant().Replace("integer", "int")), true);
            // Any declared type that contains TEXT gives 2147483647, NTEXT included. SQL Server
            // reports 1073741823 for ntext.
            c.CreateFunction<object, object>("tsql_charlen", t => { var m = Regex.Match(S(t) ?? "", @"CHAR\s*\(\s*(-?\d+)", RegexOptions.IgnoreCase); return m.Success ? (object)long.Parse(m.Groups[1].Value) : Regex.IsMatch(S(t) ?? "", "TEXT", RegexOptions.IgnoreCase) ? 2147483647L : DBNull.Value; }, true);
            c.CreateFunction<object, object>("tsql_maxlen", t => TypeInfo(S(t)).len, true);
            c.CreateFunction<object, object>("tsql_prec", t => TypeInfo(S(t)).prec, true);
            c.CreateFunction<object, object>("tsql_scale", t => TypeInfo(S(t)).scale, true);
            c.CreateFunction<object, object>("tsql_typeid", t => TypeInfo(S(t)).id, true);
        }

        static object CharIndex(object x, object y, object start)
        {
            if (N(x) == null || N(y) == null) return DBNull.Value;
            int st = Math.Max(1, (int)Convert.ToInt64(N(start) ?? 1L)); var hay = S(y);
            if (st > hay.Length + 1) return 0L;
            return (long)(hay.IndexOf(S(x), st - 1, StringComparison.OrdinalIgnoreCase) + 1);
        }

        static object Part(object a, Func<DateTime, int> f) => N(a) != null && Values.TryDate(a, out var d) ? (object)(long)f(d) : DBNull.Value;

        static int DatePart(string p, DateTime d)
        {
            switch (p)
            {
                case "year": case "yy": case "yyyy": return d.Year;
                case "quarter": case "qq": case "q": return (d.Month - 1) / 3 + 1;
                case "month": case "mm": case "m": return d.Month;
                case "dayofyear": case "dy": case "y": return d.DayOfYear;
                case "weekday": case "dw": return (int)d.DayOfWeek + 1;
                case "hour": case "hh": return d.Hour;
                case "minute": case "mi": case "n": return d.Minute;
                case "second": case "ss": case "s": return d.Second;
                case "millisecond": case "ms": return d.Millisecond;
                default: return d.Day;
            }
        }

        /// <summary>(system type id, max_length, precision, scale) of a declared type, as sys.columns shows them.</summary>
        static (object id, object len, object prec, object scale) TypeInfo(string t)
        {
            var b = Values.Base(t) ?? "";
            var m = Regex.Match(t ?? "", @"\(\s*(-?\d+)\s*(?:,\s*(\d+))?\s*\)");
            long n = m.Success ? long.Parse(m.Groups[1].Value) : 0;
            switch (b)
            {
                case "INT": case "INTEGER": return (56L, 4L, 10L, 0L);
                case "BIGINT": return (127L, 8L, 19L, 0L);
                case "SMALLINT": return (52L, 2L, 5L, 0L);
                case "TINYINT": return (48L, 1L, 3L, 0L);
                case "BIT": return (104L, 1L, 1L, 0L);
                // The decimal max_length here is a fixed 9. In SQL Server it grows with precision,
                // from 5 to 17 bytes.
                case "DECIMAL": case "NUMERIC": return (b == "DECIMAL" ? 106L : 108L, 9L, m.Success ? n : 18L, m.Success && m.Groups[2].Success ? long.Parse(m.Groups[2].Value) : 0L);
                case "MONEY": return (60L, 8L, 19L, 4L);
                case "FLOAT": return (62L, 8L, 53L, 0L);
                case "REAL": return (59L, 4L, 24L, 0L);
                case "DATETIME": return (61L, 8L, 23L, 3L);
                case "SMALLDATETIME": return (58L, 4L, 16L, 0L);
                case "DATE": return (40L, 3L, 10L, 0L);
                case "DATETIME2": return (42L, 8L, 27L, 7L);
                case "NVARCHAR": return (231L, n < 0 ? -1L : n * 2, 0L, 0L);
                case "NCHAR": return (239L, n * 2, 0L, 0L);
                case "VARCHAR": return (167L, n < 0 ? -1L : n, 0L, 0L);
                case "CHAR": return (175L, n, 0L, 0L);
                case "TEXT": return (35L, 16L, 0L, 0L);
                case "NTEXT": return (99L, 16L, 0L, 0L);
                case "VARBINARY": return (165L, n < 0 ? -1L : n, 0L, 0L);
                case "BINARY": return (173L, n, 0L, 0L);
                case "IMAGE": return (34L, 16L, 0L, 0L);
                case "UNIQUEIDENTIFIER": return (36L, 16L, 0L, 0L);
                case "XML": return (241L, -1L, 0L, 0L);
                default: return (231L, -1L, 0L, 0L);
            }
        }
    }

    /// <summary>Catalog views over sqlite_master and the table of module texts.</summary>
    public static class Catalog
    {
        const string Objs = "main.sqlite_master WHERE name NOT LIKE 'sqlite%' AND name NOT LIKE '\\_\\_sys%' ESCAPE '\\'";
        const string ObjCols = "main.sqlite_master m, pragma_table_info(m.name) p WHERE m.name NOT LIKE 'sqlite%' AND m.name NOT LIKE '\\_\\_sys%' ESCAPE '\\' AND m.type IN ('table','view')";
        /// <summary>
        /// In these views sys_types shows precision and scale 0 for every type, and sys_schemas
        /// holds only dbo. SQL Server gives int a precision of 10 and also lists schemas such as
        /// sys. sys_columns here always has a NULL collation_name and is_computed 0.
        /// </summary>
        public static readonly string Setup = @"
CREATE TABLE IF NOT EXISTS __sys_modules (object_id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT COLLATE NOCASE UNIQUE, type TEXT, definition TEXT, create_date DATETIME, modify_date DATETIME);
CREATE TEMP VIEW IF NOT EXISTS sys_objects AS
 SELECT name, 1000000 + object_id AS object_id, 1 AS schema_id, 0 AS principal_id, 0 AS parent_object_id, type,
  CASE type WHEN 'P' THEN 'SQL_STORED_PROCEDURE' WHEN 'FN' THEN 'SQL_SCALAR_FUNCTION' ELSE 'SQL_TRIGGER' END AS type_desc, 0 AS is_ms_shipped, create_date, modify_date FROM main.__sys_modules
 UNION ALL SELECT name, rowid, 1, 0, 0, CASE type WHEN 'table' THEN 'U' ELSE 'V' END,
  CASE type WHEN 'table' THEN 'USER_TABLE' ELSE 'VIEW' END, 0, NULL, NULL
 FROM " + Objs + @" AND type IN ('table','view');
CREATE TEMP VIEW IF NOT EXISTS sys_tables AS SELECT * FROM sys_objects WHERE type = 'U';
CREATE TEMP VIEW IF NOT EXISTS sys_views AS SELECT * FROM sys_objects WHERE type = 'V';
CREATE TEMP VIEW IF NOT EXISTS sys_procedures AS SELECT * FROM sys_objects WHERE type = 'P';
CREATE TEMP VIEW IF NOT EXISTS sys_triggers AS SELECT * FROM sys_objects WHERE type = 'TR';
CREATE TEMP VIEW IF NOT EXISTS sys_all_objects AS SELECT * FROM sys_objects;
CREATE TEMP VIEW IF NOT EXISTS sys_sysobjects AS SELECT name, object_id AS id, type AS xtype, type, 0 AS uid, parent_object_id AS parent_obj, create_date AS crdate FROM sys_objects;
CREATE TEMP VIEW IF NOT EXISTS sys_schemas AS SELECT 1 AS schema_id, 'dbo' AS name, 1 AS principal_id;
CREATE TEMP VIEW IF NOT EXISTS sys_sql_modules AS
 SELECT 1000000 + object_id AS object_id, definition, 1 AS uses_ansi_nulls, 1 AS uses_quoted_identifier FROM main.__sys_modules
 UNION ALL SELECT rowid, sql, 1, 1 FROM " + Objs + @" AND type = 'view';
CREATE TEMP VIEW IF NOT EXISTS sys_syscomments AS SELECT object_id AS id, definition AS text, 1 AS colid FROM sys_sql_modules;
CREATE TEMP VIEW IF NOT EXISTS sys_columns AS
 SELECT m.rowid AS object_id, p.name AS name, p.cid + 1 AS column_id, tsql_typeid(p.type) AS system_type_id, tsql_typeid(p.type) AS user_type_id,
  tsql_maxlen(p.type) AS max_length, tsql_prec(p.type) AS precision, tsql_scale(p.type) AS scale,
  CASE WHEN p.""notnull"" = 1 OR p.pk = 1 THEN 0 ELSE 1 END AS is_nullable,
  CASE WHEN p.pk = 1 AND upper(m.sql) LIKE '%AUTOINCREMENT%' THEN 1 ELSE 0 END AS is_identity, 0 AS is_computed, NULL AS collation_name
 FROM " + ObjCols + @";
CREATE TEMP VIEW IF NOT EXISTS sys_syscolumns AS SELECT object_id AS id, name, column_id AS colid, system_type_id AS xtype, max_length AS length, is_nullable AS isnullable FROM sys_columns;
CREATE TEMP VIEW IF NOT EXISTS sys_identity_columns AS SELECT * FROM sys_columns WHERE is_identity = 1;
CREATE TEMP VIEW IF NOT EXISTS sys_types AS SELECT column1 AS name, column2 AS system_type_id, column2 AS user_type_id, 4 AS schema_id, column3 AS max_length, 0 AS precision, 0 AS scale, 1 AS is_nullable, 0 AS is_user_defined, 0 AS is_table_type
 FROM (VALUES ('int',56,4),('bigint',127,8),('smallint',52,2),('tinyint',48,1),('bit',104,1),('decimal',106,17),('numeric',108,17),('money',60,8),('float',62,8),('real',59,4),
  ('datetime',61,8),('smalldatetime',58,4),('date',40,3),('datetime2',42,8),('char',175,8000),('varchar',167,8000),('nchar',239,8000),('nvarchar',231,8000),('text',35,16),('ntext',99,16),
  ('binary',173,8000),('varbinary',165,8000),('image',34,16),('uniqueidentifier',36,16),('xml',241,-1));
CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_tables AS
 SELECT db_name() AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, CASE type WHEN 'U' THEN 'BASE TABLE' ELSE 'VIEW' END AS TABLE_TYPE FROM sys_objects WHERE type IN ('U','V');
CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_columns AS
 SELECT db_name() AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, p.name AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, p.dflt_value AS COLUMN_DEFAULT,
  CASE WHEN p.""notnull"" = 1 OR p.pk = 1 THEN 'NO' ELSE 'YES' END AS IS_NULLABLE, tsql_basetype(p.type) AS DATA_TYPE, tsql_charlen(p.type) AS CHARACTER_MAXIMUM_LENGTH,
  tsql_prec(p.type) AS NUMERIC_PRECISION, tsql_scale(p.type) AS NUMERIC_SCALE, NULL AS COLLATION_NAME
 FROM " + ObjCols + @";
CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_routines AS
 SELECT db_name() AS ROUTINE_CATALOG, 'dbo' AS ROUTINE_SCHEMA, name AS ROUTINE_NAME, CASE type WHEN 'P' THEN 'PROCEDURE' ELSE 'FUNCTION' END AS ROUTINE_TYPE, definition AS ROUTINE_DEFINITION,
  create_date AS CREATED, modify_date AS LAST_ALTERED FROM main.__sys_modules WHERE type IN ('P','FN');
CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_views AS SELECT db_name() AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, sql AS VIEW_DEFINITION FROM " + Objs + @" AND type = 'view';
CREATE TEMP TABLE IF NOT EXISTS sys_databases (name TEXT, database_id INTEGER, state INTEGER, state_desc TEXT, user_access_desc TEXT, compatibility_level INTEGER, collation_name TEXT, create_date TEXT);
CREATE TEMP TABLE IF NOT EXISTS sys_sysdatabases (name TEXT, dbid INTEGER, filename TEXT);
CREATE TEMP TABLE IF NOT EXISTS sys_master_files (database_id INTEGER, file_id INTEGER, type INTEGER, type_desc TEXT, data_space_id INTEGER, name TEXT, physical_name TEXT, state_desc TEXT, size INTEGER);
CREATE TEMP TABLE IF NOT EXISTS sys_sysprocesses (spid INTEGER, dbid INTEGER, status TEXT, hostname TEXT, program_name TEXT, loginame TEXT, cmd TEXT);
";

        /// <summary>Refreshes the server-wide tables (databases, files, processes) from the server's state.</summary>
        public static void FillServerTables(Session s, Server srv)
        {
            var sb = new StringBuilder("DELETE FROM temp.sys_databases; DELETE FROM temp.sys_sysdatabases; DELETE FROM temp.sys_master_files; DELETE FROM temp.sys_sysprocesses;");
            string L(string x) => Rewriter.Lit(x ?? "");
            foreach (var d in srv.Databases())
            {
                bool exists = System.IO.File.Exists(d.path);
                // Every database row here has a fixed compatibility level of 110 and a fixed
                // collation. SQL Server reports each database's own settings.
                sb.Append($"INSERT INTO temp.sys_databases VALUES ({L(d.name)}, {d.id}, {(exists ? 0 : 6)}, {L(exists ? "ONLINE" : "OFFLINE")}, 'MULTI_USER', 110, 'Latin1_General_CI_AS', NULL);");
                sb.Append($"INSERT INTO temp.sys_sysdatabases VALUES ({L(d.name)}, {d.id}, {L(d.path)});");
                long size = exists ? new System.IO.FileInfo(d.path).Length / 8192 : 0;
                sb.Append($"INSERT INTO temp.sys_master_files VALUES ({d.id}, 1, 0, 'ROWS', 1, {L(d.name)}, {L(d.path)}, 'ONLINE', {size});");
                // Each log file row is made up here, with size 0, and no such file is checked on
                // disk.
                sb.Append($"INSERT INTO temp.sys_master_files VALUES ({d.id}, 2, 1, 'LOG', 0, {L(d.name + "_log")}, {L(System.IO.Path.ChangeExtension(d.path, null) + "_log.ldf")}, 'ONLINE', 0);");
            }
            List<Session> all; lock (srv.Sessions) all = srv.Sessions.ToList();
            foreach (var x in all)
                sb.Append($"INSERT INTO temp.sys_sysprocesses VALUES ({x.Spid}, {srv.DbId(x.DbName ?? "master") ?? 0}, {L(x == s ? "runnable" : "sleeping")}, {L(x.Host)}, {L(x.App)}, {L(x.User)}, {L(x == s ? "SELECT" : "AWAITING COMMAND")});");
            s.Raw(sb.ToString());
        }
    }
}
