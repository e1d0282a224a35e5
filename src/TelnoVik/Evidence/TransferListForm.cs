using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TelnoVik.Report;

namespace TelnoVik.Evidence
{
    /// <summary>
    /// The transfer documents, one row each, read from the saved query Q_Transfer that
    /// DocPrintForm prints them from; the selected one can be printed. DealingListForm lists the
    /// dealings the same way from Q_Dealing.
    /// </summary>
    public class TransferListForm : LocalForm
    {
        // Adding, editing and deleting stop here: the tables behind Q_Transfer and Q_Dealing are hidden.
        private readonly string query;
        private readonly DocTypes docType;
        private readonly ToolStrip toolBar = new ToolStrip();
        private readonly ToolStripButton printButton = new ToolStripButton("چاپ") { Enabled = false };
        private readonly ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false, MultiSelect = false, RightToLeftLayout = true };

        public TransferListForm() : this("TransferListForm", "Q_Transfer", DocTypes.Transfer) { }

        protected TransferListForm(string name, string query, DocTypes docType)
        {
            Name = name;
            this.query = query;
            this.docType = docType;
            ClientSize = new Size(640, 380);
            foreach (string column in new[] { "Code", "VDate", "Description", "Value" })
                listView.Columns.Add(column, 140);
            toolBar.Items.Add(printButton);
            Controls.Add(listView);
            Controls.Add(toolBar);
            ControlTools.SetFormFont(this);
            Utils.EditListViewCurrency(ref listView);
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(toolBar);
            listView.SelectedIndexChanged += (s, e) => printButton.Enabled = listView.SelectedItems.Count > 0;
            printButton.Click += (s, e) =>
            {
                if (listView.SelectedItems.Count > 0)
                    new DocPrintForm((int)listView.SelectedItems[0].Tag, docType, PrintTypes.A5).ShowDialog();
            };
            Load += (s, e) => LoadDocuments();
        }

        private void LoadDocuments()
        {
            listView.Items.Clear();
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT FactorID,Code,VDate,Description,SUM([Value]) AS Total FROM " + query + " GROUP BY FactorID,Code,VDate,Description ORDER BY FactorID DESC", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                double value = dr["Total"] == DBNull.Value ? 0 : Convert.ToDouble(dr["Total"]);
                listView.Items.Add(new ListViewItem(new[] { dr["Code"].ToString(), dr["VDate"].ToString(), dr["Description"].ToString(), Utils.ToNumberStringList(value, true) }) { Tag = Convert.ToInt32(dr["FactorID"]) });
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            printButton.Enabled = false;
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(listView);
        }
    }
}
