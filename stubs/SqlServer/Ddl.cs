// Stand-in for Microsoft SQL Server (not on these machines): CREATE / ALTER / DROP, stored procedure texts,
// databases and BULK INSERT.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public partial class Session
    {
        static int NameEnd(List<Tok> t, int i, out string name)
        {
            name = null;
            while (i < t.Count && (t[i].IsName || t[i].IsOp(".")))
            {
                if (t[i].IsName) name = t[i].S;
                i++;
                if (i < t.Count && t[i].IsName && !t[i - 1].IsOp(".")) break;
            }
            return i;
        }

        void ExecCreate(Simple s)
        {
            var t = s.Toks; int i = 1;
            bool orAlter = false;
            if (W(t, i, "OR") && W(t, i + 2, "") == false && W(t, i + 1, "ALTER")) { orAlter = true; i += 2; }
            if (W(t, i, "UNIQUE") || W(t, i, "CLUSTERED") || W(t, i, "NONCLUSTERED"))
            {
                while (!W(t, i, "INDEX")) i++;
            }
            var what = t[i].U;
            switch (what)
            {
                case "TABLE": CreateTable(t, i + 1); break;
                case "INDEX": CreateIndex(t); break;
                case "PROC": case "PROCEDURE": case "FUNCTION": case "TRIGGER": StoreModule(s, i, orAlter ? 2 : 0); break;
                case "VIEW":
                    {
                        int e = NameEnd(t, i + 1, out var vn);
                        int asAt = t.FindIndex(e, x => x.Is("AS"));
                        if (orAlter) NonQuery("DROP VIEW IF EXISTS " + Rewriter.Q(vn), null);
                        var rw = Rw(); NonQuery("CREATE VIEW " + Rewriter.Q(vn) + " AS " + rw.Rewrite(t, asAt + 1, t.Count), rw);
                        objs = null; break;
                    }
                case "DATABASE":
                    {
                        var name = t[i + 1].S;
                        if (Srv.DbId(name) != null) throw new SqlError(1801, "Database '" + name + "' already exists. Choose a different database name.");
                        int f = t.FindIndex(x => x.Is("FILENAME"));
                        var path = f > 0 ? t[f + 2].S.Replace('\\', '/') : Path.Combine(Srv.DataDir, name + ".mdf");
                        using (var c = new Microsoft.Data.Sqlite.SqliteConnection("Data Source=" + path + ";Pooling=False")) { c.Open(); using var cmd = c.CreateCommand(); cmd.CommandText = "PRAGMA user_version = 1"; cmd.ExecuteNonQuery(); }
                        Srv.Register(name, path); break;
                    }
                // These CREATE statements are accepted and do nothing here, where SQL Server would
                // create the schema, user, login, role, type, statistics or synonym.
                case "SCHEMA": case "USER": case "LOGIN": case "ROLE": case "TYPE": case "STATISTICS": case "SYNONYM": break;
                default: throw new SqlError(102, "Incorrect syntax near '" + t[i].S + "'.");
            }
        }

        void ExecAlter(Simple s)
        {
            var t = s.Toks;
            switch (t[1].U)
            {
                case "PROC": case "PROCEDURE": case "FUNCTION": case "TRIGGER": StoreModule(s, 1, 1); break;
                case "TABLE": AlterTable(t); break;
                case "VIEW":
                    {
                        int e = NameEnd(t, 2, out var vn); int asAt = t.FindIndex(e, x => x.Is("AS"));
                        NonQuery("DROP VIEW IF EXISTS " + Rewriter.Q(vn), null);
                        var rw = Rw(); NonQuery("CREATE VIEW " + Rewriter.Q(vn) + " AS " + rw.Rewrite(t, asAt + 1, t.Count), rw);
                        break;
                    }
                case "DATABASE":
                    // SINGLE_USER WITH ROLLBACK IMMEDIATE: the other connections to that database are closed.
                    if (t.Any(x => x.Is("SINGLE_USER")) && t.Any(x => x.Is("IMMEDIATE")))
                    {
                        string path; try { path = Srv.Resolve(t[2].S); } catch (SqlError) { throw new SqlError(5011, "User does not have permission to alter database '" + t[2].S + "', the database does not exist, or the database is not in a state that allows access checks."); }
                        // Only the other sessions are killed and no single-user mode is kept
                        // afterwards, so new connections are still let in, unlike SQL Server.
                        foreach (var o in Srv.SessionsOn(path)) if (o != this) o.Conn?.Kill();
                    }
                    else Srv.Resolve(t[2].S);
                    // Other ALTER DATABASE options only check that the database exists and change
                    // nothing, where SQL Server would apply them.
                    break;
                default: break; // ALTER AUTHORIZATION, ALTER INDEX, ALTER LOGIN...: nothing to do here
            }
        }

        /// <summary>mode 0 CREATE, 1 ALTER, 2 CREATE OR ALTER. The text is kept as the client sent it.</summary>
        void StoreModule(Simple s, int kwAt, int mode)
        {
            var t = s.Toks;
            NameEnd(t, kwAt + 1, out var name);
            var type = t[kwAt].U.StartsWith("PROC") ? "P" : t[kwAt].U == "FUNCTION" ? "FN" : "TR";
            var text = s.Src.Substring(t[0].Pos, t[t.Count - 1].End - t[0].Pos);
            if (mode == 1) text = "CREATE" + text.Substring(5);
            if (mode == 2) text = "CREATE" + Regex.Replace(text.Substring(6), @"^\s+OR\s+ALTER", "", RegexOptions.IgnoreCase);
            if (type == "P") ParseProc(text);
            var exists = Scalar("SELECT count(*) FROM __sys_modules WHERE name = $n", Param("$n", name));
            bool there = Convert.ToInt64(exists) > 0 || (mode == 0 && ObjectId(name, null) != null);
            if (mode == 0 && there) throw new SqlError(2714, "There is already an object named '" + name + "' in the database.");
            if (mode == 1 && !there) throw new SqlError(208, "Invalid object name '" + name + "'.");
            var now = Values.Norm(DateTime.Now, "datetime");
            if (Convert.ToInt64(exists) > 0)
                NonQuery("UPDATE __sys_modules SET definition = $d, modify_date = $now WHERE name = $n", Param("$d", text, "$now", now, "$n", name));
            else
                NonQuery("INSERT INTO __sys_modules (name, type, definition, create_date, modify_date) VALUES ($n, $t, $d, $now, $now)", Param("$n", name, "$t", type, "$d", text, "$now", now));
            objs = null;
        }

        void CreateTable(List<Tok> t, int i)
        {
            i = NameEnd(t, i, out var name);
            int open = i; if (!t[open].IsOp("(")) throw new SqlError(102, "Incorrect syntax near '" + t[open].S + "'.");
            int close = Rewriter.Match(t, open, t.Count);
            var defs = Rewriter.Args(t, open + 1, close);
            string identity = null;
            foreach (var (a, b) in defs)
                for (int k = a; k < b; k++) if (t[k].Is("IDENTITY")) identity = t[a].S;
            var outDefs = new List<string>();
            foreach (var (a0, b) in defs)
            {
                int a = a0;
                if (t[a].Is("CONSTRAINT")) a += 2;
                if (t[a].Is("PRIMARY") || t[a].Is("UNIQUE") || t[a].Is("FOREIGN") || t[a].Is("CHECK") || t[a].Is("INDEX"))
                {
                    var c = TableConstraint(t, a, b, identity);
                    if (c != null) outDefs.Add(c);
                    continue;
                }
                outDefs.Add(ColumnDef(t, a, b, identity));
            }
            bool temp = name.StartsWith("#");
            NonQuery("CREATE " + (temp ? "TEMP " : "") + "TABLE " + Rewriter.Q(name) + " (" + string.Join(", ", outDefs) + ")", null);
            objs = null;
        }

        string TableConstraint(List<Tok> t, int a, int b, string identity)
        {
            string Cols(int from)
            {
                int open = t.FindIndex(from, x => x.IsOp("(")); int close = Rewriter.Match(t, open, b);
                return string.Join(", ", Rewriter.Args(t, open + 1, close).Select(x => Rewriter.Q(t[x.a].S)));
            }
            if (t[a].Is("PRIMARY"))
            {
                var cols = Cols(a);
                if (identity != null && cols == Rewriter.Q(identity)) return null;
                return "PRIMARY KEY (" + cols + ")";
            }
            if (t[a].Is("UNIQUE")) return "UNIQUE (" + Cols(a) + ")";
            if (t[a].Is("FOREIGN"))
            {
                int r = t.FindIndex(a, x => x.Is("REFERENCES"));
                NameEnd(t, r + 1, out var rt);
                return "FOREIGN KEY (" + Cols(a) + ") REFERENCES " + Rewriter.Q(rt) + " (" + Cols(r) + ")";
            }
            // Table-level CHECK and INDEX definitions are dropped here, so such CHECK rules are
            // never enforced, unlike SQL Server.
            return null;
        }

        string ColumnDef(List<Tok> t, int a, int b, string identity)
        {
            var name = t[a].S; int i = a + 1;
            if (W(t, i, "AS")) { var rw0 = Rw(); return Rewriter.Q(name) + " AS (" + rw0.Rewrite(t, i + 1, b) + ")"; }
            int ts = i;
            while (i < b && (t[i].IsName || t[i].IsOp(".")) && !IsColKeyword(t[i])) i++;
            if (i < b && t[i].IsOp("(")) i = Rewriter.Match(t, i, b) + 1;
            var type = Rewriter.TypeText(t, ts, i);
            if (type.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) type = type.Substring(4);
            var sb = new StringBuilder(Rewriter.Q(name) + " ");
            bool isIdentity = identity != null && identity == name;
            // An IDENTITY column always becomes the table's primary key here, even without a
            // PRIMARY KEY clause, which SQL Server does not imply.
            sb.Append(isIdentity ? "INTEGER PRIMARY KEY AUTOINCREMENT" : Rewriter.MapType(type, false));
            bool text = Regex.IsMatch(type, "CHAR|TEXT|SYSNAME|XML", RegexOptions.IgnoreCase);
            while (i < b)
            {
                var k = t[i];
                // IDENTITY seed and increment are skipped, so values start at 1 and step by 1
                // whatever is declared, unlike SQL Server.
                if (k.Is("IDENTITY")) { i++; if (i < b && t[i].IsOp("(")) i = Rewriter.Match(t, i, b) + 1; continue; }
                if (k.Is("NOT") && W(t, i + 1, "NULL")) { if (!isIdentity) sb.Append(" NOT NULL"); i += 2; continue; }
                if (k.Is("NOT") && W(t, i + 1, "FOR")) { i += 3; continue; }
                if (k.Is("NULL")) { i++; continue; }
                if (k.Is("CONSTRAINT")) { i += 2; continue; }
                if (k.Is("DEFAULT"))
                {
                    int e = i + 1;
                    if (e < b && t[e].IsOp("(")) e = Rewriter.Match(t, e, b) + 1;
                    else { if (e < b && t[e].IsOp("-")) e++; e++; if (e < b && t[e].IsOp("(")) e = Rewriter.Match(t, e, b) + 1; }
                    var rw = new Rewriter(n => throw new SqlError(128, "Variables are not allowed in a DEFAULT."));
                    sb.Append(" DEFAULT (" + rw.Rewrite(t, i + 1, e) + ")"); i = e; continue;
                }
                if (k.Is("PRIMARY")) { if (!isIdentity) sb.Append(" PRIMARY KEY"); i += 2; while (W(t, i, "CLUSTERED") || W(t, i, "NONCLUSTERED")) i++; continue; }
                if (k.Is("UNIQUE")) { sb.Append(" UNIQUE"); i++; continue; }
                if (k.Is("REFERENCES"))
                {
                    int e = NameEnd(t, i + 1, out var rt); sb.Append(" REFERENCES " + Rewriter.Q(rt));
                    if (e < b && t[e].IsOp("(")) { int c = Rewriter.Match(t, e, b); sb.Append(" (" + Rewriter.Q(t[e + 1].S) + ")"); e = c + 1; }
                    i = e; continue;
                }
                // Column CHECK constraints are discarded and never enforced, unlike SQL Server.
                if (k.Is("CHECK")) { i++; if (i < b && t[i].IsOp("(")) i = Rewriter.Match(t, i, b) + 1; continue; }
                // COLLATE is ignored, and text columns compare without case below whatever
                // collation SQL Server was given.
                if (k.Is("COLLATE")) { i += 2; continue; }
                if (k.IsOp("(")) { i = Rewriter.Match(t, i, b) + 1; continue; }
                i++;
            }
            if (text) sb.Append(" COLLATE NOCASE");
            else if (Regex.IsMatch(type, "DATE|TIME", RegexOptions.IgnoreCase) && !Regex.IsMatch(type, "TIMESTAMP", RegexOptions.IgnoreCase)) sb.Append(" COLLATE TSQLDATE");
            return sb.ToString();
        }

        static bool IsColKeyword(Tok t) => t.K == T.Word && (t.Is("IDENTITY") || t.Is("NOT") || t.Is("NULL") || t.Is("CONSTRAINT") || t.Is("DEFAULT") || t.Is("PRIMARY") || t.Is("UNIQUE") || t.Is("REFERENCES") || t.Is("CHECK") || t.Is("COLLATE") || t.Is("ROWGUIDCOL") || t.Is("SPARSE") || t.Is("FOREIGN"));

        void CreateIndex(List<Tok> t)
        {
            bool unique = t.Take(4).Any(x => x.Is("UNIQUE"));
            int ix = t.FindIndex(x => x.Is("INDEX"));
            var name = t[ix + 1].S;
            int on = t.FindIndex(ix, x => x.Is("ON"));
            int e = NameEnd(t, on + 1, out var table);
            int close = Rewriter.Match(t, e, t.Count);
            var cols = Rewriter.Args(t, e + 1, close).Select(x => Rewriter.Q(t[x.a].S) + (x.b > x.a + 1 && t[x.a + 1].Is("DESC") ? " DESC" : ""));
            // Anything after the column list, such as INCLUDE or a WHERE filter, is ignored, where
            // SQL Server would apply it.
            NonQuery("CREATE " + (unique ? "UNIQUE " : "") + "INDEX " + Rewriter.Q(table + "__" + name) + " ON " + Rewriter.Q(table) + " (" + string.Join(", ", cols) + ")", null);
        }

        void AlterTable(List<Tok> t)
        {
            int i = NameEnd(t, 2, out var table);
            if (W(t, i, "WITH")) i += 2;
            if (W(t, i, "ADD"))
            {
                foreach (var (a, b) in Rewriter.Args(t, i + 1, t.Count))
                {
                    // Constraints and defaults added by ALTER TABLE are skipped, where SQL Server
                    // would add and enforce them.
                    if (t[a].Is("CONSTRAINT") || t[a].Is("PRIMARY") || t[a].Is("FOREIGN") || t[a].Is("UNIQUE") || t[a].Is("CHECK") || t[a].Is("DEFAULT")) continue;
                    NonQuery("ALTER TABLE " + Rewriter.Q(table) + " ADD COLUMN " + ColumnDef(t, a, b, null), null);
                }
            }
            else if (W(t, i, "DROP") && W(t, i + 1, "COLUMN"))
                foreach (var (a, b) in Rewriter.Args(t, i + 2, t.Count)) NonQuery("ALTER TABLE " + Rewriter.Q(table) + " DROP COLUMN " + Rewriter.Q(t[a].S), null);
            // ALTER TABLE forms other than ADD and DROP COLUMN, such as ALTER COLUMN, change
            // nothing here, unlike SQL Server.
            objs = null;
        }

        void ExecDrop(List<Tok> t)
        {
            var what = t[1].U; int i = 2; bool ifExists = false;
            if (W(t, i, "IF") && W(t, i + 1, "EXISTS")) { ifExists = true; i += 2; }
            var names = new List<List<Tok>>();
            foreach (var (a, b) in Rewriter.Args(t, i, t.Count)) names.Add(t.GetRange(a, b - a));
            foreach (var n in names)
            {
                NameEnd(n, 0, out var name);
                switch (what)
                {
                    case "TABLE": case "VIEW":
                        if (!ifExists && ObjectId(name, null) == null) throw new SqlError(3701, "Cannot drop the " + what.ToLowerInvariant() + " '" + name + "', because it does not exist or you do not have permission.");
                        NonQuery("DROP " + what + " IF EXISTS " + Rewriter.Q(name), null); break;
                    case "PROC": case "PROCEDURE": case "FUNCTION": case "TRIGGER":
                        {
                            int c = NonQuery("DELETE FROM __sys_modules WHERE name = $n", Param("$n", name));
                            if (c == 0 && !ifExists) throw new SqlError(3701, "Cannot drop the " + (what.StartsWith("PROC") ? "procedure" : what.ToLowerInvariant()) + " '" + name + "', because it does not exist or you do not have permission.");
                            break;
                        }
                    case "INDEX":
                        {
                            int on = n.FindIndex(x => x.Is("ON"));
                            string table = null;
                            if (on > 0) NameEnd(n, on + 1, out table);
                            else { var parts = n.Where(x => x.IsName).ToList(); if (parts.Count > 1) { table = parts[parts.Count - 2].S; } }
                            var ixName = on > 0 ? n[0].S : name;
                            NonQuery("DROP INDEX " + (ifExists ? "IF EXISTS " : "") + Rewriter.Q(table + "__" + ixName), null); break;
                        }
                    case "DATABASE":
                        {
                            var path = Srv.Resolve(name);
                            Srv.Detach(name, this);
                            try { File.Delete(path); } catch (IOException) { }
                            break;
                        }
                    default: break; // DROP TYPE, SCHEMA, USER, STATISTICS...: nothing kept for them
                }
            }
            objs = null;
        }

        /// <summary>BULK INSERT table FROM 'file' WITH (FIELDTERMINATOR = '..', ROWTERMINATOR = '..', FIRSTROW = n).</summary>
        void BulkInsert(List<Tok> t)
        {
            int i = NameEnd(t, 2, out var table);
            if (!W(t, i, "FROM")) throw new SqlError(102, "Incorrect syntax near BULK INSERT.");
            var file = Convert.ToString(Eval(t, i + 1, i + 2)).Replace('\\', '/');
            string ft = "\t", rt = "\n"; int first = 1; string codepage = null;
            int w = t.FindIndex(i, x => x.Is("WITH"));
            if (w > 0)
            {
                int close = Rewriter.Match(t, w + 1, t.Count);
                foreach (var (a, b) in Rewriter.Args(t, w + 2, close))
                {
                    var key = t[a].U; var val = b > a + 2 ? Convert.ToString(Eval(t, a + 2, b), CultureInfo.InvariantCulture) : null;
                    // WITH options other than these four, such as LASTROW or KEEPIDENTITY, are
                    // ignored here, where SQL Server honours them.
                    if (key == "FIELDTERMINATOR") ft = Unescape(val);
                    else if (key == "ROWTERMINATOR") rt = Unescape(val);
                    else if (key == "FIRSTROW") first = int.Parse(val);
                    else if (key == "CODEPAGE") codepage = val;
                }
            }
            if (!File.Exists(file)) throw new SqlError(4860, "Cannot bulk load. The file \"" + file + "\" does not exist.");
            // Code pages other than ACP and 1252 are read as UTF-8, unlike SQL Server, which uses
            // the code page given.
            var enc = codepage == "ACP" || codepage == "1252" ? Encoding.Latin1 : Encoding.UTF8;
            var content = File.ReadAllText(file, enc);
            if (rt == "\n") content = content.Replace("\r\n", "\n");
            var lines = content.Split(new[] { rt }, StringSplitOptions.None).ToList();
            if (lines.Count > 0 && lines[lines.Count - 1].Length == 0) lines.RemoveAt(lines.Count - 1);
            var cols = Query("SELECT name, pk, upper(type) FROM pragma_table_info($t)", Param("$t", table), out _, out _);
            if (cols.Count == 0) throw new SqlError(208, "Invalid object name '" + table + "'.");
            int n = 0;
            for (int r = first - 1; r < lines.Count; r++)
            {
                var f = lines[r].Split(new[] { ft }, StringSplitOptions.None);
                var use = cols.Count == f.Length ? cols : cols.Where(c => !(Convert.ToInt64(c[1]) == 1 && (string)c[2] == "INTEGER")).ToList();
                var rw = Rw(); var ps = new List<string>();
                for (int k = 0; k < use.Count && k < f.Length; k++) { rw.Params["$f" + k] = f[k].Length == 0 ? null : f[k]; ps.Add("$f" + k); }
                NonQuery("INSERT INTO " + Rewriter.Q(table) + " (" + string.Join(", ", use.Take(ps.Count).Select(c => Rewriter.Q((string)c[0]))) + ") VALUES (" + string.Join(", ", ps) + ")", rw);
                n++;
            }
            rowCount = n; Done(0, 0xC3, n);
        }

        static string Unescape(string s) => s == null ? null : s.Replace("\\t", "\t").Replace("\\n", "\n").Replace("\\r", "\r");
    }
}
