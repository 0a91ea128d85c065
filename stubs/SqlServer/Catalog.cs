// Stands in for SQL Server: its catalog - databases as PostgreSQL schemas, names in their T-SQL case, kept procedures.
using System.Collections.Concurrent;
using Npgsql;

namespace SqlServer;

sealed class ColMeta { public string Name; public TType Type; public bool Identity; }

sealed class ProcParam { public string Name; public TType Type; public bool Output, HasDefault; public List<Tok> Default; }

sealed class Proc { public string Name; public List<ProcParam> Params = new(); public List<Stmt> Body; }

static class Catalog
{
    public static string PgConn;
    static readonly ConcurrentDictionary<uint, Dictionary<short, ColMeta>> tables = new();
    static readonly ConcurrentDictionary<string, string> identity = new();
    static readonly ConcurrentDictionary<string, Proc> procs = new();
    static volatile Dictionary<string, string> names;

    public static void Invalidate() { tables.Clear(); identity.Clear(); procs.Clear(); names = null; }

    /// <summary>
    /// GETDATE here is cut to hundredths of a second, unlike SQL Server, whose datetime rounds to
    /// steps of .000, .003 and .007 seconds. OBJECT_ID here gives 0 for a kept procedure, where SQL
    /// Server gives the procedure's own object id.
    /// </summary>
    public const string Setup = """
        DO $$ BEGIN
          IF NOT EXISTS (SELECT 1 FROM pg_collation WHERE collname = 'ci' AND collnamespace = 'public'::regnamespace) THEN
            CREATE COLLATION public.ci (provider = icu, locale = 'und-u-ks-level2', deterministic = false);
          END IF;
        END $$;
        CREATE OR REPLACE FUNCTION public.sqlstub_concat(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1 || $2';
        CREATE OR REPLACE FUNCTION public.sqlstub_tsadd(timestamp, numeric) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1 + $2 * interval ''1 day''';
        CREATE OR REPLACE FUNCTION public.sqlstub_tssub(timestamp, numeric) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1 - $2 * interval ''1 day''';
        DO $$ BEGIN
          IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '+' AND oprleft = 'text'::regtype AND oprright = 'text'::regtype) THEN
            CREATE OPERATOR public.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = public.sqlstub_concat);
          END IF;
          IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '+' AND oprleft = 'timestamp'::regtype AND oprright = 'numeric'::regtype) THEN
            CREATE OPERATOR public.+ (LEFTARG = timestamp, RIGHTARG = numeric, FUNCTION = public.sqlstub_tsadd);
            CREATE OPERATOR public.- (LEFTARG = timestamp, RIGHTARG = numeric, FUNCTION = public.sqlstub_tssub);
          END IF;
        END $$;
        CREATE OR REPLACE FUNCTION public.sqlstub_getdate() RETURNS timestamp LANGUAGE sql STABLE
          AS 'SELECT CAST(to_timestamp(floor(extract(epoch FROM statement_timestamp()) * 100) / 100) AS timestamp)';
        CREATE OR REPLACE FUNCTION public.sqlstub_isdate(text) RETURNS boolean LANGUAGE plpgsql IMMUTABLE
          AS $$ BEGIN PERFORM CAST($1 AS timestamp); RETURN true; EXCEPTION WHEN others THEN RETURN false; END $$;
        CREATE OR REPLACE FUNCTION public.sqlstub_procs(s text) RETURNS TABLE(name text) LANGUAGE plpgsql STABLE AS $$
        BEGIN
          IF to_regclass(quote_ident(s) || '.sqlstub_procedures') IS NOT NULL THEN
            RETURN QUERY EXECUTE format('SELECT CAST(name AS text) FROM %I.sqlstub_procedures', s);
          END IF;
        END $$;
        CREATE OR REPLACE FUNCTION public.sqlstub_databases() RETURNS TABLE(name text, dbid int, crdate timestamp) LANGUAGE sql STABLE AS $$
          SELECT split_part(d, '|', 1), CAST(n.oid AS int), CAST(nullif(split_part(d, '|', 2), '') AS timestamp)
          FROM pg_namespace n, obj_description(n.oid, 'pg_namespace') d WHERE d LIKE '%|%' ORDER BY 2
        $$;
        CREATE OR REPLACE FUNCTION public.sqlstub_object_id(s text, n text) RETURNS int LANGUAGE plpgsql STABLE AS $$
        DECLARE p text[]; r int;
        BEGIN
          p := string_to_array(replace(replace(n, '[', ''), ']', ''), '.');
          IF p[array_length(p, 1)] LIKE '#%' THEN
            SELECT CAST(c.oid AS int) INTO r FROM pg_class c WHERE c.relname = lower(p[array_length(p, 1)]) AND c.relnamespace = pg_my_temp_schema();
            RETURN r;
          END IF;
          IF array_length(p, 1) >= 3 THEN s := lower(p[1]); END IF;
          SELECT CAST(c.oid AS int) INTO r FROM pg_class c JOIN pg_namespace ns ON ns.oid = c.relnamespace
            WHERE ns.nspname = s AND c.relname = lower(p[array_length(p, 1)]);
          IF r IS NULL AND to_regclass(quote_ident(s) || '.sqlstub_procedures') IS NOT NULL THEN
            EXECUTE format('SELECT 0 FROM %I.sqlstub_procedures WHERE name = $1', s) INTO r USING p[array_length(p, 1)];
          END IF;
          RETURN r;
        END $$;
        """;

