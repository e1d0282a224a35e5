// Stands in for the Access engine's data reader: reads through Mono.Data.Sqlite and gives values
// typed as Access gives them (SQLite's Int64 counts, maxima and keys as Int32, REAL as Double),
// and named as Access names them.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataReader : DbDataReader
    {
        private readonly SqliteCommand _command;
        private readonly SqliteDataReader _reader;
        private DataTable _schema; // the current result's columns, read once for GetOrdinal's "Table.Column" names

        internal OleDbDataReader(SqliteCommand command, SqliteDataReader reader) { _command = command; _reader = reader; }

        internal static object Narrow(object v)
        {
            if (v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue) return (int)(long)v;
            if (v is float) return (double)(float)v;
            return v ?? DBNull.Value;
        }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return _reader.FieldCount; } }
        public override bool HasRows { get { return _reader.HasRows; } }
        public override bool IsClosed { get { return _reader.IsClosed; } }
        public override int RecordsAffected { get { return _reader.RecordsAffected; } }

        public override bool Read() { return _reader.Read(); }
        public override bool NextResult() { _schema = null; return _reader.NextResult(); }

        public override void Close()
        {
            if (_reader.IsClosed) return;
            _reader.Close();
            _command.Dispose();
        }

        public override object GetValue(int ordinal)
        {
            object v;
            try { v = _reader.GetValue(ordinal); }
            catch (FormatException) { v = _reader.GetString(ordinal); }
            return Narrow(v);
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public override string GetName(int ordinal) { return _reader.GetName(ordinal); }
        // Access names a column "Table.Column" where two joined tables have it; SQLite names both
        // "Column", so such a name is found by the column's table.
        public override int GetOrdinal(string name)
        {
            int dot = name.IndexOf('.');
            if (dot > 0)
            {
                if (_schema == null) _schema = _reader.GetSchemaTable();
                for (int i = 0; i < _schema.Rows.Count; i++)
                    if (string.Equals(_schema.Rows[i]["BaseTableName"] as string, name.Substring(0, dot), StringComparison.OrdinalIgnoreCase)
                        && string.Equals(_schema.Rows[i]["BaseColumnName"] as string, name.Substring(dot + 1), StringComparison.OrdinalIgnoreCase))
                        return i;
            }
            return _reader.GetOrdinal(name);
        }
        public override Type GetFieldType(int ordinal) { Type t = _reader.GetFieldType(ordinal); return t == typeof(long) ? typeof(int) : t == typeof(float) ? typeof(double) : t; }
        public override string GetDataTypeName(int ordinal) { return _reader.GetDataTypeName(ordinal); }
        public override DataTable GetSchemaTable() { return _reader.GetSchemaTable(); }
        public override bool IsDBNull(int ordinal) { return _reader.IsDBNull(ordinal); }
        /// <summary>
        /// These typed getters convert any value here, unlike OleDb, which throws
        /// InvalidCastException when the value is not already of that type.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return _reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return _reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return _reader.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal)); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this, false); }
    }
}
