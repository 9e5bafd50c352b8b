// Stand-in for SQL Server (the System.Data.SqlClient provider that LINQ to SQL talks to): an ADO.NET
// provider that hands every call to MySqlConnector for a MariaDB server in sql_mode 'MSSQL' (which takes
// [bracket] names), rewriting only the T-SQL of LINQ to SQL that MariaDB does not take: TOP (n),
// SCOPE_IDENTITY() after an INSERT, and string concatenation with '+'.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SqlServerStandIn
{
    public sealed class StandInProviderFactory : DbProviderFactory
    {
        public static readonly StandInProviderFactory Instance = new StandInProviderFactory();
        public override DbConnection CreateConnection() => new StandInConnection();
        public override DbCommand CreateCommand() => new StandInCommand();
        /// <summary>
        /// Gives a MySqlParameter, where SqlClientFactory gives a SqlParameter, so SQL Server
        /// parameter settings such as SqlDbType are not available on what it returns.
        /// </summary>
        public override DbParameter CreateParameter() => new MySqlParameter();
        /// <summary>
        /// Builds MySqlConnector connection strings, whose keywords differ from those of
        /// SqlConnectionStringBuilder.
        /// </summary>
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() => new MySqlConnectionStringBuilder();
    }

    public sealed class StandInConnection : DbConnection
    {
        public MySqlConnection Inner { get; }

        public StandInConnection() : this(null) { }
        public StandInConnection(string connectionString)
        {
            Inner = new MySqlConnection(connectionString);
            Inner.StateChange += (s, e) => OnStateChange(e);
        }

        public override string ConnectionString { get => Inner.ConnectionString; set => Inner.ConnectionString = value; }
        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;
        public override int ConnectionTimeout => Inner.ConnectionTimeout;
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
        public override void Close() => Inner.Close();

        public override void Open()
        {
            // Unlike SqlConnection.Open, each open also runs a SET SESSION statement, so the MSSQL
            // mode is in place before any command on this connection runs.
            Inner.Open();
            using (var cmd = new MySqlCommand("SET SESSION sql_mode='MSSQL'", Inner))
                cmd.ExecuteNonQuery();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) =>
            new StandInTransaction(this, Inner.BeginTransaction(isolationLevel));

        protected override DbCommand CreateDbCommand() => new StandInCommand { Connection = this };

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class StandInTransaction : DbTransaction
    {
        private readonly StandInConnection connection;
        public MySqlTransaction Inner { get; }

        public StandInTransaction(StandInConnection connection, MySqlTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection => connection;
        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
        public override void Commit() => Inner.Commit();
        public override void Rollback() => Inner.Rollback();

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class StandInCommand : DbCommand
    {
        private readonly MySqlCommand inner = new MySqlCommand();
        private StandInConnection connection;
        private StandInTransaction transaction;

        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }
        public override CommandType CommandType { get => inner.CommandType; set => inner.CommandType = value; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get => inner.UpdatedRowSource; set => inner.UpdatedRowSource = value; }
        protected override DbParameterCollection DbParameterCollection => inner.Parameters;

        protected override DbConnection DbConnection
        {
            get => connection;
            set { connection = (StandInConnection)value; inner.Connection = connection?.Inner; }
        }

        protected override DbTransaction DbTransaction
        {
            get => transaction;
            set { transaction = (StandInTransaction)value; inner.Transaction = transaction?.Inner; }
        }

        public override void Cancel() => inner.Cancel();
        /// <summary>
        /// Does nothing, where SqlCommand.Prepare prepares the command on the server; each
        /// execution just sends the rewritten text.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => inner.CreateParameter();

        private MySqlCommand Ready()
        {
            // SqlClient sends CommandText as given; here Text commands are rewritten into inner on
            // every execution, while the CommandText property keeps the T-SQL as it was set, and
            // other command types pass through unchanged.
            inner.CommandText = CommandType == CommandType.Text ? TSql.Rewrite(CommandText, inner.Parameters) : CommandText;
            return inner;
        }

        public override int ExecuteNonQuery() => Ready().ExecuteNonQuery();
        public override object ExecuteScalar() => Ready().ExecuteScalar();
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Ready().ExecuteReader(behavior);

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Rewrites the T-SQL that LINQ to SQL emits into what MariaDB in sql_mode MSSQL runs.</summary>
    public static class TSql
    {
        private static readonly RegexOptions Opts = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
        private static readonly Regex Identity = new Regex(@"\s+SELECT\s+CONVERT\s*\(\s*Int\s*,\s*SCOPE_IDENTITY\s*\(\s*\)\s*\)\s+AS\s+\[value\]", Opts);
        private static readonly Regex Top = new Regex(@"\bSELECT(\s+DISTINCT)?\s+TOP\s*\(\s*([^()]+?)\s*\)", Opts);
        private static readonly Regex StringCast = new Regex(@"^\(\s*N?(VAR)?(CHAR|TEXT)\b|\bAS\s+N?(VAR)?(CHAR|TEXT)\b", Opts);
        private static readonly HashSet<string> StringFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "UPPER", "LOWER", "LTRIM", "RTRIM", "TRIM", "SUBSTRING", "REPLACE", "LEFT", "RIGHT", "REVERSE",
            "CONCAT", "CHAR", "NCHAR", "SPACE", "REPLICATE", "STUFF"
        };

        public static string Rewrite(string sql, DbParameterCollection parameters)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            // SqlClient would run SCOPE_IDENTITY() as sent; here the trailing SELECT CONVERT(Int,
            // SCOPE_IDENTITY()) AS [value] becomes a separate statement reading LAST_INSERT_ID(),
            // keeping the [value] column name.
            sql = Identity.Replace(sql, ";SELECT LAST_INSERT_ID() AS [value]");
            // Example: SELECT TOP (1) [t0].[id] FROM [t] AS [t0] becomes SELECT [t0].[id] FROM [t]
            // AS [t0] LIMIT 1; in a subquery, EndOfLevel places the LIMIT before that subquery's
            // closing parenthesis.
            sql = RewriteTop(sql);
            // Example: [t0].[a] + @p0, with @p0 holding a string, becomes CONCAT([t0].[a], @p0);
            // [t0].[n] + 1 has no text operand and is left as it is.
            if (sql.IndexOf('+') >= 0) sql = Concat(sql, parameters, out _);
            return sql;
        }

        // SELECT TOP (n) ... becomes SELECT ... LIMIT n, the LIMIT closing that SELECT's own level.
        private static string RewriteTop(string sql)
        {
            var matches = Top.Matches(sql);
            for (int m = matches.Count - 1; m >= 0; m--)
            {
                Match match = matches[m];
                string head = "SELECT" + match.Groups[1].Value;
                int end = EndOfLevel(sql, match.Index + match.Length);
                while (end > 0 && char.IsWhiteSpace(sql[end - 1])) end--;
                sql = sql.Substring(0, match.Index) + head + sql.Substring(match.Index + match.Length, end - match.Index - match.Length)
                    + " LIMIT " + match.Groups[2].Value + sql.Substring(end);
            }
            return sql;
        }

        private static int EndOfLevel(string s, int i)
        {
            int depth = 0;
            for (; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\'' || c == '[') i = Skip(s, i);
                else if (c == '(') depth++;
                else if (c == ')') { if (depth == 0) return i; depth--; }
                else if (c == ';' && depth == 0) return i;
            }
            return s.Length;
        }

        // Index of the closing quote or bracket of the literal or name starting at i.
        private static int Skip(string s, int i)
        {
            char close = s[i] == '[' ? ']' : '\'';
            for (i++; i < s.Length; i++)
                if (s[i] == close)
                {
                    if (i + 1 < s.Length && s[i + 1] == close) i++;
                    else return i;
                }
            return s.Length - 1;
        }

        private enum Kind { Space, Other, Plus, Operand }

        // Turns a + b + c into CONCAT(a, b, c) where one of the operands is text (a string literal or
        // parameter, a string function, a cast to text); MariaDB's '+' is numeric only. Works one
        // parenthesis level at a time; stringy tells whether the whole text is one text operand.
        private static string Concat(string s, DbParameterCollection ps, out bool stringy)
        {
            var items = new List<(string Text, Kind Kind, bool Str)>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                    items.Add((s.Substring(start, i - start), Kind.Space, false));
                }
                else if (c == '+') { i++; items.Add(("+", Kind.Plus, false)); }
                else if (c == '\'' || c == '[' || c == '(' || IsWord(c))
                {
                    var text = new StringBuilder();
                    bool str = false, word = false;
                    while (true)
                    {
                        if (i < s.Length && (s[i] == '\'' || (s[i] == 'N' || s[i] == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
                        {
                            int from = i; if (s[i] != '\'') i++;
                            i = Skip(s, i) + 1; text.Append(s, from, i - from); str = true; word = false;
                        }
                        else if (i < s.Length && s[i] == '[') { int from = i; i = Skip(s, i) + 1; text.Append(s, from, i - from); word = false; }
                        else if (i < s.Length && IsWord(s[i]))
                        {
                            int from = i;
                            while (i < s.Length && IsWord(s[i])) i++;
                            string w = s.Substring(from, i - from);
                            text.Append(w); word = true;
                            str = w[0] == '@' && ps != null && ps.IndexOf(w) >= 0 && ps[w].Value is string;
                        }
                        else if (i < s.Length && s[i] == '(') { text.Append(Group(s, ref i, ps, out str)); word = false; }
                        if (word && i < s.Length && s[i] == '(')
                        {
                            // a function call, name(arguments); "KEYWORD (" has a space and stays apart
                            string name = text.ToString();
                            string args = Group(s, ref i, ps, out _);
                            text.Append(args);
                            str = StringFunctions.Contains(name) || (name.Equals("CONVERT", StringComparison.OrdinalIgnoreCase)
                                || name.Equals("CAST", StringComparison.OrdinalIgnoreCase)) && StringCast.IsMatch(args);
                            word = false;
                        }
                        if (i < s.Length && s[i] == '.' && i + 1 < s.Length && (s[i + 1] == '[' || IsWord(s[i + 1]))) { text.Append('.'); i++; str = false; continue; }
                        break;
                    }
                    items.Add((text.ToString(), Kind.Operand, str));
                }
                else { i++; items.Add((c.ToString(), Kind.Other, false)); }
            }

            var output = new StringBuilder();
            var solid = new List<int>();
            for (int k = 0; k < items.Count; k++) if (items[k].Kind != Kind.Space) solid.Add(k);
            int emitted = 0;
            for (int n = 0; n < solid.Count; n++)
            {
                int first = n;
                while (n + 2 < solid.Count && items[solid[n]].Kind == Kind.Operand && items[solid[n + 1]].Kind == Kind.Plus
                       && items[solid[n + 2]].Kind == Kind.Operand) n += 2;
                if (n == first) continue;
                bool anyStr = false;
                for (int k = first; k <= n; k += 2) anyStr |= items[solid[k]].Str;
                if (!anyStr) continue;
                for (; emitted < solid[first]; emitted++) output.Append(items[emitted].Text);
                output.Append("CONCAT(");
                for (int k = first; k <= n; k += 2) output.Append(k == first ? "" : ", ").Append(items[solid[k]].Text);
                output.Append(')');
                items[solid[first]] = (null, Kind.Operand, true);
                emitted = solid[n] + 1;
                solid.RemoveRange(first + 1, n - first);
                n = first;
            }
            for (; emitted < items.Count; emitted++) output.Append(items[emitted].Text);
            stringy = solid.Count == 1 && items[solid[0]].Kind == Kind.Operand && items[solid[0]].Str;
            return output.ToString();
        }

        // Reads "( ... )" at i, rewriting its inside; stringy if the inside is one text operand.
        private static string Group(string s, ref int i, DbParameterCollection ps, out bool stringy)
        {
            int close = EndOfLevel(s, i + 1);
            string inside = Concat(s.Substring(i + 1, close - i - 1), ps, out stringy);
            i = Math.Min(close + 1, s.Length);
            return "(" + inside + ")";
        }

        private static bool IsWord(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$';
    }
}