    public static void Prepare()
    {
        var b = new NpgsqlConnectionStringBuilder(PgConn);
        string db = b.Database ?? "erp";
        var adm = new NpgsqlConnectionStringBuilder(PgConn) { Database = "postgres", Pooling = false };
        using (var c = new NpgsqlConnection(adm.ConnectionString))
        {
            c.Open();
            using var q = new NpgsqlCommand("SELECT 1 FROM pg_database WHERE datname = $1", c) { Parameters = { new() { Value = db } } };
            if (q.ExecuteScalar() == null)
                new NpgsqlCommand($"CREATE DATABASE \"{db}\" ENCODING 'UTF8' TEMPLATE template0", c).ExecuteNonQuery();
        }
        using (var c = new NpgsqlConnection(PgConn))
        {
            c.Open();
            new NpgsqlCommand("SELECT pg_advisory_lock(4711)", c).ExecuteNonQuery();
            new NpgsqlCommand(Setup, c).ExecuteNonQuery();
            if (!SchemaExists(c, "master")) new NpgsqlCommand(string.Join(";", CreateSchema("master")), c).ExecuteNonQuery();
            new NpgsqlCommand("SELECT pg_advisory_unlock(4711)", c).ExecuteNonQuery();
        }
    }

    public static bool SchemaExists(NpgsqlConnection c, string db)
    {
        using var q = new NpgsqlCommand("SELECT 1 FROM pg_namespace WHERE nspname = $1", c) { Parameters = { new() { Value = db.ToLowerInvariant() } } };
        return q.ExecuteScalar() != null;
    }

    // canonical name of an existing database (schema), or null
    public static string DbName(NpgsqlConnection c, string db)
    {
        using var q = new NpgsqlCommand("SELECT coalesce(obj_description(oid, 'pg_namespace'), nspname) FROM pg_namespace WHERE nspname = $1", c) { Parameters = { new() { Value = db.ToLowerInvariant() } } };
        var r = q.ExecuteScalar() as string;
        return r == null ? null : r.Contains('|') ? r.Split('|')[0] : db;
    }

