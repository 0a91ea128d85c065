// Stands in for SQL Server: runs T-SQL batches, statements and kept procedures on PostgreSQL.
using System.Globalization;
using Npgsql;
using Npgsql.Schema;

namespace SqlServer;

sealed class Var { public TType Type; public object Value; }
sealed class Frame { public Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase); public string ProcName; public SqlError Caught; public int Return; }
enum Flow { Next, Break, Continue, Return }
sealed class ResultSet { public List<Col> Cols = new(); public List<object[]> Rows; }
sealed class Arg { public string Name; public object Value; public TType Type; public bool Output, Default; public string Target; public int Ordinal; }

sealed partial class Session
{
    NpgsqlConnection pg;
    NpgsqlTransaction tx;
    int txDepth;
    long txId;
    public string Db = "master";
    string Schema => Db.ToLowerInvariant();
    public string User = "sa", Host = "", App = "";
    public decimal? LastIdentity;
    public int RowCount, LastError, Spid;
    public int TranCount => tx == null ? 0 : txDepth;
    bool noCount, usedTemp, failed, inRpc;
    string curProc;
    int tryDepth;
    TdsWriter W;
    System.Data.IsolationLevel iso = System.Data.IsolationLevel.ReadCommitted;

    public void OpenPg()
    {
        pg = new NpgsqlConnection(Catalog.PgConn);
        pg.Open();
        string tz = TimeZoneInfo.Local.Id;
        using var c = new NpgsqlCommand("SELECT set_config('TimeZone', $1, false)", pg) { Parameters = { new() { Value = tz } } };
        try { c.ExecuteNonQuery(); } catch (PostgresException) { }
        SetPath();
    }

    void SetPath() => new NpgsqlCommand($"SET search_path TO {Translator.Ident(Schema)}, public", pg, tx).ExecuteNonQuery();

    // ---- batches ----------------------------------------------------------------------------
    public void RunText(string sql, Frame f)
    {
        foreach (var s in Parser.Parse(sql))
            if (Exec(s, f) == Flow.Return) break;
    }

    void Error(SqlError e)
    {
        if (Trace) Console.Error.WriteLine($"sqlstub[{Spid}] error {e.Number}: {e.Message}");
        LastError = e.Number;
        failed = true;
        if (W == null) throw e;
        W.Message(true, e.Number, e.Message, e.Class, curProc);
    }

    void Done(ushort curCmd, long count, bool counted = true)
    {
        if (W == null) return;
        ushort st = 0x0001;
        if (counted && !noCount) st |= 0x0010;
        W.Done(inRpc ? (byte)0xFF : (byte)0xFD, st, curCmd, count);
    }

    void Send(ResultSet rs)
    {
        if (W == null) return;
        W.ColMetadata(rs.Cols);
        foreach (var r in rs.Rows) W.Row(rs.Cols, r);
    }

    // ---- statements -------------------------------------------------------------------------
    Flow Exec(Stmt st, Frame f)
    {
        switch (st)
        {
            case BlockStmt b:
                foreach (var s in b.Body) { var fl = Exec(s, f); if (fl != Flow.Next) return fl; }
                return Flow.Next;
            case IfStmt i:
                return Cond(i.Cond, f) ? Exec(i.Then, f) : i.Else != null ? Exec(i.Else, f) : Flow.Next;
            case WhileStmt w:
                while (Cond(w.Cond, f))
                {
                    var fl = Exec(w.Body, f);
                    if (fl == Flow.Break) break;
                    if (fl == Flow.Return) return fl;
                }
                return Flow.Next;
            case TryStmt t:
                try { tryDepth++; return Exec(t.Try, f); }
                catch (SqlError e) { tryDepth--; f.Caught = e; LastError = e.Number; try { return Exec(t.Catch, f); } finally { tryDepth++; } }
                finally { tryDepth--; }
            default:
                return Simple((SimpleStmt)st, f);
        }
    }

    bool Cond(SimpleStmt c, Frame f)
    {
        var tr = new Translator(this, f, c.T);
        tr.Q.Sql = "SELECT CASE WHEN " + tr.Expr(0, c.T.Count) + " THEN 1 ELSE 0 END";
        var rs = Run(tr.Q, out _);
        return Convert.ToInt32(rs.Rows[0][0]) == 1;
    }

