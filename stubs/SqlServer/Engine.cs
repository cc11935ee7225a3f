// Stand-in for Microsoft SQL Server (not on these machines): databases as SQLite files, sessions, and the
// execution of T-SQL batches, procedures, transactions and catalog views over them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public class Server
    {
        public string DataDir;
        readonly Dictionary<string, string> dbs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, int> ids = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        public readonly List<Session> Sessions = new List<Session>();
        int nextSpid = 51, nextId = 5;
        static readonly string[] SystemDbs = { "master", "tempdb", "model", "msdb" };

        public Server(string dataDir) { DataDir = Path.GetFullPath(dataDir); Directory.CreateDirectory(DataDir); }

        public int NewSpid() { lock (this) return nextSpid++; }

        public void Register(string name, string path)
        {
            lock (this)
            {
                dbs[name] = Path.GetFullPath(path);
                if (!ids.ContainsKey(name))
                {
                    int sys = Array.FindIndex(SystemDbs, d => d.Equals(name, StringComparison.OrdinalIgnoreCase));
                    ids[name] = sys >= 0 ? sys + 1 : nextId++;
                }
            }
        }

        public int? DbId(string name)
        {
            lock (this)
            {
                int sys = Array.FindIndex(SystemDbs, d => d.Equals(name, StringComparison.OrdinalIgnoreCase));
                if (sys >= 0) return sys + 1;
                if (!dbs.ContainsKey(name) && File.Exists(Path.Combine(DataDir, name + ".mdf"))) Register(name, Path.Combine(DataDir, name + ".mdf"));
                return ids.TryGetValue(name, out var id) && dbs.ContainsKey(name) ? id : (int?)null;
            }
        }

        public string DbNameOf(long id) => Databases().FirstOrDefault(d => d.id == id).name;

        public string Resolve(string name)
        {
            if (string.IsNullOrEmpty(name)) name = "master";
            lock (this)
            {
                if (dbs.TryGetValue(name, out var p)) return p;
                var path = Path.Combine(DataDir, name + ".mdf");
                if (File.Exists(path) || SystemDbs.Contains(name, StringComparer.OrdinalIgnoreCase)) { Register(name, path); return dbs[name]; }
            }
            throw new SqlError(4060, "Cannot open database \"" + name + "\" requested by the login. The login failed.", 14);
        }

        public List<(string name, int id, string path)> Databases()
        {
            lock (this)
            {
                foreach (var f in Directory.GetFiles(DataDir, "*.mdf"))
                {
                    var n = Path.GetFileNameWithoutExtension(f);
                    if (!dbs.ContainsKey(n) && !dbs.Values.Contains(Path.GetFullPath(f))) Register(n, f);
                }
                foreach (var s in SystemDbs) if (!dbs.ContainsKey(s)) Register(s, Path.Combine(DataDir, s + ".mdf"));
                return dbs.Select(kv => (kv.Key, DbId(kv.Key) ?? 0, kv.Value)).OrderBy(x => x.Item2).ToList();
            }
        }

        /// <summary>Forgets a database and closes every connection to its file.</summary>
        public void Detach(string name, Session caller)
        {
            string path;
            lock (this)
            {
                if (!dbs.TryGetValue(name, out path)) throw new SqlError(15010, "The database '" + name + "' does not exist. Supply a valid database name.");
                dbs.Remove(name);
            }
            foreach (var s in SessionsOn(path)) s.CloseDb(s != caller);
            SqliteConnection.ClearAllPools();
        }

        public List<Session> SessionsOn(string path) { lock (Sessions) return Sessions.Where(s => s.DbPath == path).ToList(); }

        public bool Kill(int spid)
        {
            Session s; lock (Sessions) s = Sessions.FirstOrDefault(x => x.Spid == spid);
            if (s == null) return false;
            s.Conn?.Kill(); return true;
        }
    }

    public class Var { public string Type; public object Value; }
    class ReturnSignal : Exception { public int Value; public ReturnSignal(int v) { Value = v; } }
    class BreakSignal : Exception { }
    class ContinueSignal : Exception { }
    class Cursor { public List<Tok> Select; public List<object[]> Rows; public int Pos; }
    public class Arg { public string Name; public object Value; public bool Output; public string VarName; public Col Type; }

    class ProcDef
    {
        public string Name; public List<(string name, string type, List<Tok> def, bool output)> Params = new List<(string, string, List<Tok>, bool)>();
        public List<Stmt> Body;
    }

    public partial class Session : IDisposable
    {
        public readonly Server Srv; public readonly TdsConnection Conn; public readonly int Spid;
        public TdsWriter Out; public string Host, App, User;
        public string DbName, DbPath, LoginDb;
        SqliteConnection db;
        public bool NoCount, FmtOnly; int tranCount; long rowCount, tranId; int fetchStatus = -1;
        int procDepth; long lastIdentity;
        Dictionary<string, Var> vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Cursor> cursors = new Dictionary<string, Cursor>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, ProcDef> procCache = new Dictionary<string, ProcDef>();
        Dictionary<string, (long id, string type)> objs; Dictionary<long, string> objNames;
        public readonly object Gate = new object();

        public Session(Server srv, TdsConnection conn)
        {
            Srv = srv; Conn = conn; Spid = srv.NewSpid();
            lock (srv.Sessions) srv.Sessions.Add(this);
        }

        public void Dispose()
        {
            lock (Srv.Sessions) Srv.Sessions.Remove(this);
            lock (Gate) { db?.Dispose(); db = null; }
        }

        #region Databases

        public void Login(string dbName, string attach)
        {
            string path;
            if (!string.IsNullOrEmpty(attach))
            {
                path = attach.Replace('\\', '/');
                if (!File.Exists(path)) throw new SqlError(5120, "Unable to open the physical file \"" + attach + "\". Operating system error 2: \"2(The system cannot find the file specified.)\".", 14);
                if (string.IsNullOrEmpty(dbName)) dbName = Path.GetFullPath(path);
                Srv.Register(dbName, path);
                path = Path.GetFullPath(path);
            }
            else { if (string.IsNullOrEmpty(dbName)) dbName = "master"; path = Srv.Resolve(dbName); }
            Open(dbName, path); LoginDb = dbName;
        }

        public void Open(string name, string path)
        {
            lock (Gate)
            {
                db?.Dispose();
                db = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false, DefaultTimeout = 30 }.ToString());
                db.Open(); DbName = name; DbPath = path; tranCount = 0;
                Functions.Register(db, this);
                // synchronous = OFF lets SQLite skip flushing to disk, so a crash can lose
                // committed work that SQL Server's logging would keep.
                Raw("PRAGMA synchronous = OFF; PRAGMA journal_mode = TRUNCATE;");
                Raw(Catalog.Setup);
            }
        }

        public void CloseDb(bool fromOther)
        {
            if (fromOther) { if (!Monitor.TryEnter(Gate, 10000)) return; } else Monitor.Enter(Gate);
            try { db?.Dispose(); db = null; tranCount = 0; }
            finally { Monitor.Exit(Gate); }
        }

        SqliteConnection Db
        {
            get
            {
                if (db == null)
                {
                    if (DbName == null) throw new SqlError(911, "No database is open.");
                    Open(DbName, Srv.Resolve(DbName));
                }
                return db;
            }
        }

        void Use(string name)
        {
            if (name.Equals(DbName, StringComparison.OrdinalIgnoreCase) && db != null) return;
            string path;
            try { path = Srv.Resolve(name); }
            catch (SqlError) { throw new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly."); }
            // USE inside an open transaction rolls it back here, while SQL Server keeps the
            // transaction running across the change.
            if (tranCount > 0) RollbackTran(false);
            var old = DbName; Open(name, path);
            Out?.EnvString(1, name, old);
            Info(5701, "Changed database context to '" + name + "'.");
        }

        public void Reset(bool rollback)
        {
            lock (Gate)
            {
                NoCount = false; FmtOnly = false; cursors.Clear(); vars.Clear();
                if (rollback)
                {
                    if (tranCount > 0) { try { Raw("ROLLBACK"); } catch { } tranCount = 0; }
                    try { Open(LoginDb, Srv.Resolve(LoginDb)); } catch (SqlError) { db?.Dispose(); db = null; DbName = LoginDb; }
                }
            }
        }

        #endregion

        #region Output

        void Done(int status, int curCmd, long count)
        {
            if (Out == null) return;
            Out.Done(procDepth > 0 ? (byte)0xFF : (byte)0xFD, status | 1 | (NoCount ? 0 : 0x10), curCmd, count);
        }

        void Info(int number, string text) => Out?.Message(false, number, 0, text, null, 1);

        void Result(List<Col> cols, List<object[]> rows)
        {
            rowCount = rows.Count;
            if (capture != null) { capture(rows); return; }
            if (Out == null) return;
            Out.ColMetadata(cols);
            foreach (var r in rows) Out.Row(cols, r);
            Done(0, 0xC1, rows.Count);
        }

        #endregion

        #region Entry points

        /// <summary>Runs a client batch (GO lines split it) and ends the answer with DONE.</summary>
        public void RunBatch(string text)
        {
            bool error = false;
            lock (Gate)
            {
                foreach (var b in Lexer.SplitGo(text))
                {
                    try { RunText(b, false); }
                    catch (SqlError e) { error = true; Out?.Message(true, e.Number, e.Class, e.Message, null, 1); }
                    catch (Exception e) when (!(e is CloseSignal)) { error = true; Out?.Message(true, 50000, 16, Plain(e), null, 1); }
                }
            }
            Out?.Done(0xFD, error ? 2 : 0, 0, 0);
        }

        /// <summary>Runs a script into the database (offline mode); the first error stops it.</summary>
        static string Plain(Exception e) => e is SqliteException se ? Translate(se, "").Message : e.Message;

        public void RunScript(string text)
        {
            foreach (var b in Lexer.SplitGo(text)) RunText(b, false);
        }

        void RunText(string text, bool newScope)
        {
            var stmts = new Parser(Lexer.Lex(text), text).ParseAll();
            var saved = vars;
            if (newScope) vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
            else vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
            try { foreach (var s in stmts) Exec(s); }
            catch (ReturnSignal) { }
            finally { vars = saved; }
        }

        public void RunRpc(string name, int procId, List<RpcParam> pars, bool first)
        {
            bool error = false;
            lock (Gate)
            {
                procDepth++;
                try
                {
                    var args = pars.Select(p => new Arg { Name = string.IsNullOrEmpty(p.Name) ? null : p.Name, Value = p.Value is DateTime d ? Fmt(d) : p.Value, Output = p.Output, Type = p.Type }).ToList();
                    // Only RPC id 10, sp_executesql, is accepted, and other ids such as
                    // sp_prepexec fail with 2812 here, though SQL Server serves them.
                    if (procId == 10) name = "sp_executesql";
                    else if (procId != 0) throw new SqlError(2812, "Could not find stored procedure with id " + procId + ".");
                    var toks = Lexer.Lex(name).Where(t => t.IsName).ToList();
                    var pname = toks.Count > 0 ? toks[toks.Count - 1].S : name;
                    int ret = CallProc(pname, args);
                    if (Out != null)
                    {
                        if (procId != 10) Out.ReturnStatus(ret);
                        for (int i = 0; i < args.Count; i++)
                            if (args[i].Output) Out.ReturnValue(i, args[i].Name ?? "", args[i].Type, Values.To(args[i].Type, args[i].Value));
                    }
                }
                catch (SqlError e) { error = true; Out?.Message(true, e.Number, e.Class, e.Message, name, 1); }
                catch (Exception e) { error = true; Out?.Message(true, 50000, 16, Plain(e), name, 1); }
                finally { procDepth--; }
            }
            Out?.Done(0xFE, error ? 2 : 0, 0, 0);
        }

        #endregion

        #region Transactions

        public void BeginTran(bool tm)
        {
            lock (Gate)
            {
                if (tranCount == 0)
                {
                    // BEGIN IMMEDIATE takes SQLite's write lock on the whole database file at
                    // once, so a second session's transaction waits for the first to end, where
                    // SQL Server locks only what is touched.
                    Raw("BEGIN IMMEDIATE");
                    tranId = ((long)Spid << 32) | (uint)Environment.TickCount;
                    Out?.EnvBytes(8, BitConverter.GetBytes(tranId), new byte[0]);
                }
                tranCount++;
            }
        }

        public void CommitTran(bool tm, bool env)
        {
            lock (Gate)
            {
                if (tranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                if (--tranCount == 0)
                {
                    Raw("COMMIT");
                    Out?.EnvBytes(9, new byte[0], BitConverter.GetBytes(tranId));
                }
            }
        }

        public void RollbackTran(bool tm)
        {
            lock (Gate)
            {
                if (tranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                tranCount = 0;
                if (db != null) Raw("ROLLBACK");
                Out?.EnvBytes(10, new byte[0], BitConverter.GetBytes(tranId));
            }
        }

        #endregion

        #region SQLite access

        internal void Raw(string sql)
        {
            using var c = Db.CreateCommand(); c.CommandText = sql; c.ExecuteNonQuery();
        }

        static string Fmt(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);

        static object Bind(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case bool b: return b ? 1L : 0L;
                // Decimals are bound as double, so digits past about 15 significant ones are lost,
                // unlike SQL Server's exact decimal.
                case decimal d: return (double)d;
                case DateTime dt: return Fmt(dt);
                case Guid g: return g.ToString().ToUpperInvariant();
                case int i: return (long)i;
                default: return v;
            }
        }

        SqliteCommand Cmd(string sql, Rewriter rw)
        {
            if (sql.IndexOf("object", StringComparison.OrdinalIgnoreCase) >= 0 && Regex.IsMatch(sql, @"object_id\s*\(|object_name\s*\(|objectproperty\s*\(", RegexOptions.IgnoreCase)) objs = null;
            if (Regex.IsMatch(sql, "\"sys_(databases|master_files|sysprocesses|sysdatabases)\"", RegexOptions.IgnoreCase)) Catalog.FillServerTables(this, Srv);
            var c = Db.CreateCommand(); c.CommandText = sql;
            if (rw != null) foreach (var kv in rw.Params) c.Parameters.AddWithValue(kv.Key, Bind(kv.Value));
            return c;
        }

        static SqlError Translate(SqliteException e, string sql)
        {
            var m = e.Message; var msg = Regex.Replace(m, @"^SQLite Error \d+: '(.*)'\.?$", "$1", RegexOptions.Singleline);
            Match x;
            if ((x = Regex.Match(msg, "no such table: (?:main\\.|temp\\.)?(.*)")).Success) return new SqlError(208, "Invalid object name '" + x.Groups[1].Value + "'.");
            if ((x = Regex.Match(msg, "no such column: (.*)")).Success) return new SqlError(207, "Invalid column name '" + x.Groups[1].Value + "'.");
            // Every unique failure is reported as a PRIMARY KEY violation, 2627, even for a UNIQUE
            // constraint or index, where SQL Server names the constraint kind and uses 2601 for a
            // unique index.
            if ((x = Regex.Match(msg, "UNIQUE constraint failed: ([^.]*)\\.(.*)")).Success) return new SqlError(2627, "Violation of PRIMARY KEY constraint. Cannot insert duplicate key in object 'dbo." + x.Groups[1].Value + "'. The duplicate key value is in column " + x.Groups[2].Value + ".");
            if ((x = Regex.Match(msg, "NOT NULL constraint failed: ([^.]*)\\.(.*)")).Success) return new SqlError(515, "Cannot insert the value NULL into column '" + x.Groups[2].Value + "', table '" + x.Groups[1].Value + "'; column does not allow nulls. INSERT fails.");
            if ((x = Regex.Match(msg, "table \"?([^\"]*)\"? already exists")).Success) return new SqlError(2714, "There is already an object named '" + x.Groups[1].Value + "' in the database.");
            if (msg.Contains("syntax error") || msg.Contains("incomplete input")) return new SqlError(102, "Incorrect syntax: " + msg + " [SQLite: " + sql + "]");
            if (msg.Contains("database is locked")) return new SqlError(1222, "Lock request time out period exceeded.");
            return new SqlError(50000, msg);
        }

        internal List<object[]> Query(string sql, Rewriter rw, out string[] names, out string[] decl)
        {
            try
            {
                using var c = Cmd(sql, rw);
                using var r = c.ExecuteReader();
                names = new string[r.FieldCount]; decl = new string[r.FieldCount];
                System.Data.DataTable schema = null;
                for (int i = 0; i < r.FieldCount; i++) { names[i] = r.GetName(i); decl[i] = DeclType(r, i, ref schema); }
                var rows = new List<object[]>();
                while (r.Read())
                {
                    var row = new object[r.FieldCount];
                    for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                    rows.Add(row);
                }
                return rows;
            }
            catch (SqliteException e) { throw Translate(e, sql); }
        }

        readonly Dictionary<string, string> fullTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        string DeclType(SqliteDataReader r, int i, ref System.Data.DataTable schema)
        {
            string t;
            try { t = r.GetDataTypeName(i); } catch { return null; }
            if (t == null) return null;
            var u = t.ToUpperInvariant();
            // INTEGER/REAL/TEXT/BLOB: an expression's storage class, or a column so declared: the values decide
            if (u == "INTEGER" || u == "REAL" || u == "TEXT" || u == "BLOB") return null;
            if (u == "DECIMAL" || u == "NUMERIC" || u == "NVARCHAR" || u == "VARCHAR" || u == "VARBINARY")
            {
                try
                {
                    schema ??= r.GetSchemaTable();
                    if (schema.Rows[i]["BaseTableName"] is string bt && schema.Rows[i]["BaseColumnName"] is string bc)
                    {
                        var key = bt + "." + bc;
                        if (!fullTypes.TryGetValue(key, out var full))
                        {
                            using var c = Db.CreateCommand(); c.CommandText = "SELECT type FROM pragma_table_info($t) WHERE name = $c";
                            c.Parameters.AddWithValue("$t", bt); c.Parameters.AddWithValue("$c", bc);
                            full = c.ExecuteScalar() as string ?? t; fullTypes[key] = full;
                        }
                        return full;
                    }
                }
                catch { }
            }
            return t;
        }

        internal int NonQuery(string sql, Rewriter rw)
        {
            try
            {
                using var c = Cmd(sql, rw);
                int n = c.ExecuteNonQuery();
                return n;
            }
            catch (SqliteException e) { throw Translate(e, sql); }
        }

        internal object Scalar(string sql, Rewriter rw)
        {
            var rows = Query(sql, rw, out _, out _);
            return rows.Count == 0 || rows[0].Length == 0 ? null : rows[0][0];
        }

        internal long LastRowId() { using var c = Db.CreateCommand(); c.CommandText = "SELECT last_insert_rowid()"; return (long)c.ExecuteScalar(); }
        internal long ScopeIdentity => lastIdentity;
        internal SqliteConnection Connection => db;

        #endregion

        #region Objects (OBJECT_ID and friends)

        internal void LoadObjects()
        {
            if (objs != null) return;
            objs = new Dictionary<string, (long, string)>(StringComparer.OrdinalIgnoreCase); objNames = new Dictionary<long, string>();
            using var c = db.CreateCommand();
            c.CommandText = "SELECT name, object_id, type FROM sys_objects UNION ALL SELECT name, 2000000 + rowid, 'U' FROM temp.sqlite_master WHERE type = 'table'";
            using var r = c.ExecuteReader();
            while (r.Read()) { var n = r.GetString(0); objs[n] = (r.GetInt64(1), r.GetString(2)); objNames[r.GetInt64(1)] = n; }
        }

        internal object ObjectId(string name, string type)
        {
            if (name == null) return null;
            LoadObjects();
            // Only the last part of the name is used, so schema and database qualifiers are
            // ignored, unlike SQL Server's OBJECT_ID.
            var parts = Lexer.Lex(name).Where(t => t.IsName).ToList();
            var n = parts.Count > 0 ? parts[parts.Count - 1].S : name;
            if (!objs.TryGetValue(n, out var o)) return null;
            if (!string.IsNullOrEmpty(type) && !o.type.Equals(type.Trim(), StringComparison.OrdinalIgnoreCase)) return null;
            return o.id;
        }

        internal object ObjectName(long id) { LoadObjects(); return objNames.TryGetValue(id, out var n) ? n : null; }
        internal string ObjectType(long id) { LoadObjects(); return objNames.TryGetValue(id, out var n) ? objs[n].type : null; }

        #endregion

        #region Variables

        object VarValue(string name)
        {
            var u = name.ToUpperInvariant();
            switch (u)
            {
                case "@@ROWCOUNT": return rowCount;
                case "@@TRANCOUNT": return (long)tranCount;
                case "@@FETCH_STATUS": return (long)fetchStatus;
                case "@@SPID": return (long)Spid;
                // @@VERSION, @@SERVERNAME, @@LANGUAGE and @@DATEFIRST give fixed or machine values
                // here, while SQL Server reports its own version and server name and the session's
                // current language and DATEFIRST settings.
                case "@@VERSION": return "Microsoft SQL Server stand-in 11.0 (SQLite " + db?.ServerVersion + ")";
                case "@@SERVERNAME": return Environment.MachineName;
                case "@@LANGUAGE": return "us_english";
                case "@@DATEFIRST": return 7L;
                case "@@MAX_PRECISION": return 38L;
                case "@@NESTLEVEL": return (long)procDepth;
            }
            if (vars.TryGetValue(name, out var v)) return v.Value;
            throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
        }

        void SetVar(string name, object value)
        {
            if (!vars.TryGetValue(name, out var v)) throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
            v.Value = Values.Norm(value, v.Type);
        }

        void Declare(string name, string type, object value)
        {
            if (vars.ContainsKey(name)) throw new SqlError(134, "The variable name '" + name + "' has already been declared. Variable names must be unique within a query batch or stored procedure.");
            vars[name] = new Var { Type = type, Value = Values.Norm(value, type) };
        }

        Rewriter Rw() => new Rewriter(VarValue);

        object Eval(List<Tok> toks, int from, int to)
        {
            if (to - from == 1)
            {
                var t = toks[from];
                if (t.K == T.Str) return t.S;
                if (t.K == T.Var && !t.S.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)) return VarValue(t.S);
                if (t.Is("NULL")) return null;
                if (t.K == T.Num) return t.S.Contains('.') || t.S.Contains('e') || t.S.Contains('E') ? double.Parse(t.S, CultureInfo.InvariantCulture) : (object)long.Parse(t.S, CultureInfo.InvariantCulture);
            }
            var rw = Rw();
            return Scalar("SELECT " + rw.Rewrite(toks, from, to), rw);
        }

        object Eval(List<Tok> toks) => Eval(toks, 0, toks.Count);

        bool Cond(List<Tok> toks)
        {
            var rw = Rw();
            var v = Scalar("SELECT CASE WHEN (" + rw.Rewrite(toks) + ") THEN 1 ELSE 0 END", rw);
            return Convert.ToInt64(v) == 1;
        }

        #endregion
    }
}
