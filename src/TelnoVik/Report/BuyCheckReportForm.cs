using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Code;
using PersianDateUtils;

namespace TelnoVik.Report
{
    /// <summary>
    /// The paid cheques (qryCheckList rows of FinanceType 'BuyCheck', as BuyCheckListForm reads
    /// them) falling due between two Persian dates, with their count and sum. SellCheckReportForm
    /// is the same report over the received ones.
    /// </summary>
    public class BuyCheckReportForm : PeriodReportForm
    {
        private readonly string financeType;
        private readonly ToolStripStatusLabel countLabel = new ToolStripStatusLabel();

        /// <summary>
        /// The public form reports FinanceType 'BuyCheck'; a derived form passes another type
        /// through the protected constructor.
        /// </summary>
        public BuyCheckReportForm() : this("BuyCheck")
        {
        }

        protected BuyCheckReportForm(string financeType)
            : base("BuyCheckReportForm", "CheckDocNO", "FinanceNO", "PersonName", "BankName", "AccountNO", "DueDate", "CheckValue", "Notes", "PaidStatus")
        {
            this.financeType = financeType;
            // Name follows the runtime type, so a derived form is not named BuyCheckReportForm,
            // even though that name is passed to the base.
            Name = GetType().Name;
            ClientSize = new Size(900, 420);
            foreach (ColumnHeader column in listView.Columns)
                column.Width = 90;
            // Inserting at 0 puts the row count ahead of whatever the status strip already holds.
            statusStrip.Items.Insert(0, countLabel);
        }

        protected override double Fetch(DateTime from, DateTime to)
        {
            double sum = 0;
            Utils.OpenConnection();
            // The ? marks are filled by position: financeType, then from, then to.
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM qryCheckList WHERE FinanceType = ? AND DueDate >= ? AND DueDate < ? ORDER BY DueDate", DatabaseHelper.MainConnection);
            cmd.Parameters.AddWithValue("@FinanceType", financeType);
            cmd.Parameters.AddWithValue("@From", from);
            // This is an exclusive bound on the day after to, so cheques due at any time on the
            // last day are included.
            cmd.Parameters.AddWithValue("@To", to.AddDays(1));
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                double value = double.Parse(dr["CheckValue"].ToString());
                listView.Items.Add(new ListViewItem(new[]
                {
                    dr["CheckDocNO"].ToString(), dr["FinanceNO"].ToString(), dr["PersonName"].ToString(),
                    dr["BankName"].ToString(), dr["AccountNO"].ToString(),
                    PersianDateHelper.LocalizeDate(DateTime.Parse(dr["DueDate"].ToString())),
                    Utils.ToNumberStringList(value, true), dr["Notes"].ToString(), dr["PaidStatus"].ToString()
                }));
                sum += value;
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            // The count is the list's item count, set once all of this fetch's rows are added.
            countLabel.Text = listView.Items.Count.ToString();
            return sum;
        }
    }
}
