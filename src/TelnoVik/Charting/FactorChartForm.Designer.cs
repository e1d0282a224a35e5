using Strings = StringTable.StringTable;

namespace TelnoVik.Charting
{
    partial class FactorChartForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FactorChartForm));
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.defaultWebBrowser = new System.Windows.Forms.WebBrowser();
            this.filterToolStrip = new System.Windows.Forms.ToolStrip();
            this.typeLabel = new System.Windows.Forms.ToolStripLabel();
            this.typeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.measureTypeLabel = new System.Windows.Forms.ToolStripLabel();
            this.measureTypeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.salePersonLabel = new System.Windows.Forms.ToolStripLabel();
            this.salePersonsComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.customerLabel = new System.Windows.Forms.ToolStripLabel();
            this.customersComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.printPreviewButton = new System.Windows.Forms.ToolStripButton();
            this.pageSetupButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.paperSizeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.refreshButton = new System.Windows.Forms.ToolStripButton();
            this.exportExcelButton = new System.Windows.Forms.ToolStripButton();
            this.exportPdfButton = new System.Windows.Forms.ToolStripButton();
            this.toggleFiltersButton = new System.Windows.Forms.ToolStripButton();
            this.measureToolStrip = new System.Windows.Forms.ToolStrip();
            this.centerLabel = new System.Windows.Forms.ToolStripLabel();
            this.centersComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.subCenterLabel = new System.Windows.Forms.ToolStripLabel();
            this.subCentersComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.voucherType2ComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.itemComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.itemComboBox2 = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.secondaryTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.optionsToolStrip = new System.Windows.Forms.ToolStrip();
            this.heightTypeLabel = new System.Windows.Forms.ToolStripLabel();
            this.heightTypeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.chartTypeLabel = new System.Windows.Forms.ToolStripLabel();
            this.chartTypeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.timeTypeLabel = new System.Windows.Forms.ToolStripLabel();
            this.timeTypeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.fromDateLabel = new System.Windows.Forms.ToolStripLabel();
            this.fromDateToolStripEasyDateTime = new ValdaLor.ToolStripEasyDateTime();
            this.toDateLabel = new System.Windows.Forms.ToolStripLabel();
            this.toDateToolStripEasyDateTime = new ValdaLor.ToolStripEasyDateTime();
            this.defaultDatesLabel = new System.Windows.Forms.ToolStripLabel();
            this.defaultDatesComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.measureToolStrip.SuspendLayout();
            this.optionsToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = Strings.GetString2(690454965 << 6 ^ 1240445044);
            this.saveFileDialog1.Filter = Strings.GetString2(-(-1163050068) ^ 1163011372);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 75);
            this.splitContainer1.Name = Strings.GetString2(1243953438 ^ 1243945698);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Panel1Collapsed = true;
            this.splitContainer1.Panel2.Controls.Add(this.defaultWebBrowser);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1243, 348);
            this.splitContainer1.SplitterDistance = 192;
            this.splitContainer1.TabIndex = 9;
            // 
            // defaultWebBrowser
            // 
            this.defaultWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultWebBrowser.Location = new System.Drawing.Point(0, 0);
            this.defaultWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.defaultWebBrowser.Name = Strings.GetString2(1198918779 - 2044381714 ^ -845454171);
            this.defaultWebBrowser.Size = new System.Drawing.Size(1243, 348);
            this.defaultWebBrowser.TabIndex = 9;
            // 
            // filterToolStrip
            // 
            this.filterToolStrip.Font = new System.Drawing.Font(Strings.GetString2(740378338 ^ 740377956), 9F);
            this.filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.typeLabel,
            this.typeComboBox,
            this.measureTypeLabel,
            this.measureTypeComboBox,
            this.salePersonLabel,
            this.salePersonsComboBox,
            this.customerLabel,
            this.customersComboBox});
            this.filterToolStrip.Location = new System.Drawing.Point(0, 50);
            this.filterToolStrip.Name = Strings.GetString2(1485183426 ^ 1485220640);
            this.filterToolStrip.Size = new System.Drawing.Size(1243, 25);
            this.filterToolStrip.TabIndex = 10;
            this.filterToolStrip.Text = Strings.GetString2(1614549262 ^ 1614586860);
            // 
            // typeLabel
            // 
            this.typeLabel.Name = Strings.GetString2(443561907 ^ 442515435);
            this.typeLabel.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.typeLabel.Size = new System.Drawing.Size(63, 22);
            this.typeLabel.Text = Strings.GetString2(1084379799 >> 6 ^ 18839428);
            // 
            // typeComboBox
            // 
            this.typeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typeComboBox.DropDownWidth = 125;
            this.typeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.typeComboBox.Font = new System.Drawing.Font(Strings.GetString2(unchecked(-942488866 + -1906898420) ^ 1445580652), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.typeComboBox.Items.AddRange(new object[] {
            Strings.GetString2(1314539880 ^ 1314402058),
            Strings.GetString2(unchecked(1171175830 - -1366863289) ^ -1756933141),
            Strings.GetString2(-1513597700 + 357454206 ^ -1156884334),
            Strings.GetString2(unchecked(-942488866 + -1906898420) ^ 1445702234),
            Strings.GetString2(1358075176 ^ 1357968372)});
            this.typeComboBox.Name = Strings.GetString2(-1513597700 + 357454206 ^ -1156123746);
            this.typeComboBox.Size = new System.Drawing.Size(125, 25);
            // 
            // measureTypeLabel
            // 
            this.measureTypeLabel.Name = Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2043927269);
            this.measureTypeLabel.Size = new System.Drawing.Size(63, 22);
            this.measureTypeLabel.Text = Strings.GetString2(~1967697360 ^ -1967606945);
            // 
            // measureTypeComboBox
            // 
            this.measureTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.measureTypeComboBox.DropDownWidth = 125;
            this.measureTypeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.measureTypeComboBox.Font = new System.Drawing.Font(Strings.GetString2(1080837847 ^ 1080837457), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.measureTypeComboBox.Items.AddRange(new object[] {
            Strings.GetString2(-2092720775 << 3 ^ 437455424),
            Strings.GetString2(523185688 ^ 522244030),
            Strings.GetString2(867080685 ^ 866220093),
            Strings.GetString2(443561907 ^ 444585561)});
            this.measureTypeComboBox.Name = Strings.GetString2(-2092720775 << 3 ^ 437455310);
            this.measureTypeComboBox.Size = new System.Drawing.Size(125, 25);
            this.measureTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.measureTypeComboBox_SelectedIndexChanged);
            // 
            // salePersonLabel
            // 
            this.salePersonLabel.Name = Strings.GetString2(844478017 << 6 ^ -1788710312);
            this.salePersonLabel.Size = new System.Drawing.Size(78, 22);
            this.salePersonLabel.Text = Strings.GetString2(844479089 ^ 845045393);
            // 
            // salePersonsComboBox
            // 
            this.salePersonsComboBox.DropDownHeight = 300;
            this.salePersonsComboBox.DropDownWidth = 150;
            this.salePersonsComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.salePersonsComboBox.Font = new System.Drawing.Font(Strings.GetString2(-1960410022 + 1388889195 ^ -571520189), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.salePersonsComboBox.HighlightMatches = false;
            this.salePersonsComboBox.IntegralHeight = false;
            this.salePersonsComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.salePersonsComboBox.Name = Strings.GetString2(-295551850 ^ -295053226);
            this.salePersonsComboBox.Size = new System.Drawing.Size(150, 25);
            this.salePersonsComboBox.SelectedIndexChanged += new System.EventHandler(this.salePersonsComboBox_SelectedIndexChanged);
            // 
            // customerLabel
            // 
            this.customerLabel.Name = Strings.GetString2(-(101133407) ^ -101386765);
            this.customerLabel.Size = new System.Drawing.Size(45, 22);
            this.customerLabel.Text = Strings.GetString2(-157420375 ^ -158249945);
            // 
            // customersComboBox
            // 
            this.customersComboBox.DropDownHeight = 300;
            this.customersComboBox.DropDownWidth = 250;
            this.customersComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.customersComboBox.Font = new System.Drawing.Font(Strings.GetString2(1087424773 + -1729382709 ^ -641958826), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customersComboBox.HighlightMatches = false;
            this.customersComboBox.IntegralHeight = false;
            this.customersComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.customersComboBox.Name = Strings.GetString2(-1747812338 ^ -1747044204);
            this.customersComboBox.Size = new System.Drawing.Size(250, 25);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Font = new System.Drawing.Font(Strings.GetString2(-837138938 - 974358897 ^ -1811497197), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printButton,
            this.printPreviewButton,
            this.pageSetupButton,
            this.toolStripSeparator1,
            this.paperSizeComboBox,
            this.refreshButton,
            this.exportExcelButton,
            this.exportPdfButton,
            this.toggleFiltersButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = Strings.GetString2(-(-228108386) ^ 228071542);
            this.mainToolStrip.Size = new System.Drawing.Size(1243, 25);
            this.mainToolStrip.TabIndex = 7;
            this.mainToolStrip.Text = Strings.GetString2(-144061167 ^ -144081659);
            // 
            // printButton
            // 
            this.printButton.Image = global::TelnoVik.Properties.Resources.Print_16;
            this.printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printButton.Name = Strings.GetString2(-970542865 ^ -970299123);
            this.printButton.Size = new System.Drawing.Size(49, 22);
            this.printButton.Text = Strings.GetString2(1483675461 ^ 1482924535);
            this.printButton.ToolTipText = Strings.GetString2(989523572 >> 3 ^ 122940274);
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // printPreviewButton
            // 
            this.printPreviewButton.Image = global::TelnoVik.Properties.Resources.PrintPreview_16;
            this.printPreviewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printPreviewButton.Name = Strings.GetString2(-381207570 - -1736924280 ^ 1355094366);
            this.printPreviewButton.Size = new System.Drawing.Size(87, 22);
            this.printPreviewButton.Text = Strings.GetString2(1573173967 ^ 1573413057);
            this.printPreviewButton.ToolTipText = Strings.GetString2(1051817594 << 4 ^ -350503548);
            this.printPreviewButton.Click += new System.EventHandler(this.printPreviewButton_Click);
            // 
            // pageSetupButton
            // 
            this.pageSetupButton.Image = global::TelnoVik.Properties.Resources.PrintSetup_16;
            this.pageSetupButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pageSetupButton.Name = Strings.GetString2(~1449846254 ^ -1449223419);
            this.pageSetupButton.Size = new System.Drawing.Size(101, 22);
            this.pageSetupButton.Text = Strings.GetString2(1245393705 + 358627757 ^ 1603778202);
            this.pageSetupButton.Click += new System.EventHandler(this.pageSetupButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = Strings.GetString2(960977845 ^ 961247297);
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // paperSizeComboBox
            // 
            this.paperSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paperSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.paperSizeComboBox.Font = new System.Drawing.Font(Strings.GetString2(~1745065628 ^ -1745065243), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paperSizeComboBox.Items.AddRange(new object[] {
            Strings.GetString2(~1967697360 ^ -1967688167),
            Strings.GetString2(1474374209 ^ 916382754 ^ 1635772573)});
            this.paperSizeComboBox.Name = Strings.GetString2(-2060120776 ^ -2059806896);
            this.paperSizeComboBox.Size = new System.Drawing.Size(75, 25);
            // 
            // refreshButton
            // 
            this.refreshButton.Image = global::TelnoVik.Properties.Resources.Report_16;
            this.refreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshButton.Name = Strings.GetString2(1663592410 ^ 1663297322);
            this.refreshButton.Size = new System.Drawing.Size(60, 22);
            this.refreshButton.Text = Strings.GetString2(1984767224 ^ 1983979090);
            this.refreshButton.ToolTipText = Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2043684851);
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // exportExcelButton
            // 
            this.exportExcelButton.Image = global::TelnoVik.Properties.Resources.Excel_16;
            this.exportExcelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exportExcelButton.Name = Strings.GetString2(-1073899485 ^ -1074390657);
            this.exportExcelButton.Size = new System.Drawing.Size(102, 22);
            this.exportExcelButton.Text = Strings.GetString2(740378338 ^ 741254328);
            this.exportExcelButton.ToolTipText = Strings.GetString2(-832621652 ^ -833564204);
            this.exportExcelButton.Click += new System.EventHandler(this.exportExcelButton_Click);
            // 
            // exportPdfButton
            // 
            this.exportPdfButton.Image = global::TelnoVik.Properties.Resources.Pdf_16;
            this.exportPdfButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exportPdfButton.Name = Strings.GetString2(844478017 << 6 ^ -1788472362);
            this.exportPdfButton.Size = new System.Drawing.Size(92, 22);
            this.exportPdfButton.Text = Strings.GetString2(1757446115 ^ 1758242163);
            this.exportPdfButton.ToolTipText = Strings.GetString2(1257761383 ^ 1257976011);
            this.exportPdfButton.Click += new System.EventHandler(this.exportPdfButton_Click);
            // 
            // toggleFiltersButton
            // 
            this.toggleFiltersButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toggleFiltersButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toggleFiltersButton.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.toggleFiltersButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toggleFiltersButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toggleFiltersButton.Name = Strings.GetString2(1844724841 ^ 1845493253);
            this.toggleFiltersButton.Size = new System.Drawing.Size(23, 22);
            this.toggleFiltersButton.Click += new System.EventHandler(this.toggleFiltersButton_Click);
            // 
            // measureToolStrip
            // 
            this.measureToolStrip.Font = new System.Drawing.Font(Strings.GetString2(-1601749776 ^ -1361259728 ^ 240905286), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.measureToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.centerLabel,
            this.centersComboBox,
            this.subCenterLabel,
            this.subCentersComboBox,
            this.voucherType2ComboBox,
            this.itemComboBox,
            this.itemComboBox2,
            this.secondaryTextBox});
            this.measureToolStrip.Location = new System.Drawing.Point(0, 75);
            this.measureToolStrip.Name = Strings.GetString2(-1707147642 ^ -1707943070);
            this.measureToolStrip.Size = new System.Drawing.Size(1243, 25);
            this.measureToolStrip.TabIndex = 13;
            this.measureToolStrip.Text = Strings.GetString2(~1745065628 ^ -1745859449);
            this.measureToolStrip.Visible = false;
            // 
            // centerLabel
            // 
            this.centerLabel.Enabled = false;
            this.centerLabel.Name = Strings.GetString2(571327481 + -1657432764 ^ -1085490283);
            this.centerLabel.Size = new System.Drawing.Size(33, 22);
            this.centerLabel.Text = Strings.GetString2(-(-817955613) ^ 818757643);
            // 
            // centersComboBox
            // 
            this.centersComboBox.AccessibleName = Strings.GetString2(~1478348767 ^ -1478414694);
            this.centersComboBox.DropDownHeight = 300;
            this.centersComboBox.DropDownWidth = 150;
            this.centersComboBox.Enabled = false;
            this.centersComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.centersComboBox.Font = new System.Drawing.Font(Strings.GetString2(-625316183 ^ -625316561), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.centersComboBox.HighlightMatches = false;
            this.centersComboBox.IntegralHeight = false;
            this.centersComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.centersComboBox.Name = Strings.GetString2(-1392940562 << 6 ^ 1045841732);
            this.centersComboBox.Size = new System.Drawing.Size(110, 25);
            this.centersComboBox.SelectedIndexChanged += new System.EventHandler(this.centersComboBox_SelectedIndexChanged);
            // 
            // subCenterLabel
            // 
            this.subCenterLabel.Enabled = false;
            this.subCenterLabel.Name = Strings.GetString2(-1749757769 ^ -1749339637);
            this.subCenterLabel.Size = new System.Drawing.Size(45, 22);
            this.subCenterLabel.Text = Strings.GetString2(-2104748461 ^ -2105448327);
            // 
            // subCentersComboBox
            // 
            this.subCentersComboBox.AccessibleName = Strings.GetString2(-295551850 ^ -295629712);
            this.subCentersComboBox.DropDownHeight = 300;
            this.subCentersComboBox.DropDownWidth = 150;
            this.subCentersComboBox.Enabled = false;
            this.subCentersComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.subCentersComboBox.Font = new System.Drawing.Font(Strings.GetString2(1243953438 ^ 1243953816), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subCentersComboBox.HighlightMatches = false;
            this.subCentersComboBox.IntegralHeight = false;
            this.subCentersComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.subCentersComboBox.Name = Strings.GetString2(-426321768 ^ -426165676);
            this.subCentersComboBox.Size = new System.Drawing.Size(110, 25);
            // 
            // voucherType2ComboBox
            // 
            this.voucherType2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.voucherType2ComboBox.Enabled = false;
            this.voucherType2ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.voucherType2ComboBox.Font = new System.Drawing.Font(Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2044708431), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.voucherType2ComboBox.Items.AddRange(new object[] {
            Strings.GetString2(1245393705 + 358627757 ^ 1603571210),
            Strings.GetString2(-426321768 ^ -425996256),
            Strings.GetString2(1208235251 ^ 1208735731)});
            this.voucherType2ComboBox.Name = Strings.GetString2(1490324054 + -1726259448 ^ -236975498);
            this.voucherType2ComboBox.Size = new System.Drawing.Size(100, 25);
            this.voucherType2ComboBox.SelectedIndexChanged += new System.EventHandler(this.voucherType2ComboBox_SelectedIndexChanged);
            // 
            // itemComboBox
            // 
            this.itemComboBox.DropDownHeight = 300;
            this.itemComboBox.DropDownWidth = 350;
            this.itemComboBox.Enabled = false;
            this.itemComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.itemComboBox.Font = new System.Drawing.Font(Strings.GetString2(-1073899485 ^ -1073898587), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemComboBox.HighlightMatches = false;
            this.itemComboBox.IntegralHeight = false;
            this.itemComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.itemComboBox.Name = Strings.GetString2(~797863334 ^ -797838341);
            this.itemComboBox.Size = new System.Drawing.Size(225, 25);
            // 
            // itemComboBox2
            // 
            this.itemComboBox2.DropDownHeight = 300;
            this.itemComboBox2.Enabled = false;
            this.itemComboBox2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.itemComboBox2.Font = new System.Drawing.Font(Strings.GetString2(-668339857 ^ 766590919 ^ -174535378), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemComboBox2.HighlightMatches = false;
            this.itemComboBox2.IntegralHeight = false;
            this.itemComboBox2.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.itemComboBox2.Name = Strings.GetString2(1490324054 + -1726259448 ^ -236787370);
            this.itemComboBox2.Size = new System.Drawing.Size(225, 22);
            this.itemComboBox2.Visible = false;
            // 
            // secondaryTextBox
            // 
            this.secondaryTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.secondaryTextBox.Enabled = false;
            this.secondaryTextBox.Font = new System.Drawing.Font(Strings.GetString2(718239629 ^ 718238731), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.secondaryTextBox.Name = Strings.GetString2(-157420375 ^ -158209049);
            this.secondaryTextBox.Size = new System.Drawing.Size(225, 25);
            this.secondaryTextBox.Visible = false;
            // 
            // optionsToolStrip
            // 
            this.optionsToolStrip.Font = new System.Drawing.Font(Strings.GetString2(-(2029386765) ^ -2029387659), 9F);
            this.optionsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.heightTypeLabel,
            this.heightTypeComboBox,
            this.chartTypeLabel,
            this.chartTypeComboBox,
            this.timeTypeLabel,
            this.timeTypeComboBox,
            this.fromDateLabel,
            this.fromDateToolStripEasyDateTime,
            this.toDateLabel,
            this.toDateToolStripEasyDateTime,
            this.defaultDatesLabel,
            this.defaultDatesComboBox});
            this.optionsToolStrip.Location = new System.Drawing.Point(0, 25);
            this.optionsToolStrip.Name = Strings.GetString2(53269270 ^ 53222762);
            this.optionsToolStrip.Size = new System.Drawing.Size(1243, 25);
            this.optionsToolStrip.TabIndex = 14;
            this.optionsToolStrip.Text = Strings.GetString2(~2135269751 ^ -2135256844);
            // 
            // heightTypeLabel
            // 
            this.heightTypeLabel.Name = Strings.GetString2(973781915 ^ 973509165);
            this.heightTypeLabel.Size = new System.Drawing.Size(63, 22);
            this.heightTypeLabel.Text = Strings.GetString2(890639164 >> 2 ^ 222979519);
            // 
            // heightTypeComboBox
            // 
            this.heightTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.heightTypeComboBox.DropDownWidth = 125;
            this.heightTypeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.heightTypeComboBox.Font = new System.Drawing.Font(Strings.GetString2(1051817594 << 4 ^ -350788570), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heightTypeComboBox.Items.AddRange(new object[] {
            Strings.GetString2(-1707147642 ^ -1708981882),
            Strings.GetString2(-625316183 ^ -626552395)});
            this.heightTypeComboBox.Name = Strings.GetString2(-(-228108386) ^ 226842448);
            this.heightTypeComboBox.Size = new System.Drawing.Size(125, 25);
            this.heightTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.heightTypeComboBox_SelectedIndexChanged);
            // 
            // chartTypeLabel
            // 
            this.chartTypeLabel.Name = Strings.GetString2(1844724841 ^ 1844034363);
            this.chartTypeLabel.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.chartTypeLabel.Size = new System.Drawing.Size(63, 22);
            this.chartTypeLabel.Text = Strings.GetString2(-58935414 ^ -60733204);
            // 
            // chartTypeComboBox
            // 
            this.chartTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chartTypeComboBox.DropDownWidth = 125;
            this.chartTypeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.chartTypeComboBox.Font = new System.Drawing.Font(Strings.GetString2(872718484 ^ 872719122), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chartTypeComboBox.Items.AddRange(new object[] {
            Strings.GetString2(-500968699 ^ -499241851),
            Strings.GetString2(1320919480 ^ 1319525912),
            Strings.GetString2(1474545509 ^ -936097339 ^ -1614122728),
            Strings.GetString2(-484252410 ^ -482403628),
            Strings.GetString2(-(101133407) ^ -102421423),
            Strings.GetString2(594645269 >> 2 ^ 146957399),
            Strings.GetString2(1087003882 ^ -259550990 ^ -1336685524)});
            this.chartTypeComboBox.Name = Strings.GetString2(-1239388477 ^ -1237422427);
            this.chartTypeComboBox.Size = new System.Drawing.Size(125, 25);
            // 
            // timeTypeLabel
            // 
            this.timeTypeLabel.Name = Strings.GetString2(-(-817955613) ^ 819006251);
            this.timeTypeLabel.Size = new System.Drawing.Size(60, 22);
            this.timeTypeLabel.Text = Strings.GetString2(~1449846254 ^ -1450501525);
            // 
            // timeTypeComboBox
            // 
            this.timeTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.timeTypeComboBox.DropDownWidth = 90;
            this.timeTypeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.timeTypeComboBox.Font = new System.Drawing.Font(Strings.GetString2(844478017 << 6 ^ -1787980858), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeTypeComboBox.Items.AddRange(new object[] {
            Strings.GetString2(989523572 >> 3 ^ 121724248),
            Strings.GetString2(unchecked(-1773616239 - 2088887090) ^ 433643769),
            Strings.GetString2(unchecked(-1246454453 - 1363828325) ^ 1685339728),
            Strings.GetString2(-1500320458 ^ -1500713474)});
            this.timeTypeComboBox.Name = Strings.GetString2(-668339857 ^ 766590919 ^ -175714704);
            this.timeTypeComboBox.Size = new System.Drawing.Size(90, 25);
            // 
            // fromDateLabel
            // 
            this.fromDateLabel.Name = Strings.GetString2(7287340 ^ 6495056);
            this.fromDateLabel.Size = new System.Drawing.Size(44, 22);
            this.fromDateLabel.Text = Strings.GetString2(unchecked(-1773616239 - 2088887090) ^ 432724647);
            // 
            // fromDateToolStripEasyDateTime
            // 
            this.fromDateToolStripEasyDateTime.BackColor = System.Drawing.SystemColors.Window;
            this.fromDateToolStripEasyDateTime.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fromDateToolStripEasyDateTime.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.fromDateToolStripEasyDateTime.Font = new System.Drawing.Font(Strings.GetString2(1243953438 ^ 1243953816), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fromDateToolStripEasyDateTime.ForeColor = System.Drawing.SystemColors.WindowText;
            this.fromDateToolStripEasyDateTime.Name = Strings.GetString2(-(1438627681) ^ -1437837483);
            this.fromDateToolStripEasyDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fromDateToolStripEasyDateTime.Size = new System.Drawing.Size(100, 22);
            this.fromDateToolStripEasyDateTime.UsePersianFormat = true;
            // 
            // toDateLabel
            // 
            this.toDateLabel.Name = Strings.GetString2(102677060 >> 1 ^ 50545290);
            this.toDateLabel.Size = new System.Drawing.Size(44, 22);
            this.toDateLabel.Text = Strings.GetString2(1409158987 ^ 1408382021);
            // 
            // toDateToolStripEasyDateTime
            // 
            this.toDateToolStripEasyDateTime.BackColor = System.Drawing.SystemColors.Window;
            this.toDateToolStripEasyDateTime.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toDateToolStripEasyDateTime.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toDateToolStripEasyDateTime.Font = new System.Drawing.Font(Strings.GetString2(973781915 ^ 973781021), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toDateToolStripEasyDateTime.ForeColor = System.Drawing.SystemColors.WindowText;
            this.toDateToolStripEasyDateTime.Name = Strings.GetString2(650809123 >> 3 ^ 81098772);
            this.toDateToolStripEasyDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toDateToolStripEasyDateTime.Size = new System.Drawing.Size(100, 22);
            this.toDateToolStripEasyDateTime.UsePersianFormat = true;
            // 
            // defaultDatesLabel
            // 
            this.defaultDatesLabel.Name = Strings.GetString2(-1105059125 ^ -1104274961);
            this.defaultDatesLabel.Size = new System.Drawing.Size(61, 22);
            this.defaultDatesLabel.Text = Strings.GetString2(~-642583602 ^ 641803829);
            // 
            // defaultDatesComboBox
            // 
            this.defaultDatesComboBox.AutoSize = false;
            this.defaultDatesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.defaultDatesComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.defaultDatesComboBox.Font = new System.Drawing.Font(Strings.GetString2(206248768 ^ 206248134), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.defaultDatesComboBox.Items.AddRange(new object[] {
            Strings.GetString2(~1449846254 ^ -1449578481),
            Strings.GetString2(1087424773 + -1729382709 ^ -642755074),
            Strings.GetString2(206248768 ^ 205992194),
            Strings.GetString2(-395201980 << 6 ^ 476101464),
            Strings.GetString2(-2060120776 ^ -2059851948),
            Strings.GetString2(1243953438 ^ 1244205982),
            Strings.GetString2(53269270 ^ 52492674),
            Strings.GetString2(-566376396 ^ -567156068)});
            this.defaultDatesComboBox.Name = Strings.GetString2(unchecked(1171175830 - -1366863289) ^ -1756672625);
            this.defaultDatesComboBox.Size = new System.Drawing.Size(80, 22);
            this.defaultDatesComboBox.SelectedIndexChanged += new System.EventHandler(this.defaultDatesComboBox_SelectedIndexChanged);
            // 
            // FactorChartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1243, 423);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.measureToolStrip);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.optionsToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(Strings.GetString2(-1073899485 ^ -1073923405))));
            this.Name = Strings.GetString2(120645507 >> 3 ^ 14979112);
            this.Text = Strings.GetString2(unchecked(1171175830 - -1366863289) ^ -1756459893);
            this.Load += new System.EventHandler(this.FactorChartForm_Load);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.measureToolStrip.ResumeLayout(false);
            this.measureToolStrip.PerformLayout();
            this.optionsToolStrip.ResumeLayout(false);
            this.optionsToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripButton pageSetupButton;
        private System.Windows.Forms.ToolStripButton printPreviewButton;
        private System.Windows.Forms.ToolStripButton printButton;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton refreshButton;
        private System.Windows.Forms.ToolStripComboBox paperSizeComboBox;
        private System.Windows.Forms.ToolStripButton exportExcelButton;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.WebBrowser defaultWebBrowser;
        private System.Windows.Forms.ToolStrip filterToolStrip;
        private System.Windows.Forms.ToolStripLabel customerLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox customersComboBox;
        private System.Windows.Forms.ToolStripLabel measureTypeLabel;
        private System.Windows.Forms.ToolStripComboBox measureTypeComboBox;
        private System.Windows.Forms.ToolStripButton exportPdfButton;
        private System.Windows.Forms.ToolStripLabel salePersonLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox salePersonsComboBox;
        private System.Windows.Forms.ToolStrip measureToolStrip;
        private System.Windows.Forms.ToolStripLabel centerLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox centersComboBox;
        private System.Windows.Forms.ToolStripLabel subCenterLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox subCentersComboBox;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox itemComboBox;
        private System.Windows.Forms.ToolStripComboBox voucherType2ComboBox;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox itemComboBox2;
        private System.Windows.Forms.ToolStripTextBox secondaryTextBox;
        private System.Windows.Forms.ToolStrip optionsToolStrip;
        private System.Windows.Forms.ToolStripLabel heightTypeLabel;
        private System.Windows.Forms.ToolStripComboBox heightTypeComboBox;
        private System.Windows.Forms.ToolStripLabel fromDateLabel;
        private ValdaLor.ToolStripEasyDateTime fromDateToolStripEasyDateTime;
        private System.Windows.Forms.ToolStripLabel toDateLabel;
        private ValdaLor.ToolStripEasyDateTime toDateToolStripEasyDateTime;
        private System.Windows.Forms.ToolStripLabel defaultDatesLabel;
        private System.Windows.Forms.ToolStripComboBox defaultDatesComboBox;
        private System.Windows.Forms.ToolStripLabel chartTypeLabel;
        private System.Windows.Forms.ToolStripComboBox chartTypeComboBox;
        private System.Windows.Forms.ToolStripLabel timeTypeLabel;
        private System.Windows.Forms.ToolStripComboBox timeTypeComboBox;
        private System.Windows.Forms.ToolStripLabel typeLabel;
        private System.Windows.Forms.ToolStripComboBox typeComboBox;
        private System.Windows.Forms.ToolStripButton toggleFiltersButton;
    }
}
