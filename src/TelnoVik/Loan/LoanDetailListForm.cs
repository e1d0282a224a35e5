using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using PersianDateUtils;
using ValdaLor.Classes;
using ValdaLor.Code;

namespace TelnoVik.Loan
{
    /// <summary>
    /// The instalments (LoanFlow rows) of one loan file, or of every file when loanId is 0.
    /// </summary>
    public class LoanDetailListForm : ValdaLor.Forms.LocalForm
    {
        private readonly int loanId;
        private readonly ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false };
        private readonly ToolStripStatusLabel countLabel = new ToolStripStatusLabel();

        public LoanDetailListForm(int loanId, string firstName, string lastName)
        {
            this.loanId = loanId;
            // Trim drops the joining space when one of the names is empty.
            Text = (firstName + " " + lastName).Trim();
            ClientSize = new Size(640, 400);
            foreach (string column in new[] { "LoanNumber", "MemberName", "MemberMobile", "LoanDate", "Pay", "PayDate" })
                listView.Columns.Add(column, 100);
            var status = new StatusStrip();
            status.Items.Add(countLabel);
            Controls.Add(listView);
            Controls.Add(status);
            listView.ColumnClick += (s, e) =>
            {
                // The first header click creates the comparer, and later clicks pass the new
                // column to that same instance.
                if (listView.ListViewItemSorter == null) listView.ListViewItemSorter = new ListViewItemComparer(e.Column);
                else ((ListViewItemComparer)listView.ListViewItemSorter).UpdateComparer(e.Column);
                listView.Sort();
            };
            Load += (s, e) => ShowData();
        }

        private void ShowData()
        {
            listView.Items.Clear();
            Utils.OpenConnection();
            // A loanId of 0 drops both the WHERE and its parameter, listing the instalments of
            // every file by pay date.
            var cmd = new OleDbCommand("SELECT * FROM LoanFlow" + (loanId == 0 ? "" : " WHERE LoanID = ?") + " ORDER BY PayDate", DatabaseHelper.MainConnection);
            if (loanId != 0) cmd.Parameters.AddWithValue("@LoanID", loanId);
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                listView.Items.Add(new ListViewItem(new[]
                {
                    dr["LoanNumber"].ToString(), dr["MemberName"].ToString(), dr["MemberMobile"].ToString(),
                    PersianDateHelper.LocalizeDate((DateTime)dr["LoanDate"]), dr["Pay"].ToString(),
                    PersianDateHelper.LocalizeDate((DateTime)dr["PayDate"])
                }));
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            countLabel.Text = listView.Items.Count.ToString();
            // An AutoSizeList setting of 2 keeps the fixed 100-pixel widths set in the
            // constructor.
            if (Utils.DisplayData.AutoSizeList != 2) ControlTools.ListAutoSizeColumns(listView);
        }
    }
}
