/*
 * Lists account parties from the Subs table in a two-pane window, with group rows in a tree on the
 * left and the members of the selected group in a list on the right. RefreshTree loads the groups
 * under the fixed root node and then calls RefreshList. RefreshList reads rows for mlSubID, keeps
 * them in myListItems and reapplies the text filter through ApplyFilter. Selecting a node sets
 * mlSubID and msSubName and reloads the list; add, edit and delete check user rights, then open
 * SubAddForm or delete a row, then reload. Field and column names switch on
 * SoftwareSetup.SelectedSoftware, and the Order product uses different names.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Classes;
using System.Linq;
using ValdaLor;
using ValdaLor.Controls;
using Core.Shared;
using Launcher2;
using PersianDateUtils;
namespace TelnoVik.Products
{
	public class SubListForm : ValdaLor.Forms.LocalForm
	{
		/// <summary>
		/// Rights for this form, looked up once from the form's Name, which InitializeComponent
		/// sets; the lookup must therefore run after InitializeComponent.
		/// </summary>
		ValdaLor.Classes.UserAccess myUserAccess;
		/// <summary>
		/// Id of the group selected in the tree; 0 means the root, where the list is not narrowed
		/// to a group.
		/// </summary>
		private int mlSubID = 0;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ToolStrip toolStrip2;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ToolStripButton toolStripButton8;
		private System.Windows.Forms.ToolStripButton toolStripButton7;
		private System.Windows.Forms.ToolStripButton toolStripButton11;
		private System.Windows.Forms.ToolStrip toolStrip3;
		private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
		private System.Windows.Forms.ToolStripButton toolStripButton9;
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private System.Windows.Forms.StatusStrip statusStrip2;
		private System.Windows.Forms.ToolStripButton CollapseButton;
		private System.Windows.Forms.ToolStripButton ExpandButton;
		/// <summary>
		/// Every row from the last database load, unfiltered; ApplyFilter rebuilds the visible list
		/// from this copy instead of querying again.
		/// </summary>
		private List<ListViewItem> myListItems = new List<ListViewItem>();
		/// <summary>
		/// Text of the selected group node, handed to SubAddForm together with mlSubID.
		/// </summary>
		private string msSubName = "";

		public SubListForm()
		{
			InitializeComponent();
			this.myUserAccess = ValdaLor.Classes.UserAccess.GetFromTag(base.Name);
			ValdaLor.Classes.ControlTools.SetFormFont(this);
			// A ToolbarImageSize setting of 1 makes the shared helper replace the images of the
			// large add/edit/delete strip.
			if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
			{
				ValdaLor.Classes.ControlTools.SetToolStripImage(this.toolStrip2);
			}
			// In the Bourse and Coin products the window title is replaced by a fixed Persian
			// caption.
			if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Bourse || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Coin)
			{
				this.Text = "کد ملی مدیران و سهامداران";
			}
			Utils.EditListViewCurrency(ref this.listView1);
		}
		private void SubListForm_Load(object sender, EventArgs e)
		{
			RefreshTree(false);
		}
		/// <summary>
		/// With search false, the group search box is cleared and every group is shown. With search
		/// true, only groups whose name contains the trimmed box text are kept, using an ordinal,
		/// case-sensitive Contains. Both modes end by resetting to the root and reloading the list.
		/// </summary>
		private void RefreshTree(bool search)
		{
			if (!search)
			{
				this.toolStripTextBox2.Text = "";
			}

			// Relies on the root node that InitializeComponent creates; only its children are
			// rebuilt.
			this.treeView1.Nodes[0].Nodes.Clear();
			Utils.OpenConnection();
			// Rows with nonzero IsGroup are groups; the Order product stores the name in Name
			// rather than SubName.
			string sizeQuery = "SELECT SubID, SubName FROM Subs WHERE IsGroup<>0";
			if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Order)
			{
				sizeQuery = "SELECT SubID, Name FROM Subs WHERE IsGroup<>0";
			}
			OleDbDataReader rdr = new OleDbCommand(sizeQuery, DatabaseHelper.MainConnection).ExecuteReader();
			while (rdr.Read())
			{
				string subName = rdr[1].ToString();
                
				if (search)
				{
					if (subName.Contains(this.toolStripTextBox2.Text.Trim()))
					{
						TreeNode tn = new TreeNode(subName);
						// The unboxing cast requires SubID to come back as an Int32; any other
						// type throws InvalidCastException.
						tn.Tag = (int)rdr[0];
						this.treeView1.Nodes[0].Nodes.Add(tn);
					}
				}
				else
				{
					TreeNode tn = new TreeNode(subName);
					tn.Tag = (int)rdr[0];
					this.treeView1.Nodes[0].Nodes.Add(tn);
				}
			}
			rdr.Close();
			DatabaseHelper.MainConnection.Close();
			this.treeView1.ExpandAll();
			this.treeView1.SelectedNode = this.treeView1.Nodes[0];
			// Resets the group state to the root so the following RefreshList loads without a
			// group condition.
			this.mlSubID = 0;
			this.msSubName = "";

			RefreshList();
		}
		private void RefreshList()
		{
			this.listView1.Items.Clear();
			this.myListItems.Clear();
			Utils.OpenConnection();
			string addon = "";

			// With mlSubID 0 no WHERE is added, so group and member rows are all listed. For
			// example, mlSubID 7 outside Order gives " WHERE IsGroup=0 AND GSubID=7"; Order
			// filters on SubGrpId instead.
			if (this.mlSubID != 0)
			{
				addon = " WHERE IsGroup=0 AND GSubID=" + this.mlSubID.ToString();
				if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Order)
				{
					addon = " WHERE IsGroup=0 AND SubGrpId=" + this.mlSubID.ToString();
				}
			}

			string sql = "SELECT SubID, SubName, NationalCode, IsBank, BankID, IsCustomer, IsLab, IsVendor, IsEmployee FROM Subs" + addon;
			if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Order)
			{
				sql = "SELECT SubId, Name FROM Subs" + addon;
			}

			OleDbDataReader rdr = new OleDbCommand(sql, DatabaseHelper.MainConnection).ExecuteReader();

			string[] stritm;
			while (rdr.Read())
			{

				// Sized to the list's column count, three from the designer; only indexes 0 to 2
				// are filled.
				stritm = new string[this.listView1.Columns.Count];
				stritm[0] = rdr[0].ToString();
				// FieldCount tells the nine-field query from the two-field Order query: outside
				// Order, field 5 (IsCustomer) fills the middle column; in Order it stays empty.
				stritm[1] = rdr.FieldCount > 5 ? rdr[5].ToString() : "";
				stritm[2] = rdr[1].ToString();

				ListViewItem li = new ListViewItem(stritm);
				// The id goes into Tag so edit and delete can read it without parsing column text.
				li.Tag = (int)rdr[0];
				this.myListItems.Add(li);
				this.listView1.Items.Add(li);
			}
			rdr.Close();
			DatabaseHelper.MainConnection.Close();
			this.toolStripStatusLabel2.Text = (this.listView1.Items.Count).ToString();
			// Reloading drops any selection, so edit and delete are disabled until
			// SelectedIndexChanged enables them again.
			this.toolStripButton3.Enabled = this.toolStripButton2.Enabled = false;

			// Reapplies a non-empty filter so a reload keeps the user's current filter.
			if (!string.IsNullOrEmpty(this.toolStripTextBox1.Text))
			{
                ApplyFilter();
			}

			// An AutoSizeList value of 2 keeps the designer widths; any other value resizes the
			// columns after each load.
			if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
			{
				ControlTools.ListAutoSizeColumns(this.listView1);
			}
		}



		/// <summary>
		/// Level 0 is the root (all rows) and level 1 a group; nodes built here never go deeper.
		/// </summary>
		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (e.Node.Level == 0)
			{
				this.mlSubID = 0;
				this.msSubName = "";
				RefreshList();
			}
			if (e.Node.Level == 1)
			{
				mlSubID = (int)this.treeView1.SelectedNode.Tag;
				this.msSubName = this.treeView1.SelectedNode.Text;
				RefreshList();
			}
		}
		private void listView1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.listView1.SelectedItems.Count > 0)
			{
				this.toolStripButton3.Enabled = this.toolStripButton2.Enabled = true;
			}
			else
			{
				this.toolStripButton3.Enabled = this.toolStripButton2.Enabled = false;
			}
		}
		/// <summary>
		/// Checks run in this order: delete right, protected ids, use in other tables, user
		/// confirmation, then DELETE and a list reload. The tree is not reloaded.
		/// </summary>
		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			if (!myUserAccess.HasAccess(AccessRules.Delete, true))
			{
				return;
			}
			// Needs a selected item; the button and Ctrl+D only act when one exists.
			int subid = (int)this.listView1.SelectedItems[0].Tag;
			if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Bourse || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Coin)
			{
				// In Bourse and Coin, ids below 1001 cannot be deleted; for example, 1000 is
				// refused and 1001 goes on to the next checks.
				if (subid < 1001)
				{
					MessageBoxFa.Show("امکان حذف این طرف حساب وجود ندارد", "حذف طرف حساب", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return;
				}
			}
			// Id 1 is refused in every product.
			if (subid == 1)
			{
				MessageBoxFa.Show("امکان حذف این طرف حساب وجود ندارد", "حذف طرف حساب", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			// The table checked for use depends on the product: Invoices.SubId in Order,
			// Vouchers.SubID otherwise. The message differs for Bourse, Coin and the rest.
			if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Order)
			{
				if (DatabaseHelper.HasDailyEntry("Invoices", "SubId", subid))
				{
					MessageBoxFa.Show("این طرف حساب در داخل فاکتورها استفاده شده و قابل حذف نمی باشد", "حذف طرف حساب", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return;
				}
			}
			else
			{
				if (DatabaseHelper.HasDailyEntry("Vouchers", "SubID", subid))
				{
					if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Bourse)
					{
						MessageBoxFa.Show("این طرف حساب در داخل حواله ها و یا برگ های مالی استفاده شده و قابل حذف نمی باشد", "حذف طرف حساب", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
						return;
					}
					else if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Coin)
					{
						MessageBoxFa.Show("این طرف حساب در داخل فاکتورها استفاده شده و قابل حذف نمی باشد", "حذف طرف حساب", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
						return;
					}
					MessageBoxFa.Show("این طرف حساب در داخل سند استفاده شده و قابل حذف نمی باشد", "حذف طرف حساب", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return;
				}
			}
            
			if (MessageBoxFa.Show("آیا موافق هستید؟", "حذف طرف حساب", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
			{
				Utils.OpenConnection();
				string sql = "DELETE FROM Subs WHERE SubID=" + subid.ToString();
				if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Order)
				{
					sql = "DELETE FROM Subs WHERE SubId=" + subid.ToString();
				}
				new OleDbCommand(sql, DatabaseHelper.MainConnection).ExecuteNonQuery();
				DatabaseHelper.MainConnection.Close();
				RefreshList();
			}
		}
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			if (!myUserAccess.HasAccess(AccessRules.Add, true))
			{
				return;
			}
			// Id 0 opens the dialog for a new row, preset to the current group id and name; at the
			// root these are 0 and "".
			SubAddForm frmSubAdd = new SubAddForm(0, mlSubID, msSubName);
			if (frmSubAdd.ShowDialog() == DialogResult.OK)
			{
				RefreshList();
			}
		}
		/// <summary>
		/// Also wired to the list's DoubleClick. The rights check and the id-1001 rule for Bourse
		/// and Coin match delete.
		/// </summary>
		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			if (!myUserAccess.HasAccess(AccessRules.Edit, true))
			{
				return;
			}
			int subid = (int)this.listView1.SelectedItems[0].Tag;
			if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Bourse || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Coin)
			{
				if (subid < 1001)
				{
					MessageBoxFa.Show("امکان ویرایش این طرف حساب وجود ندارد", "ویرایش طرف حساب", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return;
				}
			}
			// Passes the middle column's text (IsCustomer outside Order, empty in Order) as the
			// name, and this also overwrites msSubName for later adds.
			msSubName = listView1.SelectedItems[0].SubItems[1].Text;
			SubAddForm frmSubAdd = new SubAddForm(subid, mlSubID, msSubName);
			if (frmSubAdd.ShowDialog() == DialogResult.OK)
			{
				RefreshList();
			}
		}
		/// <summary>
		/// Rebuilds the visible list from myListItems. Both the filter text and each cell go
		/// through NormalizePersianLetters, so matches ignore those letter variants.
		/// </summary>
		private void ApplyFilter()
		{
            this.listView1.Items.Clear();

			string filterText = PersianDateHelper.NormalizePersianLetters(this.toolStripTextBox1.Text);

			if (string.IsNullOrEmpty(filterText))
			{
				this.listView1.Items.AddRange(this.myListItems.ToArray());
			}
			else
			{
				foreach (ListViewItem item in this.myListItems)
				{
					// A row matches if any column contains the text; for example, the filter "12"
					// keeps a row whose id is "120". The break stops a row from being added twice.
					for (int i = 0; i < item.SubItems.Count; i++)
					{
						if (PersianDateHelper.NormalizePersianLetters(item.SubItems[i].Text).Contains(filterText))
						{
							this.listView1.Items.Add(item);
							break;
						}
					}
				}
			}

			this.toolStripStatusLabel2.Text = (this.listView1.Items.Count).ToString();
			// Rebuilding removes the selection, so edit and delete are disabled again.
			this.toolStripButton2.Enabled = this.toolStripButton3.Enabled = false;
		}
		/// <summary>
		/// Clearing the text already triggers ApplyFilter through TextChanged; RefreshList then
		/// reloads from the database.
		/// </summary>
		private void toolStripButton4_Click(object sender, EventArgs e)
		{
			this.toolStripTextBox1.Text = "";
			RefreshList();
		}
		private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// The comparer is created on the first header click and reused after that, getting the
			// clicked column index each time; Sort then reorders the visible items.
			if (this.listView1.ListViewItemSorter == null)
			{
				this.listView1.ListViewItemSorter = new ListViewItemComparer(e.Column);
			}
			else
			{
				((ListViewItemComparer)this.listView1.ListViewItemSorter).UpdateComparer(e.Column);
			}
			this.listView1.Sort();
		}
		private void toolStripButton5_Click(object sender, EventArgs e)
		{
			RefreshTree(false);
		}
		/// <summary>
		/// The designer sets KeyPreview, so these shortcuts work whichever child control has focus.
		/// F5 works like the clear button.
		/// </summary>
		private void SubListForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5)
			{
				this.toolStripTextBox1.Text = "";
				RefreshList();
				return;
			}
			if (e.Control && e.KeyCode == Keys.N)
			{
				toolStripButton1_Click(sender, e);
				return;
			}
			if (e.Control && e.KeyCode == Keys.F)
			{
				this.toolStripTextBox1.Focus();
				return;
			}
			// Edit and delete shortcuts need a selection because both handlers read
			// SelectedItems[0].
			if (this.listView1.SelectedItems.Count > 0)
			{
				if (e.Control && e.KeyCode == Keys.E)
				{
					toolStripButton3_Click(sender, e);
					return;
				}
				if (e.Control && e.KeyCode == Keys.D)
				{
					toolStripButton2_Click(sender, e);
					return;
				}
			}
		}
		/// <summary>
		/// Toggles the tree panel; the arrow image shows which way the next click moves it.
		/// </summary>
		private void toolStripButton8_Click(object sender, EventArgs e)
		{
			if (this.splitContainer1.Panel1Collapsed)
			{
				this.splitContainer1.Panel1Collapsed = false;
				this.splitContainer1.Panel1.Show();
				this.toolStripButton8.Image = global::TelnoVik.Properties.Resources.Right_1_16;
			}
			else
			{
				this.splitContainer1.Panel1Collapsed = true;
				this.splitContainer1.Panel1.Hide();
				this.toolStripButton8.Image = global::TelnoVik.Properties.Resources.Left_1_16;
			}
		}
		/// <summary>
		/// Filters on every keystroke against the cached rows, without database access.
		/// </summary>
		private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
		{
            ApplyFilter();
		}
		private void toolStripButton11_Click(object sender, EventArgs e)
		{
			if (toolStrip2.Visible)
			{
				toolStrip2.Visible = false;
				toolStripButton11.Image = global::TelnoVik.Properties.Resources.down_1_16;
			}
			else
			{
				toolStrip2.Visible = true;
				toolStripButton11.Image = global::TelnoVik.Properties.Resources.up_1_16;
			}
		}
		private void toolStripButton7_Click(object sender, EventArgs e)
		{
			ValdaLor.Classes.ControlTools.ListAutoSizeColumns(listView1);
		}
		/// <summary>
		/// Blank search text does nothing; otherwise the tree is rebuilt with only the matching
		/// groups.
		/// </summary>
		private void toolStripButton9_Click(object sender, EventArgs e)
		{
			if (this.toolStripTextBox2.Text.Trim() == "")
			{
				return;
			}
			RefreshTree(true);

        }
		private void CollapseButton_Click(object sender, EventArgs e)
		{
			this.treeView1.CollapseAll();
		}
		private void ExpandButton_Click(object sender, EventArgs e)
		{
			this.treeView1.ExpandAll();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the layout and wires every event handler. It also creates the root tree node that
		/// RefreshTree depends on and starts the edit and delete buttons disabled.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1685921562));
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubListForm));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.statusStrip2 = new System.Windows.Forms.StatusStrip();
			this.CollapseButton = new System.Windows.Forms.ToolStripButton();
			this.ExpandButton = new System.Windows.Forms.ToolStripButton();
			this.toolStrip3 = new System.Windows.Forms.ToolStrip();
			this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.statusStrip2.SuspendLayout();
			this.toolStrip3.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16951990);
			this.splitContainer1.Panel1.Controls.Add(this.treeView1);
			this.splitContainer1.Panel1.Controls.Add(this.statusStrip2);
			this.splitContainer1.Panel1.Controls.Add(this.toolStrip3);
			this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.splitContainer1.Panel2.Controls.Add(this.listView1);
			this.splitContainer1.Panel2.Controls.Add(this.toolStrip1);
			this.splitContainer1.Panel2.Controls.Add(this.toolStrip2);
			this.splitContainer1.Panel2.Controls.Add(this.statusStrip1);
			this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.splitContainer1.Size = new System.Drawing.Size(815, 363);
			this.splitContainer1.SplitterDistance = 230;
			this.splitContainer1.TabIndex = 0;
			// 
			// treeView1
			// 
			this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView1.HideSelection = false;
			this.treeView1.Location = new System.Drawing.Point(0, 25);
			this.treeView1.Name = StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275552411);
			treeNode1.Name = StringTable.StringTable.GetString2(~-642583602 ^ 643562367);
			treeNode1.Text = StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1614762148);
			this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
			treeNode1});
			this.treeView1.RightToLeftLayout = true;
			this.treeView1.Size = new System.Drawing.Size(230, 316);
			this.treeView1.TabIndex = 0;
			this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
			// 
			// statusStrip2
			// 
			this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.CollapseButton,
			this.ExpandButton});
			this.statusStrip2.Location = new System.Drawing.Point(0, 341);
			this.statusStrip2.Name = StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085343555);
			this.statusStrip2.ShowItemToolTips = true;
			this.statusStrip2.Size = new System.Drawing.Size(230, 22);
			this.statusStrip2.TabIndex = 33;
			this.statusStrip2.Text = StringTable.StringTable.GetString2(~2135269751 ^ -2135425272);
			// 
			// CollapseButton
			// 
			this.CollapseButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.CollapseButton.Image = global::TelnoVik.Properties.Resources.up_2_16;
			this.CollapseButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.CollapseButton.Name = StringTable.StringTable.GetString2(1716354657 ^ 1715526759);
			this.CollapseButton.Size = new System.Drawing.Size(23, 20);
			this.CollapseButton.ToolTipText = StringTable.StringTable.GetString2(718239629 ^ 717411857);
			this.CollapseButton.Click += new System.EventHandler(this.CollapseButton_Click);
			// 
			// ExpandButton
			// 
			this.ExpandButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ExpandButton.Image = global::TelnoVik.Properties.Resources.down_2_16;
			this.ExpandButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ExpandButton.Name = StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61295899);
			this.ExpandButton.Size = new System.Drawing.Size(23, 20);
			this.ExpandButton.ToolTipText = StringTable.StringTable.GetString2(-1900315197 ^ -1900618719);
			this.ExpandButton.Click += new System.EventHandler(this.ExpandButton_Click);
			// 
			// toolStrip3
			// 
			this.toolStrip3.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-1900315197 ^ -1900315067), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripTextBox2,
			this.toolStripButton9,
			this.toolStripButton5});
			this.toolStrip3.Location = new System.Drawing.Point(0, 0);
			this.toolStrip3.Name = StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111441060);
			this.toolStrip3.Size = new System.Drawing.Size(230, 25);
			this.toolStrip3.TabIndex = 12;
			this.toolStrip3.Text = StringTable.StringTable.GetString2(-844885141 ^ -844614001);
			// 
			// toolStripTextBox2
			// 
			this.toolStripTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.toolStripTextBox2.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240905286), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStripTextBox2.Name = StringTable.StringTable.GetString2(~388814184 ^ -388068753);
			this.toolStripTextBox2.Size = new System.Drawing.Size(150, 25);
			// 
			// toolStripButton9
			// 
			this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton9.Image = global::TelnoVik.Properties.Resources.Search_16;
			this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton9.Name = StringTable.StringTable.GetString2(973781915 ^ 973513983);
			this.toolStripButton9.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton9.Text = StringTable.StringTable.GetString2(-1006833710 ^ -1007619928);
			this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.Image = global::TelnoVik.Properties.Resources.Refresh_16;
			this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton5.Name = StringTable.StringTable.GetString2(-1073899485 ^ -1074390729);
			this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton5.ToolTipText = StringTable.StringTable.GetString2(-844885141 ^ -844614803);
			this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader3,
			this.columnHeader2});
			this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.HideSelection = false;
			this.listView1.Location = new System.Drawing.Point(0, 94);
			this.listView1.MultiSelect = false;
			this.listView1.Name = StringTable.StringTable.GetString2(~1362406075 ^ -1363112566);
			this.listView1.RightToLeftLayout = true;
			this.listView1.Size = new System.Drawing.Size(581, 247);
			this.listView1.TabIndex = 5;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
			this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
			this.listView1.DoubleClick += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = StringTable.StringTable.GetString2(594645269 >> 2 ^ 147539549);
			this.columnHeader1.Width = 73;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = StringTable.StringTable.GetString2(989523572 >> 3 ^ 123701838);
			this.columnHeader3.Width = 91;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = StringTable.StringTable.GetString2(-970542865 ^ -969974145);
			this.columnHeader2.Width = 258;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(102677060 >> 1 ^ 51338916), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButton8,
			this.toolStripLabel1,
			this.toolStripTextBox1,
			this.toolStripButton4,
			this.toolStripButton11,
			this.toolStripButton7});
			this.toolStrip1.Location = new System.Drawing.Point(0, 69);
			this.toolStrip1.Name = StringTable.StringTable.GetString2(-625316183 ^ -625288117);
			this.toolStrip1.Size = new System.Drawing.Size(581, 25);
			this.toolStrip1.TabIndex = 6;
			this.toolStrip1.Text = StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110682018);
			// 
			// toolStripButton8
			// 
			this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton8.Image = global::TelnoVik.Properties.Resources.Right_1_16;
			this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton8.Name = StringTable.StringTable.GetString2(844478017 << 6 ^ -1787074788);
			this.toolStripButton8.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = StringTable.StringTable.GetString2(1844724841 ^ 1844997397);
			this.toolStripLabel1.Size = new System.Drawing.Size(49, 22);
			this.toolStripLabel1.Text = StringTable.StringTable.GetString2(120645507 >> 3 ^ 15170002);
			// 
			// toolStripTextBox1
			// 
			this.toolStripTextBox1.AccessibleName = StringTable.StringTable.GetString2(740378338 ^ 741169560);
			this.toolStripTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.toolStripTextBox1.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723851770), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStripTextBox1.Name = StringTable.StringTable.GetString2(443561907 ^ 444344573);
			this.toolStripTextBox1.Size = new System.Drawing.Size(100, 25);
			this.toolStripTextBox1.TextChanged += new System.EventHandler(this.toolStripTextBox1_TextChanged);
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.Image = global::TelnoVik.Properties.Resources.Refresh_16;
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = StringTable.StringTable.GetString2(1942778350 ^ 1942483158);
			this.toolStripButton4.Size = new System.Drawing.Size(91, 22);
			this.toolStripButton4.Text = StringTable.StringTable.GetString2(-1900315197 ^ -1900585531);
			this.toolStripButton4.ToolTipText = StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61262989);
			this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
			// 
			// toolStripButton11
			// 
			this.toolStripButton11.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton11.Image = global::TelnoVik.Properties.Resources.up_1_16;
			this.toolStripButton11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton11.Name = StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17380134);
			this.toolStripButton11.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton7.Image = global::TelnoVik.Properties.Resources.Resize_16;
			this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton7.Name = StringTable.StringTable.GetString2(-357058059 ^ -356804163);
			this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton7.Text = StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1605452882);
			this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
			// 
			// toolStrip2
			// 
			this.toolStrip2.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(~830851839 ^ -830851450), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip2.ImageScalingSize = new System.Drawing.Size(48, 48);
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButton1,
			this.toolStripButton3,
			this.toolStripButton2});
			this.toolStrip2.Location = new System.Drawing.Point(0, 0);
			this.toolStrip2.Name = StringTable.StringTable.GetString2(1080837847 ^ 1080882883);
			this.toolStrip2.Size = new System.Drawing.Size(581, 69);
			this.toolStrip2.TabIndex = 4;
			this.toolStrip2.Text = StringTable.StringTable.GetString2(1496851848 ^ 1496880540);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Image = global::TelnoVik.Properties.Resources.FolderAdd_48;
			this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = StringTable.StringTable.GetString2(-715086434 ^ -714306672);
			this.toolStripButton1.Size = new System.Drawing.Size(52, 66);
			this.toolStripButton1.Text = StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1437915271);
			this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton1.ToolTipText = StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -579940089);
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.Enabled = false;
			this.toolStripButton3.Image = global::TelnoVik.Properties.Resources.FolderEdit_48;
			this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756673765);
			this.toolStripButton3.Size = new System.Drawing.Size(52, 66);
			this.toolStripButton3.Text = StringTable.StringTable.GetString2(989523572 >> 3 ^ 122958396);
			this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton3.ToolTipText = StringTable.StringTable.GetString2(-715086434 ^ -714306592);
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.Enabled = false;
			this.toolStripButton2.Image = global::TelnoVik.Properties.Resources.FolderDelete_48;
			this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1178692477);
			this.toolStripButton2.Size = new System.Drawing.Size(52, 66);
			this.toolStripButton2.Text = StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635040865);
			this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton2.ToolTipText = StringTable.StringTable.GetString2(740378338 ^ 741172264);
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571520189), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabel1,
			this.toolStripStatusLabel2});
			this.statusStrip1.Location = new System.Drawing.Point(0, 341);
			this.statusStrip1.Name = StringTable.StringTable.GetString2(1145022130 ^ 1145030012);
			this.statusStrip1.Size = new System.Drawing.Size(581, 22);
			this.statusStrip1.TabIndex = 3;
			this.statusStrip1.Text = StringTable.StringTable.GetString2(1663592410 ^ 1663566868);
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756891077);
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(77, 17);
			this.toolStripStatusLabel1.Text = StringTable.StringTable.GetString2(718239629 ^ 717443457);
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.Name = StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364067847);
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
			// 
			// SubListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(815, 363);
			this.Controls.Add(this.splitContainer1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.StringTable.GetString2(-702945589 ^ -702987173))));
			this.KeyPreview = true;
			this.Name = StringTable.StringTable.GetString2(960977845 ^ 960833405);
			this.Text = StringTable.StringTable.GetString2(1663592410 ^ 1665091050);
			this.Load += new System.EventHandler(this.SubListForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SubListForm_KeyDown);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.statusStrip2.ResumeLayout(false);
			this.statusStrip2.PerformLayout();
			this.toolStrip3.ResumeLayout(false);
			this.toolStrip3.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
