using Strings = StringTable.StringTable;

namespace TelnoVik.Report
{
    partial class FinancialReportForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinancialReportForm));
            this.PageSetupBtn = new System.Windows.Forms.ToolStripButton();
            this.PrintPreviewBtn = new System.Windows.Forms.ToolStripButton();
            this.PrintBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.PaperSizeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.CreateReportBtn = new System.Windows.Forms.ToolStripButton();
            this.ExportExcelBtn = new System.Windows.Forms.ToolStripButton();
            this.ExportPdfBtn = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutBtn = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.orderGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.Asc2Btn = new System.Windows.Forms.Button();
            this.Order1 = new System.Windows.Forms.ComboBox();
            this.Order2 = new System.Windows.Forms.ComboBox();
            this.Asc1Btn = new System.Windows.Forms.Button();
            this.orderLabel = new System.Windows.Forms.Label();
            this.directionLabel = new System.Windows.Forms.Label();
            this.accountTypesGroupBox = new System.Windows.Forms.GroupBox();
            this.sortAccsChk10 = new System.Windows.Forms.CheckBox();
            this.sortAccsChk9 = new System.Windows.Forms.CheckBox();
            this.sortAccsChk4 = new System.Windows.Forms.CheckBox();
            this.sortAccsChk8 = new System.Windows.Forms.CheckBox();
            this.sortAccsChk3 = new System.Windows.Forms.CheckBox();
            this.sortAccsChk11 = new System.Windows.Forms.CheckBox();
            this.sortAccsChk13 = new System.Windows.Forms.CheckBox();
            this.sortAccsChk1 = new System.Windows.Forms.CheckBox();
            this.sortAccsChk5 = new System.Windows.Forms.CheckBox();
            this.sortAccsChk7 = new System.Windows.Forms.CheckBox();
            this.sortAccsChk12 = new System.Windows.Forms.CheckBox();
            this.sortAccsChk6 = new System.Windows.Forms.CheckBox();
            this.sortAccsChk2 = new System.Windows.Forms.CheckBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.SelectAllBtn = new System.Windows.Forms.ToolStripButton();
            this.DeselectAllBtn = new System.Windows.Forms.ToolStripButton();
            this.SelectDefaultBtn = new System.Windows.Forms.ToolStripButton();
            this.SaveBtn = new System.Windows.Forms.ToolStripButton();
            this.previewer = new System.Windows.Forms.WebBrowser();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.filterToolStrip = new System.Windows.Forms.ToolStrip();
            this.PanelBtn = new System.Windows.Forms.ToolStripButton();
            this.subjectLabel = new System.Windows.Forms.ToolStripLabel();
            this.SubjectListComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.fromLabel = new System.Windows.Forms.ToolStripLabel();
            this.Time1 = new ValdaLor.ToolStripEasyDateTime();
            this.toLabel = new System.Windows.Forms.ToolStripLabel();
            this.Time2 = new ValdaLor.ToolStripEasyDateTime();
            this.dateOptionLabel = new System.Windows.Forms.ToolStripLabel();
            this.DateOptionComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.EndTimeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.sortToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.orderGroupBox.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.accountTypesGroupBox.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // PageSetupBtn
            // 
            this.PageSetupBtn.Image = global::TelnoVik.Properties.Resources.PrintSetup_16;
            this.PageSetupBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PageSetupBtn.Name = "PageSetupBtn";
            this.PageSetupBtn.Size = new System.Drawing.Size(101, 22);
            this.PageSetupBtn.Text = Strings.GetString2(443561907 ^ 444395007);
            this.PageSetupBtn.Click += new System.EventHandler(this.PageSetupBtn_Click);
            // 
            // PrintPreviewBtn
            // 
            this.PrintPreviewBtn.Image = global::TelnoVik.Properties.Resources.PrintPreview_16;
            this.PrintPreviewBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintPreviewBtn.Name = "PrintPreviewBtn";
            this.PrintPreviewBtn.Size = new System.Drawing.Size(87, 22);
            this.PrintPreviewBtn.Text = Strings.GetString2(-295551850 ^ -294721896);
            this.PrintPreviewBtn.ToolTipText = Strings.GetString2(523185688 ^ 522449980);
            this.PrintPreviewBtn.Click += new System.EventHandler(this.PrintPreviewBtn_Click);
            // 
            // PrintBtn
            // 
            this.PrintBtn.Image = global::TelnoVik.Properties.Resources.Print_16;
            this.PrintBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintBtn.Name = "PrintBtn";
            this.PrintBtn.Size = new System.Drawing.Size(49, 22);
            this.PrintBtn.Text = Strings.GetString2(1751747483 ^ 1751465257);
            this.PrintBtn.ToolTipText = Strings.GetString2(1485183426 ^ 1485483902);
            this.PrintBtn.Click += new System.EventHandler(this.PrintBtn_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font(Strings.GetString2(-699391404 ^ -699391534), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintBtn,
            this.PrintPreviewBtn,
            this.PageSetupBtn,
            this.toolStripSeparator1,
            this.PaperSizeComboBox,
            this.CreateReportBtn,
            this.ExportExcelBtn,
            this.ExportPdfBtn,
            this.tableLayoutBtn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(912, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = Strings.GetString2(-566376396 ^ -566396896);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // PaperSizeComboBox
            // 
            this.PaperSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaperSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.PaperSizeComboBox.Font = new System.Drawing.Font(Strings.GetString2(341681863 ^ 341681473), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PaperSizeComboBox.Items.AddRange(new object[] {
            Strings.GetString2(-2060120776 ^ -2060113650),
            Strings.GetString2(-1960410022 + 1388889195 ^ -571511237)});
            this.PaperSizeComboBox.Name = "PaperSizeComboBox";
            this.PaperSizeComboBox.Size = new System.Drawing.Size(75, 25);
            // 
            // CreateReportBtn
            // 
            this.CreateReportBtn.Image = global::TelnoVik.Properties.Resources.Report_16;
            this.CreateReportBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CreateReportBtn.Name = "CreateReportBtn";
            this.CreateReportBtn.Size = new System.Drawing.Size(60, 22);
            this.CreateReportBtn.Text = Strings.GetString2(-399707475 << 1 ^ -799678480);
            this.CreateReportBtn.ToolTipText = Strings.GetString2(1942778350 ^ 1942197204);
            this.CreateReportBtn.Click += new System.EventHandler(this.CreateReportBtn_Click);
            // 
            // ExportExcelBtn
            // 
            this.ExportExcelBtn.Image = global::TelnoVik.Properties.Resources.Excel_16;
            this.ExportExcelBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExportExcelBtn.Name = "ExportExcelBtn";
            this.ExportExcelBtn.Size = new System.Drawing.Size(102, 22);
            this.ExportExcelBtn.Text = Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2043684755);
            this.ExportExcelBtn.ToolTipText = Strings.GetString2(-399707475 << 1 ^ -799668446);
            this.ExportExcelBtn.Click += new System.EventHandler(this.ExportExcelBtn_Click);
            // 
            // ExportPdfBtn
            // 
            this.ExportPdfBtn.Image = global::TelnoVik.Properties.Resources.Pdf_16;
            this.ExportPdfBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExportPdfBtn.Name = "ExportPdfBtn";
            this.ExportPdfBtn.Size = new System.Drawing.Size(92, 22);
            this.ExportPdfBtn.Text = Strings.GetString2(-151842137 - 1027628168 ^ -1178702705);
            this.ExportPdfBtn.ToolTipText = Strings.GetString2(~-642583602 ^ 641848989);
            this.ExportPdfBtn.Click += new System.EventHandler(this.ExportPdfBtn_Click);
            // 
            // tableLayoutBtn
            // 
            this.tableLayoutBtn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tableLayoutBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tableLayoutBtn.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.tableLayoutBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tableLayoutBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tableLayoutBtn.Name = "tableLayoutBtn";
            this.tableLayoutBtn.Size = new System.Drawing.Size(23, 22);
            this.tableLayoutBtn.Click += new System.EventHandler(this.tableLayoutBtn_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 50);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.checkedListBox1);
            this.splitContainer1.Panel1.Controls.Add(this.orderGroupBox);
            this.splitContainer1.Panel1.Controls.Add(this.accountTypesGroupBox);
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.previewer);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(912, 511);
            this.splitContainer1.SplitterDistance = 250;
            this.splitContainer1.TabIndex = 11;
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
            Strings.GetString2(~1362406075 ^ -1362399976),
            Strings.GetString2(469257057 ^ 469277753),
            Strings.GetString2(1028852686 + 809886998 ^ 1838924118),
            Strings.GetString2(~1362406075 ^ -1361508160),
            Strings.GetString2(-1747812338 ^ -1747811136),
            Strings.GetString2(-484252410 ^ -484312562),
            Strings.GetString2(1028852686 + 809886998 ^ 1838925578),
            Strings.GetString2(-832621652 ^ -832825448),
            Strings.GetString2(~830851839 ^ -830924636),
            Strings.GetString2(-1960410022 + 1388889195 ^ -571707327),
            Strings.GetString2(1757446115 ^ 1758341473)});
            this.checkedListBox1.Location = new System.Drawing.Point(0, 345);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(250, 144);
            this.checkedListBox1.TabIndex = 10;
            // 
            // orderGroupBox
            // 
            this.orderGroupBox.AutoSize = true;
            this.orderGroupBox.Controls.Add(this.tableLayoutPanel3);
            this.orderGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.orderGroupBox.Location = new System.Drawing.Point(0, 234);
            this.orderGroupBox.Name = "orderGroupBox";
            this.orderGroupBox.Size = new System.Drawing.Size(250, 111);
            this.orderGroupBox.TabIndex = 33;
            this.orderGroupBox.TabStop = false;
            this.orderGroupBox.Text = Strings.GetString2(228108386 ^ 228030314);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.Asc2Btn, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.Order1, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.Order2, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.Asc1Btn, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.orderLabel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.directionLabel, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Font = new System.Drawing.Font(Strings.GetString2(-1482147772 - 641397732 ^ -2123544602), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(244, 91);
            this.tableLayoutPanel3.TabIndex = 23;
            // 
            // Asc2Btn
            // 
            this.Asc2Btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Asc2Btn.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.Asc2Btn.Location = new System.Drawing.Point(1, 59);
            this.Asc2Btn.Margin = new System.Windows.Forms.Padding(1);
            this.Asc2Btn.Name = "Asc2Btn";
            this.Asc2Btn.Size = new System.Drawing.Size(48, 28);
            this.Asc2Btn.TabIndex = 32;
            this.Asc2Btn.UseVisualStyleBackColor = true;
            this.Asc2Btn.Click += new System.EventHandler(this.Asc2Btn_Click);
            // 
            // Order1
            // 
            this.Order1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Order1.DropDownHeight = 300;
            this.Order1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Order1.DropDownWidth = 142;
            this.Order1.FormattingEnabled = true;
            this.Order1.IntegralHeight = false;
            this.Order1.Location = new System.Drawing.Point(51, 29);
            this.Order1.Margin = new System.Windows.Forms.Padding(1);
            this.Order1.Name = "Order1";
            this.Order1.Size = new System.Drawing.Size(192, 22);
            this.Order1.TabIndex = 30;
            // 
            // Order2
            // 
            this.Order2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Order2.DropDownHeight = 300;
            this.Order2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Order2.FormattingEnabled = true;
            this.Order2.IntegralHeight = false;
            this.Order2.Location = new System.Drawing.Point(51, 59);
            this.Order2.Margin = new System.Windows.Forms.Padding(1);
            this.Order2.Name = "Order2";
            this.Order2.Size = new System.Drawing.Size(192, 22);
            this.Order2.TabIndex = 29;
            // 
            // Asc1Btn
            // 
            this.Asc1Btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Asc1Btn.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.Asc1Btn.Location = new System.Drawing.Point(1, 29);
            this.Asc1Btn.Margin = new System.Windows.Forms.Padding(1);
            this.Asc1Btn.Name = "Asc1Btn";
            this.Asc1Btn.Size = new System.Drawing.Size(48, 28);
            this.Asc1Btn.TabIndex = 31;
            this.Asc1Btn.UseVisualStyleBackColor = true;
            this.Asc1Btn.Click += new System.EventHandler(this.Asc1Btn_Click);
            // 
            // orderLabel
            // 
            this.orderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderLabel.Location = new System.Drawing.Point(53, 3);
            this.orderLabel.Name = "orderLabel";
            this.orderLabel.Size = new System.Drawing.Size(188, 25);
            this.orderLabel.TabIndex = 34;
            this.orderLabel.Text = Strings.GetString2(~1449846254 ^ -1449474601);
            this.orderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // directionLabel
            // 
            this.directionLabel.AutoSize = true;
            this.directionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.directionLabel.Location = new System.Drawing.Point(1, 4);
            this.directionLabel.Margin = new System.Windows.Forms.Padding(1);
            this.directionLabel.Name = "directionLabel";
            this.directionLabel.Size = new System.Drawing.Size(48, 23);
            this.directionLabel.TabIndex = 35;
            this.directionLabel.Text = Strings.GetString2(-1601749776 ^ -1361259728 ^ 240398360);
            this.directionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // accountTypesGroupBox
            // 
            this.accountTypesGroupBox.Controls.Add(this.sortAccsChk10);
            this.accountTypesGroupBox.Controls.Add(this.sortAccsChk9);
            this.accountTypesGroupBox.Controls.Add(this.sortAccsChk4);
            this.accountTypesGroupBox.Controls.Add(this.sortAccsChk8);
            this.accountTypesGroupBox.Controls.Add(this.sortAccsChk3);
            this.accountTypesGroupBox.Controls.Add(this.sortAccsChk11);
            this.accountTypesGroupBox.Controls.Add(this.sortAccsChk13);
            this.accountTypesGroupBox.Controls.Add(this.sortAccsChk1);
            this.accountTypesGroupBox.Controls.Add(this.sortAccsChk5);
            this.accountTypesGroupBox.Controls.Add(this.sortAccsChk7);
            this.accountTypesGroupBox.Controls.Add(this.sortAccsChk12);
            this.accountTypesGroupBox.Controls.Add(this.sortAccsChk6);
            this.accountTypesGroupBox.Controls.Add(this.sortAccsChk2);
            this.accountTypesGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.accountTypesGroupBox.Location = new System.Drawing.Point(0, 0);
            this.accountTypesGroupBox.Name = "accountTypesGroupBox";
            this.accountTypesGroupBox.Size = new System.Drawing.Size(250, 234);
            this.accountTypesGroupBox.TabIndex = 15;
            this.accountTypesGroupBox.TabStop = false;
            this.accountTypesGroupBox.Text = Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2043517043);
            // 
            // sortAccsChk10
            // 
            this.sortAccsChk10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sortAccsChk10.AutoSize = true;
            this.sortAccsChk10.Location = new System.Drawing.Point(24, 175);
            this.sortAccsChk10.Name = "sortAccsChk10";
            this.sortAccsChk10.Size = new System.Drawing.Size(94, 17);
            this.sortAccsChk10.TabIndex = 9;
            this.sortAccsChk10.Text = Strings.GetString2(-58935414 ^ -59839880);
            this.sortAccsChk10.UseVisualStyleBackColor = true;
            this.sortAccsChk10.Visible = false;
            // 
            // sortAccsChk9
            // 
            this.sortAccsChk9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sortAccsChk9.AutoSize = true;
            this.sortAccsChk9.Location = new System.Drawing.Point(152, 175);
            this.sortAccsChk9.Name = "sortAccsChk9";
            this.sortAccsChk9.Size = new System.Drawing.Size(82, 17);
            this.sortAccsChk9.TabIndex = 8;
            this.sortAccsChk9.Text = Strings.GetString2(1451830473 << 6 ^ -1571197854);
            this.sortAccsChk9.UseVisualStyleBackColor = true;
            this.sortAccsChk9.Visible = false;
            // 
            // sortAccsChk4
            // 
            this.sortAccsChk4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sortAccsChk4.AutoSize = true;
            this.sortAccsChk4.Checked = true;
            this.sortAccsChk4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sortAccsChk4.Location = new System.Drawing.Point(172, 85);
            this.sortAccsChk4.Name = "sortAccsChk4";
            this.sortAccsChk4.Size = new System.Drawing.Size(62, 17);
            this.sortAccsChk4.TabIndex = 4;
            this.sortAccsChk4.Text = Strings.GetString2(~830851839 ^ -832017576);
            this.sortAccsChk4.UseVisualStyleBackColor = true;
            // 
            // sortAccsChk8
            // 
            this.sortAccsChk8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sortAccsChk8.AutoSize = true;
            this.sortAccsChk8.Checked = true;
            this.sortAccsChk8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sortAccsChk8.Location = new System.Drawing.Point(68, 55);
            this.sortAccsChk8.Name = "sortAccsChk8";
            this.sortAccsChk8.Size = new System.Drawing.Size(50, 17);
            this.sortAccsChk8.TabIndex = 3;
            this.sortAccsChk8.Text = Strings.GetString2(-699391404 ^ -699251358);
            this.sortAccsChk8.UseVisualStyleBackColor = true;
            // 
            // sortAccsChk3
            // 
            this.sortAccsChk3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sortAccsChk3.AutoSize = true;
            this.sortAccsChk3.Checked = true;
            this.sortAccsChk3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sortAccsChk3.Location = new System.Drawing.Point(182, 55);
            this.sortAccsChk3.Name = "sortAccsChk3";
            this.sortAccsChk3.Size = new System.Drawing.Size(52, 17);
            this.sortAccsChk3.TabIndex = 2;
            this.sortAccsChk3.Text = Strings.GetString2(unchecked(-1773616239 - 2088887090) ^ 432310135);
            this.sortAccsChk3.UseVisualStyleBackColor = true;
            // 
            // sortAccsChk11
            // 
            this.sortAccsChk11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sortAccsChk11.AutoSize = true;
            this.sortAccsChk11.Checked = true;
            this.sortAccsChk11.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sortAccsChk11.Location = new System.Drawing.Point(171, 115);
            this.sortAccsChk11.Name = "sortAccsChk11";
            this.sortAccsChk11.Size = new System.Drawing.Size(63, 17);
            this.sortAccsChk11.TabIndex = 0;
            this.sortAccsChk11.Text = Strings.GetString2(1473887095 ^ 1474026547);
            this.sortAccsChk11.UseVisualStyleBackColor = true;
            // 
            // sortAccsChk13
            // 
            this.sortAccsChk13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sortAccsChk13.AutoSize = true;
            this.sortAccsChk13.Location = new System.Drawing.Point(169, 205);
            this.sortAccsChk13.Name = "sortAccsChk13";
            this.sortAccsChk13.Size = new System.Drawing.Size(65, 17);
            this.sortAccsChk13.TabIndex = 0;
            this.sortAccsChk13.Text = Strings.GetString2(-484252410 ^ -484408674);
            this.sortAccsChk13.UseVisualStyleBackColor = true;
            this.sortAccsChk13.Visible = false;
            // 
            // sortAccsChk1
            // 
            this.sortAccsChk1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sortAccsChk1.AutoSize = true;
            this.sortAccsChk1.Checked = true;
            this.sortAccsChk1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sortAccsChk1.Location = new System.Drawing.Point(175, 25);
            this.sortAccsChk1.Name = "sortAccsChk1";
            this.sortAccsChk1.Size = new System.Drawing.Size(59, 17);
            this.sortAccsChk1.TabIndex = 0;
            this.sortAccsChk1.Text = Strings.GetString2(1409158987 ^ 1409050691);
            this.sortAccsChk1.UseVisualStyleBackColor = true;
            // 
            // sortAccsChk5
            // 
            this.sortAccsChk5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sortAccsChk5.AutoSize = true;
            this.sortAccsChk5.Checked = true;
            this.sortAccsChk5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sortAccsChk5.Location = new System.Drawing.Point(54, 85);
            this.sortAccsChk5.Name = "sortAccsChk5";
            this.sortAccsChk5.Size = new System.Drawing.Size(64, 17);
            this.sortAccsChk5.TabIndex = 5;
            this.sortAccsChk5.Text = Strings.GetString2(-566376396 ^ -567306536);
            this.sortAccsChk5.UseVisualStyleBackColor = true;
            // 
            // sortAccsChk7
            // 
            this.sortAccsChk7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sortAccsChk7.AutoSize = true;
            this.sortAccsChk7.Checked = true;
            this.sortAccsChk7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sortAccsChk7.Location = new System.Drawing.Point(36, 145);
            this.sortAccsChk7.Name = "sortAccsChk7";
            this.sortAccsChk7.Size = new System.Drawing.Size(82, 17);
            this.sortAccsChk7.TabIndex = 7;
            this.sortAccsChk7.Text = Strings.GetString2(-1438627681 ^ -1438503073);
            this.sortAccsChk7.UseVisualStyleBackColor = true;
            // 
            // sortAccsChk12
            // 
            this.sortAccsChk12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sortAccsChk12.AutoSize = true;
            this.sortAccsChk12.Checked = true;
            this.sortAccsChk12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sortAccsChk12.Location = new System.Drawing.Point(58, 115);
            this.sortAccsChk12.Name = "sortAccsChk12";
            this.sortAccsChk12.Size = new System.Drawing.Size(60, 17);
            this.sortAccsChk12.TabIndex = 1;
            this.sortAccsChk12.Text = Strings.GetString2(102677060 >> 1 ^ 51198582);
            this.sortAccsChk12.UseVisualStyleBackColor = true;
            // 
            // sortAccsChk6
            // 
            this.sortAccsChk6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sortAccsChk6.AutoSize = true;
            this.sortAccsChk6.Checked = true;
            this.sortAccsChk6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sortAccsChk6.Location = new System.Drawing.Point(149, 145);
            this.sortAccsChk6.Name = "sortAccsChk6";
            this.sortAccsChk6.Size = new System.Drawing.Size(85, 17);
            this.sortAccsChk6.TabIndex = 6;
            this.sortAccsChk6.Text = Strings.GetString2(1051817594 << 4 ^ -350945272);
            this.sortAccsChk6.UseVisualStyleBackColor = true;
            // 
            // sortAccsChk2
            // 
            this.sortAccsChk2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sortAccsChk2.AutoSize = true;
            this.sortAccsChk2.Checked = true;
            this.sortAccsChk2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sortAccsChk2.Location = new System.Drawing.Point(62, 25);
            this.sortAccsChk2.Name = "sortAccsChk2";
            this.sortAccsChk2.Size = new System.Drawing.Size(56, 17);
            this.sortAccsChk2.TabIndex = 1;
            this.sortAccsChk2.Text = Strings.GetString2(1163050068 ^ 1162926924);
            this.sortAccsChk2.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectAllBtn,
            this.DeselectAllBtn,
            this.SelectDefaultBtn,
            this.SaveBtn});
            this.statusStrip1.Location = new System.Drawing.Point(0, 489);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(250, 22);
            this.statusStrip1.TabIndex = 19;
            this.statusStrip1.Text = Strings.GetString2(1243953438 ^ 1243962064);
            // 
            // SelectAllBtn
            // 
            this.SelectAllBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SelectAllBtn.Image = global::TelnoVik.Properties.Resources.SelectAll_16;
            this.SelectAllBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SelectAllBtn.Name = "SelectAllBtn";
            this.SelectAllBtn.Size = new System.Drawing.Size(23, 20);
            this.SelectAllBtn.ToolTipText = Strings.GetString2(-1843518062 ^ -1843510900);
            this.SelectAllBtn.Click += new System.EventHandler(this.SelectAllBtn_Click);
            // 
            // DeselectAllBtn
            // 
            this.DeselectAllBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeselectAllBtn.Image = global::TelnoVik.Properties.Resources.DeselectAll_16;
            this.DeselectAllBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeselectAllBtn.Name = "DeselectAllBtn";
            this.DeselectAllBtn.Size = new System.Drawing.Size(23, 20);
            this.DeselectAllBtn.ToolTipText = Strings.GetString2(1663592410 ^ 1663566772);
            this.DeselectAllBtn.Click += new System.EventHandler(this.DeselectAllBtn_Click);
            // 
            // SelectDefaultBtn
            // 
            this.SelectDefaultBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SelectDefaultBtn.Image = global::TelnoVik.Properties.Resources.SelectDefault_16;
            this.SelectDefaultBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SelectDefaultBtn.Name = "SelectDefaultBtn";
            this.SelectDefaultBtn.Size = new System.Drawing.Size(23, 20);
            this.SelectDefaultBtn.ToolTipText = Strings.GetString2(172830038 ^ 172876354);
            this.SelectDefaultBtn.Click += new System.EventHandler(this.SelectDefaultBtn_Click);
            // 
            // SaveBtn
            // 
            this.SaveBtn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.SaveBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SaveBtn.Image = global::TelnoVik.Properties.Resources.Save_16;
            this.SaveBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveBtn.Name = "SaveBtn";
            this.SaveBtn.Size = new System.Drawing.Size(23, 20);
            this.SaveBtn.ToolTipText = Strings.GetString2(-844885141 ^ -844369329);
            this.SaveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
            // 
            // previewer
            // 
            this.previewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewer.Location = new System.Drawing.Point(0, 0);
            this.previewer.MinimumSize = new System.Drawing.Size(20, 20);
            this.previewer.Name = "previewer";
            this.previewer.Size = new System.Drawing.Size(658, 511);
            this.previewer.TabIndex = 9;
            // 
            // SaveFileDialog
            // 
            this.SaveFileDialog.FileName = Strings.GetString2(844479089 ^ 844785477);
            this.SaveFileDialog.Filter = Strings.GetString2(unchecked(-1773616239 - 2088887090) ^ 432437543);
            // 
            // filterToolStrip
            // 
            this.filterToolStrip.Font = new System.Drawing.Font(Strings.GetString2(1080837847 ^ 1080837457), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PanelBtn,
            this.subjectLabel,
            this.SubjectListComboBox,
            this.fromLabel,
            this.Time1,
            this.toLabel,
            this.Time2,
            this.dateOptionLabel,
            this.DateOptionComboBox,
            this.EndTimeComboBox});
            this.filterToolStrip.Location = new System.Drawing.Point(0, 25);
            this.filterToolStrip.Name = "filterToolStrip";
            this.filterToolStrip.Size = new System.Drawing.Size(912, 25);
            this.filterToolStrip.TabIndex = 12;
            this.filterToolStrip.Text = Strings.GetString2(1485183426 ^ 1485220640);
            // 
            // PanelBtn
            // 
            this.PanelBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PanelBtn.Image = global::TelnoVik.Properties.Resources.Right_1_16;
            this.PanelBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PanelBtn.Name = "PanelBtn";
            this.PanelBtn.Size = new System.Drawing.Size(23, 22);
            this.PanelBtn.Click += new System.EventHandler(this.PanelBtn_Click);
            // 
            // subjectLabel
            // 
            this.subjectLabel.Name = "subjectLabel";
            this.subjectLabel.Size = new System.Drawing.Size(64, 22);
            this.subjectLabel.Text = Strings.GetString2(-295551850 ^ -294795158);
            // 
            // SubjectListComboBox
            // 
            this.SubjectListComboBox.DropDownWidth = 150;
            this.SubjectListComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.SubjectListComboBox.Font = new System.Drawing.Font(Strings.GetString2(1051817594 << 4 ^ -350788570), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SubjectListComboBox.HighlightMatches = false;
            this.SubjectListComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.SubjectListComboBox.Name = "SubjectListComboBox";
            this.SubjectListComboBox.Size = new System.Drawing.Size(121, 25);
            // 
            // fromLabel
            // 
            this.fromLabel.Name = "fromLabel";
            this.fromLabel.Size = new System.Drawing.Size(44, 22);
            this.fromLabel.Text = Strings.GetString2(1314539880 ^ 1314288528);
            // 
            // Time1
            // 
            this.Time1.BackColor = System.Drawing.SystemColors.Window;
            this.Time1.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Time1.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Time1.Font = new System.Drawing.Font(Strings.GetString2(-1601749776 ^ -1361259728 ^ 240905286), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Time1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Time1.Name = "Time1";
            this.Time1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Time1.Size = new System.Drawing.Size(100, 22);
            this.Time1.UsePersianFormat = true;
            // 
            // toLabel
            // 
            this.toLabel.Name = "toLabel";
            this.toLabel.Size = new System.Drawing.Size(44, 22);
            this.toLabel.Text = Strings.GetString2(-970542865 ^ -970290207);
            // 
            // Time2
            // 
            this.Time2.BackColor = System.Drawing.SystemColors.Window;
            this.Time2.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Time2.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Time2.Font = new System.Drawing.Font(Strings.GetString2(102677060 >> 1 ^ 51338916), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Time2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Time2.Name = "Time2";
            this.Time2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Time2.Size = new System.Drawing.Size(100, 22);
            this.Time2.UsePersianFormat = true;
            // 
            // dateOptionLabel
            // 
            this.dateOptionLabel.Name = "dateOptionLabel";
            this.dateOptionLabel.Size = new System.Drawing.Size(61, 22);
            this.dateOptionLabel.Text = Strings.GetString2(-1617412706 ^ -1617684582);
            // 
            // DateOptionComboBox
            // 
            this.DateOptionComboBox.AutoSize = false;
            this.DateOptionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DateOptionComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.DateOptionComboBox.Font = new System.Drawing.Font(Strings.GetString2(unchecked(1506261924 + 1588046727) ^ -1200659283), 9F);
            this.DateOptionComboBox.Items.AddRange(new object[] {
            Strings.GetString2(1916253098 ^ 1916508596),
            Strings.GetString2(-1161429406 >> 1 ^ -579939041),
            Strings.GetString2(-492266871 >> 3 ^ -61261549),
            Strings.GetString2(1496851848 ^ 1496584144),
            Strings.GetString2(1087003882 ^ -259550990 ^ -1337858444),
            Strings.GetString2(1974873054 >> 2 ^ 492937335),
            Strings.GetString2(-1161429406 >> 1 ^ -579938907),
            Strings.GetString2(-702945589 ^ -703214493)});
            this.DateOptionComboBox.Name = "DateOptionComboBox";
            this.DateOptionComboBox.Size = new System.Drawing.Size(80, 22);
            this.DateOptionComboBox.SelectedIndexChanged += new System.EventHandler(this.DateOptionComboBox_SelectedIndexChanged);
            // 
            // EndTimeComboBox
            // 
            this.EndTimeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EndTimeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.EndTimeComboBox.Font = new System.Drawing.Font(Strings.GetString2(~2135269751 ^ -2135270130), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EndTimeComboBox.Items.AddRange(new object[] {
            Strings.GetString2(-2060120776 ^ -2061020582),
            Strings.GetString2(-699391404 ^ -700285504)});
            this.EndTimeComboBox.Name = "EndTimeComboBox";
            this.EndTimeComboBox.Size = new System.Drawing.Size(170, 25);
            // 
            // FinancialReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 561);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FinancialReportForm";
            this.Text = Strings.GetString2(~1449846254 ^ -1449771411);
            this.Load += new System.EventHandler(this.FinancialReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FinancialReportForm_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.orderGroupBox.ResumeLayout(false);
            this.orderGroupBox.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.accountTypesGroupBox.ResumeLayout(false);
            this.accountTypesGroupBox.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripButton PageSetupBtn;
        private System.Windows.Forms.ToolStripButton PrintPreviewBtn;
        private System.Windows.Forms.ToolStripButton PrintBtn;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton CreateReportBtn;
        private System.Windows.Forms.ToolStripComboBox PaperSizeComboBox;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.WebBrowser previewer;
        private System.Windows.Forms.ToolStripButton ExportExcelBtn;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        private System.Windows.Forms.ToolStrip filterToolStrip;
        private System.Windows.Forms.ToolStripLabel fromLabel;
        private System.Windows.Forms.ToolStripLabel toLabel;
        private System.Windows.Forms.ToolStripLabel subjectLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox SubjectListComboBox;
        private System.Windows.Forms.ToolStripButton ExportPdfBtn;
        private System.Windows.Forms.ToolStripLabel dateOptionLabel;
        private System.Windows.Forms.ToolStripComboBox DateOptionComboBox;
        private System.Windows.Forms.GroupBox accountTypesGroupBox;
        private System.Windows.Forms.CheckBox sortAccsChk4;
        private System.Windows.Forms.CheckBox sortAccsChk3;
        private System.Windows.Forms.CheckBox sortAccsChk1;
        private System.Windows.Forms.CheckBox sortAccsChk2;
        private System.Windows.Forms.CheckBox sortAccsChk5;
        private System.Windows.Forms.CheckBox sortAccsChk7;
        private System.Windows.Forms.CheckBox sortAccsChk6;
        private System.Windows.Forms.CheckBox sortAccsChk8;
        private ValdaLor.ToolStripEasyDateTime Time1;
        private ValdaLor.ToolStripEasyDateTime Time2;
        private System.Windows.Forms.ToolStripComboBox EndTimeComboBox;
        private System.Windows.Forms.CheckBox sortAccsChk10;
        private System.Windows.Forms.CheckBox sortAccsChk9;
        private System.Windows.Forms.CheckBox sortAccsChk11;
        private System.Windows.Forms.CheckBox sortAccsChk12;
        private System.Windows.Forms.ToolStripButton PanelBtn;
        private System.Windows.Forms.CheckBox sortAccsChk13;
        private System.Windows.Forms.ToolStripButton tableLayoutBtn;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton SelectAllBtn;
        private System.Windows.Forms.ToolStripButton DeselectAllBtn;
        private System.Windows.Forms.ToolStripButton SelectDefaultBtn;
        private System.Windows.Forms.GroupBox orderGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button Asc2Btn;
        private System.Windows.Forms.ComboBox Order1;
        private System.Windows.Forms.ComboBox Order2;
        private System.Windows.Forms.Button Asc1Btn;
        private System.Windows.Forms.Label orderLabel;
        private System.Windows.Forms.Label directionLabel;
        private System.Windows.Forms.ToolTip sortToolTip;
        private System.Windows.Forms.ToolStripButton SaveBtn;
    }
}