    object Eval(List<Tok> t, int a, int b, Frame f)
    {
        if (b - a == 1 && t[a].K == TK.Str) return t[a].T;
        if (b - a == 1 && t[a].Is("NULL")) return null;
        if (b - a == 1 && t[a].K == TK.Num) return decimal.Parse(t[a].T, NumberStyles.Float, CultureInfo.InvariantCulture);
        if (b - a == 1 && t[a].K == TK.Var && !t[a].T.StartsWith("@@") && f.Vars.TryGetValue(t[a].T, out var v)) return v.Value;
        var tr = new Translator(this, f, t);
        tr.Q.Sql = "SELECT " + tr.Expr(a, b);
        var rs = Run(tr.Q, out _);
        var r = rs.Rows.Count > 0 ? rs.Rows[0][0] : null;
        return r is DBNull ? null : r;
    }

    void SetVar(Frame f, string name, object value)
    {
        if (!f.Vars.TryGetValue(name, out var v)) throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
        v.Value = v.Type.Coerce(value is DBNull ? null : value);
    }

    Flow Simple(SimpleStmt st, Frame f)
    {
        var t = st.T;
        int n = t.Count;
        switch (st.Kw)
        {
            case "SELECT" or "WITH": Query(st, f); break;
            case "INSERT" or "UPDATE" or "DELETE" or "TRUNCATE": Dml(st, f); break;
            case "DECLARE": Declare(t, f); break;
            case "SET": Set(t, f); break;
            case "RETURN":
                f.Return = n > 1 ? Convert.ToInt32(Eval(t, 1, n, f) ?? 0) : 0;
                return Flow.Return;
            case "BREAK": return Flow.Break;
            case "CONTINUE": return Flow.Continue;
            // PRINT is dropped here, unlike SQL Server, which sends its text to the client as an
            // informational message. GRANT, DENY, REVOKE, CHECKPOINT and DBCC are likewise
            // accepted and do nothing.
            case "PRINT" or "GRANT" or "DENY" or "REVOKE" or "CHECKPOINT" or "DBCC" or "GO": break;
            case "USE": Use(t[1].T); break;
            case "BEGIN": BeginTran(); break;
            case "COMMIT": Commit(); break;
            case "ROLLBACK": Rollback(n > 1 && !t[1].Is("TRAN") && !t[1].Is("TRANSACTION") ? t[1].T : n > 2 ? t[2].T : null); break;
            case "SAVE": if (tx == null) throw new SqlError(628, "Cannot issue SAVE TRANSACTION when there is no active transaction."); tx.Save(t[^1].T.ToLowerInvariant()); break;
            case "EXEC" or "EXECUTE": ExecStmt(t, 1, f); break;
            case "CREATE": Create(st, f); break;
            case "ALTER": Alter(st, f); break;
            case "DROP": Drop(st, f); break;
            case "RAISERROR": RaisError(t, f); break;
            case "THROW":
                {
                    var a = Lexer.Split(t, 1, n);
                    // Only the first two THROW arguments are read and the state is ignored. SQL
                    // Server, by contrast, requires number, message and state together and rejects
                    // an error number below 50000.
                    if (a.Count < 2) throw f.Caught ?? new SqlError(10704, "THROW without arguments is only allowed in a CATCH block.");
                    throw new SqlError(Convert.ToInt32(Eval(t, a[0].a, a[0].b, f)), Convert.ToString(Eval(t, a[1].a, a[1].b, f)));
                }
            case "BACKUP": Backup(t, f); break;
            case "RESTORE": Restore(t, f); break;
            default:
                if (t[0].IsName && !Translator.IsKeyword(t[0])) { ExecStmt(t, 0, f); break; }
                throw new SqlError(102, $"Incorrect syntax near '{t[0].T}' (not supported by the stand-in).");
        }
        return Flow.Next;
    }

    void Query(SimpleStmt st, Frame f)
    {
        var q = new Translator(this, f, st.T).Statement(0, st.T.Count);
        var rs = Run(q, out int aff);
        LastError = 0;
        if (q.Assign != null)
        {
            if (rs.Rows.Count > 0) for (int k = 0; k < q.Assign.Count; k++) SetVar(f, q.Assign[k], rs.Rows[^1][k]);
            RowCount = rs.Rows.Count;
            return;
        }
        if (rs == null) { RowCount = aff; Done(0xC3, aff); return; }
        Send(rs);
        RowCount = rs.Rows.Count;
        Done(0xC1, rs.Rows.Count);
    }

