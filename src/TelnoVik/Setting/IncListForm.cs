/*
 * Shows the income records of the IncomeList table in a list view, optionally limited to one trade
 * picked in a combo box, and lets the user search, sort, add and edit them. On load the trade
 * combo is filled from the Trade table and LoadIncomes reads the incomes, keeping every row in
 * allItems so FilterList can rebuild the visible list from memory without querying again. The add,
 * edit and deposited-income actions each check edit access first, and add and edit reload the list
 * when their dialog returns OK. DatabaseHelper.MainConnection is opened before each read and
 * closed after it, and GetParamNames reads through it while LoadIncomes still holds it open.
 */
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Launcher2;
using PersianDateUtils;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

namespace TelnoVik.Setting
{
    public partial class IncListForm : LocalForm
    {
        /// <summary>
        /// Combo entry for one Trade row; ToString returns Title so the combo box shows the subject
        /// while Id stays available for the query filter.
        /// </summary>
        struct ComboItem
        {
            public int Id;
            public string Title;
            public override string ToString()
            {
                return this.Title;
            }
        }

        /// <summary>
        /// Every trade read on load, in Trade table order.
        /// </summary>
        private List<ComboItem> tradeItems = new List<ComboItem>();

        /// <summary>
        /// Full unfiltered set of rows from the last LoadIncomes; FilterList copies from here, so
        /// it must be refilled whenever the list is reloaded.
        /// </summary>
        private List<ListViewItem> allItems = new List<ListViewItem>();

        private UserAccess userAccess;

        public IncListForm()
        {
            this.InitializeComponent();
            this.userAccess = UserAccess.GetFromTag(this.Name);
            Utils.EditListViewCurrency(ref this.incomeListView);
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(this.mainToolStrip);
            }
            // Under this condition the twelfth column is dropped, and LoadIncomes adds its twelfth
            // value only under the opposite condition, so each row's value array always matches
            // the column count.
            if (!SoftwareSetup.ServerUrl.Contains("1.6") && SoftwareSetup.SerialNumber != "VBZ6VMO3VEH3Y3GJA3AJ1")
            {
                this.incomeListView.Columns.RemoveAt(11);
            }
        }

        private void IncListForm_Load(object sender, EventArgs e)
        {
            // The text entry at index 0 stands for no trade filter; real ComboItem entries start
            // at index 1.
            this.tradeComboBox.Items.Add("فوق اسب");
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader = new OleDbCommand("SELECT * FROM Trade", DatabaseHelper.MainConnection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                IncListForm.ComboItem item = new IncListForm.ComboItem
                {
                    Id = (int)oleDbDataReader["TradeID"],
                    Title = oleDbDataReader["Subject"].ToString()
                };
                this.tradeItems.Add(item);
                this.tradeComboBox.Items.Add(item);
            }
            oleDbDataReader.Close();
            DatabaseHelper.MainConnection.Close();
            // Choosing index 0 makes the first LoadIncomes read incomes of all trades.
            this.tradeComboBox.SelectedIndex = 0;
            this.LoadIncomes();
        }

