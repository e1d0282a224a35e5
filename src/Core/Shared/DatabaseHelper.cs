using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using ValdaLor.Code;

namespace Core.Shared
{
    /// <summary>
    /// The program's database: the main connection (and a second, local one), the helpers that
    /// run SQL on them, the duplicate lookups, the row writers built from DBQueryField lists and
    /// the backups. Classes that use it a lot derive from it and call the members unqualified.
    /// Lookups and writers open the main connection when it is closed and close it again only
    /// when they opened it, so a caller's open connection stays open.
    /// </summary>
    public partial class DatabaseHelper
    {
        public static OleDbConnection MainConnection = new OleDbConnection();

        /// <summary>
        /// The second database, which holds the installation's own records (licence, system
        /// hash).
        /// </summary>
        public static OleDbConnection LocalConnection = new OleDbConnection();

        /// <summary>
        /// True when the program works on a local copy of the database: menus that change the
        /// data's structure are hidden and no backups are made.
        /// </summary>
        public static bool UseLocalCopy;

        public enum BackupKind
        {
            BackupDB,
            BeforeDeviceImport,
            BeforeRestore,
            BeforeUpdate,
            BeforeUpgrade,
            Creditor,
            ImportExcel,
            InsuranceGroupDetail,
            PriceUpdate,
            SalaryCalculation,
            TaxationDetail,
            Upgrade
        }

        #region Running SQL

        public static int ExecuteMainNonQuery(string sql)
        {
            return new OleDbCommand(sql, MainConnection).ExecuteNonQuery();
        }

        public static object ExecuteMainScalar(string sql)
        {
            return new OleDbCommand(sql, MainConnection).ExecuteScalar();
        }

        public static int ExecuteLocalNonQuery(string sql)
        {
            bool opened = LocalConnection.State != ConnectionState.Open;
            if (opened) LocalConnection.Open();
            try { return new OleDbCommand(sql, LocalConnection).ExecuteNonQuery(); }
            finally { if (opened) LocalConnection.Close(); }
        }

        /// <summary>
        /// Opens the main connection when it is closed; true when it was opened here.
        /// </summary>
        public static bool AutoIdentity()
        {
            if (MainConnection.State == ConnectionState.Open) return false;
            MainConnection.Open();
            return true;
        }

        /// <summary>
        /// Same as AutoIdentity: the connection is open afterwards, and the answer tells whether
        /// this call opened it, to be passed to CloseIfOpened.
        /// </summary>
        public static bool IsDBOpen()
        {
            return AutoIdentity();
        }

        public static void CloseIfOpened(bool opened)
        {
            if (opened) MainConnection.Close();
        }

