/*
 * Shows the rows of the Fees table whose Tag matches the constructor flag, in a list the user can
 * search, sort and edit. FeeListForm_Load picks the access tag and the column layout, then
 * FeeListRefresh reads the rows over OleDb into both the visible ListView and the cached list
 * lisItem. FeeSearch filters from that cache without touching the database. The add, edit, delete,
 * activation and import actions each check access first and reload through FeeListRefresh when
 * they change data. Each database action opens the shared connection through Utils.OpenConnection
 * and closes DatabaseHelper.MainConnection itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Code;
using SalaryCalendar;
using PersianDateUtils;
using Core.Shared;
using ValdaLor.Controls;
using TelnoVik.Properties;

namespace TelnoVik.Framework
{
    public class FeeListForm : ValdaLor.Forms.LocalSoftForm
    {
        private ValdaLor.Classes.UserAccess access;
        /// <summary>
        /// Selects the mode: true keeps all five columns and the import button; false trims the
        /// list to name and value. It also becomes the literal True or False in the query's Tag
        /// filter.
        /// </summary>
        private readonly bool typeNew;
        private System.ComponentModel.IContainer components;
        private ListView listItem;
        private ColumnHeader colName;
        private ColumnHeader colValue;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbAdd;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbDel;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tsslCaption;
        private ToolStripStatusLabel tsbStatus;
        private ToolStrip toolStrip2;
        private ToolStripLabel tslSearch;
        private ToolStripTextBox tstxt;
        private ToolStripButton tsbReNew;
        private ColumnHeader colDefault;
        private ColumnHeader colKind;
        private ToolStripButton tsbImport;
        private ColumnHeader colState;
        private ToolStripButton tsbActivation;
        private ToolStripButton tsbhide;
        private ToolStripButton tsbhelp;
        /// <summary>
        /// Holds every item from the last refresh, unfiltered, so that FeeSearch can rebuild the
        /// visible list from it after the search text changes.
        /// </summary>
        List<ListViewItem> lisItem = new List<ListViewItem>();
        public FeeListForm(bool m)
        {
            InitializeComponent();

            Utils.EditListViewCurrency(ref listItem);
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1) ValdaLor.Classes.ControlTools.SetToolStripImage(toolStrip1);
            typeNew = m;
        }

        private void FeeListForm_Load(object sender, EventArgs e)
        {
            // In the false mode this tag is replaced a few lines below, so only one of the two
            // tags is ever in force.
            access = ValdaLor.Classes.UserAccess.GetFromTag("ASFees");
            if (typeNew == false)
            {
                Text = "استعلام عن نوع الرسوم";
                listItem.Columns[0].Text = "نوع الرسوم";
                // Each removal shifts the next column into index 2, so three calls remove
                // colDefault, colKind and colState and leave only the name and value columns.
                listItem.Columns.RemoveAt(2);
                listItem.Columns.RemoveAt(2);
                listItem.Columns.RemoveAt(2);
                tsbImport.Visible = false;
                tsbImport.Enabled = false;
                access = ValdaLor.Classes.UserAccess.GetFromTag("BasesFees");
            }
            FeeListRefresh();
        }

        private void FeeListRefresh()
        {
            listItem.Items.Clear();
            lisItem.Clear();
            Utils.OpenConnection();
            // Concatenating the bool yields text such as "[Tag]=True", so only rows for the
            // current mode are read.
            OleDbDataReader dr = new OleDbCommand("SELECT * FROM [Fees] WHERE [Tag]=" + typeNew, DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                // The array is sized to the current column count, which is 5 in the true mode and
                // 2 otherwise, so a[2] to a[4] are written only when typeNew is set.
                string[] a = new string[listItem.Columns.Count];
                a[0] = dr["Name"].ToString();
                // Shows up to three decimals with digit grouping, for example 1234567.5 as
                // "1,234,567.5" under a comma-grouping culture, 2.12345 as "2.123", and 0 as "0".
                a[1] = double.Parse(dr["Value"].ToString()).ToString("###,##0.###");
                if (typeNew)
                {
                    a[2] = "جديد";
                    if (!bool.Parse(dr["Default"].ToString())) a[2] = "";

                    a[3] = "رسم";
                    if (!bool.Parse(dr["Tag"].ToString())) a[3] = "رسوم إضافية";

                    a[4] = "غير مستوفا";
                    if (dr["Paused"].ToString() == "0") a[4] = "مستوفا";
                }
                ListViewItem li = new ListViewItem(a);
                // The database ID is kept on the item; the edit, delete and activation handlers
                // read it back from the selected item.
                li.Tag = (int)dr["ID"];
                // Inactive rows stay in the list but are drawn with a silver background.
                if (!(bool)dr["Active"]) li.BackColor = System.Drawing.Color.Silver;

                lisItem.Add(li);
                listItem.Items.Add(li);
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            tsbStatus.Text = listItem.Items.Count.ToString();
            // Items.Clear drops the selection, so these buttons stay disabled until the user
            // selects a row again.
            tsbEdit.Enabled = tsbActivation.Enabled = tsbDel.Enabled = false;
            // Skips column auto-sizing when the AutoSizeList setting is 2.
            if (Utils.DisplayData.AutoSizeList != 2)
                ValdaLor.Classes.ControlTools.ListAutoSizeColumns(listItem);
        }

        private void listItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listItem.SelectedItems.Count > 0)
            {
                tsbEdit.Enabled = tsbActivation.Enabled = tsbDel.Enabled = true;
            }
            else
            {
                tsbEdit.Enabled = tsbActivation.Enabled = tsbDel.Enabled = false;
            }
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // Short-circuit evaluation means the dialog opens only after access is granted. ID 0
            // is passed for a new row, and the list reloads only on OK.
            if (!access.HasAccess(ValdaLor.Classes.AccessRules.Add, true) ||
                new FeeAddForm(typeNew, 0).ShowDialog() != DialogResult.OK)
                return;

            FeeListRefresh();
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (!access.HasAccess(ValdaLor.Classes.AccessRules.Edit, true)) return;
            // MultiSelect is false, so at most one item is selected and index 0 is that item.
            int n = (int)listItem.SelectedItems[0].Tag;
            if (new FeeAddForm(typeNew, n).ShowDialog() != DialogResult.OK)
                return;

            FeeListRefresh();
        }


        private void tsbDel_Click(object sender, EventArgs e)
        {
            if (!access.HasAccess(ValdaLor.Classes.AccessRules.Delete, true)) return;
            int n = (int)listItem.SelectedItems[0].Tag;
            // Deletion is refused while WorkCalendar.HasMasterRecord reports records that depend
            // on this fee.
            if (WorkCalendar.HasMasterRecord(n))
            {
                MessageBoxFa.Show("لا يمكن حذف نوع رسوم يتعلق بها سجلات أخرى.",
                    "حذف نوع رسوم", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (MessageBoxFa.Show("هل تريد حذف الرسوم المحددة.؟",
                "حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                new OleDbCommand("DELETE FROM [Fees] WHERE [ID]=" + n, DatabaseHelper.MainConnection).ExecuteNonQuery();
                DatabaseHelper.MainConnection.Close();
                FeeListRefresh();
            }
        }

        private void listItem_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The comparer is created once, and each later header click updates the same instance
            // with the clicked column.
            if (listItem.ListViewItemSorter == null) listItem.ListViewItemSorter = new ValdaLor.Code.ListViewItemComparer(e.Column);
            else ((ValdaLor.Code.ListViewItemComparer)listItem.ListViewItemSorter).UpdateComparer(e.Column);
            listItem.Sort();
        }

        private void tstxt_TextChanged(object sender, EventArgs e)
        {
            FeeSearch();
        }

        private void tsbReNew_Click(object sender, EventArgs e)
        {
            tstxt.Text = "";
            FeeListRefresh();
        }

        private void tsbImport_Click(object sender, EventArgs e)
        {
            if (!access.HasAccess(ValdaLor.Classes.AccessRules.Add | ValdaLor.Classes.AccessRules.Edit, true)) return;
            if (new FeeLoadForm().ShowDialog() == DialogResult.OK) FeeListRefresh();
        }

        private void FeeListForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Clearing the text raises TextChanged, so FeeSearch runs first over the old cache;
            // the refresh then reloads from the database.
            if (e.KeyCode == Keys.F5)
            {
                tstxt.Text = "";
                FeeListRefresh();
            }
            else if (e.Control && e.KeyCode == Keys.N) tsbAdd_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.L && typeNew) tsbImport_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.F) tstxt.Focus();

            // These shortcuts run only with a selection because their handlers read
            // SelectedItems[0].
            if (listItem.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E) tsbEdit_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.D) tsbDel_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.Y) tsbActivation_Click(sender, e);
            }
        }

        private void tsbActivation_Click(object sender, EventArgs e)
        {
            if (!access.HasAccess(ValdaLor.Classes.AccessRules.Edit, true)) return;
            int n = (int)listItem.SelectedItems[0].Tag;
            Utils.OpenConnection();
            // Reads the stored Active value and negates it, then writes the new state back as a
            // True or False literal.
            bool r = !(bool)new OleDbCommand("SELECT [Active] FROM [Fees] WHERE [ID]=" + n, DatabaseHelper.MainConnection).ExecuteScalar();
            string c = "False";
            if (r) c = "True";
            new OleDbCommand("UPDATE [Fees] SET [Active]=" + c + " WHERE [ID]=" + n, DatabaseHelper.MainConnection).ExecuteNonQuery();
            DatabaseHelper.MainConnection.Close();
            FeeListRefresh();
        }

        private void tsbhide_Click(object sender, EventArgs e)
        {
            // Collapses or restores the main toolbar and swaps the arrow icon to show which way
            // the next click will go.
            if (toolStrip1.Visible)
            {
                toolStrip1.Visible = false;
                tsbhide.Image = Resources.down_1_16;
                return;
            }
            toolStrip1.Visible = true;
            tsbhide.Image = Resources.up_1_16;
        }

        private void tsbhelp_Click(object sender, EventArgs e)
        {
            // Resizes the columns on demand, even when the AutoSizeList setting suppresses
            // resizing during refresh.
            ValdaLor.Classes.ControlTools.ListAutoSizeColumns(listItem);
        }

        private void FeeSearch()
        {
            listItem.Items.Clear();
            // Both the query and every cell pass through the same letter normalization, so letter
            // forms that normalize alike still match. An empty query restores every cached item.
            string src = PersianDateHelper.NormalizePersianLetters(tstxt.Text);
            if (string.IsNullOrEmpty(src))
            {
                listItem.Items.AddRange(lisItem.ToArray());
            }
            else
            {
                foreach (ListViewItem li in lisItem)
                {
                    // A row is added once on its first matching cell, using a case-sensitive
                    // substring test.
                    for (int n = 0; n < li.SubItems.Count; n++)
                        if (PersianDateHelper.NormalizePersianLetters(li.SubItems[n].Text).Contains(src))
                        {
                            listItem.Items.Add(li);
                            break;
                        }
                }
            }

            tsbStatus.Text = listItem.Items.Count.ToString();
            // Rebuilding the list clears the selection, so the selection-based buttons are
            // disabled again.
            tsbEdit.Enabled = tsbActivation.Enabled = tsbDel.Enabled = false;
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
        /// Builds the controls and wires their events. A double-click on the list runs
        /// tsbEdit_Click, and KeyPreview lets FeeListForm_KeyDown see keys before the focused
        /// control does.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeeListForm));
            listItem = new ListView();
            colName = new ColumnHeader();
            colValue = new ColumnHeader();
            colDefault = new ColumnHeader();
            colKind = new ColumnHeader();
            colState = new ColumnHeader();
            toolStrip1 = new ToolStrip();
            tsbAdd = new ToolStripButton();
            tsbEdit = new ToolStripButton();
            tsbDel = new ToolStripButton();
            tsbActivation = new ToolStripButton();
            tsbImport = new ToolStripButton();
            statusStrip1 = new StatusStrip();
            tsslCaption = new ToolStripStatusLabel();
            tsbStatus = new ToolStripStatusLabel();
            toolStrip2 = new ToolStrip();
            tslSearch = new ToolStripLabel();
            tstxt = new ToolStripTextBox();
            tsbReNew = new ToolStripButton();
            tsbhide = new ToolStripButton();
            tsbhelp = new ToolStripButton();
            toolStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            toolStrip2.SuspendLayout();
            SuspendLayout();
            // 
            // listItem
            // 
            listItem.Columns.AddRange(new ColumnHeader[] { colName, colValue, colDefault, colKind, colState });
            listItem.Dock = DockStyle.Fill;
            listItem.FullRowSelect = true;
            listItem.GridLines = true;
            listItem.HideSelection = false;
            listItem.Location = new System.Drawing.Point(0, 94);
            listItem.MultiSelect = false;
            listItem.Name = "listItem";
            listItem.RightToLeftLayout = true;
            listItem.Size = new System.Drawing.Size(671, 257);
            listItem.TabIndex = 8;
            listItem.UseCompatibleStateImageBehavior = false;
            listItem.View = View.Details;
            listItem.ColumnClick += new ColumnClickEventHandler(listItem_ColumnClick);
            listItem.SelectedIndexChanged += new EventHandler(listItem_SelectedIndexChanged);
            listItem.DoubleClick += new EventHandler(tsbEdit_Click);
            // 
            // colName
            // 
            colName.Text = StringTable.StringTable.GetString2(647510);
            colName.Width = 157;
            // 
            // colValue
            // 
            colValue.Text = StringTable.StringTable.GetString2(1635086);
            colValue.Width = 171;
            // 
            // colDefault
            // 
            colDefault.Text = StringTable.StringTable.GetString2(1635146);
            colDefault.Width = 91;
            // 
            // colKind
            // 
            colKind.Text = StringTable.StringTable.GetString2(1635170);
            colKind.Width = 92;
            // 
            // colState
            // 
            colState.Text = StringTable.StringTable.GetString2(1635198);
            colState.Width = 131;
            // 
            // toolStrip1
            // 
            toolStrip1.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(902), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
            toolStrip1.Items.AddRange(new ToolStripItem[] { tsbAdd, tsbEdit, tsbDel, tsbActivation, tsbImport });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(671, 69);
            toolStrip1.TabIndex = 7;
            toolStrip1.Text = "toolStrip1";
            // 
            // tsbAdd
            // 
            tsbAdd.Image = Resources.FolderAdd_48;
            tsbAdd.ImageScaling = ToolStripItemImageScaling.None;
            tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbAdd.Name = "tsbAdd";
            tsbAdd.Size = new System.Drawing.Size(52, 66);
            tsbAdd.Text = StringTable.StringTable.GetString2(749542);
            tsbAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbAdd.ToolTipText = StringTable.StringTable.GetString2(798262);
            tsbAdd.Click += new EventHandler(tsbAdd_Click);
            // 
            // tsbEdit
            // 
            tsbEdit.Enabled = false;
            tsbEdit.Image = Resources.FolderEdit_48;
            tsbEdit.ImageScaling = ToolStripItemImageScaling.None;
            tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbEdit.Name = "tsbEdit";
            tsbEdit.Size = new System.Drawing.Size(52, 66);
            tsbEdit.Text = StringTable.StringTable.GetString2(749554);
            tsbEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbEdit.ToolTipText = StringTable.StringTable.GetString2(798334);
            tsbEdit.Click += new EventHandler(tsbEdit_Click);
            // 
            // tsbDel
            // 
            tsbDel.Enabled = false;
            tsbDel.Image = Resources.FolderDelete_48;
            tsbDel.ImageScaling = ToolStripItemImageScaling.None;
            tsbDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbDel.Name = "tsbDel";
            tsbDel.Size = new System.Drawing.Size(52, 66);
            tsbDel.Text = StringTable.StringTable.GetString2(749570);
            tsbDel.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbDel.ToolTipText = StringTable.StringTable.GetString2(795338);
            tsbDel.Click += new EventHandler(tsbDel_Click);
            // 
            // tsbActivation
            // 
            tsbActivation.Enabled = false;
            tsbActivation.Image = Resources.FolderCancel_48;
            tsbActivation.ImageScaling = ToolStripItemImageScaling.None;
            tsbActivation.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbActivation.Name = "tsbActivation";
            tsbActivation.Size = new System.Drawing.Size(82, 66);
            tsbActivation.Text = StringTable.StringTable.GetString2(807948);
            tsbActivation.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbActivation.ToolTipText = StringTable.StringTable.GetString2(801356);
            tsbActivation.Click += new EventHandler(tsbActivation_Click);
            // 
            // tsbImport
            // 
            tsbImport.Image = Resources.FolderDown_48;
            tsbImport.ImageScaling = ToolStripItemImageScaling.None;
            tsbImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbImport.Name = "tsbImport";
            tsbImport.Size = new System.Drawing.Size(119, 66);
            tsbImport.Text = StringTable.StringTable.GetString2(1635246);
            tsbImport.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbImport.ToolTipText = StringTable.StringTable.GetString2(1635292);
            tsbImport.Click += new EventHandler(tsbImport_Click);
            // 
            // statusStrip1
            // 
            statusStrip1.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(902), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            statusStrip1.Items.AddRange(new ToolStripItem[] { tsslCaption, tsbStatus });
            statusStrip1.Location = new System.Drawing.Point(0, 351);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(671, 22);
            statusStrip1.TabIndex = 6;
            statusStrip1.Text = "statusStrip1";
            // 
            // tsslCaption
            // 
            tsslCaption.Name = "tsslCaption";
            tsslCaption.Size = new System.Drawing.Size(77, 17);
            tsslCaption.Text = StringTable.StringTable.GetString2(796172);
            // 
            // tsbStatus
            // 
            tsbStatus.Name = "tsbStatus";
            tsbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStrip2
            // 
            toolStrip2.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(902), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            toolStrip2.Items.AddRange(new ToolStripItem[] { tslSearch, tstxt, tsbReNew, tsbhide, tsbhelp });
            toolStrip2.Location = new System.Drawing.Point(0, 69);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new System.Drawing.Size(671, 25);
            toolStrip2.TabIndex = 9;
            toolStrip2.Text = "toolStrip2";
            // 
            // tslSearch
            // 
            tslSearch.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(902), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tslSearch.Name = "tslSearch";
            tslSearch.Size = new System.Drawing.Size(49, 22);
            tslSearch.Text = StringTable.StringTable.GetString2(91426);
            // 
            // tstxt
            // 
            tstxt.BorderStyle = BorderStyle.FixedSingle;
            tstxt.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(902), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tstxt.Name = "tstxt";
            tstxt.Size = new System.Drawing.Size(100, 25);
            tstxt.TextChanged += new EventHandler(tstxt_TextChanged);
            // 
            // tsbReNew
            // 
            tsbReNew.Image = Resources.Refresh_16;
            tsbReNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbReNew.Name = "tsbReNew";
            tsbReNew.Size = new System.Drawing.Size(91, 22);
            tsbReNew.Text = StringTable.StringTable.GetString2(794630);
            tsbReNew.ToolTipText = StringTable.StringTable.GetString2(794658);
            tsbReNew.Click += new EventHandler(tsbReNew_Click);
            // 
            // tsbhide
            // 
            tsbhide.Alignment = ToolStripItemAlignment.Right;
            tsbhide.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbhide.Image = Resources.up_1_16;
            tsbhide.ImageScaling = ToolStripItemImageScaling.None;
            tsbhide.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbhide.Name = "tsbhide";
            tsbhide.Size = new System.Drawing.Size(23, 22);
            tsbhide.Click += new EventHandler(tsbhide_Click);
            // 
            // tsbhelp
            // 
            tsbhelp.Alignment = ToolStripItemAlignment.Right;
            tsbhelp.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbhelp.Image = Resources.Resize_16;
            tsbhelp.ImageScaling = ToolStripItemImageScaling.None;
            tsbhelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbhelp.Name = "tsbhelp";
            tsbhelp.Size = new System.Drawing.Size(23, 22);
            tsbhelp.Text = StringTable.StringTable.GetString2(798386);
            tsbhelp.Click += new EventHandler(tsbhelp_Click);
            // 
            // FeeListForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(671, 373);
            Controls.Add(listItem);
            Controls.Add(toolStrip2);
            Controls.Add(toolStrip1);
            Controls.Add(statusStrip1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Name = "FeeListForm";
            Text = StringTable.StringTable.GetString2(647510);
            Load += new EventHandler(FeeListForm_Load);
            KeyDown += new KeyEventHandler(FeeListForm_KeyDown);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