        private void LoadIncomes()
        {
            this.incomeListView.Items.Clear();
            this.allItems.Clear();
            string text = "";
            // Index 0 is the plain-text entry, so only a higher index holds a ComboItem whose Id
            // can narrow the query.
            if (this.tradeComboBox.SelectedIndex > 0)
            {
                try
                {
                    // If the cast fails the filter text stays empty and incomes of all trades are
                    // read.
                    IncListForm.ComboItem comboItem = (IncListForm.ComboItem)this.tradeComboBox.SelectedItem;
                    text = " Where TradeID=" + comboItem.Id;
                }
                catch
                {
                }
            }
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader = new OleDbCommand("SELECT * FROM IncomeList " + text + " ORDER BY IncomeID", DatabaseHelper.MainConnection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                int num = 0;
                // Values are placed by position as num advances, so each field lands in the column
                // at that index of the current column list.
                string[] array = new string[this.incomeListView.Columns.Count];
                array[num++] = oleDbDataReader["IncomeNo"].ToString();
                array[num++] = oleDbDataReader["Date_"].ToString();
                array[num++] = oleDbDataReader["Subject"].ToString();
                array[num++] = oleDbDataReader["CFrom"].ToString();
                array[num++] = double.Parse(oleDbDataReader["FromAmount"].ToString()).ToString("#,##0.########");
                array[num++] = double.Parse(oleDbDataReader["FromCoin"].ToString()).ToString("#,##0.########");
                array[num++] = double.Parse(oleDbDataReader["Amount"].ToString()).ToString("#,##0.########");
                array[num++] = double.Parse(oleDbDataReader["Coin"].ToString()).ToString("#,##0.########");
                // An empty CoinRate or Credit is shown as "1" rather than parsed, since
                // double.Parse would throw on an empty string.
                if (oleDbDataReader["CoinRate"].ToString() == "")
                {
                    array[num++] = "1";
                }
                else
                {
                    array[num++] = double.Parse(oleDbDataReader["CoinRate"].ToString()).ToString("#,##0.########");
                }
                if (oleDbDataReader["Credit"].ToString() == "")
                {
                    array[num++] = "1";
                }
                else
                {
                    array[num++] = double.Parse(oleDbDataReader["Credit"].ToString()).ToString("#,##0.########");
                }
                array[num++] = Zaman.GetTimeH(double.Parse(oleDbDataReader["Time_"].ToString()));
                // The same condition as in the constructor decides whether the twelfth column
                // exists, so the array is filled exactly to its length.
                if (SoftwareSetup.ServerUrl.Contains("1.6") || SoftwareSetup.SerialNumber == "VBZ6VMO3VEH3Y3GJA3AJ1")
                {
                    array[num++] = this.GetParamNames(oleDbDataReader["Params"].ToString());
                }
                ListViewItem listViewItem = new ListViewItem(array);
                // The Tag keeps the IncomeID that editButton_Click passes to IncAddForm.
                listViewItem.Tag = (int)oleDbDataReader["IncomeID"];
                this.allItems.Add(listViewItem);
                this.incomeListView.Items.Add(listViewItem);
            }
            oleDbDataReader.Close();
            DatabaseHelper.MainConnection.Close();
            this.countLabel.Text = this.incomeListView.Items.Count.ToString();
            // Reloading replaces every item, so no selection survives and editing is turned off
            // until a row is picked again.
            this.editButton.Enabled = false;
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(this.incomeListView);
            }
        }

        /// <summary>
        /// Turns a comma-separated list of ParamID values into their names joined by ", ". For
        /// "3,5" it appends the name of each Params row whose ParamID is 3 or 5, in Params table
        /// order, then trims the trailing ", ". It needs MainConnection to be open already and
        /// leaves it open.
        /// </summary>
        private string GetParamNames(string a)
        {
            string text = "";
            // An empty list becomes "0", which matches only a ParamID of 0.
            if (a == "")
            {
                a = "0";
            }
            string[] array = a.Split(new char[]
            {
                ','
            });
            OleDbDataReader oleDbDataReader = new OleDbCommand("SELECT * FROM Params", DatabaseHelper.MainConnection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                string[] array2 = array;
                for (int i = 0; i < array2.Length; i++)
                {
                    string paramId = array2[i];
                    if (paramId == oleDbDataReader["ParamID"].ToString())
                    {
                        text = text + oleDbDataReader["Params"].ToString() + ", ";
                        // Stopping at the first match adds each Params row at most once, even if
                        // its id appears twice in the list.
                        break;
                    }
                }
            }
            oleDbDataReader.Close();
            // Removes the final ", " separator; with no match the text stays empty.
            if (text.Length >= 2)
            {
                text = text.Substring(0, text.Length - 2);
            }
            return text;
        }

        private void incomeListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.incomeListView.SelectedItems.Count > 0)
            {
                this.editButton.Enabled = true;
                return;
            }
            this.editButton.Enabled = false;
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            // Also runs on double-click; SelectedItems[0] relies on a row being selected, which
            // the keyboard path checks before calling.
            IncAddForm incAddForm = new IncAddForm((int)this.incomeListView.SelectedItems[0].Tag);
            if (incAddForm.ShowDialog() == DialogResult.OK)
            {
                this.LoadIncomes();
            }
        }

        private void incomeListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // One comparer is created on the first click and then given each later clicked column,
            // so its state carries across clicks.
            if (this.incomeListView.ListViewItemSorter == null)
            {
                this.incomeListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)this.incomeListView.ListViewItemSorter).UpdateComparer(e.Column);
            }
            this.incomeListView.Sort();
        }

        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            this.FilterList();
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            this.searchTextBox.Text = "";
            this.LoadIncomes();
        }

        private void IncListForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these shortcuts fire before the focused control
            // handles the key. Clearing the search text first triggers FilterList on the old rows,
            // then LoadIncomes rebuilds everything.
            if (e.KeyCode == Keys.F5)
            {
                this.searchTextBox.Text = "";
                this.LoadIncomes();
            }
            else if (e.Control && e.KeyCode == Keys.G)
            {
                this.newButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.S)
            {
                this.depositedIncomesButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                this.searchTextBox.Focus();
            }
            // Kept outside the else-if chain and guarded by the selection count so that
            // editButton_Click always finds a selected row.
            if (this.incomeListView.SelectedItems.Count > 0 && e.Control && e.KeyCode == Keys.E)
            {
                this.editButton_Click(sender, e);
            }
        }

        private void newButton_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            IncAddForm incAddForm = new IncAddForm(0);
            if (incAddForm.ShowDialog() == DialogResult.OK)
            {
                this.LoadIncomes();
            }
        }

        private void depositedIncomesButton_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            new FeeIncludedForm().ShowDialog();
        }

        private void toggleToolbarButton_Click(object sender, EventArgs e)
        {
            if (this.mainToolStrip.Visible)
            {
                this.mainToolStrip.Visible = false;
                this.toggleToolbarButton.Image = global::TelnoVik.Properties.Resources.down_1_16;
                return;
            }
            this.mainToolStrip.Visible = true;
            this.toggleToolbarButton.Image = global::TelnoVik.Properties.Resources.up_1_16;
        }

        private void autoSizeButton_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(this.incomeListView);
        }

        private void FilterList()
        {
            this.incomeListView.Items.Clear();
            // Both the search text and each cell are normalized by the same helper, so letter
            // variants that it treats as equal still match.
            string text = PersianDateHelper.NormalizePersianLetters(this.searchTextBox.Text);
            if (string.IsNullOrEmpty(text))
            {
                this.incomeListView.Items.AddRange(this.allItems.ToArray());
            }
            else
            {
                foreach (ListViewItem listViewItem in this.allItems)
                {
                    for (int i = 0; i < listViewItem.SubItems.Count; i++)
                    {
                        // A row is shown if any cell contains the text; the break stops it from
                        // being added twice when several cells match.
                        if (PersianDateHelper.NormalizePersianLetters(listViewItem.SubItems[i].Text).Contains(text))
                        {
                            this.incomeListView.Items.Add(listViewItem);
                            break;
                        }
                    }
                }
            }
            this.countLabel.Text = this.incomeListView.Items.Count.ToString();
            // Clearing the items drops the selection, so editing is turned off to match.
            this.editButton.Enabled = false;
        }
    }
}