        // Runs a COUNT(*) query with its values bound by position; true when a row matches.
        private static bool Any(bool keepOpen, string sql, params object[] values)
        {
            bool opened = AutoIdentity();
            try
            {
                OleDbCommand cmd = new OleDbCommand(sql, MainConnection);
                foreach (object v in values) cmd.Parameters.AddWithValue("?", v);
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
            finally
            {
                if (!keepOpen) CloseIfOpened(opened);
            }
        }

        private static string Q(string name)
        {
            return name.StartsWith("[") ? name : "[" + name + "]";
        }

        #endregion

        #region Lookups

        /// <summary>
        /// True when a row of the table refers to the id through the field.
        /// </summary>
        public static bool HasDailyEntry(string table, string field, int id)
        {
            return Any(false, "SELECT COUNT(*) FROM " + Q(table) + " WHERE " + Q(field) + " = ?", id);
        }

        /// <summary>
        /// True when a row of the table refers to the id through the field and carries the note.
        /// </summary>
        public static bool HasEntryWithNote(string table, string field, int id, string note)
        {
            return Any(false, "SELECT COUNT(*) FROM " + Q(table) + " WHERE " + Q(field) + " = ? AND [Note] = ?", id, note);
        }

        /// <summary>
        /// Like HasDailyEntry; with closeConnection false the connection stays open for the
        /// caller.
        /// </summary>
        public static bool HasFormattedRecord(string table, string field, int id, bool closeConnection)
        {
            return Any(!closeConnection, "SELECT COUNT(*) FROM " + Q(table) + " WHERE " + Q(field) + " = ?", id);
        }

        /// <summary>
        /// True when another row (not the one whose idField is excludeId) holds the value.
        /// </summary>
        public static bool ExistsRecord(string table, string field, string value, string idField, int excludeId)
        {
            return ExistsRecordKeepOpen(table, field, value, KeyColumn(idField), excludeId, false);
        }

        /// <summary>
        /// The product screen's checks pass the value's field type (TEXT) where the other screens
        /// pass the key column: the edited row is then found by its key, ID.
        /// </summary>
        private static string KeyColumn(string idFieldOrType)
        {
            return idFieldOrType == "TEXT" ? "ID" : idFieldOrType;
        }

        public static bool ExistsRecordKeepOpen(string table, string field, string value, string idField, int excludeId, bool keepOpen)
        {
            return Any(keepOpen, "SELECT COUNT(*) FROM " + Q(table) + " WHERE " + Q(field) + " = ? AND " + Q(idField) + " <> ?", value, excludeId);
        }

        /// <summary>
        /// True when another row holds value1 in field1 or value2 in field2.
        /// </summary>
        public static bool ExistsInTable(string table, string field1, string value1, string field2, string value2, string idField, int excludeId)
        {
            return ExistsInEitherFieldKeepOpen(table, field1, value1, field2, value2, KeyColumn(idField), excludeId, false);
        }

        public static bool ExistsInEitherFieldKeepOpen(string table, string field1, string value1, string field2, string value2, string idField, int excludeId, bool keepOpen)
        {
            return Any(keepOpen, "SELECT COUNT(*) FROM " + Q(table) + " WHERE (" + Q(field1) + " = ? OR " + Q(field2) + " = ?) AND " + Q(idField) + " <> ?", value1, value2, excludeId);
        }

        /// <summary>
        /// True when another row holds the value and also the filter value in the filter field.
        /// The product screen passes (field type, filter value, filter field, edited id).
        /// </summary>
        public static bool ExistsRecordWithFilter(string table, string field, string value, string filterField, string filterValue, string idField, int excludeId)
        {
            if (filterField == "TEXT") return ExistsRecordWithFilter(table, field, value, idField, filterValue, KeyColumn(filterField), excludeId);
            return Any(false, "SELECT COUNT(*) FROM " + Q(table) + " WHERE " + Q(field) + " = ? AND " + Q(filterField) + " = ? AND " + Q(idField) + " <> ?", value, filterValue, excludeId);
        }

        /// <summary>
        /// True when another row holds all three values.
        /// </summary>
        public static bool ExistsRecordWithTwoFilters(string table, string field, string value, string filterField1, string filterValue1, string filterField2, string filterValue2, string idField, int excludeId)
        {
            return Any(false, "SELECT COUNT(*) FROM " + Q(table) + " WHERE " + Q(field) + " = ? AND " + Q(filterField1) + " = ? AND " + Q(filterField2) + " = ? AND " + Q(idField) + " <> ?", value, filterValue1, filterValue2, excludeId);
        }

        #endregion

        #region Writing rows

        /// <summary>
        /// The next free value of an integer column: its maximum plus one, 1 for an empty table.
        /// </summary>
        public static int NextIdForColumn(string table, string column)
        {
            bool opened = AutoIdentity();
            try
            {
                object max = ExecuteMainScalar("SELECT MAX(" + Q(column) + ") FROM " + Q(table));
                return max == null || max is DBNull ? 1 : Convert.ToInt32(max) + 1;
            }
            finally { CloseIfOpened(opened); }
        }

        /// <summary>
        /// Gives the row the next free key (the first field) and inserts it; returns the key.
        /// </summary>
        public static int AssignNextId(List<DBQueryField> fields, string table)
        {
            bool opened = AutoIdentity();
            try
            {
                int id = NextIdForColumn(table, fields[0].Name.Trim('[', ']'));
                fields[0].Value = id;
                InsertRecord(fields, table);
                return id;
            }
            finally { CloseIfOpened(opened); }
        }

        public static void InsertRecord(List<DBQueryField> fields, string table)
        {
            bool opened = AutoIdentity();
            try
            {
                OleDbCommand cmd = new OleDbCommand("INSERT INTO " + Q(table) + " (" + string.Join(", ", fields.Select(f => Q(f.Name))) + ") VALUES (" + string.Join(", ", fields.Select(f => "?")) + ")", MainConnection);
                foreach (DBQueryField f in fields) cmd.Parameters.AddWithValue("@" + f.Name, ValueOf(f));
                cmd.ExecuteNonQuery();
            }
            finally { CloseIfOpened(opened); }
        }

        /// <summary>
        /// Writes every field but the first into the row whose key (the first field) matches;
        /// returns the number of rows changed.
        /// </summary>
        public static int UpdateRecord(List<DBQueryField> fields, string table)
        {
            bool opened = AutoIdentity();
            try
            {
                OleDbCommand cmd = new OleDbCommand("UPDATE " + Q(table) + " SET " + string.Join(", ", fields.Skip(1).Select(f => Q(f.Name) + " = ?")) + " WHERE " + Q(fields[0].Name) + " = ?", MainConnection);
                foreach (DBQueryField f in fields.Skip(1)) cmd.Parameters.AddWithValue("@" + f.Name, ValueOf(f));
                cmd.Parameters.AddWithValue("@" + fields[0].Name, ValueOf(fields[0]));
                return cmd.ExecuteNonQuery();
            }
            finally { CloseIfOpened(opened); }
        }

        public static void UpdateRecordCore(List<DBQueryField> fields, string table)
        {
            UpdateRecord(fields, table);
        }

        private static object ValueOf(DBQueryField f)
        {
            switch (f.Type)
            {
                case DBDataType.Now: return DateTime.Now;
                case DBDataType.StringTrim: return f.Value == null ? "" : f.Value.ToString().Trim();
                case DBDataType.Boolean: return Convert.ToBoolean(f.Value);
                case DBDataType.Integer: return Convert.ToInt32(f.Value);
                default: return f.Value ?? "";
            }
        }

        #endregion

        #region Schema

        /// <summary>
        /// The tables, views and first rows the program needs, in schema.sql next to the program.
        /// Every statement there may run again on a database that has them.
        /// </summary>
        internal static string SchemaFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"); }
        }

