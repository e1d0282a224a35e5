using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using PersianDateUtils;

namespace TelnoVik.Evidence
{
    /// <summary>
    /// The received (sell-side) cheques, read from qryCheckList like BuyCheckListForm reads the
    /// paid ones. fID is nonzero when the list is opened for a single finance record, and fs
    /// names that record's finance type; then only its cheques are listed.
    /// </summary>
    public class SellCheckListForm : LocalForm
    {
        private readonly int fID;
        private readonly string fs;
        private readonly ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false, RightToLeftLayout = true };
        private readonly StatusStrip statusStrip = new StatusStrip();
        private readonly ToolStripStatusLabel countLabel = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel sumLabel = new ToolStripStatusLabel();

        public SellCheckListForm(int fID, string fs)
        {
            this.fID = fID;
            this.fs = fs;
            Name = "SellCheckListForm";
            ClientSize = new Size(900, 400);
            foreach (string column in new[] { "CheckDocNO", "FinanceNO", "PersonName", "BankName", "AccountNO", "DueDate", "CheckValue", "Notes", "PaidStatus" })
                listView.Columns.Add(column, 90);
            statusStrip.Items.AddRange(new ToolStripItem[] { countLabel, sumLabel });
            Controls.Add(listView);
            Controls.Add(statusStrip);
            ControlTools.SetFormFont(this);
            Utils.EditListViewCurrency(ref listView);
            listView.ColumnClick += (s, e) =>
            {
                // A single comparer is kept across clicks and told the new column, instead of
                // being replaced.
                if (listView.ListViewItemSorter == null)
                    listView.ListViewItemSorter = new ListViewItemComparer(e.Column);
                else
                    ((ListViewItemComparer)listView.ListViewItemSorter).UpdateComparer(e.Column);
                listView.Sort();
            };
            // The list is reread every time the form is activated, for example after a dialog over
            // it closes.
            Activated += (s, e) => Fetch();
        }

        private void Fetch()
        {
            listView.Items.Clear();
            // The sum restarts with each fetch, so it only covers the rows now listed.
            double sum = 0;
            Utils.OpenConnection();
            // With fID 0 every SellCheck cheque is listed. Otherwise only the record's own cheques
            // are listed, for its type from fs.
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM qryCheckList WHERE " + (fID != 0 ? "FinanceType = ? AND FinanceID = ?" : "FinanceType = 'SellCheck'"), DatabaseHelper.MainConnection);
            if (fID != 0)
            {
                // The parameters bind by position, so FinanceType must be added before FinanceID.
                cmd.Parameters.AddWithValue("@FinanceType", Check.GetFinanceType(fs));
                cmd.Parameters.AddWithValue("@FinanceID", fID);
            }
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // CheckValue must hold a number. A null reads as an empty string, and double.Parse
                // throws FormatException on it.
                double value = double.Parse(dr["CheckValue"].ToString());
                listView.Items.Add(new ListViewItem(new[]
                {
                    dr["CheckDocNO"].ToString(), dr["FinanceNO"].ToString(), dr["PersonName"].ToString(),
                    dr["BankName"].ToString(), dr["AccountNO"].ToString(),
                    PersianDateHelper.LocalizeDate(DateTime.Parse(dr["DueDate"].ToString())),
                    Utils.ToNumberStringList(value, true), dr["Notes"].ToString(), dr["PaidStatus"].ToString()
                }) { Tag = dr["FinanceID"] + "#" + dr["ChecksID"] });
                // Every listed cheque counts toward the sum, whatever its PaidStatus.
                sum += value;
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            countLabel.Text = listView.Items.Count.ToString();
            sumLabel.Text = Constants.Sum + Utils.ToNumberStringList(sum, true) + " " + CurrencyLabel.Currency;
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(listView);
        }
    }
}