    void Dml(SimpleStmt st, Frame f)
    {
        var q = new Translator(this, f, st.T).Statement(0, st.T.Count);
        var rs = Run(q, out int aff);
        LastError = 0;
        if (q.Returning && rs != null)
        {
            aff = rs.Rows.Count;
            if (aff > 0 && rs.Rows[^1][0] is not DBNull) LastIdentity = Convert.ToDecimal(rs.Rows[^1][0]);
        }
        RowCount = aff;
        switch (st.Kw)
        {
            case "INSERT": Done(0xC3, aff); break;
            case "UPDATE": Done(0xC5, aff); break;
            case "DELETE": Done(0xC4, aff); break;
        }
    }

    void Declare(List<Tok> t, Frame f)
    {
        foreach (var (a, b) in Lexer.Split(t, 1, t.Count))
        {
            int j = a;
            if (t[j].K != TK.Var) throw new SqlError(155, $"'{t[j].T}' is not supported in DECLARE by the stand-in.");
            string name = t[j++].T;
            if (j < b && t[j].Is("AS")) j++;
            if (j < b && (t[j].Is("TABLE") || t[j].Is("CURSOR"))) throw new SqlError(155, "Table variables and cursors are not supported by the stand-in.");
            var ty = TType.Parse(t, ref j, b);
            object v = null;
            if (j < b && t[j].IsOp("=")) v = ty.Coerce(Eval(t, j + 1, b, f));
            f.Vars[name] = new Var { Type = ty, Value = v };
        }
    }

    void Set(List<Tok> t, Frame f)
    {
        int n = t.Count;
        if (t[1].K == TK.Var)
        {
            string name = t[1].T, op = t[2].T;
            if (!f.Vars.ContainsKey(name)) throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
            if (op == "=") { SetVar(f, name, Eval(t, 3, n, f)); return; }
            var e = new List<Tok> { t[1], new Tok(TK.Op, op[..1], 0, 0), new Tok(TK.LParen, "(", 0, 0) };
            e.AddRange(t.GetRange(3, n - 3));
            e.Add(new Tok(TK.RParen, ")", 0, 0));
            SetVar(f, name, Eval(e, 0, e.Count, f));
            return;
        }
        string opt = t[1].U;
        if (opt == "NOCOUNT") noCount = t[2].Is("ON");
        else if (opt == "IDENTITY_INSERT" && t[^1].Is("OFF"))
        {
            int i = 2;
            var tr = new Translator(this, f, t);
            string table = tr.Name(tr.Chain(ref i, n));
            var id = Catalog.Identity(pg, tx, Schema, table);
            if (id != null)
                Run(new PgQuery { Sql = $"SELECT setval(pg_get_serial_sequence({Translator.Lit(table)}, {Translator.Lit(id.ToLowerInvariant())}), greatest(coalesce(max({Translator.Ident(id)}), 0), 1), max({Translator.Ident(id)}) IS NOT NULL) FROM {table}" }, out _);
        }
        else if (opt == "TRANSACTION" && n > 4)
        {
            string lvl = string.Join(" ", t.Skip(4).Select(x => x.U));
            // SNAPSHOT runs as SERIALIZABLE here, though SQL Server keeps the two distinct. READ
            // UNCOMMITTED maps to PostgreSQL's read uncommitted, which never shows uncommitted
            // rows, unlike SQL Server.
            iso = lvl switch
            {
                "READ UNCOMMITTED" => System.Data.IsolationLevel.ReadUncommitted,
                "REPEATABLE READ" => System.Data.IsolationLevel.RepeatableRead,
                "SERIALIZABLE" or "SNAPSHOT" => System.Data.IsolationLevel.Serializable,
                _ => System.Data.IsolationLevel.ReadCommitted,
            };
        }
    }

    void RaisError(List<Tok> t, Frame f)
    {
        int a = 1, b = t.Count;
        if (t[1].K == TK.LParen) { a = 2; b = Lexer.Close(t, 1, t.Count); }
        var args = Lexer.Split(t, a, b);
        string msg = Convert.ToString(Eval(t, args[0].a, args[0].b, f), CultureInfo.InvariantCulture) ?? "";
        int sev = args.Count > 1 ? Convert.ToInt32(Eval(t, args[1].a, args[1].b, f)) : 16;
        // The third RAISERROR argument, the state, is skipped, so substitution values start at the
        // fourth argument.
        var vals = args.Skip(3).Select(x => Convert.ToString(Eval(t, x.a, x.b, f), CultureInfo.InvariantCulture)).ToList();
        int k = 0;
        // Each format specifier is replaced by the plain text of its value, with width, precision
        // and flags ignored, unlike SQL Server, which applies them.
        msg = System.Text.RegularExpressions.Regex.Replace(msg, @"%[-+ 0#]*\d*(\.\d+)?[hl]?[disuxXo]", m => k < vals.Count ? vals[k++] : m.Value);
        if (sev <= 10) { W?.Message(false, 50000, msg, (byte)sev, curProc); return; }
        // Severity above 18 is capped at 18 here, whereas SQL Server needs WITH LOG for severity
        // 19 and over and ends the connection from 20.
        var e = new SqlError(50000, msg, (byte)Math.Min(sev, 18));
        if (tryDepth == 0) { Error(e); return; }
        throw e;
    }

