/*
 * Lists salary detail lines from ViewSalaryDetail, either for one salary when the constructor gets
 * a nonzero id, or for all salaries narrowed by year, month, person and company. ShowData builds
 * the WHERE clause, reads the rows into both the cached pItems list and the list view, and totals
 * the signed amounts. DoSearch then filters the cached items by text in memory, without going back
 * to the database. On Load, the year list, the person list and the person-dependent company list
 * are filled before the first ShowData. Add and Edit reload the list when their dialog returns OK,
 * and Delete first reverses each line's amount on its Salary row and then removes the line.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using Core.Shared;
using PersianDateUtils;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Code;
using ValdaLor.Forms;
using TelnoVik.Properties;

namespace TelnoVik.Salary
{
    public class SalaryDetailListForm : LocalSoftForm
    {
        UserAccess userAccess;
        /// <summary>
        /// Zero means browse mode with the filter combos active; any other value pins the query to
        /// that SalaryID, disables the filters and is passed on to the add/edit dialog.
        /// </summary>
        int pSalaryID;
        /// <summary>
        /// Every row from the last database load, kept so that DoSearch can rebuild the visible
        /// list from it without a new query.
        /// </summary>
        List<ListViewItem> pItems = new List<ListViewItem>();

        private IContainer components;
        private ColumnHeader colAmount;
        private ColumnHeader colType;
        private ColumnHeader colItem;
        private ColumnHeader colYear;
        private ColumnHeader colMonth;
        private ColumnHeader colCompany;
        private ColumnHeader colPersonName;
        private ListView listView1;
        private ToolStripButton RemoveButton;
        private ToolStripButton EditButton;
        private ToolStripButton AddButton;
        private ToolStrip toolStrip1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private StatusStrip statusStrip1;
        private ToolStrip toolStrip2;
        private ToolStripLabel lblYearMonth;
        private ToolStripLabel lblMonth;
        private ToolStripLabel lblToolCompany;
        private ToolStripButton toolStripButton1;
        private EasyCompletionToolStripComboBox toolCompany;
        private ToolStripComboBox toolStripMonth;
        private ToolStripComboBox toolStripYearMonth;
        private ToolStripLabel lblToolPersons;
        private EasyCompletionToolStripComboBox toolPersons;
        private ColumnHeader colPersonCode;
        private ToolStripLabel toolStripLabel1;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel lblSum;
        private ColumnHeader colComments;
        private ToolStripButton btnHideShowToolBar;
        private ToolStripButton btnToolAutoSize;
        private ToolStripButton btnWarning;
        private ToolStripLabel lblWarning;

        /// <summary>
        /// sID selects the mode described at pSalaryID; no data is read here, because loading waits
        /// for the Load event, once the combos have been filled.
        /// </summary>
        public SalaryDetailListForm(int sID)
        {
            InitializeComponent();
            userAccess = UserAccess.GetFromTag(Name);
            Utils.EditListViewCurrency(ref listView1);
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1) ControlTools.SetToolStripImage(toolStrip1);
            pSalaryID = sID;
        }

        /// <summary>
        /// Rebuilds everything from the database, then reapplies any text that is still in the
        /// search box, so a reload doesn't silently drop the user's text filter.
        /// </summary>
        void ShowData()
        {
            listView1.Visible = false;
            string q = "";
            // Index 0 of each filter combo is the star entry meaning no filter, so only the other
            // indexes add a condition; each condition ends in " AND " so that they can be chained.
            if (pSalaryID == 0)
            {
                bool hasWhere = false;
                if (toolStripYearMonth.SelectedIndex != 0)
                {
                    q = q + "MonthYear = " + toolStripYearMonth.Text + " AND ";
                    hasWhere = true;
                }
                if (toolStripMonth.SelectedIndex != 0)
                {
                    q += "(Month = " + PersianDateHelper.GetMonthNumberFromName(toolStripMonth.Text).ToString("0") + ") AND ";
                    hasWhere = true;
                }
                if (toolPersons.SelectedIndex > 0)
                {
                    try
                    {
                        // A cast that fails is caught and just leaves that condition out of the
                        // query.
                        LookupItem p = (LookupItem)toolPersons.SelectedItem;
                        q += "PersonID = " + p.Id.ToString() + " AND ";
                        hasWhere = true;
                    }
                    catch { }
                }
                if (toolCompany.SelectedIndex > 0)
                {
                    try
                    {
                        LookupItem c = (LookupItem)toolCompany.SelectedItem;
                        q += "CompanyID = " + c.Id.ToString() + " AND ";
                        hasWhere = true;
                    }
                    catch { }
                }
                if (hasWhere)
                {
                    // Cuts the last "AND " off the chain: "MonthYear = 1402 AND " becomes
                    // "MonthYear = 1402 ", which is then prefixed with " WHERE ".
                    q = q.Substring(0, q.Length - 4);
                    q = " WHERE " + q;
                }
            }
            else
            {
                q = " WHERE SalaryID = " + pSalaryID.ToString();
                toolPersons.Enabled = toolCompany.Enabled = toolStripYearMonth.Enabled = toolStripMonth.Enabled = false;
                lblToolCompany.Enabled = lblToolPersons.Enabled = lblYearMonth.Enabled = lblMonth.Enabled = false;
            }

            listView1.Items.Clear();
            pItems.Clear();
            double t = 0;
            string m = "";
            string c1 = "";
            string y = "";
            string p1 = "";
            Utils.OpenConnection();
            OleDbDataReader r = new OleDbCommand("SELECT * FROM ViewSalaryDetail " + q, DatabaseHelper.MainConnection).ExecuteReader();
            while (r.Read())
            {
                // The array is sized to the column count (nine), and the indexes 0 to 8 follow the
                // column order set in InitializeComponent, so reordering the columns means
                // changing these assignments too.
                string[] a = new string[listView1.Columns.Count];
                a[0] = r["PersonCode"].ToString();
                a[1] = r["PersonName"].ToString();
                a[2] = r["CompanyName"].ToString();
                a[3] = r["Month"].ToString();
                a[4] = r["MonthYear"].ToString();
                a[5] = r["ItemCode"].ToString() + " - " + PersianDateHelper.TeensWord(r["ItemCode"].ToString());
                // The running total is signed by IsAdded: lines of 500 (added) and 200 (not added)
                // give a sum of 300; the Amount column itself always shows the unsigned value.
                if ((bool)r["IsAdded"])
                {
                    a[6] = Strings.Sum;
                    t += double.Parse(r["Amount"].ToString());
                }
                else
                {
                    a[6] = Strings.Difference;
                    t -= double.Parse(r["Amount"].ToString());
                }
                a[7] = r["Comments"].ToString();
                a[8] = double.Parse(r["Amount"].ToString()).ToString(Utils.DisplayData.CurrencyFormat);
                ListViewItem li = new ListViewItem(a);
                // The Tag holds DetailID, which Edit and Delete read back to find the database
                // row.
                li.Tag = (int)r["DetailID"];
                pItems.Add(li);
                listView1.Items.Add(li);
                // In single-salary mode these values are overwritten on every row, so the disabled
                // filter combos end up showing the values from the last row read.
                if (pSalaryID != 0)
                {
                    m = r["PersonCode"].ToString();
                    c1 = r["CompanyID"].ToString();
                    y = r["MonthYear"].ToString();
                    p1 = PersianDateHelper.TeensWord(r["ItemCode"].ToString());
                }
            }
            r.Close();
            DatabaseHelper.MainConnection.Close();
            if (pSalaryID != 0)
            {
                toolPersons.Text = m;
                toolCompany.Text = c1;
                toolStripYearMonth.Text = y;
                toolStripMonth.Text = p1;
            }
            lblSum.Text = Strings.Sum + " " + Utils.ToNumberStringList(t, true) + " " + CurrencyLabel.Currency;
            toolStripStatusLabel2.Text = listView1.Items.Count.ToString();
            // The list has just been rebuilt with nothing selected, so Edit and Delete are
            // disabled until SelectedIndexChanged turns them back on.
            EditButton.Enabled = RemoveButton.Enabled = false;
            listView1.Visible = true;

            // When SearchCount is positive and the row count passes it (for example 1500 rows
            // against a limit of 1000), typing no longer filters live; the warning button shows up
            // for running the search on demand.
            if ((Utils.DisplayData.SearchCount > 0) && (pItems.Count > Utils.DisplayData.SearchCount))
            {
                lblWarning.Visible = btnWarning.Visible = true;
            }
            else
            {
                btnWarning.Visible = lblWarning.Visible = false;
            }

            if (!string.IsNullOrEmpty(toolStripTextBox1.Text)) DoSearch();

            // Any AutoSizeList value other than 2 resizes the columns after each load.
            if (Utils.DisplayData.AutoSizeList != 2) ControlTools.ListAutoSizeColumns(listView1);
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            // HasAccess is called with true before any dialog opens; on false the handler does
            // nothing more.
            if (!userAccess.HasAccess(AccessRules.Add, true)) return;
            SalaryDetailAddForm f = new SalaryDetailAddForm(0, pSalaryID);
            if (f.ShowDialog() == DialogResult.OK) ShowData();
        }

        /// <summary>
        /// Fills the year combo with the star entry followed by 31 Persian-calendar years around
        /// the current one: for 1403 these are 1383 to 1413.
        /// </summary>
        private void SalaryDetailListForm_Load(object sender, EventArgs e)
        {
            toolStripYearMonth.Items.Add(Strings.StarRed);
            int now = new PersianCalendar().GetYear(DateTime.Today);
            for (int i = now - 20; i < now + 11; i++)
            {
                toolStripYearMonth.Items.Add(i.ToString());
            }
            toolPersons.Items.Add(Strings.StarRed);
            Utils.OpenConnection();
            OleDbDataReader dr1 = new OleDbCommand("SELECT * FROM ViewPersons ORDER BY PersonName, PersonCode", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr1.Read())
            {
                LookupItem c = new LookupItem();
                c.Id = (int)dr1["PersonID"];
                c.Name = dr1["PersonName"].ToString();
                toolPersons.Items.Add(c);
            }
            dr1.Close();
            DatabaseHelper.MainConnection.Close();
            toolStripMonth.SelectedIndex = 0;
            toolStripYearMonth.SelectedItem =  now.ToString();
            // Setting the person index raises toolPersons_SelectedIndexChanged, which fills the
            // company combo, so this has to happen before ShowData reads toolCompany.
            toolPersons.SelectedIndex = 0;
            ShowData();
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                RemoveButton.Enabled = EditButton.Enabled = true;
            }
            else
            {
                RemoveButton.Enabled = EditButton.Enabled = false;
            }
        }

        /// <summary>
        /// The first click on a header creates the comparer, and later clicks reuse it through
        /// UpdateComparer before sorting again.
        /// </summary>
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (listView1.ListViewItemSorter == null) listView1.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else ((ListViewItemComparer)listView1.ListViewItemSorter).UpdateComparer(e.Column);
            listView1.Sort();
        }

        /// <summary>
        /// Also wired to a double-click on the list and to Ctrl+E; it uses the first selected
        /// item's DetailID, so a selection has to exist.
        /// </summary>
        private void EditButton_Click(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Edit, true)) return;
            SalaryDetailAddForm f = new SalaryDetailAddForm((int)listView1.SelectedItems[0].Tag, pSalaryID);
            if (f.ShowDialog() == DialogResult.OK) ShowData();
        }

        /// <summary>
        /// Also reached through Ctrl+D when something is selected. Every selected line is handled
        /// on one open connection, and the list is reloaded once at the end.
        /// </summary>
        private void RemoveButton_Click(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Delete, true)) return;
            if (MessageBoxFa.Show(Strings.KeyDelete, Strings.Warning, MessageBoxFaButtons.YesNo,MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                for (int i = 0; i < listView1.SelectedItems.Count; i++)
                {
                    int detailID = (int)listView1.SelectedItems[i].Tag;
                    int salaryID = 0;
                    double debt = 0.0;
                    double credit = 0.0;
                    double remaining = 0.0;
                    // Reads the salary header totals together with this line's own amount and
                    // sign; the values are taken before the row is deleted, since they are needed
                    // for the reversal.
                    OleDbDataReader dr1 = new OleDbCommand("SELECT * FROM _ShowSalaryDetails WHERE DetailID = " + detailID.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
                    dr1.Read();
                    salaryID = int.Parse(dr1["SalaryID"].ToString());
                    debt = double.Parse(dr1["Debt"].ToString());
                    credit = double.Parse(dr1["Credit"].ToString());
                    remaining = double.Parse(dr1["Remaining"].ToString());
                    bool isAdded = (bool)dr1["IsAdded"];
                    double amount = double.Parse(dr1["Amount"].ToString());
                    dr1.Close();
                    // Undoes the line's effect on its salary: with Debt 1000, Remaining 700 and an
                    // added line of 200, the result is Debt 800 and Remaining 500; a line that
                    // isn't added lowers Credit and raises Remaining instead.
                    if (isAdded)
                    {
                        debt = debt - amount;
                        remaining = remaining - amount;
                    }
                    else
                    {
                        credit = credit - amount;
                        remaining = remaining + amount;
                    }
                    OleDbCommand rSaler = new OleDbCommand("UPDATE Salary SET Debt = @D, Credit = @C, Remaining = @R, EditTime = NOW, EditUser = @eU WHERE SalaryID = @sID", DatabaseHelper.MainConnection);
                    // OleDb binds parameters by position, not by name, so these AddWithValue calls
                    // have to stay in the same order as the placeholders in the UPDATE text.
                    rSaler.Parameters.AddWithValue("@D", debt);
                    rSaler.Parameters.AddWithValue("@C", credit);
                    rSaler.Parameters.AddWithValue("@R", remaining);
                    rSaler.Parameters.AddWithValue("@eU", User.CurrentUser.ID);
                    rSaler.Parameters.AddWithValue("@sID", salaryID);
                    rSaler.ExecuteNonQuery();
                    DatabaseHelper.ExecuteMainNonQuery("DELETE FROM SalaryDetails WHERE DetailID = " + detailID.ToString());
                }
                DatabaseHelper.MainConnection.Close();
                ShowData();
            }
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            SalaryPrintForm f = new SalaryPrintForm((int)listView1.SelectedItems[0].Tag);
            f.ShowDialog();
        }

        /// <summary>
        /// Refresh clears the search text first, so the reload shows every row that passes the
        /// filter combos.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            toolStripTextBox1.Text = "";
            ShowData();
        }

        /// <summary>
        /// Wired to the form's KeyDown with KeyPreview on, so these shortcuts work even while focus
        /// is in the toolbars; Edit and Delete fire only when a row is selected.
        /// </summary>
        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                toolStripTextBox1.Text = "";
                ShowData();
            }
            else if (e.Control == true && e.KeyCode == Keys.N)
            {
                AddButton_Click(sender, e);
            }
            else if (e.Control == true && e.KeyCode == Keys.F)
            {
                toolStripTextBox1.Focus();
            }
            if (listView1.SelectedItems.Count > 0)
            {
                if(e.Control== true && e.KeyCode == Keys.E)
                {
                    EditButton_Click(sender, e);
                }
                else if (e.Control == true && e.KeyCode == Keys.D)
                {
                    RemoveButton_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Above the SearchCount limit, typing does nothing, and the search runs only from the
        /// warning button.
        /// </summary>
        private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
            if ((Utils.DisplayData.SearchCount > 0) && (pItems.Count > Utils.DisplayData.SearchCount))
            {
                return;
            }
            DoSearch();
        }

        private void btnHideShowToolBar_Click(object sender, EventArgs e)
        {
            if (toolStrip1.Visible)
            {
                toolStrip1.Visible = false;
                btnHideShowToolBar.Image = Resources.down_1_16;
            }
            else
            {
                toolStrip1.Visible = true;
                btnHideShowToolBar.Image = Resources.up_1_16;
            }
        }

        private void btnToolAutoSize_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(listView1);
        }

        /// <summary>
        /// Works only on pItems, so it needs a ShowData first; letters are normalized on both sides
        /// before the ordinal Contains check.
        /// </summary>
        void DoSearch()
        {
            listView1.Items.Clear();

            string txt = PersianDateHelper.NormalizePersianLetters(toolStripTextBox1.Text);
            // Empty text puts back every cached item.
            if (string.IsNullOrEmpty(txt))
                listView1.Items.AddRange(pItems.ToArray());
            else
            {
                foreach (ListViewItem l in pItems)
                {
                    for (int i = 0; i < l.SubItems.Count; i++)
                    {
                        // A row matches if any of its cells contains the text; the break stops the
                        // same row from being added twice when several cells match.
                        if (PersianDateHelper.NormalizePersianLetters(l.SubItems[i].Text).Contains(txt))
                        {
                            listView1.Items.Add(l);
                            break;
                        }
                    }
                }
            }
            toolStripStatusLabel2.Text = listView1.Items.Count.ToString();
            RemoveButton.Enabled = EditButton.Enabled = false;
        }

        /// <summary>
        /// Hides the list while it is refilled, which matters when the search is large enough to be
        /// running through this button.
        /// </summary>
        private void btnWarning_Click(object sender, EventArgs e)
        {
            listView1.Visible = false;
            DoSearch();
            listView1.Visible = true;
        }

        /// <summary>
        /// Reloads the company choices from AssignCompanyPersons: only the selected person's
        /// companies, or every assignment when the star entry is chosen, and the company filter is
        /// then reset to the star entry.
        /// </summary>
        private void toolPersons_SelectedIndexChanged(object sender, EventArgs e)
        {
            string q = "";
            if (toolPersons.SelectedIndex > 0)
            {
                try
                {
                    LookupItem p = (LookupItem)toolPersons.SelectedItem;
                    q = " WHERE PersonID = " + p.Id.ToString();
                }
                catch { }
            }
            toolCompany.Items.Clear();
            toolCompany.Items.Add(Strings.StarRed);
            Utils.OpenConnection();
            OleDbDataReader dr1 = new OleDbCommand("SELECT * FROM AssignCompanyPersons " + q + " ORDER BY CompanyName", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr1.Read())
            {
                LookupItem c = new LookupItem();
                c.Id = (int)dr1["CompanyID"];
                c.Name = dr1["CompanyName"].ToString();
                // A ShowMobile value of 2 appends the mobile number to the company name, unless
                // the number is empty.
                if (Utils.DisplayData.ShowMobile == 2 && dr1["Mobile"].ToString() != "") c.Name += " - " + dr1["Mobile"].ToString();
                toolCompany.Items.Add(c); 
            }
            dr1.Close();
            DatabaseHelper.MainConnection.Close();
            toolCompany.SelectedIndex = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events; the order of the columns in AddRange fixes
        /// the array indexes that ShowData fills, and the form's KeyDown is routed to
        /// listView1_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SalaryDetailListForm));
            colAmount = new ColumnHeader();
            colType = new ColumnHeader();
            colItem = new ColumnHeader();
            colYear = new ColumnHeader();
            colMonth = new ColumnHeader();
            colCompany = new ColumnHeader();
            colPersonName = new ColumnHeader();
            listView1 = new ListView();
            colPersonCode = new ColumnHeader();
            colComments = new ColumnHeader();
            RemoveButton = new ToolStripButton();
            EditButton = new ToolStripButton();
            AddButton = new ToolStripButton();
            toolStrip1 = new ToolStrip();
            toolStripStatusLabel2 = new ToolStripStatusLabel();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel3 = new ToolStripStatusLabel();
            lblSum = new ToolStripStatusLabel();
            toolStrip2 = new ToolStrip();
            toolStripLabel1 = new ToolStripLabel();
            toolStripTextBox1 = new ToolStripTextBox();
            btnWarning = new ToolStripButton();
            lblWarning = new ToolStripLabel();
            lblToolPersons = new ToolStripLabel();
            toolPersons = new EasyCompletionToolStripComboBox();
            lblToolCompany = new ToolStripLabel();
            toolCompany = new EasyCompletionToolStripComboBox();
            lblYearMonth = new ToolStripLabel();
            toolStripYearMonth = new ToolStripComboBox();
            lblMonth = new ToolStripLabel();
            toolStripMonth = new ToolStripComboBox();
            toolStripButton1 = new ToolStripButton();
            btnHideShowToolBar = new ToolStripButton();
            btnToolAutoSize = new ToolStripButton();
            toolStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            toolStrip2.SuspendLayout();
            SuspendLayout();
            // 
            // colAmount
            // 
            colAmount.Text = "Amount";
            colAmount.Width = 150;
            // 
            // colType
            // 
            colType.Text = "Type";
            colType.Width = 130;
            // 
            // colItem
            // 
            colItem.Text = "Item";
            colItem.Width = 80;
            // 
            // colYear
            // 
            colYear.Text = "Year";
            colYear.Width = 80;
            // 
            // colMonth
            // 
            colMonth.Text = "Month";
            colMonth.Width = 80;
            // 
            // colCompany
            // 
            colCompany.Text = "Company";
            colCompany.Width = 80;
            // 
            // colPersonName
            // 
            colPersonName.Text = "Person";
            colPersonName.Width = 80;
            // 
            // listView1
            // 
            listView1.Columns.AddRange(new ColumnHeader[] {
                colPersonCode,
                colPersonName,
                colCompany,
                colMonth,
                colYear,
                colItem,
                colType,
                colComments,
                colAmount});
            listView1.Dock = DockStyle.Fill;
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.HideSelection = false;
            listView1.Location = new Point(0, 94);
            listView1.Name = "listView1";
            listView1.RightToLeftLayout = true;
            listView1.Size = new Size(1144, 277);
            listView1.TabIndex = 5;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = View.Details;
            listView1.ColumnClick += new ColumnClickEventHandler(listView1_ColumnClick);
            listView1.SelectedIndexChanged += new EventHandler(listView1_SelectedIndexChanged);
            listView1.DoubleClick += new EventHandler(EditButton_Click);
            // 
            // colPersonCode
            // 
            colPersonCode.Text = "Code";
            colPersonCode.Width = 74;
            // 
            // colComments
            // 
            colComments.Text = "Comments";
            colComments.Width = 150;
            // 
            // RemoveButton
            // 
            RemoveButton.Enabled = false;
            RemoveButton.Image = Resources.FolderDelete_48;
            RemoveButton.ImageScaling = ToolStripItemImageScaling.None;
            RemoveButton.ImageTransparentColor = Color.Magenta;
            RemoveButton.Name = "RemoveButton";
            RemoveButton.Size = new Size(52, 66);
            RemoveButton.Text = "Delete";
            RemoveButton.TextImageRelation = TextImageRelation.ImageAboveText;
            RemoveButton.ToolTipText = "Delete (Ctrl+D)";
            RemoveButton.Click += new EventHandler(RemoveButton_Click);
            // 
            // EditButton
            // 
            EditButton.Enabled = false;
            EditButton.Image = Resources.FolderEdit_48;
            EditButton.ImageScaling = ToolStripItemImageScaling.None;
            EditButton.ImageTransparentColor = Color.Magenta;
            EditButton.Name = "EditButton";
            EditButton.Size = new Size(52, 66);
            EditButton.Text = "Edit";
            EditButton.TextImageRelation = TextImageRelation.ImageAboveText;
            EditButton.ToolTipText = "Edit (Ctrl+E)";
            EditButton.Click += new EventHandler(EditButton_Click);
            // 
            // AddButton
            // 
            AddButton.Image = Resources.FolderAdd_48;
            AddButton.ImageScaling = ToolStripItemImageScaling.None;
            AddButton.ImageTransparentColor = Color.Magenta;
            AddButton.Name = "AddButton";
            AddButton.Size = new Size(52, 66);
            AddButton.Text = "New";
            AddButton.TextImageRelation = TextImageRelation.ImageAboveText;
            AddButton.ToolTipText = "New (Ctrl+N)";
            AddButton.Click += new EventHandler(AddButton_Click);
            // 
            // toolStrip1
            // 
            toolStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            toolStrip1.ImageScalingSize = new Size(48, 48);
            toolStrip1.Items.AddRange(new ToolStripItem[] {
                AddButton,
                EditButton,
                RemoveButton});
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(1144, 69);
            toolStrip1.TabIndex = 4;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripStatusLabel2
            // 
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            toolStripStatusLabel2.Size = new Size(0, 17);
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(77, 17);
            toolStripStatusLabel1.Text = "Count:";
            // 
            // statusStrip1
            // 
            statusStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            statusStrip1.Items.AddRange(new ToolStripItem[] {
                toolStripStatusLabel1,
                toolStripStatusLabel2,
                toolStripStatusLabel3,
                lblSum});
            statusStrip1.Location = new Point(0, 371);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(1144, 22);
            statusStrip1.TabIndex = 3;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel3
            // 
            toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            toolStripStatusLabel3.Size = new Size(12, 17);
            toolStripStatusLabel3.Text = "|";
            // 
            // lblSum
            // 
            lblSum.Name = "lblSum";
            lblSum.Size = new Size(52, 17);
            lblSum.Text = "Sum";
            // 
            // toolStrip2
            // 
            toolStrip2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            toolStrip2.Items.AddRange(new ToolStripItem[] {
                toolStripLabel1,
                toolStripTextBox1,
                btnWarning,
                lblWarning,
                lblToolPersons,
                toolPersons,
                lblToolCompany,
                toolCompany,
                lblYearMonth,
                toolStripYearMonth,
                lblMonth,
                toolStripMonth,
                toolStripButton1,
                btnHideShowToolBar,
                btnToolAutoSize});
            toolStrip2.Location = new Point(0, 69);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new Size(1144, 25);
            toolStrip2.TabIndex = 7;
            toolStrip2.Text = "toolStrip2";
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new Size(49, 22);
            toolStripLabel1.Text = "Search:";
            // 
            // toolStripTextBox1
            // 
            toolStripTextBox1.BorderStyle = BorderStyle.FixedSingle;
            toolStripTextBox1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            toolStripTextBox1.Name = "toolStripTextBox1";
            toolStripTextBox1.Size = new Size(100, 25);
            toolStripTextBox1.TextChanged += new EventHandler(toolStripTextBox1_TextChanged);
            // 
            // btnWarning
            // 
            btnWarning.Image = Resources.Search_16;
            btnWarning.ImageTransparentColor = Color.Magenta;
            btnWarning.Name = "btnWarning";
            btnWarning.Size = new Size(65, 22);
            btnWarning.Text = "Search";
            btnWarning.Visible = false;
            btnWarning.Click += new EventHandler(btnWarning_Click);
            // 
            // lblWarning
            // 
            lblWarning.Name = "lblWarning";
            lblWarning.Size = new Size(20, 22);
            lblWarning.Text = "!";
            lblWarning.Visible = false;
            // 
            // lblToolPersons
            // 
            lblToolPersons.Name = "lblToolPersons";
            lblToolPersons.Size = new Size(33, 22);
            lblToolPersons.Text = "Person";
            // 
            // toolPersons
            // 
            toolPersons.FlatStyle = FlatStyle.Standard;
            toolPersons.Font = new Font("Tahoma", 8.25F);
            toolPersons.HighlightMatches = false;
            toolPersons.MatchingMethod = StringMatchingMethod.UseRegexs;
            toolPersons.Name = "toolPersons";
            toolPersons.Size = new Size(150, 25);
            toolPersons.SelectedIndexChanged += new EventHandler(toolPersons_SelectedIndexChanged);
            // 
            // lblToolCompany
            // 
            lblToolCompany.Name = "lblToolCompany";
            lblToolCompany.Size = new Size(45, 22);
            lblToolCompany.Text = "Company";
            // 
            // toolCompany
            // 
            toolCompany.DropDownHeight = 300;
            toolCompany.FlatStyle = FlatStyle.Standard;
            toolCompany.Font = new Font("Tahoma", 8.25F);
            toolCompany.HighlightMatches = false;
            toolCompany.IntegralHeight = false;
            toolCompany.MatchingMethod = StringMatchingMethod.UseRegexs;
            toolCompany.Name = "toolCompany";
            toolCompany.Size = new Size(200, 25);
            // 
            // lblYearMonth
            // 
            lblYearMonth.Name = "lblYearMonth";
            lblYearMonth.Size = new Size(35, 22);
            lblYearMonth.Text = "Year";
            // 
            // toolStripYearMonth
            // 
            toolStripYearMonth.DropDownHeight = 200;
            toolStripYearMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            toolStripYearMonth.FlatStyle = FlatStyle.Standard;
            toolStripYearMonth.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            toolStripYearMonth.IntegralHeight = false;
            toolStripYearMonth.Name = "toolStripYearMonth";
            toolStripYearMonth.Size = new Size(90, 25);
            // 
            // lblMonth
            // 
            lblMonth.Name = "lblMonth";
            lblMonth.Size = new Size(27, 22);
            lblMonth.Text = "Month";
            // 
            // toolStripMonth
            // 
            toolStripMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            toolStripMonth.FlatStyle = FlatStyle.Standard;
            toolStripMonth.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            toolStripMonth.Items.AddRange(new object[] {
                "*",
                "فروردین",
                "اردیبهشت",
                "خرداد",
                "تیر",
                "مرداد",
                "شهریور",
                "مهر",
                "آبان",
                "آذر",
                "دی",
                "بهمن",
                "اسفند"});
            toolStripMonth.Name = "toolStripMonth";
            toolStripMonth.Size = new Size(90, 25);
            // 
            // toolStripButton1
            // 
            toolStripButton1.Image = Resources.Refresh_16;
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(91, 22);
            toolStripButton1.Text = "Refresh";
            toolStripButton1.ToolTipText = "Refresh (F5)";
            toolStripButton1.Click += new EventHandler(toolStripButton1_Click);
            // 
            // btnHideShowToolBar
            // 
            btnHideShowToolBar.Alignment = ToolStripItemAlignment.Right;
            btnHideShowToolBar.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnHideShowToolBar.Image = Resources.up_1_16;
            btnHideShowToolBar.ImageScaling = ToolStripItemImageScaling.None;
            btnHideShowToolBar.ImageTransparentColor = Color.Magenta;
            btnHideShowToolBar.Name = "btnHideShowToolBar";
            btnHideShowToolBar.Size = new Size(23, 22);
            btnHideShowToolBar.Click += new EventHandler(btnHideShowToolBar_Click);
            // 
            // btnToolAutoSize
            // 
            btnToolAutoSize.Alignment = ToolStripItemAlignment.Right;
            btnToolAutoSize.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnToolAutoSize.Image = Resources.Resize_16;
            btnToolAutoSize.ImageScaling = ToolStripItemImageScaling.None;
            btnToolAutoSize.ImageTransparentColor = Color.Magenta;
            btnToolAutoSize.Name = "btnToolAutoSize";
            btnToolAutoSize.Size = new Size(23, 22);
            btnToolAutoSize.Text = "Auto size columns";
            btnToolAutoSize.Click += new EventHandler(btnToolAutoSize_Click);
            // 
            // SalaryDetailListForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1144, 393);
            Controls.Add(listView1);
            Controls.Add(toolStrip2);
            Controls.Add(toolStrip1);
            Controls.Add(statusStrip1);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Name = "SalaryDetailListForm";
            Text = "Salary Details";
            Load += new EventHandler(SalaryDetailListForm_Load);
            KeyDown += new KeyEventHandler(listView1_KeyDown);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Combo entry that pairs a database id with its display text; ToString returns Name, so
        /// the combo shows the name while the filters read Id.
        /// </summary>
        private struct LookupItem
        {
            public int Id;
            public string Name;

            public override string ToString()
            {
                return Name;
            }
        }
    }
}
