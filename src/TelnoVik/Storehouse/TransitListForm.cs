/*
 * Lists storehouse transit receipts and lets the user add, edit, copy, soft-delete, print and flag
 * them. FillList queries at most 1000 receipts for the chosen date range and direction filter,
 * newest first, and builds ListViewItems whose Tag holds the receipt ID. It keeps every row in the
 * items cache, so that SearchList can filter the visible list in memory without another query.
 * Selection drives which toolbar buttons are enabled. Edit, add and copy dialogs call FillList
 * again when they return OK.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Core.Shared;
using PersianDateUtils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace TelnoVik.Storehouse
{
    public partial class TransitListForm : LocalForm
    {
        /// <summary>
        /// Every row loaded by the last FillList, whatever the search text. SearchList rebuilds the
        /// visible list from this cache.
        /// </summary>
        List<ListViewItem> items = new List<ListViewItem>();
        /// <summary>
        /// Permissions for this form, looked up by the form's Name. Add, edit, delete and copy
        /// check them before doing anything.
        /// </summary>
        UserAccess access;

        public TransitListForm()
        {
            InitializeComponent();
            access = UserAccess.GetFromTag(Name);
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(tlsFunctions);
            }
            // The print-settings button depends on view rights for another form. When it is hidden
            // here, the Ctrl+S shortcut in TransitListForm_KeyDown is also ignored, because that
            // shortcut checks Visible.
            var paymentInAccess = UserAccess.GetFromTag("frmStorehousePaymentIn");
            if (!paymentInAccess.HasAccess(AccessRules.View, false))
            {
                tsbPrintSettings.Enabled = tsbPrintSettings.Visible = false;
            }
        }

        private void TransitListForm_Load(object sender, EventArgs e)
        {
            // The image has to be added before FillList runs, because flagged rows use ImageIndex
            // 0, which is this star image.
            imageList1.Images.Add("star", TelnoVik.Properties.Resources.star);
            cmbType.SelectedIndex = 0;
            cmbDates.SelectedIndex = 0;
            // The default range is the last seven days up to today. cmbDates index 0 leaves these
            // dates as they are.
            dateFrom.Value = System.DateTime.Today.AddDays(-7);
            dateTo.Value = System.DateTime.Today;
            if (Utils.DisplayData.DateLanguage == 1)
            {
                dateFrom.UsePersianFormat = false;
                dateTo.UsePersianFormat = false;
            }
            FillList();
        }

        void FillList()
        {
            // The list is hidden while it is cleared and refilled, and shown again once the rows
            // are in.
            listItems.Visible = false;
            DateTime? DateFrom = dateFrom.Value;
            DateTime? DateTo = dateTo.Value;
            listItems.Items.Clear();
            items.Clear();
            string fltr = "";
            // cmbType index 0 adds no filter. Index 1 matches on the Abstract text or a non-null
            // ToStorehouseID. Index 2 matches on the other Abstract text or a non-null
            // FromStorehouseID.
            if (cmbType.SelectedIndex == 1)
                fltr = " and (StorehouseFromReceipt.Abstract=N'از انبار' or StorehouseFromReceipt.ToStorehouseID is not null)";
            else if (cmbType.SelectedIndex == 2)
                fltr = " and (StorehouseFromReceipt.Abstract=N'به انبار' or StorehouseFromReceipt.FromStorehouseID is not null)";
            Utils.OpenConnection();
            System.Data.OleDb.OleDbDataReader reader = Utils.GetDateCmd(@"select top 1000
StorehouseFromReceipt.StorehouseFromReceiptID,
StorehouseFromReceipt.TotalWeight,
StorehouseFromReceipt.TransitDate,
StorehouseFromReceipt.DriverName,
StorehouseFromReceipt.VehiclePlaque,
CustomersAndSuppliers.CompanyName, StorehouseFromReceipt.REFwithACC
from(StorehouseFromReceipt
left outer join CustomersAndSuppliers on StorehouseFromReceipt.CustomersAndSuppliers=CustomersAndSuppliers.CustomerAndSupplierID)
where 1=1" + Utils.AndDateCmd("StorehouseFromReceipt.TransitDate", DateFrom, DateTo) + fltr + @"
order by StorehouseFromReceipt.StorehouseFromReceiptID desc",
                "StorehouseFromReceipt.TransitDate", DateFrom, DateTo).ExecuteReader();
            while (reader.Read())
            {
                // Filling starts at index 1, so column 0 stays empty and only shows the flag icon.
                // Indexes 1 to 6 fill the six remaining columns, so the array needs exactly seven
                // columns.
                int i = 1;
                string[] values = new string[listItems.Columns.Count];
                values[i++] = reader["DriverName"].ToString();
                values[i++] = reader["VehiclePlaque"].ToString();
                // The date is read as text, parsed, and shown in numeric Persian form, whatever
                // DateLanguage is set to.
                values[i++] = PersianDateHelper.FormatPersianDateNumeric(DateTime.Parse(reader["TransitDate"].ToString()));
                values[i++] = reader["REFwithACC"].ToString();
                values[i++] = reader["TotalWeight"].ToString();
                values[i++] = reader["CompanyName"].ToString();
                ListViewItem item = new ListViewItem(values);
                // The receipt ID is stored in Tag. Edit, delete, copy, print and flag all cast it
                // back to int.
                item.Tag = (int)reader["StorehouseFromReceiptID"];
                if ((bool)reader["REFwithACC"])
                    item.ImageIndex = 0;
                items.Add(item);
                listItems.Items.Add(item);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            lblCount.Text = listItems.Items.Count.ToString();
            // A refill clears the selection, so every button that needs a selected row is disabled
            // again.
            tsbEdit.Enabled = tsbDelete.Enabled = tsbTransit.Enabled = tsbCopy.Enabled = tsbPrint.Enabled = tsbPrint2.Enabled = false;
            listItems.Visible = true;
            // When SearchCount is positive and fewer rows than were loaded, the warning button
            // appears. For example, with SearchCount 500 and 800 rows, typing no longer filters as
            // you type, and the button runs the search instead.
            if (Utils.DisplayData.SearchCount > 0 && items.Count > Utils.DisplayData.SearchCount)
                tsbCountWarning.Visible = lblCountWarning.Visible = true;
            else
                tsbCountWarning.Visible = lblCountWarning.Visible = false;
            // After a reload, any search text still in the box is applied again, so the view stays
            // filtered.
            if (!string.IsNullOrEmpty(txtSearch.Text))
                SearchList();
            // Columns are resized after every load unless AutoSizeList is 2. In that case the user
            // resizes them with tsbAutoSizeList.
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(listItems);
        }

        private void listItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Print, copy, flag, delete and edit are all enabled only while at least one row is
            // selected.
            if (listItems.SelectedItems.Count > 0)
            {
                tsbPrint2.Enabled = tsbPrint.Enabled = tsbCopy.Enabled = tsbTransit.Enabled = tsbDelete.Enabled = tsbEdit.Enabled = true;
            }
            else
            {
                tsbPrint2.Enabled = tsbPrint.Enabled = tsbCopy.Enabled = tsbTransit.Enabled = tsbDelete.Enabled = tsbEdit.Enabled = false;
            }
        }

        private void listItems_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The comparer is created on the first column click only. Later clicks pass the new
            // column to the same comparer through UpdateComparer.
            if (listItems.ListViewItemSorter == null)
            {
                listItems.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)listItems.ListViewItemSorter).UpdateComparer(e.Column);
            }
            listItems.Sort();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // With a large result set, as described in FillList, typing does not filter.
            // tsbCountWarning_Click runs the search on demand instead.
            if (Utils.DisplayData.SearchCount > 0 && items.Count > Utils.DisplayData.SearchCount)
                return;
            SearchList();
        }

        private void tsbResetSearch_Click(object sender, EventArgs e)
        {
            txtSearch.Text = "";
            FillList();
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            if (!access.HasAccess(AccessRules.Add, true))
                return;
            // Add opens the dialog with ID 0 and mode "normal". The list is reloaded only when the
            // dialog returns OK.
            if (new TransitAddForm(0, "normal").ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FillList();
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (!access.HasAccess(AccessRules.Edit, true))
                return;
            // Only the first selected row is edited. This handler is also wired to the list's
            // DoubleClick.
            if (new TransitAddForm((int)listItems.SelectedItems[0].Tag, "edit").ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FillList();
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (!access.HasAccess(AccessRules.Delete, true))
                return;
            // Deletion covers every selected row, not just the first.
            if (ValdaLor.Controls.MessageBoxFa.Show("آیا از حذف سند انتخابی مطمئن هستید؟", "اخطار",
                ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                for (int i = 0; i < listItems.SelectedItems.Count; i++)
                {
                    int id = (int)listItems.SelectedItems[i].Tag;
                    // Rows are soft-deleted by setting IsDelete. The matching StorehouseToConsume
                    // rows are flagged too, keyed by the same receipt ID.
                    DatabaseHelper.ExecuteMainNonQuery("update StorehouseFromReceipt set IsDelete=true where StorehouseFromReceiptID=" + id.ToString());
                    DatabaseHelper.ExecuteMainNonQuery("update StorehouseToConsume set IsDelete=true where StorehouseFromReceiptID=" + id.ToString());
                }
                DatabaseHelper.MainConnection.Close();
                FillList();
            }
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            new TransitPrintForm((int)listItems.SelectedItems[0].Tag, 1).ShowDialog();
        }

        private void cmbDates_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 keeps the dates already chosen. Other indexes let Utils.SetDates fill both
            // dates. The list is not reloaded until F5 or reset.
            if (cmbDates.SelectedIndex > 0)
            {
                DateTime? datef = DateTime.Today, datet = DateTime.Today;
                Utils.SetDates(this.cmbDates.SelectedIndex, ref datef, ref datet);
                this.dateFrom.Value = datef;
                this.dateTo.Value = datet;
            }
        }

        private void tsbPrint2_Click(object sender, EventArgs e)
        {
            new TransitPrintForm((int)listItems.SelectedItems[0].Tag, 2).ShowDialog();
        }

        private void tsbPrintSettings_Click(object sender, EventArgs e)
        {
            new TelnoVik.Setting.PrintSettingForm().ShowDialog();
        }

        /// <summary>
        /// KeyPreview is on, so the form gets these keys before the focused control does. The
        /// second block below runs even after the first block has handled a key.
        /// </summary>
        private void TransitListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                txtSearch.Text = "";
                FillList();
            }
            else if (e.Control && e.KeyCode == Keys.N)
                tsbAdd_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.S && tsbPrintSettings.Visible)
                tsbPrintSettings_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.F)
                txtSearch.Focus();
            if (listItems.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                    tsbEdit_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.D)
                    tsbDelete_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.P)
                    tsbPrint_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.Q)
                    tsbPrint2_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.C && !txtSearch.Focused)
                    tsbCopy_Click(sender, e);
            }
        }

        private void tsbCopy_Click(object sender, EventArgs e)
        {
            // Copying creates a new receipt, so it needs Add rights rather than Edit rights.
            if (!access.HasAccess(AccessRules.Add, true))
                return;
            if (new TransitAddForm((int)listItems.SelectedItems[0].Tag, "copy").ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FillList();
            }
        }

        void SearchList()
        {
            listItems.Items.Clear();
            // Both the query and each cell are passed through NormalizePersianLetters. A row is
            // shown if any of its cells contains the query.
            string str = PersianDateHelper.NormalizePersianLetters(txtSearch.Text);
            if (string.IsNullOrEmpty(str))
            {
                // When the text is empty after normalizing, all cached rows are shown again.
                listItems.Items.AddRange(items.ToArray());
            }
            else
            {
                foreach (ListViewItem item in items)
                {
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        if (PersianDateHelper.NormalizePersianLetters(item.SubItems[i].Text).Contains(str))
                        {
                            listItems.Items.Add(item);
                            break;
                        }
                    }
                }
            }
            lblCount.Text = listItems.Items.Count.ToString();
            // Rebuilding the list drops the selection, so the buttons that need a selected row are
            // disabled here as well.
            tsbEdit.Enabled = tsbDelete.Enabled = tsbTransit.Enabled = tsbCopy.Enabled = tsbPrint.Enabled = tsbPrint2.Enabled = false;
        }

        /// <summary>
        /// This runs the same search as typing would, but on the full cache, with the list hidden
        /// while it is rebuilt.
        /// </summary>
        private void tsbCountWarning_Click(object sender, EventArgs e)
        {
            listItems.Visible = false;
            SearchList();
            listItems.Visible = true;
        }

        /// <summary>
        /// The arrow image is swapped so that it reflects whether the main toolbar is shown or
        /// hidden.
        /// </summary>
        private void tsbToolbar_Click(object sender, EventArgs e)
        {
            if (tlsFunctions.Visible)
            {
                this.tlsFunctions.Visible = false;
                tsbToolbar.Image = TelnoVik.Properties.Resources.down_1_16;
            }
            else
            {
                this.tlsFunctions.Visible = true;
                tsbToolbar.Image = TelnoVik.Properties.Resources.up_1_16;
            }
        }

        private void tsbAutoSizeList_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(listItems);
        }

        private void tsbTransit_Click(object sender, EventArgs e)
        {
            // The REFwithACC flag is flipped in the database for the first selected receipt. The
            // icon is flipped locally instead of reloading the list.
            int id = (int)listItems.SelectedItems[0].Tag;
            Utils.OpenConnection();
            DatabaseHelper.ExecuteMainNonQuery("update StorehouseFromReceipt set REFwithACC=not REFwithACC where StorehouseFromReceiptID=" + id.ToString());
            DatabaseHelper.MainConnection.Close();
            if (listItems.SelectedItems[0].ImageIndex == 0)
            {
                listItems.SelectedItems[0].ImageIndex = -1;
            }
            else
            {
                listItems.SelectedItems[0].ImageIndex = 0;
            }
            // Clearing the selection fires SelectedIndexChanged, which disables the buttons that
            // need a selected row.
            listItems.SelectedItems.Clear();
        }
    }
}
