// Stands in for the Access engine's command: the Access dialect the program's SQL uses is put
// into SQLite's (TOP n, DELETE *, #date#, Now(), Date(), IsNull(x), N'..', XOR, & and string +,
// tables named CHECK or UNION, UPDATE's SET columns named with their table, 1AND), parameter markers
// (?, @name, [@name]) bind by position as OleDb does, and the work is handed on to Mono.Data.Sqlite.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand : DbCommand
    {
        private readonly OleDbParameterCollection _parameters = new OleDbParameterCollection();

        public OleDbCommand() { CommandText = ""; }

        public OleDbCommand(string commandText) { CommandText = commandText; }

        public OleDbCommand(string commandText, OleDbConnection connection) { CommandText = commandText; Connection = connection; }

        public override string CommandText { get; set; }
        /// <summary>
        /// CommandTimeout defaults to 0 and is never used here; the real OleDbCommand defaults to
        /// 30 seconds.
        /// </summary>
        public override int CommandTimeout { get; set; }
        /// <summary>
        /// CommandType defaults to 0, which is no defined CommandType value, and is ignored here;
        /// the real class defaults to Text.
        /// </summary>
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new OleDbConnection Connection { get; set; }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (OleDbConnection)value; }
        }

        public new OleDbParameterCollection Parameters { get { return _parameters; } }

        protected override DbParameterCollection DbParameterCollection { get { return _parameters; } }

        protected override DbTransaction DbTransaction { get; set; }

        /// <summary>
        /// Cancel does nothing here; the real Cancel tries to stop a running command.
        /// </summary>
        public override void Cancel() { }

        /// <summary>
        /// Prepare does nothing here; the real Prepare builds a prepared command at the data
        /// source.
        /// </summary>
        public override void Prepare() { }

        protected override DbParameter CreateDbParameter() { return new OleDbParameter(); }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand c = Build()) return c.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (SqliteCommand c = Build()) return OleDbDataReader.Narrow(c.ExecuteScalar());
        }

        public new OleDbDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }

        public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            SqliteCommand c = Build();
            return new OleDbDataReader(c, c.ExecuteReader(behavior));
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return ExecuteReader(behavior); }

        private SqliteCommand Build()
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            int markers;
            string sql = Translate(CommandText ?? "", out markers);
            if (markers > _parameters.Count)
                throw new InvalidOperationException("No value given for one or more required parameters.");
            SqliteCommand c = new SqliteCommand(sql, Connection.Inner);
            if (Transaction != null) c.Transaction = (SqliteTransaction)Transaction;
            for (int i = 0; i < markers; i++)
            {
                object v = _parameters[i].Value;
                if (v == null) v = DBNull.Value;
                else if (v is Enum) v = Convert.ToInt32(v);
                else if (v is bool) v = (bool)v ? 1 : 0;
                else if (v is DateTime) v = ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                else if (v is float || v is decimal) v = Convert.ToDouble(v);
                c.Parameters.Add(new SqliteParameter("@p" + i, v));
            }
            return c;
        }

        private static readonly Regex Token = new Regex(
            @"'(?:[^']|'')*'|--[^\r\n]*|""[^""]*""|\[@[^\]]*\]|\[[^\]]*\]|#[^#'\r\n]{1,40}#|@\w+|\?|\w+|\s+|.",
            RegexOptions.Compiled);

        // Access SQL to SQLite SQL; counts the parameter markers, each one becomes @pN in turn.
        internal static string Translate(string sql, out int markers)
        {
            List<string> t = new List<string>();
            foreach (Match m in Token.Matches(sql)) t.Add(m.Value);
            markers = 0;
            // TOP n: removed, and LIMIT n put at the end of the same (sub)query.
            Dictionary<int, string> limits = new Dictionary<int, string>();
            int depth = 0;
            string updated = null; // UPDATE's table, whose name Access allows before each SET column
            for (int i = 0; i < t.Count; i++)
            {
                string s = t[i], u = s.ToUpperInvariant();
                if (s == "(") { depth++; continue; }
                if (s == ")")
                {
                    string lim;
                    if (limits.TryGetValue(depth, out lim)) { t[i] = " LIMIT " + lim + ")"; limits.Remove(depth); }
                    depth--;
                    continue;
                }
                if (s.StartsWith("'") || s.StartsWith("--")) continue;
                if (u == "N" && i + 1 < t.Count && t[i + 1].StartsWith("'")) { t[i] = ""; continue; }
                if (s == "?" || s.StartsWith("@") || s.StartsWith("[@")) { t[i] = "@p" + markers++; continue; }
                if (s.StartsWith("#") && s.Length > 2)
                {
                    DateTime d;
                    if (DateTime.TryParse(s.Substring(1, s.Length - 2), CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                        t[i] = "'" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
                    continue;
                }
                Match glued = Regex.Match(s, @"^(\d+)(AND|OR|ORDER|GROUP|WHERE)$", RegexOptions.IgnoreCase);
                if (glued.Success) { t[i] = glued.Groups[1].Value + " " + glued.Groups[2].Value; continue; } // Access reads 1AND as 1 AND
                if (s == "&") { t[i] = "||"; continue; }
                if (s == "+" && (Neighbour(t, i, -1).StartsWith("'") || Neighbour(t, i, 1).StartsWith("'") || JoinsText(t, i))) { t[i] = "||"; continue; }
                if (u == "XOR") { t[i] = "<>"; continue; }
                if ((u == "CHECK" || u == "UNION") && Neighbour(t, i, -1).ToUpperInvariant() is string q && (q == "FROM" || q == "JOIN" || q == "INTO" || q == "UPDATE"))
                {
                    t[i] = "[" + s + "]"; // a table named like an SQLite keyword
                    continue;
                }
                if (u == "TOP" && Neighbour(t, i, -1).ToUpperInvariant() is string p && (p == "SELECT" || p == "DISTINCT"))
                {
                    int n = Next(t, i);
                    if (n > 0 && Regex.IsMatch(t[n], @"^\d+$")) { limits[depth] = t[n]; t[i] = ""; t[n] = ""; }
                    continue;
                }
                if (u == "UPDATE") { int n = Next(t, i); updated = n > 0 ? t[n].Trim('[', ']') : null; continue; }
                if (u == "WHERE" && depth == 0) updated = null;
                if (updated != null && depth == 0 && s.Trim('[', ']').Equals(updated, StringComparison.OrdinalIgnoreCase) && Neighbour(t, i, -1).ToUpperInvariant() != "UPDATE" && i + 1 < t.Count && t[i + 1] == ".")
                {
                    t[i] = ""; t[i + 1] = "";
                    continue;
                }
                if (u == "DELETE") { int n = Next(t, i); if (n > 0 && t[n] == "*") t[n] = ""; continue; }
                if (u == "NOW" || u == "DATE")
                {
                    int n = Next(t, i);
                    bool call = n > 0 && t[n] == "(" && Next(t, n) > 0 && t[Next(t, n)] == ")";
                    if (call) { t[i] = u == "NOW" ? "datetime('now','localtime')" : "datetime(date('now','localtime'))"; int c = Next(t, n); for (int k = i + 1; k <= c; k++) t[k] = ""; }
                    else if (u == "NOW" && (n < 0 || t[n] != "(")) t[i] = "datetime('now','localtime')";
                    continue;
                }
                if (u == "ISNULL")
                {
                    int n = Next(t, i);
                    if (n < 0 || t[n] != "(") continue;
                    // one argument: Access's IsNull(x); two: T-SQL's isNull(a,b)
                    int d = 0, comma = -1, k = n;
                    for (; k < t.Count; k++)
                    {
                        if (t[k] == "(") d++;
                        else if (t[k] == ")" && --d == 0) break;
                        else if (t[k] == "," && d == 1) comma = k;
                    }
                    if (comma >= 0) t[i] = "ifnull";
                    else if (k < t.Count) { t[i] = ""; t[k] = ") IS NULL)"; t[n] = "(("; }
                }
            }
            StringBuilder sb = new StringBuilder();
            foreach (string s in t) sb.Append(s);
            if (limits.Count > 0) { string sqlOut = sb.ToString().TrimEnd().TrimEnd(';'); foreach (var l in limits) sqlOut += " LIMIT " + l.Value; return sqlOut; }
            return sb.ToString();
        }

        private static int Next(List<string> t, int i)
        {
            for (int k = i + 1; k < t.Count; k++) if (t[k].Trim() != "") return k;
            return -1;
        }

        // A + right after a bracket that already joins text, as in ((a + ' ') + b).
        private static bool JoinsText(List<string> t, int i)
        {
            int k = i - 1, d = 0;
            while (k >= 0 && t[k].Trim() == "") k--;
            for (; k >= 0; k--)
            {
                if (t[k] == ")") d++;
                else if (t[k] == "(" && --d == 0) return false;
                else if (t[k] == "||" && d > 0) return true;
                if (d == 0) return false;
            }
            return false;
        }

        private static string Neighbour(List<string> t, int i, int step)
        {
            for (int k = i + step; k >= 0 && k < t.Count; k += step) if (t[k].Trim() != "") return t[k];
            return "";
        }
    }
}
