// Stands in for SQL Server: rewrites the tokens of one T-SQL statement or expression into PostgreSQL.
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServer;

sealed class PgQuery
{
    public string Sql;
    public List<NpgsqlParameter> Params = new();
    public Dictionary<string, string> Names = new();   // lower-case output name -> as the T-SQL wrote it
    public List<string> Assign;                         // SELECT @v = ... targets, in order
    public bool Returning;                              // INSERT ... RETURNING the identity column
}

sealed partial class Translator
{
    static readonly HashSet<string> Keywords = new(StringComparer.OrdinalIgnoreCase) {
        "SELECT","FROM","WHERE","AND","OR","NOT","NULL","IS","IN","EXISTS","BETWEEN","LIKE","AS","ON","JOIN","INNER","LEFT","RIGHT",
        "FULL","OUTER","CROSS","GROUP","BY","ORDER","HAVING","UNION","ALL","DISTINCT","CASE","WHEN","THEN","ELSE","END","INSERT","INTO",
        "VALUES","UPDATE","SET","DELETE","TOP","ASC","DESC","WITH","PERCENT","TIES","ESCAPE","ANY","SOME","EXCEPT","INTERSECT","OVER",
        "PARTITION","ROWS","RANGE","UNBOUNDED","PRECEDING","FOLLOWING","CURRENT","ROW","OFFSET","FETCH","NEXT","ONLY","FIRST","DEFAULT",
        "COLLATE","CURRENT_TIMESTAMP","PRIMARY","KEY","REFERENCES","FOREIGN","CONSTRAINT","UNIQUE","CHECK","TABLE","CASCADE","NO","ACTION",
        "CLUSTERED","NONCLUSTERED","OPTION","FOR","CURRENT_USER","SESSION_USER","SYSTEM_USER","USER","APPLY","NULLS","LAST" };
    static readonly HashSet<string> Hints = new(StringComparer.OrdinalIgnoreCase) {
        "NOLOCK","ROWLOCK","UPDLOCK","HOLDLOCK","READPAST","TABLOCK","TABLOCKX","XLOCK","PAGLOCK","READUNCOMMITTED","READCOMMITTED",
        "NOWAIT","SERIALIZABLE","REPEATABLEREAD","INDEX","FORCESEEK" };
    static readonly HashSet<string> ListEnd = new(StringComparer.OrdinalIgnoreCase) {
        "FROM","INTO","WHERE","GROUP","ORDER","HAVING","UNION","EXCEPT","INTERSECT","OPTION","FOR" };

    readonly List<Tok> t; readonly Session s; readonly Frame f;
    public readonly PgQuery Q = new();
    readonly Dictionary<string, string> pars = new(StringComparer.OrdinalIgnoreCase);
    int nest;
    bool topAssign;
    string sysAlias;

    public Translator(Session s, Frame f, List<Tok> toks) { this.s = s; this.f = f; t = toks; }

    public static bool IsKeyword(Tok k) => k.K == TK.Word && Keywords.Contains(k.T);
    public static string Ident(string x) => x == "*" ? "*" : "\"" + x.ToLowerInvariant().Replace("\"", "\"\"") + "\"";
    public static string Lit(string v) => "'" + v.Replace("'", "''") + "'";

    // ---- statements -------------------------------------------------------------------------
    public PgQuery Statement(int a, int b)
    {
        switch (t[a].U)
        {
            case "INSERT": Q.Sql = Insert(a, b); break;
            case "UPDATE": Q.Sql = Update(a, b); break;
            case "DELETE": Q.Sql = Delete(a, b); break;
            case "TRUNCATE":
                { int i = a + 1; if (t[i].Is("TABLE")) i++; Q.Sql = "TRUNCATE TABLE " + Name(Chain(ref i, b)) + " RESTART IDENTITY"; break; }
            default: topAssign = t[a].Is("SELECT"); Q.Sql = Expr(a, b); break;
        }
        return Q;
    }

    string Insert(int a, int b)
    {
        int i = a + 1;
        if (i < b && t[i].Is("INTO")) i++;
        var chain = Chain(ref i, b);
        string table = Name(chain);
        string cols = "";
        if (i < b && t[i].K == TK.LParen)
        {
            int c = Lexer.Close(t, i, b);
            cols = " (" + string.Join(", ", Lexer.Split(t, i + 1, c).Select(r => Ident(t[r.b - 1].T))) + ")";
            i = c + 1;
        }
        // INSERT ... EXEC and the OUTPUT clause raise error 102 here, though SQL Server runs both.
        if (i < b && (t[i].Is("EXEC") || t[i].Is("EXECUTE") || t[i].Is("OUTPUT"))) throw new SqlError(102, "INSERT ... " + t[i].U + " is not supported by the stand-in.");
        string sql = "INSERT INTO " + table + cols + " " + Expr(i, b);
        var id = s.IdentityColumn(table);
        if (id != null) { sql += " RETURNING " + Ident(id); Q.Returning = true; }
        return sql;
    }

