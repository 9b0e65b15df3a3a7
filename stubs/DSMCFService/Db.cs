// Stand-in for SQL Server (part of the DSMCFService stand-in): runs the T-SQL that AccessBD sends
// on SQLite, translating only what SQLite lacks, and returns DataSets typed by the declared column
// types of schema.sql, as SqlDataAdapter.Fill would.
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

/// <summary>
/// Runs T-SQL on a SQLite file. Open must come first: it sets the connection string that every
/// later call uses, and it runs the schema script when nothing named User exists yet. Each database
/// call opens its own connection, registers CONVERT, PATINDEX, REVERSE and RIGHT on it, and passes
/// the text through Translate. Fill reads all rows first. It then types each column by its declared
/// type or, lacking one, by its first non-null value.
/// </summary>
static class Db
{
    static string _connectionString;

    public static void Open(string file, string schemaFile)
    {
        _connectionString = new SqliteConnectionStringBuilder { DataSource = file }.ToString();
        using var c = Connect();
        if (Convert.ToInt32(Command(c, "select count(*) from sqlite_master where name = 'User'").ExecuteScalar()) == 0)
            Command(c, File.ReadAllText(schemaFile)).ExecuteNonQuery();
    }

    /// <summary>One DataTable per SQL string (named after names[i] when given), rows accepted.</summary>
    public static DataSet Tables(string[] sql, string[] names, params (string, object)[] args)
    {
        var ds = new DataSet();
        using var c = Connect();
        for (int i = 0; i < sql.Length; i++)
        {
            using var r = Command(c, sql[i], args).ExecuteReader();
            ds.Tables.Add(Fill(r, names?[i] ?? (i == 0 ? "Table" : "Table" + i)));
        }
        ds.AcceptChanges();
        return ds;
    }

    public static DataSet Table(string sql, params (string, object)[] args) => Tables(new[] { sql }, null, args);

    public static object Scalar(string sql, params (string, object)[] args)
    {
        using var c = Connect();
        object v = Command(c, sql, args).ExecuteScalar();
        return v == DBNull.Value ? null : v;
    }

    /// <summary>Runs the statement(s) and returns the last inserted rowid.</summary>
    public static int Execute(string sql, params (string, object)[] args)
    {
        using var c = Connect();
        Command(c, sql, args).ExecuteNonQuery();
        return Convert.ToInt32(Command(c, "select last_insert_rowid()").ExecuteScalar());
    }

    static readonly Dictionary<string, List<(string, string)>> _columns = new();

    /// <summary>Declared type of each column of a table, in order.</summary>
    public static List<(string Name, string Type)> Columns(string table)
    {
        lock (_columns)
            if (_columns.TryGetValue(table, out var known))
                return known;
        var cols = new List<(string, string)>();
        using var c = Connect();
        using var r = Command(c, $"pragma table_info([{table}])").ExecuteReader();
        while (r.Read())
            cols.Add((r.GetString(1), r.GetString(2).ToUpperInvariant()));
        lock (_columns)
            _columns[table] = cols;
        return cols;
    }

    /// <summary>A form's text for a column of the given declared type, as SQL Server would convert it.</summary>
    public static object FromText(string text, string declaredType)
    {
        if (text == null || (text.Length == 0 && declaredType != "TEXT"))
            return DBNull.Value;
        return declaredType switch
        {
            "INTEGER" => long.Parse(text, CultureInfo.InvariantCulture),
            "REAL" => double.Parse(text, CultureInfo.InvariantCulture),
            "DATETIME" => DateTime.Parse(text, CultureInfo.InvariantCulture),
            _ => text,
        };
    }

    // T-SQL -> SQLite: dbo. prefixes, TOP n, and CONVERT(type, ...) whose type becomes a string
    // for the CONVERT function below; PatIndex, REVERSE and RIGHT are functions below too.
    public static string Translate(string sql)
    {
        sql = Regex.Replace(sql, @"(\[dbo\]|\bdbo)\.", "", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"\bCONVERT\(\s*(\w+(\(\d+\))?)\s*,", "CONVERT('$1',", RegexOptions.IgnoreCase);
        // Only the first TOP n is rewritten, and its LIMIT is put at the end of the whole text,
        // whereas T-SQL's TOP limits just the SELECT it is in.
        Match top = Regex.Match(sql, @"\bTOP\s+(\d+)\s", RegexOptions.IgnoreCase);
        if (top.Success)
            sql = sql.Remove(top.Index, top.Length) + " LIMIT " + top.Groups[1].Value;
        return sql;
    }

