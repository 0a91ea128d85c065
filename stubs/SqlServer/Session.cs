// Stands in for SQL Server: one client connection - PRELOGIN, LOGIN7, SQL batches, RPCs, transaction requests, attention.
using System.Net.Sockets;
using System.Text;
using Npgsql;

namespace SqlServer;

sealed partial class Session : IDisposable
{
    readonly TcpClient client;
    TdsStream io;
    string loginDb = "master";
    static int nextSpid = 50;
    static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSTUB_TRACE") == "1";

    public Session(TcpClient c) { client = c; Spid = Interlocked.Increment(ref nextSpid); }

    public void Serve()
    {
        try
        {
            using var ns = client.GetStream();
            io = new TdsStream(ns);
            while (io.Read() is (byte type, byte status, byte[] data))
            {
                W = new TdsWriter();
                if ((status & 0x18) != 0 && pg != null) Reset((status & 0x10) == 0);
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: if (!Login(data)) { io.Send(0x04, W.M.ToArray()); return; } break;
                    case 0x01:
                        Request(() =>
                        {
                            var r = new TdsReader(data); r.SkipAllHeaders();
                            string sql = Encoding.Unicode.GetString(data, r.P, data.Length - r.P);
                            if (Trace) Console.Error.WriteLine($"sqlstub[{Spid}] batch: {sql}");
                            RunText(sql, new Frame());
                        }, false);
                        break;
                    case 0x03: Rpc(data); break;
                    case 0x0E: Request(() => TransMgr(data), false); break;
                    // Attention is answered with a DONE carrying the attention flag but cancels
                    // nothing, because requests run one at a time in this loop and the one it was
                    // meant for has already finished, unlike SQL Server, which stops a running
                    // request.
                    case 0x06: W.Done(0xFD, 0x0020, 0, 0); break;
                    default: W.Message(true, 4014, $"The stand-in does not handle TDS packets of type {type}.", 20, null); W.Done(0xFD, 2, 0, 0); break;
                }
                if (W.M.Length > 0) io.Send(0x04, W.M.ToArray());
                W = null;
            }
        }
        catch (IOException) { }
        catch (SocketException) { }
        catch (Exception e) { Console.Error.WriteLine("sqlstub: connection " + Spid + ": " + e); }
        finally
        {
            try { tx?.Rollback(); } catch (Exception) { }
            pg?.Dispose();
            client.Dispose();
        }
    }

    public void Dispose() => pg?.Dispose();

    void Request(Action body, bool rpc)
    {
        inRpc = rpc; failed = false; curProc = null;
        try { body(); }
        catch (SqlError e) { Error(e); }
        catch (NpgsqlException e) when (e is not PostgresException && !pg.FullState.HasFlag(System.Data.ConnectionState.Open)) { throw new IOException("PostgreSQL connection lost", e); }
        catch (Exception e) when (e is not IOException) { Console.Error.WriteLine("sqlstub: " + e); Error(new SqlError(50000, e.Message)); }
        if (!rpc) W.Done(0xFD, (ushort)(failed ? 0x0002 : 0), 0, 0);
    }

    void PreLogin()
    {
        var w = W;
        byte[] head = { 0x00, 0, 21, 0, 6, 0x01, 0, 27, 0, 1, 0x02, 0, 28, 0, 1, 0x04, 0, 29, 0, 1, 0xFF };
        w.Bytes(head);
        w.Bytes(new byte[] { 11, 0, 0x0C, 0x38, 0, 0 });   // version 11.0.3128
        w.B(2);                                            // encryption not supported
        w.B(0);                                            // instance ok
        w.B(0);                                            // no MARS
    }

    bool Login(byte[] d)
    {
        var r = new TdsReader(d);
        string Field(int at) { r.P = at; int off = r.U16(), len = r.U16(); return Encoding.Unicode.GetString(d, off, len * 2); }
        r.P = 8;
        int size = r.I32();
        // Only host, user, application and database are read and the password is never checked, so
        // any login succeeds once PostgreSQL is reachable and the database exists, whereas SQL
        // Server authenticates it.
        Host = Field(36); User = Field(40); App = Field(48);
        string db = Field(68);
        if (string.IsNullOrEmpty(db)) db = "master";
        if (size < 512 || size > 32767) size = 4096;
        try { OpenPg(); }
        catch (Exception e) { W.Message(true, 18456, "Login failed: PostgreSQL is not reachable: " + e.Message, 14, null); W.Done(0xFD, 2, 0, 0); return false; }
        var canon = Catalog.DbName(pg, db);
        if (canon == null)
        {
            W.Message(true, 4060, $"Cannot open database \"{db}\" requested by the login. The login failed.", 11, null);
            W.Done(0xFD, 2, 0, 0);
            return false;
        }
        Db = loginDb = canon;
        SetPath();
        W.EnvChange(1, Db, "master");
        W.Message(false, 5701, $"Changed database context to '{Db}'.", 0, null);
        W.EnvChangeBin(7, TdsWriter.Collation, Array.Empty<byte>());
        W.EnvChange(2, "us_english", "");
        W.LoginAck();
        W.EnvChange(4, size.ToString(), "4096");
        W.Done(0xFD, 0, 0, 0);
        io.Send(0x04, W.M.ToArray());
        W = new TdsWriter();
        io.PacketSize = size;
        return true;
    }

    void Reset(bool rollback)
    {
        if (rollback && tx != null) { try { tx.Rollback(); } catch (Exception) { } tx = null; txDepth = 0; }
        noCount = false;
        iso = System.Data.IsolationLevel.ReadCommitted;
        if (usedTemp && tx == null) { new NpgsqlCommand("DISCARD TEMP", pg).ExecuteNonQuery(); usedTemp = false; }
        Db = loginDb;
        SetPath();
    }

    void Rpc(byte[] d)
    {
        var r = new TdsReader(d);
        r.SkipAllHeaders();
        while (r.More)
        {
            string name;
            int len = r.U16();
            if (len == 0xFFFF)
            {
                int id = r.U16();
                // Only these procedure ids get names, so cursor procedures such as sp_cursoropen
                // arrive as sp_ followed by their number, while SQL Server runs them as its cursor
                // procedures.
                name = id switch { 10 => "sp_executesql", 11 => "sp_prepare", 12 => "sp_execute", 13 => "sp_prepexec", 15 => "sp_unprepare", _ => "sp_" + id };
            }
            else name = r.Ucs(len);
            r.U16();
            var args = new List<Arg>();
            List<Arg> outs = null;
            Request(() =>
            {
                while (r.More)
                {
                    byte peek = d[r.P];
                    if (peek is 0x80 or 0xFF or 0xFE) { r.P++; break; }
                    string pn = r.BVar();
                    byte st = r.B();
                    var (ty, val) = r.TypedValue();
                    args.Add(new Arg { Name = pn.Length == 0 ? null : pn, Value = val, Type = ty, Output = (st & 1) != 0, Default = (st & 2) != 0, Ordinal = args.Count });
                }
                if (Trace) Console.Error.WriteLine($"sqlstub[{Spid}] rpc {name}: " + string.Join(", ", args.Select(a => a.Name + "=" + (a.Value is string v && v.Length > 2000 ? v[..2000] : a.Value))));
                var lex = Lexer.Lex(name);
                int i = 0;
                var chain = new Translator(this, null, lex).Chain(ref i, lex.Count);
                int status = CallNamed(chain, args, null);
                W.ReturnStatus(status);
                outs = args;
            }, true);
            if (outs != null)
                foreach (var a in outs.Where(x => x.Output))
                {
                    var ty = a.Type ?? TType.Of(a.Value);
                    var c = Col.For(ty, a.Name ?? "");
                    W.B(0xAC); W.U16(a.Ordinal); W.BVar(a.Name ?? ""); W.B(1); W.U32(0); W.U16(1);
                    W.TypeInfo(c);
                    W.Value(c, a.Value);
                }
            W.Done(0xFE, (ushort)((failed ? 0x0002 : 0) | (r.More ? 0x0001 : 0)), 0, 0);
            if (failed) break;
        }
    }

    void TransMgr(byte[] d)
    {
        var r = new TdsReader(d);
        r.SkipAllHeaders();
        int req = r.U16();
        // In TDS, isolation code 5 is snapshot and 0 means no change, but here 5 maps to
        // RepeatableRead and 0 to ReadCommitted.
        System.Data.IsolationLevel Iso(byte b) => b switch
        {
            1 => System.Data.IsolationLevel.ReadUncommitted, 3 => System.Data.IsolationLevel.RepeatableRead,
            4 => System.Data.IsolationLevel.Serializable, 5 => System.Data.IsolationLevel.RepeatableRead, _ => System.Data.IsolationLevel.ReadCommitted,
        };
        switch (req)
        {
            case 5: iso = Iso(r.B()); if (r.More) r.BVar(); if (tx != null) throw new SqlError(3902, "A transaction is already open."); BeginTran(); break;
            case 7 or 8:
                {
                    if (r.More) r.BVar();
                    byte flags = r.More ? r.B() : (byte)0;
                    if (tx == null) throw new SqlError(req == 7 ? 3902 : 3903, "There is no open transaction.");
                    if (req == 7) { txDepth = 1; Commit(); } else Rollback();
                    if ((flags & 1) != 0) { if (r.More) iso = Iso(r.B()); BeginTran(); }
                    break;
                }
            case 9: { string nm = r.BVar(); if (tx == null) throw new SqlError(628, "No active transaction."); tx.Save(nm.ToLowerInvariant()); break; }
            default: throw new SqlError(8522, $"Transaction manager request {req} is not supported by the stand-in.");
        }
    }
}
