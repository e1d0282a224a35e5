/*
 * Shows a filterable list of Bimeh records in a list view and opens the dialogs that add, edit,
 * copy, print and extend them. On load the year, group and company filter boxes are filled, then
 * ShowList turns the chosen filters into a WHERE clause, reads the rows and keeps a copy of them
 * in _buffer. Searching filters that buffer in memory on each change of the search text, without
 * querying again. Toolbar buttons and Ctrl shortcuts work on the one selected row through its Tag
 * (the record Id), and ShowList runs again whenever a dialog returns OK. Delete sets Status=1 on
 * the record and on its detail rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using TelnoVik.Properties;
using Core.Shared;
using PersianDateUtils;
using Strings = StringTable.StringTable;

namespace TelnoVik.Insurance
{
    public class BimehListForm : LocalForm
    {
	    /// <summary>
	    /// Reads the access rules only after InitializeComponent, because GetFromTag is keyed by
	    /// the form's Name, which the designer code sets. If the group access has no View right,
	    /// the view and both detail buttons are hidden. Selection changes later toggle only
	    /// Enabled, so these buttons stay hidden.
	    /// </summary>
	    public BimehListForm()
	    {
		    InitializeComponent();
		    _userAcc = UserAccess.GetFromTag(Name);
		    ControlTools.SetFormFont(this);
		    // A ToolbarImageSize of 1 makes ControlTools swap the toolbar images; any other value
		    // keeps the 48-pixel images set in the designer.
		    if (Utils.DisplayData.ToolbarImageSize == 1)
		    {
			    ControlTools.SetToolStripImage(toolBox);
		    }

		    if (!UserAccess.GetFromTag(Names.GroupAccessName).HasAccess(AccessRules.View, false))
		    {
			    tb_view.Enabled = tb_view.Visible = false;
			    tb_addDetail.Enabled = tb_addDetail.Visible = false;
			    tb_groupDetail.Enabled = tb_groupDetail.Visible = false;
		    }
	    }

	    /// <summary>
	    /// Every row from the last query, in query order. listView1 shows either all of these rows
	    /// or the subset that matches the search, so searching never has to go back to the
	    /// database.
	    /// </summary>
	    private readonly List<ListViewItem> _buffer = new List<ListViewItem>();
	    /// <summary>
	    /// Access rules for this form, used by the add, edit, copy and delete handlers. The detail
	    /// handlers check the group access rules instead.
	    /// </summary>
	    private UserAccess _userAcc;

        private void BimehListForm_Load(object sender, EventArgs e)
        {
	        // Index 0 is "All", and ShowList treats index 0 as no year filter. The loop adds
	        // Persian years from year-20 through year+10; for year 1403 that is 1383 to 1413,
	        // which is 31 entries.
	        cmbYear.Items.Add(Names.All);
	        int year = new PersianCalendar().GetYear(DateTime.Today);
	        for (int i = year - 20; i < year + 11; i++)
	        {
		        cmbYear.Items.Add(i.ToString());
	        }
	        cmbYear.SelectedItem = year.ToString();

	        // Index 0 means no group filter; any other index is used directly as the GroupId
	        // value.
	        cmbGroup.SelectedIndex = 0;

	        cmbCmpnName.Items.Add(Names.All);

	        // Fills the company box with one InsuranceOption per row: the row's Id, and a label
	        // made of three columns joined with "-". The connection is closed again before
	        // ShowList opens its own.
	        Utils.OpenConnection();
	        var reader0 = new OleDbCommand(Strings.GetString2(1358075176 ^ 1357047180),
		        DatabaseHelper.MainConnection).ExecuteReader();
	        while (reader0.Read())
	        {
		        var item1 = new InsuranceOption
		        {
			        Id = (int)reader0[Strings.GetString2(unchecked(-942488866 + -1906898420) ^ 1446624726)],
			        Label = reader0[Strings.GetString2(783123034 ^ 784200462)] + "-" +
			                reader0[Strings.GetString2(508958356 << 6 ^ -1785342864)] + "-" +
			                reader0[Strings.GetString2(-2104748461 ^ -2103679009)]
		        };
		        cmbCmpnName.Items.Add(item1);
	        }
	        reader0.Close();
	        DatabaseHelper.MainConnection.Close();

	        cmbCmpnName.SelectedIndex = 0;

	        ShowList();
        }

        /// <summary>
        /// Each active filter appends " &lt;condition&gt; and" and sets isFirst. Example: year 1402
        /// and group 3 give " Year(FromDate)=1402 and GroupId=3 and". Removing the last four
        /// characters drops the trailing " and", and " Where" is put in front. With no filters the
        /// clause is empty and every row is read, newest Id first.
        /// </summary>
        private void ShowList()
        {
	        // The list stays hidden while it is cleared and refilled, and is shown again after the
	        // loop.
	        listView1.Visible = false;
	        var strSql = string.Empty;
	        var isFirst = false;

	        if (cmbYear.SelectedIndex != 0)
	        {
		        strSql += " Year(FromDate)=" + cmbYear.Text + " and";
		        isFirst = true;
	        }
	        if (cmbGroup.SelectedIndex != 0)
	        {
		        strSql += " GroupId=" + cmbGroup.SelectedIndex + " and";
		        isFirst = true;
	        }
	        // The test is > 0 rather than != 0, so both "All" (0) and no selection (-1) skip the
	        // filter. If the selected item isn't an InsuranceOption, the cast throws and the
	        // company condition is left out.
	        if (cmbCmpnName.SelectedIndex > 0)
	        {
		        try
		        {
			        var item = (InsuranceOption)cmbCmpnName.SelectedItem;
			        strSql += " CompanyId=" + item.Id + " and";
			        isFirst = true;
		        }
		        catch
		        {
		        }
	        }

	        if (isFirst)
	        {
		        strSql = strSql.Substring(0, strSql.Length - 4);
		        strSql = " Where" + strSql;
	        }

	        listView1.Items.Clear();
	        _buffer.Clear();

	        Utils.OpenConnection();
	        var reader = new OleDbCommand("SELECT * FROM (Bimeh " + strSql + ") ORDER BY Id DESC", DatabaseHelper.MainConnection).ExecuteReader();
	        while (reader.Read())
	        {
		        var i = 0;
                                        
		        // The array has one slot per column and is filled in column order, so index 6 is
		        // the company name that tb_disket_Click checks. Year and GroupId are zero-padded
		        // to four digits; for example GroupId 3 becomes "0003". int.Parse and double.Parse
		        // throw if a field is null or not numeric.
		        var records = new string[listView1.Columns.Count];
		        records[i++] = reader["PolNum"].ToString();
		        records[i++] = reader["From"].ToString();
		        records[i++] = reader["To"].ToString();
		        records[i++] = reader["Kind"].ToString();
		        records[i++] = int.Parse(reader["Year"].ToString()).ToString("d4") + @"/" + PersianDateHelper.TeensWord(reader["Month"].ToString());
		        records[i++] = int.Parse(reader["GroupId"].ToString()).ToString("d4");
		        records[i++] = reader["CompanyName"].ToString();
		        records[i++] = reader["Note"].ToString();
		        // Each of these four numeric fields is parsed as a double and formatted again with
		        // a format string from the string table.
		        records[i++] = double.Parse(reader[Strings.GetString2(-426321768 ^ -427404792)].ToString())
			        .ToString(Strings.GetString2(-295551850 ^ -295527570));
		        records[i++] = double.Parse(reader[Strings.GetString2(-970542865 ^ -969524673)].ToString())
			        .ToString(Strings.GetString2(-1617412706 ^ -1617388954));
		        records[i++] = double.Parse(reader[Strings.GetString2(120645507 >> 3 ^ 16160256)].ToString())
			        .ToString(Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2044682801));
		        records[i++] = double.Parse(reader[Strings.GetString2(890639164 >> 2 ^ 223678429)].ToString())
			        .ToString(Strings.GetString2(1320919480 ^ 1320879680));
		        // The record Id is stored in Tag. Edit, delete, print, view, the detail handlers
		        // and disket all read it from SelectedItems[0].
		        var row = new ListViewItem(records) { Tag = (int)reader["Id"] };
		        _buffer.Add(row);
		        listView1.Items.Add(row);
	        }
	        reader.Close();
	        DatabaseHelper.MainConnection.Close();
	        SB_count.Text = listView1.Items.Count.ToString();
	        // Refilling the list clears the selection, so every button that needs a selected row
	        // is turned off until listView1_SelectedIndexChanged turns it on again.
	        tb_delete.Enabled = tb_edit.Enabled = tb_copy.Enabled = tb_print.Enabled =
	        tb_view.Enabled = tb_addDetail.Enabled = tb_groupDetail.Enabled = tb_disket.Enabled = false;
	        listView1.Visible = true;
	        // The search button and its note appear only when SearchCount is positive and the
	        // loaded row count is above it.
	        if (Utils.DisplayData.SearchCount > 0 && _buffer.Count > Utils.DisplayData.SearchCount)
	        {
		        lblSearchNote.Visible = tb_search.Visible = true;
	        }
	        else lblSearchNote.Visible = tb_search.Visible = false;

	        // Applies any search text that is still present to the newly loaded buffer, so a
	        // reload keeps the current filter.
	        if (!string.IsNullOrEmpty(txtSearch.Text)) Searching();
	        // An AutoSizeList value of 2 keeps the column widths as they are; any other value
	        // resizes them to the content.
	        if (Utils.DisplayData.AutoSizeList != 2) ControlTools.ListAutoSizeColumns(listView1);
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {                
                tb_delete.Enabled =
                tb_edit.Enabled =
                tb_copy.Enabled =
                tb_print.Enabled =
                tb_view.Enabled =
                tb_addDetail.Enabled =
                tb_groupDetail.Enabled =
                tb_disket.Enabled = true;
            }
            else
            {
                tb_delete.Enabled =
                tb_edit.Enabled =
                tb_copy.Enabled =
                tb_print.Enabled =
                tb_view.Enabled =
                tb_addDetail.Enabled =
                tb_groupDetail.Enabled =
                tb_disket.Enabled = false;
            }
        }
        
        /// <summary>
        /// The comparer is created on the first header click and reused after that; UpdateComparer
        /// gets the clicked column before each sort.
        /// </summary>
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (listView1.ListViewItemSorter == null)
                listView1.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else
                ((ListViewItemComparer)listView1.ListViewItemSorter).UpdateComparer(e.Column);
            listView1.Sort();
        }

        /// <summary>
        /// Id 0 with the mode "add" opens an empty add dialog. The list reloads only when the
        /// dialog returns OK.
        /// </summary>
        private void tb_add_Click(object sender, EventArgs e)
        {      
            if (!_userAcc.HasAccess(AccessRules.Add, true)) return;

                if (new BimehAddForm(0, "add").ShowDialog() == DialogResult.OK)
            {
                ShowList();
            }
        }

        /// <summary>
        /// This handler is also wired to the list's DoubleClick event. It reads SelectedItems[0],
        /// so it relies on a row being selected; MultiSelect is off, so that is the only selected
        /// row.
        /// </summary>
        private void tb_edit_Click(object sender, EventArgs e)
        {
            if (!_userAcc.HasAccess(AccessRules.Edit, true)) return;

            if (new BimehAddForm((int)listView1.SelectedItems[0].Tag, "edit").ShowDialog() == DialogResult.OK)
            {
                ShowList();
            }
        }

        /// <summary>
        /// Nothing is deleted from the tables: the record and every BimehDetail row with its Id get
        /// Status=1, and ShowList then reloads the list.
        /// </summary>
        private void tb_delete_Click(object sender, EventArgs e)
        {
            if (!_userAcc.HasAccess(AccessRules.Delete, true)) return;

                var selIndex = (int)listView1.SelectedItems[0].Tag;

                if (
                    MessageBoxFa.Show(Names.DeleteC, Names.DeleteT, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) ==
                    MBFDialogResult.Yes)
                {
                    Utils.OpenConnection();

                    DatabaseHelper.ExecuteMainNonQuery("update Bimeh Set Status=1 where Id=" + selIndex);
                    DatabaseHelper.ExecuteMainNonQuery("update BimehDetail set Status=1 where BimehId=" + selIndex);

                    DatabaseHelper.MainConnection.Close();
                    ShowList();
                }
            
        }

        /// <summary>
        /// Search runs again on every change of the text, including the clear done by refresh and
        /// F5.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            Searching();
        }
        
        /// <summary>
        /// Clearing the text first fires TextChanged, which filters the old buffer. ShowList then
        /// reloads, and it skips its own search step because the text is now empty.
        /// </summary>
        private void tb_refresh_Click(object sender, EventArgs e)
        {
            txtSearch.Text = "";
            ShowList();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees these keys before the focused
        /// control. F5, Ctrl+N, Ctrl+S and Ctrl+F work without a selection; the keys after the
        /// check need a selected row. Ctrl+C is ignored while the search box has focus, so copying
        /// text there still works. Ctrl+J also requires the view button to be visible.
        /// </summary>
        private void BimehListForm_KeyDown(object sender, KeyEventArgs e)
        {
	        if (e.KeyCode == Keys.F5)
	        {
		        txtSearch.Text = "";
		        ShowList();
	        }
	        else if (e.Control && e.KeyCode == Keys.N)
	        {
		        tb_add_Click(sender, e);
	        }
	        else if (e.Control && e.KeyCode == Keys.S)
	        {
		        tb_word_Click(sender, e);
	        }
	        else if (e.Control && e.KeyCode == Keys.F)
	        {
		        txtSearch.Focus();
	        }

	        if (listView1.SelectedItems.Count <= 0)
				return;
	        if (e.Control && e.KeyCode == Keys.E)
	        {
		        tb_edit_Click(sender, e);
	        }
	        else if (e.Control && e.KeyCode == Keys.C && !txtSearch.Focused)
	        {
		        tb_copy_Click(sender, e);
	        }
	        else if (e.Control && e.KeyCode == Keys.D)
	        {
		        tb_delete_Click(sender, e);
	        }
	        else if (e.Control && e.KeyCode == Keys.P)
	        {
		        tb_print_Click(sender, e);
	        }
	        else if (e.Control && e.KeyCode == Keys.J && tb_view.Visible)
	        {
		        tb_view_Click(sender, e);
	        }
	        else if (e.Control && e.KeyCode == Keys.R)
	        {
		        tb_addDetail_Click(sender, e);
	        }
	        else if (e.Control && e.KeyCode == Keys.G)
	        {
		        tb_groupDetail_Click(sender, e);
	        }else if (e.Control && e.KeyCode == Keys.T)
	        {
		        tb_disket_Click(sender, e);
	        }
        }

	    /// <summary>
	    /// Normalizes the Persian letters in both the query and each cell, then adds a row as soon
	    /// as any cell contains the query. String.Contains is ordinal and case-sensitive. An empty
	    /// query shows the whole buffer. Clearing the items removes the selection, so the row
	    /// buttons are turned off again.
	    /// </summary>
	    private void Searching()
	    {
		    listView1.Items.Clear();
		    var str = PersianDateHelper.NormalizePersianLetters(txtSearch.Text);
		    if (string.IsNullOrEmpty(str)) listView1.Items.AddRange(_buffer.ToArray());
		    else
		    {
			    foreach (var item in _buffer)
			    {
				    for (var i = 0; i < item.SubItems.Count; i++)
				    {
					    var temp = PersianDateHelper.NormalizePersianLetters(item.SubItems[i].Text);
					    if (temp.Contains(str))
					    {
						    listView1.Items.Add(item);
						    break;
					    }
				    }
			    }
		    }
		    SB_count.Text = listView1.Items.Count.ToString();
		    tb_delete.Enabled =
		    tb_edit.Enabled =
		    tb_copy.Enabled =
		    tb_print.Enabled =
		    tb_view.Enabled =
		    tb_addDetail.Enabled =
		    tb_groupDetail.Enabled =
		    tb_disket.Enabled = false;
	    }

	    /// <summary>
	    /// Shows or hides the main toolbar and sets the arrow icon to match.
	    /// </summary>
	    private void tb_hidShow_Click(object sender, EventArgs e)
	    {
		    if (toolBox.Visible)
		    {
			    toolBox.Visible = false;
			    tb_hidShow.Image = Resources.down_1_16;
		    }
		    else
		    {
			    toolBox.Visible = true;
			    tb_hidShow.Image = Resources.up_1_16;
		    }
	    }

	    private void tb_resize_Click(object sender, EventArgs e)
	    {
		    ControlTools.ListAutoSizeColumns(listView1);
	    }

	    private void tb_print_Click(object sender, EventArgs e)
	    {
		    new BimehPrintForm((int)listView1.SelectedItems[0].Tag, 1).ShowDialog();
	    }

	    private void tb_search_Click(object sender, EventArgs e)
	    {
		    listView1.Visible = false;
		    Searching();
		    listView1.Visible = true;
	    }

	    /// <summary>
	    /// Opens the detail list without a dialog, as an MDI child of this form's parent, so the
	    /// list doesn't reload afterwards.
	    /// </summary>
	    private void tb_view_Click(object sender, EventArgs e)
	    {
		    var details = new BimehDetailListForm((int)listView1.SelectedItems[0].Tag)
		    {
			    MdiParent = this.ParentForm
		    };
		    details.Show();
	    }

	    /// <summary>
	    /// Checks the group access rules, not this form's, and opens an empty detail dialog for the
	    /// selected record.
	    /// </summary>
	    private void tb_addDetail_Click(object sender, EventArgs e)
	    {
		    if (!UserAccess.GetFromTag(Names.GroupAccessName).HasAccess(AccessRules.Add, true)) return;

		    var bimehId = (int)listView1.SelectedItems[0].Tag;
		    if (new BimehDetailAddForm(0, bimehId).ShowDialog() == DialogResult.OK)
		    {
			    ShowList();
		    }
	    }

	    private void tb_groupDetail_Click(object sender, EventArgs e)
	    {
		    if (!UserAccess.GetFromTag(Names.GroupAccessName).HasAccess(AccessRules.Add, true)) return;

		    if (new BimehDetailGroupForm((int)listView1.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)
		    {
			    ShowList();
		    }
	    }

	    /// <summary>
	    /// Column 6 holds the company name. When it equals Names.Communal, an error message is
	    /// shown and no dialog opens.
	    /// </summary>
	    private void tb_disket_Click(object sender, EventArgs e)
	    {
		    if (listView1.SelectedItems[0].SubItems[6].Text == Names.Communal)
		    {
			    MessageBoxFa.Show(Names.ErrorS, Names.ErrorT, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
			    return;
		    }

		    if (new BimehDisketForm((int)listView1.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)
		    {
			    ShowList();
		    }
	    }

	    /// <summary>
	    /// Any exception from starting the process is caught, so the user sees nothing if the
	    /// program can't be started.
	    /// </summary>
	    private void tb_word_Click(object sender, EventArgs e)
	    {
		    try
		    {
			    Process.Start("WINWORD.EXE");
		    }
		    catch
		    {
		    }
	    }

	    /// <summary>
	    /// Copy needs the Add right. The add dialog opens with the selected Id and the mode "copy".
	    /// </summary>
	    private void tb_copy_Click(object sender, EventArgs e)
	    {
		    if (!_userAcc.HasAccess(AccessRules.Add, true)) return;

		    if (new BimehAddForm((int)listView1.SelectedItems[0].Tag, "copy").ShowDialog() == DialogResult.OK)
		    {
			    ShowList();
		    }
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
	    /// Designer layout. Only add and word start enabled, KeyPreview is on, and the list is
	    /// docked to fill the space with single-row, full-row selection.
	    /// </summary>
	    private void InitializeComponent()
	    {
		    var resources = new ComponentResourceManager(typeof(BimehListForm));
		    this.statusStrip1 = new StatusStrip();
		    this.lblCountTitle = new ToolStripStatusLabel();
		    this.SB_count = new ToolStripStatusLabel();
		    this.toolBox = new ToolStrip();
		    this.tb_add = new ToolStripButton();
		    this.tb_edit = new ToolStripButton();
		    this.tb_delete = new ToolStripButton();
		    this.tb_print = new ToolStripButton();
		    this.tb_copy = new ToolStripButton();
		    this.toolStripSeparator1 = new ToolStripSeparator();
		    this.tb_view = new ToolStripButton();
		    this.tb_addDetail = new ToolStripButton();
		    this.tb_groupDetail = new ToolStripButton();
		    this.toolStripSeparator2 = new ToolStripSeparator();
		    this.tb_disket = new ToolStripButton();
		    this.tb_word = new ToolStripButton();
		    this.listView1 = new ListView();
		    this.columnHeader1 = new ColumnHeader();
		    this.columnHeader2 = new ColumnHeader();
		    this.columnHeader3 = new ColumnHeader();
		    this.columnHeader4 = new ColumnHeader();
		    this.columnHeader5 = new ColumnHeader();
		    this.columnHeader6 = new ColumnHeader();
		    this.columnHeader7 = new ColumnHeader();
		    this.columnHeader8 = new ColumnHeader();
		    this.columnHeader9 = new ColumnHeader();
		    this.columnHeader10 = new ColumnHeader();
		    this.columnHeader11 = new ColumnHeader();
		    this.columnHeader12 = new ColumnHeader();
		    this.toolSearch = new ToolStrip();
		    this.lblSearch = new ToolStripLabel();
		    this.txtSearch = new ToolStripTextBox();
		    this.tb_search = new ToolStripButton();
		    this.lblSearchNote = new ToolStripLabel();
		    this.lblCompany = new ToolStripLabel();
		    this.cmbCmpnName = new EasyCompletionToolStripComboBox();
		    this.lblYear = new ToolStripLabel();
		    this.cmbYear = new ToolStripComboBox();
		    this.lblGroup = new ToolStripLabel();
		    this.cmbGroup = new ToolStripComboBox();
		    this.tb_refresh = new ToolStripButton();
		    this.tb_hidShow = new ToolStripButton();
		    this.tb_resize = new ToolStripButton();
		    this.statusStrip1.SuspendLayout();
		    this.toolBox.SuspendLayout();
		    this.toolSearch.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // statusStrip1
		    // 
		    this.statusStrip1.Font = new Font(Strings.GetString2(1483675461 ^ 1483674819), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		    this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.lblCountTitle, this.SB_count });
		    this.statusStrip1.Location = new Point(0, 365);
		    this.statusStrip1.Name = Strings.GetString2(1257761383 ^ 1257736617);
		    this.statusStrip1.Size = new Size(1187, 22);
		    this.statusStrip1.TabIndex = 0;
		    this.statusStrip1.Text = Strings.GetString2(844478017 << 6 ^ -1787956338);
		    // 
		    // lblCountTitle
		    // 
		    this.lblCountTitle.Name = Strings.GetString2(-157420375 ^ -157455395);
		    this.lblCountTitle.Size = new Size(77, 17);
		    this.lblCountTitle.Text = Strings.GetString2(7287340 ^ 6493216);
		    // 
		    // SB_count
		    // 
		    this.SB_count.Name = Strings.GetString2(unchecked(-1513597700 + 357454206) ^ -1156171382);
		    this.SB_count.Size = new Size(0, 17);
		    // 
		    // toolBox
		    // 
		    this.toolBox.Font = new Font(Strings.GetString2(-566376396 ^ -566375502), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		    this.toolBox.ImageScalingSize = new Size(48, 48);
		    this.toolBox.Items.AddRange(new ToolStripItem[] {
			    this.tb_add,
			    this.tb_edit,
			    this.tb_delete,
			    this.tb_print,
			    this.tb_copy,
			    this.toolStripSeparator1,
			    this.tb_view,
			    this.tb_addDetail,
			    this.tb_groupDetail,
			    this.toolStripSeparator2,
			    this.tb_disket,
			    this.tb_word });
		    this.toolBox.Location = new Point(0, 0);
		    this.toolBox.Name = Strings.GetString2(unchecked(-(-1235189090)) ^ 1235209590);
		    this.toolBox.Size = new Size(1187, 69);
		    this.toolBox.TabIndex = 1;
		    this.toolBox.Text = Strings.GetString2(1542543350 << 1 ^ -1209917448);
		    // 
		    // tb_add
		    // 
		    this.tb_add.Image = Resources.FolderAdd_48;
		    this.tb_add.ImageScaling = ToolStripItemImageScaling.None;
		    this.tb_add.ImageTransparentColor = Color.Magenta;
		    this.tb_add.Name = Strings.GetString2(unchecked(-151842137 - 1027628168) ^ -1178691567);
		    this.tb_add.Size = new Size(52, 66);
		    this.tb_add.Text = Strings.GetString2(~2135269751 ^ -2135871122);
		    this.tb_add.TextImageRelation = TextImageRelation.ImageAboveText;
		    this.tb_add.ToolTipText = Strings.GetString2(~1478348767 ^ -1477566954);
		    this.tb_add.Click += new EventHandler(this.tb_add_Click);
		    // 
		    // tb_edit
		    // 
		    this.tb_edit.Enabled = false;
		    this.tb_edit.Image = Resources.FolderEdit_48;
		    this.tb_edit.ImageScaling = ToolStripItemImageScaling.None;
		    this.tb_edit.ImageTransparentColor = Color.Magenta;
		    this.tb_edit.Name = Strings.GetString2(206248768 ^ 205993236);
		    this.tb_edit.Size = new Size(52, 66);
		    this.tb_edit.Text = Strings.GetString2(-715086434 ^ -714356116);
		    this.tb_edit.TextImageRelation = TextImageRelation.ImageAboveText;
		    this.tb_edit.ToolTipText = Strings.GetString2(-1087557395 ^ -215485804 ^ 1275522055);
		    this.tb_edit.Click += new EventHandler(this.tb_edit_Click);
		    // 
		    // tb_delete
		    // 
		    this.tb_delete.Enabled = false;
		    this.tb_delete.Image = Resources.FolderDelete_48;
		    this.tb_delete.ImageScaling = ToolStripItemImageScaling.None;
		    this.tb_delete.ImageTransparentColor = Color.Magenta;
		    this.tb_delete.Name = Strings.GetString2(1916253098 ^ 1916506422);
		    this.tb_delete.Size = new Size(52, 66);
		    this.tb_delete.Text = Strings.GetString2(-1617412706 ^ -1617736292);
		    this.tb_delete.TextImageRelation = TextImageRelation.ImageAboveText;
		    this.tb_delete.ToolTipText = Strings.GetString2(1080837847 ^ 1080058909);
		    this.tb_delete.Click += new EventHandler(this.tb_delete_Click);
		    // 
		    // tb_print
		    // 
		    this.tb_print.Enabled = false;
		    this.tb_print.Image = Resources.FolderPrint_48;
		    this.tb_print.ImageScaling = ToolStripItemImageScaling.None;
		    this.tb_print.ImageTransparentColor = Color.Magenta;
		    this.tb_print.Name = Strings.GetString2(1496851848 ^ 1496617742);
		    this.tb_print.Size = new Size(52, 66);
		    this.tb_print.Text = Strings.GetString2(-1073899485 ^ -1074712943);
		    this.tb_print.TextImageRelation = TextImageRelation.ImageAboveText;
		    this.tb_print.ToolTipText = Strings.GetString2(443561907 ^ 444367119);
		    this.tb_print.Click += new EventHandler(this.tb_print_Click);
		    // 
		    // tb_copy
		    // 
		    this.tb_copy.Enabled = false;
		    this.tb_copy.Image = Resources.FolderCopy_48;
		    this.tb_copy.ImageScaling = ToolStripItemImageScaling.None;
		    this.tb_copy.ImageTransparentColor = Color.Magenta;
		    this.tb_copy.Name = Strings.GetString2(53269270 ^ 52435770);
		    this.tb_copy.Size = new Size(62, 66);
		    this.tb_copy.Text = Strings.GetString2(-2092720775 << 3 ^ 437265310);
		    this.tb_copy.TextImageRelation = TextImageRelation.ImageAboveText;
		    this.tb_copy.ToolTipText = Strings.GetString2(1243953438 ^ 1244262772);
		    this.tb_copy.Click += new EventHandler(this.tb_copy_Click);
		    // 
		    // toolStripSeparator1
		    // 
		    this.toolStripSeparator1.Name = Strings.GetString2(unchecked(-(-1235189090)) ^ 1234394774);
		    this.toolStripSeparator1.Size = new Size(6, 69);
		    // 
		    // tb_view
		    // 
		    this.tb_view.Enabled = false;
		    this.tb_view.Image = Resources.FolderEdit_48;
		    this.tb_view.ImageScaling = ToolStripItemImageScaling.None;
		    this.tb_view.ImageTransparentColor = Color.Magenta;
		    this.tb_view.Name = Strings.GetString2(unchecked(1087424773 + -1729382709) ^ -642730176);
		    this.tb_view.Size = new Size(93, 66);
		    this.tb_view.Text = Strings.GetString2(unchecked(-942488866 + -1906898420) ^ 1445266476);
		    this.tb_view.TextImageRelation = TextImageRelation.ImageAboveText;
		    this.tb_view.ToolTipText = Strings.GetString2(1751747483 ^ 1752293301);
		    this.tb_view.Click += new EventHandler(this.tb_view_Click);
		    // 
		    // tb_addDetail
		    // 
		    this.tb_addDetail.Enabled = false;
		    this.tb_addDetail.Image = Resources.FolderAdd_48;
		    this.tb_addDetail.ImageScaling = ToolStripItemImageScaling.None;
		    this.tb_addDetail.ImageTransparentColor = Color.Magenta;
		    this.tb_addDetail.Name = Strings.GetString2(1243953438 ^ 1244262438);
		    this.tb_addDetail.Size = new Size(80, 66);
		    this.tb_addDetail.Text = Strings.GetString2(844478017 << 6 ^ -1788782292);
		    this.tb_addDetail.TextImageRelation = TextImageRelation.ImageAboveText;
		    this.tb_addDetail.ToolTipText = Strings.GetString2(-1617412706 ^ -1617628142);
		    this.tb_addDetail.Click += new EventHandler(this.tb_addDetail_Click);
		    // 
		    // tb_groupDetail
		    // 
		    this.tb_groupDetail.Enabled = false;
		    this.tb_groupDetail.Image = Resources.FolderAdd_48;
		    this.tb_groupDetail.ImageScaling = ToolStripItemImageScaling.None;
		    this.tb_groupDetail.ImageTransparentColor = Color.Magenta;
		    this.tb_groupDetail.Name = Strings.GetString2(960977845 ^ 961277293);
		    this.tb_groupDetail.Size = new Size(120, 66);
		    this.tb_groupDetail.Text = Strings.GetString2(-484252410 ^ -483513160);
		    this.tb_groupDetail.TextImageRelation = TextImageRelation.ImageAboveText;
		    this.tb_groupDetail.ToolTipText = Strings.GetString2(-1105059125 ^ -1104243263);
		    this.tb_groupDetail.Click += new EventHandler(this.tb_groupDetail_Click);
		    // 
		    // toolStripSeparator2
		    // 
		    this.toolStripSeparator2.Name = Strings.GetString2(1496851848 ^ 1496582138);
		    this.toolStripSeparator2.Size = new Size(6, 69);
		    // 
		    // tb_disket
		    // 
		    this.tb_disket.Enabled = false;
		    this.tb_disket.Image = Resources.FolderBimeh_48;
		    this.tb_disket.ImageScaling = ToolStripItemImageScaling.None;
		    this.tb_disket.ImageTransparentColor = Color.Magenta;
		    this.tb_disket.Name = Strings.GetString2(unchecked(-255096722 + -1468754158) ^ -1722266630);
		    this.tb_disket.Size = new Size(75, 66);
		    this.tb_disket.Text = Strings.GetString2(-625316183 ^ -625561921);
		    this.tb_disket.TextImageRelation = TextImageRelation.ImageAboveText;
		    this.tb_disket.ToolTipText = Strings.GetString2(~1449846254 ^ -1450357085);
		    this.tb_disket.Click += new EventHandler(this.tb_disket_Click);
		    // 
		    // tb_word
		    // 
		    this.tb_word.Image = Resources.FolderGreen_48;
		    this.tb_word.ImageScaling = ToolStripItemImageScaling.None;
		    this.tb_word.ImageTransparentColor = Color.Magenta;
		    this.tb_word.Name = Strings.GetString2(1751747483 ^ 1751466473);
		    this.tb_word.Size = new Size(85, 66);
		    this.tb_word.Text = Strings.GetString2(-1392940562 << 6 ^ 1045868838);
		    this.tb_word.TextImageRelation = TextImageRelation.ImageAboveText;
		    this.tb_word.ToolTipText = Strings.GetString2(-832621652 ^ -834181292);
		    this.tb_word.Click += new EventHandler(this.tb_word_Click);
		    // 
		    // listView1
		    // 
		    this.listView1.Columns.AddRange(new ColumnHeader[] {
			    this.columnHeader1,
			    this.columnHeader2,
			    this.columnHeader3,
			    this.columnHeader4,
			    this.columnHeader5,
			    this.columnHeader6,
			    this.columnHeader7,
			    this.columnHeader8,
			    this.columnHeader9,
			    this.columnHeader10,
			    this.columnHeader11,
			    this.columnHeader12 });
		    this.listView1.Dock = DockStyle.Fill;
		    this.listView1.FullRowSelect = true;
		    this.listView1.GridLines = true;
		    this.listView1.HideSelection = false;
		    this.listView1.Location = new Point(0, 94);
		    this.listView1.MultiSelect = false;
		    this.listView1.Name = Strings.GetString2(-295551850 ^ -295050152);
		    this.listView1.RightToLeftLayout = true;
		    this.listView1.Size = new Size(1187, 271);
		    this.listView1.TabIndex = 2;
		    this.listView1.UseCompatibleStateImageBehavior = false;
		    this.listView1.View = View.Details;
		    this.listView1.ColumnClick += new ColumnClickEventHandler(this.listView1_ColumnClick);
		    this.listView1.SelectedIndexChanged += new EventHandler(this.listView1_SelectedIndexChanged);
		    this.listView1.DoubleClick += new EventHandler(this.tb_edit_Click);
		    // 
		    // columnHeader1
		    // 
		    this.columnHeader1.Text = Strings.GetString2(1080837847 ^ 1081045535);
		    this.columnHeader1.Width = 100;
		    // 
		    // columnHeader2
		    // 
		    this.columnHeader2.Text = Strings.GetString2(867080685 ^ 867019591);
		    this.columnHeader2.Width = 65;
		    // 
		    // columnHeader3
		    // 
		    this.columnHeader3.Text = Strings.GetString2(unchecked(-151842137 - 1027628168) ^ -1180556043);
		    this.columnHeader3.Width = 150;
		    // 
		    // columnHeader4
		    // 
		    this.columnHeader4.Text = Strings.GetString2(1145022130 ^ 1144819492);
		    // 
		    // columnHeader5
		    // 
		    this.columnHeader5.Text = Strings.GetString2(-492266871 >> 3 ^ -61519961);
		    this.columnHeader5.Width = 70;
		    // 
		    // columnHeader6
		    // 
		    this.columnHeader6.Text = Strings.GetString2(-130134246 >> 4 ^ -8333343);
		    this.columnHeader6.Width = 80;
		    // 
		    // columnHeader7
		    // 
		    this.columnHeader7.Text = Strings.GetString2(unchecked(-(101133407)) ^ -101443411);
		    this.columnHeader7.Width = 70;
		    // 
		    // columnHeader8
		    // 
		    this.columnHeader8.Text = Strings.GetString2(unchecked(-(2029386765)) ^ -2028303763);
		    this.columnHeader8.Width = 100;
		    // 
		    // columnHeader9
		    // 
		    this.columnHeader9.Text = Strings.GetString2(unchecked(-942488866 + -1906898420) ^ 1446091178);
		    this.columnHeader9.Width = 190;
		    // 
		    // columnHeader10
		    // 
		    this.columnHeader10.Text = Strings.GetString2(~-642583602 ^ 643127733);
		    this.columnHeader10.Width = 160;
		    // 
		    // columnHeader11
		    // 
		    this.columnHeader11.Text = Strings.GetString2(-1617412706 ^ -1618974626);
		    this.columnHeader11.Width = 150;
		    // 
		    // columnHeader12
		    // 
		    this.columnHeader12.Text = Strings.GetString2(1320919480 ^ 1319367746);
		    this.columnHeader12.Width = 140;
		    // 
		    // toolSearch
		    // 
		    this.toolSearch.Font = new Font(Strings.GetString2(-1601749776 ^ -1361259728 ^ 240905286), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		    this.toolSearch.Items.AddRange(new ToolStripItem[] {
			    this.lblSearch,
			    this.txtSearch,
			    this.tb_search,
			    this.lblSearchNote,
			    this.lblCompany,
			    this.cmbCmpnName,
			    this.lblYear,
			    this.cmbYear,
			    this.lblGroup,
			    this.cmbGroup,
			    this.tb_refresh,
			    this.tb_hidShow,
			    this.tb_resize });
		    this.toolSearch.Location = new Point(0, 69);
		    this.toolSearch.Name = Strings.GetString2(-1105059125 ^ -1105031127);
		    this.toolSearch.Size = new Size(1187, 25);
		    this.toolSearch.TabIndex = 4;
		    this.toolSearch.Text = Strings.GetString2(~1449846254 ^ -1449809677);
		    // 
		    // lblSearch
		    // 
		    this.lblSearch.Name = Strings.GetString2(2104703635 ^ 2105480175);
		    this.lblSearch.Size = new Size(49, 22);
		    this.lblSearch.Text = Strings.GetString2(1573173967 ^ 1573249005);
		    // 
		    // txtSearch
		    // 
		    this.txtSearch.BorderStyle = BorderStyle.FixedSingle;
		    this.txtSearch.Font = new Font(Strings.GetString2(~1745065628 ^ -1745065243), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		    this.txtSearch.Name = Strings.GetString2(1320919480 ^ 1320664822);
		    this.txtSearch.Size = new Size(100, 25);
		    this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
		    // 
		    // tb_search
		    // 
		    this.tb_search.Image = Resources.Search_16;
		    this.tb_search.ImageTransparentColor = Color.Magenta;
		    this.tb_search.Name = Strings.GetString2(1051817594 << 4 ^ -350521148);
		    this.tb_search.Size = new Size(65, 22);
		    this.tb_search.Text = Strings.GetString2(1051817594 << 4 ^ -350521126);
		    this.tb_search.Visible = false;
		    this.tb_search.Click += new EventHandler(this.tb_search_Click);
		    // 
		    // lblSearchNote
		    // 
		    this.lblSearchNote.Name = Strings.GetString2(1451830473 << 6 ^ -1572393528);
		    this.lblSearchNote.Size = new Size(20, 22);
		    this.lblSearchNote.Text = Strings.GetString2(206248768 ^ 205980894);
		    this.lblSearchNote.Visible = false;
		    // 
		    // lblCompany
		    // 
		    this.lblCompany.Name = Strings.GetString2(1916253098 ^ 1916504206);
		    this.lblCompany.Size = new Size(41, 22);
		    this.lblCompany.Text = Strings.GetString2(-399707475 << 1 ^ -800505404);
		    // 
		    // cmbCmpnName
		    // 
		    this.cmbCmpnName.DropDownWidth = 300;
		    this.cmbCmpnName.FlatStyle = FlatStyle.Standard;
		    this.cmbCmpnName.Font = new Font(Strings.GetString2(1663592410 ^ 1663591516), 8.25F);
		    this.cmbCmpnName.HighlightMatches = false;
		    this.cmbCmpnName.MatchingMethod = StringMatchingMethod.UseRegexs;
		    this.cmbCmpnName.Name = Strings.GetString2(-832621652 ^ -833644772);
		    this.cmbCmpnName.Size = new Size(200, 25);
		    // 
		    // lblYear
		    // 
		    this.lblYear.Name = Strings.GetString2(unchecked(2121285757 - -567432351) ^ -1605465420);
		    this.lblYear.Size = new Size(35, 22);
		    this.lblYear.Text = Strings.GetString2(1139403553 ^ 1139115709);
		    // 
		    // cmbYear
		    // 
		    this.cmbYear.DropDownHeight = 200;
		    this.cmbYear.DropDownStyle = ComboBoxStyle.DropDownList;
		    this.cmbYear.FlatStyle = FlatStyle.Standard;
		    this.cmbYear.Font = new Font(Strings.GetString2(unchecked(-1773616239 - 2088887090) ^ 432464857), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		    this.cmbYear.IntegralHeight = false;
		    this.cmbYear.Name = Strings.GetString2(1942778350 ^ 1941970052);
		    this.cmbYear.Size = new Size(90, 25);
		    // 
		    // lblGroup
		    // 
		    this.lblGroup.Name = Strings.GetString2(1542543350 << 1 ^ -1209103938);
		    this.lblGroup.Size = new Size(27, 22);
		    this.lblGroup.Text = Strings.GetString2(unchecked(-151842137 - 1027628168) ^ -1178674289);
		    // 
		    // cmbGroup
		    // 
		    this.cmbGroup.DropDownStyle = ComboBoxStyle.DropDownList;
		    this.cmbGroup.FlatStyle = FlatStyle.Standard;
		    this.cmbGroup.Font = new Font(Strings.GetString2(-625316183 ^ -625316561), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		    this.cmbGroup.Items.AddRange(new object[] {
			    Strings.GetString2(830306330 - -655362845 ^ 1484864321),
			    Strings.GetString2(-1392940562 << 6 ^ 1045453782),
			    Strings.GetString2(740378338 ^ 741041802),
			    Strings.GetString2(unchecked(-533574636 - 1722370307) ^ 2038637421),
			    Strings.GetString2(341681863 ^ 341280333),
			    Strings.GetString2(1028852686 + 809886998 ^ 1838338160),
			    Strings.GetString2(-1601749776 ^ -1361259728 ^ 240242530),
			    Strings.GetString2(unchecked(-1773616239 - 2088887090) ^ 432849133),
			    Strings.GetString2(~797863334 ^ -797199643),
			    Strings.GetString2(650809123 >> 3 ^ 80965932),
			    Strings.GetString2(1208235251 ^ 1208882209),
			    Strings.GetString2(890639164 >> 2 ^ 223323157),
			    Strings.GetString2(unchecked(-533574636 - 1722370307) ^ 2038637559) });
		    this.cmbGroup.Name = Strings.GetString2(960977845 ^ 961230537);
		    this.cmbGroup.Size = new Size(90, 25);
		    // 
		    // tb_refresh
		    // 
		    this.tb_refresh.Image = Resources.Refresh_16;
		    this.tb_refresh.ImageTransparentColor = Color.Magenta;
		    this.tb_refresh.Name = Strings.GetString2(1474374209 ^ 916382754 ^ 1635012443);
		    this.tb_refresh.Size = new Size(91, 22);
		    this.tb_refresh.Text = Strings.GetString2(unchecked(-(2029386765)) ^ -2029640715);
		    this.tb_refresh.ToolTipText = Strings.GetString2(unchecked(-(-469257057)) ^ 469003075);
		    this.tb_refresh.Click += new EventHandler(this.tb_refresh_Click);
		    // 
		    // tb_hidShow
		    // 
		    this.tb_hidShow.Alignment = ToolStripItemAlignment.Right;
		    this.tb_hidShow.DisplayStyle = ToolStripItemDisplayStyle.Image;
		    this.tb_hidShow.Image = Resources.up_1_16;
		    this.tb_hidShow.ImageScaling = ToolStripItemImageScaling.None;
		    this.tb_hidShow.ImageTransparentColor = Color.Magenta;
		    this.tb_hidShow.Name = Strings.GetString2(-1617412706 ^ -1617721358);
		    this.tb_hidShow.Size = new Size(23, 22);
		    this.tb_hidShow.Click += new EventHandler(this.tb_hidShow_Click);
		    // 
		    // tb_resize
		    // 
		    this.tb_resize.Alignment = ToolStripItemAlignment.Right;
		    this.tb_resize.DisplayStyle = ToolStripItemDisplayStyle.Image;
		    this.tb_resize.Image = Resources.Resize_16;
		    this.tb_resize.ImageScaling = ToolStripItemImageScaling.None;
		    this.tb_resize.ImageTransparentColor = Color.Magenta;
		    this.tb_resize.Name = Strings.GetString2(unchecked(-(-1235189090)) ^ 1234394410);
		    this.tb_resize.Size = new Size(23, 22);
		    this.tb_resize.Text = Strings.GetString2(1243953438 ^ 1244207020);
		    this.tb_resize.Click += new EventHandler(this.tb_resize_Click);
		    // 
		    // BimehListForm
		    // 
		    this.AutoScaleDimensions = new SizeF(6F, 13F);
		    this.AutoScaleMode = AutoScaleMode.Font;
		    this.ClientSize = new Size(1187, 387);
		    this.Controls.Add(this.listView1);
		    this.Controls.Add(this.toolSearch);
		    this.Controls.Add(this.toolBox);
		    this.Controls.Add(this.statusStrip1);
		    this.Icon = ((Icon)(resources.GetObject(Strings.GetString2(~1745065628 ^ -1745040397))));
		    this.KeyPreview = true;
		    this.Name = Strings.GetString2(unchecked(-1513597700 + 357454206) ^ -1156307598);
		    this.Text = Strings.GetString2(-1890048978 << 1 ^ 515485068);
		    this.Load += new EventHandler(this.BimehListForm_Load);
		    this.KeyDown += new KeyEventHandler(this.BimehListForm_KeyDown);
		    this.statusStrip1.ResumeLayout(false);
		    this.statusStrip1.PerformLayout();
		    this.toolBox.ResumeLayout(false);
		    this.toolBox.PerformLayout();
		    this.toolSearch.ResumeLayout(false);
		    this.toolSearch.PerformLayout();
		    this.ResumeLayout(false);
		    this.PerformLayout();
	    }

	    private IContainer components;
	    private StatusStrip statusStrip1;
	    private ToolStrip toolBox;
	    private ToolStripButton tb_add;
	    private ToolStripButton tb_edit;
	    private ToolStripButton tb_delete;
	    private ListView listView1;
	    private ColumnHeader columnHeader1;
	    private ColumnHeader columnHeader2;
	    private ToolStripStatusLabel lblCountTitle;
	    private ToolStripStatusLabel SB_count;
	    private ToolStrip toolSearch;
	    private ToolStripLabel lblSearch;
	    private ToolStripTextBox txtSearch;
	    private ToolStripButton tb_refresh;
	    private ColumnHeader columnHeader3;
	    private ColumnHeader columnHeader4;
	    private ColumnHeader columnHeader5;
	    private ColumnHeader columnHeader6;
	    private ColumnHeader columnHeader8;
	    private ColumnHeader columnHeader9;
	    private ColumnHeader columnHeader10;
	    private ColumnHeader columnHeader11;
	    private ColumnHeader columnHeader12;
	    private ColumnHeader columnHeader7;
	    private ToolStripButton tb_print;
	    private ToolStripButton tb_search;
	    private ToolStripLabel lblSearchNote;
	    private ToolStripLabel lblCompany;
	    private EasyCompletionToolStripComboBox cmbCmpnName;
	    private ToolStripLabel lblYear;
	    private ToolStripComboBox cmbYear;
	    private ToolStripLabel lblGroup;
	    private ToolStripComboBox cmbGroup;
	    private ToolStripButton tb_view;
	    private ToolStripButton tb_addDetail;
	    private ToolStripButton tb_groupDetail;
	    private ToolStripSeparator toolStripSeparator1;
	    private ToolStripSeparator toolStripSeparator2;
	    private ToolStripButton tb_disket;
	    private ToolStripButton tb_word;
	    private ToolStripButton tb_hidShow;
	    private ToolStripButton tb_resize;
	    private ToolStripButton tb_copy;
        
        /// <summary>
        /// Company entry for the filter box: ToString returns Label, so the box displays the label
        /// while ShowList filters by Id.
        /// </summary>
        private struct InsuranceOption
        {
	        public int Id;
	        public string Label;

	        public override string ToString()
	        {
		        return Label;
	        }
        }

    }
}
