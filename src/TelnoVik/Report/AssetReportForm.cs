using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TelnoVik.Report
{
    /// <summary>
    /// The assets (table Assets, as AssetAddForm writes them) by unit (Departments), with the sum
    /// of their cost.
    /// </summary>
    public class AssetReportForm : LocalForm
    {
        private readonly ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, RightToLeftLayout = true };
        private readonly StatusStrip statusStrip = new StatusStrip();
        private readonly ToolStripStatusLabel sumLabel = new ToolStripStatusLabel();

        public AssetReportForm()
        {
            Name = "AssetReportForm";
            ClientSize = new Size(640, 400);
            foreach (string column in new[] { "Name", "Title", "Model", "Location", "UseLife", "Cost" })
                listView.Columns.Add(column, 100);
            statusStrip.Items.Add(sumLabel);
            Controls.Add(listView);
            Controls.Add(statusStrip);
            ControlTools.SetFormFont(this);
            Utils.EditListViewCurrency(ref listView);
            Load += (s, e) => Fetch();
        }

        private void Fetch()
        {
            listView.Items.Clear();
            double sum = 0;
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT d.Name,a.Title,a.Model,a.Location,a.UseLife,a.Cost FROM Assets a LEFT JOIN Departments d ON a.DepartmentID=d.ID ORDER BY d.Name,a.Title", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                double cost;
                double.TryParse(dr["Cost"].ToString(), out cost);
                listView.Items.Add(new ListViewItem(new[] { dr["Name"].ToString(), dr["Title"].ToString(), dr["Model"].ToString(), dr["Location"].ToString(), dr["UseLife"].ToString(), Utils.ToNumberStringList(cost, true) }));
                sum += cost;
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            sumLabel.Text = Constants.Sum + Utils.ToNumberStringList(sum, true) + " " + CurrencyLabel.Currency;
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(listView);
        }
    }
}
