// Stands in for SQL Server: the T-SQL tokenizer of the stand-in.
using System.Text;

namespace SqlServer;

enum TK { Word, QIdent, Str, Num, Var, Op, LParen, RParen, Comma, Dot, Semi, Hex }

sealed class Tok
{
    public TK K;
    public string T;   // text: the word, the unquoted identifier, the string value, the operator
    public int Pos, End;
    public Tok(TK k, string t, int pos, int end) { K = k; T = t; Pos = pos; End = end; }
    public bool Is(string w) => K == TK.Word && string.Equals(T, w, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string o) => K == TK.Op && T == o;
    public bool IsName => K == TK.Word || K == TK.QIdent;
    public string U => T.ToUpperInvariant();
    public override string ToString() => T;
}

static class Lexer
{
    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>();
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                int depth = 0;
                // An unclosed block comment silently runs to the end of the text here, while SQL
                // Server rejects it as a missing end comment mark.
                while (i < n)
                {
                    if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; }
                    else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { i += 2; if (--depth == 0) break; }
                    else i++;
                }
                continue;
            }
            int st = i;
            // The N prefix is dropped, so N'x' and 'x' give the same Str token, whereas SQL Server
            // types them as nvarchar and varchar.
            if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
            if (c == '\'')
            {
                var sb = new StringBuilder(); i++;
                // An unclosed string likewise just ends at the end of the text, where SQL Server
                // raises an unclosed quotation mark error.
                while (i < n)
                {
                    if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                r.Add(new Tok(TK.Str, sb.ToString(), st, i)); continue;
            }
            // Double quotes always delimit an identifier here, as in SQL Server only with
            // QUOTED_IDENTIFIER ON; with it OFF, SQL Server reads them as string delimiters.
            if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                var sb = new StringBuilder(); i++;
                while (i < n)
                {
                    if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                r.Add(new Tok(TK.QIdent, sb.ToString(), st, i)); continue;
            }
            if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++;
                r.Add(new Tok(TK.Hex, s.Substring(st + 2, i - st - 2), st, i)); continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '-' || s[i + 1] == '+') && i + 2 < n && char.IsDigit(s[i + 2]))))
                { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                r.Add(new Tok(TK.Num, s.Substring(st, i - st), st, i)); continue;
            }
            if (c == '@' || IsStart(c))
            {
                i++;
                while (i < n && (IsPart(s[i]) || (c == '@' && s[i] == '@'))) i++;
                r.Add(new Tok(c == '@' ? TK.Var : TK.Word, s.Substring(st, i - st), st, i)); continue;
            }
            switch (c)
            {
                case '(': r.Add(new Tok(TK.LParen, "(", st, ++i)); continue;
                case ')': r.Add(new Tok(TK.RParen, ")", st, ++i)); continue;
                case ',': r.Add(new Tok(TK.Comma, ",", st, ++i)); continue;
                case '.': r.Add(new Tok(TK.Dot, ".", st, ++i)); continue;
                case ';': r.Add(new Tok(TK.Semi, ";", st, ++i)); continue;
            }
            string two = i + 1 < n ? s.Substring(i, 2) : "";
            if (two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "+=" or "-=" or "*=" or "/=" or "%=" or "||")
            { r.Add(new Tok(TK.Op, two, st, i += 2)); continue; }
            r.Add(new Tok(TK.Op, c.ToString(), st, ++i));
        }
        return r;
    }

    static bool IsStart(char c) => char.IsLetter(c) || c == '_' || c == '#' || c > 127;
    static bool IsPart(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c > 127;

    // index of the ')' matching the '(' at i
    public static int Close(List<Tok> t, int i, int end)
    {
        int d = 0;
        for (int j = i; j < end; j++)
        {
            if (t[j].K == TK.LParen) d++;
            else if (t[j].K == TK.RParen && --d == 0) return j;
        }
        throw new SqlError(102, "Incorrect syntax near '('.");
    }

    // top-level comma separated ranges of [a,b)
    public static List<(int a, int b)> Split(List<Tok> t, int a, int b)
    {
        var r = new List<(int, int)>();
        int d = 0, s = a;
        for (int j = a; j < b; j++)
        {
            if (t[j].K == TK.LParen) d++;
            else if (t[j].K == TK.RParen) d--;
            else if (t[j].K == TK.Comma && d == 0) { r.Add((s, j)); s = j + 1; }
        }
        if (b > s || r.Count > 0) r.Add((s, b));
        return r;
    }

    public static string Text0(List<Tok> t, (int a, int b) r) => string.Concat(t.GetRange(r.a, r.b - r.a).Select(x => x.T));

    public static string Text(string src, List<Tok> t, int a, int b) => a >= b ? "" : src.Substring(t[a].Pos, t[b - 1].End - t[a].Pos);
}

sealed class SqlError : Exception
{
    public int Number; public byte Class;
    public SqlError(int number, string msg, byte cls = 16) : base(msg) { Number = number; Class = cls; }
}
