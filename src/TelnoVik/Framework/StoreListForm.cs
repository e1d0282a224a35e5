/*
 * Shows the store records from the main database in a list, and lets the user add, edit, delete,
 * toggle and star them, each action checked against the user's access rights. RefreshData reads
 * every row into the list and keeps a full copy in Items. SearchData rebuilds the visible list
 * from that copy without going back to the database. Each change action opens the shared
 * DatabaseHelper.MainConnection, runs its statements, closes it, and then calls RefreshData, so
 * the list always matches the table after a change. The row's integer id, stored in each item's
 * Tag, is what the action handlers send to the database.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Classes;
using ValdaLor.Forms;
using Core.Shared;
using PersianDateUtils;

namespace TelnoVik.Framework
{
#pragma warning disable 1591
    public class StoreListForm : LocalForm
    {
        /// <summary>
        /// Built from this form's Name, so it has to be created after InitializeComponent has set
        /// that name. It gates add, edit, delete, cancel and star through HasAccess(rule, true).
        /// </summary>
        UserAccess AccessManager;
        
        /// <summary>
        /// Holds every row from the last RefreshData, whether or not it is visible, and is the
        /// source SearchData filters; dataList holds only the filtered subset.
        /// </summary>
        List<ListViewItem> Items = new List<ListViewItem>();

        public StoreListForm()
        {
            this.InitializeComponent();
            
            // this.Name is only set inside InitializeComponent, so this line must stay after that
            // call.
            this.AccessManager = UserAccess.GetFromTag(this.Name);
            
            ControlTools.SetFormFont(this);
            
            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(mainToolbar);
            }
        }

        private void General_Load(object sender, EventArgs e)
        {
            // Image index 0 in symbolImages is the only image the form adds; RefreshData sets
            // ImageIndex = 0 on rows, so this has to run before the first refresh.
            symbolImages.Images.Add(Names._3a372750db437f527148496fd118ff641, Properties.Resources.star);

            RefreshData();
        }

        /// <summary>
        /// Reloads both Items and dataList from a fresh reader. Clearing first stops rows from the
        /// previous load being shown twice.
        /// </summary>
        void RefreshData()
        {                    
            dataList.Items.Clear();
            
            Items.Clear();

            Utils.OpenConnection();
            
            OleDbDataReader Rs = new OleDbCommand(Names._29dcfd21343688b31665760aa3f6ed351, DatabaseHelper.MainConnection).ExecuteReader();
            
            while (Rs.Read())
            {
                // The array is sized from the column count (five in the designer), so indices 0 to
                // 4 below must stay in line with the column headers.
                string[] Values = new string[dataList.Columns.Count];

                // Column 0 is the icon column and carries no text.
                Values[0] = "";
                Values[1] = Rs[Names._f56b0b19e73f15e96792f6a840beb8a31].ToString();
                Values[2] = Rs[Names._c8e68d2ba7da7990f172697d14da48d11].ToString();
                Values[3] = Rs[Names._597e192f7b912fc02de840b4da8b08af1].ToString();
                Values[4] = Rs[Names._44e0f47350f8f164f882de661a437a0c1].ToString();

                var Item = new ListViewItem(Values);
                    
                // The id is cast straight to int, so the column must hold an Int32; the handlers
                // below cast Tag back the same way.
                Item.Tag = (int)Rs[Names._fbd611147e50c89b4f32405e47928eeb1];

                // A row whose column text equals this table string gets the star image from index
                // 0.
                if (Rs[Names._0eec908b81420ac8523960b57e84d9be1].ToString() == StringTable.StringTable.GetString2(-484252410 ^ -484252932))
                {
                    Item.ImageIndex = 0;
                }

                // The cast needs a real boolean; rows where it is false are drawn with a silver
                // background.
                if (!(bool)Rs[Names._874e22916cf15e5ad271abfba0281df11])
                {
                    Item.BackColor = System.Drawing.Color.Silver;
                }

                Items.Add(Item);

                dataList.Items.Add(Item);
            }

            // The reader is closed before the connection, because an open reader keeps the
            // connection busy.
            Rs.Close();

            DatabaseHelper.MainConnection.Close();

            listItemsCount.Text = dataList.Items.Count.ToString();

            // Rebuilding the list drops the selection, so the buttons that need a selected row are
            // turned off until SelectedIndexChanged turns them on again.
            cancelToolStripButton.Enabled = starToolStripButton.Enabled = false;

            editToolStripButton.Enabled = deleteToolStripButton.Enabled = false;

            // A search term still in the box is applied again, so a reload does not undo the
            // user's filter.
            if (!string.IsNullOrEmpty(searchTextBox.Text))
            {
                SearchData();
            }

            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(dataList);
            }
        }
        
        void dataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MultiSelect is false, so at most one row is selected and the handlers use
            // SelectedItems[0].
            if (dataList.SelectedItems.Count > 0)
            {
                cancelToolStripButton.Enabled = starToolStripButton.Enabled = true;

                deleteToolStripButton.Enabled = editToolStripButton.Enabled = true;
            }
            else
            {
                cancelToolStripButton.Enabled = starToolStripButton.Enabled = false;

                deleteToolStripButton.Enabled = editToolStripButton.Enabled = false;
            }
        }
        
        void dataList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // One comparer is created the first time and then reused, with the clicked column
            // passed in through UpdateComparer.
            if (dataList.ListViewItemSorter == null)
            {
                dataList.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)dataList.ListViewItemSorter).UpdateComparer(e.Column);
            }

            dataList.Sort();
        }

        void addToolStripButton_Click(object sender, EventArgs e)
        {
            if (!AccessManager.HasAccess(ValdaLor.Classes.AccessRules.Add, true))
            {
                return;
            }

            // Id 0 opens StoreAddForm for a new record; the list reloads only if the dialog
            // returns OK.
            if (new StoreAddForm(0).ShowDialog() == DialogResult.OK)
            {
                RefreshData();
            }
        }

        void editToolStripButton_Click(object sender, EventArgs e)
        {
            if (!AccessManager.HasAccess(ValdaLor.Classes.AccessRules.Edit, true))
            {
                return;
            }

            if (new StoreAddForm((int)this.dataList.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)
            {
                RefreshData();
            }
        }

        void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            if (!AccessManager.HasAccess(ValdaLor.Classes.AccessRules.Delete, true))
            {
                return;
            }

            int StoreId = (int)dataList.SelectedItems[0].Tag;

            // The delete goes ahead only if RecordGuard.SoftwareRules.ValidatePrint accepts this
            // id.
            if (!RecordGuard.SoftwareRules.ValidatePrint(StoreId))
            {
                return;
            }

            if (MessageBoxFa.Show(Names._333e9b6f36e90f35a84c2c19c7afda4d1, Names._1391eaf67b4aafbb8510c2b9792d9c5b, ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();

                // Both statements are a fixed prefix with the id appended as text, and both run on
                // the one connection opened above, before it is closed.
                DatabaseHelper.ExecuteMainNonQuery(Names._3da90fe012482037a8400caeee0c73681 + StoreId.ToString());

                DatabaseHelper.ExecuteMainNonQuery(Names._0e9561174985a1f0481d1b9be4c6b6c81 + StoreId.ToString());

                DatabaseHelper.MainConnection.Close();

                RefreshData();
            }
        }

        void searchButton_Click(object sender, EventArgs e)
        {
            // Clearing the box fires TextChanged, so SearchData runs once against the old Items
            // before RefreshData reloads.
            this.searchTextBox.Text = "";
            
            RefreshData();
        }

        void General_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                this.searchTextBox.Text = "";
                
                RefreshData();
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                addToolStripButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                this.searchTextBox.Focus();
            }

            // The edit, delete, cancel and star shortcuts are only handled when a row is selected,
            // because their handlers read SelectedItems[0]. This block is separate from the one
            // above, so it is checked for every key.
            if (dataList.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    editToolStripButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    deleteToolStripButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.Y)
                {
                    cancelToolStripButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.M)
                {
                    starToolStripButton_Click(sender, e);
                }
            }
        }

        void cancelToolStripButton_Click(object sender, EventArgs e)
        {
            if (!AccessManager.HasAccess(ValdaLor.Classes.AccessRules.Edit, true))
            {
                return;
            }

            int StoreId = (int)dataList.SelectedItems[0].Tag;

            // Id 1 is refused with a message and its state is never changed.
            if (StoreId == 1)
            {
                MessageBoxFa.Show(Names._7e4ff357b91fe7af06e4caabb90848b01, Names._4414be3df52be519cdc655242c68ddc41, ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                
                return;
            }

            Utils.OpenConnection();

            // Reads the row's current boolean with ExecuteScalar and inverts it. A row shown in
            // silver (false) becomes true, and the reverse.
            bool NewState = !(bool)new OleDbCommand(StringTable.StringTable.GetString2(7287340 ^ 7735894) + StoreId.ToString(), DatabaseHelper.MainConnection).ExecuteScalar();

            // The value for false is set by default and replaced by the value for true when
            // NewState is true.
            string StateValue = StringTable.StringTable.GetString2(989523572 >> 3 ^ 123689524);

            if (NewState)
            {
                StateValue = StringTable.StringTable.GetString2(~1745065628 ^ -1745061071);
            }

            // The update text is built from a prefix, the chosen state value, a middle part and
            // the id, in that order.
            new OleDbCommand(Names._a3e224ccd6b21e52e522051f5d29d7c81 + StateValue + StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684799204) + StoreId.ToString(), DatabaseHelper.MainConnection).ExecuteNonQuery();

            DatabaseHelper.MainConnection.Close();

            RefreshData();
        }

        void starToolStripButton_Click(object sender, EventArgs e)
        {
            if (!AccessManager.HasAccess(ValdaLor.Classes.AccessRules.Edit, true))
            {
                return;
            }

            int StoreId = (int)dataList.SelectedItems[0].Tag;

            Utils.OpenConnection();

            // A fixed statement with no id runs first, then one keyed to the selected id, so the
            // second always runs after the first.
            DatabaseHelper.ExecuteMainNonQuery(Names._91fe7990562017b07e9d4af697a5454d1);

            DatabaseHelper.ExecuteMainNonQuery(Names._9604cb14bf8395517ca878413e5ddb051 + StoreId.ToString());

            DatabaseHelper.MainConnection.Close();

            RefreshData();
        }

        void SearchData()
        {
            dataList.Items.Clear();

            // The phrase and every cell go through NormalizePersianLetters, so text typed with
            // different letter forms still matches. String.Contains is ordinal and case-sensitive.
            string SearchPhrase = PersianDateHelper.NormalizePersianLetters(this.searchTextBox.Text);

            // If normalising leaves nothing, the whole list is shown again.
            if (string.IsNullOrEmpty(SearchPhrase))
            {
                dataList.Items.AddRange(Items.ToArray());
            }
            else
            {
                foreach (var Item in Items)
                {
                    // A row is kept if any of its cells contains the phrase; break stops a row
                    // from being added once for each matching cell.
                    for (int I = 0; I < Item.SubItems.Count; I++)
                    {
                        if (PersianDateHelper.NormalizePersianLetters(Item.SubItems[I].Text).Contains(SearchPhrase))
                        {
                            dataList.Items.Add(Item);
                    
                            break;
                        }
                    }
                }
            }

            listItemsCount.Text = dataList.Items.Count.ToString();

            // Filtering rebuilds the list and drops the selection, so the selection buttons are
            // turned off as in RefreshData.
            cancelToolStripButton.Enabled = starToolStripButton.Enabled = false;

            editToolStripButton.Enabled = deleteToolStripButton.Enabled = false;
        }

        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            SearchData();
        }

        void hideFilterButton_Click(object sender, EventArgs e)
        {
            // Shows or hides the action toolbar and swaps the arrow icon to match.
            if (mainToolbar.Visible)
            {
                mainToolbar.Visible = false;
                hideFilterButton.Image = Properties.Resources.down_1_16;
            }
            else
            {
                mainToolbar.Visible = true;
                hideFilterButton.Image = Properties.Resources.up_1_16;
            }
        }

        void columnsToolStripButton_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(dataList);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns symbolImages, so disposing it frees the image list as well.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private IContainer components;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel listItemsCountTitle;
        private ToolStripStatusLabel listItemsCount;
        private ToolStrip mainToolbar;
        private ToolStripButton addToolStripButton;
        private ToolStripButton editToolStripButton;
        private ToolStripButton deleteToolStripButton;
        private ToolStripButton cancelToolStripButton;
        private ToolStripButton starToolStripButton;
        private ListView dataList;
        private ColumnHeader symbolColumnHeader;
        private ColumnHeader firstColumnHeader;
        private ColumnHeader secondColumnHeader;
        private ColumnHeader thirdColumnHeader;
        private ColumnHeader fourthColumnHeader;
        private ImageList symbolImages;
        private ToolStrip searchToolbar;
        private ToolStripLabel searchLabel;
        private ToolStripTextBox searchTextBox;
        private ToolStripButton searchButton;
        private ToolStripButton hideFilterButton;
        private ToolStripButton columnsToolStripButton;

        /// <summary>
        /// dataList is added to Controls first so that its Fill docking takes the space left by the
        /// toolbars and status strip. KeyPreview lets General_KeyDown see shortcuts before the
        /// focused control does, and double-clicking the list calls the edit handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StoreListForm));
            this.statusStrip = new StatusStrip();
            this.listItemsCountTitle = new ToolStripStatusLabel();
            this.listItemsCount = new ToolStripStatusLabel();
            this.mainToolbar = new ToolStrip();
            this.addToolStripButton = new ToolStripButton();
            this.editToolStripButton = new ToolStripButton();
            this.deleteToolStripButton = new ToolStripButton();
            this.cancelToolStripButton = new ToolStripButton();
            this.starToolStripButton = new ToolStripButton();
            this.dataList = new ListView();
            this.symbolColumnHeader = new ColumnHeader();
            this.firstColumnHeader = new ColumnHeader();
            this.secondColumnHeader = new ColumnHeader();
            this.thirdColumnHeader = new ColumnHeader();
            this.fourthColumnHeader = new ColumnHeader();
            this.symbolImages = new ImageList(this.components);
            this.searchToolbar = new ToolStrip();
            this.searchLabel = new ToolStripLabel();
            this.searchTextBox = new ToolStripTextBox();
            this.searchButton = new ToolStripButton();
            this.hideFilterButton = new ToolStripButton();
            this.columnsToolStripButton = new ToolStripButton();
            this.statusStrip.SuspendLayout();
            this.mainToolbar.SuspendLayout();
            this.searchToolbar.SuspendLayout();
            this.SuspendLayout();

            this.statusStrip.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1320919480 ^ 1320919614), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Items.AddRange(new ToolStripItem[] { this.listItemsCountTitle, this.listItemsCount });
            this.statusStrip.Location = new System.Drawing.Point(0, 357);
            this.statusStrip.Name = StringTable.StringTable.GetString2(-699391404 ^ -699383398);
            this.statusStrip.Size = new System.Drawing.Size(665, 22);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = StringTable.StringTable.GetString2(~797863334 ^ -797838953);

            this.listItemsCountTitle.Name = StringTable.StringTable.GetString2(-357058059 ^ -357095807);
            this.listItemsCountTitle.Size = new System.Drawing.Size(77, 17);
            this.listItemsCountTitle.Text = StringTable.StringTable.GetString2(-1006833710 ^ -1007629858);

            this.listItemsCount.Name = StringTable.StringTable.GetString2(-101133407 ^ -101168047);
            this.listItemsCount.Size = new System.Drawing.Size(0, 17);

            this.mainToolbar.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(7287340 ^ 7287210), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainToolbar.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.mainToolbar.Items.AddRange(new ToolStripItem[] { this.addToolStripButton, this.editToolStripButton, this.deleteToolStripButton, this.cancelToolStripButton, this.starToolStripButton });
            this.mainToolbar.Location = new System.Drawing.Point(0, 0);
            this.mainToolbar.Name = StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635745399);
            this.mainToolbar.Size = new System.Drawing.Size(665, 69);
            this.mainToolbar.TabIndex = 1;
            this.mainToolbar.Text = StringTable.StringTable.GetString2(~1449846254 ^ -1449809403);

            this.addToolStripButton.Image = Properties.Resources.FolderAdd_48;
            this.addToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            this.addToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addToolStripButton.Name = StringTable.StringTable.GetString2(1663592410 ^ 1663322580);
            this.addToolStripButton.Size = new System.Drawing.Size(52, 66);
            this.addToolStripButton.Text = StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355151232);
            this.addToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.addToolStripButton.ToolTipText = StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364875201);
            this.addToolStripButton.Click += new EventHandler(this.addToolStripButton_Click);

            this.editToolStripButton.Enabled = false;
            this.editToolStripButton.Image = Properties.Resources.FolderEdit_48;
            this.editToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            this.editToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editToolStripButton.Name = StringTable.StringTable.GetString2(-1073899485 ^ -1074678153);
            this.editToolStripButton.Size = new System.Drawing.Size(52, 66);
            this.editToolStripButton.Text = StringTable.StringTable.GetString2(890639164 >> 2 ^ 223275837);
            this.editToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.editToolStripButton.ToolTipText = StringTable.StringTable.GetString2(-144061167 ^ -144317585);
            this.editToolStripButton.Click += new EventHandler(this.editToolStripButton_Click);

            this.deleteToolStripButton.Enabled = false;
            this.deleteToolStripButton.Image = Properties.Resources.FolderDelete_48;
            this.deleteToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            this.deleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteToolStripButton.Name = StringTable.StringTable.GetString2(-702945589 ^ -703216553);
            this.deleteToolStripButton.Size = new System.Drawing.Size(52, 66);
            this.deleteToolStripButton.Text = StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2124008350);
            this.deleteToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.deleteToolStripButton.ToolTipText = StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838469678);
            this.deleteToolStripButton.Click += new EventHandler(this.deleteToolStripButton_Click);

            this.cancelToolStripButton.Enabled = false;
            this.cancelToolStripButton.Image = Properties.Resources.FolderCancel_48;
            this.cancelToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            this.cancelToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cancelToolStripButton.Name = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684408594);
            this.cancelToolStripButton.Size = new System.Drawing.Size(82, 66);
            this.cancelToolStripButton.Text = StringTable.StringTable.GetString2(867080685 ^ 866307553);
            this.cancelToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cancelToolStripButton.ToolTipText = StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756668669);
            this.cancelToolStripButton.Click += new EventHandler(this.cancelToolStripButton_Click);

            this.starToolStripButton.Enabled = false;
            this.starToolStripButton.Image = Properties.Resources.FolderStar_48;
            this.starToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            this.starToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.starToolStripButton.Name = StringTable.StringTable.GetString2(-1239388477 ^ -1237788921);
            this.starToolStripButton.Size = new System.Drawing.Size(84, 66);
            this.starToolStripButton.Text = StringTable.StringTable.GetString2(1985665206 ^ 1984160092);
            this.starToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.starToolStripButton.ToolTipText = StringTable.StringTable.GetString2(102677060 >> 1 ^ 51799850);
            this.starToolStripButton.Click += new EventHandler(this.starToolStripButton_Click);

            this.dataList.Columns.AddRange(new ColumnHeader[] { this.symbolColumnHeader, this.firstColumnHeader, this.secondColumnHeader, this.thirdColumnHeader, this.fourthColumnHeader });
            this.dataList.Dock = DockStyle.Fill;
            this.dataList.FullRowSelect = true;
            this.dataList.GridLines = true;
            this.dataList.HideSelection = false;
            this.dataList.Location = new System.Drawing.Point(0, 94);
            this.dataList.MultiSelect = false;
            this.dataList.Name = StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275140791);
            this.dataList.RightToLeftLayout = true;
            this.dataList.Size = new System.Drawing.Size(665, 263);
            this.dataList.SmallImageList = this.symbolImages;
            this.dataList.TabIndex = 2;
            this.dataList.UseCompatibleStateImageBehavior = false;
            this.dataList.View = View.Details;
            this.dataList.ColumnClick += new ColumnClickEventHandler(this.dataList_ColumnClick);
            this.dataList.SelectedIndexChanged += new EventHandler(this.dataList_SelectedIndexChanged);
            this.dataList.DoubleClick += new EventHandler(this.editToolStripButton_Click);

            this.symbolColumnHeader.Text = "";
            this.symbolColumnHeader.Width = 24;

            this.firstColumnHeader.Text = StringTable.StringTable.GetString2(-2060120776 ^ -2059926090);
            this.firstColumnHeader.Width = 80;

            this.secondColumnHeader.Text = StringTable.StringTable.GetString2(1663592410 ^ 1663570066);
            this.secondColumnHeader.Width = 105;

            this.thirdColumnHeader.Text = StringTable.StringTable.GetString2(~388814184 ^ -388801143);
            this.thirdColumnHeader.Width = 113;

            this.fourthColumnHeader.Text = StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572125556);
            this.fourthColumnHeader.Width = 314;

            this.symbolImages.ColorDepth = ColorDepth.Depth32Bit;
            this.symbolImages.ImageSize = new System.Drawing.Size(16, 16);
            this.symbolImages.TransparentColor = System.Drawing.Color.Transparent;

            this.searchToolbar.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1893170179 ^ 1893171077), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchToolbar.Items.AddRange(new ToolStripItem[] { this.searchLabel, this.searchTextBox, this.searchButton, this.hideFilterButton, this.columnsToolStripButton });
            this.searchToolbar.Location = new System.Drawing.Point(0, 69);
            this.searchToolbar.Name = StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -235971652);
            this.searchToolbar.Size = new System.Drawing.Size(665, 25);
            this.searchToolbar.TabIndex = 4;
            this.searchToolbar.Text = StringTable.StringTable.GetString2(-699391404 ^ -699363146);

            this.searchLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845463057), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchLabel.Name = StringTable.StringTable.GetString2(1065793432 ^ 1066049252);
            this.searchLabel.Size = new System.Drawing.Size(49, 22);
            this.searchLabel.Text = StringTable.StringTable.GetString2(973781915 ^ 973856441);

            this.searchTextBox.AccessibleName = StringTable.StringTable.GetString2(508958356 << 6 ^ -1786135942);
            this.searchTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.searchTextBox.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123544602), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchTextBox.Name = StringTable.StringTable.GetString2(1916253098 ^ 1916513508);
            this.searchTextBox.Size = new System.Drawing.Size(100, 25);
            this.searchTextBox.TextChanged += new EventHandler(this.searchTextBox_TextChanged);

            this.searchButton.Image = Properties.Resources.Refresh_16;
            this.searchButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.searchButton.Name = StringTable.StringTable.GetString2(-395201980 << 6 ^ 476516408);
            this.searchButton.Size = new System.Drawing.Size(91, 22);
            this.searchButton.Text = StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437308366);
            this.searchButton.ToolTipText = StringTable.StringTable.GetString2(-1601474887 ^ -1601745253);
            this.searchButton.Click += new EventHandler(this.searchButton_Click);

            this.hideFilterButton.Alignment = ToolStripItemAlignment.Right;
            this.hideFilterButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.hideFilterButton.Image = Properties.Resources.up_1_16;
            this.hideFilterButton.ImageScaling = ToolStripItemImageScaling.None;
            this.hideFilterButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.hideFilterButton.Name = StringTable.StringTable.GetString2(-1073899485 ^ -1074388401);
            this.hideFilterButton.Size = new System.Drawing.Size(23, 22);
            this.hideFilterButton.Click += new EventHandler(this.hideFilterButton_Click);

            this.columnsToolStripButton.Alignment = ToolStripItemAlignment.Right;
            this.columnsToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.columnsToolStripButton.Image = Properties.Resources.Resize_16;
            this.columnsToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            this.columnsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.columnsToolStripButton.Name = StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364872639);
            this.columnsToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.columnsToolStripButton.Text = StringTable.StringTable.GetString2(844479089 ^ 844731587);
            this.columnsToolStripButton.Click += new EventHandler(this.columnsToolStripButton_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 379);
            this.Controls.Add(this.dataList);
            this.Controls.Add(this.searchToolbar);
            this.Controls.Add(this.mainToolbar);
            this.Controls.Add(this.statusStrip);
            this.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123503888));
            this.KeyPreview = true;
            this.Name = StringTable.StringTable.GetString2(~388814184 ^ -388935187);
            this.Text = StringTable.StringTable.GetString2(-399707475 << 1 ^ -800062032);
            this.Load += new EventHandler(this.General_Load);
            this.KeyDown += new KeyEventHandler(this.General_KeyDown);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.mainToolbar.ResumeLayout(false);
            this.mainToolbar.PerformLayout();
            this.searchToolbar.ResumeLayout(false);
            this.searchToolbar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
