// Stands in for SQL Server: T-SQL data types, their PostgreSQL forms and value conversions.
using System.Globalization;
using NpgsqlTypes;

namespace SqlServer;

/// <summary>
/// Models a T-SQL type as a lower-case name, a length (-1 none, -2 max) and decimal precision and
/// scale. Parse reads it from lexer tokens, folding synonyms such as integer, dec and double
/// precision. Pg gives the PostgreSQL column type and Npg gives the Npgsql parameter type. Coerce
/// turns a value into the CLR form kept for that type, reporting format, cast and overflow failures
/// as SqlError 245.
/// </summary>
sealed class TType
{
    public string Name;           // lower-case T-SQL base name
    public int Len = -1;          // -1 none, -2 max
    public int Prec = 18, Scale;

    public static readonly TType NVarChar = new() { Name = "nvarchar", Len = 4000 };
    public static readonly TType Int = new() { Name = "int" };

    public bool IsString => Name is "varchar" or "nvarchar" or "char" or "nchar" or "text" or "ntext" or "sysname" or "xml" or "sql_variant";
    public bool IsAnsi => Name is "varchar" or "char" or "text";
    public bool IsIntFamily => Name is "int" or "integer" or "bigint" or "smallint" or "tinyint";
    public bool IsDate => Name is "datetime" or "smalldatetime" or "datetime2" or "date" or "datetimeoffset";
    public bool IsBinary => Name is "varbinary" or "binary" or "image" or "timestamp" or "rowversion";

    public override string ToString() => Name + (Len == -2 ? "(max)" : Len >= 0 ? "(" + Len + ")" : Name is "decimal" or "numeric" ? $"({Prec},{Scale})" : "");

    // reads a type at t[i] (name [ (n [,m]) | (max) ]) and moves i past it
    public static TType Parse(List<Tok> t, ref int i, int end)
    {
        if (i >= end || !t[i].IsName) throw new SqlError(102, "Incorrect syntax: a data type is expected.");
        var ty = new TType { Name = t[i].T.ToLowerInvariant() };
        i++;
        if (ty.Name == "dbo" && i < end && t[i].K == TK.Dot) { i++; ty.Name = t[i].T.ToLowerInvariant(); i++; }
        if (ty.Name == "double" && i < end && t[i].Is("PRECISION")) { i++; ty.Name = "float"; }
        if (ty.Name is "national" or "character" && i < end && t[i].IsName) { ty.Name = (ty.Name == "national" ? "n" : "") + t[i].T.ToLowerInvariant(); i++; }
        if (ty.Name is "varying") ty.Name = "varchar";
        if (ty.Name == "integer") ty.Name = "int";
        if (ty.Name == "dec") ty.Name = "decimal";
        if (i < end && t[i].K == TK.LParen)
        {
            int c = Lexer.Close(t, i, end);
            var parts = Lexer.Split(t, i + 1, c);
            string a = Lexer.Text0(t, parts[0]);
            if (a.Equals("max", StringComparison.OrdinalIgnoreCase)) ty.Len = -2;
            else if (ty.Name is "decimal" or "numeric") { ty.Prec = int.Parse(a); ty.Scale = parts.Count > 1 ? int.Parse(Lexer.Text0(t, parts[1])) : 0; }
            else if (ty.Name is "float" or "datetime2" or "time" or "datetimeoffset") { }
            else ty.Len = int.Parse(a);
            i = c + 1;
        }
        if (ty.Name is "decimal" or "numeric" && ty.Prec == 0) ty.Prec = 18;
        if (!Known(ty.Name)) throw new SqlError(2715, $"Column, parameter, or variable: Cannot find data type {ty.Name}.");
        return ty;
    }

    public static TType FromText(string s) { var t = Lexer.Lex(s); int i = 0; return Parse(t, ref i, t.Count); }

    static bool Known(string n) => n is "varchar" or "nvarchar" or "char" or "nchar" or "text" or "ntext" or "sysname" or "xml" or "sql_variant"
        or "int" or "bigint" or "smallint" or "tinyint" or "bit" or "decimal" or "numeric" or "money" or "smallmoney" or "float" or "real"
        or "datetime" or "smalldatetime" or "datetime2" or "date" or "time" or "datetimeoffset" or "varbinary" or "binary" or "image"
        or "timestamp" or "rowversion" or "uniqueidentifier";

    public string Pg => Name switch
    {
        "varchar" or "nvarchar" or "sysname" => Len > 0 ? $"varchar({Len})" : "text",
        "char" or "nchar" => Len > 0 ? $"char({Len})" : "text",
        "text" or "ntext" or "xml" or "sql_variant" => "text",
        "int" => "integer",
        "bigint" => "bigint",
        "smallint" or "tinyint" or "bit" => "smallint",
        "decimal" or "numeric" => $"numeric({Prec},{Scale})",
        "money" => "numeric(19,4)",
        "smallmoney" => "numeric(10,4)",
        "float" => "double precision",
        "real" => "real",
        "datetime" or "smalldatetime" or "datetime2" or "datetimeoffset" => "timestamp",
        "date" => "date",
        "time" => "time",
        "uniqueidentifier" => "uuid",
        _ => "bytea",
    };

