namespace TelnoVik.Report
{
    partial class AssetAllocReportForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetAllocReportForm));
            this.prnSetup = new System.Windows.Forms.ToolStripButton();
            this.prnPreview = new System.Windows.Forms.ToolStripButton();
            this.print2 = new System.Windows.Forms.ToolStripButton();
            this.StBar = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cboPrintOrientation = new System.Windows.Forms.ToolStripComboBox();
            this.ShowRep = new System.Windows.Forms.ToolStripButton();
            this.SaveToXL = new System.Windows.Forms.ToolStripButton();
            this.SaveToPDF = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonStaticMenu = new System.Windows.Forms.ToolStripButton();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.CeckedtList = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ToolStripButtonDirAsc1 = new System.Windows.Forms.Button();
            this.cboSort1 = new System.Windows.Forms.ComboBox();
            this.cboSort2 = new System.Windows.Forms.ComboBox();
            this.ToolStripButtonDirAsc2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ShowRep1 = new System.Windows.Forms.Button();
            this.StateStrip1 = new System.Windows.Forms.StatusStrip();
            this.ToolStripButtonSelectAll = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonDeselectAll = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonDefaultShow = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonSaveSort = new System.Windows.Forms.ToolStripButton();
            this.WebOver = new System.Windows.Forms.WebBrowser();
            this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SearchPanel = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cboPerson = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cboPersonEnd = new System.Windows.Forms.ToolStripComboBox();
            this.cboOrderType = new System.Windows.Forms.ToolStripComboBox();
            this.TempPc = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.TempPreInv = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.TbOrderNumber = new System.Windows.Forms.ToolStripTextBox();
            this.StMas = new System.Windows.Forms.ToolStrip();
            this.ToolStripButtonStaticMenu1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.cboShPerson = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.toolStripLabel8 = new System.Windows.Forms.ToolStripLabel();
            this.cboShPersonEnd = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.toolStripLabel15 = new System.Windows.Forms.ToolStripLabel();
            this.FromDate = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel16 = new System.Windows.Forms.ToolStripLabel();
            this.ToDate = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel17 = new System.Windows.Forms.ToolStripLabel();
            this.cboLimitState = new System.Windows.Forms.ToolStripComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.StBar.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.StateStrip1.SuspendLayout();
            this.SearchPanel.SuspendLayout();
            this.StMas.SuspendLayout();
            this.SuspendLayout();
            // 
            // prnSetup
            // 
            this.prnSetup.Image = global::TelnoVik.Properties.Resources.PrintSetup_16;
            this.prnSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.prnSetup.Name = "prnSetup";
            this.prnSetup.Size = new System.Drawing.Size(101, 22);
            this.prnSetup.Text = "صفحه گزارشات";
            this.prnSetup.Click += new System.EventHandler(this.prnPage_Click);
            // 
            // prnPreview
            // 
            this.prnPreview.Image = global::TelnoVik.Properties.Resources.PrintPreview_16;
            this.prnPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.prnPreview.Name = "prnPreview";
            this.prnPreview.Size = new System.Drawing.Size(87, 22);
            this.prnPreview.Text = "پیش نمایش چاپ";
            this.prnPreview.Click += new System.EventHandler(this.prnPreview_Click);
            // 
            // print2
            // 
            this.print2.Image = global::TelnoVik.Properties.Resources.Print_16;
            this.print2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.print2.Name = "print2";
            this.print2.Size = new System.Drawing.Size(49, 22);
            this.print2.Text = "چاپ";
            this.print2.Click += new System.EventHandler(this.prnSetup_Click);
            // 
            // StBar
            // 
            this.StBar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.print2,
            this.prnPreview,
            this.prnSetup,
            this.toolStripSeparator1,
            this.cboPrintOrientation,
            this.ShowRep,
            this.SaveToXL,
            this.SaveToPDF,
            this.ToolStripButtonStaticMenu});
            this.StBar.Location = new System.Drawing.Point(0, 0);
            this.StBar.Name = "StBar";
            this.StBar.Size = new System.Drawing.Size(1184, 25);
            this.StBar.TabIndex = 7;
            this.StBar.Text = "toolStrip3";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cboPrintOrientation
            // 
            this.cboPrintOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrintOrientation.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboPrintOrientation.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPrintOrientation.Items.AddRange(new object[] {
            "طولی",
            "عرضی"});
            this.cboPrintOrientation.Name = "cboPrintOrientation";
            this.cboPrintOrientation.Size = new System.Drawing.Size(75, 25);
            // 
            // ShowRep
            // 
            this.ShowRep.Image = global::TelnoVik.Properties.Resources.Report_16;
            this.ShowRep.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShowRep.Name = "ShowRep";
            this.ShowRep.Size = new System.Drawing.Size(60, 22);
            this.ShowRep.Text = "نمایش";
            this.ShowRep.Click += new System.EventHandler(this.ShowRep_Click);
            // 
            // SaveToXL
            // 
            this.SaveToXL.Image = global::TelnoVik.Properties.Resources.Excel_16;
            this.SaveToXL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveToXL.Name = "SaveToXL";
            this.SaveToXL.Size = new System.Drawing.Size(102, 22);
            this.SaveToXL.Text = "صدور به اکسل";
            this.SaveToXL.Click += new System.EventHandler(this.SaveToXL_Click);
            // 
            // SaveToPDF
            // 
            this.SaveToPDF.Image = global::TelnoVik.Properties.Resources.Pdf_16;
            this.SaveToPDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveToPDF.Name = "SaveToPDF";
            this.SaveToPDF.Size = new System.Drawing.Size(92, 22);
            this.SaveToPDF.Text = "صدور به پی دی اف";
            this.SaveToPDF.Click += new System.EventHandler(this.print2_Click);
            // 
            // ToolStripButtonStaticMenu
            // 
            this.ToolStripButtonStaticMenu.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ToolStripButtonStaticMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonStaticMenu.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.ToolStripButtonStaticMenu.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButtonStaticMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonStaticMenu.Name = "ToolStripButtonStaticMenu";
            this.ToolStripButtonStaticMenu.Size = new System.Drawing.Size(23, 22);
            this.ToolStripButtonStaticMenu.Click += new System.EventHandler(this.ToolStripButtonStaticMenu_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 75);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.CeckedtList);
            this.splitContainer2.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer2.Panel1.Controls.Add(this.ShowRep1);
            this.splitContainer2.Panel1.Controls.Add(this.StateStrip1);
            this.splitContainer2.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.WebOver);
            this.splitContainer2.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer2.Size = new System.Drawing.Size(1184, 336);
            this.splitContainer2.SplitterDistance = 200;
            this.splitContainer2.TabIndex = 9;
            // 
            // CeckedtList
            // 
            this.CeckedtList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CeckedtList.FormattingEnabled = true;
            this.CeckedtList.Items.AddRange(new object[] {
            "شماره شخص",
            "کد شمارشی",
            "گروه شخص",
            "شماره شخصی",
            "نام",
            "نام خانوادگی",
            "نام پدر",
            "نام شخص",
            "شماره شناسنامه",
            "استان",
            "تاریخ محدودیت",
            "شهرستان",
            "آدرس",
            "کد پستی",
            "تلفن ثابت",
            "موجودی",
            "اعتبار",
            "تعهد"});
            this.CeckedtList.Location = new System.Drawing.Point(0, 171);
            this.CeckedtList.Name = "CeckedtList";
            this.CeckedtList.Size = new System.Drawing.Size(200, 143);
            this.CeckedtList.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 111);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مرتب سازی";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.ToolStripButtonDirAsc1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cboSort1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cboSort2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ToolStripButtonDirAsc2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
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
            // ToolStripButtonDirAsc1
            // 
            this.ToolStripButtonDirAsc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToolStripButtonDirAsc1.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.ToolStripButtonDirAsc1.Location = new System.Drawing.Point(1, 59);
            this.ToolStripButtonDirAsc1.Margin = new System.Windows.Forms.Padding(1);
            this.ToolStripButtonDirAsc1.Name = "ToolStripButtonDirAsc1";
            this.ToolStripButtonDirAsc1.Size = new System.Drawing.Size(48, 28);
            this.ToolStripButtonDirAsc1.TabIndex = 32;
            this.ToolStripButtonDirAsc1.UseVisualStyleBackColor = true;
            this.ToolStripButtonDirAsc1.Click += new System.EventHandler(this.ToolStripButtonDirAsc2_Click);
            // 
            // cboSort1
            // 
            this.cboSort1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboSort1.DropDownHeight = 300;
            this.cboSort1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSort1.DropDownWidth = 142;
            this.cboSort1.FormattingEnabled = true;
            this.cboSort1.IntegralHeight = false;
            this.cboSort1.Location = new System.Drawing.Point(51, 29);
            this.cboSort1.Margin = new System.Windows.Forms.Padding(1);
            this.cboSort1.Name = "cboSort1";
            this.cboSort1.Size = new System.Drawing.Size(142, 22);
            this.cboSort1.TabIndex = 30;
            // 
            // cboSort2
            // 
            this.cboSort2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboSort2.DropDownHeight = 300;
            this.cboSort2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSort2.FormattingEnabled = true;
            this.cboSort2.IntegralHeight = false;
            this.cboSort2.Location = new System.Drawing.Point(51, 59);
            this.cboSort2.Margin = new System.Windows.Forms.Padding(1);
            this.cboSort2.Name = "cboSort2";
            this.cboSort2.Size = new System.Drawing.Size(142, 22);
            this.cboSort2.TabIndex = 29;
            // 
            // ToolStripButtonDirAsc2
            // 
            this.ToolStripButtonDirAsc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToolStripButtonDirAsc2.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.ToolStripButtonDirAsc2.Location = new System.Drawing.Point(1, 29);
            this.ToolStripButtonDirAsc2.Margin = new System.Windows.Forms.Padding(1);
            this.ToolStripButtonDirAsc2.Name = "ToolStripButtonDirAsc2";
            this.ToolStripButtonDirAsc2.Size = new System.Drawing.Size(48, 28);
            this.ToolStripButtonDirAsc2.TabIndex = 31;
            this.ToolStripButtonDirAsc2.UseVisualStyleBackColor = true;
            this.ToolStripButtonDirAsc2.Click += new System.EventHandler(this.ToolStripButtonDirAsc1_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(53, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 25);
            this.label1.TabIndex = 34;
            this.label1.Text = "مرتب سازی سطح اول";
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
            this.label2.Text = "جهت سطح";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ShowRep1
            // 
            this.ShowRep1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ShowRep1.Image = global::TelnoVik.Properties.Resources.Report_48;
            this.ShowRep1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ShowRep1.Location = new System.Drawing.Point(0, 0);
            this.ShowRep1.Name = "ShowRep1";
            this.ShowRep1.Size = new System.Drawing.Size(200, 60);
            this.ShowRep1.TabIndex = 25;
            this.ShowRep1.Text = "نمایش گزارش";
            this.ShowRep1.UseVisualStyleBackColor = true;
            this.ShowRep1.Click += new System.EventHandler(this.ShowRep_Click);
            // 
            // StateStrip1
            // 
            this.StateStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButtonSelectAll,
            this.ToolStripButtonDeselectAll,
            this.ToolStripButtonDefaultShow,
            this.ToolStripButtonSaveSort});
            this.StateStrip1.Location = new System.Drawing.Point(0, 314);
            this.StateStrip1.Name = "StateStrip1";
            this.StateStrip1.ShowItemToolTips = true;
            this.StateStrip1.Size = new System.Drawing.Size(200, 22);
            this.StateStrip1.TabIndex = 20;
            this.StateStrip1.Text = "StateStrip1";
            // 
            // ToolStripButtonSelectAll
            // 
            this.ToolStripButtonSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonSelectAll.Image = global::TelnoVik.Properties.Resources.SelectAll_16;
            this.ToolStripButtonSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonSelectAll.Name = "ToolStripButtonSelectAll";
            this.ToolStripButtonSelectAll.Size = new System.Drawing.Size(23, 20);
            this.ToolStripButtonSelectAll.ToolTipText = "انتخاب همه";
            this.ToolStripButtonSelectAll.Click += new System.EventHandler(this.ToolStripButtonSelectAll_Click);
            // 
            // ToolStripButtonDeselectAll
            // 
            this.ToolStripButtonDeselectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonDeselectAll.Image = global::TelnoVik.Properties.Resources.DeselectAll_16;
            this.ToolStripButtonDeselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonDeselectAll.Name = "ToolStripButtonDeselectAll";
            this.ToolStripButtonDeselectAll.Size = new System.Drawing.Size(23, 20);
            this.ToolStripButtonDeselectAll.ToolTipText = "عدم انتخاب همه";
            this.ToolStripButtonDeselectAll.Click += new System.EventHandler(this.ToolStripButtonDeselectAll_Click);
            // 
            // ToolStripButtonDefaultShow
            // 
            this.ToolStripButtonDefaultShow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonDefaultShow.Image = global::TelnoVik.Properties.Resources.SelectDefault_16;
            this.ToolStripButtonDefaultShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonDefaultShow.Name = "ToolStripButtonDefaultShow";
            this.ToolStripButtonDefaultShow.Size = new System.Drawing.Size(23, 20);
            this.ToolStripButtonDefaultShow.ToolTipText = "نمایش مقادیر پیش فرض";
            this.ToolStripButtonDefaultShow.Click += new System.EventHandler(this.ToolStripButtonDefaultShow_Click);
            // 
            // ToolStripButtonSaveSort
            // 
            this.ToolStripButtonSaveSort.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ToolStripButtonSaveSort.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonSaveSort.Image = global::TelnoVik.Properties.Resources.Save_16;
            this.ToolStripButtonSaveSort.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonSaveSort.Name = "ToolStripButtonSaveSort";
            this.ToolStripButtonSaveSort.Size = new System.Drawing.Size(23, 20);
            this.ToolStripButtonSaveSort.ToolTipText = "ذخیره مرتب سازی و نمایش";
            this.ToolStripButtonSaveSort.Click += new System.EventHandler(this.ToolStripButtonSaveSort_Click);
            // 
            // WebOver
            // 
            this.WebOver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebOver.Location = new System.Drawing.Point(0, 0);
            this.WebOver.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebOver.Name = "WebOver";
            this.WebOver.Size = new System.Drawing.Size(980, 336);
            this.WebOver.TabIndex = 9;
            // 
            // SaveFileDialog1
            // 
            this.SaveFileDialog1.FileName = "تخفیف به تفکیک اشخاص";
            this.SaveFileDialog1.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            // 
            // SearchPanel
            // 
            this.SearchPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchPanel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.cboPerson,
            this.toolStripLabel2,
            this.cboPersonEnd,
            this.cboOrderType,
            this.TempPc,
            this.TempPreInv,
            this.TbOrderNumber});
            this.SearchPanel.Location = new System.Drawing.Point(0, 25);
            this.SearchPanel.Name = "SearchPanel";
            this.SearchPanel.Size = new System.Drawing.Size(1184, 25);
            this.SearchPanel.TabIndex = 10;
            this.SearchPanel.Text = "toolStrip2";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(33, 22);
            this.toolStripLabel1.Text = "از گروه";
            // 
            // cboPerson
            // 
            this.cboPerson.DropDownHeight = 300;
            this.cboPerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPerson.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboPerson.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPerson.IntegralHeight = false;
            this.cboPerson.Name = "cboPerson";
            this.cboPerson.Size = new System.Drawing.Size(100, 25);
            this.cboPerson.SelectedIndexChanged += new System.EventHandler(this.cboKind_SelectedIndexChanged);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(45, 22);
            this.toolStripLabel2.Text = "تا گروه";
            // 
            // cboPersonEnd
            // 
            this.cboPersonEnd.DropDownHeight = 300;
            this.cboPersonEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPersonEnd.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboPersonEnd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonEnd.IntegralHeight = false;
            this.cboPersonEnd.Name = "cboPersonEnd";
            this.cboPersonEnd.Size = new System.Drawing.Size(100, 25);
            // 
            // cboOrderType
            // 
            this.cboOrderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrderType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboOrderType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOrderType.Items.AddRange(new object[] {
            "کد پیش فاکتور",
            "کد فاکتور",
            "شماره قسط"});
            this.cboOrderType.Name = "cboOrderType";
            this.cboOrderType.Size = new System.Drawing.Size(100, 25);
            this.cboOrderType.SelectedIndexChanged += new System.EventHandler(this.cboOrderType_SelectedIndexChanged);
            // 
            // TempPc
            // 
            this.TempPc.DropDownHeight = 300;
            this.TempPc.DropDownWidth = 350;
            this.TempPc.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.TempPc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TempPc.HighlightMatches = false;
            this.TempPc.IntegralHeight = false;
            this.TempPc.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.TempPc.Name = "TempPc";
            this.TempPc.Size = new System.Drawing.Size(225, 25);
            // 
            // TempPreInv
            // 
            this.TempPreInv.DropDownHeight = 300;
            this.TempPreInv.DropDownWidth = 350;
            this.TempPreInv.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.TempPreInv.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TempPreInv.HighlightMatches = false;
            this.TempPreInv.IntegralHeight = false;
            this.TempPreInv.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.TempPreInv.Name = "TempPreInv";
            this.TempPreInv.Size = new System.Drawing.Size(225, 25);
            this.TempPreInv.Visible = false;
            // 
            // TbOrderNumber
            // 
            this.TbOrderNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TbOrderNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOrderNumber.Name = "TbOrderNumber";
            this.TbOrderNumber.Size = new System.Drawing.Size(225, 25);
            this.TbOrderNumber.Visible = false;
            // 
            // StMas
            // 
            this.StMas.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StMas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButtonStaticMenu1,
            this.toolStripLabel7,
            this.cboShPerson,
            this.toolStripLabel8,
            this.cboShPersonEnd,
            this.toolStripLabel15,
            this.FromDate,
            this.toolStripLabel16,
            this.ToDate,
            this.toolStripLabel17,
            this.cboLimitState});
            this.StMas.Location = new System.Drawing.Point(0, 50);
            this.StMas.Name = "StMas";
            this.StMas.Size = new System.Drawing.Size(1184, 25);
            this.StMas.TabIndex = 13;
            this.StMas.Text = "toolStrip1";
            // 
            // ToolStripButtonStaticMenu1
            // 
            this.ToolStripButtonStaticMenu1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonStaticMenu1.Image = global::TelnoVik.Properties.Resources.Right_1_16;
            this.ToolStripButtonStaticMenu1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonStaticMenu1.Name = "ToolStripButtonStaticMenu1";
            this.ToolStripButtonStaticMenu1.Size = new System.Drawing.Size(23, 22);
            this.ToolStripButtonStaticMenu1.Click += new System.EventHandler(this.ToolStripButtonStaticMenu1_Click);
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new System.Drawing.Size(78, 22);
            this.toolStripLabel7.Text = "شخص اصلی:";
            // 
            // cboShPerson
            // 
            this.cboShPerson.DropDownHeight = 300;
            this.cboShPerson.DropDownWidth = 150;
            this.cboShPerson.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboShPerson.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboShPerson.HighlightMatches = false;
            this.cboShPerson.IntegralHeight = false;
            this.cboShPerson.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cboShPerson.Name = "cboShPerson";
            this.cboShPerson.Size = new System.Drawing.Size(120, 25);
            this.cboShPerson.SelectedIndexChanged += new System.EventHandler(this.cboPerson_SelectedIndexChanged);
            // 
            // toolStripLabel8
            // 
            this.toolStripLabel8.Name = "toolStripLabel8";
            this.toolStripLabel8.Size = new System.Drawing.Size(45, 22);
            this.toolStripLabel8.Text = "تا شخص";
            // 
            // cboShPersonEnd
            // 
            this.cboShPersonEnd.DropDownHeight = 300;
            this.cboShPersonEnd.DropDownWidth = 250;
            this.cboShPersonEnd.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboShPersonEnd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboShPersonEnd.HighlightMatches = false;
            this.cboShPersonEnd.IntegralHeight = false;
            this.cboShPersonEnd.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cboShPersonEnd.Name = "cboShPersonEnd";
            this.cboShPersonEnd.Size = new System.Drawing.Size(150, 25);
            // 
            // toolStripLabel15
            // 
            this.toolStripLabel15.Name = "toolStripLabel15";
            this.toolStripLabel15.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel15.Text = "از تاریخ:";
            // 
            // FromDate
            // 
            this.FromDate.BackColor = System.Drawing.SystemColors.Window;
            this.FromDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FromDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.FromDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FromDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FromDate.Name = "FromDate";
            this.FromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.FromDate.Size = new System.Drawing.Size(100, 22);
            this.FromDate.UsePersianFormat = true;
            // 
            // toolStripLabel16
            // 
            this.toolStripLabel16.Name = "toolStripLabel16";
            this.toolStripLabel16.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel16.Text = "تا تاریخ:";
            // 
            // ToDate
            // 
            this.ToDate.BackColor = System.Drawing.SystemColors.Window;
            this.ToDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ToDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ToDate.Name = "ToDate";
            this.ToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ToDate.Size = new System.Drawing.Size(100, 22);
            this.ToDate.UsePersianFormat = true;
            // 
            // toolStripLabel17
            // 
            this.toolStripLabel17.Name = "toolStripLabel17";
            this.toolStripLabel17.Size = new System.Drawing.Size(61, 22);
            this.toolStripLabel17.Text = "ستون تاریخ:";
            // 
            // cboLimitState
            // 
            this.cboLimitState.AutoSize = false;
            this.cboLimitState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLimitState.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboLimitState.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboLimitState.Items.AddRange(new object[] {
            "از تاریخ محدودیت تا امروز",
            "از تاریخ محدودیت تا فردا",
            "از تاریخ محدودیت تا یک هفته بعد",
            "از تاریخ محدودیت تا دو هفته بعد",
            "از تاریخ محدودیت تا یک ماه بعد",
            "از تاریخ محدودیت تا یک سال بعد",
            "امروز تا یک هفته بعد",
            "امروز تا دو هفته بعد"});
            this.cboLimitState.Name = "cboLimitState";
            this.cboLimitState.Size = new System.Drawing.Size(80, 22);
            this.cboLimitState.SelectedIndexChanged += new System.EventHandler(this.FromDate_ValueChanged);
            // 
            // AssetAllocReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 411);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.StMas);
            this.Controls.Add(this.SearchPanel);
            this.Controls.Add(this.StBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AssetAllocReportForm";
            this.Text = "گزارش مانده محدودیت به تفکیک اشخاص";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.StBar.ResumeLayout(false);
            this.StBar.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.StateStrip1.ResumeLayout(false);
            this.StateStrip1.PerformLayout();
            this.SearchPanel.ResumeLayout(false);
            this.SearchPanel.PerformLayout();
            this.StMas.ResumeLayout(false);
            this.StMas.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton prnSetup;
        private System.Windows.Forms.ToolStripButton prnPreview;
        private System.Windows.Forms.ToolStripButton print2;
        private System.Windows.Forms.ToolStrip StBar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox cboPrintOrientation;
        private System.Windows.Forms.ToolStripButton ShowRep;
        private System.Windows.Forms.ToolStripButton SaveToXL;
        private System.Windows.Forms.ToolStripButton SaveToPDF;
        private System.Windows.Forms.ToolStripButton ToolStripButtonStaticMenu;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.CheckedListBox CeckedtList;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button ToolStripButtonDirAsc1;
        private System.Windows.Forms.ComboBox cboSort1;
        private System.Windows.Forms.ComboBox cboSort2;
        private System.Windows.Forms.Button ToolStripButtonDirAsc2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button ShowRep1;
        private System.Windows.Forms.StatusStrip StateStrip1;
        private System.Windows.Forms.ToolStripButton ToolStripButtonSelectAll;
        private System.Windows.Forms.ToolStripButton ToolStripButtonDeselectAll;
        private System.Windows.Forms.ToolStripButton ToolStripButtonDefaultShow;
        private System.Windows.Forms.ToolStripButton ToolStripButtonSaveSort;
        private System.Windows.Forms.WebBrowser WebOver;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog1;
        private System.Windows.Forms.ToolStrip SearchPanel;
        private System.Windows.Forms.ToolStrip StMas;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox cboPerson;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox cboPersonEnd;
        private System.Windows.Forms.ToolStripComboBox cboOrderType;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox TempPc;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox TempPreInv;
        private System.Windows.Forms.ToolStripTextBox TbOrderNumber;
        private System.Windows.Forms.ToolStripButton ToolStripButtonStaticMenu1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel7;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cboShPerson;
        private System.Windows.Forms.ToolStripLabel toolStripLabel8;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cboShPersonEnd;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel15;
        private ValdaLor.ToolStripEasyDateTime FromDate;
        private System.Windows.Forms.ToolStripLabel toolStripLabel16;
        private ValdaLor.ToolStripEasyDateTime ToDate;
        private System.Windows.Forms.ToolStripLabel toolStripLabel17;
        private System.Windows.Forms.ToolStripComboBox cboLimitState;
    }
}
