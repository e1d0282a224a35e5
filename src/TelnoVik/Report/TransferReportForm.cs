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
    /// Every line of the transfer documents (the saved query Q_Transfer, which DocPrintForm prints
    /// them from), newest first, with their sum. DealingReportForm reports the dealings the same
    /// way from Q_Dealing.
    /// </summary>
    public class TransferReportForm : LocalForm
    {
        private readonly string query;
        private readonly ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, RightToLeftLayout = true };
        private readonly StatusStrip statusStrip = new StatusStrip();
        private readonly ToolStripStatusLabel sumLabel = new ToolStripStatusLabel();

        public TransferReportForm() : this("TransferReportForm", "Q_Transfer") { }

        protected TransferReportForm(string name, string query)
        {
            Name = name;
            this.query = query;
            ClientSize = new Size(760, 400);
            foreach (string column in new[] { "FactorID", "Code", "VDate", "Description", "Description_Row", "Value" })
                listView.Columns.Add(column, 110);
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
            OleDbDataReader dr = new OleDbCommand("SELECT * FROM " + query + " ORDER BY FactorID DESC", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                double value = dr["Value"] == DBNull.Value ? 0 : Convert.ToDouble(dr["Value"]);
                listView.Items.Add(new ListViewItem(new[] { dr["FactorID"].ToString(), dr["Code"].ToString(), dr["VDate"].ToString(), dr["Description"].ToString(), dr["Description_Row"].ToString(), Utils.ToNumberStringList(value, true) }));
                sum += value;
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            sumLabel.Text = Constants.Sum + Utils.ToNumberStringList(sum, true) + " " + CurrencyLabel.Currency;
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(listView);
        }
    }
}
