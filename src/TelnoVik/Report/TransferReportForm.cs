using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Code;

namespace TelnoVik.Report
{
    /// <summary>
    /// Every line of the transfer documents (the saved query Q_Transfer, which DocPrintForm prints
    /// them from), newest first, with their sum. DealingReportForm reports the dealings the same
    /// way from Q_Dealing.
    /// </summary>
    public class TransferReportForm : PeriodReportForm
    {
        private readonly string query;

        /// <summary>
        /// The default reports Q_Transfer. A derived form passes another saved query that has the
        /// same six columns.
        /// </summary>
        public TransferReportForm() : this("TransferReportForm", "Q_Transfer") { }

        protected TransferReportForm(string name, string query) : base(name, "FactorID", "Code", "VDate", "Description", "Description_Row", "Value")
        {
            // query is placed into the SQL text as a table or query name. It must expose FactorID,
            // Code, VDate, Description, Description_Row and Value.
            this.query = query;
            ClientSize = new Size(760, 400);
            foreach (ColumnHeader column in listView.Columns)
                column.Width = 110;
            // Fetch never reads from or to; the whole query is listed.
            UsesDates = false;
        }

        protected override double Fetch(DateTime from, DateTime to)
        {
            double sum = 0;
            Utils.OpenConnection();
            // FactorID descending is the newest-first order.
            OleDbDataReader dr = new OleDbCommand("SELECT * FROM " + query + " ORDER BY FactorID DESC", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                // A null Value shows and sums as 0.
                double value = dr["Value"] == DBNull.Value ? 0 : Convert.ToDouble(dr["Value"]);
                listView.Items.Add(new ListViewItem(new[] { dr["FactorID"].ToString(), dr["Code"].ToString(), dr["VDate"].ToString(), dr["Description"].ToString(), dr["Description_Row"].ToString(), Utils.ToNumberStringList(value, true) }));
                sum += value;
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            return sum;
        }
    }
}
