/*
 * Shows the bank accounts in a list and drives the add, edit, delete, default-flag and report
 * actions on the selected row. LoadBanks reads WBanks into the allItems cache and the list view,
 * and sums column 2 into totalBalance. FilterList then rebuilds the visible rows from that cache
 * using the search box, so the cache has to be filled first. Every change writes to the database
 * and then calls LoadBanks again, which clears the selection and turns the row-dependent buttons
 * off. The form also reloads on each activation.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Launcher2;
using PersianDateUtils;
using RecordGuard;
using Softwares = ValdaLor.Classes.Constants.Softwares;

namespace TelnoVik.Framework;

public partial class BankListForm : LocalForm
{
    public BankListForm()
    {
        InitializeComponent();

        // Permission set for this form, looked up by the form's Name; the add, edit, delete and
        // flag handlers check it before they act.
        access = UserAccess.GetFromTag(Name);

        ControlTools.SetFormFont(this);

        if (Utils.DisplayData.ToolbarImageSize == 1)
            ControlTools.SetToolStripImage(toolBar);

        // Bourse
        if (SoftwareSetup.SelectedSoftware == Softwares.Bourse)
        {
            // In Bourse mode, column 3 (petty cash) is removed, leaving seven columns; LoadBanks
            // sizes its row arrays from Columns.Count and skips that value in this mode to match.
            Text = "عناوین بانکها";
            helpButton.Visible = false;
            listView.Columns.RemoveAt(3);
        }

        // Check or Bourse
        if (SoftwareSetup.SelectedSoftware == Softwares.Check || SoftwareSetup.SelectedSoftware == Softwares.Bourse)
            reportButton.Visible = false;

        Utils.EditListViewCurrency(ref listView);

        // The report button is hidden and disabled unless the separate "BanksReport" permission
        // allows viewing, whatever the software mode.
        if (!UserAccess.GetFromTag("BanksReport").HasAccess(AccessRules.View, false))
            reportButton.Enabled = reportButton.Visible = false;
    }

    private UserAccess access;

    /// <summary>
    /// Sum of the column-2 values of every row loaded by LoadBanks; FilterList shows it as is when
    /// the search box is empty.
    /// </summary>
    private double totalBalance;

    /// <summary>
    /// Every row from the last load, kept outside the list view so FilterList can rebuild the view
    /// without querying again.
    /// </summary>
    private readonly List<ListViewItem> allItems = [];

    private void BankListForm_Load(object sender, EventArgs e)
    {
        // Adds the star as image index 0, which LoadBanks assigns to flagged rows, so it must be
        // added before the first load.
        imageList.Images.Add("Star", TelnoVik.Properties.Resources.star);
        LoadBanks();
    }

    private void LoadBanks()
    {
        listView.Items.Clear();
        allItems.Clear();

        Utils.OpenConnection();
        // The column list depends on the software mode; a column is read below only if it appears
        // in this list.
        var text = " SELECT ID,Name,Active,[Accept ReceiptBills]" + ((SoftwareSetup.SelectedSoftware != Softwares.Finance && SoftwareSetup.SelectedSoftware != Softwares.Loan) ? ",[Accept Chashier]" : "") + ((SoftwareSetup.SelectedSoftware != Softwares.Check) ? ",[Accept ReleseCheck]" : "") + ((SoftwareSetup.SelectedSoftware == Softwares.Loan || SoftwareSetup.SelectedSoftware == Softwares.AS) ? ",[Accept Facility]" : "") + ((SoftwareSetup.SelectedSoftware == Softwares.AS) ? ",[Accept Chashier2]" : "") + ",[Accept ReceiveCheck],[Accept PayCheck],[Note]";
        if (SoftwareSetup.SelectedSoftware == Softwares.Bourse)
            text = " SELECT ID,[Name],[Active],[Accept Chashier] " + ",[Accept ReleseCheck],[Accept PayCheck],[Note]";
        text += " FROM WBanks";

        totalBalance = 0d;
        // Reads each row once; the connection is closed after the loop, so no other query can use
        // it while this reader is open.
        var oleDbDataReader = new OleDbCommand(text, DatabaseHelper.MainConnection).ExecuteReader();
        while (oleDbDataReader.Read())
        {
            // In Bourse mode the row with ID 1 is never listed, so it cannot be selected or edited
            // here.
            if (SoftwareSetup.SelectedSoftware == Softwares.Bourse && oleDbDataReader["ID"].ToString() == "1")
                continue;


            // double.Parse throws if these columns are empty or hold text that does not parse as a
            // number.
            double num = double.Parse(oleDbDataReader["Accept PayCheck"].ToString());

            double num2 = double.Parse(oleDbDataReader["Accept Chashier"].ToString());

            // Index 0 is left null for the icon column, so the text starts at index 1. In Bourse
            // mode the petty-cash value is skipped, which shifts every later value one column left
            // to fit the seven remaining columns.
            var num3 = 1;
            string[] items = new string[listView.Columns.Count];
            items[num3++] = oleDbDataReader["Name"].ToString();
            items[num3++] = Utils.ToNumberStringList(num2, true);

            if (SoftwareSetup.SelectedSoftware != Softwares.Bourse)
                items[num3++] = Utils.ToNumberStringList(num, true);

            items[num3++] = oleDbDataReader["Accept ReceiveCheck"].ToString();
            items[num3++] = oleDbDataReader["Accept ReceiptBills"].ToString();
            items[num3++] = oleDbDataReader["Accept ReleseCheck"].ToString();
            items[num3++] = oleDbDataReader["Note"].ToString().Replace(Environment.NewLine, " ");
            var listViewItem = new ListViewItem(items)
            {
                Tag = (int)oleDbDataReader["ID"]
            };

            // Compares the column's text form with "1.00"; only a value that prints exactly that
            // way gets the star.
            if (oleDbDataReader["Accept Chashier"].ToString() == "1.00")
                listViewItem.ImageIndex = 0;

            // Inactive rows are painted silver, and the selection handler uses that colour to
            // decide whether to enable the report button.
            if (!(bool)oleDbDataReader["Active"])
                listViewItem.BackColor = Color.Silver;

            allItems.Add(listViewItem);
            listView.Items.Add(listViewItem);

            // Only rows that pass the Bourse filter are added to the total.
            totalBalance += num2;
        }

        oleDbDataReader.Close();

        DatabaseHelper.MainConnection.Close();

        balanceLabel.Text = "موجودی حساب: " + Utils.ToNumberStringList(totalBalance, true) + " " + CurrencyLabel.Currency;
        countLabel.Text = listView.Items.Count.ToString();

        // Clearing the items leaves nothing selected, so the row-dependent buttons are turned off
        // here, since no selection event will do it.
        deleteButton.Enabled = editButton.Enabled = pettyCashButton.Enabled = defaultDepositButton.Enabled = reportButton.Enabled = false;

        // Applies the current search again so a reload keeps the filter.
        if (!string.IsNullOrEmpty(searchTextBox.Text))
            FilterList();

        if (Utils.DisplayData.AutoSizeList != 2)
            ControlTools.ListAutoSizeColumns(listView);
    }

    private void ListView_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (listView.SelectedItems.Count > 0)
        {
            pettyCashButton.Enabled = defaultDepositButton.Enabled = editButton.Enabled = deleteButton.Enabled = true;
            // The report button is enabled only for rows not painted silver, which marks them as
            // inactive.
            if (listView.SelectedItems[0].BackColor != Color.Silver)
                reportButton.Enabled = true;
        }
        else
            pettyCashButton.Enabled = reportButton.Enabled = editButton.Enabled = deleteButton.Enabled = defaultDepositButton.Enabled = false;
    }

    private void ListView_ColumnClick(object sender, ColumnClickEventArgs e)
    {
        // A single comparer is created on the first click and reused on later clicks;
        // UpdateComparer receives the newly clicked column.
        if (listView.ListViewItemSorter == null)
            listView.ListViewItemSorter = new ListViewItemComparer(e.Column);
        else
            ((ListViewItemComparer)listView.ListViewItemSorter).UpdateComparer(e.Column);

        listView.Sort();
    }

    private void NewButton_Click(object sender, EventArgs e)
    {
        if (!access.HasAccess(AccessRules.Add, true))
            return;

        if (new BankAddForm(-1).ShowDialog() == DialogResult.OK)
            LoadBanks();
    }

    private void EditButton_Click(object sender, EventArgs e)
    {
        if (!access.HasAccess(AccessRules.Edit, true))
            return;

        // Also wired to DoubleClick; both paths read SelectedItems[0], so they need a selected
        // row.
        if (new BankAddForm((int)listView.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)
            LoadBanks();
    }

    private void DeleteButton_Click(object sender, EventArgs e)
    {
        if (!access.HasAccess(AccessRules.Delete, true))
            return;

        var num = (int)listView.SelectedItems[0].Tag;

        // The delete goes ahead only if SoftwareRules.ValidateSave accepts the ID and the user
        // answers Yes.
        if (SoftwareRules.ValidateSave(num) && MessageBoxFa.Show("آیا با پاک کردن این حسا موافق هستید", "حذف حساب بانکی", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
        {
            Utils.OpenConnection();
            new OleDbCommand("DELETE FROM WBanks WHERE ID=" + num, DatabaseHelper.MainConnection).ExecuteNonQuery();
            DatabaseHelper.MainConnection.Close();
            LoadBanks();
        }
    }

    private void SearchTextBox_TextChanged(object sender, EventArgs e)
    {
        FilterList();
    }

    private void FilterList()
    {
        double num = 0.0;
        double result = 0.0;
        listView.Items.Clear();
        // Both the search term and each cell go through NormalizePersianLetters, so the match does
        // not depend on which variant of a letter was typed.
        string text = PersianDateHelper.NormalizePersianLetters(searchTextBox.Text);

        if (string.IsNullOrEmpty(text))
        {
            listView.Items.AddRange(allItems.ToArray());
            num = totalBalance;
        }
        else
        {
            foreach (var item in allItems)
            {
                var i = 0;
                // Scans the cells left to right and stops at the first match, so a row is added,
                // and its amount counted, at most once.
                while (true)
                {
                    if (i >= item.SubItems.Count)
                        break;
                    if (PersianDateHelper.NormalizePersianLetters(item.SubItems[i].Text).Contains(text))
                    {
                        listView.Items.Add(item);
                        // Column 2 is added when it parses. If it does not parse and contains "(",
                        // the "(" is removed and the rest is subtracted, so "(250" lowers the sum
                        // by 250. Any other text adds nothing.
                        if (double.TryParse(item.SubItems[2].Text, out result))
                        {
                            num += result;
                            break;
                        }
                        if (!item.SubItems[2].Text.Contains("(") || !double.TryParse(item.SubItems[2].Text.Replace("(", ""), out result))
                            break;
                        num -= result;

                        break;
                    }
                    i++;
                }
            }
        }
        balanceLabel.Text = "موجودی حساب: " + Utils.ToNumberStringList(num, true) + " " + CurrencyLabel.Currency;
        countLabel.Text = listView.Items.Count.ToString();
        // The rebuilt view has no selection, so the row-dependent buttons are turned off.
        editButton.Enabled = deleteButton.Enabled = pettyCashButton.Enabled = defaultDepositButton.Enabled = reportButton.Enabled = false;
    }

    private void RefreshButton_Click(object sender, EventArgs e)
    {
        // Clearing the text afterwards fires TextChanged, which runs FilterList again and shows
        // all cached rows.
        LoadBanks();
        searchTextBox.Text = "";
    }

    private void BankListForm_KeyDown(object sender, KeyEventArgs e)
    {
        // The designer turns on KeyPreview, so the form gets these keys before the focused
        // control.
        if (e.KeyCode == Keys.F5)
        {
            searchTextBox.Text = "";
            LoadBanks();
        }
        else if (e.Control && e.KeyCode == Keys.N)
            NewButton_Click(sender, e);
        else if (e.Control && e.KeyCode == Keys.F)
            searchTextBox.Focus();

        // The shortcuts below act on the selected row, so they do nothing when no row is selected.
        if (listView.SelectedItems.Count <= 0)
            return;

        if (e.Control && e.KeyCode == Keys.E)
            EditButton_Click(sender, e);
        else if (e.Control && e.KeyCode == Keys.D)
            DeleteButton_Click(sender, e);
        else if (e.Control && e.KeyCode == Keys.Y)
            PettyCashButton_Click(sender, e);
        else if (e.Control && e.KeyCode == Keys.M)
            DefaultDepositButton_Click(sender, e);
        else if (e.Control && e.KeyCode == Keys.R && reportButton.Enabled && reportButton.Visible)
            ReportButton_Click(sender, e);

    }

    private void BankListForm_Activated(object sender, EventArgs e)
    {
        // Runs each time the form is activated, including after a dialog closes, so the list shows
        // database changes made elsewhere.
        LoadBanks();
    }

    private void HelpButton_Click(object sender, EventArgs e)
    {
        new TelnoVik.Help.BankHelpForm().ShowDialog();
    }

    private void DefaultDepositButton_Click(object sender, EventArgs e)
    {
        if (!access.HasAccess(AccessRules.Edit, true))
            return;

        var num = (int)listView.SelectedItems[0].Tag;

        Utils.OpenConnection();
        // Clears the flag on every row except ID 0, then sets it on the selected row. Doing it in
        // the other order would clear the row just set.
        DatabaseHelper.ExecuteMainNonQuery("UPDATE WBanks SET [Accept ReceiptBills]=False WHERE ID<>0");
        DatabaseHelper.ExecuteMainNonQuery("UPDATE WBanks SET [Accept ReceiptBills]=True WHERE ID=" + num);
        DatabaseHelper.MainConnection.Close();
        LoadBanks();
    }

    private void PettyCashButton_Click(object sender, EventArgs e)
    {
        if (!access.HasAccess(AccessRules.Edit, true))
            return;

        var num = (int)listView.SelectedItems[0].Tag;

        // ID 0 is refused, and so is ID 1 in Bourse mode. Unlike the default-deposit handler, this
        // sets the flag on the selected row without clearing it on other rows.
        if (num == 0)
        {
            MessageBoxFa.Show("حساب تنخواه گردان را نمی توانید به عنوان پیش فرض قرار دهید", "خطا در پیش فرض", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            return;
        }

        if (SoftwareSetup.SelectedSoftware == Softwares.Bourse && num == 1)
        {
            MessageBoxFa.Show("حساب تسویه را نمی توانید به عنوان پیش فرض قرار دهید", "خطا در پیش فرض", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            return;
        }

        Utils.OpenConnection();
        DatabaseHelper.ExecuteMainNonQuery("UPDATE WBanks SET [Accept Chashier]=True WHERE ID=" + num);
        DatabaseHelper.MainConnection.Close();
        LoadBanks();
    }

    private void ToggleToolbarButton_Click(object sender, EventArgs e)
    {
        if (toolBar.Visible)
        {
            toolBar.Visible = false;
            toggleToolbarButton.Image = TelnoVik.Properties.Resources.down_1_16;
        }
        else
        {
            toolBar.Visible = true;
            toggleToolbarButton.Image = TelnoVik.Properties.Resources.up_1_16;
        }
    }

    private void AutoSizeButton_Click(object sender, EventArgs e)
    {
        ControlTools.ListAutoSizeColumns(listView);
    }

    private void ReportButton_Click(object sender, EventArgs e)
    {
        new TelnoVik.Dafater.DaftarMHReportForm((int)listView.SelectedItems[0].Tag)
        {
            // Opened modelessly inside the form's ParentForm instead of as a dialog, so the list
            // stays usable while the report is open.
            MdiParent = ParentForm
        }.Show();
    }
}