    static SqliteConnection Connect()
    {
        var c = new SqliteConnection(_connectionString);
        c.CreateFunction("CONVERT", (string type, object value) => ConvertTo(type, value, null));
        c.CreateFunction("CONVERT", (string type, object value, long style) => ConvertTo(type, value, style));
        c.CreateFunction("PATINDEX", (string pattern, string s) => PatIndex(pattern, s));
        c.CreateFunction("REVERSE", (string s) => s == null ? null : new string(s.Reverse().ToArray()));
        c.CreateFunction("RIGHT", (string s, long n) => s?.Substring(s.Length - (int)Math.Min(n, s.Length)));
        c.Open();
        return c;
    }

    static SqliteCommand Command(SqliteConnection c, string sql, params (string, object)[] args)
    {
        var cmd = c.CreateCommand();
        cmd.CommandText = Translate(sql);
        foreach (var (name, value) in args)
            cmd.Parameters.AddWithValue(name, value ?? DBNull.Value);
        return cmd;
    }

    static object ConvertTo(string type, object value, long? style)
    {
        if (value == null)
            return null;
        if (type.StartsWith("INT", StringComparison.OrdinalIgnoreCase))
            return value is string s && s.Trim().Length == 0 ? 0L : Convert.ToInt64(value, CultureInfo.InvariantCulture);
        Match len = Regex.Match(type, @"\((\d+)\)");
        string text = style == 120 ? DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture).ToString("yyyy-MM-dd HH:mm:ss")
                                   : Convert.ToString(value, CultureInfo.InvariantCulture);
        return len.Success && text.Length > int.Parse(len.Groups[1].Value) ? text.Substring(0, int.Parse(len.Groups[1].Value)) : text;
    }

    // PatIndex('%x%', s): 1-based position of the first match of the LIKE pattern x, else 0.
    static long PatIndex(string pattern, string s)
    {
        if (s == null)
            return 0;
        // Without %, a pattern still matches anywhere in s here; SQL Server's PATINDEX would need
        // it to match all of s.
        string regex = Regex.Escape(pattern.Trim('%')).Replace(@"\[", "[").Replace("%", ".*").Replace("_", ".");
        Match m = Regex.Match(s, regex, RegexOptions.IgnoreCase);
        return m.Success ? m.Index + 1 : 0;
    }

    static DataTable Fill(SqliteDataReader r, string name)
    {
        var rows = new List<object[]>();
        while (r.Read())
        {
            var row = new object[r.FieldCount];
            r.GetValues(row);
            rows.Add(row);
        }
        var table = new DataTable(name);
        DataTable schema = r.GetSchemaTable();
        for (int i = 0; i < r.FieldCount; i++)
        {
            string column = r.GetName(i), unique = column;
            for (int n = 1; table.Columns.Contains(unique); n++)
                unique = column + n;
            table.Columns.Add(unique, ClrType(schema.Rows[i]["DataTypeName"] as string, rows.Select(x => x[i])));
        }
        foreach (object[] row in rows)
            table.Rows.Add(row.Select((v, i) => v == DBNull.Value ? v : ToColumn(v, table.Columns[i].DataType)).ToArray());
        return table;
    }

    static Type ClrType(string declared, IEnumerable<object> values)
    {
        declared = (declared ?? "").ToUpperInvariant();
        if (declared.Contains("INT")) return typeof(int);
        if (declared.Contains("REAL") || declared.Contains("FLOA") || declared.Contains("DOUB")) return typeof(double);
        if (declared.Contains("DATE") || declared.Contains("TIME")) return typeof(DateTime);
        if (declared.Length > 0) return typeof(string);
        object first = values.FirstOrDefault(v => v != DBNull.Value);
        return first is long ? typeof(long) : first is double ? typeof(double) : typeof(string);
    }

    static object ToColumn(object v, Type type) => type == typeof(DateTime)
        ? DateTime.Parse(v.ToString(), CultureInfo.InvariantCulture)
        : Convert.ChangeType(v, type, CultureInfo.InvariantCulture);
}
