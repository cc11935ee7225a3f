// Stand-in for Microsoft SQL Server (not on these machines): execution of T-SQL statements and procedures.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServerStandIn
{
    public partial class Session
    {
        void Exec(Stmt s)
        {
            switch (s)
            {
                case Block b: foreach (var x in b.Body) Exec(x); break;
                case IfStmt i: if (Cond(i.Cond)) Exec(i.Then); else if (i.Else != null) Exec(i.Else); break;
                case WhileStmt w:
                    while (Cond(w.Cond))
                    {
                        try { Exec(w.Body); }
                        catch (BreakSignal) { break; }
                        catch (ContinueSignal) { }
                    }
                    break;
                case Simple x: ExecSimple(x); break;
            }
        }

        static bool W(List<Tok> t, int i, string w) => i < t.Count && t[i].Is(w);

        void ExecSimple(Simple s)
        {
            var t = s.Toks;
            if (t.Count == 0) return;
            // SET FMTONLY ON: result sets keep their columns, nothing changes the data
            if (FmtOnly && (s.Kind == "INSERT" || s.Kind == "UPDATE" || s.Kind == "DELETE" || s.Kind == "CREATE" || s.Kind == "ALTER" || s.Kind == "DROP" || s.Kind == "EXEC" || s.Kind == "EXECUTE" || s.Kind == "TRUNCATE" || s.Kind == "BULK")) return;
            switch (s.Kind)
            {
                case "SELECT": ExecSelect(t); break;
                case "WITH":
                    {
                        bool dml = t.Any(x => x.Is("INSERT") || x.Is("UPDATE") || x.Is("DELETE"));
                        if (dml) Dml(t, 0xC5); else ExecSelect(t);
                        break;
                    }
                case "INSERT": Dml(t, 0xC3); break;
                case "UPDATE": Dml(t, 0xC5); break;
                case "DELETE": Dml(t, 0xC4); break;
                case "CREATE": ExecCreate(s); break;
                case "ALTER": ExecAlter(s); break;
                case "DROP": ExecDrop(t); break;
                case "DECLARE": ExecDeclare(t); break;
                case "SET": ExecSet(t); break;
                case "EXEC": case "EXECUTE": ExecExec(t); break;
                case "RETURN":
                    {
                        int v = 0;
                        if (t.Count > 1) v = Convert.ToInt32(Eval(t, 1, t.Count) ?? 0L, CultureInfo.InvariantCulture);
                        throw new ReturnSignal(v);
                    }
                case "PRINT": Info(0, Convert.ToString(Values.Norm(Eval(t, 1, t.Count), "nvarchar"), CultureInfo.InvariantCulture)); break;
                case "USE": Use(t[1].S); break;
                case "TRUNCATE": { var rw = Rw(); NonQuery("DELETE FROM " + rw.Rewrite(t, 2, t.Count), rw); break; }
                case "WAITFOR":
                    // The requested delay is capped at 5000 milliseconds, so a longer WAITFOR
                    // DELAY returns early here, unlike SQL Server, which waits the full time;
                    // WAITFOR TIME and any text that does not parse as a TimeSpan return at once
                    // without waiting.
                    if (W(t, 1, "DELAY") && t.Count > 2 && TimeSpan.TryParse(Convert.ToString(Eval(t, 2, t.Count)), CultureInfo.InvariantCulture, out var ts))
                        Thread.Sleep((int)Math.Min(ts.TotalMilliseconds, 5000));
                    break;
                case "DBCC": Dbcc(t); break;
                case "KILL":
                    {
                        int id = Convert.ToInt32(Eval(t, 1, t.Count));
                        if (id == Spid) throw new SqlError(6104, "Cannot use KILL to kill your own process.");
                        if (!Srv.Kill(id)) throw new SqlError(6106, "Process ID " + id + " is not an active process ID.");
                        break;
                    }
                case "BEGIN": BeginTran(false); break;
                case "COMMIT": CommitTran(false, true); break;
                case "ROLLBACK": RollbackTran(false); break;
                case "OPEN":
                    {
                        var c = CursorOf(t[1].S); var rw = Rw();
                        c.Rows = Query(rw.Rewrite(c.Select), rw, out _, out _); c.Pos = 0; break;
                    }
                case "FETCH": Fetch(t); break;
                case "CLOSE": CursorOf(t[1].S).Rows = null; break;
                case "DEALLOCATE": cursors.Remove(t[1].S); break;
                case "BREAK": throw new BreakSignal();
                case "CONTINUE": throw new ContinueSignal();
                case "BULK": BulkInsert(t); break;
                default: throw new SqlError(102, "Incorrect syntax near '" + t[0].S + "'.");
            }
        }

        Cursor CursorOf(string name)
        {
            if (!cursors.TryGetValue(name, out var c)) throw new SqlError(16916, "A cursor with the name '" + name + "' does not exist.");
            return c;
        }

        void Fetch(List<Tok> t)
        {
            int i = 1;
            // FIRST is skipped like NEXT, so FETCH FIRST returns the cursor's next unread row,
            // unlike SQL Server, where it goes back to the first row; PRIOR, LAST, ABSOLUTE and
            // RELATIVE are not recognised, and their keyword is read as the cursor name.
            if (W(t, i, "NEXT") || W(t, i, "FIRST")) i++;
            if (W(t, i, "FROM")) i++;
            var c = CursorOf(t[i].S); i++;
            if (c.Rows == null) throw new SqlError(16917, "Cursor is not open.");
            var into = W(t, i, "INTO") ? t.Skip(i + 1).Where(x => x.K == T.Var).Select(x => x.S).ToList() : new List<string>();
            if (c.Pos < c.Rows.Count)
            {
                var row = c.Rows[c.Pos++];
                for (int k = 0; k < into.Count && k < row.Length; k++) SetVar(into[k], row[k]);
                fetchStatus = 0;
            }
            else fetchStatus = -1;
        }

        void Dbcc(List<Tok> t)
        {
            // Only SHRINKDATABASE does anything, and only outside a transaction; every other DBCC
            // command is accepted silently, unlike SQL Server, which runs it or reports an error.
            // Any exception during the shrink is swallowed, so a missing database raises no error
            // here.
            if (!W(t, 1, "SHRINKDATABASE") || tranCount > 0) return;
            try
            {
                int open = t.FindIndex(x => x.IsOp("("));
                var name = open > 0 ? Convert.ToString(Eval(t, open + 1, Rewriter.Args(t, open + 1, Rewriter.Match(t, open, t.Count))[0].b)) : DbName;
                var path = Srv.Resolve(name);
                using var c = new Microsoft.Data.Sqlite.SqliteConnection("Data Source=" + path + ";Pooling=False");
                c.Open(); using var cmd = c.CreateCommand(); cmd.CommandText = "VACUUM"; cmd.ExecuteNonQuery();
            }
            catch (Exception) { }
        }

        #region SELECT and DML

        static int ListEnd(List<Tok> t, int from)
        {
            int d = 0, c = 0;
            for (int i = from; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
                else if (t[i].Is("CASE")) c++; else if (t[i].Is("END") && c > 0) c--;
                else if (d == 0 && c == 0 && (t[i].Is("FROM") || t[i].Is("INTO") || t[i].Is("WHERE") || t[i].Is("GROUP") || t[i].Is("ORDER") || t[i].Is("UNION") || t[i].Is("HAVING") || t[i].Is("EXCEPT") || t[i].Is("INTERSECT") || t[i].Is("OPTION"))) return i;
            }
            return t.Count;
        }

        static int ListStart(List<Tok> t, int sel)
        {
            int i = sel + 1;
            if (W(t, i, "DISTINCT") || W(t, i, "ALL")) i++;
            if (W(t, i, "TOP")) { i++; if (i < t.Count && t[i].IsOp("(")) i = Rewriter.Match(t, i, t.Count) + 1; else i++; if (W(t, i, "PERCENT")) i++; if (W(t, i, "WITH")) i += 2; }
            return i;
        }

        void ExecSelect(List<Tok> t)
        {
            int sel = t.FindIndex(x => x.Is("SELECT"));
            int ls = ListStart(t, sel), le = ListEnd(t, ls);
            var items = Rewriter.Args(t, ls, le);
            // SELECT @a = expr, ...
            if (items.Count > 0 && t[items[0].a].K == T.Var && items[0].b > items[0].a + 1 && t[items[0].a + 1].IsOp("="))
            {
                var targets = new List<string>(); var sb = new List<Tok>(t.Take(ls));
                foreach (var it in items)
                {
                    targets.Add(t[it.a].S);
                    if (sb.Count > ls) sb.Add(new Tok { K = T.Op, S = "," });
                    sb.AddRange(t.GetRange(it.a + 2, it.b - it.a - 2));
                }
                sb.AddRange(t.Skip(le));
                var rw = Rw();
                var rows = Query(rw.Rewrite(sb), rw, out _, out _);
                if (rows.Count > 0) for (int k = 0; k < targets.Count; k++) SetVar(targets[k], rows[rows.Count - 1][k]);
                rowCount = rows.Count;
                return;
            }
            if (W(t, le, "INTO"))
            {
                var name = t[le + 1]; var rest = t.Take(le).Concat(t.Skip(le + 2)).ToList();
                var rw = Rw();
                bool temp = name.S.StartsWith("#");
                rowCount = NonQuery("CREATE " + (temp ? "TEMP " : "") + "TABLE " + Rewriter.Q(name.S) + " AS " + rw.Rewrite(rest), rw);
                rowCount = Convert.ToInt64(Scalar("SELECT count(*) FROM " + Rewriter.Q(name.S), null));
                Done(0, 0xC1, rowCount);
                return;
            }
            // SELECT Label = expr  ->  SELECT expr AS Label
            if (items.Any(it => it.b - it.a >= 3 && t[it.a].IsName && t[it.a].K != T.Var && t[it.a + 1].IsOp("=")))
            {
                var nt = new List<Tok>(t.Take(ls));
                foreach (var it in items)
                {
                    if (nt.Count > ls) nt.Add(new Tok { K = T.Op, S = "," });
                    if (it.b - it.a >= 3 && t[it.a].IsName && t[it.a + 1].IsOp("=")) { nt.AddRange(t.GetRange(it.a + 2, it.b - it.a - 2)); nt.Add(new Tok { K = T.Word, S = "AS" }); nt.Add(t[it.a]); }
                    else nt.AddRange(t.GetRange(it.a, it.b - it.a));
                }
                nt.AddRange(t.Skip(le)); ExecSelect(nt); return;
            }
            var hints = new List<string>(); var labels = new List<string>();
            foreach (var it in items)
            {
                // column label as SQL Server gives it: the alias, the column's own name, else none
                var last = t[it.b - 1]; bool nm = last.IsName && !last.Is("END") && !last.Is("NULL");
                if (it.b - it.a >= 2 && nm && (t[it.b - 2].Is("AS") || !(t[it.b - 2].IsOp(".") || t[it.b - 2].K == T.Op && t[it.b - 2].S != ")" ))) labels.Add(last.S);
                else if (it.b - it.a >= 3 && last.K == T.Str && t[it.b - 2].Is("AS")) labels.Add(last.S);
                else if (nm && (it.b - it.a == 1 || t[it.b - 2].IsOp("."))) labels.Add(last.S);
                else if (it.b - it.a >= 3 && t[it.a].IsName && t[it.a + 1].IsOp("=") && t[it.a].K != T.Var) labels.Add(null);
                else labels.Add("");
                string h = null; var f = t[it.a];
                if (f.Is("CAST") && it.a + 1 < it.b && t[it.a + 1].IsOp("("))
                {
                    int close = Rewriter.Match(t, it.a + 1, it.b), asAt = -1, d = 0;
                    for (int k = it.a + 2; k < close; k++) { if (t[k].IsOp("(")) d++; else if (t[k].IsOp(")")) d--; else if (d == 0 && t[k].Is("AS")) asAt = k; }
                    if (asAt > 0) h = Rewriter.TypeText(t, asAt + 1, close);
                }
                else if (f.Is("CONVERT") && it.a + 1 < it.b && t[it.a + 1].IsOp("("))
                {
                    int close = Rewriter.Match(t, it.a + 1, it.b);
                    h = Rewriter.TypeText(t, it.a + 2, Rewriter.Args(t, it.a + 2, close)[0].b);
                }
                else if (f.K == T.Var && (it.b == it.a + 1 || W(t, it.a + 1, "AS") || t[it.a + 1].IsName) && vars.TryGetValue(f.S, out var v)) h = v.Type;
                else if (f.IsOp("*") || (it.b > it.a + 1 && t[it.b - 1].IsOp("*"))) { hints = null; break; }
                hints.Add(h);
            }
            var rw2 = Rw();
            var sql = rw2.Rewrite(t);
            var data = Query(sql, rw2, out var names, out var decl);
            var cols = new List<Col>();
            for (int i = 0; i < names.Length; i++)
            {
                string hint = hints != null && hints.Count == names.Length ? hints[i] : null;
                if (hints != null && labels.Count == names.Length && labels[i] == "") names[i] = "";
                cols.Add(Values.Decide(names[i], hint ?? decl[i], data, i));
            }
            if (FmtOnly) data.Clear();
            Result(cols, data);
        }

        void Dml(List<Tok> t, int cmd)
        {
            var toks = new List<Tok>(t);
            if (toks[0].Is("INSERT") && !W(toks, 1, "INTO")) toks.Insert(1, new Tok { K = T.Word, S = "INTO" });
            if (toks[0].Is("DELETE") && !W(toks, 1, "FROM") && !W(toks, 1, "TOP")) toks.Insert(1, new Tok { K = T.Word, S = "FROM" });
            if (toks[0].Is("INSERT"))
            {
                int ex = toks.FindIndex(x => x.Is("EXEC") || x.Is("EXECUTE"));
                if (ex > 0) { InsertExec(toks, ex); return; }
            }
            var rw = Rw();
            int n = NonQuery(rw.Rewrite(toks), rw);
            rowCount = n;
            if (toks[0].Is("INSERT") && n > 0) lastIdentity = LastRowId();
            Done(0, cmd, n);
        }

        void InsertExec(List<Tok> toks, int ex)
        {
            var saved = Out; var cap = new List<object[]>(); string[] capNames = null;
            capture = rows => cap.AddRange(rows);
            try { ExecExec(toks.Skip(ex).ToList()); }
            finally { capture = null; }
            var target = Rw().Rewrite(toks, 0, ex);
            int n = 0;
            foreach (var row in cap)
            {
                var rw = Rw(); var ps = new List<string>();
                for (int k = 0; k < row.Length; k++) { rw.Params["$c" + k] = row[k]; ps.Add("$c" + k); }
                n += NonQuery(target + " VALUES (" + string.Join(", ", ps) + ")", rw);
            }
            rowCount = n; Done(0, 0xC3, n);
        }

        Action<List<object[]>> capture;

        #endregion

        #region DECLARE / SET

        void ExecDeclare(List<Tok> t)
        {
            if (t.Count > 2 && t[1].K != T.Var && (t[2].Is("CURSOR") || t.Take(5).Any(x => x.Is("CURSOR"))))
            {
                int f = t.FindIndex(x => x.Is("FOR"));
                cursors[t[1].S] = new Cursor { Select = t.Skip(f + 1).ToList() };
                return;
            }
            foreach (var (a, b) in Rewriter.Args(t, 1, t.Count))
            {
                var name = t[a].S; int i = a + 1;
                if (W(t, i, "AS")) i++;
                // A table variable raises error 102, unlike SQL Server, where DECLARE @t TABLE
                // (...) is valid.
                if (W(t, i, "TABLE")) throw new SqlError(102, "Table variables are not supported by this server.");
                int eq = i; while (eq < b && !t[eq].IsOp("=")) eq++;
                var type = Rewriter.TypeText(t, i, eq);
                Declare(name, type, eq < b ? Eval(t, eq + 1, b) : null);
            }
        }

        void ExecSet(List<Tok> t)
        {
            if (t.Count > 2 && t[1].K == T.Var)
            {
                var op = t[2].S;
                var v = Eval(t, 3, t.Count);
                if (op == "=") SetVar(t[1].S, v);
                else
                {
                    var cur = VarValue(t[1].S);
                    var rw = Rw(); rw.Params["$a"] = cur; rw.Params["$b"] = v;
                    var expr = op == "+=" ? "tsql_add($a, $b)" : "$a " + op[0] + " $b";
                    SetVar(t[1].S, Scalar("SELECT " + expr, rw));
                }
                return;
            }
            // Only NOCOUNT and FMTONLY change session state. SET LANGUAGE sends the informational
            // message but leaves the language as it was, unlike SQL Server, which also switches
            // date formats and message language. Other SET options fall through and are ignored,
            // unlike SQL Server, which applies them.
            if (W(t, 1, "NOCOUNT")) NoCount = W(t, 2, "ON");
            else if (W(t, 1, "FMTONLY")) FmtOnly = W(t, 2, "ON");
            else if (W(t, 1, "LANGUAGE")) Info(5703, "Changed language setting to " + t[2].S + ".");
        }

        #endregion

        #region EXEC and procedures

        void ExecExec(List<Tok> t)
        {
            int i = 1;
            if (i < t.Count && t[i].IsOp("("))
            {
                int close = Rewriter.Match(t, i, t.Count);
                var text = Convert.ToString(Eval(t, i + 1, close), CultureInfo.InvariantCulture);
                RunText(text, true);
                return;
            }
            string retVar = null;
            if (t[i].K == T.Var && i + 1 < t.Count && t[i + 1].IsOp("=")) { retVar = t[i].S; i += 2; }
            var nameParts = new List<string>();
            if (t[i].K == T.Var) { nameParts.Add(Convert.ToString(VarValue(t[i].S))); i++; }
            else
            {
                while (i < t.Count && (t[i].IsName || t[i].IsOp(".")))
                {
                    if (t[i].IsName) nameParts.Add(t[i].S);
                    i++;
                    if (i < t.Count && t[i].IsName && !t[i - 1].IsOp(".")) break;
                }
            }
            if (i < t.Count && t[i].IsOp(";")) i += 2;
            var args = new List<Arg>();
            foreach (var (a, b0) in Rewriter.Args(t, i, t.Count))
            {
                int b = b0; var arg = new Arg(); int s = a;
                if (b > a && (t[b - 1].Is("OUTPUT") || t[b - 1].Is("OUT"))) { arg.Output = true; b--; }
                if (b - s >= 2 && t[s].K == T.Var && t[s + 1].IsOp("=")) { arg.Name = t[s].S; s += 2; }
                if (b - s == 1 && t[s].K == T.Var) arg.VarName = t[s].S;
                if (b - s == 1 && t[s].Is("DEFAULT")) continue;
                arg.Value = b - s == 1 && t[s].K == T.Word && !t[s].Is("NULL") ? t[s].S : Eval(t, s, b);
                args.Add(arg);
            }
            var name = nameParts.Count > 0 ? nameParts[nameParts.Count - 1] : "";
            int ret;
            procDepth++;
            try { ret = CallProc(name, args); }
            finally { procDepth--; }
            foreach (var a in args) if (a.Output && a.VarName != null) SetVar(a.VarName, a.Value);
            if (retVar != null) SetVar(retVar, (long)ret);
        }

        /// <summary>Runs a procedure (system or stored); output arguments get their values back.</summary>
        int CallProc(string name, List<Arg> args)
        {
            switch (name.ToLowerInvariant())
            {
                case "sp_executesql": return ExecuteSql(args);
                case "sp_detach_db":
                    if (args.Count == 0) throw new SqlError(201, "Procedure or function 'sp_detach_db' expects parameter '@dbname', which was not supplied.");
                    Srv.Detach(Convert.ToString(args[0].Value), this);
                    if (db == null) { DbName = "master"; Open("master", Srv.Resolve("master")); }
                    return 0;
                case "sp_attach_db": case "sp_attach_single_file_db":
                    {
                        var n = Convert.ToString(args[0].Value); var f = Convert.ToString(args[1].Value).Replace('\\', '/');
                        if (!File.Exists(f)) throw new SqlError(5120, "Unable to open the physical file \"" + f + "\".");
                        Srv.Register(n, f); return 0;
                    }
                case "sp_helptext":
                    {
                        var def = Scalar("SELECT definition FROM sys_sql_modules WHERE object_id = object_id($n)", Param("$n", args[0].Value)) as string;
                        if (def == null) throw new SqlError(15197, "There is no text for object '" + args[0].Value + "'.");
                        var rows = Regex.Split(def, "(?<=\n)").Where(x => x.Length > 0).Select(x => new object[] { x }).ToList();
                        Result(new List<Col> { new Col("Text", K.NVarChar) }, rows); return 0;
                    }
                case "sp_rename":
                    {
                        // Only the first two arguments are read, so the object-type argument is
                        // ignored. A name that is not a module is always renamed as a table, and
                        // 'table.column' becomes a table rename, unlike SQL Server, which renames
                        // the column when the type is COLUMN.
                        var o = Convert.ToString(args[0].Value); var n = Convert.ToString(args[1].Value);
                        if (NonQuery("UPDATE __sys_modules SET name = $n WHERE name = $o", Param("$n", n, "$o", o)) == 0)
                            NonQuery("ALTER TABLE " + Rewriter.Q(o) + " RENAME TO " + Rewriter.Q(n), null);
                        objs = null; return 0;
                    }
            }
            var p = LoadProc(name);
            var scope = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < p.Params.Count; i++)
            {
                var (pn, type, def, output) = p.Params[i];
                var arg = args.FirstOrDefault(a => a.Name != null && a.Name.Equals(pn, StringComparison.OrdinalIgnoreCase)) ?? (i < args.Count && args[i].Name == null ? args[i] : null);
                object v;
                if (arg != null) v = arg.Value;
                else if (def != null) v = Eval(def);
                else throw new SqlError(201, "Procedure or function '" + p.Name + "' expects parameter '" + pn + "', which was not supplied.");
                scope[pn] = new Var { Type = type, Value = Values.Norm(v, type) };
            }
            foreach (var a in args)
                if (a.Name != null && !p.Params.Any(x => x.name.Equals(a.Name, StringComparison.OrdinalIgnoreCase)))
                    throw new SqlError(8145, a.Name + " is not a parameter for procedure " + p.Name + ".");
            var saved = vars; vars = scope; int ret = 0; bool nc = NoCount;
            try { foreach (var s in p.Body) Exec(s); }
            catch (ReturnSignal r) { ret = r.Value; }
            finally { vars = saved; NoCount = nc; }
            for (int i = 0; i < p.Params.Count; i++)
            {
                var arg = args.FirstOrDefault(a => a.Name != null && a.Name.Equals(p.Params[i].name, StringComparison.OrdinalIgnoreCase)) ?? (i < args.Count && args[i].Name == null ? args[i] : null);
                if (arg != null && arg.Output && p.Params[i].output) arg.Value = scope[p.Params[i].name].Value;
            }
            return ret;
        }

        Rewriter Param(params object[] kv)
        {
            var rw = Rw();
            for (int i = 0; i < kv.Length; i += 2) rw.Params[(string)kv[i]] = kv[i + 1];
            return rw;
        }

        int ExecuteSql(List<Arg> args)
        {
            if (args.Count == 0) throw new SqlError(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
            var text = Convert.ToString(args[0].Value, CultureInfo.InvariantCulture) ?? "";
            var decls = new List<(string name, string type, bool output)>();
            if (args.Count > 1 && args[1].Value is string d && d.Trim().Length > 0)
            {
                var dt = Lexer.Lex(d);
                foreach (var (a, b0) in Rewriter.Args(dt, 0, dt.Count))
                {
                    int b = b0; bool o = false;
                    if (dt[b - 1].Is("OUTPUT") || dt[b - 1].Is("OUT")) { o = true; b--; }
                    int eq = a + 1; while (eq < b && !dt[eq].IsOp("=")) eq++;
                    decls.Add((dt[a].S, Rewriter.TypeText(dt, a + 1, eq), o));
                }
            }
            var scope = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
            var rest = args.Skip(2).ToList();
            for (int i = 0; i < decls.Count; i++)
            {
                var arg = rest.FirstOrDefault(a => a.Name != null && a.Name.Equals(decls[i].name, StringComparison.OrdinalIgnoreCase)) ?? (i < rest.Count && rest[i].Name == null ? rest[i] : null);
                scope[decls[i].name] = new Var { Type = decls[i].type, Value = Values.Norm(arg?.Value, decls[i].type) };
            }
            var stmts = new Parser(Lexer.Lex(text), text).ParseAll();
            var saved = vars; vars = scope;
            try { foreach (var s in stmts) Exec(s); }
            catch (ReturnSignal) { }
            finally { vars = saved; }
            foreach (var a in rest) if (a.Output && a.Name != null && scope.TryGetValue(a.Name, out var v)) a.Value = v.Value;
            return 0;
        }

        ProcDef LoadProc(string name)
        {
            var def = Scalar("SELECT definition FROM __sys_modules WHERE name = $n AND type = 'P'", Param("$n", name)) as string;
            if (def == null) throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
            if (procCache.TryGetValue(def, out var p)) return p;
            p = ParseProc(def);
            procCache[def] = p;
            return p;
        }

        static ProcDef ParseProc(string def)
        {
            var t = Lexer.Lex(def); int i = 1;
            if (W(t, i, "OR")) i += 2;
            i++; // PROC
            var p = new ProcDef();
            while (i < t.Count && (t[i].IsName || t[i].IsOp("."))) { if (t[i].IsName) p.Name = t[i].S; i++; if (i < t.Count && t[i].IsName && !t[i - 1].IsOp(".")) break; }
            if (i < t.Count && t[i].IsOp(";")) i += 2;
            int asAt = i, d = 0;
            while (asAt < t.Count && !(d == 0 && t[asAt].Is("AS"))) { if (t[asAt].IsOp("(")) d++; else if (t[asAt].IsOp(")")) d--; asAt++; }
            int ps = i, pe = asAt;
            int withAt = -1; d = 0;
            for (int k = ps; k < pe; k++) { if (t[k].IsOp("(")) d++; else if (t[k].IsOp(")")) d--; else if (d == 0 && t[k].Is("WITH")) { withAt = k; break; } }
            if (withAt >= 0) pe = withAt;
            if (ps < pe && t[ps].IsOp("(") && Rewriter.Match(t, ps, pe) == pe - 1) { ps++; pe--; }
            foreach (var (a, b0) in Rewriter.Args(t, ps, pe))
            {
                if (b0 <= a || t[a].K != T.Var) continue;
                int b = b0; bool output = false;
                while (b > a && (t[b - 1].Is("OUTPUT") || t[b - 1].Is("OUT") || t[b - 1].Is("READONLY"))) { if (!t[b - 1].Is("READONLY")) output = true; b--; }
                int ti = a + 1; if (W(t, ti, "AS")) ti++;
                int eq = ti; while (eq < b && !t[eq].IsOp("=")) eq++;
                var type = Rewriter.TypeText(t, ti, eq).Replace("VARYING", "");
                p.Params.Add((t[a].S, type, eq < b ? t.GetRange(eq + 1, b - eq - 1) : null, output));
            }
            var body = t.GetRange(asAt + 1, t.Count - asAt - 1);
            p.Body = new Parser(body, def).ParseAll();
            return p;
        }

        #endregion
    }
}
