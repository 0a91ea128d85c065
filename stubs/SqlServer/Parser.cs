// Stands in for SQL Server: splits T-SQL text into statements and control-flow blocks.
namespace SqlServer;

abstract class Stmt { }
sealed class SimpleStmt : Stmt { public List<Tok> T; public string Src; public string Kw => T[0].K == TK.Word ? T[0].U : ""; }
sealed class BlockStmt : Stmt { public List<Stmt> Body = new(); }
sealed class IfStmt : Stmt { public SimpleStmt Cond; public Stmt Then, Else; }
sealed class WhileStmt : Stmt { public SimpleStmt Cond; public Stmt Body; }
sealed class TryStmt : Stmt { public BlockStmt Try, Catch; }

sealed class Parser
{
    static readonly HashSet<string> Starts = new(StringComparer.OrdinalIgnoreCase) {
        "SELECT","INSERT","UPDATE","DELETE","DECLARE","SET","IF","ELSE","WHILE","BEGIN","END","RETURN","PRINT","EXEC","EXECUTE",
        "CREATE","DROP","ALTER","USE","TRUNCATE","BACKUP","RESTORE","COMMIT","ROLLBACK","SAVE","BREAK","CONTINUE","RAISERROR",
        "THROW","GRANT","DENY","REVOKE","GO","WITH","MERGE","CHECKPOINT","DBCC","OPEN","CLOSE","FETCH","DEALLOCATE","GOTO","WAITFOR" };

    readonly List<Tok> t; readonly string src; int p;
    Parser(string s) { src = s; t = Lexer.Lex(s); }

    public static List<Stmt> Parse(string sql)
    {
        var ps = new Parser(sql);
        var r = new List<Stmt>();
        while (ps.p < ps.t.Count) { var s = ps.Statement(); if (s != null) r.Add(s); }
        return r;
    }

    // the tokens of one statement given as its own text (procedure bodies keep their source)
    public static SimpleStmt Simple(string sql) => new() { T = Lexer.Lex(sql), Src = sql };

    Tok Peek(int k = 0) => p + k < t.Count ? t[p + k] : null;

    Stmt Statement()
    {
        var k = Peek();
        if (k.K == TK.Semi) { p++; return null; }
        // GO is skipped here as a statement separator, whereas SQL Server itself does not know GO,
        // which client tools split batches on, and reports a syntax error if it reaches the
        // server.
        if (k.Is("GO")) { p++; return null; }
        if (k.Is("BEGIN"))
        {
            var n = Peek(1);
            if (n != null && (n.Is("TRAN") || n.Is("TRANSACTION") || n.Is("DISTRIBUTED"))) return Simple();
            if (n != null && n.Is("TRY"))
            {
                p += 2;
                var tr = new TryStmt { Try = Block("TRY") };
                if (!(Peek()?.Is("BEGIN") == true && Peek(1)?.Is("CATCH") == true)) throw new SqlError(102, "Incorrect syntax near 'END TRY'.");
                p += 2; tr.Catch = Block("CATCH");
                return tr;
            }
            p++;
            return Block(null);
        }
        if (k.Is("IF") || k.Is("WHILE"))
        {
            p++;
            var cond = Collect(false);
            if (Peek() == null) throw new SqlError(102, "Incorrect syntax near '" + k.T + "'.");
            var body = StatementNotNull();
            if (k.Is("WHILE")) return new WhileStmt { Cond = cond, Body = body };
            var ifs = new IfStmt { Cond = cond, Then = body };
            while (Peek()?.K == TK.Semi) p++;
            if (Peek()?.Is("ELSE") == true) { p++; ifs.Else = StatementNotNull(); }
            return ifs;
        }
        if (k.Is("END") || k.Is("ELSE")) throw new SqlError(156, "Incorrect syntax near the keyword '" + k.U + "'.");
        return Simple();
    }

    Stmt StatementNotNull()
    {
        Stmt s;
        do { if (Peek() == null) throw new SqlError(102, "Incorrect syntax near the end of the batch."); s = Statement(); } while (s == null);
        return s;
    }