    string Update(int a, int b)
    {
        int i = a + 1;
        // UPDATE TOP, like DELETE TOP below, is refused here, though SQL Server accepts it.
        if (t[i].Is("TOP")) throw new SqlError(102, "UPDATE TOP is not supported by the stand-in.");
        var target = Chain(ref i, b);
        SkipHints(ref i, b);
        if (i >= b || !t[i].Is("SET")) throw new SqlError(102, "Incorrect syntax near UPDATE: SET expected.");
        i++;
        int from = Find(i, b, "FROM"), where = Find(i, b, "WHERE"), setEnd = from >= 0 ? from : where >= 0 ? where : b;
        var sets = new List<string>();
        foreach (var (x, y) in Lexer.Split(t, i, setEnd))
        {
            int j = x;
            // SET @variable inside an UPDATE is refused here, which SQL Server allows.
            if (t[j].K == TK.Var) throw new SqlError(102, "UPDATE ... SET @variable is not supported by the stand-in.");
            var col = Chain(ref j, y);
            string c = Ident(col[^1]);
            var op = t[j].T;
            string e = Expr(j + 1, y);
            sets.Add(op == "=" ? c + " = " + e : c + " = " + c + " " + op[0] + " (" + e + ")");
        }
        string set = " SET " + string.Join(", ", sets);
        string whereSql = where >= 0 ? Expr(where + 1, b) : null;
        if (from < 0) return "UPDATE " + Name(target) + set + (whereSql != null ? " WHERE " + whereSql : "");
        int fromEnd = where >= 0 ? where : b;
        var (table, refName) = FindTarget(target, from + 1, fromEnd);
        string fromSql = Expr(from + 1, fromEnd);
        if (table == null) return "UPDATE " + Name(target) + set + " FROM " + fromSql + (whereSql != null ? " WHERE " + whereSql : "");
        return "UPDATE " + table + " AS \"__u\"" + set + " FROM " + fromSql + " WHERE \"__u\".ctid = " + refName + ".ctid" + (whereSql != null ? " AND (" + whereSql + ")" : "");
    }

    string Delete(int a, int b)
    {
        int i = a + 1;
        if (t[i].Is("TOP")) throw new SqlError(102, "DELETE TOP is not supported by the stand-in.");
        if (t[i].Is("FROM")) i++;
        var target = Chain(ref i, b);
        SkipHints(ref i, b);
        if (i < b && t[i].Is("FROM"))
        {
            int from = i, where = Find(i, b, "WHERE"), fromEnd = where >= 0 ? where : b;
            var (table, refName) = FindTarget(target, from + 1, fromEnd);
            string fromSql = Expr(from + 1, fromEnd);
            string whereSql = where >= 0 ? Expr(where + 1, b) : null;
            if (table == null) throw new SqlError(4104, "The DELETE target is not in its FROM clause.");
            return "DELETE FROM " + table + " AS \"__u\" USING " + fromSql + " WHERE \"__u\".ctid = " + refName + ".ctid" + (whereSql != null ? " AND (" + whereSql + ")" : "");
        }
        return "DELETE FROM " + Name(target) + (i < b ? " " + Expr(i, b) : "");
    }

    // the table and the name the FROM clause gives to an UPDATE/DELETE target
    (string table, string refName) FindTarget(List<string> target, int a, int b)
    {
        string tn = target[^1];
        bool expect = true;
        for (int j = a; j < b;)
        {
            var k = t[j];
            if (k.K == TK.LParen) { int c = Lexer.Close(t, j, b); j = c + 1; if (expect) { expect = false; ReadAlias(ref j, b); } continue; }
            if (k.K == TK.Comma || k.Is("JOIN")) { expect = true; j++; continue; }
            if (expect && k.IsName && !IsKeyword(k))
            {
                var ch = Chain(ref j, b);
                SkipHints(ref j, b);
                string alias = ReadAlias(ref j, b);
                expect = false;
                if (target.Count == 1 && alias != null && alias.Equals(tn, StringComparison.OrdinalIgnoreCase)) return (Name(ch), Ident(alias));
                if (ch[^1].Equals(tn, StringComparison.OrdinalIgnoreCase)) return (Name(ch), alias != null ? Ident(alias) : Name(ch));
                continue;
            }
            j++;
        }
        return (null, null);
    }

    string ReadAlias(ref int j, int b)
    {
        if (j < b && t[j].Is("AS")) j++;
        if (j < b && t[j].IsName && !IsKeyword(t[j])) return t[j++].T;
        return null;
    }

    int Find(int a, int b, string word)
    {
        int d = 0;
        for (int j = a; j < b; j++)
        {
            if (t[j].K == TK.LParen) d++;
            else if (t[j].K == TK.RParen) d--;
            else if (d == 0 && t[j].Is(word)) return j;
        }
        return -1;
    }

    void SkipHints(ref int i, int b)
    {
        if (i + 1 < b && t[i].Is("WITH") && t[i + 1].K == TK.LParen && i + 2 < b && Hints.Contains(t[i + 2].T)) { i = Lexer.Close(t, i + 1, b) + 1; return; }
        if (i + 1 < b && t[i].K == TK.LParen && Hints.Contains(t[i + 1].T)) i = Lexer.Close(t, i, b) + 1;
    }

