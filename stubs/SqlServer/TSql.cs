// Stand-in for Microsoft SQL Server (not on these machines): T-SQL tokens, statements, and their rewrite
// into SQLite's dialect.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public enum T { Word, QId, Str, Num, Var, Op, Bin }

    public class Tok
    {
        public T K; public string S; public int Pos, End;
        public string U => K == T.Word ? S.ToUpperInvariant() : null;
        public bool Is(string w) => K == T.Word && string.Equals(S, w, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string o) => K == T.Op && S == o;
        public bool IsName => K == T.Word || K == T.QId;
        public override string ToString() => S;
    }

    public static class Lexer
    {
        public static List<string> SplitGo(string script)
        {
            var res = new List<string>(); var sb = new StringBuilder();
            foreach (var line in script.Replace("\r\n", "\n").Split('\n'))
            {
                var m = Regex.Match(line, @"^\s*GO\s*(\d+)?\s*(--.*)?$", RegexOptions.IgnoreCase);
                if (m.Success)
                {
                    int times = m.Groups[1].Success ? int.Parse(m.Groups[1].Value) : 1;
                    for (int i = 0; i < times; i++) res.Add(sb.ToString());
                    sb.Clear();
                }
                else sb.Append(line).Append('\n');
            }
            res.Add(sb.ToString());
            return res.Where(b => b.Trim().Length > 0).ToList();
        }

        static bool IdStart(char c) => char.IsLetter(c) || c == '_' || c == '#';
        static bool IdPart(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == '@';

        public static List<Tok> Lex(string s)
        {
            var list = new List<Tok>(); int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int depth = 0;
                    while (i < n)
                    {
                        if (i + 1 < n && s[i] == '/' && s[i + 1] == '*') { depth++; i += 2; }
                        else if (i + 1 < n && s[i] == '*' && s[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
                        else i++;
                    }
                    continue;
                }
                int start = i; var t = new Tok { Pos = start };
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'')
                {
                    var sb = new StringBuilder(); i++;
                    while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; } else { i++; break; } } else sb.Append(s[i++]); }
                    t.K = T.Str; t.S = sb.ToString();
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"'; var sb = new StringBuilder(); i++;
                    while (i < n) { if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; } else { i++; break; } } else sb.Append(s[i++]); }
                    t.K = T.QId; t.S = sb.ToString();
                }
                else if (c == '@')
                {
                    i++; if (i < n && s[i] == '@') i++;
                    while (i < n && IdPart(s[i])) i++;
                    t.K = T.Var; t.S = s.Substring(start, i - start);
                }
                else if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++;
                    t.K = T.Bin; t.S = s.Substring(start + 2, i - start - 2);
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+')) { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                    t.K = T.Num; t.S = s.Substring(start, i - start);
                }
                else if (IdStart(c))
                {
                    while (i < n && IdPart(s[i])) i++;
                    t.S = s.Substring(start, i - start); t.K = t.S.StartsWith("#") ? T.QId : T.Word;
                }
                else
                {
                    string two = i + 1 < n ? s.Substring(i, 2) : null;
                    if (two != null && (two == "<>" || two == "!=" || two == ">=" || two == "<=" || two == "!<" || two == "!>" || two == "+=" || two == "-=" || two == "*=" || two == "/=" || two == "||"))
                    { t.S = two; i += 2; }
                    else { t.S = c.ToString(); i++; }
                    t.K = T.Op;
                }
                t.End = i; list.Add(t);
            }
            return list;
        }
    }

    #region Statements

    public abstract class Stmt { }
    public class Simple : Stmt { public List<Tok> Toks; public string Src; public string Kind => Toks.Count > 0 && Toks[0].K == T.Word ? Toks[0].U : ""; }
    public class Block : Stmt { public List<Stmt> Body = new List<Stmt>(); }
    public class IfStmt : Stmt { public List<Tok> Cond; public Stmt Then, Else; }
    public class WhileStmt : Stmt { public List<Tok> Cond; public Stmt Body; }

    public class Parser
    {
        static readonly HashSet<string> Starters = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "SELECT","INSERT","UPDATE","DELETE","CREATE","DROP","ALTER","DECLARE","SET","IF","ELSE","BEGIN","END","WHILE","RETURN",
            "EXEC","EXECUTE","PRINT","USE","TRUNCATE","WAITFOR","DBCC","KILL","BULK","OPEN","FETCH","CLOSE",
            "DEALLOCATE","BREAK","CONTINUE","COMMIT","ROLLBACK" };
        readonly List<Tok> t; readonly string src; int p;
        public Parser(List<Tok> toks, string text) { t = toks; src = text; }

        public List<Stmt> ParseAll()
        {
            var res = new List<Stmt>();
            while (true) { SkipSemi(); if (p >= t.Count) break; res.Add(ParseStmt()); }
            return res;
        }

        void SkipSemi() { while (p < t.Count && t[p].IsOp(";")) p++; }
        bool W(int at, string w) => at < t.Count && t[at].Is(w);

        Stmt ParseStmt()
        {
            SkipSemi();
            if (p >= t.Count) return new Block();
            var tk = t[p];
            if (tk.Is("BEGIN") && !(W(p + 1, "TRAN") || W(p + 1, "TRANSACTION") || W(p + 1, "DISTRIBUTED")))
            {
                p++; return BlockUntilEnd();
            }
            if (tk.Is("IF"))
            {
                p++; var s = new IfStmt { Cond = ReadSimple(null, true) };
                s.Then = ParseStmt(); SkipSemi();
                if (W(p, "ELSE")) { p++; s.Else = ParseStmt(); }
                return s;
            }
            if (tk.Is("WHILE")) { p++; var s = new WhileStmt { Cond = ReadSimple(null, true) }; s.Body = ParseStmt(); return s; }
            if ((tk.Is("CREATE") || tk.Is("ALTER")) && p + 1 < t.Count)
            {
                int q = p + 1; if (W(q, "OR") && W(q + 1, "ALTER")) q += 2;
                if (W(q, "PROC") || W(q, "PROCEDURE") || W(q, "FUNCTION") || W(q, "TRIGGER") || W(q, "VIEW"))
                { var all = t.GetRange(p, t.Count - p); p = t.Count; return new Simple { Toks = all, Src = src }; }
            }
            return new Simple { Toks = ReadSimple(tk.U, false), Src = src };
        }

        Block BlockUntilEnd()
        {
            var b = new Block();
            while (true)
            {
                SkipSemi();
                if (p >= t.Count) throw new SqlError(102, "Incorrect syntax near the end of the batch: END expected.");
                if (t[p].Is("END")) { p++; return b; }
                b.Body.Add(ParseStmt());
            }
        }

        List<Tok> ReadSimple(string kind, bool condition)
        {
            int start = p, depth = 0, caseDepth = 0;
            bool allowSelect = kind == "INSERT" || kind == "WITH";
            bool allowSet = kind == "UPDATE" || kind == "ALTER", allowDrop = kind == "ALTER";
            bool allowDml = kind == "WITH";
            if (kind == "DECLARE") for (int q = p; q < t.Count && q < p + 4; q++) if (t[q].Is("CURSOR")) allowSelect = true;
            if (!condition) p++;
            while (p < t.Count)
            {
                var tk = t[p];
                if (tk.K == T.Op)
                {
                    if (tk.S == "(") depth++;
                    else if (tk.S == ")") depth--;
                    else if (tk.S == ";" && depth == 0) break;
                }
                else if (tk.K == T.Word)
                {
                    if (tk.Is("CASE")) caseDepth++;
                    else if (tk.Is("END") && caseDepth > 0) { caseDepth--; p++; continue; }
                    if (depth == 0 && caseDepth == 0 && Starters.Contains(tk.S))
                    {
                        var prev = p > start ? t[p - 1] : null;
                        bool cont = false;
                        if (tk.Is("SELECT") && prev != null && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT"))) cont = true;
                        else if (prev != null && prev.Is("ON") && (tk.Is("DELETE") || tk.Is("UPDATE"))) cont = true;
                        else if (prev != null && prev.Is("FOR") && tk.Is("UPDATE")) cont = true;
                        else if (prev != null && prev.Is("WITH") && tk.Is("ROLLBACK")) cont = true;
                        else if (prev != null && prev.Is("BULK") && tk.Is("INSERT")) cont = true;
                        else if (kind == "INSERT" && tk.Is("SELECT") && t.Skip(start).Take(p - start).Any(x => x.Is("VALUES"))) cont = false;
                        else if (allowSelect && (tk.Is("SELECT") || tk.Is("EXEC") || tk.Is("EXECUTE"))) { allowSelect = false; cont = true; }
                        else if (allowSet && tk.Is("SET")) { allowSet = false; cont = true; }
                        else if (allowDrop && tk.Is("DROP")) { allowDrop = false; cont = true; }
                        else if (allowDml && (tk.Is("INSERT") || tk.Is("UPDATE") || tk.Is("DELETE"))) { allowDml = false; cont = true; }
                        if (!cont) break;
                    }
                }
                p++;
            }
            var res = t.GetRange(start, p - start);
            if (p < t.Count && t[p].IsOp(";")) p++;
            return res;
        }
    }

    #endregion

    /// <summary>Turns T-SQL token runs into SQLite text; variables become named parameters.</summary>
    public class Rewriter
    {
        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "SELECT","FROM","WHERE","AND","OR","NOT","AS","ON","JOIN","INNER","LEFT","RIGHT","OUTER","CROSS","FULL","GROUP","BY",
            "ORDER","HAVING","UNION","ALL","DISTINCT","TOP","INTO","VALUES","SET","IS","IN","LIKE","BETWEEN","EXISTS","CASE","WHEN",
            "THEN","ELSE","END","ASC","DESC","UPDATE","DELETE","INSERT","ESCAPE","LIMIT","OFFSET","EXCEPT","INTERSECT","WITH",
            "DEFAULT","PRIMARY","KEY","REFERENCES","FOREIGN","CONSTRAINT","UNIQUE","CHECK","TABLE","INDEX","VIEW","CREATE","DROP",
            "ALTER","ADD","COLUMN","IF","RETURN","COLLATE","NULL","OVER","PARTITION","APPLY","PERCENT","TIES","ROWS","ROW","ONLY","NEXT","FETCH" };

        public readonly Func<string, object> VarValue;
        public readonly Dictionary<string, object> Params = new Dictionary<string, object>();
        public Rewriter(Func<string, object> varValue) { VarValue = varValue; }

        public static string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
        public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";

        /// <summary>SQLite type name for a T-SQL type (CREATE TABLE and CAST).</summary>
        public static string MapType(string tsql, bool forCast)
        {
            var u = tsql.ToUpperInvariant().Replace(" ", "");
            var b = Regex.Replace(u, @"\(.*\)", "");
            if (forCast)
            {
                if (b.Contains("INT") || b == "BIT") return "INTEGER";
                if (b == "FLOAT" || b == "REAL" || b.Contains("DECIMAL") || b.Contains("NUMERIC") || b.Contains("MONEY")) return "REAL";
                if (b.Contains("BINARY") || b == "IMAGE") return "BLOB";
                if (b.Contains("DATE") || b.Contains("TIME")) return "DATETIME";
                return "TEXT";
            }
            return u.Replace("(MAX)", "(-1)");
        }

        public string Rewrite(List<Tok> toks) => Rewrite(toks, 0, toks.Count);

        public string Rewrite(List<Tok> toks, int from, int to)
        {
            var el = new List<(bool op, string s)>(); string limit = null;
            int i = from;
            while (i < to)
            {
                var tk = toks[i];
                // name chains: a.b.c, a..b
                if (tk.IsName && !(tk.K == T.Word && Keywords.Contains(tk.S) && !((tk.Is("LEFT") || tk.Is("RIGHT")) && i + 1 < to && toks[i + 1].IsOp("("))))
                {
                    var parts = new List<Tok> { tk }; int j = i + 1;
                    while (j + 1 < to && toks[j].IsOp(".") && (toks[j + 1].IsName || toks[j + 1].IsOp(".") || toks[j + 1].IsOp("*")))
                    {
                        if (toks[j + 1].IsOp(".")) { parts.Clear(); j++; continue; }
                        parts.Add(toks[j + 1]); j += 2;
                    }
                    if (j < to && toks[j].IsOp("(") && parts.Count == 1 && tk.K == T.Word)
                    {
                        int close = Match(toks, j, to);
                        el.Add((false, Function(tk, toks, j + 1, close)));
                        i = close + 1; continue;
                    }
                    if (j < to && toks[j].IsOp("(") && parts.Count > 1 && parts[parts.Count - 2].S.Equals("dbo", StringComparison.OrdinalIgnoreCase))
                    {
                        int close = Match(toks, j, to);
                        el.Add((false, Function(parts[parts.Count - 1], toks, j + 1, close)));
                        i = close + 1; continue;
                    }
                    el.Add((false, NameChain(parts))); i = j; continue;
                }
                if (tk.K == T.Word)
                {
                    var u = tk.U;
                    if (u == "TOP")
                    {
                        int j = i + 1;
                        if (j < to && toks[j].IsOp("(")) { int close = Match(toks, j, to); limit = Rewrite(toks, j + 1, close); j = close + 1; }
                        else if (j < to) { limit = toks[j].K == T.Var ? Var(toks[j].S) : toks[j].S; j++; }
                        // TOP n PERCENT clears the limit here, so every row comes back, whereas
                        // SQL Server returns that percentage of the rows.
                        if (j < to && toks[j].Is("PERCENT")) { limit = null; j++; }
                        // WITH TIES is skipped, so no rows beyond the limit are returned, whereas
                        // SQL Server also returns rows that tie with the last row under the ORDER
                        // BY.
                        if (j + 1 < to && toks[j].Is("WITH") && toks[j + 1].Is("TIES")) j += 2;
                        i = j; continue;
                    }
                    if (u == "CASE")
                    {
                        int j = i + 1, d = 1;
                        while (j < to) { if (toks[j].Is("CASE")) d++; else if (toks[j].Is("END") && --d == 0) break; j++; }
                        el.Add((false, "CASE " + Rewrite(toks, i + 1, j) + " END")); i = j + 1; continue;
                    }
                    if (u == "WITH" && i + 1 < to && toks[i + 1].IsOp("("))
                    {
                        int close = Match(toks, i + 1, to);
                        // A parenthesised list made only of words and commas after WITH, such as a
                        // table hint, is dropped here, whereas SQL Server applies the hint.
                        if (toks.Skip(i + 2).Take(close - i - 2).All(x => x.K == T.Word || x.IsOp(","))) { i = close + 1; continue; }
                    }
                    if (u == "COLLATE" && i + 1 < to)
                    {
                        var c = toks[i + 1].S.ToUpperInvariant(); i += 2;
                        // Only these four collation names are kept. Any other COLLATE clause, such
                        // as a SQL Server collation name, is dropped, so the comparison uses the
                        // default collation rather than the one named, as SQL Server would.
                        if (c == "NOCASE" || c == "BINARY" || c == "RTRIM" || c == "TSQLDATE") el.Add((true, "COLLATE " + c));
                        continue;
                    }
                    if (u == "NULL") { el.Add((false, "NULL")); i++; continue; }
                    el.Add((true, u)); i++; continue;
                }
                switch (tk.K)
                {
                    case T.Str: el.Add((false, Lit(tk.S))); break;
                    case T.Num: el.Add((false, tk.S)); break;
                    case T.Bin: el.Add((false, "X'" + (tk.S.Length % 2 == 1 ? "0" : "") + tk.S + "'")); break;
                    case T.Var: el.Add((false, Var(tk.S))); break;
                    case T.Op:
                        if (tk.S == "(")
                        {
                            int close = Match(toks, i, to);
                            el.Add((false, "(" + Rewrite(toks, i + 1, close) + ")")); i = close + 1; continue;
                        }
                        el.Add((true, tk.S == "!<" ? ">=" : tk.S == "!>" ? "<=" : tk.S)); break;
                }
                i++;
            }
            var sb = new StringBuilder();
            // fold additive runs: operand (op operand)* with + somewhere
            int k = 0;
            while (k < el.Count)
            {
                if (!el[k].op || (el[k].s == "-" && (k == 0 || el[k - 1].op) && k + 1 < el.Count && !el[k + 1].op))
                {
                    int start = k; var run = new List<(bool op, string s)>();
                    if (el[k].op) { run.Add((false, "-" + el[k + 1].s)); k += 2; } else { run.Add(el[k]); k++; }
                    while (k + 1 < el.Count && el[k].op && "+-*/%".Contains(el[k].s) && el[k].s.Length == 1 && !el[k + 1].op)
                    { run.Add(el[k]); run.Add(el[k + 1]); k += 2; }
                    sb.Append(FoldRun(run)).Append(' ');
                    continue;
                }
                sb.Append(el[k].s).Append(' '); k++;
            }
            if (limit != null) sb.Append("LIMIT ").Append(limit);
            return sb.ToString().TrimEnd();
        }

        static string FoldRun(List<(bool op, string s)> run)
        {
            if (!run.Any(r => r.op && r.s == "+")) return string.Join(" ", run.Select(r => r.s));
            // multiplicative terms first
            var terms = new List<string>(); var ops = new List<string>(); var cur = run[0].s;
            for (int i = 1; i < run.Count; i += 2)
            {
                var op = run[i].s; var val = run[i + 1].s;
                if (op == "*" || op == "/" || op == "%") cur = cur + " " + op + " " + val;
                else { terms.Add(cur); ops.Add(op); cur = val; }
            }
            terms.Add(cur);
            var acc = terms[0];
            for (int i = 0; i < ops.Count; i++)
                acc = ops[i] == "+" ? "tsql_add(" + acc + ", " + terms[i + 1] + ")" : "(" + acc + " - " + terms[i + 1] + ")";
            return acc;
        }

        public static int Match(List<Tok> toks, int open, int to)
        {
            int d = 0;
            for (int i = open; i < to; i++)
            {
                if (toks[i].IsOp("(")) d++;
                else if (toks[i].IsOp(")") && --d == 0) return i;
            }
            throw new SqlError(102, "Incorrect syntax: missing ')'.");
        }

        string Var(string name)
        {
            var u = name.ToUpperInvariant();
            // @@IDENTITY gives the same scope_identity() as SCOPE_IDENTITY here, whereas in SQL
            // Server @@IDENTITY also reflects identity values generated by triggers in other
            // scopes.
            if (u == "@@IDENTITY") return "scope_identity()";
            var p = "$" + (u.StartsWith("@@") ? "g_" + u.Substring(2) : "v_" + u.Substring(1)).Replace("#", "_h").Replace("$", "_d").Replace("@", "_a");
            if (!Params.ContainsKey(p)) Params[p] = VarValue(name);
            return p;
        }

        static string NameChain(List<Tok> parts)
        {
            if (parts.Count >= 2)
            {
                for (int i = 0; i < parts.Count - 1; i++)
                {
                    var s = parts[i].S.ToUpperInvariant();
                    if (s == "SYS" || s == "INFORMATION_SCHEMA")
                        return Q((s == "SYS" ? "sys_" : "INFORMATION_SCHEMA_") + parts[i + 1].S.ToLowerInvariant().Replace("information_schema_", ""));
                    if (s == "DBO") { parts = parts.Skip(i + 1).ToList(); break; }
                }
                if (parts.Count >= 3) parts = parts.Skip(parts.Count - 2).ToList();
            }
            if (parts.Count == 1 && parts[0].K == T.Word)
            {
                var u = parts[0].U;
                if (u == "SYSOBJECTS" || u == "SYSDATABASES" || u == "SYSPROCESSES" || u == "SYSCOLUMNS") return "\"sys_" + parts[0].S.ToLowerInvariant() + "\"";
                if (u == "CURRENT_TIMESTAMP") return NowExpr;
            }
            return string.Join(".", parts.Select(p => p.IsOp("*") ? "*" : Q(p.S)));
        }

        public const string NowExpr = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

        string Function(Tok name, List<Tok> toks, int from, int to)
        {
            var u = name.S.ToUpperInvariant();
            switch (u)
            {
                case "GETDATE": case "SYSDATETIME": return NowExpr;
                case "GETUTCDATE": case "SYSUTCDATETIME": return "strftime('%Y-%m-%d %H:%M:%f','now')";
                case "CAST":
                    {
                        int asAt = -1, d = 0;
                        for (int i = from; i < to; i++) { if (toks[i].IsOp("(")) d++; else if (toks[i].IsOp(")")) d--; else if (d == 0 && toks[i].Is("AS")) asAt = i; }
                        // A CAST with no top-level AS falls through to the generic call text and
                        // is passed on as "CAST(...)", whereas SQL Server rejects it as a syntax
                        // error.
                        if (asAt < 0) break;
                        return CastTo(Rewrite(toks, from, asAt), TypeText(toks, asAt + 1, to));
                    }
                case "CONVERT": case "TRY_CONVERT":
                    {
                        var args = Args(toks, from, to);
                        if (args.Count < 2) break;
                        var type = TypeText(toks, args[0].a, args[0].b);
                        var val = Rewrite(toks, args[1].a, args[1].b);
                        // The style argument is kept only when the target type contains CHAR. For
                        // any other target it is dropped, whereas SQL Server also uses the style
                        // when converting strings to dates, for example CONVERT(datetime,
                        // '01/02/2020', 103).
                        if (args.Count > 2 && type.ToUpperInvariant().Contains("CHAR")) return "tsql_convstyle(" + val + ", " + Rewrite(toks, args[2].a, args[2].b) + ")";
                        return CastTo(val, type);
                    }
                case "DATEADD": case "DATEDIFF": case "DATEPART": case "DATENAME":
                    if (to > from && toks[from].K == T.Word)
                        return name.S.ToLowerInvariant() + "(" + Lit(toks[from].S.ToLowerInvariant()) + (to > from + 1 ? " " + Rewrite(toks, from + 1, to) : "") + ")";
                    break;
                case "ISNULL": return "ifnull(" + Rewrite(toks, from, to) + ")";
                case "LEFT": return "tsql_left(" + Rewrite(toks, from, to) + ")";
                case "RIGHT": return "tsql_right(" + Rewrite(toks, from, to) + ")";
                case "SUBSTRING": return "substr(" + Rewrite(toks, from, to) + ")";
                case "COUNT_BIG": return "count(" + Rewrite(toks, from, to) + ")";
                // IDENT_CURRENT's table argument is ignored here and the result is the same as
                // SCOPE_IDENTITY. SQL Server instead returns the last identity value generated for
                // the named table in any session or scope.
                case "SCOPE_IDENTITY": case "IDENT_CURRENT": return "scope_identity()";
                case "ISNUMERIC": return "tsql_isnumeric(" + Rewrite(toks, from, to) + ")";
            }
            return name.S + "(" + Rewrite(toks, from, to) + ")";
        }

        static string CastTo(string val, string type)
        {
            var st = MapType(type, true);
            if (st == "DATETIME") return "tsql_datetime(" + val + ")";
            if (st == "TEXT") return "tsql_text(" + val + ")";
            if (type.ToUpperInvariant().Replace(" ", "").StartsWith("DECIMAL") || type.ToUpperInvariant().StartsWith("NUMERIC") || type.ToUpperInvariant().Contains("MONEY"))
            {
                var m = Regex.Match(type, @",\s*(\d+)"); int scale = m.Success ? int.Parse(m.Groups[1].Value) : (type.ToUpperInvariant().Contains("MONEY") ? 4 : 0);
                // The result is a floating-point value rounded to the scale, not an exact decimal
                // as in SQL Server. For example, DECIMAL(10,2) gives round(CAST(x AS REAL), 2).
                // When no scale is given, DECIMAL and NUMERIC round to 0 places and MONEY to 4,
                // which matches SQL Server's defaults.
                return "round(CAST(" + val + " AS REAL), " + scale + ")";
            }
            if (st == "INTEGER" && type.Trim().Equals("bit", StringComparison.OrdinalIgnoreCase)) return "(CAST(" + val + " AS INTEGER) <> 0)";
            return "CAST(" + val + " AS " + st + ")";
        }

        public static string TypeText(List<Tok> toks, int from, int to)
        {
            var sb = new StringBuilder();
            for (int i = from; i < to; i++) sb.Append(toks[i].K == T.QId ? toks[i].S : toks[i].S);
            return sb.ToString();
        }

        public static List<(int a, int b)> Args(List<Tok> toks, int from, int to)
        {
            var res = new List<(int, int)>(); int d = 0, s = from;
            for (int i = from; i < to; i++)
            {
                if (toks[i].IsOp("(")) d++; else if (toks[i].IsOp(")")) d--;
                else if (d == 0 && toks[i].IsOp(",")) { res.Add((s, i)); s = i + 1; }
            }
            if (to > s) res.Add((s, to));
            return res;
        }
    }
}
