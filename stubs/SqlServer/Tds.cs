// Stand-in for Microsoft SQL Server (not on these machines): the TDS 7.4 wire protocol (prelogin without
// encryption, LOGIN7, SQL batches, RPC, transaction manager requests) as System.Data.SqlClient speaks it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>Column or parameter type as sent on the wire.</summary>
    public enum K { Int, Bit, Float, Decimal, Money, DateTime, Guid, NVarChar, NVarMax, VarBin, VarBinMax }

    public class Col
    {
        public string Name; public K Kind; public int Size = 4; public byte Prec = 18, Scale;
        public Col(string name, K kind) { Name = name; Kind = kind; }
    }

    /// <summary>One RPC parameter as read from the request.</summary>
    public class RpcParam
    {
        public string Name; public bool Output; public object Value; public Col Type;
    }

    /// <summary>Builds a response (a token stream) and sends it in packets.</summary>
    public class TdsWriter
    {
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        readonly MemoryStream ms = new MemoryStream();
        public void B(int v) => ms.WriteByte((byte)v);
        public void U16(int v) { B(v & 0xFF); B((v >> 8) & 0xFF); }
        public void I32(int v) => ms.Write(BitConverter.GetBytes(v));
        public void I64(long v) => ms.Write(BitConverter.GetBytes(v));
        public void Bytes(byte[] b) => ms.Write(b);
        public void BVarChar(string s) { s ??= ""; B(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void USVarChar(string s) { s ??= ""; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public int Length => (int)ms.Length;

        public void Send(Stream s, int packetSize, int spid, byte type = 4)
        {
            var data = ms.ToArray(); ms.SetLength(0);
            int max = packetSize - 8, off = 0; byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - off);
                var p = new byte[n + 8];
                p[0] = type; p[1] = (byte)(off + n >= data.Length ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[4] = (byte)(spid >> 8); p[5] = (byte)spid; p[6] = id++;
                Buffer.BlockCopy(data, off, p, 8, n);
                s.Write(p, 0, p.Length); off += n;
            } while (off < data.Length);
            s.Flush();
        }

        public void Done(byte token, int status, int curCmd, long count) { B(token); U16(status); U16(curCmd); I64(count); }

        public void Message(bool error, int number, byte cls, string text, string proc, int line)
        {
            var body = new TdsWriter();
            body.I32(number); body.B(1); body.B(cls); body.USVarChar(text); body.BVarChar("EVDALIASQL"); body.BVarChar(proc ?? ""); body.I32(line);
            var b = body.ms.ToArray();
            B(error ? 0xAA : 0xAB); U16(b.Length); Bytes(b);
        }

        public void EnvString(int type, string nv, string old)
        {
            var body = new TdsWriter(); body.B(type); body.BVarChar(nv); body.BVarChar(old);
            var b = body.ms.ToArray(); B(0xE3); U16(b.Length); Bytes(b);
        }

        public void EnvBytes(int type, byte[] nv, byte[] old)
        {
            var body = new TdsWriter(); body.B(type); body.B(nv.Length); body.Bytes(nv); body.B(old.Length); body.Bytes(old);
            var b = body.ms.ToArray(); B(0xE3); U16(b.Length); Bytes(b);
        }

        public void EnvCollation() => EnvBytes(7, Collation, new byte[0]);

        public void LoginAck()
        {
            var body = new TdsWriter();
            body.B(1); body.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); body.BVarChar("Microsoft SQL Server");
            body.Bytes(new byte[] { 11, 0, 0x08, 0x34 });
            var b = body.ms.ToArray(); B(0xAD); U16(b.Length); Bytes(b);
        }

        public void TypeInfo(Col c)
        {
            switch (c.Kind)
            {
                case K.Int: B(0x26); B(c.Size); break;
                case K.Bit: B(0x68); B(1); break;
                case K.Float: B(0x6D); B(8); break;
                case K.Decimal: B(0x6A); B(17); B(c.Prec); B(c.Scale); break;
                case K.Money: B(0x6E); B(8); break;
                case K.DateTime: B(0x6F); B(8); break;
                case K.Guid: B(0x24); B(16); break;
                case K.NVarChar: B(0xE7); U16(8000); Bytes(Collation); break;
                case K.NVarMax: B(0xE7); U16(0xFFFF); Bytes(Collation); break;
                case K.VarBin: B(0xA5); U16(8000); break;
                case K.VarBinMax: B(0xA5); U16(0xFFFF); break;
            }
        }

        public void ColMetadata(IList<Col> cols)
        {
            B(0x81); U16(cols.Count);
            foreach (var c in cols) { I32(0); U16(0x0009); TypeInfo(c); BVarChar(c.Name ?? ""); }
        }

        public void Row(IList<Col> cols, object[] vals)
        {
            B(0xD1);
            for (int i = 0; i < cols.Count; i++) Value(cols[i], vals[i]);
        }

        public void ReturnStatus(int v) { B(0x79); I32(v); }

        public void ReturnValue(int ordinal, string name, Col c, object v)
        {
            B(0xAC); U16(ordinal); BVarChar(name.StartsWith("@") ? name : "@" + name); B(1); I32(0); U16(0x0009); TypeInfo(c); Value(c, v);
        }

        /// <summary>Writes one value (already converted to the column's .NET type, or null).</summary>
        public void Value(Col c, object v)
        {
            switch (c.Kind)
            {
                case K.Int:
                    if (v == null) { B(0); break; }
                    B(c.Size);
                    long l = Convert.ToInt64(v);
                    if (c.Size == 1) B((byte)l); else if (c.Size == 2) U16((int)l); else if (c.Size == 4) I32((int)l); else I64(l);
                    break;
                case K.Bit: if (v == null) B(0); else { B(1); B(Convert.ToBoolean(v) ? 1 : 0); } break;
                case K.Float: if (v == null) B(0); else { B(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); } break;
                case K.Money:
                    if (v == null) { B(0); break; }
                    long m = (long)Math.Round(Convert.ToDecimal(v) * 10000m); B(8); I32((int)(m >> 32)); I32((int)(m & 0xFFFFFFFF)); break;
                case K.Decimal:
                    {
                        if (v == null) { B(0); break; }
                        var d = Convert.ToDecimal(v);
                        var bi = new BigInteger(Math.Round(Math.Abs(d) * Pow10(c.Scale)));
                        var mag = bi.ToByteArray(); var buf = new byte[16];
                        Buffer.BlockCopy(mag, 0, buf, 0, Math.Min(16, mag.Length));
                        B(17); B(d < 0 ? 0 : 1); Bytes(buf); break;
                    }
                case K.DateTime:
                    {
                        if (v == null) { B(0); break; }
                        var dt = (DateTime)v; var baseDate = new DateTime(1900, 1, 1);
                        int days = (int)(dt.Date - baseDate).TotalDays;
                        long ticks = (long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                        if (ticks >= 25920000) { days++; ticks = 0; }
                        B(8); I32(days); I32((int)ticks); break;
                    }
                case K.Guid: if (v == null) B(0); else { B(16); Bytes(((Guid)v).ToByteArray()); } break;
                case K.NVarChar:
                    if (v == null) U16(0xFFFF); else { var b = Encoding.Unicode.GetBytes((string)v); U16(b.Length); Bytes(b); }
                    break;
                case K.VarBin:
                    if (v == null) U16(0xFFFF); else { var b = (byte[])v; U16(b.Length); Bytes(b); }
                    break;
                case K.NVarMax:
                case K.VarBinMax:
                    if (v == null) { I64(-1); break; }
                    var pb = v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                    I64(pb.Length); if (pb.Length > 0) { I32(pb.Length); Bytes(pb); } I32(0); break;
            }
        }

        static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }
    }

    /// <summary>Reads request payloads.</summary>
    public class TdsReader
    {
        public readonly byte[] D; public int P;
        public TdsReader(byte[] d, int p = 0) { D = d; P = p; }
        public bool End => P >= D.Length;
        public byte B() => D[P++];
        public int U16() { int v = D[P] | (D[P + 1] << 8); P += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(D, P); P += 4; return v; }
        public long I64() { long v = BitConverter.ToInt64(D, P); P += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Buffer.BlockCopy(D, P, b, 0, n); P += n; return b; }
        public string UStr(int chars) { var s = Encoding.Unicode.GetString(D, P, chars * 2); P += chars * 2; return s; }
        public string BVarChar() => UStr(B());
        public void SkipAllHeaders()
        {
            if (D.Length - P < 4) return;
            int total = BitConverter.ToInt32(D, P);
            if (total >= 4 && total <= D.Length - P && (total == 4 || BitConverter.ToInt32(D, P + 4) <= total)) P += total;
        }

        byte[] Plp()
        {
            long total = I64(); if (total == -1) return null;
            var ms = new MemoryStream();
            while (true) { int n = I32(); if (n == 0) break; ms.Write(D, P, n); P += n; }
            return ms.ToArray();
        }

        /// <summary>Reads TYPE_INFO and a value of an RPC parameter.</summary>
        public object TypedValue(out Col col)
        {
            byte t = B(); col = new Col(null, K.NVarChar);
            switch (t)
            {
                case 0x26: case 0x30: case 0x34: case 0x38: case 0x7F:
                    {
                        int size = t == 0x26 ? B() : t == 0x30 ? 1 : t == 0x34 ? 2 : t == 0x38 ? 4 : 8;
                        col.Kind = K.Int; col.Size = size;
                        int len = t == 0x26 ? B() : size; if (len == 0) return null;
                        long v = len == 1 ? B() : len == 2 ? (short)U16() : len == 4 ? I32() : I64();
                        return v;
                    }
                case 0x68: case 0x32:
                    { col.Kind = K.Bit; if (t == 0x68) B(); int len = t == 0x68 ? B() : 1; if (len == 0) return null; return (long)B(); }
                case 0x6D: case 0x3E: case 0x3B:
                    {
                        col.Kind = K.Float; int len = t == 0x6D ? B() : t == 0x3E ? 8 : 4; if (t == 0x6D) len = B();
                        if (len == 0) return null;
                        double v = len == 4 ? BitConverter.ToSingle(D, P) : BitConverter.ToDouble(D, P); P += len; return v;
                    }
                case 0x6A: case 0x6C:
                    {
                        B(); col.Kind = K.Decimal; col.Prec = B(); col.Scale = B();
                        int len = B(); if (len == 0) return null;
                        int sign = B(); var mag = Bytes(len - 1); var ext = new byte[mag.Length + 1]; Buffer.BlockCopy(mag, 0, ext, 0, mag.Length);
                        var bi = new BigInteger(ext); decimal d = (decimal)bi; for (int i = 0; i < col.Scale; i++) d /= 10;
                        return sign == 0 ? -d : d;
                    }
                case 0x6E: case 0x3C:
                    {
                        col.Kind = K.Money; int len = t == 0x6E ? B() : 8; if (t == 0x6E) len = B(); if (len == 0) return null;
                        if (len == 4) return I32() / 10000m;
                        long hi = I32(); long lo = (uint)I32(); return ((hi << 32) | lo) / 10000m;
                    }
                case 0x6F: case 0x3D:
                    {
                        col.Kind = K.DateTime; int len = t == 0x6F ? B() : 8; if (t == 0x6F) len = B(); if (len == 0) return null;
                        var b = new DateTime(1900, 1, 1);
                        if (len == 4) { int dd = U16(); int mins = U16(); return b.AddDays(dd).AddMinutes(mins); }
                        int days = I32(); uint ticks = (uint)I32(); return b.AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3));
                    }
                case 0x28: case 0x29: case 0x2A: case 0x2B:
                    {
                        col.Kind = K.DateTime; int scale = t == 0x28 ? 0 : B(); int len = B(); if (len == 0) return null;
                        long time = 0; int tl = t == 0x28 ? 0 : (t == 0x2B ? len - 5 : len - 3);
                        if (t == 0x29) tl = len;
                        for (int i = 0; i < tl; i++) time |= (long)B() << (8 * i);
                        var dt = new DateTime(1, 1, 1);
                        if (t != 0x29) { int days = B() | (B() << 8) | (B() << 16); dt = dt.AddDays(days); }
                        if (t == 0x2B) P += 2;
                        for (int i = scale; i < 7; i++) time *= 10;
                        return dt.AddTicks(time);
                    }
                case 0x24:
                    { col.Kind = K.Guid; B(); int len = B(); if (len == 0) return null; return new Guid(Bytes(16)).ToString().ToUpperInvariant(); }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                    {
                        int max = U16(); P += 5; bool uni = t == 0xE7 || t == 0xEF;
                        col.Kind = max == 0xFFFF ? K.NVarMax : K.NVarChar;
                        byte[] b;
                        if (max == 0xFFFF) b = Plp(); else { int len = U16(); b = len == 0xFFFF ? null : Bytes(len); }
                        if (b == null) return null;
                        return uni ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                    }
                case 0xA5: case 0xAD:
                    {
                        int max = U16(); col.Kind = max == 0xFFFF ? K.VarBinMax : K.VarBin;
                        if (max == 0xFFFF) return Plp();
                        int len = U16(); return len == 0xFFFF ? null : Bytes(len);
                    }
                case 0x63: case 0x23: case 0x22:
                    {
                        I32(); if (t != 0x22) P += 5; col.Kind = t == 0x22 ? K.VarBinMax : K.NVarMax;
                        int len = I32(); if (len == -1) return null; var b = Bytes(len);
                        return t == 0x22 ? b : t == 0x63 ? Encoding.Unicode.GetString(b) : (object)Encoding.Latin1.GetString(b);
                    }
                case 0xF1:
                    { col.Kind = K.NVarMax; if (B() != 0) { BVarChar(); BVarChar(); UStr(U16()); } var b = Plp(); return b == null ? null : Encoding.Unicode.GetString(b); }
                case 0x1F: return null;
                // Types not listed above, such as sql_variant or table-valued parameters, are
                // refused with this error, though SQL Server accepts them.
                default: throw new SqlError(8016, "The incoming RPC request has an unsupported parameter type 0x" + t.ToString("X2") + ".");
            }
        }
    }

    /// <summary>One client connection: reads messages, answers them through its session.</summary>
    public class TdsConnection
    {
        readonly TcpClient client; readonly Server server; Stream s; Session session;
        int packetSize = 4096;

        public TdsConnection(TcpClient c, Server srv) { client = c; server = srv; }

        bool ReadMessage(out byte type, out byte status, out byte[] payload)
        {
            type = 0; status = 0; payload = null;
            var ms = new MemoryStream(); var h = new byte[8]; bool first = true;
            while (true)
            {
                if (!ReadFull(h, 8)) return false;
                if (first) { type = h[0]; status = h[1]; first = false; }
                int len = (h[2] << 8) | h[3];
                var b = new byte[len - 8]; if (!ReadFull(b, b.Length)) return false;
                ms.Write(b);
                if ((h[1] & 1) != 0) break;
            }
            payload = ms.ToArray(); return true;
        }

        bool ReadFull(byte[] b, int n)
        {
            int off = 0;
            while (off < n) { int r = s.Read(b, off, n - off); if (r <= 0) return false; off += r; }
            return true;
        }

        public void Run()
        {
            try
            {
                s = client.GetStream();
                while (ReadMessage(out var type, out var status, out var payload))
                {
                    var w = new TdsWriter();
                    try { Handle(type, status, payload, w); }
                    catch (CloseSignal) { return; }
                    if (w.Length > 0) w.Send(s, packetSize, session?.Spid ?? 0);
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            catch (Exception e) { Console.Error.WriteLine("connection: " + e); }
            finally { session?.Dispose(); client.Close(); }
        }

        public void Kill() { try { client.Close(); } catch { } }

        void Handle(byte type, byte status, byte[] payload, TdsWriter w)
        {
            if (session != null && (status & 0x18) != 0) session.Reset((status & 0x10) == 0);
            switch (type)
            {
                case 18: // PRELOGIN
                    {
                        // The client's prelogin payload is not read: every client gets this same
                        // reply, whereas SQL Server answers according to the options the client
                        // offered.
                        var opts = new (int tok, byte[] data)[] {
                            (0, new byte[] { 11, 0, 0x08, 0x34, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 }) };
                        int off = opts.Length * 5 + 1;
                        foreach (var o in opts) { w.B(o.tok); w.B(off >> 8); w.B(off & 0xFF); w.B(0); w.B(o.data.Length); off += o.data.Length; }
                        w.B(0xFF);
                        foreach (var o in opts) w.Bytes(o.data);
                        break;
                    }
                case 16: Login(payload, w); break;
                case 1:
                    {
                        var r = new TdsReader(payload); r.SkipAllHeaders();
                        var text = Encoding.Unicode.GetString(payload, r.P, payload.Length - r.P);
                        session.Out = w; session.RunBatch(text); break;
                    }
                case 3: session.Out = w; Rpc(payload, w); break;
                case 14: session.Out = w; TransactionManager(payload, w); break;
                // An attention is answered with a DONE right away. The next message is read only
                // after the previous one has been handled, so no running request is cancelled,
                // whereas SQL Server stops the batch in progress.
                case 6: w.Done(0xFD, 0x20, 0, 0); break;
                default: w.Message(true, 4014, 20, "Unsupported TDS message type " + type, null, 0); w.Done(0xFD, 2, 0, 0); break;
            }
        }

        void Login(byte[] p, TdsWriter w)
        {
            var r = new TdsReader(p);
            int reqPacket = BitConverter.ToInt32(p, 8);
            string Str(int at) { int off = p[at] | (p[at + 1] << 8); int len = p[at + 2] | (p[at + 3] << 8); return Encoding.Unicode.GetString(p, off, len * 2); }
            // Only these LOGIN7 fields are taken. The password is never read, so any password is
            // accepted, and the requested language is never used. SQL Server checks the
            // credentials and sets the language the client asks for.
            string user = Str(40), app = Str(48), lang = Str(64), db = Str(68), attach = Str(82), host = Str(36);
            if (reqPacket >= 512 && reqPacket <= 32767) packetSize = reqPacket;
            session = new Session(server, this);
            session.Out = w; session.Host = host; session.App = app; session.User = user;
            try { session.Login(db, attach); }
            catch (SqlError e)
            {
                w.Message(true, e.Number, 14, e.Message, null, 1); w.Done(0xFD, 2, 0, 0);
                w.Send(s, packetSize, 0); throw new CloseSignal();
            }
            w.EnvString(1, session.DbName, "master");
            w.EnvCollation();
            w.EnvString(2, "us_english", "");
            // The acknowledgement is the same whatever TDS version the client announced, while SQL
            // Server answers with the version it agrees with that client.
            w.LoginAck();
            w.EnvString(4, packetSize.ToString(), "4096");
            w.B(0xAE); w.B(0xFF);
            w.Done(0xFD, 0, 0, 0);
        }

        void Rpc(byte[] p, TdsWriter w)
        {
            var r = new TdsReader(p); r.SkipAllHeaders();
            bool any = false;
            while (!r.End)
            {
                string name = null; int procId = 0;
                int nl = r.U16();
                if (nl == 0xFFFF) procId = r.U16(); else name = r.UStr(nl);
                // The RPC option flags are read and dropped, so a call asking for recompile or no
                // metadata runs as a plain call, unlike on SQL Server.
                r.U16();
                var pars = new List<RpcParam>();
                while (!r.End && r.D[r.P] != 0x80 && r.D[r.P] != 0xFF && r.D[r.P] != 0xFE)
                {
                    var rp = new RpcParam { Name = r.BVarChar() };
                    rp.Output = (r.B() & 1) != 0;
                    rp.Value = r.TypedValue(out rp.Type);
                    pars.Add(rp);
                }
                session.RunRpc(name, procId, pars, !any);
                any = true;
                if (!r.End) r.B();
            }
        }

        void TransactionManager(byte[] p, TdsWriter w)
        {
            var r = new TdsReader(p); r.SkipAllHeaders();
            int req = r.U16();
            try
            {
                switch (req)
                {
                    case 5: session.BeginTran(true); break;
                    case 7:
                        {
                            if (!r.End) r.BVarChar(); bool again = !r.End && (r.B() & 1) != 0;
                            session.CommitTran(true, true); if (again) session.BeginTran(true); break;
                        }
                    case 8:
                        {
                            if (!r.End) r.BVarChar(); bool again = !r.End && (r.B() & 1) != 0;
                            session.RollbackTran(true); if (again) session.BeginTran(true); break;
                        }
                    // A save request is acknowledged but no savepoint is kept. A rollback request
                    // below reads and discards any savepoint name it carries, whereas on SQL
                    // Server a rollback can stop at a savepoint.
                    case 9: break;
                    // Other requests, including those for distributed transactions, fail here,
                    // while SQL Server supports them.
                    default: throw new SqlError(8509, "Distributed transactions are not supported by this server.");
                }
                w.Done(0xFD, 0, 0, 0);
            }
            catch (SqlError e) { w.Message(true, e.Number, 16, e.Message, null, 1); w.Done(0xFD, 2, 0, 0); }
        }
    }

    public class CloseSignal : Exception { }

    public class SqlError : Exception
    {
        public int Number; public byte Class = 16;
        public SqlError(int number, string msg, byte cls = 16) : base(msg) { Number = number; Class = cls; }
    }
}
