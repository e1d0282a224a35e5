namespace TelnoVik.Report
{
    partial class CostReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostReportForm));
            this.btnPageSetup = new System.Windows.Forms.ToolStripButton();
            this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cboPaperSize = new System.Windows.Forms.ToolStripComboBox();
            this.btnReport = new System.Windows.Forms.ToolStripButton();
            this.btnGoExcel = new System.Windows.Forms.ToolStripButton();
            this.btnGoPdf = new System.Windows.Forms.ToolStripButton();
            this.btnNextPanel = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.CshList1 = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Button2 = new System.Windows.Forms.Button();
            this.cboColumnName1 = new System.Windows.Forms.ComboBox();
            this.cboCoulumnName2 = new System.Windows.Forms.ComboBox();
            this.Button1 = new System.Windows.Forms.Button();
            this.lblColumnName1 = new System.Windows.Forms.Label();
            this.lblOrder = new System.Windows.Forms.Label();
            this.btnReportRun = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.btnImageSelect = new System.Windows.Forms.ToolStripButton();
            this.btnImageDeselect = new System.Windows.Forms.ToolStripButton();
            this.btnImageDefault = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.WebBrowser1 = new System.Windows.Forms.WebBrowser();
            this.sfdLogFile = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnGozaresh = new System.Windows.Forms.ToolStripButton();
            this.lblReportType = new System.Windows.Forms.ToolStripLabel();
            this.cboReportType = new System.Windows.Forms.ToolStripComboBox();
            this.lblDoorCode = new System.Windows.Forms.ToolStripLabel();
            this.cboDoorCode = new System.Windows.Forms.ToolStripComboBox();
            this.lblObjCode = new System.Windows.Forms.ToolStripLabel();
            this.cboObjCode = new System.Windows.Forms.ToolStripComboBox();
            this.lblDate1 = new System.Windows.Forms.ToolStripLabel();
            this.dtpDate1 = new ValdaLor.ToolStripEasyDateTime();
            this.lblDate2 = new System.Windows.Forms.ToolStripLabel();
            this.dtpDate2 = new ValdaLor.ToolStripEasyDateTime();
            this.lblDateType = new System.Windows.Forms.ToolStripLabel();
            this.cboDateType1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Image = global::TelnoVik.Properties.Resources.PrintSetup_16;
            this.btnPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Size = new System.Drawing.Size(101, 22);
            this.btnPageSetup.Text = "تنظیمات صفحه";
            this.btnPageSetup.Click += new System.EventHandler(this.mtdbSetPage_Click);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Image = global::TelnoVik.Properties.Resources.PrintPreview_16;
            this.btnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(87, 22);
            this.btnPrintPreview.Text = "پیش نمایش";
            this.btnPrintPreview.ToolTipText = "پیش نمایش چاپ (Ctrl+Q)";
            this.btnPrintPreview.Click += new System.EventHandler(this.mtdbPrintPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::TelnoVik.Properties.Resources.Print_16;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(49, 22);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.ToolTipText = "چاپ (Ctrl+P)";
            this.btnPrint.Click += new System.EventHandler(this.mtdbPrintSetup_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.btnPrintPreview,
            this.btnPageSetup,
            this.toolStripSeparator1,
            this.cboPaperSize,
            this.btnReport,
            this.btnGoExcel,
            this.btnGoPdf,
            this.btnNextPanel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1064, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cboPaperSize
            // 
            this.cboPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPaperSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboPaperSize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPaperSize.Items.AddRange(new object[] {
            "افقی",
            "عمودی"});
            this.cboPaperSize.Name = "cboPaperSize";
            this.cboPaperSize.Size = new System.Drawing.Size(75, 25);
            // 
            // btnReport
            // 
            this.btnReport.Image = global::TelnoVik.Properties.Resources.Report_16;
            this.btnReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(60, 22);
            this.btnReport.Text = "گزارش";
            this.btnReport.ToolTipText = "اجرای گزارش (Ctrl+R)";
            this.btnReport.Click += new System.EventHandler(this.mtdbPrint_Click);
            // 
            // btnGoExcel
            // 
            this.btnGoExcel.Image = global::TelnoVik.Properties.Resources.Excel_16;
            this.btnGoExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGoExcel.Name = "btnGoExcel";
            this.btnGoExcel.Size = new System.Drawing.Size(102, 22);
            this.btnGoExcel.Text = "خروجی اکسل";
            this.btnGoExcel.ToolTipText = "خروجی اکسل (Ctrl+X)";
            this.btnGoExcel.Click += new System.EventHandler(this.btnGoExcel_Click);
            // 
            // btnGoPdf
            // 
            this.btnGoPdf.Image = global::TelnoVik.Properties.Resources.Pdf_16;
            this.btnGoPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGoPdf.Name = "btnGoPdf";
            this.btnGoPdf.Size = new System.Drawing.Size(92, 22);
            this.btnGoPdf.Text = "خروجی PDF";
            this.btnGoPdf.ToolTipText = "خروجی PDF (Ctrl+T)";
            this.btnGoPdf.Click += new System.EventHandler(this.btnGoPdf_Click);
            // 
            // btnNextPanel
            // 
            this.btnNextPanel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnNextPanel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNextPanel.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.btnNextPanel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNextPanel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNextPanel.Name = "btnNextPanel";
            this.btnNextPanel.Size = new System.Drawing.Size(23, 22);
            this.btnNextPanel.Click += new System.EventHandler(this.btnNextPanel_Click);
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
            this.splitContainer1.Panel1.Controls.Add(this.CshList1);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.btnReportRun);
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.WebBrowser1);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1064, 334);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 10;
            // 
            // CshList1
            // 
            this.CshList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CshList1.FormattingEnabled = true;
            this.CshList1.Items.AddRange(new object[] {
            "ردیف",
            "تاریخ",
            "محل بار",
            "محل تخلیه",
            "تاریخ شروع",
            "تاریخ پایان",
            "نوع کرایه",
            "شماره محموله",
            "نام ثبت کننده",
            "نام راننده",
            "مبلغ"});
            this.CshList1.Location = new System.Drawing.Point(0, 171);
            this.CshList1.Name = "CshList1";
            this.CshList1.Size = new System.Drawing.Size(200, 141);
            this.CshList1.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 111);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ترتیب نمایش";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.Button2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cboColumnName1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cboCoulumnName2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.Button1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblColumnName1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblOrder, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(194, 91);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // Button2
            // 
            this.Button2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button2.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.Button2.Location = new System.Drawing.Point(1, 59);
            this.Button2.Margin = new System.Windows.Forms.Padding(1);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(48, 28);
            this.Button2.TabIndex = 32;
            this.Button2.UseVisualStyleBackColor = true;
            this.Button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // cboColumnName1
            // 
            this.cboColumnName1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboColumnName1.DropDownHeight = 300;
            this.cboColumnName1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboColumnName1.DropDownWidth = 142;
            this.cboColumnName1.FormattingEnabled = true;
            this.cboColumnName1.IntegralHeight = false;
            this.cboColumnName1.Location = new System.Drawing.Point(51, 29);
            this.cboColumnName1.Margin = new System.Windows.Forms.Padding(1);
            this.cboColumnName1.Name = "cboColumnName1";
            this.cboColumnName1.Size = new System.Drawing.Size(142, 22);
            this.cboColumnName1.TabIndex = 30;
            // 
            // cboCoulumnName2
            // 
            this.cboCoulumnName2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCoulumnName2.DropDownHeight = 300;
            this.cboCoulumnName2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCoulumnName2.FormattingEnabled = true;
            this.cboCoulumnName2.IntegralHeight = false;
            this.cboCoulumnName2.Location = new System.Drawing.Point(51, 59);
            this.cboCoulumnName2.Margin = new System.Windows.Forms.Padding(1);
            this.cboCoulumnName2.Name = "cboCoulumnName2";
            this.cboCoulumnName2.Size = new System.Drawing.Size(142, 22);
            this.cboCoulumnName2.TabIndex = 29;
            // 
            // Button1
            // 
            this.Button1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button1.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.Button1.Location = new System.Drawing.Point(1, 29);
            this.Button1.Margin = new System.Windows.Forms.Padding(1);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(48, 28);
            this.Button1.TabIndex = 31;
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // lblColumnName1
            // 
            this.lblColumnName1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblColumnName1.Location = new System.Drawing.Point(53, 3);
            this.lblColumnName1.Name = "lblColumnName1";
            this.lblColumnName1.Size = new System.Drawing.Size(138, 25);
            this.lblColumnName1.TabIndex = 34;
            this.lblColumnName1.Text = "مرتب سازی بر اساس";
            this.lblColumnName1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOrder
            // 
            this.lblOrder.AutoSize = true;
            this.lblOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrder.Location = new System.Drawing.Point(1, 4);
            this.lblOrder.Margin = new System.Windows.Forms.Padding(1);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(48, 23);
            this.lblOrder.TabIndex = 35;
            this.lblOrder.Text = "جهت";
            this.lblOrder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnReportRun
            // 
            this.btnReportRun.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnReportRun.Image = global::TelnoVik.Properties.Resources.Report_48;
            this.btnReportRun.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReportRun.Location = new System.Drawing.Point(0, 0);
            this.btnReportRun.Name = "btnReportRun";
            this.btnReportRun.Size = new System.Drawing.Size(200, 60);
            this.btnReportRun.TabIndex = 24;
            this.btnReportRun.Text = "اجرای گزارش";
            this.btnReportRun.UseVisualStyleBackColor = true;
            this.btnReportRun.Click += new System.EventHandler(this.mtdbPrint_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnImageSelect,
            this.btnImageDeselect,
            this.btnImageDefault,
            this.btnSave});
            this.statusStrip1.Location = new System.Drawing.Point(0, 312);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(200, 22);
            this.statusStrip1.TabIndex = 20;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // btnImageSelect
            // 
            this.btnImageSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImageSelect.Image = global::TelnoVik.Properties.Resources.SelectAll_16;
            this.btnImageSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImageSelect.Name = "btnImageSelect";
            this.btnImageSelect.Size = new System.Drawing.Size(23, 20);
            this.btnImageSelect.ToolTipText = "انتخاب همه";
            this.btnImageSelect.Click += new System.EventHandler(this.btnImageSelect_Click);
            // 
            // btnImageDeselect
            // 
            this.btnImageDeselect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImageDeselect.Image = global::TelnoVik.Properties.Resources.DeselectAll_16;
            this.btnImageDeselect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImageDeselect.Name = "btnImageDeselect";
            this.btnImageDeselect.Size = new System.Drawing.Size(23, 20);
            this.btnImageDeselect.ToolTipText = "هیچکدام";
            this.btnImageDeselect.Click += new System.EventHandler(this.btnImageDeselect_Click);
            // 
            // btnImageDefault
            // 
            this.btnImageDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImageDefault.Image = global::TelnoVik.Properties.Resources.SelectDefault_16;
            this.btnImageDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImageDefault.Name = "btnImageDefault";
            this.btnImageDefault.Size = new System.Drawing.Size(23, 20);
            this.btnImageDefault.ToolTipText = "حالت پیش فرض";
            this.btnImageDefault.Click += new System.EventHandler(this.btnImageDefault_Click);
            // 
            // btnSave
            // 
            this.btnSave.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSave.Image = global::TelnoVik.Properties.Resources.Save_16;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(23, 20);
            this.btnSave.ToolTipText = "ذخیره تنظیمات";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // WebBrowser1
            // 
            this.WebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowser1.Location = new System.Drawing.Point(0, 0);
            this.WebBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowser1.Name = "WebBrowser1";
            this.WebBrowser1.Size = new System.Drawing.Size(860, 334);
            this.WebBrowser1.TabIndex = 9;
            // 
            // sfdLogFile
            // 
            this.sfdLogFile.FileName = "CostReport";
            this.sfdLogFile.Filter = "Excel Files|*.xlsx";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGozaresh,
            this.lblReportType,
            this.cboReportType,
            this.lblDoorCode,
            this.cboDoorCode,
            this.lblObjCode,
            this.cboObjCode,
            this.lblDate1,
            this.dtpDate1,
            this.lblDate2,
            this.dtpDate2,
            this.lblDateType,
            this.cboDateType1});
            this.toolStrip2.Location = new System.Drawing.Point(0, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1064, 25);
            this.toolStrip2.TabIndex = 11;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnGozaresh
            // 
            this.btnGozaresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGozaresh.Image = global::TelnoVik.Properties.Resources.Right_1_16;
            this.btnGozaresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGozaresh.Name = "btnGozaresh";
            this.btnGozaresh.Size = new System.Drawing.Size(23, 22);
            this.btnGozaresh.Click += new System.EventHandler(this.btnGozaresh_Click);
            // 
            // lblReportType
            // 
            this.lblReportType.Name = "lblReportType";
            this.lblReportType.Size = new System.Drawing.Size(63, 22);
            this.lblReportType.Text = "نوع گزارش:";
            // 
            // cboReportType
            // 
            this.cboReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboReportType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReportType.Items.AddRange(new object[] {
            "ریز هزینه ها",
            "اردو ها دو نفره",
            "جمع به تفکیک راننده"});
            this.cboReportType.Name = "cboReportType";
            this.cboReportType.Size = new System.Drawing.Size(130, 25);
            this.cboReportType.SelectedIndexChanged += new System.EventHandler(this.cboReportType_SelectedIndexChanged);
            // 
            // lblDoorCode
            // 
            this.lblDoorCode.Name = "lblDoorCode";
            this.lblDoorCode.Size = new System.Drawing.Size(57, 22);
            this.lblDoorCode.Text = "راننده:";
            // 
            // cboDoorCode
            // 
            this.cboDoorCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboDoorCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cboDoorCode.DropDownWidth = 150;
            this.cboDoorCode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDoorCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDoorCode.Name = "cboDoorCode";
            this.cboDoorCode.Size = new System.Drawing.Size(130, 25);
            // 
            // lblObjCode
            // 
            this.lblObjCode.Name = "lblObjCode";
            this.lblObjCode.Size = new System.Drawing.Size(64, 22);
            this.lblObjCode.Text = "نوع هزینه:";
            // 
            // cboObjCode
            // 
            this.cboObjCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboObjCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cboObjCode.DropDownWidth = 150;
            this.cboObjCode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboObjCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboObjCode.Name = "cboObjCode";
            this.cboObjCode.Size = new System.Drawing.Size(130, 25);
            // 
            // lblDate1
            // 
            this.lblDate1.Name = "lblDate1";
            this.lblDate1.Size = new System.Drawing.Size(44, 22);
            this.lblDate1.Text = "از تاریخ:";
            // 
            // dtpDate1
            // 
            this.dtpDate1.BackColor = System.Drawing.SystemColors.Window;
            this.dtpDate1.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpDate1.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dtpDate1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDate1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpDate1.Name = "dtpDate1";
            this.dtpDate1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpDate1.Size = new System.Drawing.Size(100, 22);
            this.dtpDate1.UsePersianFormat = true;
            // 
            // lblDate2
            // 
            this.lblDate2.Name = "lblDate2";
            this.lblDate2.Size = new System.Drawing.Size(44, 22);
            this.lblDate2.Text = "تا تاریخ:";
            // 
            // dtpDate2
            // 
            this.dtpDate2.BackColor = System.Drawing.SystemColors.Window;
            this.dtpDate2.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpDate2.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dtpDate2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDate2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpDate2.Name = "dtpDate2";
            this.dtpDate2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpDate2.Size = new System.Drawing.Size(100, 22);
            this.dtpDate2.UsePersianFormat = true;
            // 
            // lblDateType
            // 
            this.lblDateType.Name = "lblDateType";
            this.lblDateType.Size = new System.Drawing.Size(61, 22);
            this.lblDateType.Text = "بازه زمانی:";
            // 
            // cboDateType1
            // 
            this.cboDateType1.AutoSize = false;
            this.cboDateType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDateType1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDateType1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboDateType1.Items.AddRange(new object[] {
            "دلخواه",
            "امروز",
            "دیروز",
            "هفته جاری",
            "هفته گذشته",
            "ماه جاری",
            "ماه گذشته",
            "سال جاری"});
            this.cboDateType1.Name = "cboDateType1";
            this.cboDateType1.Size = new System.Drawing.Size(80, 22);
            this.cboDateType1.SelectedIndexChanged += new System.EventHandler(this.cboLogType_SelectedIndexChanged);
            // 
            // CostReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1064, 384);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "CostReportForm";
            this.Text = "گزارش هزینه های ورود و خروج";
            this.Load += new System.EventHandler(this.ReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReportForm_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripButton btnPageSetup;
        private System.Windows.Forms.ToolStripButton btnPrintPreview;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnReport;
        private System.Windows.Forms.ToolStripComboBox cboPaperSize;
        private System.Windows.Forms.ToolStripButton btnGoExcel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.CheckedListBox CshList1;
        private System.Windows.Forms.WebBrowser WebBrowser1;
        private System.Windows.Forms.SaveFileDialog sfdLogFile;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel lblDoorCode;
        private System.Windows.Forms.ToolStripComboBox cboDoorCode;
        private System.Windows.Forms.ToolStripLabel lblDate1;
        private System.Windows.Forms.ToolStripLabel lblDate2;
        private System.Windows.Forms.ToolStripComboBox cboReportType;
        private System.Windows.Forms.ToolStripLabel lblObjCode;
        private System.Windows.Forms.ToolStripComboBox cboObjCode;
        private System.Windows.Forms.ToolStripLabel lblReportType;
        private System.Windows.Forms.ToolStripButton btnGoPdf;
        private System.Windows.Forms.ToolStripLabel lblDateType;
        private System.Windows.Forms.ToolStripComboBox cboDateType1;
        private ValdaLor.ToolStripEasyDateTime dtpDate1;
        private ValdaLor.ToolStripEasyDateTime dtpDate2;
        private System.Windows.Forms.ToolStripButton btnGozaresh;
        private System.Windows.Forms.ToolStripButton btnNextPanel;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton btnImageSelect;
        private System.Windows.Forms.ToolStripButton btnImageDeselect;
        private System.Windows.Forms.ToolStripButton btnImageDefault;
        private System.Windows.Forms.Button btnReportRun;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button Button2;
        private System.Windows.Forms.ComboBox cboColumnName1;
        private System.Windows.Forms.ComboBox cboCoulumnName2;
        private System.Windows.Forms.Button Button1;
        private System.Windows.Forms.Label lblColumnName1;
        private System.Windows.Forms.Label lblOrder;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