    // ---- names ------------------------------------------------------------------------------
    // reads name(.name)* with a..b and .* forms
    public List<string> Chain(ref int i, int b)
    {
        if (i >= b || !t[i].IsName) throw new SqlError(102, "Incorrect syntax near '" + (i < b ? t[i].T : "end of statement") + "'.");
        var parts = new List<string> { t[i].T };
        i++;
        while (i + 1 < b && t[i].K == TK.Dot)
        {
            var n = t[i + 1];
            if (n.K == TK.Dot) { parts.Add(null); i++; continue; }
            if (n.IsName) { parts.Add(n.T); i += 2; continue; }
            if (n.IsOp("*")) { parts.Add("*"); i += 2; continue; }
            break;
        }
        return parts;
    }

    // database-qualified chain -> "schema"."table"...; dbo. is dropped
    public string Name(List<string> p)
    {
        string schema = null;
        var rest = p;
        if (p.Count >= 3 && (p[1] == null || p[1].Equals("dbo", StringComparison.OrdinalIgnoreCase))) { schema = p[0]; rest = p.Skip(2).ToList(); }
        else if (p.Count >= 2 && p[0] != null && p[0].Equals("dbo", StringComparison.OrdinalIgnoreCase)) rest = p.Skip(1).ToList();
        if (rest.Any(x => x == null)) throw new SqlError(102, "Incorrect syntax near '.'.");
        var sys = SystemView(schema, rest);
        if (sys != null) return sys;
        return (schema != null ? Ident(schema) + "." : "") + string.Join(".", rest.Select(Ident));
    }

