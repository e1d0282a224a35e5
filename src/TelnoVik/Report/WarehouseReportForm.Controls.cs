/*
 * Lays out the report form, with toolbars above a splitter that holds option panels and a browser
 * report view.
 */
using ValdaLor;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TelnoVik.Report
{
    public partial class WarehouseReportForm : LocalForm
    {
        /// <summary>
        /// Layout stays suspended until all properties and events are set, then resumes once.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarehouseReportForm));
            saveDialog = new System.Windows.Forms.SaveFileDialog();
            contentSplitter = new System.Windows.Forms.SplitContainer();
            columnList = new System.Windows.Forms.CheckedListBox();
            columnCheckList = new System.Windows.Forms.CheckedListBox();
            columnsGroup = new System.Windows.Forms.GroupBox();
            detailLayout = new System.Windows.Forms.TableLayoutPanel();
            detailLevel2Toggle = new System.Windows.Forms.Button();
            detailLevel1Box = new System.Windows.Forms.ComboBox();
            detailLevel2Box = new System.Windows.Forms.ComboBox();
            detailLevel1Toggle = new System.Windows.Forms.Button();
            detailLevel1Label = new System.Windows.Forms.Label();
            detailLevel2Label = new System.Windows.Forms.Label();
            optionsGroup = new System.Windows.Forms.GroupBox();
            summaryLayout = new System.Windows.Forms.TableLayoutPanel();
            level2ToggleButton = new System.Windows.Forms.Button();
            level1Box = new System.Windows.Forms.ComboBox();
            level2Box = new System.Windows.Forms.ComboBox();
            level1ToggleButton = new System.Windows.Forms.Button();
            level1Label = new System.Windows.Forms.Label();
            level2Label = new System.Windows.Forms.Label();
            closeButton = new System.Windows.Forms.Button();
            statusStrip = new System.Windows.Forms.StatusStrip();
            exportExcelButton = new System.Windows.Forms.ToolStripButton();
            exportPdfButton = new System.Windows.Forms.ToolStripButton();
            emailButton = new System.Windows.Forms.ToolStripButton();
            helpButton = new System.Windows.Forms.ToolStripButton();
            reportViewer = new System.Windows.Forms.WebBrowser();
            filterToolStrip = new System.Windows.Forms.ToolStrip();
            applyButton = new System.Windows.Forms.ToolStripButton();
            groupingLabel = new System.Windows.Forms.ToolStripLabel();
            groupingBox = new System.Windows.Forms.ToolStripComboBox();
            searchLabel = new System.Windows.Forms.ToolStripLabel();
            categoryCombo = new EasyCompletionToolStripComboBox();
            locationLabel = new System.Windows.Forms.ToolStripLabel();
            binFilterBox = new EasyCompletionToolStripComboBox();
            fromDateLabel = new System.Windows.Forms.ToolStripLabel();
            fromDatePicker = new ValdaLor.ToolStripEasyDateTime();
            toDateLabel = new System.Windows.Forms.ToolStripLabel();
            toDatePicker = new ValdaLor.ToolStripEasyDateTime();
            sortLabel = new System.Windows.Forms.ToolStripLabel();
            periodPresetCombo = new System.Windows.Forms.ToolStripComboBox();
            secondToolStrip = new System.Windows.Forms.ToolStrip();
            warehouseLabel = new System.Windows.Forms.ToolStripLabel();
            categoryFilterBox = new EasyCompletionToolStripComboBox();
            paperSizeLabel = new System.Windows.Forms.ToolStripLabel();
            personFilterBox = new EasyCompletionToolStripComboBox();
            customerLabel = new System.Windows.Forms.ToolStripLabel();
            customerCombo = new EasyCompletionToolStripComboBox();
            filterModeCombo = new System.Windows.Forms.ToolStripComboBox();
            customerFilterBox2 = new EasyCompletionToolStripComboBox();
            customerFilterBox = new EasyCompletionToolStripComboBox();
            filterTextBox = new System.Windows.Forms.ToolStripTextBox();
            exitOnlyCheckBox = new ToolStripCheckBox();
            mainToolStrip = new System.Windows.Forms.ToolStrip();
            refreshButton = new System.Windows.Forms.ToolStripButton();
            zoomInButton = new System.Windows.Forms.ToolStripButton();
            exportButton = new System.Windows.Forms.ToolStripButton();
            toolbarSeparator = new System.Windows.Forms.ToolStripSeparator();
            outputModeCombo = new System.Windows.Forms.ToolStripComboBox();
            printButton = new System.Windows.Forms.ToolStripButton();
            previewButton = new System.Windows.Forms.ToolStripButton();
            pageSetupButton = new System.Windows.Forms.ToolStripButton();
            toggleToolbarsButton = new System.Windows.Forms.ToolStripButton();
            toolTip = new System.Windows.Forms.ToolTip(components);
            contentSplitter.Panel1.SuspendLayout();
            contentSplitter.Panel2.SuspendLayout();
            contentSplitter.SuspendLayout();
            columnsGroup.SuspendLayout();
            detailLayout.SuspendLayout();
            optionsGroup.SuspendLayout();
            summaryLayout.SuspendLayout();
            statusStrip.SuspendLayout();
            filterToolStrip.SuspendLayout();
            secondToolStrip.SuspendLayout();
            mainToolStrip.SuspendLayout();
            SuspendLayout();
            saveDialog.FileName = StringTable.StringTable.GetString2(-832621652 ^ -833556840);
            saveDialog.Filter = StringTable.StringTable.GetString2(1139403553 ^ 1139372633);
            contentSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            contentSplitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            contentSplitter.Location = new System.Drawing.Point(0, 75);
            contentSplitter.Name = StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16951990);
            contentSplitter.Panel1.Controls.Add(columnList);
            contentSplitter.Panel1.Controls.Add(columnCheckList);
            contentSplitter.Panel1.Controls.Add(columnsGroup);
            contentSplitter.Panel1.Controls.Add(optionsGroup);
            contentSplitter.Panel1.Controls.Add(closeButton);
            contentSplitter.Panel1.Controls.Add(statusStrip);
            contentSplitter.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            contentSplitter.Panel2.Controls.Add(reportViewer);
            contentSplitter.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            contentSplitter.Size = new System.Drawing.Size(1370, 356);
            contentSplitter.SplitterDistance = 200;
            contentSplitter.TabIndex = 10;
            columnList.Dock = System.Windows.Forms.DockStyle.Fill;
            columnList.FormattingEnabled = true;
            columnList.Items.AddRange(unchecked(new object[] 
			{
				StringTable.StringTable.GetString2(-255096722 + -1468754158 ^ -1723848740),
				StringTable.StringTable.GetString2(650809123 >> 3 ^ 81342354),
				StringTable.StringTable.GetString2(-426321768 ^ -426383098),
				StringTable.StringTable.GetString2(-1749757769 ^ -1749561673),
				StringTable.StringTable.GetString2(-832621652 ^ -833838552),
				StringTable.StringTable.GetString2(-2060120776 ^ -2059614344),
				StringTable.StringTable.GetString2(-58935414 ^ -58945566),
				StringTable.StringTable.GetString2(-255096722 + -1468754158 ^ -1723662022),
				StringTable.StringTable.GetString2(-1970451356 - 279807643 ^ 2044523823),
				StringTable.StringTable.GetString2(1409158987 ^ 1409169271),
				StringTable.StringTable.GetString2(102677060 >> 1 ^ 51147400),
				StringTable.StringTable.GetString2(-(1601474887) ^ -1601683199),
				StringTable.StringTable.GetString2(-157420375 ^ -157361297),
				StringTable.StringTable.GetString2(102677060 >> 1 ^ 51340714),
				StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438095966)
			}));
            columnList.Location = new System.Drawing.Point(0, 282);
            columnList.Name = StringTable.StringTable.GetString2(1080837847 ^ 1080269045);
            columnList.Size = new System.Drawing.Size(200, 52);
            columnList.TabIndex = 42;
            columnCheckList.Dock = System.Windows.Forms.DockStyle.Fill;
            columnCheckList.FormattingEnabled = true;
            columnCheckList.Items.AddRange(unchecked(new object[] 
			{
				StringTable.StringTable.GetString2(-837138938 - 974358897 ^ -1811512119),
				StringTable.StringTable.GetString2(-(-1577060571) ^ 1577276887),
				StringTable.StringTable.GetString2(~1449846254 ^ -1449800375),
				StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438080958),
				StringTable.StringTable.GetString2(890639164 >> 2 ^ 222839151),
				StringTable.StringTable.GetString2(-1900315197 ^ -1900983469),
				StringTable.StringTable.GetString2(-357058059 ^ -357267349),
				StringTable.StringTable.GetString2(1065793432 ^ 1065724312),
				StringTable.StringTable.GetString2(1245393705 + 358627757 ^ 1602813266),
				StringTable.StringTable.GetString2(1490324054 + -1726259448 ^ -235934320),
				StringTable.StringTable.GetString2(-702945589 ^ -702875197),
				StringTable.StringTable.GetString2(-(1438627681) ^ -1438423749),
				StringTable.StringTable.GetString2(~1745065628 ^ -1744873237),
				StringTable.StringTable.GetString2(-1073899485 ^ -1074507165),
				StringTable.StringTable.GetString2(-832621652 ^ -832631868),
				StringTable.StringTable.GetString2(571327481 + -1657432764 ^ -1086306425),
				StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613447610),
				StringTable.StringTable.GetString2(872718484 ^ 872716456),
				StringTable.StringTable.GetString2(-151842137 - 1027628168 ^ -1179543115),
				StringTable.StringTable.GetString2(1358075176 ^ 1358019216),
				StringTable.StringTable.GetString2(-(1601474887) ^ -1601683073),
				StringTable.StringTable.GetString2(690454965 << 6 ^ 1239637172),
				StringTable.StringTable.GetString2(-1773616239 - 2088887090 ^ 432462039),
				StringTable.StringTable.GetString2(1257761383 ^ 1257755121)
			}));
            columnCheckList.Location = new System.Drawing.Point(0, 282);
            columnCheckList.Name = StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61481679);
            columnCheckList.Size = new System.Drawing.Size(200, 52);
            columnCheckList.TabIndex = 10;
            columnsGroup.AutoSize = true;
            columnsGroup.Controls.Add(detailLayout);
            columnsGroup.Dock = System.Windows.Forms.DockStyle.Top;
            columnsGroup.Location = new System.Drawing.Point(0, 171);
            columnsGroup.Name = StringTable.StringTable.GetString2(1716354657 ^ 1715642501);
            columnsGroup.Size = new System.Drawing.Size(200, 111);
            columnsGroup.TabIndex = 41;
            columnsGroup.TabStop = false;
            columnsGroup.Text = StringTable.StringTable.GetString2(-(-1235189090) ^ 1234215530);
            detailLayout.AutoSize = true;
            detailLayout.ColumnCount = 2;
            detailLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            detailLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            detailLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            detailLayout.Controls.Add(detailLevel2Toggle, 1, 2);
            detailLayout.Controls.Add(detailLevel1Box, 0, 1);
            detailLayout.Controls.Add(detailLevel2Box, 0, 2);
            detailLayout.Controls.Add(detailLevel1Toggle, 1, 1);
            detailLayout.Controls.Add(detailLevel1Label, 0, 0);
            detailLayout.Controls.Add(detailLevel2Label, 1, 0);
            detailLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            detailLayout.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1985665206 ^ 1985665840), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            detailLayout.Location = new System.Drawing.Point(3, 17);
            detailLayout.Margin = new System.Windows.Forms.Padding(1);
            detailLayout.Name = StringTable.StringTable.GetString2(872718484 ^ 873168778);
            detailLayout.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            detailLayout.RowCount = 3;
            detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            detailLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            detailLayout.Size = new System.Drawing.Size(194, 91);
            detailLayout.TabIndex = 23;
            detailLevel2Toggle.Dock = System.Windows.Forms.DockStyle.Fill;
            detailLevel2Toggle.Image = global::TelnoVik.Properties.Resources.up_1_16;
            detailLevel2Toggle.Location = new System.Drawing.Point(1, 59);
            detailLevel2Toggle.Margin = new System.Windows.Forms.Padding(1);
            detailLevel2Toggle.Name = StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201620887);
            detailLevel2Toggle.Size = new System.Drawing.Size(48, 28);
            detailLevel2Toggle.TabIndex = 32;
            detailLevel2Toggle.UseVisualStyleBackColor = true;
            detailLevel2Toggle.Click += new System.EventHandler(ToggleDetailLevel2Ascending);
            detailLevel1Box.Dock = System.Windows.Forms.DockStyle.Fill;
            detailLevel1Box.DropDownHeight = 300;
            detailLevel1Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            detailLevel1Box.DropDownWidth = 142;
            detailLevel1Box.FormattingEnabled = true;
            detailLevel1Box.IntegralHeight = false;
            detailLevel1Box.Location = new System.Drawing.Point(51, 29);
            detailLevel1Box.Margin = new System.Windows.Forms.Padding(1);
            detailLevel1Box.Name = StringTable.StringTable.GetString2(-566376396 ^ -567142576);
            detailLevel1Box.Size = new System.Drawing.Size(142, 22);
            detailLevel1Box.TabIndex = 30;
            detailLevel2Box.Dock = System.Windows.Forms.DockStyle.Fill;
            detailLevel2Box.DropDownHeight = 300;
            detailLevel2Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            detailLevel2Box.FormattingEnabled = true;
            detailLevel2Box.IntegralHeight = false;
            detailLevel2Box.Location = new System.Drawing.Point(51, 59);
            detailLevel2Box.Margin = new System.Windows.Forms.Padding(1);
            detailLevel2Box.Name = StringTable.StringTable.GetString2(~1478348767 ^ -1477578844);
            detailLevel2Box.Size = new System.Drawing.Size(142, 22);
            detailLevel2Box.TabIndex = 29;
            detailLevel1Toggle.Dock = System.Windows.Forms.DockStyle.Fill;
            detailLevel1Toggle.Image = global::TelnoVik.Properties.Resources.up_1_16;
            detailLevel1Toggle.Location = new System.Drawing.Point(1, 29);
            detailLevel1Toggle.Margin = new System.Windows.Forms.Padding(1);
            detailLevel1Toggle.Name = StringTable.StringTable.GetString2(~797863334 ^ -797028867);
            detailLevel1Toggle.Size = new System.Drawing.Size(48, 28);
            detailLevel1Toggle.TabIndex = 31;
            detailLevel1Toggle.UseVisualStyleBackColor = true;
            detailLevel1Toggle.Click += new System.EventHandler(ToggleDetailLevel1Ascending);
            detailLevel1Label.Dock = System.Windows.Forms.DockStyle.Fill;
            detailLevel1Label.Location = new System.Drawing.Point(53, 3);
            detailLevel1Label.Name = StringTable.StringTable.GetString2(206248768 ^ 206247190);
            detailLevel1Label.Size = new System.Drawing.Size(138, 25);
            detailLevel1Label.TabIndex = 34;
            detailLevel1Label.Text = StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811324077);
            detailLevel1Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            detailLevel2Label.AutoSize = true;
            detailLevel2Label.Dock = System.Windows.Forms.DockStyle.Fill;
            detailLevel2Label.Location = new System.Drawing.Point(1, 4);
            detailLevel2Label.Margin = new System.Windows.Forms.Padding(1);
            detailLevel2Label.Name = StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156144136);
            detailLevel2Label.Size = new System.Drawing.Size(48, 23);
            detailLevel2Label.TabIndex = 35;
            detailLevel2Label.Text = StringTable.StringTable.GetString2(~797863334 ^ -797028991);
            detailLevel2Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            optionsGroup.AutoSize = true;
            optionsGroup.Controls.Add(summaryLayout);
            optionsGroup.Dock = System.Windows.Forms.DockStyle.Top;
            optionsGroup.Location = new System.Drawing.Point(0, 60);
            optionsGroup.Name = StringTable.StringTable.GetString2(740378338 ^ 741251332);
            optionsGroup.Size = new System.Drawing.Size(200, 111);
            optionsGroup.TabIndex = 34;
            optionsGroup.TabStop = false;
            optionsGroup.Text = StringTable.StringTable.GetString2(-(-817955613) ^ 818863125);
            summaryLayout.AutoSize = true;
            summaryLayout.ColumnCount = 2;
            summaryLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            summaryLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            summaryLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            summaryLayout.Controls.Add(level2ToggleButton, 1, 2);
            summaryLayout.Controls.Add(level1Box, 0, 1);
            summaryLayout.Controls.Add(level2Box, 0, 2);
            summaryLayout.Controls.Add(level1ToggleButton, 1, 1);
            summaryLayout.Controls.Add(level1Label, 0, 0);
            summaryLayout.Controls.Add(level2Label, 1, 0);
            summaryLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            summaryLayout.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-1239388477 ^ -1239388859), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            summaryLayout.Location = new System.Drawing.Point(3, 17);
            summaryLayout.Margin = new System.Windows.Forms.Padding(1);
            summaryLayout.Name = StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7587057);
            summaryLayout.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            summaryLayout.RowCount = 3;
            summaryLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            summaryLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            summaryLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            summaryLayout.Size = new System.Drawing.Size(194, 91);
            summaryLayout.TabIndex = 23;
            level2ToggleButton.Dock = System.Windows.Forms.DockStyle.Fill;
            level2ToggleButton.Image = global::TelnoVik.Properties.Resources.up_1_16;
            level2ToggleButton.Location = new System.Drawing.Point(1, 59);
            level2ToggleButton.Margin = new System.Windows.Forms.Padding(1);
            level2ToggleButton.Name = StringTable.StringTable.GetString2(206248768 ^ 205847382);
            level2ToggleButton.Size = new System.Drawing.Size(48, 28);
            level2ToggleButton.TabIndex = 32;
            level2ToggleButton.UseVisualStyleBackColor = true;
            level2ToggleButton.Click += new System.EventHandler(ToggleLevel2Ascending);
            level1Box.Dock = System.Windows.Forms.DockStyle.Fill;
            level1Box.DropDownHeight = 300;
            level1Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            level1Box.DropDownWidth = 142;
            level1Box.FormattingEnabled = true;
            level1Box.IntegralHeight = false;
            level1Box.Location = new System.Drawing.Point(51, 29);
            level1Box.Margin = new System.Windows.Forms.Padding(1);
            level1Box.Name = StringTable.StringTable.GetString2(102677060 >> 1 ^ 50380046);
            level1Box.Size = new System.Drawing.Size(142, 22);
            level1Box.TabIndex = 30;
            level2Box.Dock = System.Windows.Forms.DockStyle.Fill;
            level2Box.DropDownHeight = 300;
            level2Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            level2Box.FormattingEnabled = true;
            level2Box.IntegralHeight = false;
            level2Box.Location = new System.Drawing.Point(51, 59);
            level2Box.Margin = new System.Windows.Forms.Padding(1);
            level2Box.Name = StringTable.StringTable.GetString2(872718484 ^ 873152724);
            level2Box.Size = new System.Drawing.Size(142, 22);
            level2Box.TabIndex = 29;
            level1ToggleButton.Dock = System.Windows.Forms.DockStyle.Fill;
            level1ToggleButton.Image = global::TelnoVik.Properties.Resources.up_1_16;
            level1ToggleButton.Location = new System.Drawing.Point(1, 29);
            level1ToggleButton.Margin = new System.Windows.Forms.Padding(1);
            level1ToggleButton.Name = StringTable.StringTable.GetString2(1080837847 ^ 1080272515);
            level1ToggleButton.Size = new System.Drawing.Size(48, 28);
            level1ToggleButton.TabIndex = 31;
            level1ToggleButton.UseVisualStyleBackColor = true;
            level1ToggleButton.Click += new System.EventHandler(ToggleLevel1Ascending);
            level1Label.Dock = System.Windows.Forms.DockStyle.Fill;
            level1Label.Location = new System.Drawing.Point(53, 3);
            level1Label.Name = StringTable.StringTable.GetString2(1916253098 ^ 1916294080);
            level1Label.Size = new System.Drawing.Size(138, 25);
            level1Label.TabIndex = 34;
            level1Label.Text = StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1155958340);
            level1Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            level2Label.AutoSize = true;
            level2Label.Dock = System.Windows.Forms.DockStyle.Fill;
            level2Label.Location = new System.Drawing.Point(1, 4);
            level2Label.Margin = new System.Windows.Forms.Padding(1);
            level2Label.Name = StringTable.StringTable.GetString2(172830038 ^ 172150058);
            level2Label.Size = new System.Drawing.Size(48, 23);
            level2Label.TabIndex = 35;
            level2Label.Text = StringTable.StringTable.GetString2(1614549262 ^ 1614008022);
            level2Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            closeButton.Dock = System.Windows.Forms.DockStyle.Top;
            closeButton.Image = global::TelnoVik.Properties.Resources.Report_48;
            closeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            closeButton.Location = new System.Drawing.Point(0, 0);
            closeButton.Name = StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337840504);
            closeButton.Size = new System.Drawing.Size(200, 60);
            closeButton.TabIndex = 29;
            closeButton.Text = StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469216199);
            closeButton.UseVisualStyleBackColor = true;
            closeButton.Click += new System.EventHandler(RunReport);
            statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] 
			{
				exportExcelButton,
				exportPdfButton,
				emailButton,
				helpButton
			});
            statusStrip.Location = new System.Drawing.Point(0, 334);
            statusStrip.Name = StringTable.StringTable.GetString2(1297863508 ^ 1297854618);
            statusStrip.ShowItemToolTips = true;
            statusStrip.Size = new System.Drawing.Size(200, 22);
            statusStrip.TabIndex = 28;
            statusStrip.Text = StringTable.StringTable.GetString2(443561907 ^ 443569277);
            exportExcelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            exportExcelButton.Image = global::TelnoVik.Properties.Resources.SelectAll_16;
            exportExcelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            exportExcelButton.Name = StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606224138);
            exportExcelButton.Size = new System.Drawing.Size(23, 20);
            exportExcelButton.ToolTipText = StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156136348);
            exportExcelButton.Click += new System.EventHandler(CheckAllColumns);
            exportPdfButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            exportPdfButton.Image = global::TelnoVik.Properties.Resources.DeselectAll_16;
            exportPdfButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            exportPdfButton.Name = StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469249879);
            exportPdfButton.Size = new System.Drawing.Size(23, 20);
            exportPdfButton.ToolTipText = StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355742216);
            exportPdfButton.Click += new System.EventHandler(UncheckAllColumns);
            emailButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            emailButton.Image = global::TelnoVik.Properties.Resources.SelectDefault_16;
            emailButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            emailButton.Name = StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236975648);
            emailButton.Size = new System.Drawing.Size(23, 20);
            emailButton.ToolTipText = StringTable.StringTable.GetString2(1496851848 ^ 1496902300);
            emailButton.Click += new System.EventHandler(ApplyCustomShow);
            helpButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            helpButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            helpButton.Image = global::TelnoVik.Properties.Resources.Save_16;
            helpButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            helpButton.Name = StringTable.StringTable.GetString2(718239629 ^ 717264759);
            helpButton.Size = new System.Drawing.Size(23, 20);
            helpButton.ToolTipText = StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445342670);
            helpButton.Click += new System.EventHandler(SaveSort);
            reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            reportViewer.Location = new System.Drawing.Point(0, 0);
            reportViewer.MinimumSize = new System.Drawing.Size(20, 20);
            reportViewer.Name = StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438618029);
            reportViewer.Size = new System.Drawing.Size(1166, 356);
            reportViewer.TabIndex = 9;
            filterToolStrip.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485668529), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] 
			{
				applyButton,
				groupingLabel,
				groupingBox,
				searchLabel,
				categoryCombo,
				locationLabel,
				binFilterBox,
				fromDateLabel,
				fromDatePicker,
				toDateLabel,
				toDatePicker,
				sortLabel,
				periodPresetCombo
			});
            filterToolStrip.Location = new System.Drawing.Point(0, 50);
            filterToolStrip.Name = StringTable.StringTable.GetString2(53269270 ^ 52492018);
            filterToolStrip.Size = new System.Drawing.Size(1370, 25);
            filterToolStrip.TabIndex = 11;
            filterToolStrip.Text = StringTable.StringTable.GetString2(-399707475 << 1 ^ -799686466);
            applyButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            applyButton.Image = global::TelnoVik.Properties.Resources.Right_1_16;
            applyButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            applyButton.Name = StringTable.StringTable.GetString2(1080837847 ^ 1080157393);
            applyButton.Size = new System.Drawing.Size(23, 22);
            applyButton.Click += new System.EventHandler(TogglePanelClick);
            groupingLabel.Name = StringTable.StringTable.GetString2(-2104748461 ^ -2103697849);
            groupingLabel.Size = new System.Drawing.Size(63, 22);
            groupingLabel.Text = StringTable.StringTable.GetString2(-157420375 ^ -158198311);
            groupingBox.AccessibleName = StringTable.StringTable.GetString2(-357058059 ^ -358206859);
            groupingBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            groupingBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            groupingBox.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1985665206 ^ 1985665840), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupingBox.Items.AddRange(new object[] 
			{
				StringTable.StringTable.GetString2(-157420375 ^ -158203861),
				StringTable.StringTable.GetString2(1065793432 ^ 1066739120)
			});
            groupingBox.Name = StringTable.StringTable.GetString2(120645507 >> 3 ^ 16092860);
            groupingBox.Size = new System.Drawing.Size(110, 25);
            groupingBox.SelectedIndexChanged += new System.EventHandler(ViewModeChanged);
            searchLabel.Name = StringTable.StringTable.GetString2(~797863334 ^ -797068277);
            searchLabel.Size = new System.Drawing.Size(33, 22);
            searchLabel.Text = StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 227863412);
            categoryCombo.AccessibleName = StringTable.StringTable.GetString2(844478017 << 6 ^ -1787916550);
            categoryCombo.DropDownHeight = 300;
            categoryCombo.DropDownWidth = 150;
            categoryCombo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            categoryCombo.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1080837847 ^ 1080837457), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            categoryCombo.HighlightMatches = false;
            categoryCombo.IntegralHeight = false;
            categoryCombo.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            categoryCombo.Name = StringTable.StringTable.GetString2(-702945589 ^ -703210993);
            categoryCombo.Size = new System.Drawing.Size(110, 25);
            categoryCombo.SelectedIndexChanged += new System.EventHandler(LoadSubCategories);
            locationLabel.Name = StringTable.StringTable.GetString2(-1239388477 ^ -1238341899);
            locationLabel.Size = new System.Drawing.Size(45, 22);
            locationLabel.Text = StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845792189);
            binFilterBox.AccessibleName = StringTable.StringTable.GetString2(1145022130 ^ 1144821332);
            binFilterBox.DropDownHeight = 300;
            binFilterBox.DropDownWidth = 150;
            binFilterBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            binFilterBox.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(650809123 >> 3 ^ 81351266), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            binFilterBox.HighlightMatches = false;
            binFilterBox.IntegralHeight = false;
            binFilterBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            binFilterBox.Name = StringTable.StringTable.GetString2(523185688 ^ 522243284);
            binFilterBox.Size = new System.Drawing.Size(110, 25);
            fromDateLabel.Name = StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236732382);
            fromDateLabel.Size = new System.Drawing.Size(44, 22);
            fromDateLabel.Text = StringTable.StringTable.GetString2(-699391404 ^ -698607444);
            fromDatePicker.AccessibleName = StringTable.StringTable.GetString2(1496851848 ^ 1496583944);
            fromDatePicker.BackColor = System.Drawing.SystemColors.Window;
            fromDatePicker.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            fromDatePicker.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            fromDatePicker.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-357058059 ^ -357057933), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            fromDatePicker.ForeColor = System.Drawing.SystemColors.WindowText;
            fromDatePicker.Name = StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 227850152);
            fromDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
            fromDatePicker.Size = new System.Drawing.Size(100, 22);
            fromDatePicker.UsePersianFormat = true;
            toDateLabel.Name = StringTable.StringTable.GetString2(-1073899485 ^ -1074690165);
            toDateLabel.Size = new System.Drawing.Size(44, 22);
            toDateLabel.Text = StringTable.StringTable.GetString2(690454965 << 6 ^ 1240225358);
            toDatePicker.AccessibleName = StringTable.StringTable.GetString2(1483675461 ^ 1482898897);
            toDatePicker.BackColor = System.Drawing.SystemColors.Window;
            toDatePicker.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            toDatePicker.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            toDatePicker.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838740322), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            toDatePicker.ForeColor = System.Drawing.SystemColors.WindowText;
            toDatePicker.Name = StringTable.StringTable.GetString2(-1749757769 ^ -1749485241);
            toDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
            toDatePicker.Size = new System.Drawing.Size(100, 22);
            toDatePicker.UsePersianFormat = true;
            sortLabel.Name = StringTable.StringTable.GetString2(1314539880 ^ 1314283742);
            sortLabel.Size = new System.Drawing.Size(61, 22);
            sortLabel.Text = StringTable.StringTable.GetString2(1257761383 ^ 1258012771);
            periodPresetCombo.AccessibleName = StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085316485);
            periodPresetCombo.AutoSize = false;
            periodPresetCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            periodPresetCombo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            periodPresetCombo.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-566376396 ^ -566375502), 9F);
            periodPresetCombo.Items.AddRange(new object[] 
			{
				StringTable.StringTable.GetString2(-970542865 ^ -970286351),
				StringTable.StringTable.GetString2(1028852686 + 809886998 ^ 1838471882),
				StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515662366),
				StringTable.StringTable.GetString2(-255096722 + -1468754158 ^ -1723058728),
				StringTable.StringTable.GetString2(1080837847 ^ 1080061115),
				StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045844224),
				StringTable.StringTable.GetString2(-1749757769 ^ -1749485021),
				StringTable.StringTable.GetString2(-844885141 ^ -844613181)
			});
            periodPresetCombo.Name = StringTable.StringTable.GetString2(~797863334 ^ -797067111);
            periodPresetCombo.Size = new System.Drawing.Size(80, 22);
            periodPresetCombo.SelectedIndexChanged += new System.EventHandler(PeriodPresetChanged);
            secondToolStrip.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-295551850 ^ -295551216), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            secondToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] 
			{
				warehouseLabel,
				categoryFilterBox,
				paperSizeLabel,
				personFilterBox,
				customerLabel,
				customerCombo,
				filterModeCombo,
				customerFilterBox2,
				customerFilterBox,
				filterTextBox,
				exitOnlyCheckBox
			});
            secondToolStrip.Location = new System.Drawing.Point(0, 25);
            secondToolStrip.Name = StringTable.StringTable.GetString2(960977845 ^ 961014103);
            secondToolStrip.Size = new System.Drawing.Size(1370, 25);
            secondToolStrip.TabIndex = 9;
            secondToolStrip.Text = StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438065450);
            warehouseLabel.Name = StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 227850062);
            warehouseLabel.Size = new System.Drawing.Size(78, 22);
            warehouseLabel.Text = StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838355460);
            categoryFilterBox.AccessibleName = StringTable.StringTable.GetString2(-1749757769 ^ -1749209081);
            categoryFilterBox.DropDownHeight = 300;
            categoryFilterBox.DropDownWidth = 150;
            categoryFilterBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            categoryFilterBox.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-1500320458 ^ -1500320080), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            categoryFilterBox.HighlightMatches = false;
            categoryFilterBox.IntegralHeight = false;
            categoryFilterBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            categoryFilterBox.Name = StringTable.StringTable.GetString2(-844885141 ^ -844105813);
            categoryFilterBox.Size = new System.Drawing.Size(121, 25);
            categoryFilterBox.SelectedIndexChanged += new System.EventHandler(LoadWarehouses);
            paperSizeLabel.Name = StringTable.StringTable.GetString2(594645269 >> 2 ^ 147873633);
            paperSizeLabel.Size = new System.Drawing.Size(45, 22);
            paperSizeLabel.Text = StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603785816);
            personFilterBox.AccessibleName = StringTable.StringTable.GetString2(594645269 >> 2 ^ 148767217);
            personFilterBox.DropDownHeight = 300;
            personFilterBox.DropDownWidth = 200;
            personFilterBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            personFilterBox.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275773439), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            personFilterBox.HighlightMatches = false;
            personFilterBox.IntegralHeight = false;
            personFilterBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            personFilterBox.Name = StringTable.StringTable.GetString2(1984767224 ^ 1984011362);
            personFilterBox.Size = new System.Drawing.Size(200, 25);
            customerLabel.Name = StringTable.StringTable.GetString2(-1239388477 ^ -1238397733);
            customerLabel.Size = new System.Drawing.Size(29, 22);
            customerLabel.Text = StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577940709);
            customerCombo.AccessibleName = StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163619714);
            customerCombo.DropDownWidth = 150;
            customerCombo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            customerCombo.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039021719), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            customerCombo.HighlightMatches = false;
            customerCombo.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            customerCombo.Name = StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572288223);
            customerCombo.Size = new System.Drawing.Size(110, 25);
            filterModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            filterModeCombo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            filterModeCombo.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046116358), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            filterModeCombo.Items.AddRange(new object[] 
			{
				StringTable.StringTable.GetString2(-1747812338 ^ -1747035034),
				StringTable.StringTable.GetString2(-1843518062 ^ -1844237014),
				StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038882321)
			});
            filterModeCombo.Name = StringTable.StringTable.GetString2(-970542865 ^ -970370105);
            filterModeCombo.Size = new System.Drawing.Size(100, 25);
            filterModeCombo.SelectedIndexChanged += new System.EventHandler(FilterModeChanged);
            customerFilterBox2.AccessibleName = StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201239679);
            customerFilterBox2.DropDownHeight = 300;
            customerFilterBox2.DropDownWidth = 300;
            customerFilterBox2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            customerFilterBox2.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-844885141 ^ -844885779), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            customerFilterBox2.HighlightMatches = false;
            customerFilterBox2.IntegralHeight = false;
            customerFilterBox2.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            customerFilterBox2.Name = StringTable.StringTable.GetString2(-1006833710 ^ -1006858640);
            customerFilterBox2.Size = new System.Drawing.Size(200, 25);
            customerFilterBox.DropDownHeight = 300;
            customerFilterBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            customerFilterBox.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469256423), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            customerFilterBox.HighlightMatches = false;
            customerFilterBox.IntegralHeight = false;
            customerFilterBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            customerFilterBox.Name = StringTable.StringTable.GetString2(-1239388477 ^ -1238536501);
            customerFilterBox.Size = new System.Drawing.Size(200, 25);
            customerFilterBox.Visible = false;
            filterTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            filterTextBox.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1139403553 ^ 1139402919), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            filterTextBox.Name = StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723072306);
            filterTextBox.Size = new System.Drawing.Size(200, 25);
            filterTextBox.Visible = false;
            exitOnlyCheckBox.BackColor = System.Drawing.Color.Transparent;
            exitOnlyCheckBox.Checked = false;
            exitOnlyCheckBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            exitOnlyCheckBox.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-1239388477 ^ -1239388859), 9F);
            exitOnlyCheckBox.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            exitOnlyCheckBox.Name = StringTable.StringTable.GetString2(~1362406075 ^ -1361248116);
            exitOnlyCheckBox.Size = new System.Drawing.Size(90, 22);
            exitOnlyCheckBox.Text = StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 239974940);
            mainToolStrip.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604022096), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] 
			{
				refreshButton,
				zoomInButton,
				exportButton,
				toolbarSeparator,
				outputModeCombo,
				printButton,
				previewButton,
				pageSetupButton,
				toggleToolbarsButton
			});
            mainToolStrip.Location = new System.Drawing.Point(0, 0);
            mainToolStrip.Name = StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110682452);
            mainToolStrip.Size = new System.Drawing.Size(1370, 25);
            mainToolStrip.TabIndex = 7;
            mainToolStrip.Text = StringTable.StringTable.GetString2(-625316183 ^ -625287491);
            refreshButton.Image = global::TelnoVik.Properties.Resources.Print_16;
            refreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            refreshButton.Name = StringTable.StringTable.GetString2(172830038 ^ 172094644);
            refreshButton.Size = new System.Drawing.Size(49, 22);
            refreshButton.Text = StringTable.StringTable.GetString2(~1478348767 ^ -1477540206);
            refreshButton.ToolTipText = StringTable.StringTable.GetString2(783123034 ^ 782316774);
            refreshButton.Click += new System.EventHandler(ShowPrint);
            zoomInButton.Image = global::TelnoVik.Properties.Resources.PrintPreview_16;
            zoomInButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            zoomInButton.Name = StringTable.StringTable.GetString2(844478017 << 6 ^ -1788472968);
            zoomInButton.Size = new System.Drawing.Size(87, 22);
            zoomInButton.Text = StringTable.StringTable.GetString2(1257761383 ^ 1257975913);
            zoomInButton.ToolTipText = StringTable.StringTable.GetString2(-970542865 ^ -970298677);
            zoomInButton.Click += new System.EventHandler(ShowPrintPreview);
            exportButton.Image = global::TelnoVik.Properties.Resources.PrintSetup_16;
            exportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            exportButton.Name = StringTable.StringTable.GetString2(-699391404 ^ -698637504);
            exportButton.Size = new System.Drawing.Size(101, 22);
            exportButton.Text = StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085308047);
            exportButton.Click += new System.EventHandler(ShowPageSetup);
            toolbarSeparator.Name = StringTable.StringTable.GetString2(-970542865 ^ -970288357);
            toolbarSeparator.Size = new System.Drawing.Size(6, 25);
            outputModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            outputModeCombo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            outputModeCombo.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1573173967 ^ 1573173577), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            outputModeCombo.Items.AddRange(new object[] 
			{
				StringTable.StringTable.GetString2(1663592410 ^ 1663583212),
				StringTable.StringTable.GetString2(206248768 ^ 206257598)
			});
            outputModeCombo.Name = StringTable.StringTable.GetString2(-426321768 ^ -426114320);
            outputModeCombo.Size = new System.Drawing.Size(75, 25);
            printButton.Image = global::TelnoVik.Properties.Resources.Report_16;
            printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            printButton.Name = StringTable.StringTable.GetString2(1496851848 ^ 1496556920);
            printButton.Size = new System.Drawing.Size(60, 22);
            printButton.Text = StringTable.StringTable.GetString2(1257761383 ^ 1258016973);
            printButton.ToolTipText = StringTable.StringTable.GetString2(-699391404 ^ -698367890);
            printButton.Click += new System.EventHandler(RunReport);
            previewButton.Image = global::TelnoVik.Properties.Resources.Excel_16;
            previewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            previewButton.Name = StringTable.StringTable.GetString2(1065793432 ^ 1066219204);
            previewButton.Size = new System.Drawing.Size(102, 22);
            previewButton.Text = StringTable.StringTable.GetString2(1133865176 ^ 1134201474);
            previewButton.ToolTipText = StringTable.StringTable.GetString2(740378338 ^ 741254298);
            previewButton.Click += new System.EventHandler(ExportExcelClick);
            pageSetupButton.Image = global::TelnoVik.Properties.Resources.Pdf_16;
            pageSetupButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            pageSetupButton.Name = StringTable.StringTable.GetString2(508958356 << 6 ^ -1785846122);
            pageSetupButton.Size = new System.Drawing.Size(92, 22);
            pageSetupButton.Text = StringTable.StringTable.GetString2(740378338 ^ 741186674);
            pageSetupButton.ToolTipText = StringTable.StringTable.GetString2(1243953438 ^ 1244259250);
            pageSetupButton.Click += new System.EventHandler(ExportPdfClick);
            toggleToolbarsButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toggleToolbarsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toggleToolbarsButton.Image = global::TelnoVik.Properties.Resources.up_1_16;
            toggleToolbarsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toggleToolbarsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            toggleToolbarsButton.Name = StringTable.StringTable.GetString2(-1073899485 ^ -1074388401);
            toggleToolbarsButton.Size = new System.Drawing.Size(23, 22);
            toggleToolbarsButton.Click += new System.EventHandler(ToggleToolbars);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1370, 431);
            Controls.Add(contentSplitter);
            Controls.Add(filterToolStrip);
            Controls.Add(secondToolStrip);
            Controls.Add(mainToolStrip);
            Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.StringTable.GetString2(120645507 >> 3 ^ 15122016))));
            KeyPreview = true;
            Name = StringTable.StringTable.GetString2(1542543350 << 1 ^ -1208681962);
            Text = StringTable.StringTable.GetString2(172830038 ^ 172887008);
            Load += new System.EventHandler(ResetFilters);
            KeyDown += new System.Windows.Forms.KeyEventHandler(HandleShortcuts);
            contentSplitter.Panel1.ResumeLayout(false);
            contentSplitter.Panel1.PerformLayout();
            contentSplitter.Panel2.ResumeLayout(false);
            contentSplitter.ResumeLayout(false);
            columnsGroup.ResumeLayout(false);
            columnsGroup.PerformLayout();
            detailLayout.ResumeLayout(false);
            detailLayout.PerformLayout();
            optionsGroup.ResumeLayout(false);
            optionsGroup.PerformLayout();
            summaryLayout.ResumeLayout(false);
            summaryLayout.PerformLayout();
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            filterToolStrip.ResumeLayout(false);
            filterToolStrip.PerformLayout();
            secondToolStrip.ResumeLayout(false);
            secondToolStrip.PerformLayout();
            mainToolStrip.ResumeLayout(false);
            mainToolStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
