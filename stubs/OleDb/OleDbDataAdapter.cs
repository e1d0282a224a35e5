// Stands in for the Access engine's data adapter and command builder: the System.Data.Common
// bases do the filling and the generated INSERT/UPDATE/DELETE, through OleDbCommand.
using System;
using System.Data;
using System.Data.Common;

namespace System.Data.OleDb
{
    public class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }

        public event EventHandler<RowUpdatingEventArgs> RowUpdating;

        protected override void OnRowUpdating(RowUpdatingEventArgs value) { RowUpdating?.Invoke(this, value); }
    }

    public class OleDbCommandBuilder : DbCommandBuilder
    {
        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            QuotePrefix = "[";
            QuoteSuffix = "]";
            DataAdapter = adapter;
        }

        public new OleDbCommand GetUpdateCommand(bool useColumnsForParameterNames) { return (OleDbCommand)base.GetUpdateCommand(useColumnsForParameterNames); }

        /// <summary>
        /// Parameters get no type or size here, unlike OleDb, which sets them from the schema row.
        /// </summary>
        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause) { }
        protected override string GetParameterName(int parameterOrdinal) { return "@p" + parameterOrdinal; }
        protected override string GetParameterName(string parameterName) { return "@" + parameterName; }
        protected override string GetParameterPlaceholder(int parameterOrdinal) { return "?"; }

        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            OleDbDataAdapter a = (OleDbDataAdapter)adapter;
            if (adapter == DataAdapter) a.RowUpdating -= Handler; else a.RowUpdating += Handler;
        }

        private void Handler(object sender, RowUpdatingEventArgs e) { RowUpdatingHandler(e); }
    }
}
