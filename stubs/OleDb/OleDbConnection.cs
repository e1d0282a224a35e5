// Stands in for the Access (Jet/ACE) engine behind System.Data.OleDb, which is not there under
// Mono: the connection opens the SQLite file that the connection string's Data Source names
// (provider and password are ignored) and hands the work on to Mono.Data.Sqlite.
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : DbConnection
    {
        private string _connectionString = "";
        internal SqliteConnection Inner;

        public OleDbConnection() { }

        public OleDbConnection(string connectionString) { _connectionString = connectionString ?? ""; }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value ?? ""; }
        }

        public override string DataSource
        {
            get
            {
                Match m = Regex.Match(_connectionString, @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase);
                return m.Success ? m.Groups[1].Value.Trim() : "";
            }
        }

        public override string Database { get { return DataSource; } }

        /// <summary>
        /// A closed connection gives an empty version here, unlike OleDb, which throws
        /// InvalidOperationException.
        /// </summary>
        public override string ServerVersion { get { return Inner != null ? Inner.ServerVersion : ""; } }

        public override ConnectionState State
        {
            get { return Inner != null && Inner.State == ConnectionState.Open ? ConnectionState.Open : ConnectionState.Closed; }
        }

        public override void Open()
        {
            if (State == ConnectionState.Open) throw new InvalidOperationException("The connection is already open.");
            if (DataSource == "") throw new InvalidOperationException("The connection string names no Data Source.");
            AccessFunctions.Register();
            Inner = new SqliteConnection("Data Source=" + DataSource + ";Version=3;FailIfMissing=True");
            Inner.Open();
        }

        public override void Close()
        {
            if (Inner == null) return;
            Inner.Close();
            Inner.Dispose();
            Inner = null;
        }

        // "Tables": TABLE_NAME and TABLE_TYPE (TABLE or VIEW) of each table, as OleDb lists them.
        public override DataTable GetSchema(string collectionName)
        {
            // Only Tables is served here, with two columns; OleDb also serves Columns, Indexes and
            // more, and fills more columns for Tables.
            if (collectionName != "Tables") throw new NotSupportedException(collectionName);
            DataTable table = new DataTable("Tables");
            table.Columns.Add("TABLE_NAME");
            table.Columns.Add("TABLE_TYPE");
            using (SqliteCommand c = new SqliteCommand("SELECT name, upper(type) FROM sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite_%' ORDER BY name", Inner))
            using (SqliteDataReader r = c.ExecuteReader())
                while (r.Read()) table.Rows.Add(r.GetString(0), r.GetString(1));
            return table;
        }

        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        /// <summary>
        /// Closed, this gives NullReferenceException, where OleDb throws InvalidOperationException.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }

        protected override DbCommand CreateDbCommand() { return new OleDbCommand("", this); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    // The Access functions the program's SQL calls that SQLite lacks.
    [SqliteFunction(Name = "YEAR", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class AccessYear : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            DateTime d;
            return args[0] == null || args[0] is DBNull || !DateTime.TryParse(args[0].ToString(), Globalization.CultureInfo.InvariantCulture, Globalization.DateTimeStyles.None, out d) ? (object)DBNull.Value : d.Year;
        }
    }

    [SqliteFunction(Name = "CINT", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class AccessCInt : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return args[0] == null || args[0] is DBNull ? (object)DBNull.Value : (int)Math.Round(Convert.ToDouble(args[0], Globalization.CultureInfo.InvariantCulture), MidpointRounding.ToEven);
        }
    }

    [SqliteFunction(Name = "SPACE", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class AccessSpace : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return args[0] == null || args[0] is DBNull ? (object)DBNull.Value : new string(' ', Math.Max(0, Convert.ToInt32(args[0], Globalization.CultureInfo.InvariantCulture)));
        }
    }

    internal static class AccessFunctions
    {
        private static bool _done;

        public static void Register()
        {
            if (_done) return;
            SqliteFunction.RegisterFunction(typeof(AccessYear));
            SqliteFunction.RegisterFunction(typeof(AccessCInt));
            SqliteFunction.RegisterFunction(typeof(AccessSpace));
            _done = true;
        }
    }
}