    string SystemView(string schema, List<string> rest)
    {
        string n = string.Join(".", rest).ToLowerInvariant();
        string sch = (schema ?? s.Db).ToLowerInvariant();
        string ci = " COLLATE public.ci";
        // Stored procedures all get id 0 and schema_id 0, and every object reports uid 1 and
        // schema dbo, where SQL Server gives each object its own values.
        string objs = $"SELECT coalesce(nullif(split_part(obj_description(c.oid, 'pg_class'), '|', 1), ''), c.relname)::varchar{ci} AS name, c.oid::int AS id, c.oid::int AS object_id, "
            + $"(CASE c.relkind WHEN 'v' THEN 'V' ELSE 'U' END)::varchar AS xtype, (CASE c.relkind WHEN 'v' THEN 'V' ELSE 'U' END)::varchar AS type, 1 AS uid, c.relnamespace::int AS schema_id "
            + $"FROM pg_class c JOIN pg_namespace ns ON ns.oid = c.relnamespace WHERE ns.nspname = {Lit(sch)} AND c.relkind IN ('r','v','p') AND c.relname <> 'sqlstub_procedures' "
            + $"UNION ALL SELECT p.name::varchar{ci}, 0, 0, 'P', 'P', 1, 0 FROM public.sqlstub_procs({Lit(sch)}) p";
        string sql = n switch
        {
            "sysobjects" or "sys.objects" => objs,
            "sys.tables" => $"SELECT * FROM ({objs}) o WHERE o.xtype = 'U'",
            "sys.procedures" => $"SELECT * FROM ({objs}) o WHERE o.xtype = 'P'",
            "sys.views" => $"SELECT * FROM ({objs}) o WHERE o.xtype = 'V'",
            "sysdatabases" or "sys.databases" => $"SELECT d.name{ci} AS name, d.dbid AS dbid, d.dbid AS database_id, d.crdate AS crdate, d.crdate AS create_date FROM public.sqlstub_databases() d",
            "information_schema.tables" => $"SELECT {Lit(schema ?? s.Db)}::varchar AS table_catalog, 'dbo'::varchar AS table_schema, o.name AS table_name, (CASE o.xtype WHEN 'V' THEN 'VIEW' ELSE 'BASE TABLE' END)::varchar AS table_type FROM ({objs}) o WHERE o.xtype <> 'P'",
            "information_schema.columns" or "syscolumns" or "sys.columns" =>
                $"SELECT {Lit(schema ?? s.Db)}::varchar AS table_catalog, 'dbo'::varchar AS table_schema, coalesce(nullif(split_part(obj_description(c.oid, 'pg_class'), '|', 1), ''), c.relname)::varchar{ci} AS table_name, "
                + $"coalesce(nullif(split_part(col_description(c.oid, a.attnum), '|', 1), ''), a.attname)::varchar{ci} AS column_name, coalesce(nullif(split_part(col_description(c.oid, a.attnum), '|', 1), ''), a.attname)::varchar{ci} AS name, "
                + $"a.attnum::int AS ordinal_position, a.attnum::int AS colid, a.attnum::int AS column_id, c.oid::int AS id, c.oid::int AS object_id, "
                + $"coalesce(nullif(regexp_replace(split_part(col_description(c.oid, a.attnum), '|', 2), '\\(.*', ''), ''), format_type(a.atttypid, NULL))::varchar AS data_type, "
                + $"(CASE WHEN a.attnotnull THEN 'NO' ELSE 'YES' END)::varchar AS is_nullable, (CASE WHEN a.atttypmod > 4 AND a.atttypid IN (1042, 1043) THEN a.atttypmod - 4 END)::int AS character_maximum_length "
                + $"FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid JOIN pg_namespace ns ON ns.oid = c.relnamespace WHERE ns.nspname = {Lit(sch)} AND c.relkind IN ('r','v') AND a.attnum > 0 AND NOT a.attisdropped AND c.relname <> 'sqlstub_procedures'",
            _ => null,
        };
        if (sql == null) return null;
        foreach (var c in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE", "COLUMN_NAME", "ORDINAL_POSITION", "DATA_TYPE", "IS_NULLABLE", "CHARACTER_MAXIMUM_LENGTH",
            "name", "id", "object_id", "xtype", "type", "uid", "schema_id", "dbid", "database_id", "crdate", "create_date", "colid", "column_id" })
            Q.Names[c.ToLowerInvariant()] = n.StartsWith("information_schema") || c.ToLowerInvariant() == c ? c : c.ToLowerInvariant();
        sysAlias = rest[^1];
        return "(" + sql + ")";
    }

    // ---- expressions ------------------------------------------------------------------------
    public string Expr(int a, int b)
    {
        var sb = new StringBuilder();
        string limit = null;
        bool collate = false;
        int i = a;
        while (i < b)
        {
            var k = t[i];
            string piece;
            bool primary = true;
            switch (k.K)
            {
                case TK.Str: piece = Lit(k.T); i++; break;
                case TK.Num: piece = k.T; i++; break;
                case TK.Hex: piece = "'\\x" + k.T + "'::bytea"; i++; break;
                case TK.Var: piece = VarRef(k.T, i + 1 < b && t[i + 1].Is("IS")); i++; break;
                case TK.LParen:
                    {
                        int c = Lexer.Close(t, i, b);
                        nest++; piece = "(" + Expr(i + 1, c) + ")"; nest--;
                        i = c + 1; break;
                    }
                case TK.Comma: piece = ","; primary = false; i++; break;
                case TK.Semi: piece = ""; primary = false; i++; break;
                case TK.Dot: throw new SqlError(102, "Incorrect syntax near '.'.");
                case TK.Op:
                    piece = k.T switch { "!=" => "<>", "!<" => ">=", "!>" => "<=", _ => k.T };
                    primary = false; i++; break;
                default:
                    if (k.K == TK.Word && Keywords.Contains(k.T) && !((k.Is("LEFT") || k.Is("RIGHT")) && i + 1 < b && t[i + 1].K == TK.LParen))
                    {
                        primary = false;
                        switch (k.U)
                        {
                            case "SELECT": piece = Select(ref i, b, ref limit); break;
                            // LIKE always ignores case here, whatever the collation, and ILIKE
                            // does not read SQL Server's [ ] character ranges.
                            case "LIKE": piece = "ILIKE"; collate = true; i++; break;
                            case "WITH" when i + 2 < b && t[i + 1].K == TK.LParen && Hints.Contains(t[i + 2].T):
                                piece = ""; i = Lexer.Close(t, i + 1, b) + 1; break;
                            case "INTO" when i + 1 < b && t[i + 1].IsName && t[i + 1].T.StartsWith('#'): piece = "INTO TEMP"; i++; break;
                            // A COLLATE clause is dropped, so an explicit collation has no effect
                            // here.
                            case "COLLATE": piece = ""; i += 2; break;
                            case "CURRENT_TIMESTAMP": piece = "public.sqlstub_getdate()"; primary = true; i++; break;
                            case "CURRENT_USER" or "SESSION_USER" or "SYSTEM_USER" or "USER": piece = Lit(s.User); primary = true; i++; break;
                            case "NULL": piece = "NULL"; primary = true; i++; break;
                            default: piece = k.U; i++; break;
                        }
                        break;
                    }
                    {
                        var chain = Chain(ref i, b);
                        if (i < b && t[i].K == TK.LParen && !(i + 1 < b && Hints.Contains(t[i + 1].T) && t[i + 1].K == TK.Word))
                        {
                            int c = Lexer.Close(t, i, b);
                            nest++; piece = Func(chain, i + 1, c); nest--;
                            i = c + 1;
                        }
                        else
                        {
                            piece = Name(chain);
                            SkipHints(ref i, b);
                            if (sysAlias != null && !(i < b && (t[i].Is("AS") || t[i].IsName && !IsKeyword(t[i])))) piece += " AS " + Ident(sysAlias);
                            sysAlias = null;
                        }
                    }
                    break;
            }
            if (piece.Length == 0) continue;
            if (sb.Length > 0) sb.Append(' ');
            sb.Append(piece);
            if (primary && collate) { sb.Append(" COLLATE \"default\""); collate = false; }
        }
        if (limit != null) sb.Append(" LIMIT ").Append(limit);
        return sb.ToString();
    }

    string Select(ref int i, int b, ref string limit)
    {
        var sb = new StringBuilder("SELECT");
        bool top = nest == 0 && topAssign;
        topAssign = false;
        i++;
        if (i < b && (t[i].Is("DISTINCT") || t[i].Is("ALL"))) { sb.Append(' ').Append(t[i].U); i++; }
        if (i < b && t[i].Is("TOP"))
        {
            i++;
            if (t[i].K == TK.LParen) { int c = Lexer.Close(t, i, b); limit = Expr(i + 1, c); i = c + 1; }
            else { limit = Expr(i, i + 1); i++; }
            if (i < b && t[i].Is("PERCENT"))
            {
                // TOP n PERCENT raises an error here for any n but 100, while SQL Server returns
                // that share of rows.
                if (limit != "100") throw new SqlError(102, "TOP n PERCENT is not supported by the stand-in.");
                limit = null; i++;
            }
            // WITH TIES is skipped, so only n rows come back even when more tie, unlike SQL
            // Server.
            if (i + 1 < b && t[i].Is("WITH") && t[i + 1].Is("TIES")) i += 2;
        }
        int end = i, d = 0;
        for (; end < b; end++)
        {
            if (t[end].K == TK.LParen) d++;
            else if (t[end].K == TK.RParen) d--;
            else if (d == 0 && t[end].K == TK.Word && ListEnd.Contains(t[end].T)) break;
        }
        var items = new List<string>();
        foreach (var (x, y) in Lexer.Split(t, i, end))
        {
            if (x >= y) throw new SqlError(102, "Incorrect syntax near ','.");
            if (t[x].K == TK.Var && y - x > 2 && t[x + 1].IsOp("="))
            {
                if (!top) throw new SqlError(102, "A variable assignment is not allowed here.");
                (Q.Assign ??= new()).Add(t[x].T);
                items.Add(Expr(x + 2, y) + " AS \"?column?\"");
                continue;
            }
            if (y - x > 2 && (t[x].IsName && !IsKeyword(t[x]) || t[x].K == TK.Str) && t[x + 1].IsOp("="))
            {
                items.Add(Expr(x + 2, y) + " AS " + Alias(t[x].T));
                continue;
            }
            string alias = null; int ee = y;
            var last = t[y - 1];
            if (y - x >= 2 && (last.K == TK.QIdent || last.K == TK.Str || (last.K == TK.Word && !IsKeyword(last))) && t[y - 2].K != TK.Dot)
            {
                var prev = t[y - 2];
                if (prev.Is("AS")) { alias = last.T; ee = y - 2; }
                else if (prev.K is TK.Word or TK.QIdent or TK.Num or TK.Str or TK.RParen or TK.Var or TK.Hex && !(prev.K == TK.Word && IsKeyword(prev) && !prev.Is("END") && !prev.Is("NULL")))
                { alias = last.T; ee = y - 1; }
            }
            string e = Expr(x, ee);
            if (alias != null) items.Add(e + " AS " + Alias(alias));
            else if (nest == 0 && !Plain(x, ee)) items.Add(e + " AS \"?column?\"");
            else items.Add(e);
        }
        sb.Append(' ').Append(string.Join(", ", items));
        i = end;
        return sb.ToString();
    }

    string Alias(string a) { Q.Names.TryAdd(a.ToLowerInvariant(), a); return Ident(a); }

    bool Plain(int a, int b)
    {
        if (b - a == 1 && t[a].IsOp("*")) return true;
        for (int j = a; j < b; j++)
        {
            bool name = (j - a) % 2 == 0;
            if (name ? !(t[j].IsName && !IsKeyword(t[j]) || (j == b - 1 && t[j].IsOp("*"))) : t[j].K != TK.Dot) return false;
        }
        return (b - a) % 2 == 1;
    }

    // ---- variables --------------------------------------------------------------------------
    string VarRef(string name, bool beforeIs)
    {
        if (name.StartsWith("@@"))
        {
            switch (name.ToUpperInvariant())
            {
                case "@@IDENTITY": return Param(s.LastIdentity, NpgsqlDbType.Numeric);
                case "@@ROWCOUNT": return Param(s.RowCount, NpgsqlDbType.Integer);
                case "@@ERROR": return Param(s.LastError, NpgsqlDbType.Integer);
                case "@@TRANCOUNT": return Param(s.TranCount, NpgsqlDbType.Integer);
                case "@@SPID": return Param(s.Spid, NpgsqlDbType.Integer);
                // @@FETCH_STATUS is always -1 and @@DATEFIRST always 7, whatever the session's
                // cursors or SET DATEFIRST.
                case "@@FETCH_STATUS": return Param(-1, NpgsqlDbType.Integer);
                case "@@DATEFIRST": return Param(7, NpgsqlDbType.Integer);
                case "@@VERSION": return Param("SQL Server stand-in on PostgreSQL", NpgsqlDbType.Text);
                case "@@SERVERNAME": return Param("SQLSTUB", NpgsqlDbType.Text);
                default: throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
            }
        }
        if (f == null || !f.Vars.TryGetValue(name, out var v)) throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
        if (!pars.TryGetValue(name, out var p)) pars[name] = p = Param(v.Value, v.Type.Npg);
        return beforeIs && v.Type.Npg == NpgsqlDbType.Unknown ? "CAST(" + p + " AS text)" : p;   // IS NULL needs a decided type
    }

    string Param(object v, NpgsqlDbType ty)
    {
        var p = new NpgsqlParameter { Value = v ?? DBNull.Value };
        if (ty == NpgsqlDbType.Unknown && v != null && v is not string) p.Value = TType.Str(v);
        p.NpgsqlDbType = ty;
        Q.Params.Add(p);
        return "$" + Q.Params.Count;
    }

    // ---- functions --------------------------------------------------------------------------
    string Func(List<string> chain, int a, int b)
    {
        string name = (chain.Count == 2 && chain[0].Equals("dbo", StringComparison.OrdinalIgnoreCase) ? chain[1] : string.Join(".", chain)).ToLowerInvariant();
        var args = a < b ? Lexer.Split(t, a, b) : new List<(int a, int b)>();
        string A(int n) => n < args.Count ? Expr(args[n].a, args[n].b) : throw new SqlError(174, $"The {name} function requires more arguments.");
        string Part(int n) => n < args.Count ? Lexer.Text0(t, args[n]).ToLowerInvariant().Trim('\'') : throw new SqlError(174, $"The {name} function requires more arguments.");
        string Txt(int n) => "CAST(" + A(n) + " AS text)";
        string Ts(int n) => "CAST(" + A(n) + " AS timestamp)";
        switch (name)
        {
            case "isnull": return "coalesce(" + A(0) + ", " + A(1) + ")";
            case "getdate" or "sysdatetime" or "current_timestamp": return "public.sqlstub_getdate()";
            case "getutcdate" or "sysutcdatetime": return "(public.sqlstub_getdate() AT TIME ZONE current_setting('TimeZone') AT TIME ZONE 'UTC')";
            case "convert" or "try_convert":
                {
                    int j = args[0].a; var ty = TType.Parse(t, ref j, args[0].b);
                    string style = args.Count > 2 ? Lexer.Text0(t, args[2]) : null;
                    return Cast(A(1), ty, style);
                }
            case "cast" or "try_cast":
                {
                    int asAt = -1, d = 0;
                    for (int j = a; j < b; j++) { if (t[j].K == TK.LParen) d++; else if (t[j].K == TK.RParen) d--; else if (d == 0 && t[j].Is("AS")) asAt = j; }
                    if (asAt < 0) throw new SqlError(102, "Incorrect syntax near 'CAST'.");
                    int j2 = asAt + 1; var ty = TType.Parse(t, ref j2, b);
                    return Cast(Expr(a, asAt), ty, null);
                }
            case "charindex":
                if (args.Count > 2) return $"(CASE WHEN strpos(lower(substr({Txt(1)}, {A(2)})) COLLATE \"default\", lower({Txt(0)})) > 0 THEN strpos(lower(substr({Txt(1)}, {A(2)})) COLLATE \"default\", lower({Txt(0)})) + ({A(2)}) - 1 ELSE 0 END)";
                // CHARINDEX always ignores case here, whatever the collation.
                return $"strpos(lower({Txt(1)}) COLLATE \"default\", lower({Txt(0)}))";
            case "patindex":
                // PATINDEX gives only 1 or 0 here, never the position of the match as SQL Server
                // does.
                return $"(CASE WHEN {Txt(1)} COLLATE \"default\" ILIKE {A(0)} THEN 1 ELSE 0 END)";
            case "replace": return $"replace({Txt(0)} COLLATE \"default\", {Txt(1)}, {Txt(2)})";
            case "substring": return $"substr({Txt(0)}, {A(1)}, {A(2)})";
            case "len": return $"length(rtrim({Txt(0)}))";
            case "datalength": return $"octet_length({A(0)})";
            case "left" or "right": return $"{name}({Txt(0)}, {A(1)})";
            case "ltrim" or "rtrim" or "upper" or "lower" or "reverse": return $"{name}({Txt(0)})";
            case "iif": return $"(CASE WHEN {A(0)} THEN {A(1)} ELSE {A(2)} END)";
            case "round":
                {
                    bool trunc = args.Count > 2 && Lexer.Text0(t, args[2]) != "0";
                    return $"{(trunc ? "trunc" : "round")}(CAST({A(0)} AS numeric), {A(1)})";
                }
            case "ceiling": return $"ceil({A(0)})";
            case "log": return args.Count > 1 ? $"log({A(1)}, {A(0)})" : $"ln({A(0)})";
            case "log10": return $"log({A(0)})";
            case "square": return $"power({A(0)}, 2)";
            // A seed passed to RAND is ignored here.
            case "rand": return "random()";
            case "newid": return "gen_random_uuid()";
            case "replicate": return $"repeat({Txt(0)}, {A(1)})";
            case "space": return $"repeat(' ', {A(0)})";
            case "char" or "nchar": return $"chr({A(0)})";
            case "unicode": return $"ascii({Txt(0)})";
            case "str":
                // A number too wide for the length is cut short by lpad here, where SQL Server
                // returns asterisks.
                return $"lpad(CAST(round(CAST({A(0)} AS numeric), {(args.Count > 2 ? A(2) : "0")}) AS text), {(args.Count > 1 ? A(1) : "10")})";
            case "stuff": return $"overlay({Txt(0)} placing {Txt(3)} from {A(1)} for {A(2)})";
            case "isnumeric": return $"(CASE WHEN {Txt(0)} COLLATE \"default\" ~ '^\\s*[-+]?([0-9]+\\.?[0-9]*|\\.[0-9]+)\\s*$' THEN 1 ELSE 0 END)";
            case "isdate": return $"(CASE WHEN public.sqlstub_isdate({Txt(0)}) THEN 1 ELSE 0 END)";
            case "datediff": return DateDiff(Part(0), Ts(1), Ts(2));
            case "dateadd": return DateAdd(Part(0), A(1), Ts(2));
            case "datepart": return DatePart(Part(0), Ts(1));
            case "datename":
                return Part(0) switch
                {
                    "month" or "mm" or "m" => $"trim(to_char({Ts(1)}, 'Month'))",
                    "weekday" or "dw" => $"trim(to_char({Ts(1)}, 'Day'))",
                    _ => $"CAST({DatePart(Part(0), Ts(1))} AS text)",
                };
            case "year" or "month" or "day": return DatePart(name, Ts(0));
            case "object_id": return $"public.sqlstub_object_id({Lit(s.Db.ToLowerInvariant())}, {Txt(0)})";
            case "db_name": return Lit(s.Db);
            // DB_ID gives 1 with no argument and 1 or null with one, not the database's real id.
            case "db_id": return args.Count == 0 ? "1" : $"(SELECT 1 FROM pg_namespace WHERE nspname = lower({Txt(0)}))";
            case "user_name" or "suser_sname" or "suser_name": return Lit(s.User);
            case "host_name": return Lit(s.Host);
            case "app_name": return Lit(s.App);
            // IDENT_CURRENT ignores its table name and returns this session's last identity, while
            // SQL Server returns that table's last identity from any session.
            case "scope_identity" or "ident_current": return Param(s.LastIdentity, NpgsqlDbType.Numeric);
            case "error_message": return Param(f?.Caught?.Message, NpgsqlDbType.Text);
            case "error_number": return Param(f?.Caught?.Number, NpgsqlDbType.Integer);
            case "error_severity": return Param((int?)f?.Caught?.Class, NpgsqlDbType.Integer);
            // ERROR_STATE and ERROR_LINE give 1 for any caught error instead of the real values.
            case "error_state": return Param(f?.Caught != null ? 1 : null, NpgsqlDbType.Integer);
            case "error_line": return Param(f?.Caught != null ? 1 : null, NpgsqlDbType.Integer);
            case "error_procedure": return Param(f?.ProcName, NpgsqlDbType.Text);
            case "count_big": return "count(" + (a < b ? Expr(a, b) : "") + ")";
        }
        if (chain.Count > 1) throw new SqlError(4121, $"Cannot find either column \"{chain[0]}\" or the user-defined function or aggregate \"{string.Join(".", chain)}\", or the name is ambiguous.");
        return name + "(" + (a < b ? Expr(a, b) : "") + ")";
    }

    static readonly Dictionary<string, string> Styles = new()
    {
        ["0"] = "Mon DD YYYY HH12:MIAM", ["100"] = "Mon DD YYYY HH12:MIAM", ["1"] = "MM/DD/YY", ["101"] = "MM/DD/YYYY", ["2"] = "YY.MM.DD", ["102"] = "YYYY.MM.DD",
        ["3"] = "DD/MM/YY", ["103"] = "DD/MM/YYYY", ["4"] = "DD.MM.YY", ["104"] = "DD.MM.YYYY", ["5"] = "DD-MM-YY", ["105"] = "DD-MM-YYYY",
        ["8"] = "HH24:MI:SS", ["108"] = "HH24:MI:SS", ["10"] = "MM-DD-YY", ["110"] = "MM-DD-YYYY", ["11"] = "YY/MM/DD", ["111"] = "YYYY/MM/DD",
        ["12"] = "YYMMDD", ["112"] = "YYYYMMDD", ["14"] = "HH24:MI:SS:MS", ["114"] = "HH24:MI:SS:MS", ["20"] = "YYYY-MM-DD HH24:MI:SS", ["120"] = "YYYY-MM-DD HH24:MI:SS",
        ["21"] = "YYYY-MM-DD HH24:MI:SS.MS", ["121"] = "YYYY-MM-DD HH24:MI:SS.MS", ["23"] = "YYYY-MM-DD", ["24"] = "HH24:MI:SS", ["25"] = "YYYY-MM-DD HH24:MI:SS.MS",
        ["126"] = "YYYY-MM-DD\"T\"HH24:MI:SS.MS", ["127"] = "YYYY-MM-DD\"T\"HH24:MI:SS.MS",
    };

    string Cast(string e, TType ty, string style)
    {
        // A style is used only when formatting into a string; SQL Server also reads it when
        // converting a string to a date.
        if (ty.IsString && style != null && Styles.TryGetValue(style.Trim(), out var fmt))
        {
            string r = $"to_char(CAST({e} AS timestamp), '{fmt}')";
            return ty.Len > 0 ? $"left({r}, {ty.Len})" : r;
        }
        // A string such as '1.5' is truncated to 1 here when cast to an integer type, where SQL
        // Server raises a conversion error.
        if (ty.IsIntFamily) return $"CAST(trunc(CAST({e} AS numeric)) AS {ty.Pg})";
        if (ty.Name == "bit") return $"(CASE WHEN CAST({e} AS numeric) <> 0 THEN 1 WHEN CAST({e} AS numeric) = 0 THEN 0 END)::smallint";
        if (ty.IsString && ty.Len > 0) return $"CAST(CAST({e} AS text) AS {ty.Pg})";
        return $"CAST({e} AS {ty.Pg})";
    }

    static string DateDiff(string part, string x, string y) => part switch
    {
        "year" or "yy" or "yyyy" => $"CAST(date_part('year', {y}) - date_part('year', {x}) AS integer)",
        "quarter" or "qq" or "q" => $"CAST((date_part('year', {y}) - date_part('year', {x})) * 4 + date_part('quarter', {y}) - date_part('quarter', {x}) AS integer)",
        "month" or "mm" or "m" => $"CAST((date_part('year', {y}) - date_part('year', {x})) * 12 + date_part('month', {y}) - date_part('month', {x}) AS integer)",
        "day" or "dd" or "d" or "dayofyear" or "dy" or "y" => $"(CAST({y} AS date) - CAST({x} AS date))",
        "week" or "wk" or "ww" => $"(((CAST({y} AS date) - CAST(date_part('dow', {y}) AS integer)) - (CAST({x} AS date) - CAST(date_part('dow', {x}) AS integer))) / 7)",
        "hour" or "hh" => $"CAST(floor(date_part('epoch', date_trunc('hour', {y}) - date_trunc('hour', {x})) / 3600) AS integer)",
        "minute" or "mi" or "n" => $"CAST(floor(date_part('epoch', date_trunc('minute', {y}) - date_trunc('minute', {x})) / 60) AS integer)",
        "second" or "ss" or "s" => $"CAST(date_part('epoch', date_trunc('second', {y}) - date_trunc('second', {x})) AS integer)",
        "millisecond" or "ms" => $"CAST(date_part('epoch', {y} - {x}) * 1000 AS integer)",
        _ => throw new SqlError(155, $"'{part}' is not a recognized datediff option."),
    };

    static string DateAdd(string part, string n, string d)
    {
        string unit = part switch
        {
            "year" or "yy" or "yyyy" => "1 year", "quarter" or "qq" or "q" => "3 months", "month" or "mm" or "m" => "1 month",
            "day" or "dd" or "d" or "dayofyear" or "dy" or "y" or "weekday" or "dw" or "w" => "1 day", "week" or "wk" or "ww" => "7 days",
            "hour" or "hh" => "1 hour", "minute" or "mi" or "n" => "1 minute", "second" or "ss" or "s" => "1 second", "millisecond" or "ms" => "1 millisecond",
            _ => throw new SqlError(155, $"'{part}' is not a recognized dateadd option."),
        };
        return $"({d} + trunc(CAST({n} AS numeric)) * interval '{unit}')";
    }

    static string DatePart(string part, string d) => part switch
    {
        "year" or "yy" or "yyyy" => $"CAST(date_part('year', {d}) AS integer)",
        "quarter" or "qq" or "q" => $"CAST(date_part('quarter', {d}) AS integer)",
        "month" or "mm" or "m" => $"CAST(date_part('month', {d}) AS integer)",
        "dayofyear" or "dy" or "y" => $"CAST(date_part('doy', {d}) AS integer)",
        "day" or "dd" or "d" => $"CAST(date_part('day', {d}) AS integer)",
        "week" or "wk" or "ww" => $"CAST(date_part('week', {d}) AS integer)",
        "weekday" or "dw" => $"CAST(date_part('dow', {d}) + 1 AS integer)",
        "hour" or "hh" => $"CAST(date_part('hour', {d}) AS integer)",
        "minute" or "mi" or "n" => $"CAST(date_part('minute', {d}) AS integer)",
        "second" or "ss" or "s" => $"CAST(floor(date_part('second', {d})) AS integer)",
        "millisecond" or "ms" => $"CAST(floor(date_part('milliseconds', {d})) AS integer) % 1000",
        _ => throw new SqlError(155, $"'{part}' is not a recognized datepart option."),
    };
}
