using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;

namespace TelnoVik.Report
{
    /// <summary>
    /// The payments recorded against each bank (tblFinance, as Finance writes them) between two
    /// Persian dates: per bank and payment kind, their count and sum.
    /// </summary>
    public class BankReportForm : PeriodReportForm
    {
        public BankReportForm() : base("BankReportForm", "BankName", "FinanceType", "Count", "FinancePrice")
        {
            ClientSize = new Size(640, 400);
            foreach (ColumnHeader column in listView.Columns)
                column.Width = 140;
        }

        protected override double Fetch(DateTime from, DateTime to)
        {
            double sum = 0;
            Utils.OpenConnection();
            // OleDb fills the ? marks by position, not by name, so the AddWithValue calls must
            // stay in this order. Grouping on BankID too keeps two banks with the same name on
            // separate rows.
            OleDbCommand cmd = new OleDbCommand("SELECT BankName,FinanceType,COUNT(*) AS N,SUM(FinancePrice) AS Total FROM tblFinance WHERE FinanceDate >= ? AND FinanceDate < ? GROUP BY BankID,BankName,FinanceType ORDER BY BankName", DatabaseHelper.MainConnection);
            cmd.Parameters.AddWithValue("@From", from);
            // The upper bound is the day after to, taken exclusively, so anything dated during the
            // last day still counts. For example, to = day 10 gives FinanceDate < day 11 00:00.
            cmd.Parameters.AddWithValue("@To", to.AddDays(1));
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // SUM gives NULL when all of a group's FinancePrice values are null; that group
                // counts as 0.
                double value = dr["Total"] == DBNull.Value ? 0 : Convert.ToDouble(dr["Total"]);
                listView.Items.Add(new ListViewItem(new[] { dr["BankName"].ToString(), Finance.GetFinanceType(dr["FinanceType"].ToString()), dr["N"].ToString(), Utils.ToNumberStringList(value, true) }));
                sum += value;
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            return sum;
        }
    }
}
