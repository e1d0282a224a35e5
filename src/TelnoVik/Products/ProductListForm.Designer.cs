using System.Windows.Forms;
using ValdaLor.Controls;
using System.Collections.Generic;

namespace TelnoVik.Products
{
    partial class ProductListForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            TreeNode treeNode1 = new TreeNode("همه");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductListForm));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.groupTreeView = new System.Windows.Forms.TreeView();
            this.treeToolStrip = new System.Windows.Forms.ToolStrip();
            this.treeSearchTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.treeSearchButton = new System.Windows.Forms.ToolStripButton();
            this.treeRefreshButton = new System.Windows.Forms.ToolStripButton();
            this.treeStatusStrip = new System.Windows.Forms.StatusStrip();
            this.collapseButton = new System.Windows.Forms.ToolStripButton();
            this.expandButton = new System.Windows.Forms.ToolStripButton();
            this.productListView = new System.Windows.Forms.ListView();
            this.rowColumn = new System.Windows.Forms.ColumnHeader();
            this.kindColumn = new System.Windows.Forms.ColumnHeader();
            this.groupColumn = new System.Windows.Forms.ColumnHeader();
            this.nameColumn = new System.Windows.Forms.ColumnHeader();
            this.idColumn = new System.Windows.Forms.ColumnHeader();
            this.productionColumn = new System.Windows.Forms.ColumnHeader();
            this.consumptionColumn = new System.Windows.Forms.ColumnHeader();
            this.unitColumn = new System.Windows.Forms.ColumnHeader();
            this.subUnitColumn = new System.Windows.Forms.ColumnHeader();
            this.coefficientColumn = new System.Windows.Forms.ColumnHeader();
            this.buyPriceColumn = new System.Windows.Forms.ColumnHeader();
            this.salePriceColumn = new System.Windows.Forms.ColumnHeader();
            this.finishedCostColumn = new System.Windows.Forms.ColumnHeader();
            this.lastChangePriceColumn = new System.Windows.Forms.ColumnHeader();
            this.descriptionColumn = new System.Windows.Forms.ColumnHeader();
            this.billCodeColumn = new System.Windows.Forms.ColumnHeader();
            this.taxPercentColumn = new System.Windows.Forms.ColumnHeader();
            this.filterToolStrip = new System.Windows.Forms.ToolStrip();
            this.togglePanelButton = new System.Windows.Forms.ToolStripButton();
            this.searchLabel = new System.Windows.Forms.ToolStripLabel();
            this.searchTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.searchButton = new System.Windows.Forms.ToolStripButton();
            this.searchHintLabel = new System.Windows.Forms.ToolStripLabel();
            this.balanceLabel = new System.Windows.Forms.ToolStripLabel();
            this.balanceComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.conditionLabel = new System.Windows.Forms.ToolStripLabel();
            this.conditionComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.refreshButton = new System.Windows.Forms.ToolStripButton();
            this.toggleToolbarButton = new System.Windows.Forms.ToolStripButton();
            this.autoSizeButton = new System.Windows.Forms.ToolStripButton();
            this.columnsButton = new System.Windows.Forms.ToolStripButton();
            this.helpButton = new System.Windows.Forms.ToolStripButton();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.newButton = new System.Windows.Forms.ToolStripButton();
            this.editButton = new System.Windows.Forms.ToolStripButton();
            this.deleteButton = new System.Windows.Forms.ToolStripButton();
            this.lockButton = new System.Windows.Forms.ToolStripButton();
            this.copyButton = new System.Windows.Forms.ToolStripButton();
            this.priceButton = new System.Windows.Forms.ToolStripButton();
            this.serialButton = new System.Windows.Forms.ToolStripButton();
            this.barcodeButton = new System.Windows.Forms.ToolStripButton();
            this.importButton = new System.Windows.Forms.ToolStripButton();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.stepPriceButton = new System.Windows.Forms.ToolStripButton();
            this.profitReportButton = new System.Windows.Forms.ToolStripButton();
            this.fullReportButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.countCaptionLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.countLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.treeToolStrip.SuspendLayout();
            this.treeStatusStrip.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.groupTreeView);
            this.splitContainer.Panel1.Controls.Add(this.treeToolStrip);
            this.splitContainer.Panel1.Controls.Add(this.treeStatusStrip);
            this.splitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.productListView);
            this.splitContainer.Panel2.Controls.Add(this.filterToolStrip);
            this.splitContainer.Panel2.Controls.Add(this.mainToolStrip);
            this.splitContainer.Panel2.Controls.Add(this.statusStrip);
            this.splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer.Size = new System.Drawing.Size(1246, 446);
            this.splitContainer.SplitterDistance = 230;
            this.splitContainer.TabIndex = 0;
            // 
            // groupTreeView
            // 
            this.groupTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTreeView.HideSelection = false;
            this.groupTreeView.Location = new System.Drawing.Point(0, 25);
            this.groupTreeView.Name = "groupTreeView";
            treeNode1.Name = "allNode";
            treeNode1.Text = "همه";
            this.groupTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.groupTreeView.RightToLeftLayout = true;
            this.groupTreeView.Size = new System.Drawing.Size(230, 399);
            this.groupTreeView.TabIndex = 0;
            this.groupTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.groupTreeView_AfterSelect);
            // 
            // treeToolStrip
            // 
            this.treeToolStrip.Font = new System.Drawing.Font("B Roya", 9F);
            this.treeToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.treeSearchTextBox,
            this.treeSearchButton,
            this.treeRefreshButton});
            this.treeToolStrip.Location = new System.Drawing.Point(0, 0);
            this.treeToolStrip.Name = "treeToolStrip";
            this.treeToolStrip.Size = new System.Drawing.Size(230, 25);
            this.treeToolStrip.TabIndex = 35;
            this.treeToolStrip.Text = "toolStrip1";
            // 
            // treeSearchTextBox
            // 
            this.treeSearchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeSearchTextBox.Font = new System.Drawing.Font("B Roya", 9F);
            this.treeSearchTextBox.Name = "treeSearchTextBox";
            this.treeSearchTextBox.Size = new System.Drawing.Size(150, 25);
            // 
            // treeSearchButton
            // 
            this.treeSearchButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.treeSearchButton.Image = global::TelnoVik.Properties.Resources.Search_16;
            this.treeSearchButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.treeSearchButton.Name = "treeSearchButton";
            this.treeSearchButton.Size = new System.Drawing.Size(23, 22);
            this.treeSearchButton.Text = "جستجو";
            this.treeSearchButton.Click += new System.EventHandler(this.treeSearchButton_Click);
            // 
            // treeRefreshButton
            // 
            this.treeRefreshButton.Image = global::TelnoVik.Properties.Resources.Refresh_16;
            this.treeRefreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.treeRefreshButton.Name = "treeRefreshButton";
            this.treeRefreshButton.Size = new System.Drawing.Size(23, 22);
            this.treeRefreshButton.ToolTipText = "بزر کردن گره";
            this.treeRefreshButton.Click += new System.EventHandler(this.treeRefreshButton_Click);
            // 
            // treeStatusStrip
            // 
            this.treeStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.collapseButton,
            this.expandButton});
            this.treeStatusStrip.Location = new System.Drawing.Point(0, 424);
            this.treeStatusStrip.Name = "treeStatusStrip";
            this.treeStatusStrip.ShowItemToolTips = true;
            this.treeStatusStrip.Size = new System.Drawing.Size(230, 22);
            this.treeStatusStrip.TabIndex = 34;
            this.treeStatusStrip.Text = "statusStrip1";
            // 
            // collapseButton
            // 
            this.collapseButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.collapseButton.Image = global::TelnoVik.Properties.Resources.up_2_16;
            this.collapseButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.collapseButton.Name = "collapseButton";
            this.collapseButton.Size = new System.Drawing.Size(23, 20);
            this.collapseButton.ToolTipText = "باز کردن گره";
            this.collapseButton.Click += new System.EventHandler(this.collapseButton_Click);
            // 
            // expandButton
            // 
            this.expandButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.expandButton.Image = global::TelnoVik.Properties.Resources.down_2_16;
            this.expandButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.expandButton.Name = "expandButton";
            this.expandButton.Size = new System.Drawing.Size(23, 20);
            this.expandButton.ToolTipText = "بستن گره";
            this.expandButton.Click += new System.EventHandler(this.expandButton_Click);
            // 
            // productListView
            // 
            this.productListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.rowColumn,
            this.kindColumn,
            this.groupColumn,
            this.nameColumn,
            this.idColumn,
            this.productionColumn,
            this.consumptionColumn,
            this.unitColumn,
            this.subUnitColumn,
            this.coefficientColumn,
            this.buyPriceColumn,
            this.salePriceColumn,
            this.finishedCostColumn,
            this.lastChangePriceColumn,
            this.descriptionColumn,
            this.billCodeColumn,
            this.taxPercentColumn});
            this.productListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productListView.FullRowSelect = true;
            this.productListView.GridLines = true;
            this.productListView.HideSelection = false;
            this.productListView.Location = new System.Drawing.Point(0, 94);
            this.productListView.MultiSelect = false;
            this.productListView.Name = "productListView";
            this.productListView.RightToLeftLayout = true;
            this.productListView.Size = new System.Drawing.Size(1012, 330);
            this.productListView.TabIndex = 5;
            this.productListView.UseCompatibleStateImageBehavior = false;
            this.productListView.View = System.Windows.Forms.View.Details;
            this.productListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.productListView_ColumnClick);
            this.productListView.SelectedIndexChanged += new System.EventHandler(this.productListView_SelectedIndexChanged);
            this.productListView.DoubleClick += new System.EventHandler(this.editButton_Click);
            // 
            // rowColumn
            // 
            this.rowColumn.Text = "شماره\tردیف";
            this.rowColumn.Width = 50;
            // 
            // kindColumn
            // 
            this.kindColumn.Text = "نوع\tکالا";
            // 
            // groupColumn
            // 
            this.groupColumn.Text = "گروه";
            // 
            // nameColumn
            // 
            this.nameColumn.Text = "نام\tکالا";
            this.nameColumn.Width = 130;
            // 
            // idColumn
            // 
            this.idColumn.Text = "کد\tشخصی";
            this.idColumn.Width = 70;
            // 
            // productionColumn
            // 
            this.productionColumn.Text = "توليد";
            this.productionColumn.Width = 80;
            // 
            // consumptionColumn
            // 
            this.consumptionColumn.Text = "مصرف";
            this.consumptionColumn.Width = 80;
            // 
            // unitColumn
            // 
            this.unitColumn.Text = "واحد";
            this.unitColumn.Width = 70;
            // 
            // subUnitColumn
            // 
            this.subUnitColumn.Text = "واحد فرعی";
            this.subUnitColumn.Width = 70;
            // 
            // coefficientColumn
            // 
            this.coefficientColumn.Text = "ضریب";
            this.coefficientColumn.Width = 70;
            // 
            // buyPriceColumn
            // 
            this.buyPriceColumn.Text = "قیمت\tخريد" + "(" + CurrencyLabel.Currency + ")";
            this.buyPriceColumn.Width = 100;
            // 
            // salePriceColumn
            // 
            this.salePriceColumn.Text = "قیمت\tفروش" + "(" + CurrencyLabel.Currency + ")";
            this.salePriceColumn.Width = 100;
            // 
            // finishedCostColumn
            // 
            this.finishedCostColumn.Text = "قیمت\tتمام شده" + "(" + CurrencyLabel.Currency + ")";
            this.finishedCostColumn.Width = 100;
            // 
            // lastChangePriceColumn
            // 
            this.lastChangePriceColumn.Text = "قيمت\tاخرين تغییر" + "(" + CurrencyLabel.Currency + ")";
            this.lastChangePriceColumn.Width = 105;
            // 
            // descriptionColumn
            // 
            this.descriptionColumn.Text = "توضیحات";
            this.descriptionColumn.Width = 120;
            // 
            // billCodeColumn
            // 
            this.billCodeColumn.Text = "کد\tقبض";
            this.billCodeColumn.Width = 90;
            // 
            // taxPercentColumn
            // 
            this.taxPercentColumn.Text = "درصد\tعوارض";
            this.taxPercentColumn.Width = 80;
            // 
            // filterToolStrip
            // 
            this.filterToolStrip.Font = new System.Drawing.Font("B Roya", 9F);
            this.filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.togglePanelButton,
            this.searchLabel,
            this.searchTextBox,
            this.searchButton,
            this.searchHintLabel,
            this.balanceLabel,
            this.balanceComboBox,
            this.conditionLabel,
            this.conditionComboBox,
            this.refreshButton,
            this.toggleToolbarButton,
            this.autoSizeButton,
            this.columnsButton,
            this.helpButton});
            this.filterToolStrip.Location = new System.Drawing.Point(0, 69);
            this.filterToolStrip.Name = "filterToolStrip";
            this.filterToolStrip.Size = new System.Drawing.Size(1012, 25);
            this.filterToolStrip.TabIndex = 7;
            this.filterToolStrip.Text = "toolStrip2";
            // 
            // togglePanelButton
            // 
            this.togglePanelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.togglePanelButton.Image = global::TelnoVik.Properties.Resources.Right_1_16;
            this.togglePanelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.togglePanelButton.Name = "togglePanelButton";
            this.togglePanelButton.Size = new System.Drawing.Size(23, 22);
            this.togglePanelButton.Click += new System.EventHandler(this.togglePanelButton_Click);
            // 
            // searchLabel
            // 
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.Size = new System.Drawing.Size(49, 22);
            this.searchLabel.Text = "عبارت: ";
            // 
            // searchTextBox
            // 
            this.searchTextBox.AccessibleName = "searchTextBox";
            this.searchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.searchTextBox.Font = new System.Drawing.Font("B Roya", 9F);
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new System.Drawing.Size(175, 25);
            this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
            // 
            // searchButton
            // 
            this.searchButton.Image = global::TelnoVik.Properties.Resources.Search_16;
            this.searchButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(65, 22);
            this.searchButton.Text = "جستجو";
            this.searchButton.Visible = false;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // searchHintLabel
            // 
            this.searchHintLabel.Name = "searchHintLabel";
            this.searchHintLabel.Size = new System.Drawing.Size(20, 22);
            this.searchHintLabel.Text = "کده";
            this.searchHintLabel.Visible = false;
            // 
            // balanceLabel
            // 
            this.balanceLabel.Name = "balanceLabel";
            this.balanceLabel.Size = new System.Drawing.Size(72, 22);
            this.balanceLabel.Text = "موجودی:";
            // 
            // balanceComboBox
            // 
            this.balanceComboBox.AccessibleName = "balanceComboBox";
            this.balanceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.balanceComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.balanceComboBox.Font = new System.Drawing.Font("B Roya", 9F);
            this.balanceComboBox.Items.AddRange(new object[] {
            "همه",
            "کمتر از صفر",
            "صفر و کمتر",
            "برابر با صفر",
            "صفر و بیشتر",
            "بیشتر از صفر"});
            this.balanceComboBox.Name = "balanceComboBox";
            this.balanceComboBox.Size = new System.Drawing.Size(120, 25);
            // 
            // conditionLabel
            // 
            this.conditionLabel.Name = "conditionLabel";
            this.conditionLabel.Size = new System.Drawing.Size(46, 22);
            this.conditionLabel.Text = "شرط: ";
            // 
            // conditionComboBox
            // 
            this.conditionComboBox.AccessibleName = "conditionComboBox";
            this.conditionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.conditionComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.conditionComboBox.Font = new System.Drawing.Font("B Roya", 9F);
            this.conditionComboBox.Items.AddRange(new object[] {
            "همه",
            "موجودی صفر",
            "بازه صفر"});
            this.conditionComboBox.Name = "conditionComboBox";
            this.conditionComboBox.Size = new System.Drawing.Size(75, 25);
            // 
            // refreshButton
            // 
            this.refreshButton.Image = global::TelnoVik.Properties.Resources.Refresh_16;
            this.refreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(91, 22);
            this.refreshButton.Text = "بزرکردن";
            this.refreshButton.ToolTipText = " (F&5)";
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // toggleToolbarButton
            // 
            this.toggleToolbarButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toggleToolbarButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toggleToolbarButton.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.toggleToolbarButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toggleToolbarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toggleToolbarButton.Name = "toggleToolbarButton";
            this.toggleToolbarButton.Size = new System.Drawing.Size(23, 22);
            this.toggleToolbarButton.Click += new System.EventHandler(this.toggleToolbarButton_Click);
            // 
            // autoSizeButton
            // 
            this.autoSizeButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.autoSizeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.autoSizeButton.Image = global::TelnoVik.Properties.Resources.Resize_16;
            this.autoSizeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.autoSizeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.autoSizeButton.Name = "autoSizeButton";
            this.autoSizeButton.Size = new System.Drawing.Size(23, 22);
            this.autoSizeButton.Text = "تنظیم خودکار عرض ستونها";
            this.autoSizeButton.Click += new System.EventHandler(this.autoSizeButton_Click);
            // 
            // columnsButton
            // 
            this.columnsButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.columnsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.columnsButton.Image = global::TelnoVik.Properties.Resources.Settings_16;
            this.columnsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.columnsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.columnsButton.Name = "columnsButton";
            this.columnsButton.Size = new System.Drawing.Size(23, 22);
            this.columnsButton.Text = "نمایش / پنهان سازی ستونها";
            this.columnsButton.Click += new System.EventHandler(this.columnsButton_Click);
            // 
            // helpButton
            // 
            this.helpButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.helpButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpButton.Image = global::TelnoVik.Properties.Resources.info_16;
            this.helpButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(23, 22);
            this.helpButton.Text = "راهنما";
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Font = new System.Drawing.Font("B Roya", 9F);
            this.mainToolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newButton,
            this.editButton,
            this.deleteButton,
            this.lockButton,
            this.copyButton,
            this.priceButton,
            this.serialButton,
            this.barcodeButton,
            this.importButton,
            this.printButton,
            this.stepPriceButton,
            this.profitReportButton,
            this.fullReportButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(1012, 69);
            this.mainToolStrip.TabIndex = 4;
            this.mainToolStrip.Text = "toolStrip1";
            // 
            // newButton
            // 
            this.newButton.Image = global::TelnoVik.Properties.Resources.FolderAdd_48;
            this.newButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newButton.Name = "newButton";
            this.newButton.Size = new System.Drawing.Size(52, 66);
            this.newButton.Text = "جدید (Ctrl+N)";
            this.newButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.newButton.ToolTipText = "(tN+lrC) کالای جدید";
            this.newButton.Click += new System.EventHandler(this.newButton_Click);
            // 
            // editButton
            // 
            this.editButton.Enabled = false;
            this.editButton.Image = global::TelnoVik.Properties.Resources.FolderEdit_48;
            this.editButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.editButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(52, 66);
            this.editButton.Text = "ويرايش (Ctrl+E)";
            this.editButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.editButton.ToolTipText = "(tE+lrC) ويرايش";
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Enabled = false;
            this.deleteButton.Image = global::TelnoVik.Properties.Resources.FolderDelete_48;
            this.deleteButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.deleteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(52, 66);
            this.deleteButton.Text = "حذف (Ctrl+D)";
            this.deleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.deleteButton.ToolTipText = "(tD+lrC) حذف کالای مورد نظر";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // lockButton
            // 
            this.lockButton.Enabled = false;
            this.lockButton.Image = global::TelnoVik.Properties.Resources.FolderCancel_48;
            this.lockButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lockButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lockButton.Name = "lockButton";
            this.lockButton.Size = new System.Drawing.Size(82, 66);
            this.lockButton.Text = "قفل / از قفل در (Ctrl+Y)";
            this.lockButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.lockButton.ToolTipText = "(tY+lrC) قفل کردن / خارج کردن از قفل";
            this.lockButton.Click += new System.EventHandler(this.lockButton_Click);
            // 
            // copyButton
            // 
            this.copyButton.Enabled = false;
            this.copyButton.Image = global::TelnoVik.Properties.Resources.FolderCopy_48;
            this.copyButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.copyButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new System.Drawing.Size(62, 66);
            this.copyButton.Text = "کپی (Ctrl+C)";
            this.copyButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.copyButton.ToolTipText = "(tC+lrC) کپی کردن";
            this.copyButton.Click += new System.EventHandler(this.copyButton_Click);
            // 
            // priceButton
            // 
            this.priceButton.Image = global::TelnoVik.Properties.Resources.FolderEdit_48;
            this.priceButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.priceButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.priceButton.Name = "priceButton";
            this.priceButton.Size = new System.Drawing.Size(64, 66);
            this.priceButton.Text = "قیمت (Ctrl+I)";
            this.priceButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.priceButton.ToolTipText = "(tI+lrC) قيمتها";
            this.priceButton.Click += new System.EventHandler(this.priceButton_Click);
            // 
            // serialButton
            // 
            this.serialButton.Image = global::TelnoVik.Properties.Resources.FolderEdit_48;
            this.serialButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.serialButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.serialButton.Name = "serialButton";
            this.serialButton.Size = new System.Drawing.Size(69, 66);
            this.serialButton.Text = "تنظيم (Ctrl+S)";
            this.serialButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.serialButton.ToolTipText = "(tS+lrC) تنظيم محدوديتها";
            this.serialButton.Click += new System.EventHandler(this.serialButton_Click);
            // 
            // barcodeButton
            // 
            this.barcodeButton.Image = global::TelnoVik.Properties.Resources.FolderEdit_48;
            this.barcodeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.barcodeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barcodeButton.Name = "barcodeButton";
            this.barcodeButton.Size = new System.Drawing.Size(61, 66);
            this.barcodeButton.Text = "بارکد (Ctrl+B)";
            this.barcodeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.barcodeButton.ToolTipText = "(tB+lrC) تولید بارکد";
            this.barcodeButton.Click += new System.EventHandler(this.barcodeButton_Click);
            // 
            // importButton
            // 
            this.importButton.Image = global::TelnoVik.Properties.Resources.FolderExcel_48;
            this.importButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.importButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.importButton.Name = "importButton";
            this.importButton.Size = new System.Drawing.Size(77, 66);
            this.importButton.Text = "تعاریف (Ctrl+X)";
            this.importButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.importButton.ToolTipText = "(tX+lrC) تعاریف";
            this.importButton.Click += new System.EventHandler(this.importButton_Click);
            // 
            // printButton
            // 
            this.printButton.Image = global::TelnoVik.Properties.Resources.FolderPrint_48;
            this.printButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(54, 66);
            this.printButton.Text = "چاپ (Ctrl+P)";
            this.printButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.printButton.ToolTipText = "(tP+lrC) چاپ گزارش";
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // stepPriceButton
            // 
            this.stepPriceButton.Enabled = false;
            this.stepPriceButton.Image = global::TelnoVik.Properties.Resources.FolderInfo_48;
            this.stepPriceButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.stepPriceButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stepPriceButton.Name = "stepPriceButton";
            this.stepPriceButton.Size = new System.Drawing.Size(91, 66);
            this.stepPriceButton.Text = "قیمت پلکانی (Ctrl+J)";
            this.stepPriceButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.stepPriceButton.ToolTipText = "(tJ+lrC) گزارش قيمت پلكاني";
            this.stepPriceButton.Click += new System.EventHandler(this.stepPriceButton_Click);
            // 
            // profitReportButton
            // 
            this.profitReportButton.Enabled = false;
            this.profitReportButton.Image = global::TelnoVik.Properties.Resources.FolderReport_48;
            this.profitReportButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.profitReportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.profitReportButton.Name = "profitReportButton";
            this.profitReportButton.Size = new System.Drawing.Size(66, 66);
            this.profitReportButton.Text = "سود و حقوق";
            this.profitReportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.profitReportButton.ToolTipText = "(tV+lrC) گزارش سود و حقوق";
            this.profitReportButton.Click += new System.EventHandler(this.profitReportButton_Click);
            // 
            // fullReportButton
            // 
            this.fullReportButton.Enabled = false;
            this.fullReportButton.Image = global::TelnoVik.Properties.Resources.FolderReport_48;
            this.fullReportButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fullReportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fullReportButton.Name = "fullReportButton";
            this.fullReportButton.Size = new System.Drawing.Size(64, 66);
            this.fullReportButton.Text = "مالیاتی";
            this.fullReportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.fullReportButton.ToolTipText = "(tR+lrC) گزارش مالیاتی";
            this.fullReportButton.Click += new System.EventHandler(this.fullReportButton_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("B Roya", 9F);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.countCaptionLabel,
            this.countLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 424);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1012, 22);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip1";
            // 
            // countCaptionLabel
            // 
            this.countCaptionLabel.Name = "countCaptionLabel";
            this.countCaptionLabel.Size = new System.Drawing.Size(77, 17);
            this.countCaptionLabel.Text = "تعداد نمایشی:";
            // 
            // countLabel
            // 
            this.countLabel.Name = "countLabel";
            this.countLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // ProductListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1246, 446);
            this.Controls.Add(this.splitContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ProductListForm";
            this.Text = "لیست کالاها";
            this.Load += new System.EventHandler(this.ProductListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductListForm_KeyDown);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            this.splitContainer.ResumeLayout(false);
            this.treeToolStrip.ResumeLayout(false);
            this.treeToolStrip.PerformLayout();
            this.treeStatusStrip.ResumeLayout(false);
            this.treeStatusStrip.PerformLayout();
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private SplitContainer splitContainer;
        private TreeView groupTreeView;
        private ListView productListView;
        private ColumnHeader rowColumn;
        private ColumnHeader nameColumn;
        private ToolStrip mainToolStrip;
        private ToolStripButton deleteButton;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel countCaptionLabel;
        private ToolStripStatusLabel countLabel;
        private ColumnHeader unitColumn;
        private ColumnHeader productionColumn;
        private ToolStripButton newButton;
        private ToolStripButton editButton;
        private ColumnHeader buyPriceColumn;
        private ColumnHeader salePriceColumn;
        private ColumnHeader idColumn;
        private ToolStrip filterToolStrip;
        private ToolStripLabel searchLabel;
        private ToolStripTextBox searchTextBox;
        private ToolStripButton refreshButton;
        private ColumnHeader descriptionColumn;
        private ToolStripButton priceButton;
        private ColumnHeader consumptionColumn;
        private ColumnHeader subUnitColumn;
        private ToolStripButton importButton;
        private ColumnHeader kindColumn;
        private ColumnHeader groupColumn;
        private ToolStripButton helpButton;
        private ToolStripButton lockButton;
        private ColumnHeader coefficientColumn;
        private ColumnHeader finishedCostColumn;
        private ColumnHeader lastChangePriceColumn;
        private ToolStripButton togglePanelButton;
        private ToolStripButton searchButton;
        private ToolStripLabel searchHintLabel;
        private ToolStripLabel balanceLabel;
        private ToolStripComboBox balanceComboBox;
        private ToolStripButton autoSizeButton;
        private ToolStripButton toggleToolbarButton;
        private ToolStripButton printButton;
        private ToolStripButton serialButton;
        private ToolStripButton barcodeButton;
        private ColumnHeader billCodeColumn;
        private ColumnHeader taxPercentColumn;
        private ToolStripButton columnsButton;
        private ToolStripButton copyButton;
        private ToolStripButton stepPriceButton;
        private ToolStripButton profitReportButton;
        private ToolStripButton fullReportButton;
        private StatusStrip treeStatusStrip;
        private ToolStripButton collapseButton;
        private ToolStripButton expandButton;
        private ToolStrip treeToolStrip;
        private ToolStripTextBox treeSearchTextBox;
        private ToolStripButton treeSearchButton;
        private ToolStripButton treeRefreshButton;
        private ToolStripLabel conditionLabel;
        private ToolStripComboBox conditionComboBox;
    }
}