    // ---- EXEC and procedures ----------------------------------------------------------------
    void ExecStmt(List<Tok> t, int i, Frame f)
    {
        int n = t.Count;
        if (t[i].K == TK.LParen)
        {
            int c = Lexer.Close(t, i, n);
            var sql = Convert.ToString(Eval(t, i + 1, c, f));
            RunText(sql, new Frame());
            return;
        }
        string ret = null;
        if (t[i].K == TK.Var && i + 1 < n && t[i + 1].IsOp("=")) { ret = t[i].T; i += 2; }
        List<string> chain;
        if (t[i].K == TK.Var) { chain = new() { Convert.ToString(f.Vars[t[i].T].Value) }; i++; }
        else chain = new Translator(this, f, t).Chain(ref i, n);
        var args = new List<Arg>();
        foreach (var (a, b) in i < n ? Lexer.Split(t, i, n) : new())
        {
            int j = a, e = b;
            var arg = new Arg();
            if (t[j].K == TK.Var && j + 1 < e && t[j + 1].IsOp("=")) { arg.Name = t[j].T; j += 2; }
            if (e - 1 > j && (t[e - 1].Is("OUTPUT") || t[e - 1].Is("OUT"))) { arg.Output = true; e--; }
            if (e - j == 1 && t[j].Is("DEFAULT")) arg.Default = true;
            else
            {
                if (arg.Output && t[j].K == TK.Var) arg.Target = t[j].T;
                arg.Value = e - j == 1 && t[j].K == TK.Word && !Translator.IsKeyword(t[j]) ? t[j].T : Eval(t, j, e, f);
            }
            args.Add(arg);
        }
        int status = CallNamed(chain, args, f);
        foreach (var a in args) if (a.Output && a.Target != null) SetVar(f, a.Target, a.Value);
        if (ret != null) SetVar(f, ret, status);
    }

    int CallNamed(List<string> chain, List<Arg> args, Frame caller)
    {
        string name = chain[^1], schema = chain.Count >= 3 && chain[0] != null ? chain[0].ToLowerInvariant() : Schema;
        switch (name.ToLowerInvariant())
        {
            case "sp_executesql":
                {
                    var sql = Convert.ToString(args[0].Value);
                    var fr = new Frame();
                    var decl = args.Count > 1 ? Convert.ToString(args[1].Value) : "";
                    var types = Declarations(decl);
                    int pos = 0;
                    foreach (var a in args.Skip(2))
                    {
                        var pn = a.Name ?? (pos < types.Count ? types[pos].name : null);
                        pos++;
                        if (pn == null) continue;
                        var ty = types.FirstOrDefault(x => x.name.Equals(pn, StringComparison.OrdinalIgnoreCase)).type ?? a.Type ?? TType.Of(a.Value);
                        fr.Vars[pn] = new Var { Type = ty, Value = ty.Coerce(a.Value) };
                    }
                    foreach (var d in types) if (!fr.Vars.ContainsKey(d.name)) fr.Vars[d.name] = new Var { Type = d.type };
                    RunText(sql, fr);
                    foreach (var a in args.Skip(2)) if (a.Output && a.Name != null) a.Value = fr.Vars[a.Name].Value;
                    return 0;
                }
            // These system procedures return 0 and change nothing here, unlike SQL Server, where
            // they store extended properties or change database and server options.
            case "sp_addextendedproperty" or "sp_dropextendedproperty" or "sp_updateextendedproperty" or "sp_dboption" or "sp_configure": return 0;
        }
        var p = Catalog.GetProc(pg, tx, schema, name) ?? throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
        var f = new Frame { ProcName = p.Name };
        var given = new Dictionary<ProcParam, Arg>();
        int k = 0;
        foreach (var a in args)
        {
            ProcParam pp;
            if (a.Name == null) pp = k < p.Params.Count ? p.Params[k] : throw new SqlError(8144, $"Procedure or function {p.Name} has too many arguments specified.");
            else pp = p.Params.FirstOrDefault(x => x.Name.Equals(a.Name, StringComparison.OrdinalIgnoreCase)) ?? throw new SqlError(8145, $"{a.Name} is not a parameter for procedure {p.Name}.");
            given[pp] = a; k++;
        }
        foreach (var pp in p.Params)
        {
            object v;
            if (given.TryGetValue(pp, out var a) && !a.Default) v = a.Value;
            else if (pp.HasDefault) v = Eval(pp.Default, 0, pp.Default.Count, f);
            else throw new SqlError(201, $"Procedure or function '{p.Name}' expects parameter '{pp.Name}', which was not supplied.");
            f.Vars[pp.Name] = new Var { Type = pp.Type, Value = pp.Type.Coerce(v) };
        }
        bool nc = noCount; string oldProc = curProc, oldDb = Db;
        curProc = p.Name;
        if (schema != Schema) { Db = Catalog.DbName(pg, schema); SetPath(); }
        try
        {
            foreach (var s in p.Body) if (Exec(s, f) == Flow.Return) break;
        }
        finally
        {
            noCount = nc; curProc = oldProc;
            if (Db != oldDb) { Db = oldDb; SetPath(); }
        }
        foreach (var pp in p.Params)
            if (pp.Output && given.TryGetValue(pp, out var a) && a.Output) { a.Value = f.Vars[pp.Name].Value; a.Type = pp.Type; }
        return f.Return;
    }

