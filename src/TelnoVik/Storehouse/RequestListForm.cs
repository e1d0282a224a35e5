/*
 * Lists storehouse requests from the StorReq table in a list view and runs the actions on them.
 * LoadReqList queries by the status combo and the From/To dates. It builds one ListViewItem per
 * row with the reqID in its Tag and keeps every item in storResListItems. ToolStripTop_Refresh
 * then refills the visible list from that cache by a text filter, without going back to the
 * database. Add, edit, copy and receipt open modal dialogs and reload only when they return OK,
 * while delete and priority write to the database directly. The seven row-action buttons are
 * enabled only while a row is selected and are disabled again whenever the list is rebuilt or
 * filtered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Core.Shared;
using PersianDateUtils;
using ValdaLor.Classes;
using TelnoVik.Properties;
using TelnoVik.Setting;
using ValdaLor.Controls;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace TelnoVik.Storehouse
{
    public class RequestListForm : LocalForm
    {
        /// <summary>
        /// Every row of the last query, in query order. The list view shows either all of them or
        /// the subset that matches the search text, and both hold the same ListViewItem instances.
        /// </summary>
        private List<ListViewItem> storResListItems = new List<ListViewItem>();
        /// <summary>
        /// Access rights looked up by this form's Name. They gate add, edit, delete and copy.
        /// </summary>
        private UserAccess thisAccess;
        #region Constructor
        public RequestListForm()
        {
            InitializeComponent();
            // The Settings button (toolStripButton8) is hidden below when receipts cannot be
            // viewed, which also turns off Ctrl+S in ReqListForm_KeyDown.
            thisAccess = UserAccess.GetFromTag(Name);
            //
            // Set controls fonts
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(toolStrip1);
            //
            if (!UserAccess.GetFromTag("uaStorReceipt").HasAccess(AccessRules.View, false))
                toolStripButton8.Enabled = toolStripButton8.Visible = false;
        }

        private void RequestListForm_Load(object sender, EventArgs e)
        {
            // This image is added first, so "star" is image index 0, the index that LoadReqList
            // and priorSetting_Click use to mark priority requests.
            imageList1.Images.Add("star", Resources.star);
            //
            // Set values
            comboBox1.SelectedIndex = 0;
            // Index 0 is "Custom", for which comboBox2_SelectedIndexChanged leaves the date
            // pickers alone, so the range set next stands.
            comboBox2.SelectedIndex = 0;
            // Default range is from seven days before today up to today. For example, opening on
            // the 20th of a month sets From to the 13th and To to the 20th.
            user_de_From.Value = DateTime.Today.AddDays(-7);
            user_de_To.Value = DateTime.Today;
            //
            if (Utils.DisplayData.DateLanguage == DateTypes.Miladi)
            {
                // When DateLanguage is Miladi, both pickers drop the Persian format that
                // InitializeComponent turns on.
                user_de_From.UsePersianFormat =
                user_de_To.UsePersianFormat = false;
            }
            //
            // Fill DataGrid
            LoadReqList();
        }
        #endregion
        #region Methodes

        /// <summary>
        /// Reloads from the database: clears both the list and the cache, queries StorReq for the
        /// chosen status and dates, and rebuilds the items. It then reapplies any search text and
        /// column sizing. Status and dates take effect only through this method, because changing
        /// the combos does not reload by itself.
        /// </summary>
        private void LoadReqList()
        {
            // Hidden while it is cleared and refilled, and shown again after the buttons are
            // reset.
            lvwResList.Visible = false;
            DateTime? dateFrom = user_de_From.Value;
            DateTime? dateTo = user_de_To.Value;
            //
            // Load By Response Status
            lvwResList.Items.Clear();
            storResListItems.Clear();
            // For "All" the condition becomes 'True'='True', a literal comparison that matches
            // every row, so only the dates limit the result. Index 1 tests statP and index 2 tests
            // statA.
            string statusValue = "'True'";
            if (comboBox1.SelectedIndex == 1)
                // Just Pending
                statusValue = "statP";
            else if (comboBox1.SelectedIndex == 2)
                // Just Responsed
                statusValue = "statA";
            Utils.OpenConnection();
            // For example, "Pending" yields "select * from StorReq where statP='True'" followed by
            // the date condition that Utils.AndDateCmd builds for reqDateInt.
            OleDbDataReader sqlRdr = Utils.GetDateCmd(
                "select * from StorReq where " + statusValue + "='True'" + Utils.AndDateCmd("reqDateInt", dateFrom, dateTo),
                "reqDateInt",
                dateFrom, dateTo).ExecuteReader();
            while (sqlRdr.Read())
            {
                // Starts at 1 so column 0, the untitled icon column, gets no text; the star image
                // shows there instead.
                int ii = 1;
                string[] itemVal = new string[lvwResList.Columns.Count];
                itemVal[ii++] = sqlRdr["reqNumber"].ToString();
                itemVal[ii++] = sqlRdr["reqSrcLoc"].ToString(); // departman
                itemVal[ii++] = PersianDateHelper.FormatPersianDateNumeric(DateTime.Parse(sqlRdr["reqDate"].ToString()));
                itemVal[ii++] = sqlRdr["reqDetail"].ToString();
                // The Received column (index 5) holds "True" only when statR is true and stays
                // unset otherwise. LVwMain_Receipt reads it as SubItems[5].
                if (sqlRdr["statR"].ToString() == "True")
                    itemVal[ii++] = "True";
                ListViewItem tmpItem = new ListViewItem(itemVal);
                // Every edit, delete, print, copy, receipt and priority action reads its request
                // id from this Tag.
                tmpItem.Tag = (int)sqlRdr["reqID"];
                // reqPriority is cast straight to bool, so the column must come back as a non-null
                // boolean.
                if ((bool)sqlRdr["reqPriority"])
                    tmpItem.ImageIndex = 0;
                storResListItems.Add(tmpItem);
                lvwResList.Items.Add(tmpItem);
            }
            // The reader is closed, then the connection. The action handlers open the connection
            // again for their own statements.
            sqlRdr.Close();
            DatabaseHelper.MainConnection.Close();
            //
            lblCount.Text = lvwResList.Items.Count.ToString();
            // The list was rebuilt with nothing selected, so the row actions stay disabled until
            // SelectedIndexChanged enables them.
            toolStripButton3.Enabled =
            toolStripButton4.Enabled =
            priorityToolStripButton.Enabled =
            editToolStripButton.Enabled =
            toolStripButton5.Enabled =
            toolStripButton13.Enabled =
            receiptToolStripButton.Enabled = false;
            lvwResList.Visible = true;
            //
            // Show load more button
            if (Utils.DisplayData.SearchCount > 0 &&
                storResListItems.Count > Utils.DisplayData.SearchCount)
            {
                // With more rows than SearchCount, typing no longer filters and this Search button
                // applies the filter on demand. For example, SearchCount 500 with 800 rows shows
                // it; SearchCount 0 never does.
                lblTop.Visible =
                toolStripButton10.Visible = true;
            }
            else
            {
                lblTop.Visible =
                toolStripButton10.Visible = false;
            }
            //
            // Refresh/Apply Search Filter
            if (!string.IsNullOrEmpty(txtSearch.Text))
                ToolStripTop_Refresh();
            // Columns are auto-sized unless AutoSizeList is 2 (even widths).
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(lvwResList);
        }

        /// <summary>
        /// The same seven buttons are disabled in LoadReqList and ToolStripTop_Refresh, so a button
        /// added here must be added there too.
        /// </summary>
        private void lvwResList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwResList.SelectedItems.Count > 0)
            {
                // Edit Button
                toolStripButton3.Enabled =
                // Delete Button
                toolStripButton4.Enabled =
                // Priority
                priorityToolStripButton.Enabled =
                // Print Button
                editToolStripButton.Enabled =
                toolStripButton5.Enabled =
                // Copy
                toolStripButton13.Enabled =
                // Receipt
                receiptToolStripButton.Enabled = true;
            }
            else
            {
                // Edit Button
                toolStripButton3.Enabled =
                // Delete Button
                toolStripButton4.Enabled =
                // Priority
                priorityToolStripButton.Enabled =
                // Print Button
                editToolStripButton.Enabled =
                toolStripButton5.Enabled =
                // Copy
                toolStripButton13.Enabled =
                // Receipt
                receiptToolStripButton.Enabled = false;
            }
        }

        private void lvwResList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // One comparer is created on the first header click and is reused afterwards, being
            // given the newly clicked column.
            if (lvwResList.ListViewItemSorter == null)
                lvwResList.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else
                ((ListViewItemComparer)lvwResList.ListViewItemSorter).UpdateComparer(e.Column);
            lvwResList.Sort();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Same threshold as LoadReqList: above SearchCount rows, filtering waits for
            // toolStripButton10 instead of running on each keystroke.
            if (Utils.DisplayData.SearchCount > 0 &&
                storResListItems.Count > Utils.DisplayData.SearchCount)
                return;
            //
            // General search
            ToolStripTop_Refresh();
        }

        /// <summary>
        /// Clearing the text first makes the reload show the unfiltered result.
        /// </summary>
        private void toolStripButton0_Click(object sender, EventArgs e)
        {
            // Refresh
            txtSearch.Text = "";
            LoadReqList();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Add New
            if (!thisAccess.HasAccess(AccessRules.Add, true))
                return;
            // Id 0 opens an empty request.
            if (new RequestAddForm(0, 0, "frmResReqAdd")
                    .ShowDialog() == DialogResult.OK)
                LoadReqList();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Edit Selected
            if (!thisAccess.HasAccess(AccessRules.Edit, true))
                return;
            // Also wired to the list's DoubleClick. It takes the reqID of the first selected row.
            if (new RequestAddForm((int)lvwResList.SelectedItems[0].Tag, 0, "frmResReqAdd")
                    .ShowDialog() == DialogResult.OK)
                LoadReqList();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Delete Selected
            if (!thisAccess.HasAccess(AccessRules.Delete, true))
                return;
            if (MessageBoxFa.Show("MsgDelRequest",
                "Delete", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) !=
                MBFDialogResult.Yes)
                return;
            //
            // Get Selected IDs
            Utils.OpenConnection();
            // Each selected request loses its StorReqDt detail rows first, then its StorReq row.
            // The id comes from the item's Tag as an integer.
            for (int ii = 0; ii < lvwResList.SelectedItems.Count; ii++)
            {
                int tag = (int)lvwResList.SelectedItems[ii].Tag;
                DatabaseHelper.ExecuteMainNonQuery(
                    "DELETE FROM StorReqDt WHERE reqID = " + tag);
                DatabaseHelper.ExecuteMainNonQuery(
                    "DELETE FROM StorReq WHERE reqID = " + tag);
            }
            DatabaseHelper.MainConnection.Close();
            //
            // Refresh list
            LoadReqList();
        }

        /// <summary>
        /// Wired to the Print button (editToolStripButton) and Ctrl+P, not to toolStripButton8. It
        /// opens RequestPrintForm in mode 1 for the first selected request.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            // Response Request
            new RequestPrintForm((int)lvwResList.SelectedItems[0].Tag, 1)
                .ShowDialog();
        }

        /// <summary>
        /// Any index except 0 lets Utils.SetDates fill both dates. The list is not reloaded here;
        /// the new range applies on the next refresh.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fill dates based new index
            if (comboBox2.SelectedIndex > 0)
            {
                DateTime? dateFrom = DateTime.Today;
                DateTime? dateTo = DateTime.Today;
                Utils.SetDates(comboBox2.SelectedIndex,
                    ref dateFrom, ref dateTo);
                user_de_From.Value = dateFrom;
                user_de_To.Value = dateTo;
            }
        }

        /// <summary>
        /// Applies the search filter on demand, with the list hidden while it is refilled.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            lvwResList.Visible = false;
            ToolStripTop_Refresh();
            lvwResList.Visible = true;
        }

        /// <summary>
        /// Wired to the "Print request" button (toolStripButton5) and Ctrl+Q. Same dialog as
        /// toolStripButton8_Click, but in mode 2.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            // Response Request
            new RequestPrintForm((int)lvwResList.SelectedItems[0].Tag, 2)
                .ShowDialog();
        }

        /// <summary>
        /// Wired to toolStripButton8 ("Settings") and Ctrl+S.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            // Print Settings
            new PrintSettingForm().ShowDialog();
        }

        /// <summary>
        /// Gets keys before the focused control because KeyPreview is set. The first group works
        /// without a selection; Ctrl+S works only while toolStripButton8 is visible.
        /// </summary>
        private void ReqListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // Refresh
                txtSearch.Text = "";
                LoadReqList();
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                // Add New
                toolStripButton1_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.S && toolStripButton8.Visible)
            {
                // Print Settings
                toolStripButton11_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                // Search
                txtSearch.Focus();
            }
            //
            if (lvwResList.SelectedItems.Count > 0)
            {
                // These shortcuts call the same handlers as the toolbar. Ctrl+C copies a request
                // only when the search box lacks focus, so text copying there keeps working.
                if (e.Control && e.KeyCode == Keys.E)
                {
                    // Edit Selected
                    toolStripButton3_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    // Delete Selected
                    toolStripButton4_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.P)
                {
                    // Print Report
                    toolStripButton8_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.Q)
                {
                    // Print Request
                    toolStripButton9_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.C && !txtSearch.Focused)
                {
                    // Create Copy
                    LVwMain_Copy(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.T)
                {
                    // Receipt
                    LVwMain_Receipt(sender, e);
                }
            }
        }
        #endregion

        /// <summary>
        /// Needs Add rights because it creates a new request from the selected one. The dialog
        /// receives the source reqID and "copy", and the list reloads on OK.
        /// </summary>
        private void LVwMain_Copy(object sender, EventArgs e)
        {
            if (!thisAccess.HasAccess(AccessRules.Add, true))
                return;
            if (new RequestAddForm(
                (int)lvwResList.SelectedItems[0].Tag, 0, "copy")
                .ShowDialog() == DialogResult.OK)
                LoadReqList();
        }

        /// <summary>
        /// Rights come from the "uaStorReceipt" tag, not this form's. A row already marked received
        /// needs confirmation, and any answer other than No continues. On OK the request's statA is
        /// set, the flag that the "Responded" filter in LoadReqList tests.
        /// </summary>
        private void LVwMain_Receipt(object sender, EventArgs e)
        {
            // First check access
            if (!UserAccess.GetFromTag("uaStorReceipt")
                .HasAccess(AccessRules.Add, true))
                return;
            //
            if (lvwResList.SelectedItems[0].SubItems[5].Text == "True" &&
                MessageBoxFa.Show("MsgRequestReceipt",
                "TelnoVik", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                return;
            int reqID = (int)lvwResList.SelectedItems[0].Tag;
            if (new EnterAddForm(-2, reqID, "frmStorReceiptUpdate")
                .ShowDialog() == DialogResult.OK)
            {
                DatabaseHelper.MainConnection.Open();
                new OleDbCommand("UPDATE StorReq SET statA='True' WHERE reqID = " + reqID,
                    DatabaseHelper.MainConnection).ExecuteNonQuery();
                DatabaseHelper.MainConnection.Close();
                //
                // Refresh list
                LoadReqList();
            }
        }

        /// <summary>
        /// Rebuilds the visible rows from storResListItems without querying. An item is kept when
        /// any column's text contains the search text, after both go through
        /// NormalizePersianLetters. Contains is case-sensitive: "Pen" matches a detail "Pencils"
        /// but not "pencils".
        /// </summary>
        private void ToolStripTop_Refresh()
        {
            // Cleared first because the cached items are added back, and one ListViewItem cannot
            // be in the list view twice.
            lvwResList.Items.Clear();
            string txtSearch = PersianDateHelper.NormalizePersianLetters(this.txtSearch.Text);
            if (string.IsNullOrEmpty(txtSearch))
            {
                // Refresh full list
                lvwResList.Items.AddRange(storResListItems.ToArray());
            }
            else
            {
                foreach (ListViewItem item in storResListItems)
                {
                    for (int ii = 0; ii < item.SubItems.Count; ii++)
                    {
                        if (PersianDateHelper.NormalizePersianLetters(item.SubItems[ii].Text)
                            .Contains(txtSearch))
                        {
                            lvwResList.Items.Add(item);
                            // Stops at the first matching column so that each row is added only
                            // once.
                            break;
                        }
                    }
                }
            }
            //
            lblCount.Text = lvwResList.Items.Count.ToString();
            //
            // Disable buttons
            toolStripButton3.Enabled =
            toolStripButton4.Enabled =
            priorityToolStripButton.Enabled =
            editToolStripButton.Enabled =
            toolStripButton5.Enabled =
            toolStripButton13.Enabled =
            receiptToolStripButton.Enabled = false;
        }

        /// <summary>
        /// Collapses or restores the large action toolbar; the arrow image shows which way the next
        /// click goes.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Show/Hide main toolbar
            if (toolStrip1.Visible)
            {
                toolStrip1.Visible = false;
                toolStripButton6.Image = Resources.down_1_16;
                return;
            }
            toolStrip1.Visible = true;
            toolStripButton6.Image = Resources.up_1_16;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Auto Size List
            ControlTools.ListAutoSizeColumns(lvwResList);
        }

        /// <summary>
        /// Flips reqPriority in the database with NOT, then flips the star on the first selected
        /// row instead of reloading. That item is shared with storResListItems, so later filtering
        /// keeps the new icon. Clearing the selection disables the row buttons through
        /// SelectedIndexChanged.
        /// </summary>
        private void priorSetting_Click(object sender, EventArgs e)
        {
            int tagId = (int)lvwResList.SelectedItems[0].Tag;
            Utils.OpenConnection();
            DatabaseHelper.ExecuteMainNonQuery(
                "UPDATE StorReq SET reqPriority = NOT reqPriority WHERE reqID = " + tagId);
            DatabaseHelper.MainConnection.Close();
            //
            // Change Selected Item
            if (lvwResList.SelectedItems[0].ImageIndex == 0)
                lvwResList.SelectedItems[0].ImageIndex = -1;
            else
                lvwResList.SelectedItems[0].ImageIndex = 0;
            lvwResList.SelectedItems.Clear();
        }

        #region Designer

        private IContainer components = null;
        private ListView lvwResList;
        /// <summary>
        /// Untitled and 24 pixels wide; it shows the priority star.
        /// </summary>
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ImageList imageList1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel lblCount;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripTextBox txtSearch;
        private ToolStripButton toolStripButton10;
        private ToolStripLabel lblTop;
        private ToolStripComboBox comboBox1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripEasyDateTime user_de_From;
        private ToolStripLabel toolStripLabel3;
        private ToolStripEasyDateTime user_de_To;
        private ToolStripLabel toolStripLabel4;
        private ToolStripComboBox comboBox2;
        private ToolStripButton toolStripButton0;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton2;
        private ToolStripButton priorityToolStripButton;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton editToolStripButton;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton13;
        private ToolStripButton receiptToolStripButton;
        private ToolStripButton toolStripButton8;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Handler names do not match their buttons here: the list's DoubleClick runs edit,
        /// editToolStripButton prints in mode 1, toolStripButton5 prints in mode 2, and
        /// toolStripButton8 opens print settings.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RequestListForm));
            lvwResList = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            columnHeader5 = new ColumnHeader();
            columnHeader6 = new ColumnHeader();
            imageList1 = new ImageList(components);
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            lblCount = new ToolStripStatusLabel();
            toolStrip2 = new ToolStrip();
            toolStripLabel1 = new ToolStripLabel();
            txtSearch = new ToolStripTextBox();
            toolStripButton10 = new ToolStripButton();
            lblTop = new ToolStripLabel();
            comboBox1 = new ToolStripComboBox();
            toolStripLabel2 = new ToolStripLabel();
            user_de_From = new ToolStripEasyDateTime();
            toolStripLabel3 = new ToolStripLabel();
            user_de_To = new ToolStripEasyDateTime();
            toolStripLabel4 = new ToolStripLabel();
            comboBox2 = new ToolStripComboBox();
            toolStripButton0 = new ToolStripButton();
            toolStripButton6 = new ToolStripButton();
            toolStripButton2 = new ToolStripButton();
            priorityToolStripButton = new ToolStripButton();
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton();
            toolStripButton3 = new ToolStripButton();
            toolStripButton4 = new ToolStripButton();
            editToolStripButton = new ToolStripButton();
            toolStripButton5 = new ToolStripButton();
            toolStripButton13 = new ToolStripButton();
            receiptToolStripButton = new ToolStripButton();
            toolStripButton8 = new ToolStripButton();
            statusStrip1.SuspendLayout();
            toolStrip2.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            //
            // lvwResList
            //
            lvwResList.Columns.AddRange(new ColumnHeader[] {
                columnHeader1, columnHeader2, columnHeader3,
                columnHeader4, columnHeader5, columnHeader6 });
            lvwResList.Dock = DockStyle.Fill;
            lvwResList.FullRowSelect = true;
            lvwResList.GridLines = true;
            lvwResList.HideSelection = false;
            lvwResList.Location = new Point(0, 94);
            lvwResList.Name = "lvwResList";
            lvwResList.RightToLeftLayout = true;
            lvwResList.Size = new Size(984, 267);
            lvwResList.SmallImageList = imageList1;
            lvwResList.TabIndex = 7;
            lvwResList.UseCompatibleStateImageBehavior = false;
            lvwResList.View = View.Details;
            lvwResList.ColumnClick += new ColumnClickEventHandler(lvwResList_ColumnClick);
            lvwResList.SelectedIndexChanged += new EventHandler(lvwResList_SelectedIndexChanged);
            lvwResList.DoubleClick += new EventHandler(toolStripButton3_Click);
            //
            // columns
            //
            columnHeader1.Text = "";
            columnHeader1.Width = 24;
            columnHeader2.Text = "Number";
            columnHeader2.Width = 80;
            columnHeader3.Text = "Department";
            columnHeader3.Width = 100;
            columnHeader4.Text = "Date";
            columnHeader4.Width = 115;
            columnHeader5.Text = "Detail";
            columnHeader5.Width = 420;
            columnHeader6.Text = "Received";
            //
            // imageList1
            //
            imageList1.ColorDepth = ColorDepth.Depth32Bit;
            imageList1.ImageSize = new Size(16, 16);
            imageList1.TransparentColor = Color.Transparent;
            //
            // statusStrip1
            //
            statusStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1, lblCount });
            statusStrip1.Location = new Point(0, 361);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(984, 22);
            statusStrip1.TabIndex = 5;
            statusStrip1.Text = "statusStrip1";
            //
            // toolStripStatusLabel1
            //
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(77, 17);
            toolStripStatusLabel1.Text = "Count:";
            //
            // lblCount
            //
            lblCount.Name = "lblCount";
            lblCount.Size = new Size(0, 17);
            //
            // toolStrip2
            //
            toolStrip2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStrip2.Items.AddRange(new ToolStripItem[] {
                toolStripLabel1, txtSearch, toolStripButton10, lblTop, comboBox1,
                toolStripLabel2, user_de_From, toolStripLabel3, user_de_To,
                toolStripLabel4, comboBox2, toolStripButton0, toolStripButton6,
                toolStripButton2, priorityToolStripButton });
            toolStrip2.Location = new Point(0, 69);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new Size(984, 25);
            toolStrip2.TabIndex = 8;
            toolStrip2.Text = "toolStrip2";
            //
            // toolStripLabel1
            //
            toolStripLabel1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new Size(49, 22);
            toolStripLabel1.Text = "Search:";
            //
            // txtSearch
            //
            txtSearch.AccessibleName = "txtSearch";
            txtSearch.BorderStyle = BorderStyle.FixedSingle;
            txtSearch.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new Size(100, 25);
            txtSearch.TextChanged += new EventHandler(txtSearch_TextChanged);
            //
            // toolStripButton10
            //
            toolStripButton10.Image = Resources.Search_16;
            toolStripButton10.ImageTransparentColor = Color.Magenta;
            toolStripButton10.Name = "toolStripButton10";
            toolStripButton10.Size = new Size(65, 22);
            toolStripButton10.Text = "Search";
            toolStripButton10.Visible = false;
            toolStripButton10.Click += new EventHandler(toolStripButton10_Click);
            //
            // lblTop
            //
            lblTop.Name = "lblTop";
            lblTop.Size = new Size(20, 22);
            lblTop.Text = "|";
            lblTop.Visible = false;
            //
            // comboBox1
            //
            comboBox1.AutoSize = false;
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FlatStyle = FlatStyle.Standard;
            comboBox1.Font = new Font("Tahoma", 9F);
            comboBox1.Items.AddRange(new object[] { "All", "Pending", "Responded" });
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(80, 22);
            //
            // toolStripLabel2
            //
            toolStripLabel2.Name = "toolStripLabel2";
            toolStripLabel2.Size = new Size(44, 22);
            toolStripLabel2.Text = "From:";
            //
            // user_de_From
            //
            user_de_From.AccessibleName = "user_de_From";
            user_de_From.BackColor = SystemColors.Window;
            user_de_From.CalendarRightToLeft = RightToLeft.Yes;
            user_de_From.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            user_de_From.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            user_de_From.ForeColor = SystemColors.WindowText;
            user_de_From.Name = "user_de_From";
            user_de_From.RightToLeft = RightToLeft.No;
            user_de_From.Size = new Size(100, 22);
            user_de_From.UsePersianFormat = true;
            //
            // toolStripLabel3
            //
            toolStripLabel3.Name = "toolStripLabel3";
            toolStripLabel3.Size = new Size(44, 22);
            toolStripLabel3.Text = "To:";
            //
            // user_de_To
            //
            user_de_To.AccessibleName = "user_de_To";
            user_de_To.BackColor = SystemColors.Window;
            user_de_To.CalendarRightToLeft = RightToLeft.Yes;
            user_de_To.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            user_de_To.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            user_de_To.ForeColor = SystemColors.WindowText;
            user_de_To.Name = "user_de_To";
            user_de_To.RightToLeft = RightToLeft.No;
            user_de_To.Size = new Size(100, 22);
            user_de_To.UsePersianFormat = true;
            //
            // toolStripLabel4
            //
            toolStripLabel4.Name = "toolStripLabel4";
            toolStripLabel4.Size = new Size(61, 22);
            toolStripLabel4.Text = "Period:";
            //
            // comboBox2
            //
            comboBox2.AccessibleName = "comboBox2";
            comboBox2.AutoSize = false;
            comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox2.FlatStyle = FlatStyle.Standard;
            comboBox2.Font = new Font("Tahoma", 9F);
            comboBox2.Items.AddRange(new object[] {
                "Custom", "Today", "Yesterday", "This week",
                "Last week", "This month", "Last month", "This year" });
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new Size(80, 22);
            comboBox2.SelectedIndexChanged += new EventHandler(comboBox2_SelectedIndexChanged);
            //
            // toolStripButton0
            //
            toolStripButton0.Image = Resources.Refresh_16;
            toolStripButton0.ImageTransparentColor = Color.Magenta;
            toolStripButton0.Name = "toolStripButton0";
            toolStripButton0.Size = new Size(91, 22);
            toolStripButton0.Text = "Refresh";
            toolStripButton0.ToolTipText = "Refresh (F5)";
            toolStripButton0.Click += new EventHandler(toolStripButton0_Click);
            //
            // toolStripButton6
            //
            toolStripButton6.Alignment = ToolStripItemAlignment.Right;
            toolStripButton6.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton6.Image = Resources.up_1_16;
            toolStripButton6.ImageScaling = ToolStripItemImageScaling.None;
            toolStripButton6.ImageTransparentColor = Color.Magenta;
            toolStripButton6.Name = "toolStripButton6";
            toolStripButton6.Size = new Size(23, 22);
            toolStripButton6.Click += new EventHandler(toolStripButton6_Click);
            //
            // toolStripButton2
            //
            toolStripButton2.Alignment = ToolStripItemAlignment.Right;
            toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = Resources.Resize_16;
            toolStripButton2.ImageScaling = ToolStripItemImageScaling.None;
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(23, 22);
            toolStripButton2.Text = "Auto size columns";
            toolStripButton2.Click += new EventHandler(toolStripButton2_Click);
            //
            // priorityToolStripButton
            //
            priorityToolStripButton.Alignment = ToolStripItemAlignment.Right;
            priorityToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            priorityToolStripButton.Enabled = false;
            priorityToolStripButton.Image = Resources.Star_16;
            priorityToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            priorityToolStripButton.ImageTransparentColor = Color.Magenta;
            priorityToolStripButton.Name = "priorityToolStripButton";
            priorityToolStripButton.Size = new Size(23, 22);
            priorityToolStripButton.Text = "Priority";
            priorityToolStripButton.Click += new EventHandler(priorSetting_Click);
            //
            // toolStrip1
            //
            toolStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStrip1.ImageScalingSize = new Size(48, 48);
            toolStrip1.Items.AddRange(new ToolStripItem[] {
                toolStripButton1, toolStripButton3, toolStripButton4, editToolStripButton,
                toolStripButton5, toolStripButton13, receiptToolStripButton, toolStripButton8 });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(984, 69);
            toolStrip1.TabIndex = 6;
            toolStrip1.Text = "toolStrip1";
            //
            // toolStripButton1
            //
            toolStripButton1.Image = Resources.FolderAdd_48;
            toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(52, 66);
            toolStripButton1.Text = "New";
            toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton1.ToolTipText = "New (Ctrl+N)";
            toolStripButton1.Click += new EventHandler(toolStripButton1_Click);
            //
            // toolStripButton3
            //
            toolStripButton3.Enabled = false;
            toolStripButton3.Image = Resources.FolderEdit_48;
            toolStripButton3.ImageScaling = ToolStripItemImageScaling.None;
            toolStripButton3.ImageTransparentColor = Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new Size(52, 66);
            toolStripButton3.Text = "Edit";
            toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton3.ToolTipText = "Edit (Ctrl+E)";
            toolStripButton3.Click += new EventHandler(toolStripButton3_Click);
            //
            // toolStripButton4
            //
            toolStripButton4.Enabled = false;
            toolStripButton4.Image = Resources.FolderDelete_48;
            toolStripButton4.ImageScaling = ToolStripItemImageScaling.None;
            toolStripButton4.ImageTransparentColor = Color.Magenta;
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.Size = new Size(52, 66);
            toolStripButton4.Text = "Delete";
            toolStripButton4.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton4.ToolTipText = "Delete (Ctrl+D)";
            toolStripButton4.Click += new EventHandler(toolStripButton4_Click);
            //
            // editToolStripButton
            //
            editToolStripButton.Enabled = false;
            editToolStripButton.Image = Resources.FolderPrint_48;
            editToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            editToolStripButton.ImageTransparentColor = Color.Magenta;
            editToolStripButton.Name = "editToolStripButton";
            editToolStripButton.Size = new Size(52, 66);
            editToolStripButton.Text = "Print";
            editToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            editToolStripButton.ToolTipText = "Print (Ctrl+P)";
            editToolStripButton.Click += new EventHandler(toolStripButton8_Click);
            //
            // toolStripButton5
            //
            toolStripButton5.Enabled = false;
            toolStripButton5.Image = Resources.FolderFishPrint_48;
            toolStripButton5.ImageScaling = ToolStripItemImageScaling.None;
            toolStripButton5.ImageTransparentColor = Color.Magenta;
            toolStripButton5.Name = "toolStripButton5";
            toolStripButton5.Size = new Size(72, 66);
            toolStripButton5.Text = "Print request";
            toolStripButton5.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton5.ToolTipText = "Print request (Ctrl+Q)";
            toolStripButton5.Click += new EventHandler(toolStripButton9_Click);
            //
            // toolStripButton13
            //
            toolStripButton13.Enabled = false;
            toolStripButton13.Image = Resources.FolderCopy_48;
            toolStripButton13.ImageScaling = ToolStripItemImageScaling.None;
            toolStripButton13.ImageTransparentColor = Color.Magenta;
            toolStripButton13.Name = "toolStripButton13";
            toolStripButton13.Size = new Size(62, 66);
            toolStripButton13.Text = "Copy";
            toolStripButton13.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton13.ToolTipText = "Copy (Ctrl+C)";
            toolStripButton13.Click += new EventHandler(LVwMain_Copy);
            //
            // receiptToolStripButton
            //
            receiptToolStripButton.Enabled = false;
            receiptToolStripButton.Image = Resources.FolderDown_48;
            receiptToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            receiptToolStripButton.ImageTransparentColor = Color.Magenta;
            receiptToolStripButton.Name = "receiptToolStripButton";
            receiptToolStripButton.Size = new Size(103, 66);
            receiptToolStripButton.Text = "Receipt";
            receiptToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            receiptToolStripButton.ToolTipText = "Receipt (Ctrl+T)";
            receiptToolStripButton.Click += new EventHandler(LVwMain_Receipt);
            //
            // toolStripButton8
            //
            toolStripButton8.Image = Resources.FolderSettings_48;
            toolStripButton8.ImageScaling = ToolStripItemImageScaling.None;
            toolStripButton8.ImageTransparentColor = Color.Magenta;
            toolStripButton8.Name = "toolStripButton8";
            toolStripButton8.Size = new Size(77, 66);
            toolStripButton8.Text = "Settings";
            toolStripButton8.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton8.ToolTipText = "Print settings (Ctrl+S)";
            toolStripButton8.Click += new EventHandler(toolStripButton11_Click);
            //
            // RequestListForm
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 383);
            Controls.Add(lvwResList);
            Controls.Add(statusStrip1);
            Controls.Add(toolStrip2);
            Controls.Add(toolStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "RequestListForm";
            Text = "Requests";
            Load += new EventHandler(RequestListForm_Load);
            KeyDown += new KeyEventHandler(ReqListForm_KeyDown);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
