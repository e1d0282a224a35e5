namespace TelnoVik.Report
{
    partial class ServiceReportForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton printSetupTB;
        private System.Windows.Forms.ToolStripButton printPreviewTB;
        private System.Windows.Forms.ToolStripButton printTB;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton reportTB;
        private System.Windows.Forms.ToolStripComboBox pageType_box;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.WebBrowser reportweb;
        private System.Windows.Forms.ToolStripButton excelTB;
        private System.Windows.Forms.SaveFileDialog Exportexcel_dlg;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox easyCompletionToolStripComboBox1;
        private System.Windows.Forms.ToolStripButton pdfTB;
        private System.Windows.Forms.ToolStripButton hideTB;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton checkAllTB;
        private System.Windows.Forms.ToolStripButton removeAllTB;
        private System.Windows.Forms.ToolStripButton defaultTB;
        private System.Windows.Forms.Button reportBtn;
        private System.Windows.Forms.ToolStripButton setupTools;
        private System.Windows.Forms.ToolStripButton saveCustomShowSort;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button Asc2_btn;
        private System.Windows.Forms.ComboBox sort1_box;
        private System.Windows.Forms.ComboBox sort2_box;
        private System.Windows.Forms.Button Asc1_btn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox vozeBox;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceReportForm));
            this.printSetupTB = new System.Windows.Forms.ToolStripButton();
            this.printPreviewTB = new System.Windows.Forms.ToolStripButton();
            this.printTB = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.pageType_box = new System.Windows.Forms.ToolStripComboBox();
            this.reportTB = new System.Windows.Forms.ToolStripButton();
            this.excelTB = new System.Windows.Forms.ToolStripButton();
            this.pdfTB = new System.Windows.Forms.ToolStripButton();
            this.setupTools = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Asc2_btn = new System.Windows.Forms.Button();
            this.sort1_box = new System.Windows.Forms.ComboBox();
            this.sort2_box = new System.Windows.Forms.ComboBox();
            this.Asc1_btn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.reportBtn = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.checkAllTB = new System.Windows.Forms.ToolStripButton();
            this.removeAllTB = new System.Windows.Forms.ToolStripButton();
            this.defaultTB = new System.Windows.Forms.ToolStripButton();
            this.saveCustomShowSort = new System.Windows.Forms.ToolStripButton();
            this.reportweb = new System.Windows.Forms.WebBrowser();
            this.Exportexcel_dlg = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.hideTB = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.easyCompletionToolStripComboBox1 = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.vozeBox = new System.Windows.Forms.ToolStripComboBox();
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
            // printSetupTB
            // 
            this.printSetupTB.Image = Properties.Resources.PrintSetup_16;
            this.printSetupTB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printSetupTB.Name = "printSetupTB";
            this.printSetupTB.Size = new System.Drawing.Size(101, 22);
            this.printSetupTB.Text = "???";
            this.printSetupTB.Click += new System.EventHandler(this.PrintSetupTB_Click);
            // 
            // printPreviewTB
            // 
            this.printPreviewTB.Image = Properties.Resources.PrintPreview_16;
            this.printPreviewTB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printPreviewTB.Name = "printPreviewTB";
            this.printPreviewTB.Size = new System.Drawing.Size(87, 22);
            this.printPreviewTB.Text = "???";
            this.printPreviewTB.ToolTipText = "???";
            this.printPreviewTB.Click += new System.EventHandler(this.PrintPreviewTB_Click);
            // 
            // printTB
            // 
            this.printTB.Image = Properties.Resources.Print_16;
            this.printTB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printTB.Name = "printTB";
            this.printTB.Size = new System.Drawing.Size(49, 22);
            this.printTB.Text = "???";
            this.printTB.ToolTipText = "???";
            this.printTB.Click += new System.EventHandler(this.PrintTB_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("???", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printTB,
            this.printPreviewTB,
            this.printSetupTB,
            this.toolStripSeparator1,
            this.pageType_box,
            this.reportTB,
            this.excelTB,
            this.pdfTB,
            this.setupTools});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(899, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "???";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // pageType_box
            // 
            this.pageType_box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pageType_box.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.pageType_box.Font = new System.Drawing.Font("???", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageType_box.Items.AddRange(new object[] {
            "???",
            "???"});
            this.pageType_box.Name = "pageType_box";
            this.pageType_box.Size = new System.Drawing.Size(75, 25);
            // 
            // reportTB
            // 
            this.reportTB.Image = Properties.Resources.Report_16;
            this.reportTB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reportTB.Name = "reportTB";
            this.reportTB.Size = new System.Drawing.Size(60, 22);
            this.reportTB.Text = "???";
            this.reportTB.ToolTipText = "???";
            this.reportTB.Click += new System.EventHandler(this.ReportBtn_Click);
            // 
            // excelTB
            // 
            this.excelTB.Image = Properties.Resources.Excel_16;
            this.excelTB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excelTB.Name = "excelTB";
            this.excelTB.Size = new System.Drawing.Size(102, 22);
            this.excelTB.Text = "???";
            this.excelTB.ToolTipText = "???";
            this.excelTB.Click += new System.EventHandler(this.ExcelBookBtn_Click);
            // 
            // pdfTB
            // 
            this.pdfTB.Image = Properties.Resources.Pdf_16;
            this.pdfTB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pdfTB.Name = "pdfTB";
            this.pdfTB.Size = new System.Drawing.Size(92, 22);
            this.pdfTB.Text = "???";
            this.pdfTB.ToolTipText = "???";
            this.pdfTB.Click += new System.EventHandler(this.PdfBtn_Click);
            // 
            // setupTools
            // 
            this.setupTools.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.setupTools.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.setupTools.Image = Properties.Resources.up_1_16;
            this.setupTools.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.setupTools.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.setupTools.Name = "setupTools";
            this.setupTools.Size = new System.Drawing.Size(23, 22);
            this.setupTools.Click += new System.EventHandler(this.setupTools_Click);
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
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.reportBtn);
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.reportweb);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(899, 321);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 9;
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
            "???",
            "???",
            "???",
            "???",
            "???",
            "???",
            "???",
            "???",
            "???",
            "???",
            "???",
            "???",
            "???",
            "???"});
            this.checkedListBox1.Location = new System.Drawing.Point(0, 171);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(200, 128);
            this.checkedListBox1.TabIndex = 10;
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
            this.groupBox1.Text = "???";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.Asc2_btn, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.sort1_box, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.sort2_box, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.Asc1_btn, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("???", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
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
            // Asc2_btn
            // 
            this.Asc2_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Asc2_btn.Image = Properties.Resources.up_1_16;
            this.Asc2_btn.Location = new System.Drawing.Point(1, 59);
            this.Asc2_btn.Margin = new System.Windows.Forms.Padding(1);
            this.Asc2_btn.Name = "Asc2_btn";
            this.Asc2_btn.Size = new System.Drawing.Size(48, 28);
            this.Asc2_btn.TabIndex = 32;
            this.Asc2_btn.UseVisualStyleBackColor = true;
            this.Asc2_btn.Click += new System.EventHandler(this.Asc2_btn_Click);
            // 
            // sort1_box
            // 
            this.sort1_box.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sort1_box.DropDownHeight = 300;
            this.sort1_box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sort1_box.DropDownWidth = 142;
            this.sort1_box.FormattingEnabled = true;
            this.sort1_box.IntegralHeight = false;
            this.sort1_box.Location = new System.Drawing.Point(51, 29);
            this.sort1_box.Margin = new System.Windows.Forms.Padding(1);
            this.sort1_box.Name = "sort1_box";
            this.sort1_box.Size = new System.Drawing.Size(142, 22);
            this.sort1_box.TabIndex = 30;
            // 
            // sort2_box
            // 
            this.sort2_box.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sort2_box.DropDownHeight = 300;
            this.sort2_box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sort2_box.FormattingEnabled = true;
            this.sort2_box.IntegralHeight = false;
            this.sort2_box.Location = new System.Drawing.Point(51, 59);
            this.sort2_box.Margin = new System.Windows.Forms.Padding(1);
            this.sort2_box.Name = "sort2_box";
            this.sort2_box.Size = new System.Drawing.Size(142, 22);
            this.sort2_box.TabIndex = 29;
            // 
            // Asc1_btn
            // 
            this.Asc1_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Asc1_btn.Image = Properties.Resources.up_1_16;
            this.Asc1_btn.Location = new System.Drawing.Point(1, 29);
            this.Asc1_btn.Margin = new System.Windows.Forms.Padding(1);
            this.Asc1_btn.Name = "Asc1_btn";
            this.Asc1_btn.Size = new System.Drawing.Size(48, 28);
            this.Asc1_btn.TabIndex = 31;
            this.Asc1_btn.UseVisualStyleBackColor = true;
            this.Asc1_btn.Click += new System.EventHandler(this.Asc1_btn_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(53, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 25);
            this.label1.TabIndex = 34;
            this.label1.Text = "???";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(1, 4);
            this.label2.Margin = new System.Windows.Forms.Padding(1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 23);
            this.label2.TabIndex = 35;
            this.label2.Text = "???";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // reportBtn
            // 
            this.reportBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportBtn.Image = Properties.Resources.Report_48;
            this.reportBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reportBtn.Location = new System.Drawing.Point(0, 0);
            this.reportBtn.Name = "reportBtn";
            this.reportBtn.Size = new System.Drawing.Size(200, 60);
            this.reportBtn.TabIndex = 25;
            this.reportBtn.Text = "???";
            this.reportBtn.UseVisualStyleBackColor = true;
            this.reportBtn.Click += new System.EventHandler(this.ReportBtn_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkAllTB,
            this.removeAllTB,
            this.defaultTB,
            this.saveCustomShowSort});
            this.statusStrip1.Location = new System.Drawing.Point(0, 299);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(200, 22);
            this.statusStrip1.TabIndex = 20;
            this.statusStrip1.Text = "???";
            // 
            // checkAllTB
            // 
            this.checkAllTB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.checkAllTB.Image = Properties.Resources.SelectAll_16;
            this.checkAllTB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.checkAllTB.Name = "checkAllTB";
            this.checkAllTB.Size = new System.Drawing.Size(23, 20);
            this.checkAllTB.ToolTipText = "???";
            this.checkAllTB.Click += new System.EventHandler(this.CheckAllTB_Click);
            // 
            // removeAllTB
            // 
            this.removeAllTB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.removeAllTB.Image = Properties.Resources.DeselectAll_16;
            this.removeAllTB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.removeAllTB.Name = "removeAllTB";
            this.removeAllTB.Size = new System.Drawing.Size(23, 20);
            this.removeAllTB.ToolTipText = "???";
            this.removeAllTB.Click += new System.EventHandler(this.RemoveAllTB_Click);
            // 
            // defaultTB
            // 
            this.defaultTB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.defaultTB.Image = Properties.Resources.SelectDefault_16;
            this.defaultTB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.defaultTB.Name = "defaultTB";
            this.defaultTB.Size = new System.Drawing.Size(23, 20);
            this.defaultTB.ToolTipText = "???";
            this.defaultTB.Click += new System.EventHandler(this.DefaultTB_Click);
            // 
            // saveCustomShowSort
            // 
            this.saveCustomShowSort.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.saveCustomShowSort.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveCustomShowSort.Image = Properties.Resources.Save_16;
            this.saveCustomShowSort.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveCustomShowSort.Name = "saveCustomShowSort";
            this.saveCustomShowSort.Size = new System.Drawing.Size(23, 20);
            this.saveCustomShowSort.ToolTipText = "???";
            this.saveCustomShowSort.Click += new System.EventHandler(this.saveCustomShowSort_Click);
            // 
            // reportweb
            // 
            this.reportweb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportweb.Location = new System.Drawing.Point(0, 0);
            this.reportweb.MinimumSize = new System.Drawing.Size(20, 20);
            this.reportweb.Name = "reportweb";
            this.reportweb.Size = new System.Drawing.Size(695, 321);
            this.reportweb.TabIndex = 9;
            // 
            // Exportexcel_dlg
            // 
            this.Exportexcel_dlg.FileName = "???";
            this.Exportexcel_dlg.Filter = "???|*.*";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("???", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hideTB,
            this.toolStripLabel1,
            this.easyCompletionToolStripComboBox1,
            this.toolStripLabel2,
            this.vozeBox});
            this.toolStrip2.Location = new System.Drawing.Point(0, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(899, 25);
            this.toolStrip2.TabIndex = 10;
            this.toolStrip2.Text = "???";
            // 
            // hideTB
            // 
            this.hideTB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.hideTB.Image = Properties.Resources.Right_1_16;
            this.hideTB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.hideTB.Name = "hideTB";
            this.hideTB.Size = new System.Drawing.Size(23, 22);
            this.hideTB.Click += new System.EventHandler(this.rptTools_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(64, 22);
            this.toolStripLabel1.Text = "???";
            // 
            // easyCompletionToolStripComboBox1
            // 
            this.easyCompletionToolStripComboBox1.DropDownHeight = 300;
            this.easyCompletionToolStripComboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.easyCompletionToolStripComboBox1.Font = new System.Drawing.Font("???", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.easyCompletionToolStripComboBox1.HighlightMatches = false;
            this.easyCompletionToolStripComboBox1.IntegralHeight = false;
            this.easyCompletionToolStripComboBox1.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.easyCompletionToolStripComboBox1.Name = "easyCompletionToolStripComboBox1";
            this.easyCompletionToolStripComboBox1.Size = new System.Drawing.Size(350, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(46, 22);
            this.toolStripLabel2.Text = "???";
            // 
            // vozeBox
            // 
            this.vozeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vozeBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.vozeBox.Font = new System.Drawing.Font("???", 8.25F);
            this.vozeBox.Items.AddRange(new object[] {
            "???",
            "???",
            "???"});
            this.vozeBox.Name = "vozeBox";
            this.vozeBox.Size = new System.Drawing.Size(75, 25);
            // 
            // ServiceReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 371);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ServiceReportForm";
            this.Text = "???";
            this.Load += new System.EventHandler(this.ReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyEvent);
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
    }
}