    static List<(string name, TType type)> Declarations(string decl)
    {
        var r = new List<(string, TType)>();
        var t = Lexer.Lex(decl ?? "");
        foreach (var (a, b) in t.Count > 0 ? Lexer.Split(t, 0, t.Count) : new())
        {
            int j = a + 1;
            if (j < b && t[j].Is("AS")) j++;
            r.Add((t[a].T, TType.Parse(t, ref j, b)));
        }
        return r;
    }

    // ---- transactions -----------------------------------------------------------------------
    public void BeginTran()
    {
        if (tx != null) { txDepth++; return; }
        tx = pg.BeginTransaction(iso);
        txDepth = 1;
        W?.EnvChangeBin(8, BitConverter.GetBytes(++txId), Array.Empty<byte>());
    }

    public void Commit()
    {
        if (tx == null) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (--txDepth > 0) return;
        var t0 = tx; tx = null;
        W?.EnvChangeBin(9, Array.Empty<byte>(), BitConverter.GetBytes(txId));
        try { t0.Commit(); }
        catch (PostgresException e) { SetPath(); throw Map(e); }
    }

    public void Rollback(string savepoint = null)
    {
        if (tx == null) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (savepoint != null && !savepoint.Equals("tran", StringComparison.OrdinalIgnoreCase) && !savepoint.Equals("transaction", StringComparison.OrdinalIgnoreCase))
        {
            // If PostgreSQL does not know the savepoint name, this falls through to a full
            // rollback of the transaction. SQL Server instead reports an error for an unknown
            // savepoint name.
            try { tx.Rollback(savepoint.ToLowerInvariant()); return; } catch (PostgresException) { }
        }
        tx.Rollback(); tx = null; txDepth = 0;
        SetPath();
        W?.EnvChangeBin(10, Array.Empty<byte>(), BitConverter.GetBytes(txId));
    }

    // ---- running SQL on PostgreSQL ----------------------------------------------------------
    ResultSet Run(PgQuery q, out int affected)
    {
        if (q.Sql.Contains("\"#")) usedTemp = true;
        System.Collections.ObjectModel.ReadOnlyCollection<NpgsqlDbColumn> schema = null;
        List<object[]> rows = null;
        tx?.Save("sqlstub");
        try
        {
            using var cmd = new NpgsqlCommand(q.Sql, pg, tx);
            foreach (var p in q.Params) cmd.Parameters.Add(p);
            using (var rd = cmd.ExecuteReader())
            {
                if (rd.FieldCount > 0)
                {
                    schema = rd.GetColumnSchema();
                    rows = new();
                    while (rd.Read()) { var v = new object[rd.FieldCount]; rd.GetValues(v); rows.Add(v); }
                }
                while (rd.NextResult()) { }
                affected = rd.RecordsAffected;
            }
            tx?.Release("sqlstub");
        }
        catch (PostgresException e)
        {
            tx?.Rollback("sqlstub");
            if (Trace) Console.Error.WriteLine($"sqlstub[{Spid}] PostgreSQL: {q.Sql}");
            throw Map(e);
        }
        catch (Exception e) when (e is InvalidCastException or OverflowException)
        {
            tx?.Rollback("sqlstub");
            throw new SqlError(8115, e.Message);
        }
        return rows == null ? null : Build(schema, rows, q.Names);
    }