    public static string[] CreateSchema(string db)
    {
        string s = Translator.Ident(db);
        return new[] { $"CREATE SCHEMA {s}", $"COMMENT ON SCHEMA {s} IS {Translator.Lit(db + "|" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"))}",
            $"CREATE TABLE {s}.sqlstub_procedures (name varchar(128) COLLATE public.ci PRIMARY KEY, body text NOT NULL)" };
    }

    // the column behind (table oid, attribute number) of a result field
    public static ColMeta Column(NpgsqlConnection c, NpgsqlTransaction tx, uint oid, int attnum)
    {
        if (oid == 0 || attnum <= 0) return null;
        if (!tables.TryGetValue(oid, out var cols) || !cols.ContainsKey((short)attnum))
        {
            cols = new Dictionary<short, ColMeta>();
            using var q = new NpgsqlCommand("SELECT attnum, attname, col_description(attrelid, attnum), attidentity <> '', format_type(atttypid, atttypmod) FROM pg_attribute WHERE attrelid = $1 AND attnum > 0 AND NOT attisdropped", c, tx);
            q.Parameters.Add(new NpgsqlParameter { Value = oid, NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Oid });
            using (var rd = q.ExecuteReader())
                while (rd.Read())
                {
                    var m = new ColMeta { Name = rd.GetString(1), Identity = rd.GetBoolean(3) };
                    if (!rd.IsDBNull(2))
                    {
                        var parts = rd.GetString(2).Split('|');
                        m.Name = parts[0];
                        if (parts.Length > 1) try { m.Type = TType.FromText(parts[1]); } catch (SqlError) { }
                    }
                    cols[rd.GetInt16(0)] = m;
                }
            tables[oid] = cols;
        }
        return cols.TryGetValue((short)attnum, out var r) ? r : null;
    }

    // T-SQL spelling of a lower-case name, from every column and table comment
    public static string Canonical(NpgsqlConnection c, NpgsqlTransaction tx, string lower)
    {
        var n = names;
        if (n == null)
        {
            n = new Dictionary<string, string>();
            using var q = new NpgsqlCommand("SELECT split_part(d, '|', 1) FROM (SELECT col_description(attrelid, attnum) d FROM pg_attribute a JOIN pg_class r ON r.oid = a.attrelid "
                + "JOIN pg_namespace ns ON ns.oid = r.relnamespace WHERE attnum > 0 AND ns.nspname NOT IN ('pg_catalog', 'information_schema') "
                + "UNION ALL SELECT obj_description(oid, 'pg_class') FROM pg_class) x WHERE d IS NOT NULL", c, tx);
            using (var rd = q.ExecuteReader())
                while (rd.Read()) n.TryAdd(rd.GetString(0).ToLowerInvariant(), rd.GetString(0));
            names = n;
        }
        return n.TryGetValue(lower, out var r) ? r : null;
    }

    public static string Identity(NpgsqlConnection c, NpgsqlTransaction tx, string schema, string tableSql)
    {
        string key = schema + "|" + tableSql;
        if (identity.TryGetValue(key, out var r)) return r.Length == 0 ? null : r;
        using var q = new NpgsqlCommand("SELECT attname FROM pg_attribute WHERE attrelid = to_regclass($1) AND attidentity <> '' LIMIT 1", c, tx) { Parameters = { new() { Value = tableSql } } };
        r = q.ExecuteScalar() as string ?? "";
        if (!tableSql.Contains("\"#")) identity[key] = r;
        return r.Length == 0 ? null : r;
    }

    public static Proc GetProc(NpgsqlConnection c, NpgsqlTransaction tx, string schema, string name)
    {
        string key = schema + "." + name.ToLowerInvariant();
        if (procs.TryGetValue(key, out var p)) return p;
        string table = Translator.Ident(schema) + ".sqlstub_procedures";
        using (var ex = new NpgsqlCommand("SELECT to_regclass($1) IS NOT NULL", c, tx) { Parameters = { new() { Value = table } } })
            if (!(bool)ex.ExecuteScalar()) return null;
        using var q = new NpgsqlCommand($"SELECT body FROM {table} WHERE name = $1", c, tx) { Parameters = { new() { Value = name } } };
        if (q.ExecuteScalar() is not string body) return null;
        p = ParseProc(body);
        procs[key] = p;
        return p;
    }

    public static void ForgetProc(string schema, string name) => procs.TryRemove(schema + "." + name.ToLowerInvariant(), out _);

    // CREATE|ALTER PROC[EDURE] name [(] @p type [= default] [OUTPUT], ... [)] [WITH ...] AS body
    public static Proc ParseProc(string text)
    {
        var t = Lexer.Lex(text);
        int i = t.FindIndex(x => x.Is("PROC") || x.Is("PROCEDURE")) + 1;
        var tr = new Translator(null, null, t);
        var chain = tr.Chain(ref i, t.Count);
        var p = new Proc { Name = chain[^1] };
        if (i < t.Count && t[i].K == TK.Semi) i += 2;
        bool paren = i < t.Count && t[i].K == TK.LParen;
        int end = paren ? Lexer.Close(t, i, t.Count) : i;
        if (!paren) { int d = 0; while (end < t.Count && !(d == 0 && (t[end].Is("AS") && t[end - 1].K != TK.Var || t[end].Is("WITH")))) { if (t[end].K == TK.LParen) d++; else if (t[end].K == TK.RParen) d--; end++; } }
        if (end > i + (paren ? 1 : 0))
            foreach (var (a, b) in Lexer.Split(t, paren ? i + 1 : i, end))
            {
                int j = a;
                var pp = new ProcParam { Name = t[j++].T };
                if (t[j].Is("AS")) j++;
                pp.Type = TType.Parse(t, ref j, b);
                if (j < b && t[j].Is("VARYING")) j++;
                if (j < b && t[j].IsOp("="))
                {
                    j++; int s = j;
                    while (j < b && !(t[j].Is("OUT") || t[j].Is("OUTPUT") || t[j].Is("READONLY"))) j++;
                    pp.HasDefault = true; pp.Default = t.GetRange(s, j - s);
                }
                while (j < b) { if (t[j].Is("OUT") || t[j].Is("OUTPUT")) pp.Output = true; j++; }
                p.Params.Add(pp);
            }
        i = paren ? end + 1 : end;
        while (i < t.Count && !t[i].Is("AS")) i++;
        if (i >= t.Count) throw new SqlError(102, "Incorrect syntax: CREATE PROCEDURE needs AS.");
        p.Body = Parser.Parse(text.Substring(t[i].End));
        return p;
    }
}
