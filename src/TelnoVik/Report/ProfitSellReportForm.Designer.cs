namespace TelnoVik.Report {
    using System;

    public partial class ProfitSellReportForm : ValdaLor.Forms.LocalForm {
        /// <summary>
        ///Clean up any resources being used.
        ///</summary>
        ///<param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfitSellReportForm));
            this.PrintSetupButton = new System.Windows.Forms.ToolStripButton();
            this.PrintPreviewButton = new System.Windows.Forms.ToolStripButton();
            this.PrintButton = new System.Windows.Forms.ToolStripButton();
            this.ReportsToolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.PaperSizeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.CreateButton = new System.Windows.Forms.ToolStripButton();
            this.ExportExcelButton = new System.Windows.Forms.ToolStripButton();
            this.ExportPdfButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshButton = new System.Windows.Forms.ToolStripButton();
            this.ExcelSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.ToolStripSelect = new System.Windows.Forms.ToolStrip();
            this.expandSelectComponent = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.filterComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.useForSearchCheckBox = new ValdaLor.Controls.ToolStripCheckBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.selectDateNameToolStrip = new System.Windows.Forms.ToolStripLabel();
            this.startDateToolEnDaTi = new ValdaLor.ToolStripEasyDateTime();
            this.selectDateToolStrip = new System.Windows.Forms.ToolStripLabel();
            this.FinalDateToolEnDaTi = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.selectDateComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.DetailSplitContainer = new System.Windows.Forms.SplitContainer();
            this.ColumnsCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.exportReportButton = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.CheckAllToolStrip = new System.Windows.Forms.ToolStripButton();
            this.UnCheckAllToolStrip = new System.Windows.Forms.ToolStripButton();
            this.ResetColumnsToolStrip = new System.Windows.Forms.ToolStripButton();
            this.ReportsWebBrowser = new System.Windows.Forms.WebBrowser();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.GroupingGroupBox = new System.Windows.Forms.GroupBox();
            this.groupColumnTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.userDefault1ToolStrip = new System.Windows.Forms.Button();
            this.group1ComboBox = new System.Windows.Forms.ComboBox();
            this.group2ComboBox = new System.Windows.Forms.ComboBox();
            this.userDefault2ToolStrip = new System.Windows.Forms.Button();
            this.level1Label = new System.Windows.Forms.Label();
            this.level2Label = new System.Windows.Forms.Label();
            this.Toolstrip1 = new System.Windows.Forms.ToolStripButton();
            this.ReportsToolStrip.SuspendLayout();
            this.ToolStripSelect.SuspendLayout();
            this.DetailSplitContainer.Panel1.SuspendLayout();
            this.DetailSplitContainer.Panel2.SuspendLayout();
            this.DetailSplitContainer.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.GroupingGroupBox.SuspendLayout();
            this.groupColumnTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PrintSetupButton
            // 
            this.PrintSetupButton.Image = global::TelnoVik.Properties.Resources.PrintSetup_16;
            this.PrintSetupButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintSetupButton.Name = "PrintSetupButton";
            this.PrintSetupButton.Size = new System.Drawing.Size(101, 22);
            this.PrintSetupButton.Text = "تنظیمات پرینتر";
            this.PrintSetupButton.Click += new System.EventHandler(this.PrintSetupButton_Click);
            // 
            // PrintPreviewButton
            // 
            this.PrintPreviewButton.Image = global::TelnoVik.Properties.Resources.PrintPreview_16;
            this.PrintPreviewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintPreviewButton.Name = "PrintPreviewButton";
            this.PrintPreviewButton.Size = new System.Drawing.Size(87, 22);
            this.PrintPreviewButton.Text = "پیش نمایش";
            this.PrintPreviewButton.ToolTipText = "پیش نمایش چاپ";
            this.PrintPreviewButton.Click += new System.EventHandler(this.PrintPreviewButton_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.Image = global::TelnoVik.Properties.Resources.Print_16;
            this.PrintButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(49, 22);
            this.PrintButton.Text = "چاپ";
            this.PrintButton.ToolTipText = "چاپ گزارش";
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // ReportsToolStrip
            // 
            this.ReportsToolStrip.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReportsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintButton,
            this.PrintPreviewButton,
            this.PrintSetupButton,
            this.toolStripSeparator3,
            this.PaperSizeComboBox,
            this.CreateButton,
            this.ExportExcelButton,
            this.ExportPdfButton,
            this.RefreshButton});
            this.ReportsToolStrip.Location = new System.Drawing.Point(0, 0);
            this.ReportsToolStrip.Name = "ReportsToolStrip";
            this.ReportsToolStrip.Size = new System.Drawing.Size(1170, 25);
            this.ReportsToolStrip.TabIndex = 7;
            this.ReportsToolStrip.Text = "toolStrip1";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // PaperSizeComboBox
            // 
            this.PaperSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaperSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.PaperSizeComboBox.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PaperSizeComboBox.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.PaperSizeComboBox.Name = "PaperSizeComboBox";
            this.PaperSizeComboBox.Size = new System.Drawing.Size(75, 25);
            // 
            // CreateButton
            // 
            this.CreateButton.Image = global::TelnoVik.Properties.Resources.Report_16;
            this.CreateButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CreateButton.Name = "CreateButton";
            this.CreateButton.Size = new System.Drawing.Size(60, 22);
            this.CreateButton.Text = "ایجاد";
            this.CreateButton.ToolTipText = "ایجاد گزارش اکسل";
            this.CreateButton.Click += new System.EventHandler(this.FilterButton_Click);
            // 
            // ExportExcelButton
            // 
            this.ExportExcelButton.Image = global::TelnoVik.Properties.Resources.Excel_16;
            this.ExportExcelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExportExcelButton.Name = "ExportExcelButton";
            this.ExportExcelButton.Size = new System.Drawing.Size(102, 22);
            this.ExportExcelButton.Text = "خروجی اکسل";
            this.ExportExcelButton.ToolTipText = "خروجی اکسل";
            this.ExportExcelButton.Click += new System.EventHandler(this.ExportExcelButton_Click);
            // 
            // ExportPdfButton
            // 
            this.ExportPdfButton.Image = global::TelnoVik.Properties.Resources.Pdf_16;
            this.ExportPdfButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExportPdfButton.Name = "ExportPdfButton";
            this.ExportPdfButton.Size = new System.Drawing.Size(92, 22);
            this.ExportPdfButton.Text = "خروجی Pdf";
            this.ExportPdfButton.ToolTipText = "خروجی Pdf";
            this.ExportPdfButton.Click += new System.EventHandler(this.ExportPdfButton_Click);
            // 
            // RefreshButton
            // 
            this.RefreshButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.RefreshButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshButton.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.RefreshButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.RefreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new System.Drawing.Size(23, 22);
            this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // ExcelSaveFileDialog
            // 
            this.ExcelSaveFileDialog.FileName = "Report";
            this.ExcelSaveFileDialog.Filter = "Excel File|*.xls";
            // 
            // ToolStripSelect
            // 
            this.ToolStripSelect.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolStripSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.expandSelectComponent,
            this.toolStripLabel2,
            this.filterComboBox,
            this.useForSearchCheckBox,
            this.toolStripSeparator5,
            this.selectDateNameToolStrip,
            this.startDateToolEnDaTi,
            this.selectDateToolStrip,
            this.FinalDateToolEnDaTi,
            this.toolStripLabel1,
            this.selectDateComboBox});
            this.ToolStripSelect.Location = new System.Drawing.Point(0, 25);
            this.ToolStripSelect.Name = "ToolStripSelect";
            this.ToolStripSelect.Size = new System.Drawing.Size(1170, 25);
            this.ToolStripSelect.TabIndex = 10;
            this.ToolStripSelect.Text = "toolStrip1";
            // 
            // expandSelectComponent
            // 
            this.expandSelectComponent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.expandSelectComponent.Image = global::TelnoVik.Properties.Resources.Right_1_16;
            this.expandSelectComponent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.expandSelectComponent.Name = "expandSelectComponent";
            this.expandSelectComponent.Size = new System.Drawing.Size(23, 22);
            this.expandSelectComponent.Click += new System.EventHandler(this.expandSelectComponent_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(78, 22);
            this.toolStripLabel2.Text = "گزارش روی:";
            // 
            // filterComboBox
            // 
            this.filterComboBox.AutoSize = false;
            this.filterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.filterComboBox.Font = new System.Drawing.Font("B Yekan", 9F);
            this.filterComboBox.Items.AddRange(new object[] {
            "صورتحساب تفضیلی",
            "صورتحساب اجمالی"});
            this.filterComboBox.Name = "filterComboBox";
            this.filterComboBox.Size = new System.Drawing.Size(130, 22);
            this.filterComboBox.SelectedIndexChanged += new System.EventHandler(this.FilterComboBox_SelectedIndexChanged);
            // 
            // useForSearchCheckBox
            // 
            this.useForSearchCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.useForSearchCheckBox.Checked = true;
            this.useForSearchCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.useForSearchCheckBox.Font = new System.Drawing.Font("B Yekan", 9F);
            this.useForSearchCheckBox.Name = "useForSearchCheckBox";
            this.useForSearchCheckBox.Size = new System.Drawing.Size(83, 22);
            this.useForSearchCheckBox.Text = "فقط از انتخاب:";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // selectDateNameToolStrip
            // 
            this.selectDateNameToolStrip.Name = "selectDateNameToolStrip";
            this.selectDateNameToolStrip.Size = new System.Drawing.Size(168, 22);
            this.selectDateNameToolStrip.Text = "فقط در بازه ی زمانی روبرو:";
            // 
            // startDateToolEnDaTi
            // 
            this.startDateToolEnDaTi.BackColor = System.Drawing.SystemColors.Window;
            this.startDateToolEnDaTi.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.startDateToolEnDaTi.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.startDateToolEnDaTi.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.startDateToolEnDaTi.ForeColor = System.Drawing.SystemColors.WindowText;
            this.startDateToolEnDaTi.Name = "startDateToolEnDaTi";
            this.startDateToolEnDaTi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.startDateToolEnDaTi.Size = new System.Drawing.Size(100, 22);
            this.startDateToolEnDaTi.UsePersianFormat = true;
            // 
            // selectDateToolStrip
            // 
            this.selectDateToolStrip.Name = "selectDateToolStrip";
            this.selectDateToolStrip.Size = new System.Drawing.Size(44, 22);
            this.selectDateToolStrip.Text = "تا تاریخ";
            // 
            // FinalDateToolEnDaTi
            // 
            this.FinalDateToolEnDaTi.BackColor = System.Drawing.SystemColors.Window;
            this.FinalDateToolEnDaTi.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FinalDateToolEnDaTi.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.FinalDateToolEnDaTi.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FinalDateToolEnDaTi.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FinalDateToolEnDaTi.Name = "FinalDateToolEnDaTi";
            this.FinalDateToolEnDaTi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.FinalDateToolEnDaTi.Size = new System.Drawing.Size(100, 22);
            this.FinalDateToolEnDaTi.UsePersianFormat = true;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(61, 22);
            this.toolStripLabel1.Text = "بازه ی زمانی";
            // 
            // selectDateComboBox
            // 
            this.selectDateComboBox.AutoSize = false;
            this.selectDateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selectDateComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.selectDateComboBox.Font = new System.Drawing.Font("B Yekan", 9F);
            this.selectDateComboBox.Items.AddRange(new object[] {
            "امروز",
            "شنبه",
            "یکشنبه",
            "دوشنبه",
            "سه شنبه",
            "چهارشنبه",
            "پنج شنبه",
            "جمعه"});
            this.selectDateComboBox.Name = "selectDateComboBox";
            this.selectDateComboBox.Size = new System.Drawing.Size(80, 22);
            this.selectDateComboBox.SelectedIndexChanged += new System.EventHandler(this.SelectDateComboBox_SelectedIndexChanged);
            // 
            // DetailSplitContainer
            // 
            this.DetailSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailSplitContainer.Location = new System.Drawing.Point(0, 50);
            this.DetailSplitContainer.Name = "DetailSplitContainer";
            // 
            // DetailSplitContainer.Panel1
            // 
            this.DetailSplitContainer.Panel1.Controls.Add(this.ColumnsCheckedListBox);
            this.DetailSplitContainer.Panel1.Controls.Add(this.GroupingGroupBox);
            this.DetailSplitContainer.Panel1.Controls.Add(this.exportReportButton);
            this.DetailSplitContainer.Panel1.Controls.Add(this.statusStrip1);
            this.DetailSplitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // DetailSplitContainer.Panel2
            // 
            this.DetailSplitContainer.Panel2.Controls.Add(this.ReportsWebBrowser);
            this.DetailSplitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DetailSplitContainer.Size = new System.Drawing.Size(1170, 350);
            this.DetailSplitContainer.SplitterDistance = 192;
            this.DetailSplitContainer.TabIndex = 14;
            // 
            // ColumnsCheckedListBox
            // 
            this.ColumnsCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ColumnsCheckedListBox.FormattingEnabled = true;
            this.ColumnsCheckedListBox.Items.AddRange(new object[] {
            "روز",
            "از تاریخ",
            "تا تاریخ",
            "تعداد فاکتور",
            "سریال قبل",
            "سریال بعد",
            "بدهی قبلی",
            "جمع فروش",
            "جمع سود",
            "جمع هزینه",
            "مبالغ خرج شده",
            "تعداد چک"});
            this.ColumnsCheckedListBox.Location = new System.Drawing.Point(0, 171);
            this.ColumnsCheckedListBox.Name = "ColumnsCheckedListBox";
            this.ColumnsCheckedListBox.Size = new System.Drawing.Size(192, 157);
            this.ColumnsCheckedListBox.TabIndex = 14;
            // 
            // exportReportButton
            // 
            this.exportReportButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.exportReportButton.Image = global::TelnoVik.Properties.Resources.Report_48;
            this.exportReportButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exportReportButton.Location = new System.Drawing.Point(0, 0);
            this.exportReportButton.Name = "exportReportButton";
            this.exportReportButton.Size = new System.Drawing.Size(192, 60);
            this.exportReportButton.TabIndex = 27;
            this.exportReportButton.Text = "ایجاد گزارش";
            this.exportReportButton.UseVisualStyleBackColor = true;
            this.exportReportButton.Click += new System.EventHandler(this.FilterButton_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CheckAllToolStrip,
            this.UnCheckAllToolStrip,
            this.ResetColumnsToolStrip,
            this.Toolstrip1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 328);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(192, 22);
            this.statusStrip1.TabIndex = 21;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // CheckAllToolStrip
            // 
            this.CheckAllToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CheckAllToolStrip.Image = global::TelnoVik.Properties.Resources.SelectAll_16;
            this.CheckAllToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CheckAllToolStrip.Name = "CheckAllToolStrip";
            this.CheckAllToolStrip.Size = new System.Drawing.Size(23, 20);
            this.CheckAllToolStrip.ToolTipText = "انتخاب همه";
            this.CheckAllToolStrip.Click += new System.EventHandler(this.CheckAllToolStrip_Click);
            // 
            // UnCheckAllToolStrip
            // 
            this.UnCheckAllToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UnCheckAllToolStrip.Image = global::TelnoVik.Properties.Resources.DeselectAll_16;
            this.UnCheckAllToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UnCheckAllToolStrip.Name = "UnCheckAllToolStrip";
            this.UnCheckAllToolStrip.Size = new System.Drawing.Size(23, 20);
            this.UnCheckAllToolStrip.ToolTipText = "عدم انتخاب";
            this.UnCheckAllToolStrip.Click += new System.EventHandler(this.UnCheckAllToolStrip_Click);
            // 
            // ResetColumnsToolStrip
            // 
            this.ResetColumnsToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ResetColumnsToolStrip.Image = global::TelnoVik.Properties.Resources.SelectDefault_16;
            this.ResetColumnsToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ResetColumnsToolStrip.Name = "ResetColumnsToolStrip";
            this.ResetColumnsToolStrip.Size = new System.Drawing.Size(23, 20);
            this.ResetColumnsToolStrip.ToolTipText = "بازگشت به حالت اولیه ";
            this.ResetColumnsToolStrip.Click += new System.EventHandler(this.ResetColumnsToolStrip_Click);
            // 
            // ReportsWebBrowser
            // 
            this.ReportsWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportsWebBrowser.Location = new System.Drawing.Point(0, 0);
            this.ReportsWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.ReportsWebBrowser.Name = "ReportsWebBrowser";
            this.ReportsWebBrowser.Size = new System.Drawing.Size(974, 350);
            this.ReportsWebBrowser.TabIndex = 9;
            // 
            // GroupingGroupBox
            // 
            this.GroupingGroupBox.AutoSize = true;
            this.GroupingGroupBox.Controls.Add(this.groupColumnTableLayoutPanel);
            this.GroupingGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupingGroupBox.Location = new System.Drawing.Point(0, 60);
            this.GroupingGroupBox.Name = "GroupingGroupBox";
            this.GroupingGroupBox.Size = new System.Drawing.Size(192, 111);
            this.GroupingGroupBox.TabIndex = 36;
            this.GroupingGroupBox.TabStop = false;
            this.GroupingGroupBox.Text = "گروه بندی";
            // 
            // groupColumnTableLayoutPanel
            // 
            this.groupColumnTableLayoutPanel.AutoSize = true;
            this.groupColumnTableLayoutPanel.ColumnCount = 2;
            this.groupColumnTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.groupColumnTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.groupColumnTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.groupColumnTableLayoutPanel.Controls.Add(this.userDefault1ToolStrip, 1, 2);
            this.groupColumnTableLayoutPanel.Controls.Add(this.group1ComboBox, 0, 1);
            this.groupColumnTableLayoutPanel.Controls.Add(this.group2ComboBox, 0, 2);
            this.groupColumnTableLayoutPanel.Controls.Add(this.userDefault2ToolStrip, 1, 1);
            this.groupColumnTableLayoutPanel.Controls.Add(this.level1Label, 0, 0);
            this.groupColumnTableLayoutPanel.Controls.Add(this.level2Label, 1, 0);
            this.groupColumnTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupColumnTableLayoutPanel.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupColumnTableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.groupColumnTableLayoutPanel.Margin = new System.Windows.Forms.Padding(1);
            this.groupColumnTableLayoutPanel.Name = "groupColumnTableLayoutPanel";
            this.groupColumnTableLayoutPanel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.groupColumnTableLayoutPanel.RowCount = 3;
            this.groupColumnTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.groupColumnTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.groupColumnTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.groupColumnTableLayoutPanel.Size = new System.Drawing.Size(186, 91);
            this.groupColumnTableLayoutPanel.TabIndex = 23;
            // 
            // userDefault1ToolStrip
            // 
            this.userDefault1ToolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userDefault1ToolStrip.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.userDefault1ToolStrip.Location = new System.Drawing.Point(1, 59);
            this.userDefault1ToolStrip.Margin = new System.Windows.Forms.Padding(1);
            this.userDefault1ToolStrip.Name = "userDefault1ToolStrip";
            this.userDefault1ToolStrip.Size = new System.Drawing.Size(48, 28);
            this.userDefault1ToolStrip.TabIndex = 32;
            this.userDefault1ToolStrip.UseVisualStyleBackColor = true;
            this.userDefault1ToolStrip.Click += new System.EventHandler(this.Level2Button_Click);
            // 
            // group1ComboBox
            // 
            this.group1ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group1ComboBox.DropDownHeight = 300;
            this.group1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.group1ComboBox.DropDownWidth = 142;
            this.group1ComboBox.FormattingEnabled = true;
            this.group1ComboBox.IntegralHeight = false;
            this.group1ComboBox.Location = new System.Drawing.Point(51, 29);
            this.group1ComboBox.Margin = new System.Windows.Forms.Padding(1);
            this.group1ComboBox.Name = "group1ComboBox";
            this.group1ComboBox.Size = new System.Drawing.Size(134, 22);
            this.group1ComboBox.TabIndex = 30;
            // 
            // group2ComboBox
            // 
            this.group2ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group2ComboBox.DropDownHeight = 300;
            this.group2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.group2ComboBox.FormattingEnabled = true;
            this.group2ComboBox.IntegralHeight = false;
            this.group2ComboBox.Location = new System.Drawing.Point(51, 59);
            this.group2ComboBox.Margin = new System.Windows.Forms.Padding(1);
            this.group2ComboBox.Name = "group2ComboBox";
            this.group2ComboBox.Size = new System.Drawing.Size(134, 22);
            this.group2ComboBox.TabIndex = 29;
            // 
            // userDefault2ToolStrip
            // 
            this.userDefault2ToolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userDefault2ToolStrip.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.userDefault2ToolStrip.Location = new System.Drawing.Point(1, 29);
            this.userDefault2ToolStrip.Margin = new System.Windows.Forms.Padding(1);
            this.userDefault2ToolStrip.Name = "userDefault2ToolStrip";
            this.userDefault2ToolStrip.Size = new System.Drawing.Size(48, 28);
            this.userDefault2ToolStrip.TabIndex = 31;
            this.userDefault2ToolStrip.UseVisualStyleBackColor = true;
            this.userDefault2ToolStrip.Click += new System.EventHandler(this.Level1Button_Click);
            // 
            // level1Label
            // 
            this.level1Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.level1Label.Location = new System.Drawing.Point(53, 3);
            this.level1Label.Name = "level1Label";
            this.level1Label.Size = new System.Drawing.Size(130, 25);
            this.level1Label.TabIndex = 34;
            this.level1Label.Text = "گروه بندی اول";
            this.level1Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // level2Label
            // 
            this.level2Label.AutoSize = true;
            this.level2Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.level2Label.Location = new System.Drawing.Point(1, 4);
            this.level2Label.Margin = new System.Windows.Forms.Padding(1);
            this.level2Label.Name = "level2Label";
            this.level2Label.Size = new System.Drawing.Size(48, 23);
            this.level2Label.TabIndex = 35;
            this.level2Label.Text = "ترتیب";
            this.level2Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Toolstrip1
            // 
            this.Toolstrip1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Toolstrip1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Toolstrip1.Image = global::TelnoVik.Properties.Resources.Save_16;
            this.Toolstrip1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Toolstrip1.Name = "Toolstrip1";
            this.Toolstrip1.Size = new System.Drawing.Size(23, 20);
            this.Toolstrip1.ToolTipText = "ذخیره به عنوان حالت پیش فرض";
            this.Toolstrip1.Click += new System.EventHandler(this.userDefaultToolStrip_Click);
            // 
            // ProfitSellReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1170, 400);
            this.Controls.Add(this.DetailSplitContainer);
            this.Controls.Add(this.ToolStripSelect);
            this.Controls.Add(this.ReportsToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ProfitSellReportForm";
            this.Text = "گزارش های سود و فروش";
            this.Load += new System.EventHandler(this.ProfitSellReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProfitSellReportForm_KeyDown);
            this.ReportsToolStrip.ResumeLayout(false);
            this.ReportsToolStrip.PerformLayout();
            this.ToolStripSelect.ResumeLayout(false);
            this.ToolStripSelect.PerformLayout();
            this.DetailSplitContainer.Panel1.ResumeLayout(false);
            this.DetailSplitContainer.Panel1.PerformLayout();
            this.DetailSplitContainer.Panel2.ResumeLayout(false);
            this.DetailSplitContainer.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.GroupingGroupBox.ResumeLayout(false);
            this.GroupingGroupBox.PerformLayout();
            this.groupColumnTableLayoutPanel.ResumeLayout(false);
            this.groupColumnTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton PrintSetupButton;
        private System.Windows.Forms.ToolStripButton PrintPreviewButton;
        private System.Windows.Forms.ToolStripButton PrintButton;
        private System.Windows.Forms.ToolStrip ReportsToolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripComboBox PaperSizeComboBox;
        private System.Windows.Forms.ToolStripButton ExportExcelButton;
        private System.Windows.Forms.SaveFileDialog ExcelSaveFileDialog;
        private System.Windows.Forms.ToolStripButton ExportPdfButton;
        private System.Windows.Forms.ToolStrip ToolStripSelect;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox filterComboBox;
        private System.Windows.Forms.SplitContainer DetailSplitContainer;
        private System.Windows.Forms.WebBrowser ReportsWebBrowser;
        private ValdaLor.ToolStripEasyDateTime startDateToolEnDaTi;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton ResetColumnsToolStrip;
        protected bool Level1Ascending { 
            get => level1Ascending;
            set {
                level1Ascending = value;
                userDefault2ToolStrip.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                ToolTip1.SetToolTip(this.userDefault2ToolStrip, value ? "صعودی" : "نزولی");
            }
        }

        protected bool Level2Ascending {
            get => level2Ascending;
            set {
                level2Ascending = value;
                userDefault1ToolStrip.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                ToolTip1.SetToolTip(this.userDefault1ToolStrip, value ? "صعودی" : "نزولی");
            }
        }

        private System.Windows.Forms.ToolStripButton RefreshButton;
        private System.Windows.Forms.Button exportReportButton;
        private ValdaLor.Controls.ToolStripCheckBox useForSearchCheckBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel selectDateNameToolStrip;
        private System.Windows.Forms.ToolStripLabel selectDateToolStrip;
        private ValdaLor.ToolStripEasyDateTime FinalDateToolEnDaTi;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox selectDateComboBox;
        private System.Windows.Forms.ToolTip ToolTip1;
        private System.Windows.Forms.ToolStripButton CreateButton;
        private System.Windows.Forms.ToolStripButton expandSelectComponent;
        private System.Windows.Forms.CheckedListBox ColumnsCheckedListBox;
        private System.Windows.Forms.ToolStripButton CheckAllToolStrip;
        private System.Windows.Forms.ToolStripButton UnCheckAllToolStrip;
        private System.Windows.Forms.GroupBox GroupingGroupBox;
        private System.Windows.Forms.TableLayoutPanel groupColumnTableLayoutPanel;
        private System.Windows.Forms.Button userDefault1ToolStrip;
        private System.Windows.Forms.ComboBox group1ComboBox;
        private System.Windows.Forms.ComboBox group2ComboBox;
        private System.Windows.Forms.Button userDefault2ToolStrip;
        private System.Windows.Forms.Label level1Label;
        private System.Windows.Forms.Label level2Label;
        private System.Windows.Forms.ToolStripButton Toolstrip1;
    }
}