    public NpgsqlDbType Npg => Name switch
    {
        "int" => NpgsqlDbType.Integer,
        "bigint" => NpgsqlDbType.Bigint,
        "smallint" or "tinyint" or "bit" => NpgsqlDbType.Smallint,
        "decimal" or "numeric" or "money" or "smallmoney" => NpgsqlDbType.Numeric,
        "float" => NpgsqlDbType.Double,
        "real" => NpgsqlDbType.Real,
        "datetime" or "smalldatetime" or "datetime2" or "datetimeoffset" => NpgsqlDbType.Timestamp,
        "date" => NpgsqlDbType.Date,
        "time" => NpgsqlDbType.Time,
        "uniqueidentifier" => NpgsqlDbType.Uuid,
        "varbinary" or "binary" or "image" or "timestamp" or "rowversion" => NpgsqlDbType.Bytea,
        _ => NpgsqlDbType.Unknown,
    };

    // converts a value to this type's CLR form (what Npgsql and the TDS writer expect)
    public object Coerce(object v)
    {
        if (v == null || v is DBNull) return null;
        var ci = CultureInfo.InvariantCulture;
        try
        {
            switch (Name)
            {
                case "int": return v is string s1 ? (int)decimal.Parse(s1.Trim(), ci) : v is bool b1 ? (b1 ? 1 : 0) : Convert.ToInt32(v is decimal or double or float ? Math.Truncate(Convert.ToDecimal(v)) : v, ci);
                case "bigint": return v is string s2 ? (long)decimal.Parse(s2.Trim(), ci) : v is bool b2 ? (b2 ? 1L : 0L) : Convert.ToInt64(v is decimal or double or float ? Math.Truncate(Convert.ToDecimal(v)) : v, ci);
                // tinyint goes through a 16-bit conversion, so a value such as 300 or -1 is
                // accepted here, unlike SQL Server, whose tinyint holds only 0 to 255.
                case "smallint" or "tinyint": return v is string s3 ? (short)decimal.Parse(s3.Trim(), ci) : v is bool b3 ? (short)(b3 ? 1 : 0) : Convert.ToInt16(v, ci);
                case "bit":
                    if (v is string s4) return (short)(s4.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) ? 1 : s4.Trim().Equals("false", StringComparison.OrdinalIgnoreCase) ? 0 : decimal.Parse(s4, ci) != 0 ? 1 : 0);
                    return (short)(v is bool b4 ? (b4 ? 1 : 0) : Convert.ToDecimal(v, ci) != 0 ? 1 : 0);
                case "decimal" or "numeric" or "money" or "smallmoney":
                    { var d = v is string s5 ? decimal.Parse(s5.Trim(), NumberStyles.Float, ci) : v is bool b5 ? (b5 ? 1m : 0m) : Convert.ToDecimal(v, ci); return Name is "decimal" or "numeric" ? Math.Round(d, Scale, MidpointRounding.AwayFromZero) : d; }
                case "float": return v is string s6 ? double.Parse(s6, ci) : Convert.ToDouble(v, ci);
                case "real": return v is string s7 ? float.Parse(s7, ci) : Convert.ToSingle(v, ci);
                case "datetime" or "smalldatetime" or "datetime2" or "date" or "datetimeoffset":
                    if (v is DateTime dt) return dt;
                    // The offset is dropped here, and Pg maps datetimeoffset to a plain timestamp,
                    // unlike SQL Server, whose datetimeoffset keeps the offset.
                    if (v is DateTimeOffset dto) return dto.DateTime;
                    if (v is DateOnly dd) return dd.ToDateTime(TimeOnly.MinValue);
                    return ParseDate(v.ToString());
                case "uniqueidentifier": return v is Guid ? v : Guid.Parse(v.ToString());
                case "varbinary" or "binary" or "image" or "timestamp" or "rowversion": return v is byte[] ? v : v is string s8 ? System.Text.Encoding.Unicode.GetBytes(s8) : v;
                case "time": return v is TimeSpan ? v : TimeSpan.Parse(v.ToString(), ci);
                default: return Str(v);
            }
        }
        catch (Exception e) when (e is FormatException or InvalidCastException or OverflowException)
        {
            throw new SqlError(245, $"Conversion failed when converting the value '{Str(v)}' to data type {Name}.");
        }
    }

    public static string Str(object v) => v switch
    {
        null => "",
        DateTime d => d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture),
        bool b => b ? "1" : "0",
        IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
        _ => v.ToString(),
    };

    static readonly string[] DateFormats = { "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy/MM/dd", "yyyy/M/d", "yyyy/M/d H:mm:ss", "yyyy-M-d", "yyyy-M-d H:mm:ss" };
    public static DateTime ParseDate(string s)
    {
        s = s.Trim();
        if (DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d)) return d;
        if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
        throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
    }

    // the T-SQL type of a value that comes without a declaration
    public static TType Of(object v) => v switch
    {
        int => Int,
        long => new TType { Name = "bigint" },
        short => new TType { Name = "smallint" },
        byte => new TType { Name = "tinyint" },
        bool => new TType { Name = "bit" },
        decimal d => new TType { Name = "decimal", Prec = 38, Scale = (decimal.GetBits(d)[3] >> 16) & 0xFF },
        double => new TType { Name = "float" },
        float => new TType { Name = "real" },
        DateTime => new TType { Name = "datetime" },
        Guid => new TType { Name = "uniqueidentifier" },
        byte[] => new TType { Name = "varbinary", Len = -2 },
        _ => NVarChar,
    };
}