    static SqlError Map(PostgresException e)
    {
        // PostgreSQL errors with no entry here come back as 50000, the number SQL Server uses for
        // user-raised messages, instead of a matching engine error number.
        int n = e.SqlState switch
        {
            "23505" => 2627, "23503" => 547, "23502" => 515, "23514" => 547, "22001" => 8152, "42P01" => 208, "42703" => 207, "42601" => 102,
            "42883" => 195, "22P02" => 245, "22007" or "22008" => 241, "22012" => 8134, "40P01" => 1205, "42P07" => 2714, "42702" => 209,
            "57014" => 3617, "22003" => 8115, "3F000" => 2760, "42P06" => 1801, _ => 50000,
        };
        return new SqlError(n, e.MessageText + (string.IsNullOrEmpty(e.Detail) ? "" : " " + e.Detail));
    }

    ResultSet Build(System.Collections.ObjectModel.ReadOnlyCollection<NpgsqlDbColumn> schema, List<object[]> rows, Dictionary<string, string> names)
    {
        var rs = new ResultSet { Rows = rows };
        for (int i = 0; i < schema.Count; i++)
        {
            var sc = schema[i];
            var meta = Catalog.Column(pg, tx, sc.TableOID, sc.ColumnAttributeNumber ?? 0);
            string pn = sc.ColumnName;
            string name = names.TryGetValue(pn, out var al) ? al : meta?.Name ?? (pn == "?column?" ? "" : Catalog.Canonical(pg, tx, pn) ?? pn);
            var c = Col.For(TypeOf(sc, meta, rows, i), name);
            c.Identity = meta?.Identity == true;
            rs.Cols.Add(c);
        }
        return rs;
    }

    static TType TypeOf(NpgsqlDbColumn sc, ColMeta meta, List<object[]> rows, int i)
    {
        switch (sc.TypeOID)
        {
            case 23: return TType.Int;
            case 21: return meta?.Type is { Name: "bit" or "tinyint" } ? meta.Type : new TType { Name = "smallint" };
            case 20:
                return meta == null && rows.All(r => r[i] is DBNull || (long)r[i] is >= int.MinValue and <= int.MaxValue) ? TType.Int : new TType { Name = "bigint" };
            case 26: return new TType { Name = "bigint" };
            case 1700:
                if (meta?.Type is { Name: "decimal" or "numeric" or "money" or "smallmoney" }) return meta.Type;
                if (sc.NumericPrecision > 0) return new TType { Name = "decimal", Prec = Math.Min(sc.NumericPrecision.Value, 38), Scale = sc.NumericScale ?? 0 };
                return new TType { Name = "decimal", Prec = 38, Scale = rows.Count == 0 ? 4 : rows.Max(r => r[i] is decimal d ? (decimal.GetBits(d)[3] >> 16) & 0xFF : 0) };
            case 700: return new TType { Name = "real" };
            case 701: return new TType { Name = "float" };
            case 16: return new TType { Name = "bit" };
            // PostgreSQL date values are described as datetime, though SQL Server has a separate
            // date type.
            case 1082 or 1114 or 1184: return new TType { Name = "datetime" };
            case 2950: return new TType { Name = "uniqueidentifier" };
            case 17:
                if (meta?.Type is { IsBinary: true } && (meta.Type.Len < 0 || rows.All(r => r[i] is not byte[] b || b.Length <= 8000))) return meta.Type;
                return new TType { Name = "varbinary", Len = -2 };
        }
        if (meta?.Type is { IsString: true } mt)
        {
            if (mt.Len > 0 && rows.Any(r => r[i] is string s && (mt.IsAnsi ? TdsWriter.Ansi.GetByteCount(s) > 8000 : s.Length > 4000))) return new TType { Name = mt.Name, Len = -2 };
            return mt;
        }
        int max = rows.Count == 0 ? 0 : rows.Max(r => r[i] is string s ? s.Length : r[i] is DBNull ? 0 : TType.Str(r[i]).Length);
        return new TType { Name = "nvarchar", Len = max > 4000 ? -2 : 4000 };
    }

    public bool Exists(string db) => Catalog.SchemaExists(pg, db);

    public string IdentityColumn(string tableSql) => Catalog.Identity(pg, tx, Schema, tableSql);
}