        /// <summary>
        /// Creates what schema.sql holds and the database lacks, on the open connection.
        /// </summary>
        internal static void ApplySchema(OleDbConnection connection)
        {
            new OleDbCommand(File.ReadAllText(SchemaFile), connection).ExecuteNonQuery();
        }

        /// <summary>
        /// Creates the database file from schema.sql when it is missing.
        /// </summary>
        internal static void CreateDatabaseIfMissing(string file)
        {
            if (File.Exists(file)) return;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            File.WriteAllBytes(file, new byte[0]);
            OleDbConnection connection = new OleDbConnection("Data Source=" + file);
            try
            {
                connection.Open();
                ApplySchema(connection);
                connection.Close();
            }
            catch
            {
                connection.Close();
                File.Delete(file);
                throw;
            }
        }

        /// <summary>
        /// The names of the database's tables; the connection is opened for the read.
        /// </summary>
        public static List<string> GetTableNames(OleDbConnection connection)
        {
            List<string> names = new List<string>();
            bool opened = connection.State != ConnectionState.Open;
            if (opened) connection.Open();
            foreach (DataRow row in connection.GetSchema("Tables").Rows)
                if (row["TABLE_TYPE"].ToString() == "TABLE") names.Add(row["TABLE_NAME"].ToString());
            if (opened) connection.Close();
            return names;
        }

        #endregion
    }
}
