using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Forms;

namespace TelnoVik.Factor
{
    // FactorListForm
    public partial class FactorListForm : LocalForm
    {
        
        // InitializeComponent
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FactorListForm));
            this.smsButton = new System.Windows.Forms.ToolStripButton();
            this.storeDocumentButton = new System.Windows.Forms.ToolStripButton();
            this.deleteSelectedButton = new System.Windows.Forms.ToolStripButton();
            this.settingsButton2 = new System.Windows.Forms.ToolStripButton();
            factorListView = new System.Windows.Forms.ListView();
            taxColumn = new System.Windows.Forms.ColumnHeader();
            amountColumn = new System.Windows.Forms.ColumnHeader();
            customerColumn = new System.Windows.Forms.ColumnHeader();
            descriptionColumn = new System.Windows.Forms.ColumnHeader();
            codeColumn = new System.Windows.Forms.ColumnHeader();
            remarkColumn = new System.Windows.Forms.ColumnHeader();
            referenceColumn = new System.Windows.Forms.ColumnHeader();
            discountColumn = new System.Windows.Forms.ColumnHeader();
            branchColumn = new System.Windows.Forms.ColumnHeader();
            numberColumn = new System.Windows.Forms.ColumnHeader();
            dateColumn = new System.Windows.Forms.ColumnHeader();
            statusColumn = new System.Windows.Forms.ColumnHeader();
            totalColumn = new System.Windows.Forms.ColumnHeader();
            userColumn = new System.Windows.Forms.ColumnHeader();
            warehouseColumn = new System.Windows.Forms.ColumnHeader();
            iconImageList = new System.Windows.Forms.ImageList(components);
            statusStrip = new System.Windows.Forms.StatusStrip();
            statusMessageLabel = new System.Windows.Forms.ToolStripStatusLabel();
            itemCountLabel = new System.Windows.Forms.ToolStripStatusLabel();
            statusUserLabel = new System.Windows.Forms.ToolStripStatusLabel();
            statusDateLabel = new System.Windows.Forms.ToolStripStatusLabel();
            filterToolStrip = new System.Windows.Forms.ToolStrip();
            searchLabel = new System.Windows.Forms.ToolStripLabel();
            searchBox = new System.Windows.Forms.ToolStripTextBox();
            searchButton = new System.Windows.Forms.ToolStripButton();
            typeFilterLabel = new System.Windows.Forms.ToolStripLabel();
            typeFilterBox = new System.Windows.Forms.ToolStripComboBox();
            fromLabel = new System.Windows.Forms.ToolStripLabel();
            fromDateBox = new ValdaLor.ToolStripEasyDateTime();
            toLabel = new System.Windows.Forms.ToolStripLabel();
            toDateBox = new ValdaLor.ToolStripEasyDateTime();
            typeLabel = new System.Windows.Forms.ToolStripLabel();
            datePresetCombo = new System.Windows.Forms.ToolStripComboBox();
            refreshButton = new System.Windows.Forms.ToolStripButton();
            toolbarToggleButton = new System.Windows.Forms.ToolStripButton();
            autoSizeButton = new System.Windows.Forms.ToolStripButton();
            settingsButton = new System.Windows.Forms.ToolStripButton();
            flagButton = new System.Windows.Forms.ToolStripButton();
            filterToolStrip2 = new System.Windows.Forms.ToolStrip();
            newButton = new System.Windows.Forms.ToolStripButton();
            editFactorButton = new System.Windows.Forms.ToolStripButton();
            deleteFactorButton = new System.Windows.Forms.ToolStripButton();
            printFactorButton = new System.Windows.Forms.ToolStripButton();
            rollPrintButton = new System.Windows.Forms.ToolStripButton();
            officialPrintButton = new System.Windows.Forms.ToolStripButton();
            documentPrintButton = new System.Windows.Forms.ToolStripButton();
            copyButton2 = new System.Windows.Forms.ToolStripButton();
            postPrintButton = new System.Windows.Forms.ToolStripButton();
            financeButton = new System.Windows.Forms.ToolStripButton();
            profitReportButton = new System.Windows.Forms.ToolStripButton();
            extraButton = new System.Windows.Forms.ToolStripButton();
            ((System.Windows.Forms.Control)statusStrip).SuspendLayout();
            ((System.Windows.Forms.Control)filterToolStrip).SuspendLayout();
            ((System.Windows.Forms.Control)filterToolStrip2).SuspendLayout();
            base.SuspendLayout();
            // smsButton
            ((System.Windows.Forms.ToolStripItem)smsButton).Enabled = false;
            ((System.Windows.Forms.ToolStripItem)smsButton).Image = TelnoVik.Properties.Resources.FolderSMS_48;
            ((System.Windows.Forms.ToolStripItem)smsButton).ImageScaling = ToolStripItemImageScaling.None;
            ((System.Windows.Forms.ToolStripItem)smsButton).ImageTransparentColor = Color.Magenta;
            ((System.Windows.Forms.ToolStripItem)smsButton).Name = StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2124381742);
            ((System.Windows.Forms.ToolStripItem)smsButton).Size = new Size(75, 66);
            ((System.Windows.Forms.ToolStripItem)smsButton).Text = StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111160778);
            ((System.Windows.Forms.ToolStripItem)smsButton).TextImageRelation = TextImageRelation.ImageAboveText;
            ((System.Windows.Forms.ToolStripItem)smsButton).ToolTipText = StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845772877);
            ((System.Windows.Forms.ToolStripItem)smsButton).Click += new EventHandler(SendFactorSms);
            // storeDocumentButton
            ((System.Windows.Forms.ToolStripItem)storeDocumentButton).Enabled = false;
            ((System.Windows.Forms.ToolStripItem)storeDocumentButton).Image = TelnoVik.Properties.Resources.FolderUp_48;
            ((System.Windows.Forms.ToolStripItem)storeDocumentButton).ImageScaling = ToolStripItemImageScaling.None;
            ((System.Windows.Forms.ToolStripItem)storeDocumentButton).ImageTransparentColor = Color.Magenta;
            ((System.Windows.Forms.ToolStripItem)storeDocumentButton).Name = StringTable.StringTable.GetString2(1297863508 ^ 1296138272);
            ((System.Windows.Forms.ToolStripItem)storeDocumentButton).Size = new Size(103, 66);
            ((System.Windows.Forms.ToolStripItem)storeDocumentButton).Text = StringTable.StringTable.GetString2(-699391404 ^ -698527954);
            ((System.Windows.Forms.ToolStripItem)storeDocumentButton).TextImageRelation = TextImageRelation.ImageAboveText;
            ((System.Windows.Forms.ToolStripItem)storeDocumentButton).ToolTipText = StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240550502);
            ((System.Windows.Forms.ToolStripItem)storeDocumentButton).Click += new EventHandler(CreateStoreDocument);
            // deleteSelectedButton
            ((System.Windows.Forms.ToolStripItem)deleteSelectedButton).Enabled = false;
            ((System.Windows.Forms.ToolStripItem)deleteSelectedButton).Image = TelnoVik.Properties.Resources.FolderUp_48;
            ((System.Windows.Forms.ToolStripItem)deleteSelectedButton).ImageScaling = ToolStripItemImageScaling.None;
            ((System.Windows.Forms.ToolStripItem)deleteSelectedButton).ImageTransparentColor = Color.Magenta;
            ((System.Windows.Forms.ToolStripItem)deleteSelectedButton).Name = StringTable.StringTable.GetString2(-295551850 ^ -294097096);
            ((System.Windows.Forms.ToolStripItem)deleteSelectedButton).Size = new Size(83, 66);
            ((System.Windows.Forms.ToolStripItem)deleteSelectedButton).Text = StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -175989432);
            ((System.Windows.Forms.ToolStripItem)deleteSelectedButton).TextImageRelation = TextImageRelation.ImageAboveText;
            ((System.Windows.Forms.ToolStripItem)deleteSelectedButton).ToolTipText = StringTable.StringTable.GetString2(-1283141262 ^ -1281456784);
            ((System.Windows.Forms.ToolStripItem)deleteSelectedButton).Click += new EventHandler(DeleteSelectedFactors);
            // settingsButton2
            ((System.Windows.Forms.ToolStripItem)settingsButton2).Image = TelnoVik.Properties.Resources.FolderSettings_48;
            ((System.Windows.Forms.ToolStripItem)settingsButton2).ImageScaling = ToolStripItemImageScaling.None;
            ((System.Windows.Forms.ToolStripItem)settingsButton2).ImageTransparentColor = Color.Magenta;
            ((System.Windows.Forms.ToolStripItem)settingsButton2).Name = StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515665648);
            ((System.Windows.Forms.ToolStripItem)settingsButton2).Size = new Size(77, 66);
            ((System.Windows.Forms.ToolStripItem)settingsButton2).Text = StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355019650);
            ((System.Windows.Forms.ToolStripItem)settingsButton2).TextImageRelation = TextImageRelation.ImageAboveText;
            ((System.Windows.Forms.ToolStripItem)settingsButton2).ToolTipText = StringTable.StringTable.GetString2(-1500320458 ^ -1499496248);
            settingsButton2.Click += new EventHandler(ezbViewSetting_Click);
            // factorListView
            factorListView.Columns.AddRange(new ColumnHeader[] {
            taxColumn,
            amountColumn,
            customerColumn,
            descriptionColumn,
            codeColumn,
            remarkColumn,
            referenceColumn,
            discountColumn,
            branchColumn,
            numberColumn,
            dateColumn,
            statusColumn,
            userColumn,
            totalColumn,
            warehouseColumn});
            ((System.Windows.Forms.Control)factorListView).Dock = DockStyle.Fill;
            factorListView.FullRowSelect = true;
            factorListView.GridLines = true;
            factorListView.HideSelection = false;
            ((System.Windows.Forms.Control)factorListView).Location = new Point(0, 94);
            ((System.Windows.Forms.Control)factorListView).Name = StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029921475);
            factorListView.RightToLeftLayout = true;
            ((System.Windows.Forms.Control)factorListView).Size = new Size(1247, 267);
            factorListView.SmallImageList = iconImageList;
            ((System.Windows.Forms.Control)factorListView).TabIndex = 7;
            factorListView.UseCompatibleStateImageBehavior = false;
            factorListView.View = View.Details;
            factorListView.ColumnClick += new ColumnClickEventHandler(SortFactorsByColumn);
            factorListView.SelectedIndexChanged += new EventHandler(UpdateButtonStates);
            ((System.Windows.Forms.Control)factorListView).DoubleClick += new EventHandler(EditFactorClick);
            // taxColumn
            taxColumn.Text = "";
            taxColumn.Width = 24;
            // amountColumn
            amountColumn.Text = StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086297931);
            // customerColumn
            customerColumn.Text = StringTable.StringTable.GetString2(53269270 ^ 52772308);
            customerColumn.Width = 90;
            // descriptionColumn
            descriptionColumn.Text = StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 226666372);
            descriptionColumn.Width = 100;
            // codeColumn
            codeColumn.Text = StringTable.StringTable.GetString2(341681863 ^ 341680649);
            codeColumn.Width = 90;
            // remarkColumn
            remarkColumn.Text = StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515871394);
            remarkColumn.Width = 100;
            // referenceColumn
            referenceColumn.Text = StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1444953282);
            referenceColumn.Width = 100;
            // discountColumn
            discountColumn.Text = StringTable.StringTable.GetString2(960977845 ^ 961052833);
            discountColumn.Width = 100;
            // branchColumn
            branchColumn.Text = StringTable.StringTable.GetString2(-715086434 ^ -714113360);
            branchColumn.Width = 100;
            // numberColumn
            numberColumn.Text = StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811512219);
            numberColumn.Width = 100;
            // dateColumn
            dateColumn.Text = StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1437705205);
            dateColumn.Width = 100;
            // statusColumn
            statusColumn.Text = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684398170);
            statusColumn.Width = 110;
            // totalColumn
            totalColumn.Text = StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044523657);
            totalColumn.Width = 100;
            // userColumn
            userColumn.Text = StringTable.StringTable.GetString2(1751747483 ^ 1751819839);
            userColumn.Width = 100;
            // warehouseColumn
            warehouseColumn.Text = StringTable.StringTable.GetString2(-1747812338 ^ -1746932702);
            // iconImageList
            iconImageList.ColorDepth = ColorDepth.Depth32Bit;
            iconImageList.ImageSize = new Size(16, 16);
            iconImageList.TransparentColor = Color.Transparent;
            // statusStrip
            ((System.Windows.Forms.Control)statusStrip).Font = new Font(StringTable.StringTable.GetString2(-500968699 ^ -500969341), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((System.Windows.Forms.ToolStrip)statusStrip).Items.AddRange(new ToolStripItem[] {
            statusMessageLabel,
            itemCountLabel,
            statusUserLabel,
            statusDateLabel});
            ((System.Windows.Forms.Control)statusStrip).Location = new Point(0, 361);
            ((System.Windows.Forms.Control)statusStrip).Name = StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838715690);
            ((System.Windows.Forms.Control)statusStrip).Size = new Size(1247, 22);
            ((System.Windows.Forms.Control)statusStrip).TabIndex = 5;
            ((System.Windows.Forms.Control)statusStrip).Text = StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514861970);
            // statusMessageLabel
            ((System.Windows.Forms.ToolStripItem)statusMessageLabel).Name = StringTable.StringTable.GetString2(1145022130 ^ 1144994246);
            ((System.Windows.Forms.ToolStripItem)statusMessageLabel).Size = new Size(77, 17);
            ((System.Windows.Forms.ToolStripItem)statusMessageLabel).Text = StringTable.StringTable.GetString2(1051817594 << 4 ^ -350535252);
            // itemCountLabel
            ((System.Windows.Forms.ToolStripItem)itemCountLabel).Name = StringTable.StringTable.GetString2(1483675461 ^ 1483704501);
            ((System.Windows.Forms.ToolStripItem)itemCountLabel).Size = new Size(0, 17);
            // statusUserLabel
            ((System.Windows.Forms.ToolStripItem)statusUserLabel).Name = StringTable.StringTable.GetString2(1985665206 ^ 1985042662);
            ((System.Windows.Forms.ToolStripItem)statusUserLabel).Size = new Size(12, 17);
            ((System.Windows.Forms.ToolStripItem)statusUserLabel).Text = StringTable.StringTable.GetString2(-395201980 << 6 ^ 476968150);
            // statusDateLabel
            ((System.Windows.Forms.ToolStripItem)statusDateLabel).Name = StringTable.StringTable.GetString2(-970542865 ^ -970398169);
            ((System.Windows.Forms.ToolStripItem)statusDateLabel).Size = new Size(52, 17);
            ((System.Windows.Forms.ToolStripItem)statusDateLabel).Text = StringTable.StringTable.GetString2(1984767224 ^ 1984131616);
            // filterToolStrip
            ((System.Windows.Forms.Control)filterToolStrip).Font = new Font(StringTable.StringTable.GetString2(872718484 ^ 872719122), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            filterToolStrip.Items.AddRange(new ToolStripItem[] {
            searchLabel,
            searchBox,
            searchButton,
            typeFilterLabel,
            typeFilterBox,
            fromLabel,
            fromDateBox,
            toLabel,
            toDateBox,
            typeLabel,
            datePresetCombo,
            refreshButton,
            toolbarToggleButton,
            autoSizeButton,
            settingsButton,
            flagButton});
            ((System.Windows.Forms.Control)filterToolStrip).Location = new Point(0, 69);
            ((System.Windows.Forms.Control)filterToolStrip).Name = StringTable.StringTable.GetString2(120645507 >> 3 ^ 15117842);
            ((System.Windows.Forms.Control)filterToolStrip).Size = new Size(1247, 25);
            ((System.Windows.Forms.Control)filterToolStrip).TabIndex = 8;
            ((System.Windows.Forms.Control)filterToolStrip).Text = StringTable.StringTable.GetString2(1133865176 ^ 1133894202);
            // searchLabel
            ((System.Windows.Forms.ToolStripItem)searchLabel).Font = new Font(StringTable.StringTable.GetString2(783123034 ^ 783122908), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((System.Windows.Forms.ToolStripItem)searchLabel).Name = StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17735734);
            ((System.Windows.Forms.ToolStripItem)searchLabel).Size = new Size(49, 22);
            ((System.Windows.Forms.ToolStripItem)searchLabel).Text = StringTable.StringTable.GetString2(523185688 ^ 523127610);
            // searchBox
            searchBox.BorderStyle = BorderStyle.FixedSingle;
            ((System.Windows.Forms.ToolStripItem)searchBox).Font = new Font(StringTable.StringTable.GetString2(-832621652 ^ -832622550), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((System.Windows.Forms.ToolStripItem)searchBox).Name = StringTable.StringTable.GetString2(206248768 ^ 205980686);
            ((System.Windows.Forms.ToolStripItem)searchBox).Size = new Size(100, 25);
            ((System.Windows.Forms.ToolStripItem)searchBox).TextChanged += new EventHandler(OnRefreshTick);
            // searchButton
            ((System.Windows.Forms.ToolStripItem)searchButton).Image = TelnoVik.Properties.Resources.Search_16;
            ((System.Windows.Forms.ToolStripItem)searchButton).ImageTransparentColor = Color.Magenta;
            ((System.Windows.Forms.ToolStripItem)searchButton).Name = StringTable.StringTable.GetString2(-1239388477 ^ -1238601305);
            ((System.Windows.Forms.ToolStripItem)searchButton).Size = new Size(65, 22);
            ((System.Windows.Forms.ToolStripItem)searchButton).Text = StringTable.StringTable.GetString2(206248768 ^ 205980730);
            ((System.Windows.Forms.ToolStripItem)searchButton).Visible = false;
            searchButton.Click += new EventHandler(toolStripTxtSearch_TextChanged);
            // typeFilterLabel
            ((System.Windows.Forms.ToolStripItem)typeFilterLabel).Name = StringTable.StringTable.GetString2(872718484 ^ 872988444);
            ((System.Windows.Forms.ToolStripItem)typeFilterLabel).Size = new Size(20, 22);
            ((System.Windows.Forms.ToolStripItem)typeFilterLabel).Text = StringTable.StringTable.GetString2(1145022130 ^ 1144240428);
            ((System.Windows.Forms.ToolStripItem)typeFilterLabel).Visible = false;
            // typeFilterBox
            ((System.Windows.Forms.ToolStripItem)typeFilterBox).AutoSize = false;
            typeFilterBox.DropDownStyle = ComboBoxStyle.DropDownList;
            typeFilterBox.FlatStyle = FlatStyle.Standard;
            ((System.Windows.Forms.ToolStripItem)typeFilterBox).Font = new Font(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604022096), 9f);
            typeFilterBox.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(~-642583602 ^ 641753207),
            StringTable.StringTable.GetString2(-357058059 ^ -356854363),
            StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2043849135)});
            ((System.Windows.Forms.ToolStripItem)typeFilterBox).Name = StringTable.StringTable.GetString2(1065793432 ^ 1066130406);
            ((System.Windows.Forms.ToolStripItem)typeFilterBox).Size = new Size(80, 22);
            // fromLabel
            ((System.Windows.Forms.ToolStripItem)fromLabel).Name = StringTable.StringTable.GetString2(-715086434 ^ -714294730);
            ((System.Windows.Forms.ToolStripItem)fromLabel).Size = new Size(44, 22);
            ((System.Windows.Forms.ToolStripItem)fromLabel).Text = StringTable.StringTable.GetString2(872718484 ^ 872979052);
            // fromDateBox
            ((System.Windows.Forms.ToolStripItem)fromDateBox).BackColor = SystemColors.Window;
            fromDateBox.CalendarRightToLeft = RightToLeft.Yes;
            fromDateBox.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            ((System.Windows.Forms.ToolStripItem)fromDateBox).Font = new Font(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845463057), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((System.Windows.Forms.ToolStripItem)fromDateBox).ForeColor = SystemColors.WindowText;
            ((System.Windows.Forms.ToolStripItem)fromDateBox).Name = StringTable.StringTable.GetString2(443561907 ^ 444344441);
            ((System.Windows.Forms.ToolStripItem)fromDateBox).RightToLeft = RightToLeft.No;
            ((System.Windows.Forms.ToolStripItem)fromDateBox).Size = new Size(100, 22);
            fromDateBox.UsePersianFormat = true;
            // toLabel
            ((System.Windows.Forms.ToolStripItem)toLabel).Name = StringTable.StringTable.GetString2(-1747812338 ^ -1747016100);
            ((System.Windows.Forms.ToolStripItem)toLabel).Size = new Size(44, 22);
            ((System.Windows.Forms.ToolStripItem)toLabel).Text = StringTable.StringTable.GetString2(1573173967 ^ 1573421505);
            // toDateBox
            ((System.Windows.Forms.ToolStripItem)toDateBox).BackColor = SystemColors.Window;
            toDateBox.CalendarRightToLeft = RightToLeft.Yes;
            toDateBox.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            ((System.Windows.Forms.ToolStripItem)toDateBox).Font = new Font(StringTable.StringTable.GetString2(-399707475 << 1 ^ -799414564), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ((System.Windows.Forms.ToolStripItem)toDateBox).ForeColor = SystemColors.WindowText;
            ((System.Windows.Forms.ToolStripItem)toDateBox).Name = StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1612994736);
            ((System.Windows.Forms.ToolStripItem)toDateBox).RightToLeft = RightToLeft.No;
            ((System.Windows.Forms.ToolStripItem)toDateBox).Size = new Size(100, 22);
            toDateBox.UsePersianFormat = true;
            // typeLabel
            ((System.Windows.Forms.ToolStripItem)typeLabel).Name = StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111433316);
            ((System.Windows.Forms.ToolStripItem)typeLabel).Size = new Size(61, 22);
            ((System.Windows.Forms.ToolStripItem)typeLabel).Text = StringTable.StringTable.GetString2(1663592410 ^ 1663323614);
            // datePresetCombo
            ((System.Windows.Forms.ToolStripItem)datePresetCombo).AutoSize = false;
            datePresetCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            datePresetCombo.FlatStyle = FlatStyle.Standard;
            ((System.Windows.Forms.ToolStripItem)datePresetCombo).Font = new Font(StringTable.StringTable.GetString2(1314539880 ^ 1314540270), 9f);
            datePresetCombo.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209104910),
            StringTable.StringTable.GetString2(1080837847 ^ 1080061177),
            StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045844418),
            StringTable.StringTable.GetString2(~830851839 ^ -831119528),
            StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337858444),
            StringTable.StringTable.GetString2(121189729 ^ 120922081),
            StringTable.StringTable.GetString2(-566376396 ^ -567156064),
            StringTable.StringTable.GetString2(1145022130 ^ 1144228890)});
            ((System.Windows.Forms.ToolStripItem)datePresetCombo).Name = StringTable.StringTable.GetString2(960977845 ^ 961245557);
            ((System.Windows.Forms.ToolStripItem)datePresetCombo).Size = new Size(80, 22);
            datePresetCombo.SelectedIndexChanged += new EventHandler(ApplyDatePresetClick);
            // refreshButton
            ((System.Windows.Forms.ToolStripItem)refreshButton).Image = TelnoVik.Properties.Resources.Refresh_16;
            ((System.Windows.Forms.ToolStripItem)refreshButton).ImageTransparentColor = Color.Magenta;
            ((System.Windows.Forms.ToolStripItem)refreshButton).Name = StringTable.StringTable.GetString2(1314539880 ^ 1313982544);
            ((System.Windows.Forms.ToolStripItem)refreshButton).Size = new Size(91, 22);
            ((System.Windows.Forms.ToolStripItem)refreshButton).Text = StringTable.StringTable.GetString2(973781915 ^ 973511581);
            ((System.Windows.Forms.ToolStripItem)refreshButton).ToolTipText = StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756674195);
            ((System.Windows.Forms.ToolStripItem)refreshButton).Click += new EventHandler(ClearSearchClick);
            // toolbarToggleButton
            ((System.Windows.Forms.ToolStripItem)toolbarToggleButton).Alignment = ToolStripItemAlignment.Right;
            ((System.Windows.Forms.ToolStripItem)toolbarToggleButton).DisplayStyle = ToolStripItemDisplayStyle.Image;
            ((System.Windows.Forms.ToolStripItem)toolbarToggleButton).Image = TelnoVik.Properties.Resources.up_1_16;
            ((System.Windows.Forms.ToolStripItem)toolbarToggleButton).ImageScaling = ToolStripItemImageScaling.None;
            ((System.Windows.Forms.ToolStripItem)toolbarToggleButton).ImageTransparentColor = Color.Magenta;
            ((System.Windows.Forms.ToolStripItem)toolbarToggleButton).Name = StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580303523);
            ((System.Windows.Forms.ToolStripItem)toolbarToggleButton).Size = new Size(23, 22);
            ((System.Windows.Forms.ToolStripItem)toolbarToggleButton).Click += new EventHandler(OnToggleFilterClick);
            // autoSizeButton
            ((System.Windows.Forms.ToolStripItem)autoSizeButton).Alignment = ToolStripItemAlignment.Right;
            ((System.Windows.Forms.ToolStripItem)autoSizeButton).DisplayStyle = ToolStripItemDisplayStyle.Image;
            ((System.Windows.Forms.ToolStripItem)autoSizeButton).Image = TelnoVik.Properties.Resources.Resize_16;
            ((System.Windows.Forms.ToolStripItem)autoSizeButton).ImageScaling = ToolStripItemImageScaling.None;
            ((System.Windows.Forms.ToolStripItem)autoSizeButton).ImageTransparentColor = Color.Magenta;
            ((System.Windows.Forms.ToolStripItem)autoSizeButton).Name = StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1354938414);
            ((System.Windows.Forms.ToolStripItem)autoSizeButton).Size = new Size(23, 22);
            ((System.Windows.Forms.ToolStripItem)autoSizeButton).Text = StringTable.StringTable.GetString2(1320919480 ^ 1320652554);
            ((System.Windows.Forms.ToolStripItem)autoSizeButton).Click += new EventHandler(OnAutoSizeClick);
            // settingsButton
            ((System.Windows.Forms.ToolStripItem)settingsButton).Alignment = ToolStripItemAlignment.Right;
            ((System.Windows.Forms.ToolStripItem)settingsButton).DisplayStyle = ToolStripItemDisplayStyle.Image;
            ((System.Windows.Forms.ToolStripItem)settingsButton).Image = TelnoVik.Properties.Resources.Settings_16;
            ((System.Windows.Forms.ToolStripItem)settingsButton).ImageScaling = ToolStripItemImageScaling.None;
            ((System.Windows.Forms.ToolStripItem)settingsButton).ImageTransparentColor = Color.Magenta;
            ((System.Windows.Forms.ToolStripItem)settingsButton).Name = StringTable.StringTable.GetString2(2104703635 ^ 2105064327);
            ((System.Windows.Forms.ToolStripItem)settingsButton).Size = new Size(23, 22);
            ((System.Windows.Forms.ToolStripItem)settingsButton).Text = StringTable.StringTable.GetString2(1080837847 ^ 1081782607);
            ((System.Windows.Forms.ToolStripItem)settingsButton).Click += new EventHandler(OnSettingsClick);
            // flagButton
            ((System.Windows.Forms.ToolStripItem)flagButton).Alignment = ToolStripItemAlignment.Right;
            ((System.Windows.Forms.ToolStripItem)flagButton).DisplayStyle = ToolStripItemDisplayStyle.Image;
            ((System.Windows.Forms.ToolStripItem)flagButton).Enabled = false;
            ((System.Windows.Forms.ToolStripItem)flagButton).Image = TelnoVik.Properties.Resources.Star_16;
            ((System.Windows.Forms.ToolStripItem)flagButton).ImageScaling = ToolStripItemImageScaling.None;
            ((System.Windows.Forms.ToolStripItem)flagButton).ImageTransparentColor = Color.Magenta;
            ((System.Windows.Forms.ToolStripItem)flagButton).Name = StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1605371508);
            ((System.Windows.Forms.ToolStripItem)flagButton).Size = new Size(23, 22);
            ((System.Windows.Forms.ToolStripItem)flagButton).Text = StringTable.StringTable.GetString2(-357058059 ^ -356854449);
            ((System.Windows.Forms.ToolStripItem)flagButton).Click += new EventHandler(OnFlagClick);
            // filterToolStrip2
            ((System.Windows.Forms.Control)filterToolStrip2).Font = new Font(StringTable.StringTable.GetString2(-1900315197 ^ -1900315067), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            filterToolStrip2.ImageScalingSize = new Size(48, 48);
            filterToolStrip2.Items.AddRange(new ToolStripItem[] {
            newButton,
            editFactorButton,
            deleteFactorButton,
            printFactorButton,
            rollPrintButton,
            officialPrintButton,
            documentPrintButton,
            copyButton2,
            smsButton,
            storeDocumentButton,
            deleteSelectedButton,
            settingsButton2,
            postPrintButton,
            financeButton,
            profitReportButton,
            extraButton});
            ((System.Windows.Forms.Control)filterToolStrip2).Location = new Point(0, 0);
            ((System.Windows.Forms.Control)filterToolStrip2).Name = StringTable.StringTable.GetString2(-144061167 ^ -144081659);
            ((System.Windows.Forms.Control)filterToolStrip2).Size = new Size(1247, 69);
            ((System.Windows.Forms.Control)filterToolStrip2).TabIndex = 6;
            ((System.Windows.Forms.Control)filterToolStrip2).Text = StringTable.StringTable.GetString2(508958356 << 6 ^ -1786440428);
            // newButton
            ((System.Windows.Forms.ToolStripItem)newButton).Image = TelnoVik.Properties.Resources.FolderAdd_48;
            ((System.Windows.Forms.ToolStripItem)newButton).ImageScaling = ToolStripItemImageScaling.None;
            ((System.Windows.Forms.ToolStripItem)newButton).ImageTransparentColor = Color.Magenta;
            ((System.Windows.Forms.ToolStripItem)newButton).Name = StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432721489);
            ((System.Windows.Forms.ToolStripItem)newButton).Size = new Size(52, 66);
            ((System.Windows.Forms.ToolStripItem)newButton).Text = StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811033229);
            ((System.Windows.Forms.ToolStripItem)newButton).TextImageRelation = TextImageRelation.ImageAboveText;
            ((System.Windows.Forms.ToolStripItem)newButton).ToolTipText = StringTable.StringTable.GetString2(1916253098 ^ 1916509596);
            ((System.Windows.Forms.ToolStripItem)newButton).Click += new EventHandler(AddFactorClick);
            // editFactorButton
            ((System.Windows.Forms.ToolStripItem)editFactorButton).Enabled = false;
            ((System.Windows.Forms.ToolStripItem)editFactorButton).Image = TelnoVik.Properties.Resources.FolderEdit_48;
            ((System.Windows.Forms.ToolStripItem)editFactorButton).ImageScaling = ToolStripItemImageScaling.None;
            ((System.Windows.Forms.ToolStripItem)editFactorButton).ImageTransparentColor = Color.Magenta;
            ((System.Windows.Forms.ToolStripItem)editFactorButton).Name = StringTable.StringTable.GetString2(1314539880 ^ 1314285372);
            ((System.Windows.Forms.ToolStripItem)editFactorButton).Size = new Size(52, 66);
            ((System.Windows.Forms.ToolStripItem)editFactorButton).Text = StringTable.StringTable.GetString2(-1073899485 ^ -1074333743);
            ((System.Windows.Forms.ToolStripItem)editFactorButton).TextImageRelation = TextImageRelation.ImageAboveText;
            ((System.Windows.Forms.ToolStripItem)editFactorButton).ToolTipText = StringTable.StringTable.GetString2(~1745065628 ^ -1745860835);
            ((System.Windows.Forms.ToolStripItem)editFactorButton).Click += new EventHandler(EditFactorClick);
            // deleteFactorButton
            ((System.Windows.Forms.ToolStripItem)deleteFactorButton).Enabled = false;
            ((System.Windows.Forms.ToolStripItem)deleteFactorButton).Image = TelnoVik.Properties.Resources.FolderDelete_48;
            ((System.Windows.Forms.ToolStripItem)deleteFactorButton).ImageScaling = ToolStripItemImageScaling.None;
            ((System.Windows.Forms.ToolStripItem)deleteFactorButton).ImageTransparentColor = Color.Magenta;
            ((System.Windows.Forms.ToolStripItem)deleteFactorButton).Name = StringTable.StringTable.GetString2(-1006833710 ^ -1007628978);
            ((System.Windows.Forms.ToolStripItem)deleteFactorButton).Size = new Size(52, 66);
            ((System.Windows.Forms.ToolStripItem)deleteFactorButton).Text = StringTable.StringTable.GetString2(1314539880 ^ 1313945962);
            ((System.Windows.Forms.ToolStripItem)deleteFactorButton).TextImageRelation = TextImageRelation.ImageAboveText;
            ((System.Windows.Forms.ToolStripItem)deleteFactorButton).ToolTipText = StringTable.StringTable.GetString2(-566376396 ^ -567153922);
            ((System.Windows.Forms.ToolStripItem)deleteFactorButton).Click += new EventHandler(DeleteFactorClick);
            // printFactorButton
            ((System.Windows.Forms.ToolStripItem)printFactorButton).Enabled = false;
            ((System.Windows.Forms.ToolStripItem)printFactorButton).Image = TelnoVik.Properties.Resources.FolderPrint_48;
            ((System.Windows.Forms.ToolStripItem)printFactorButton).ImageScaling = ToolStripItemImageScaling.None;
            ((System.Windows.Forms.ToolStripItem)printFactorButton).ImageTransparentColor = Color.Magenta;
            ((System.Windows.Forms.ToolStripItem)printFactorButton).Name = StringTable.StringTable.GetString2(718239629 ^ 717472011);
            ((System.Windows.Forms.ToolStripItem)printFactorButton).Size = new Size(52, 66);
            ((System.Windows.Forms.ToolStripItem)printFactorButton).Text = StringTable.StringTable.GetString2(7287340 ^ 6522014);
            ((System.Windows.Forms.ToolStripItem)printFactorButton).TextImageRelation = TextImageRelation.ImageAboveText;
            ((System.Windows.Forms.ToolStripItem)printFactorButton).ToolTipText = StringTable.StringTable.GetString2(867080685 ^ 866266961);
            ((System.Windows.Forms.ToolStripItem)printFactorButton).Click += new EventHandler(PrintFactorClick);
            // rollPrintButton
            ((System.Windows.Forms.ToolStripItem)rollPrintButton).Enabled = false;
            ((System.Windows.Forms.ToolStripItem)rollPrintButton).Image = TelnoVik.Properties.Resources.FolderFishPrint_48;
            ((System.Windows.Forms.ToolStripItem)rollPrintButton).ImageScaling = ToolStripItemImageScaling.None;
            ((System.Windows.Forms.ToolStripItem)rollPrintButton).ImageTransparentColor = Color.Magenta;
            ((System.Windows.Forms.ToolStripItem)rollPrintButton).Name = StringTable.StringTable.GetString2(872718484 ^ 873057358);
            ((System.Windows.Forms.ToolStripItem)rollPrintButton).Size = new Size(72, 66);
            ((System.Windows.Forms.ToolStripItem)rollPrintButton).Text = StringTable.StringTable.GetString2(341681863 ^ 340839369);
            ((System.Windows.Forms.ToolStripItem)rollPrintButton).TextImageRelation = TextImageRelation.ImageAboveText;
            ((System.Windows.Forms.ToolStripItem)rollPrintButton).ToolTipText = StringTable.StringTable.GetString2(1257761383 ^ 1257932609);
            ((System.Windows.Forms.ToolStripItem)rollPrintButton).Click += new EventHandler(PrintRollClick);
            // officialPrintButton
            ((System.Windows.Forms.ToolStripItem)officialPrintButton).Enabled = false;
            ((System.Windows.Forms.ToolStripItem)officialPrintButton).Image = TelnoVik.Properties.Resources.FolderPrintOrange_48;
            ((System.Windows.Forms.ToolStripItem)officialPrintButton).ImageScaling = ToolStripItemImageScaling.None;
            ((System.Windows.Forms.ToolStripItem)officialPrintButton).ImageTransparentColor = Color.Magenta;
            ((System.Windows.Forms.ToolStripItem)officialPrintButton).Name = StringTable.StringTable.GetString2(-1006833710 ^ -1007516118);
            ((System.Windows.Forms.ToolStripItem)officialPrintButton).Size = new Size(78, 66);
            ((System.Windows.Forms.ToolStripItem)officialPrintButton).Text = StringTable.StringTable.GetString2(-702945589 ^ -702948823);
            ((System.Windows.Forms.ToolStripItem)officialPrintButton).TextImageRelation = TextImageRelation.ImageAboveText;
            ((System.Windows.Forms.ToolStripItem)officialPrintButton).ToolTipText = StringTable.StringTable.GetString2(-395201980 << 6 ^ 477544988);
            ((System.Windows.Forms.ToolStripItem)officialPrintButton).Click += new EventHandler(PrintOfficialClick);
            // documentPrintButton
            ((System.Windows.Forms.ToolStripItem)documentPrintButton).Enabled = false;
            ((System.Windows.Forms.ToolStripItem)documentPrintButton).Image = TelnoVik.Properties.Resources.FolderPrintGreen_48;
            ((System.Windows.Forms.ToolStripItem)documentPrintButton).ImageScaling = ToolStripItemImageScaling.None;
            ((System.Windows.Forms.ToolStripItem)documentPrintButton).ImageTransparentColor = Color.Magenta;
            ((System.Windows.Forms.ToolStripItem)documentPrintButton).Name = StringTable.StringTable.GetString2(1409158987 ^ 1407830045);
            ((System.Windows.Forms.ToolStripItem)documentPrintButton).Size = new Size(60, 66);
            ((System.Windows.Forms.ToolStripItem)documentPrintButton).Text = StringTable.StringTable.GetString2(1051817594 << 4 ^ -352280536);
            ((System.Windows.Forms.ToolStripItem)documentPrintButton).TextImageRelation = TextImageRelation.ImageAboveText;
            ((System.Windows.Forms.ToolStripItem)documentPrintButton).ToolTipText = StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613898256);
            ((System.Windows.Forms.ToolStripItem)documentPrintButton).Click += new EventHandler(PrintDocument);
            // copyButton2
            ((System.Windows.Forms.ToolStripItem)copyButton2).Enabled = false;
            ((System.Windows.Forms.ToolStripItem)copyButton2).Image = TelnoVik.Properties.Resources.FolderCopy_48;
            ((System.Windows.Forms.ToolStripItem)copyButton2).ImageScaling = ToolStripItemImageScaling.None;
            ((System.Windows.Forms.ToolStripItem)copyButton2).ImageTransparentColor = Color.Magenta;
            ((System.Windows.Forms.ToolStripItem)copyButton2).Name = StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209112640);
            ((System.Windows.Forms.ToolStripItem)copyButton2).Size = new Size(62, 66);
            ((System.Windows.Forms.ToolStripItem)copyButton2).Text = StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17711388);
            ((System.Windows.Forms.ToolStripItem)copyButton2).TextImageRelation = TextImageRelation.ImageAboveText;
            ((System.Windows.Forms.ToolStripItem)copyButton2).ToolTipText = StringTable.StringTable.GetString2(~388814184 ^ -387980547);
            copyButton2.Click += new EventHandler(CopyFactorClick);
            // postPrintButton
            ((System.Windows.Forms.ToolStripItem)postPrintButton).Enabled = false;
            ((System.Windows.Forms.ToolStripItem)postPrintButton).Image = TelnoVik.Properties.Resources.FolderPrintGreen_48;
            ((System.Windows.Forms.ToolStripItem)postPrintButton).ImageScaling = ToolStripItemImageScaling.None;
            ((System.Windows.Forms.ToolStripItem)postPrintButton).ImageTransparentColor = Color.Magenta;
            ((System.Windows.Forms.ToolStripItem)postPrintButton).Name = StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1605414118);
            ((System.Windows.Forms.ToolStripItem)postPrintButton).Size = new Size(94, 66);
            ((System.Windows.Forms.ToolStripItem)postPrintButton).Text = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684535462);
            ((System.Windows.Forms.ToolStripItem)postPrintButton).TextImageRelation = TextImageRelation.ImageAboveText;
            ((System.Windows.Forms.ToolStripItem)postPrintButton).ToolTipText = StringTable.StringTable.GetString2(-2060120776 ^ -2059875494);
            ((System.Windows.Forms.ToolStripItem)postPrintButton).Click += new EventHandler(OnPrintClick);
            // financeButton
            ((System.Windows.Forms.ToolStripItem)financeButton).Enabled = false;
            ((System.Windows.Forms.ToolStripItem)financeButton).Image = TelnoVik.Properties.Resources.FolderUp_48;
            ((System.Windows.Forms.ToolStripItem)financeButton).ImageScaling = ToolStripItemImageScaling.None;
            ((System.Windows.Forms.ToolStripItem)financeButton).ImageTransparentColor = Color.Magenta;
            ((System.Windows.Forms.ToolStripItem)financeButton).Name = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039699239);
            ((System.Windows.Forms.ToolStripItem)financeButton).Size = new Size(58, 66);
            ((System.Windows.Forms.ToolStripItem)financeButton).Text = StringTable.StringTable.GetString2(-484252410 ^ -483878376);
            ((System.Windows.Forms.ToolStripItem)financeButton).TextImageRelation = TextImageRelation.ImageAboveText;
            ((System.Windows.Forms.ToolStripItem)financeButton).ToolTipText = StringTable.StringTable.GetString2(783123034 ^ 783799856);
            ((System.Windows.Forms.ToolStripItem)financeButton).Click += new EventHandler(OnFinancialClick);
            // profitReportButton
            ((System.Windows.Forms.ToolStripItem)profitReportButton).Enabled = false;
            ((System.Windows.Forms.ToolStripItem)profitReportButton).Image = TelnoVik.Properties.Resources.FolderReport_48;
            ((System.Windows.Forms.ToolStripItem)profitReportButton).ImageScaling = ToolStripItemImageScaling.None;
            ((System.Windows.Forms.ToolStripItem)profitReportButton).ImageTransparentColor = Color.Magenta;
            ((System.Windows.Forms.ToolStripItem)profitReportButton).Name = StringTable.StringTable.GetString2(-1500320458 ^ -1501292648);
            ((System.Windows.Forms.ToolStripItem)profitReportButton).Size = new Size(66, 66);
            ((System.Windows.Forms.ToolStripItem)profitReportButton).Text = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2040375653);
            ((System.Windows.Forms.ToolStripItem)profitReportButton).TextImageRelation = TextImageRelation.ImageAboveText;
            ((System.Windows.Forms.ToolStripItem)profitReportButton).ToolTipText = StringTable.StringTable.GetString2(-2092720775 << 3 ^ 436867360);
            ((System.Windows.Forms.ToolStripItem)profitReportButton).Click += new EventHandler(OnProfitReportClick);
            // extraButton
            extraButton.Enabled = false;
            extraButton.Name = "extraButton";
            // FactorListForm
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1247, 383);
            base.Controls.Add(factorListView);
            base.Controls.Add(statusStrip);
            base.Controls.Add(filterToolStrip);
            base.Controls.Add(filterToolStrip2);
            base.Icon = ((Icon)(resources.GetObject(StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044684121))));
            base.KeyPreview = true;
            base.Name = StringTable.StringTable.GetString2(783123034 ^ 783800008);
            Text = StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236148150);
            base.Load += new EventHandler(OnFormLoad);
            base.KeyDown += new KeyEventHandler(FactorListKeyDown);
            ((System.Windows.Forms.Control)statusStrip).ResumeLayout(false);
            ((System.Windows.Forms.Control)statusStrip).PerformLayout();
            ((System.Windows.Forms.Control)filterToolStrip).ResumeLayout(false);
            ((System.Windows.Forms.Control)filterToolStrip).PerformLayout();
            ((System.Windows.Forms.Control)filterToolStrip2).ResumeLayout(false);
            ((System.Windows.Forms.Control)filterToolStrip2).PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
