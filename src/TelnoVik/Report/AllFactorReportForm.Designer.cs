namespace TelnoVik.Report
{
    public partial class AllFactorReportForm : ValdaLor.Forms.LocalForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AllFactorReportForm));
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.columnChecklist = new System.Windows.Forms.CheckedListBox();
            this.ColumnList = new System.Windows.Forms.CheckedListBox();
            this.detailSortGroup = new System.Windows.Forms.GroupBox();
            this.detailSortLayout = new System.Windows.Forms.TableLayoutPanel();
            this.detailSecondaryAscButton = new System.Windows.Forms.Button();
            this.FirstFilterBox = new System.Windows.Forms.ComboBox();
            this.SecondFilterBox = new System.Windows.Forms.ComboBox();
            this.detailPrimaryAscButton = new System.Windows.Forms.Button();
            this.detailPrimarySortLabel = new System.Windows.Forms.Label();
            this.detailSecondarySortLabel = new System.Windows.Forms.Label();
            this.primarySortGroup = new System.Windows.Forms.GroupBox();
            this.primarySortLayout = new System.Windows.Forms.TableLayoutPanel();
            this.secondaryAscButton = new System.Windows.Forms.Button();
            this.primarySortCombo = new System.Windows.Forms.ComboBox();
            this.secondarySortCombo = new System.Windows.Forms.ComboBox();
            this.primaryAscButton = new System.Windows.Forms.Button();
            this.primarySortLabel = new System.Windows.Forms.Label();
            this.secondarySortLabel = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.exitToolButton = new System.Windows.Forms.ToolStripButton();
            this.resetToolButton = new System.Windows.Forms.ToolStripButton();
            this.helpToolButton = new System.Windows.Forms.ToolStripButton();
            this.runToolButton = new System.Windows.Forms.ToolStripButton();
            this.reportBrowser = new System.Windows.Forms.WebBrowser();
            this.filterToolStrip = new System.Windows.Forms.ToolStrip();
            this.groupLabel = new System.Windows.Forms.ToolStripLabel();
            this.reportTypeBox = new System.Windows.Forms.ToolStripComboBox();
            this.personLabel = new System.Windows.Forms.ToolStripLabel();
            this.FirstPartyBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.productLabel = new System.Windows.Forms.ToolStripLabel();
            this.SecondPartyBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.storeLabel = new System.Windows.Forms.ToolStripLabel();
            this.StartDatePicker = new ValdaLor.ToolStripEasyDateTime();
            this.endDateLabel = new System.Windows.Forms.ToolStripLabel();
            this.EndDatePicker = new ValdaLor.ToolStripEasyDateTime();
            this.primarySortLabelHeader = new System.Windows.Forms.ToolStripLabel();
            this.primarySortComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.exportToolButton = new System.Windows.Forms.ToolStripButton();
            this.previewToolButton = new System.Windows.Forms.ToolStripButton();
            this.printToolButton = new System.Windows.Forms.ToolStripButton();
            this.mainSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.ModeBox = new System.Windows.Forms.ToolStripComboBox();
            this.refreshToolButton = new System.Windows.Forms.ToolStripButton();
            this.excelToolButton = new System.Windows.Forms.ToolStripButton();
            this.filterToolButton = new System.Windows.Forms.ToolStripButton();
            this.searchToolButton = new System.Windows.Forms.ToolStripButton();
            this.dateToolStrip = new System.Windows.Forms.ToolStrip();
            this.todayToolButton = new System.Windows.Forms.ToolStripButton();
            this.startDateLabel = new System.Windows.Forms.ToolStripLabel();
            this.accountComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.accountLabel = new System.Windows.Forms.ToolStripLabel();
            this.detailGroupBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.filterKindBox = new System.Windows.Forms.ToolStripComboBox();
            this.regionBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.codeFilterBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.freeTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.customerLabel = new System.Windows.Forms.ToolStripLabel();
            this.ThirdPartyBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.detailSortGroup.SuspendLayout();
            this.detailSortLayout.SuspendLayout();
            this.primarySortGroup.SuspendLayout();
            this.primarySortLayout.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.dateToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = "saveFileDialog1";
            this.saveFileDialog.Filter = "Excel Files(*.xls)|*.xls|سایر فایل ها(*.*)|*.*";
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mainSplitContainer.Location = new System.Drawing.Point(0, 75);
            this.mainSplitContainer.Name = "mainSplitContainer";
            // 
            // mainSplitContainer.Panel1
            // 
            this.mainSplitContainer.Panel1.Controls.Add(this.columnChecklist);
            this.mainSplitContainer.Panel1.Controls.Add(this.ColumnList);
            this.mainSplitContainer.Panel1.Controls.Add(this.detailSortGroup);
            this.mainSplitContainer.Panel1.Controls.Add(this.primarySortGroup);
            this.mainSplitContainer.Panel1.Controls.Add(this.closeButton);
            this.mainSplitContainer.Panel1.Controls.Add(this.statusStrip);
            this.mainSplitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // mainSplitContainer.Panel2
            // 
            this.mainSplitContainer.Panel2.Controls.Add(this.reportBrowser);
            this.mainSplitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mainSplitContainer.Size = new System.Drawing.Size(1243, 368);
            this.mainSplitContainer.SplitterDistance = 200;
            this.mainSplitContainer.TabIndex = 9;
            // 
            // columnChecklist
            // 
            this.columnChecklist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.columnChecklist.FormattingEnabled = true;
            this.columnChecklist.Items.AddRange(new object[] {
            "دفتر",
            "ت.سند عادی",
            "ت.سند اختتامیه",
            "ت.سند افتتاحیه",
            "ت.سند اصلاحی",
            "ت.سند انعکاسی",
            "ت.سند بهای تمام شده",
            "ت.سند تسویه و سیف ها",
            "ت.سند سود و زيان",
            "ت.سند مستندات خرید",
            "ت.سند مستندات فروش",
            "ت.سند مستندات مبادلات متقابل",
            "ت.حساب معین",
            "ت.حساب کل",
            "ت.حساب گروه",
            "ت.حساب:كليه سطوح",
            "ت.سند ابطال",
            "ت.سند جاری",
            "ت.سند جاری پيش فرضها",
            "ت.سند جاری تنظيمات دسترسي ها",
            "ت.سند جاری تعيين كد كارت",
            "ت.سند جاری توزيع هزینه",
            "ت.سند جاری حقوق و دستمزد ها",
            "ت.سند جاری روزانه",
            "ت.سند جاری فاکتور",
            StringTable.StringTable.GetString2(209008),
            StringTable.StringTable.GetString2(1039844),
            StringTable.StringTable.GetString2(1039874)});
            this.columnChecklist.Location = new System.Drawing.Point(0, 282);
            this.columnChecklist.Name = "columnChecklist";
            this.columnChecklist.Size = new System.Drawing.Size(200, 64);
            this.columnChecklist.TabIndex = 41;
            this.columnChecklist.Visible = false;
            // 
            // ColumnList
            // 
            this.ColumnList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ColumnList.FormattingEnabled = true;
            this.ColumnList.Items.AddRange(new object[] {
            "فاکتور",
            "فاکتور:خرید",
            "فاکتور:فروش پرداخت نقدی",
            "فاکتور:فروش فوق العاده",
            "فاکتور:دریافت فوری",
            "فاکتور:فروش به صنف",
            "فاکتور:قطعات تعمیر خودرو",
            "فاکتور:فروش اقساطي",
            "فاکتور:فروش اقساطی بیمه معوقه",
            "فاکتور:فروش نسيه",
            "فاکتور:پرداخت",
            "فاکتور:برگشت پرداخت نقدی",
            "فاکتور:برگشت فوق العاده",
            "فاکتور:برگشت دریافت فوری",
            "فاکتور:برگشت فروش صنف",
            "فاکتور:برگشت قطعات تعمیر خودرو",
            "فاکتور:برگشت فروش اقساطي",
            "فاکتور:برگشت فروش نسيه",
            "فاکتور:برگشت خريد",
            "فاکتور:مبادلات متقابل",
            "فاکتور:مبادلات متقابل اقساطی"});
            this.ColumnList.Location = new System.Drawing.Point(0, 282);
            this.ColumnList.Name = "ColumnList";
            this.ColumnList.Size = new System.Drawing.Size(200, 64);
            this.ColumnList.TabIndex = 10;
            // 
            // detailSortGroup
            // 
            this.detailSortGroup.AutoSize = true;
            this.detailSortGroup.Controls.Add(this.detailSortLayout);
            this.detailSortGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.detailSortGroup.Location = new System.Drawing.Point(0, 171);
            this.detailSortGroup.Name = "detailSortGroup";
            this.detailSortGroup.Size = new System.Drawing.Size(200, 111);
            this.detailSortGroup.TabIndex = 40;
            this.detailSortGroup.TabStop = false;
            this.detailSortGroup.Text = "سطح گزارش";
            // 
            // detailSortLayout
            // 
            this.detailSortLayout.AutoSize = true;
            this.detailSortLayout.ColumnCount = 2;
            this.detailSortLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.detailSortLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.detailSortLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.detailSortLayout.Controls.Add(this.detailSecondaryAscButton, 1, 2);
            this.detailSortLayout.Controls.Add(this.FirstFilterBox, 0, 1);
            this.detailSortLayout.Controls.Add(this.SecondFilterBox, 0, 2);
            this.detailSortLayout.Controls.Add(this.detailPrimaryAscButton, 1, 1);
            this.detailSortLayout.Controls.Add(this.detailPrimarySortLabel, 0, 0);
            this.detailSortLayout.Controls.Add(this.detailSecondarySortLabel, 1, 0);
            this.detailSortLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailSortLayout.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.detailSortLayout.Location = new System.Drawing.Point(3, 17);
            this.detailSortLayout.Margin = new System.Windows.Forms.Padding(1);
            this.detailSortLayout.Name = "detailSortLayout";
            this.detailSortLayout.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.detailSortLayout.RowCount = 3;
            this.detailSortLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.detailSortLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailSortLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailSortLayout.Size = new System.Drawing.Size(194, 91);
            this.detailSortLayout.TabIndex = 23;
            // 
            // detailSecondaryAscButton
            // 
            this.detailSecondaryAscButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailSecondaryAscButton.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.detailSecondaryAscButton.Location = new System.Drawing.Point(1, 59);
            this.detailSecondaryAscButton.Margin = new System.Windows.Forms.Padding(1);
            this.detailSecondaryAscButton.Name = "detailSecondaryAscButton";
            this.detailSecondaryAscButton.Size = new System.Drawing.Size(48, 28);
            this.detailSecondaryAscButton.TabIndex = 32;
            this.detailSecondaryAscButton.UseVisualStyleBackColor = true;
            this.detailSecondaryAscButton.Click += new System.EventHandler(this.ToggleLevel2DetailAsc);
            // 
            // FirstFilterBox
            // 
            this.FirstFilterBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FirstFilterBox.DropDownHeight = 300;
            this.FirstFilterBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FirstFilterBox.DropDownWidth = 142;
            this.FirstFilterBox.FormattingEnabled = true;
            this.FirstFilterBox.IntegralHeight = false;
            this.FirstFilterBox.Location = new System.Drawing.Point(51, 29);
            this.FirstFilterBox.Margin = new System.Windows.Forms.Padding(1);
            this.FirstFilterBox.Name = "FirstFilterBox";
            this.FirstFilterBox.Size = new System.Drawing.Size(142, 22);
            this.FirstFilterBox.TabIndex = 30;
            // 
            // SecondFilterBox
            // 
            this.SecondFilterBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SecondFilterBox.DropDownHeight = 300;
            this.SecondFilterBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SecondFilterBox.FormattingEnabled = true;
            this.SecondFilterBox.IntegralHeight = false;
            this.SecondFilterBox.Location = new System.Drawing.Point(51, 59);
            this.SecondFilterBox.Margin = new System.Windows.Forms.Padding(1);
            this.SecondFilterBox.Name = "SecondFilterBox";
            this.SecondFilterBox.Size = new System.Drawing.Size(142, 22);
            this.SecondFilterBox.TabIndex = 29;
            // 
            // detailPrimaryAscButton
            // 
            this.detailPrimaryAscButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPrimaryAscButton.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.detailPrimaryAscButton.Location = new System.Drawing.Point(1, 29);
            this.detailPrimaryAscButton.Margin = new System.Windows.Forms.Padding(1);
            this.detailPrimaryAscButton.Name = "detailPrimaryAscButton";
            this.detailPrimaryAscButton.Size = new System.Drawing.Size(48, 28);
            this.detailPrimaryAscButton.TabIndex = 31;
            this.detailPrimaryAscButton.UseVisualStyleBackColor = true;
            this.detailPrimaryAscButton.Click += new System.EventHandler(this.ToggleLevel1DetailAsc);
            // 
            // detailPrimarySortLabel
            // 
            this.detailPrimarySortLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPrimarySortLabel.Location = new System.Drawing.Point(53, 3);
            this.detailPrimarySortLabel.Name = "detailPrimarySortLabel";
            this.detailPrimarySortLabel.Size = new System.Drawing.Size(138, 25);
            this.detailPrimarySortLabel.TabIndex = 34;
            this.detailPrimarySortLabel.Text = "سطح گزارش";
            this.detailPrimarySortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // detailSecondarySortLabel
            // 
            this.detailSecondarySortLabel.AutoSize = true;
            this.detailSecondarySortLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailSecondarySortLabel.Location = new System.Drawing.Point(1, 4);
            this.detailSecondarySortLabel.Margin = new System.Windows.Forms.Padding(1);
            this.detailSecondarySortLabel.Name = "detailSecondarySortLabel";
            this.detailSecondarySortLabel.Size = new System.Drawing.Size(48, 23);
            this.detailSecondarySortLabel.TabIndex = 35;
            this.detailSecondarySortLabel.Text = "تا:";
            this.detailSecondarySortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // primarySortGroup
            // 
            this.primarySortGroup.AutoSize = true;
            this.primarySortGroup.Controls.Add(this.primarySortLayout);
            this.primarySortGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.primarySortGroup.Location = new System.Drawing.Point(0, 60);
            this.primarySortGroup.Name = "primarySortGroup";
            this.primarySortGroup.Size = new System.Drawing.Size(200, 111);
            this.primarySortGroup.TabIndex = 34;
            this.primarySortGroup.TabStop = false;
            this.primarySortGroup.Text = "دوره مالی";
            // 
            // primarySortLayout
            // 
            this.primarySortLayout.AutoSize = true;
            this.primarySortLayout.ColumnCount = 2;
            this.primarySortLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.primarySortLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.primarySortLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.primarySortLayout.Controls.Add(this.secondaryAscButton, 1, 2);
            this.primarySortLayout.Controls.Add(this.primarySortCombo, 0, 1);
            this.primarySortLayout.Controls.Add(this.secondarySortCombo, 0, 2);
            this.primarySortLayout.Controls.Add(this.primaryAscButton, 1, 1);
            this.primarySortLayout.Controls.Add(this.primarySortLabel, 0, 0);
            this.primarySortLayout.Controls.Add(this.secondarySortLabel, 1, 0);
            this.primarySortLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.primarySortLayout.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.primarySortLayout.Location = new System.Drawing.Point(3, 17);
            this.primarySortLayout.Margin = new System.Windows.Forms.Padding(1);
            this.primarySortLayout.Name = "primarySortLayout";
            this.primarySortLayout.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.primarySortLayout.RowCount = 3;
            this.primarySortLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.primarySortLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.primarySortLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.primarySortLayout.Size = new System.Drawing.Size(194, 91);
            this.primarySortLayout.TabIndex = 23;
            // 
            // secondaryAscButton
            // 
            this.secondaryAscButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.secondaryAscButton.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.secondaryAscButton.Location = new System.Drawing.Point(1, 59);
            this.secondaryAscButton.Margin = new System.Windows.Forms.Padding(1);
            this.secondaryAscButton.Name = "secondaryAscButton";
            this.secondaryAscButton.Size = new System.Drawing.Size(48, 28);
            this.secondaryAscButton.TabIndex = 32;
            this.secondaryAscButton.UseVisualStyleBackColor = true;
            this.secondaryAscButton.Click += new System.EventHandler(this.ToggleLevel2Asc);
            // 
            // primarySortCombo
            // 
            this.primarySortCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.primarySortCombo.DropDownHeight = 300;
            this.primarySortCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.primarySortCombo.DropDownWidth = 142;
            this.primarySortCombo.FormattingEnabled = true;
            this.primarySortCombo.IntegralHeight = false;
            this.primarySortCombo.Location = new System.Drawing.Point(51, 29);
            this.primarySortCombo.Margin = new System.Windows.Forms.Padding(1);
            this.primarySortCombo.Name = "primarySortCombo";
            this.primarySortCombo.Size = new System.Drawing.Size(142, 22);
            this.primarySortCombo.TabIndex = 30;
            // 
            // secondarySortCombo
            // 
            this.secondarySortCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.secondarySortCombo.DropDownHeight = 300;
            this.secondarySortCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.secondarySortCombo.FormattingEnabled = true;
            this.secondarySortCombo.IntegralHeight = false;
            this.secondarySortCombo.Location = new System.Drawing.Point(51, 59);
            this.secondarySortCombo.Margin = new System.Windows.Forms.Padding(1);
            this.secondarySortCombo.Name = "secondarySortCombo";
            this.secondarySortCombo.Size = new System.Drawing.Size(142, 22);
            this.secondarySortCombo.TabIndex = 29;
            // 
            // primaryAscButton
            // 
            this.primaryAscButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.primaryAscButton.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.primaryAscButton.Location = new System.Drawing.Point(1, 29);
            this.primaryAscButton.Margin = new System.Windows.Forms.Padding(1);
            this.primaryAscButton.Name = "primaryAscButton";
            this.primaryAscButton.Size = new System.Drawing.Size(48, 28);
            this.primaryAscButton.TabIndex = 31;
            this.primaryAscButton.UseVisualStyleBackColor = true;
            this.primaryAscButton.Click += new System.EventHandler(this.ToggleLevel1Asc);
            // 
            // primarySortLabel
            // 
            this.primarySortLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.primarySortLabel.Location = new System.Drawing.Point(53, 3);
            this.primarySortLabel.Name = "primarySortLabel";
            this.primarySortLabel.Size = new System.Drawing.Size(138, 25);
            this.primarySortLabel.TabIndex = 34;
            this.primarySortLabel.Text = "کد دوره مالی";
            this.primarySortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // secondarySortLabel
            // 
            this.secondarySortLabel.AutoSize = true;
            this.secondarySortLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.secondarySortLabel.Location = new System.Drawing.Point(1, 4);
            this.secondarySortLabel.Margin = new System.Windows.Forms.Padding(1);
            this.secondarySortLabel.Name = "secondarySortLabel";
            this.secondarySortLabel.Size = new System.Drawing.Size(48, 23);
            this.secondarySortLabel.TabIndex = 35;
            this.secondarySortLabel.Text = "تاریخ:";
            this.secondarySortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // closeButton
            // 
            this.closeButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.closeButton.Image = global::TelnoVik.Properties.Resources.Report_48;
            this.closeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton.Location = new System.Drawing.Point(0, 0);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(200, 60);
            this.closeButton.TabIndex = 27;
            this.closeButton.Text = "گزارشگیری :";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.RunReport);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolButton,
            this.resetToolButton,
            this.helpToolButton,
            this.runToolButton});
            this.statusStrip.Location = new System.Drawing.Point(0, 346);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.ShowItemToolTips = true;
            this.statusStrip.Size = new System.Drawing.Size(200, 22);
            this.statusStrip.TabIndex = 21;
            this.statusStrip.Text = "statusStrip1";
            // 
            // exitToolButton
            // 
            this.exitToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.exitToolButton.Image = global::TelnoVik.Properties.Resources.SelectAll_16;
            this.exitToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exitToolButton.Name = "exitToolButton";
            this.exitToolButton.Size = new System.Drawing.Size(23, 20);
            this.exitToolButton.ToolTipText = "انتخاب همه سطوح گزارش";
            this.exitToolButton.Click += new System.EventHandler(this.OnSelectAllClick);
            // 
            // resetToolButton
            // 
            this.resetToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.resetToolButton.Image = global::TelnoVik.Properties.Resources.DeselectAll_16;
            this.resetToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.resetToolButton.Name = "resetToolButton";
            this.resetToolButton.Size = new System.Drawing.Size(23, 20);
            this.resetToolButton.ToolTipText = "حذف همه انتخاب های سطح گزارش";
            this.resetToolButton.Click += new System.EventHandler(this.OnClearAllClick);
            // 
            // helpToolButton
            // 
            this.helpToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolButton.Image = global::TelnoVik.Properties.Resources.SelectDefault_16;
            this.helpToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpToolButton.Name = "helpToolButton";
            this.helpToolButton.Size = new System.Drawing.Size(23, 20);
            this.helpToolButton.ToolTipText = "انتخاب سطوح گزارش پیش فرض";
            this.helpToolButton.Click += new System.EventHandler(this.ApplySavedColumnSelection);
            // 
            // runToolButton
            // 
            this.runToolButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.runToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.runToolButton.Image = global::TelnoVik.Properties.Resources.Save_16;
            this.runToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.runToolButton.Name = "runToolButton";
            this.runToolButton.Size = new System.Drawing.Size(23, 20);
            this.runToolButton.ToolTipText = "حفظ اطلاعات انتخاب های گزارش گیری";
            this.runToolButton.Click += new System.EventHandler(this.OnApplySortClick);
            // 
            // reportBrowser
            // 
            this.reportBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportBrowser.Location = new System.Drawing.Point(0, 0);
            this.reportBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.reportBrowser.Name = "reportBrowser";
            this.reportBrowser.Size = new System.Drawing.Size(1039, 368);
            this.reportBrowser.TabIndex = 9;
            // 
            // filterToolStrip
            // 
            this.filterToolStrip.Font = new System.Drawing.Font("Tahoma", 9F);
            this.filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.groupLabel,
            this.reportTypeBox,
            this.personLabel,
            this.FirstPartyBox,
            this.productLabel,
            this.SecondPartyBox,
            this.storeLabel,
            this.StartDatePicker,
            this.endDateLabel,
            this.EndDatePicker,
            this.primarySortLabelHeader,
            this.primarySortComboBox});
            this.filterToolStrip.Location = new System.Drawing.Point(0, 25);
            this.filterToolStrip.Name = "filterToolStrip";
            this.filterToolStrip.Size = new System.Drawing.Size(1243, 25);
            this.filterToolStrip.TabIndex = 10;
            this.filterToolStrip.Text = "toolStrip1";
            // 
            // groupLabel
            // 
            this.groupLabel.Name = "groupLabel";
            this.groupLabel.Size = new System.Drawing.Size(63, 22);
            this.groupLabel.Text = "نمایش در";
            // 
            // reportTypeBox
            // 
            this.reportTypeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.reportTypeBox.DropDownWidth = 125;
            this.reportTypeBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reportTypeBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reportTypeBox.Items.AddRange(new object[] {
            "خلاصه گزارش",
            "تفصیلی گزارش",
            "تفصیلی گردشی گزارش",
            "لیست"});
            this.reportTypeBox.Name = "reportTypeBox";
            this.reportTypeBox.Size = new System.Drawing.Size(100, 25);
            this.reportTypeBox.SelectedIndexChanged += new System.EventHandler(this.OnReportTypeChanged);
            // 
            // personLabel
            // 
            this.personLabel.Name = "personLabel";
            this.personLabel.Size = new System.Drawing.Size(78, 22);
            this.personLabel.Text = "از حساب کل:";
            // 
            // FirstPartyBox
            // 
            this.FirstPartyBox.DropDownHeight = 300;
            this.FirstPartyBox.DropDownWidth = 150;
            this.FirstPartyBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FirstPartyBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FirstPartyBox.HighlightMatches = false;
            this.FirstPartyBox.IntegralHeight = false;
            this.FirstPartyBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.FirstPartyBox.Name = "FirstPartyBox";
            this.FirstPartyBox.Size = new System.Drawing.Size(120, 25);
            this.FirstPartyBox.SelectedIndexChanged += new System.EventHandler(this.LoadPersons);
            // 
            // productLabel
            // 
            this.productLabel.Name = "productLabel";
            this.productLabel.Size = new System.Drawing.Size(45, 22);
            this.productLabel.Text = "از معین:";
            // 
            // SecondPartyBox
            // 
            this.SecondPartyBox.DropDownHeight = 300;
            this.SecondPartyBox.DropDownWidth = 250;
            this.SecondPartyBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SecondPartyBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SecondPartyBox.HighlightMatches = false;
            this.SecondPartyBox.IntegralHeight = false;
            this.SecondPartyBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.SecondPartyBox.Name = "SecondPartyBox";
            this.SecondPartyBox.Size = new System.Drawing.Size(150, 25);
            // 
            // storeLabel
            // 
            this.storeLabel.Name = "storeLabel";
            this.storeLabel.Size = new System.Drawing.Size(44, 22);
            this.storeLabel.Text = "از تاریخ:";
            // 
            // StartDatePicker
            // 
            this.StartDatePicker.BackColor = System.Drawing.SystemColors.Window;
            this.StartDatePicker.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartDatePicker.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.StartDatePicker.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartDatePicker.ForeColor = System.Drawing.SystemColors.WindowText;
            this.StartDatePicker.Name = "StartDatePicker";
            this.StartDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartDatePicker.Size = new System.Drawing.Size(100, 22);
            this.StartDatePicker.UsePersianFormat = true;
            // 
            // endDateLabel
            // 
            this.endDateLabel.Name = "endDateLabel";
            this.endDateLabel.Size = new System.Drawing.Size(44, 22);
            this.endDateLabel.Text = "تا تاریخ:";
            // 
            // EndDatePicker
            // 
            this.EndDatePicker.BackColor = System.Drawing.SystemColors.Window;
            this.EndDatePicker.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EndDatePicker.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.EndDatePicker.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EndDatePicker.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EndDatePicker.Name = "EndDatePicker";
            this.EndDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.EndDatePicker.Size = new System.Drawing.Size(100, 22);
            this.EndDatePicker.UsePersianFormat = true;
            // 
            // primarySortLabelHeader
            // 
            this.primarySortLabelHeader.Name = "primarySortLabelHeader";
            this.primarySortLabelHeader.Size = new System.Drawing.Size(61, 22);
            this.primarySortLabelHeader.Text = "سال مالی:";
            // 
            // primarySortComboBox
            // 
            this.primarySortComboBox.AutoSize = false;
            this.primarySortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.primarySortComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.primarySortComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.primarySortComboBox.Items.AddRange(new object[] {
            "بدون سال مالی",
            "فروردين",
            "ارديبهشت",
            "خرداد",
            "تير",
            "مرداد",
            "شهريور",
            "مهر"});
            this.primarySortComboBox.Name = "primarySortComboBox";
            this.primarySortComboBox.Size = new System.Drawing.Size(80, 22);
            this.primarySortComboBox.SelectedIndexChanged += new System.EventHandler(this.OnDatePresetChanged);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToolButton,
            this.previewToolButton,
            this.printToolButton,
            this.mainSeparator,
            this.ModeBox,
            this.refreshToolButton,
            this.excelToolButton,
            this.filterToolButton,
            this.searchToolButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(1243, 25);
            this.mainToolStrip.TabIndex = 7;
            this.mainToolStrip.Text = "toolStrip1";
            // 
            // exportToolButton
            // 
            this.exportToolButton.Image = global::TelnoVik.Properties.Resources.Print_16;
            this.exportToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exportToolButton.Name = "exportToolButton";
            this.exportToolButton.Size = new System.Drawing.Size(49, 22);
            this.exportToolButton.Text = "چاپ";
            this.exportToolButton.ToolTipText = "چاپ گزارش در پارچه مرورگر";
            this.exportToolButton.Click += new System.EventHandler(this.OnPrintClick);
            // 
            // previewToolButton
            // 
            this.previewToolButton.Image = global::TelnoVik.Properties.Resources.PrintPreview_16;
            this.previewToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previewToolButton.Name = "previewToolButton";
            this.previewToolButton.Size = new System.Drawing.Size(87, 22);
            this.previewToolButton.Text = "پیش نمایش";
            this.previewToolButton.ToolTipText = "پیش نمایش گزارش";
            this.previewToolButton.Click += new System.EventHandler(this.OnPrintPreviewClick);
            // 
            // printToolButton
            // 
            this.printToolButton.Image = global::TelnoVik.Properties.Resources.PrintSetup_16;
            this.printToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolButton.Name = "printToolButton";
            this.printToolButton.Size = new System.Drawing.Size(101, 22);
            this.printToolButton.Text = "تنظیم پرینتر";
            this.printToolButton.Click += new System.EventHandler(this.OnPageSetupClick);
            // 
            // mainSeparator
            // 
            this.mainSeparator.Name = "mainSeparator";
            this.mainSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // ModeBox
            // 
            this.ModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModeBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ModeBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModeBox.Items.AddRange(new object[] {
            "پیش فرض سیستم",
            "سربرگ/پاورقی"});
            this.ModeBox.Name = "ModeBox";
            this.ModeBox.Size = new System.Drawing.Size(75, 25);
            // 
            // refreshToolButton
            // 
            this.refreshToolButton.Image = global::TelnoVik.Properties.Resources.Report_16;
            this.refreshToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshToolButton.Name = "refreshToolButton";
            this.refreshToolButton.Size = new System.Drawing.Size(60, 22);
            this.refreshToolButton.Text = "گزارش";
            this.refreshToolButton.ToolTipText = "تهیه گزارش";
            this.refreshToolButton.Click += new System.EventHandler(this.RunReport);
            // 
            // excelToolButton
            // 
            this.excelToolButton.Image = global::TelnoVik.Properties.Resources.Excel_16;
            this.excelToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excelToolButton.Name = "excelToolButton";
            this.excelToolButton.Size = new System.Drawing.Size(102, 22);
            this.excelToolButton.Text = "اکسل سریع";
            this.excelToolButton.ToolTipText = "خروجی سریع اطلاعات گزارش به نسخه اکسل";
            this.excelToolButton.Click += new System.EventHandler(this.OnExportExcelClick);
            // 
            // filterToolButton
            // 
            this.filterToolButton.Image = global::TelnoVik.Properties.Resources.Pdf_16;
            this.filterToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.filterToolButton.Name = "filterToolButton";
            this.filterToolButton.Size = new System.Drawing.Size(92, 22);
            this.filterToolButton.Text = "خروجی pdf";
            this.filterToolButton.ToolTipText = "ایجاد فایل نسخه پی دی اف گزارش";
            this.filterToolButton.Click += new System.EventHandler(this.OnExportPdfClick);
            // 
            // searchToolButton
            // 
            this.searchToolButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.searchToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.searchToolButton.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.searchToolButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.searchToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.searchToolButton.Name = "searchToolButton";
            this.searchToolButton.Size = new System.Drawing.Size(23, 22);
            this.searchToolButton.Click += new System.EventHandler(this.OnToggleOptionsPanelClick);
            // 
            // dateToolStrip
            // 
            this.dateToolStrip.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.todayToolButton,
            this.startDateLabel,
            this.accountComboBox,
            this.accountLabel,
            this.detailGroupBox,
            this.filterKindBox,
            this.regionBox,
            this.codeFilterBox,
            this.freeTextBox,
            this.customerLabel,
            this.ThirdPartyBox});
            this.dateToolStrip.Location = new System.Drawing.Point(0, 50);
            this.dateToolStrip.Name = "dateToolStrip";
            this.dateToolStrip.Size = new System.Drawing.Size(1243, 25);
            this.dateToolStrip.TabIndex = 13;
            this.dateToolStrip.Text = "toolStrip1";
            // 
            // todayToolButton
            // 
            this.todayToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.todayToolButton.Image = global::TelnoVik.Properties.Resources.Right_1_16;
            this.todayToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.todayToolButton.Name = "todayToolButton";
            this.todayToolButton.Size = new System.Drawing.Size(23, 22);
            this.todayToolButton.Click += new System.EventHandler(this.OnTogglePanelClick);
            // 
            // startDateLabel
            // 
            this.startDateLabel.Enabled = false;
            this.startDateLabel.Name = "startDateLabel";
            this.startDateLabel.Size = new System.Drawing.Size(33, 22);
            this.startDateLabel.Text = "از حساب ";
            // 
            // accountComboBox
            // 
            this.accountComboBox.AccessibleName = "Columns=*,*";
            this.accountComboBox.DropDownHeight = 300;
            this.accountComboBox.DropDownWidth = 150;
            this.accountComboBox.Enabled = false;
            this.accountComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.accountComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accountComboBox.HighlightMatches = false;
            this.accountComboBox.IntegralHeight = false;
            this.accountComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.accountComboBox.Name = "accountComboBox";
            this.accountComboBox.Size = new System.Drawing.Size(110, 25);
            this.accountComboBox.SelectedIndexChanged += new System.EventHandler(this.OnPartnerSelectionChanged);
            // 
            // accountLabel
            // 
            this.accountLabel.Enabled = false;
            this.accountLabel.Name = "accountLabel";
            this.accountLabel.Size = new System.Drawing.Size(45, 22);
            this.accountLabel.Text = "از معین:";
            // 
            // detailGroupBox
            // 
            this.detailGroupBox.AccessibleName = "Columns=*,*";
            this.detailGroupBox.DropDownHeight = 300;
            this.detailGroupBox.DropDownWidth = 150;
            this.detailGroupBox.Enabled = false;
            this.detailGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.detailGroupBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detailGroupBox.HighlightMatches = false;
            this.detailGroupBox.IntegralHeight = false;
            this.detailGroupBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.detailGroupBox.Name = "detailGroupBox";
            this.detailGroupBox.Size = new System.Drawing.Size(110, 25);
            // 
            // filterKindBox
            // 
            this.filterKindBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterKindBox.Enabled = false;
            this.filterKindBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.filterKindBox.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterKindBox.Items.AddRange(new object[] {
            "مانده دار",
            "دارای گردش",
            "همه"});
            this.filterKindBox.Name = "filterKindBox";
            this.filterKindBox.Size = new System.Drawing.Size(100, 25);
            this.filterKindBox.SelectedIndexChanged += new System.EventHandler(this.OnSourceTypeChanged);
            // 
            // regionBox
            // 
            this.regionBox.DropDownHeight = 300;
            this.regionBox.DropDownWidth = 350;
            this.regionBox.Enabled = false;
            this.regionBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.regionBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.regionBox.HighlightMatches = false;
            this.regionBox.IntegralHeight = false;
            this.regionBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.regionBox.Name = "regionBox";
            this.regionBox.Size = new System.Drawing.Size(225, 25);
            // 
            // codeFilterBox
            // 
            this.codeFilterBox.DropDownHeight = 300;
            this.codeFilterBox.Enabled = false;
            this.codeFilterBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.codeFilterBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codeFilterBox.HighlightMatches = false;
            this.codeFilterBox.IntegralHeight = false;
            this.codeFilterBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.codeFilterBox.Name = "codeFilterBox";
            this.codeFilterBox.Size = new System.Drawing.Size(225, 26);
            this.codeFilterBox.Visible = false;
            // 
            // freeTextBox
            // 
            this.freeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.freeTextBox.Enabled = false;
            this.freeTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.freeTextBox.Name = "freeTextBox";
            this.freeTextBox.Size = new System.Drawing.Size(225, 25);
            this.freeTextBox.Visible = false;
            // 
            // customerLabel
            // 
            this.customerLabel.Name = "customerLabel";
            this.customerLabel.Size = new System.Drawing.Size(33, 22);
            this.customerLabel.Text = "تا حساب";
            // 
            // ThirdPartyBox
            // 
            this.ThirdPartyBox.AccessibleName = "Columns=*,*";
            this.ThirdPartyBox.DropDownHeight = 300;
            this.ThirdPartyBox.DropDownWidth = 150;
            this.ThirdPartyBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ThirdPartyBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThirdPartyBox.HighlightMatches = false;
            this.ThirdPartyBox.IntegralHeight = false;
            this.ThirdPartyBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.ThirdPartyBox.Name = "ThirdPartyBox";
            this.ThirdPartyBox.Size = new System.Drawing.Size(121, 25);
            // 
            // AllFactorReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1243, 443);
            this.Controls.Add(this.mainSplitContainer);
            this.Controls.Add(this.dateToolStrip);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "AllFactorReportForm";
            this.Text = "گزارشگیری فاکتورها";
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnReportKeyDown);
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel1.PerformLayout();
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            this.mainSplitContainer.ResumeLayout(false);
            this.detailSortGroup.ResumeLayout(false);
            this.detailSortGroup.PerformLayout();
            this.detailSortLayout.ResumeLayout(false);
            this.detailSortLayout.PerformLayout();
            this.primarySortGroup.ResumeLayout(false);
            this.primarySortGroup.PerformLayout();
            this.primarySortLayout.ResumeLayout(false);
            this.primarySortLayout.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.dateToolStrip.ResumeLayout(false);
            this.dateToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
