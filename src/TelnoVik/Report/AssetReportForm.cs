using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Code;

namespace TelnoVik.Report
{
    /// <summary>
    /// The assets (table Assets, as AssetAddForm writes them) by unit (Departments), with the sum
    /// of their cost.
    /// </summary>
    public class AssetReportForm : PeriodReportForm
    {
        public AssetReportForm() : base("AssetReportForm", "Name", "Title", "Model", "Location", "UseLife", "Cost")
        {
            ClientSize = new Size(640, 400);
            foreach (ColumnHeader column in listView.Columns)
                column.Width = 100;
            // Fetch never reads from or to; every row of Assets is listed, whatever the period.
            UsesDates = false;
        }

        protected override double Fetch(DateTime from, DateTime to)
        {
            double sum = 0;
            Utils.OpenConnection();
            // The LEFT JOIN keeps assets with no matching department; their unit cell is left
            // blank.
            OleDbDataReader dr = new OleDbCommand("SELECT d.Name,a.Title,a.Model,a.Location,a.UseLife,a.Cost FROM Assets a LEFT JOIN Departments d ON a.DepartmentID=d.ID ORDER BY d.Name,a.Title", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                double cost;
                // A null or non-numeric Cost leaves cost at 0, so the row shows 0 and adds nothing
                // to the sum.
                double.TryParse(dr["Cost"].ToString(), out cost);
                listView.Items.Add(new ListViewItem(new[] { dr["Name"].ToString(), dr["Title"].ToString(), dr["Model"].ToString(), dr["Location"].ToString(), dr["UseLife"].ToString(), Utils.ToNumberStringList(cost, true) }));
                sum += cost;
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            return sum;
        }
    }
}