    BlockStmt Block(string endWord)
    {
        var b = new BlockStmt();
        while (true)
        {
            var k = Peek();
            if (k == null) throw new SqlError(102, "Incorrect syntax: missing END.");
            if (k.Is("END"))
            {
                p++;
                if (endWord != null) { if (Peek()?.Is(endWord) == true) p++; else throw new SqlError(102, "Incorrect syntax: expected END " + endWord + "."); }
                return b;
            }
            var s = Statement(); if (s != null) b.Body.Add(s);
        }
    }

    SimpleStmt Simple()
    {
        int a = p;
        var first = t[p];
        p++;
        return Collect(true, first, a);
    }

    // collects tokens up to the start of the next statement; for a condition (IF/WHILE) first is null
    SimpleStmt Collect(bool stmt, Tok first = null, int a = -1)
    {
        if (a < 0) a = p;
        string kw = first?.U ?? "";
        if (kw == "CREATE" || kw == "ALTER")
        {
            var k2 = Peek()?.Is("OR") == true ? Peek(2) : Peek();
            // A CREATE or ALTER of a procedure, function or trigger takes every remaining token of
            // the batch with no check that it came first, while SQL Server rejects such a
            // statement unless it begins the batch.
            if (k2 != null && (k2.Is("PROC") || k2.Is("PROCEDURE") || k2.Is("FUNCTION") || k2.Is("TRIGGER")))
            { p = t.Count; return Make(a, p); }
        }
        int depth = 0, cases = 0;
        bool seenSet = false, seenValues = false, seenSelect = kw == "SELECT", viewSelect = false;
        if (kw == "CREATE" || kw == "ALTER") viewSelect = Peek()?.Is("VIEW") == true;
        while (p < t.Count)
        {
            var k = t[p];
            if (k.K == TK.LParen) depth++;
            else if (k.K == TK.RParen) depth--;
            else if (k.K == TK.Semi && depth == 0) break;
            else if (k.K == TK.Word)
            {
                if (k.Is("CASE")) cases++;
                else if (k.Is("END") && cases > 0) { cases--; p++; continue; }
                if (depth == 0 && cases == 0 && Starts.Contains(k.T))
                {
                    var prev = p > a ? t[p - 1] : null;
                    bool cont = false;
                    string u = k.U;
                    if (prev != null && (prev.Is("ON") || prev.Is("DELETE") || prev.Is("UPDATE")) && (u == "DELETE" || u == "UPDATE" || u == "SET")) cont = true;
                    else if (u == "SELECT" && prev != null && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT"))) cont = true;
                    else if (u == "SELECT" && kw == "INSERT" && !seenValues && !seenSelect) cont = true;
                    else if (u == "SELECT" && viewSelect && !seenSelect) cont = true;
                    else if (u == "SET" && kw == "UPDATE" && !seenSet) cont = true;
                    else if ((u == "ALTER" || u == "DROP") && kw == "ALTER" && !seenSet) { cont = true; seenSet = true; }
                    else if (kw == "WITH" && !seenSelect && (u == "SELECT" || u == "INSERT" || u == "UPDATE" || u == "DELETE")) { cont = true; kw = u; }
                    else if (u == "WITH" && (kw != "" || stmt)) cont = true;   // table hints, WITH options, CTE handled by first token
                    if (u == "SELECT" && cont) seenSelect = true;
                    if (u == "SET" && cont) seenSet = true;
                    if (!cont) break;
                }
                if (k.Is("VALUES")) seenValues = true;
            }
            p++;
        }
        var r = Make(a, p);
        if (p < t.Count && t[p].K == TK.Semi) p++;
        return r;
    }

    SimpleStmt Make(int a, int b)
    {
        var list = t.GetRange(a, b - a);
        if (list.Count == 0) throw new SqlError(102, "Incorrect syntax near the end of the batch.");
        return new SimpleStmt { T = list, Src = src };
    }
}
