namespace TelnoVik.Charting
{
    partial class FinanceChartForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton tsBtnPrintSetup;
        private System.Windows.Forms.ToolStripButton tsBtnPrintPreview;
        private System.Windows.Forms.ToolStripButton tsBtnPrint;
        private System.Windows.Forms.ToolStrip ToolStrip1;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnPreview;
        private System.Windows.Forms.ToolStripComboBox miCmBoPageOrientation;
        private System.Windows.Forms.ToolStripButton bntExportExcel;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog1;
        private System.Windows.Forms.SplitContainer SplitContainer1;
        private System.Windows.Forms.WebBrowser wbMain;
        private System.Windows.Forms.ToolStrip Panel2;
        private System.Windows.Forms.ToolStripLabel ToolStripLabel2;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox tsComBoPerson;
        private System.Windows.Forms.ToolStripButton btnExportPDF;
        private System.Windows.Forms.ToolStripLabel ToolStripLabel1;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox tsComBoGroup;
        private System.Windows.Forms.ToolStrip Panel4;
        private System.Windows.Forms.ToolStripLabel ToolStripLabel3;
        private System.Windows.Forms.ToolStripComboBox tsComboShowType;
        private System.Windows.Forms.ToolStripLabel ToolStripLabel13;
        private ValdaLor.ToolStripEasyDateTime tsDtpFromDate;
        private System.Windows.Forms.ToolStripLabel ToolStripLabel8;
        private ValdaLor.ToolStripEasyDateTime tsDtpToDate;
        private System.Windows.Forms.ToolStripLabel ToolStripLabel5;
        private System.Windows.Forms.ToolStripComboBox tsComboDateInterval;
        private System.Windows.Forms.ToolStripLabel ToolStripLabel12;
        private System.Windows.Forms.ToolStripComboBox tsComBoChartType;
        private System.Windows.Forms.ToolStripLabel ToolStripLabel7;
        private System.Windows.Forms.ToolStripComboBox tsComBoPeriodType;
        private System.Windows.Forms.ToolStripLabel ToolStripLabel6;
        private System.Windows.Forms.ToolStripComboBox tsComboEnumType;
        private System.Windows.Forms.ToolStripButton btnToolStripMin;
        private System.Windows.Forms.ToolStripLabel ToolStripLabel11;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox tsComBoChequeGet;
        private System.Windows.Forms.ToolStripLabel ToolStripLabel10;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox tsComBoChequePay;
        private System.Windows.Forms.ToolStripLabel ToolStripLabel4;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox tsComBoDude;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinanceChartForm));
            this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SplitContainer1 = new System.Windows.Forms.SplitContainer();
            this.wbMain = new System.Windows.Forms.WebBrowser();
            this.Panel2 = new System.Windows.Forms.ToolStrip();
            this.ToolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.tsComboEnumType = new System.Windows.Forms.ToolStripComboBox();
            this.ToolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.tsComBoDude = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.ToolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsComBoGroup = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.ToolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsComBoPerson = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.ToolStripLabel11 = new System.Windows.Forms.ToolStripLabel();
            this.tsComBoChequeGet = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.ToolStripLabel10 = new System.Windows.Forms.ToolStripLabel();
            this.tsComBoChequePay = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            this.tsBtnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.tsBtnPrintSetup = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.miCmBoPageOrientation = new System.Windows.Forms.ToolStripComboBox();
            this.btnPreview = new System.Windows.Forms.ToolStripButton();
            this.bntExportExcel = new System.Windows.Forms.ToolStripButton();
            this.btnExportPDF = new System.Windows.Forms.ToolStripButton();
            this.btnToolStripMin = new System.Windows.Forms.ToolStripButton();
            this.Panel4 = new System.Windows.Forms.ToolStrip();
            this.ToolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsComboShowType = new System.Windows.Forms.ToolStripComboBox();
            this.ToolStripLabel12 = new System.Windows.Forms.ToolStripLabel();
            this.tsComBoChartType = new System.Windows.Forms.ToolStripComboBox();
            this.ToolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.tsComBoPeriodType = new System.Windows.Forms.ToolStripComboBox();
            this.ToolStripLabel13 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpFromDate = new ValdaLor.ToolStripEasyDateTime();
            this.ToolStripLabel8 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpToDate = new ValdaLor.ToolStripEasyDateTime();
            this.ToolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.tsComboDateInterval = new System.Windows.Forms.ToolStripComboBox();
            this.SplitContainer1.Panel2.SuspendLayout();
            this.SplitContainer1.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.ToolStrip1.SuspendLayout();
            this.Panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // SaveFileDialog1
            // 
            this.SaveFileDialog1.FileName = StringTable.StringTable.GetString2(228108386 ^ 228029782);
            this.SaveFileDialog1.Filter = StringTable.StringTable.GetString2(-1843518062 ^ -1843479318);
            // 
            // SplitContainer1
            // 
            this.SplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer1.Location = new System.Drawing.Point(0, 76);
            this.SplitContainer1.Name = StringTable.StringTable.GetString2(1604021462 ^ 1604013866);
            this.SplitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SplitContainer1.Panel1Collapsed = true;
            this.SplitContainer1.Panel2.Controls.Add(this.wbMain);
            this.SplitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SplitContainer1.Size = new System.Drawing.Size(1243, 347);
            this.SplitContainer1.SplitterDistance = 192;
            this.SplitContainer1.TabIndex = 9;
            // 
            // wbMain
            // 
            this.wbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbMain.Location = new System.Drawing.Point(0, 0);
            this.wbMain.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbMain.Name = StringTable.StringTable.GetString2(1604021462 ^ 1604012570);
            this.wbMain.Size = new System.Drawing.Size(1243, 347);
            this.wbMain.TabIndex = 9;
            // 
            // Panel2
            // 
            this.Panel2.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110644934), 9F);
            this.Panel2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripLabel6,
            this.tsComboEnumType,
            this.ToolStripLabel4,
            this.tsComBoDude,
            this.ToolStripLabel1,
            this.tsComBoGroup,
            this.ToolStripLabel2,
            this.tsComBoPerson,
            this.ToolStripLabel11,
            this.tsComBoChequeGet,
            this.ToolStripLabel10,
            this.tsComBoChequePay});
            this.Panel2.Location = new System.Drawing.Point(0, 50);
            this.Panel2.Name = StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275752603);
            this.Panel2.Size = new System.Drawing.Size(1243, 26);
            this.Panel2.TabIndex = 10;
            this.Panel2.Text = StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61496909);
            // 
            // ToolStripLabel6
            // 
            this.ToolStripLabel6.Name = StringTable.StringTable.GetString2(-1749757769 ^ -1750804241);
            this.ToolStripLabel6.Size = new System.Drawing.Size(77, 23);
            this.ToolStripLabel6.Text = StringTable.StringTable.GetString2(1051817594 << 4 ^ -351705496);
            // 
            // tsComboEnumType
            // 
            this.tsComboEnumType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsComboEnumType.DropDownWidth = 100;
            this.tsComboEnumType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tsComboEnumType.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-399707475 << 1 ^ -799414564), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsComboEnumType.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(-235935394 ^ -236582266),
            StringTable.StringTable.GetString2(1257761383 ^ 1258162569),
            StringTable.StringTable.GetString2(-2104748461 ^ -2105150855),
            StringTable.StringTable.GetString2(1751747483 ^ 1751150555),
            StringTable.StringTable.GetString2(872718484 ^ 874160508),
            StringTable.StringTable.GetString2(364094455 ^ 364529647)});
            this.tsComboEnumType.Name = StringTable.StringTable.GetString2(-970542865 ^ -969363183);
            this.tsComboEnumType.Size = new System.Drawing.Size(100, 26);
            this.tsComboEnumType.SelectedIndexChanged += new System.EventHandler(this.tsComboEnumType_SelectedIndexChanged);
            // 
            // ToolStripLabel4
            // 
            this.ToolStripLabel4.Name = StringTable.StringTable.GetString2(872718484 ^ 872974022);
            this.ToolStripLabel4.Size = new System.Drawing.Size(64, 23);
            this.ToolStripLabel4.Text = StringTable.StringTable.GetString2(1297863508 ^ 1297360808);
            // 
            // tsComBoDude
            // 
            this.tsComBoDude.DropDownHeight = 300;
            this.tsComBoDude.DropDownWidth = 150;
            this.tsComBoDude.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tsComBoDude.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1473887095 ^ 1473886449), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsComBoDude.HighlightMatches = false;
            this.tsComBoDude.IntegralHeight = false;
            this.tsComBoDude.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.tsComBoDude.Name = StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209884112);
            this.tsComBoDude.Size = new System.Drawing.Size(150, 26);
            // 
            // ToolStripLabel1
            // 
            this.ToolStripLabel1.Name = StringTable.StringTable.GetString2(-295551850 ^ -294789570);
            this.ToolStripLabel1.Size = new System.Drawing.Size(78, 23);
            this.ToolStripLabel1.Text = StringTable.StringTable.GetString2(-1606249188 ^ -1605799428);
            // 
            // tsComBoGroup
            // 
            this.tsComBoGroup.DropDownHeight = 300;
            this.tsComBoGroup.DropDownWidth = 150;
            this.tsComBoGroup.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tsComBoGroup.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1716354657 ^ 1716354535), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsComBoGroup.HighlightMatches = false;
            this.tsComBoGroup.IntegralHeight = false;
            this.tsComBoGroup.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.tsComBoGroup.Name = StringTable.StringTable.GetString2(-2060120776 ^ -2059474440);
            this.tsComBoGroup.Size = new System.Drawing.Size(150, 26);
            this.tsComBoGroup.SelectedIndexChanged += new System.EventHandler(this.tsComBoGroup_SelectedIndexChanged);
            // 
            // ToolStripLabel2
            // 
            this.ToolStripLabel2.Name = StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1109639050);
            this.ToolStripLabel2.Size = new System.Drawing.Size(45, 23);
            this.ToolStripLabel2.Text = StringTable.StringTable.GetString2(~1478348767 ^ -1477539666);
            // 
            // tsComBoPerson
            // 
            this.tsComBoPerson.DropDownHeight = 300;
            this.tsComBoPerson.DropDownWidth = 250;
            this.tsComBoPerson.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tsComBoPerson.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1409158987 ^ 1409158349), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsComBoPerson.HighlightMatches = false;
            this.tsComBoPerson.IntegralHeight = false;
            this.tsComBoPerson.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.tsComBoPerson.Name = StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209133194);
            this.tsComBoPerson.Size = new System.Drawing.Size(250, 26);
            // 
            // ToolStripLabel11
            // 
            this.ToolStripLabel11.Name = StringTable.StringTable.GetString2(-699391404 ^ -699879262);
            this.ToolStripLabel11.Size = new System.Drawing.Size(57, 23);
            this.ToolStripLabel11.Text = StringTable.StringTable.GetString2(1076887155 ^ 1077818357);
            // 
            // tsComBoChequeGet
            // 
            this.tsComBoChequeGet.DropDownHeight = 300;
            this.tsComBoChequeGet.DropDownWidth = 150;
            this.tsComBoChequeGet.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tsComBoChequeGet.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-484252410 ^ -484252032), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsComBoChequeGet.HighlightMatches = false;
            this.tsComBoChequeGet.IntegralHeight = false;
            this.tsComBoChequeGet.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.tsComBoChequeGet.Name = StringTable.StringTable.GetString2(872718484 ^ 874160770);
            this.tsComBoChequeGet.Size = new System.Drawing.Size(150, 26);
            // 
            // ToolStripLabel10
            // 
            this.ToolStripLabel10.Name = StringTable.StringTable.GetString2(-715086434 ^ -713119818);
            this.ToolStripLabel10.Size = new System.Drawing.Size(56, 23);
            this.ToolStripLabel10.Text = StringTable.StringTable.GetString2(1893170179 ^ 1891944967);
            // 
            // tsComBoChequePay
            // 
            this.tsComBoChequePay.DropDownHeight = 300;
            this.tsComBoChequePay.DropDownWidth = 150;
            this.tsComBoChequePay.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tsComBoChequePay.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(~797863334 ^ -797863457), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsComBoChequePay.HighlightMatches = false;
            this.tsComBoChequePay.IntegralHeight = false;
            this.tsComBoChequePay.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.tsComBoChequePay.Name = StringTable.StringTable.GetString2(-492266871 >> 3 ^ -62189201);
            this.tsComBoChequePay.Size = new System.Drawing.Size(150, 22);
            // 
            // ToolStrip1
            // 
            this.ToolStrip1.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1320919480 ^ 1320919614), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnPrint,
            this.tsBtnPrintPreview,
            this.tsBtnPrintSetup,
            this.ToolStripSeparator1,
            this.miCmBoPageOrientation,
            this.btnPreview,
            this.bntExportExcel,
            this.btnExportPDF,
            this.btnToolStripMin});
            this.ToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip1.Name = StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61496507);
            this.ToolStrip1.Size = new System.Drawing.Size(1243, 25);
            this.ToolStrip1.TabIndex = 7;
            this.ToolStrip1.Text = StringTable.StringTable.GetString2(121189729 ^ 121210229);
            // 
            // tsBtnPrint
            // 
            this.tsBtnPrint.Image = Properties.Resources.Print_16;
            this.tsBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrint.Name = StringTable.StringTable.GetString2(594645269 >> 2 ^ 147897767);
            this.tsBtnPrint.Size = new System.Drawing.Size(49, 22);
            this.tsBtnPrint.Text = StringTable.StringTable.GetString2(-845462935 ^ -845679397);
            this.tsBtnPrint.ToolTipText = StringTable.StringTable.GetString2(1604021462 ^ 1603787370);
            this.tsBtnPrint.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // tsBtnPrintPreview
            // 
            this.tsBtnPrintPreview.Image = Properties.Resources.PrintPreview_16;
            this.tsBtnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrintPreview.Name = StringTable.StringTable.GetString2(-399707475 << 1 ^ -799906718);
            this.tsBtnPrintPreview.Size = new System.Drawing.Size(87, 22);
            this.tsBtnPrintPreview.Text = StringTable.StringTable.GetString2(1243953438 ^ 1244259088);
            this.tsBtnPrintPreview.ToolTipText = StringTable.StringTable.GetString2(1577060571 ^ 1577898751);
            this.tsBtnPrintPreview.Click += new System.EventHandler(this.tsBtnPrintPreview_Click);
            // 
            // tsBtnPrintSetup
            // 
            this.tsBtnPrintSetup.Image = Properties.Resources.PrintSetup_16;
            this.tsBtnPrintSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrintSetup.Name = StringTable.StringTable.GetString2(-484252410 ^ -483826670);
            this.tsBtnPrintSetup.Size = new System.Drawing.Size(101, 22);
            this.tsBtnPrintSetup.Text = StringTable.StringTable.GetString2(-566376396 ^ -567209352);
            this.tsBtnPrintSetup.Click += new System.EventHandler(this.tsBtnPrintSetup_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = StringTable.StringTable.GetString2(-1283141262 ^ -1282870650);
            this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // miCmBoPageOrientation
            // 
            this.miCmBoPageOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.miCmBoPageOrientation.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.miCmBoPageOrientation.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1355716710 ^ 1355717600), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miCmBoPageOrientation.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(-641957936 ^ -641967130),
            StringTable.StringTable.GetString2(650809123 >> 3 ^ 81360666)});
            this.miCmBoPageOrientation.Name = StringTable.StringTable.GetString2(1133865176 ^ 1134146224);
            this.miCmBoPageOrientation.Size = new System.Drawing.Size(75, 25);
            // 
            // btnPreview
            // 
            this.btnPreview.Image = Properties.Resources.Report_16;
            this.btnPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPreview.Name = StringTable.StringTable.GetString2(-58935414 ^ -59295878);
            this.btnPreview.Size = new System.Drawing.Size(60, 22);
            this.btnPreview.Text = StringTable.StringTable.GetString2(-702945589 ^ -703210399);
            this.btnPreview.ToolTipText = StringTable.StringTable.GetString2(-845462935 ^ -845897645);
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // bntExportExcel
            // 
            this.bntExportExcel.Image = Properties.Resources.Excel_16;
            this.bntExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bntExportExcel.Name = StringTable.StringTable.GetString2(650809123 >> 3 ^ 80924856);
            this.bntExportExcel.Size = new System.Drawing.Size(102, 22);
            this.bntExportExcel.Text = StringTable.StringTable.GetString2(1051817594 << 4 ^ -350714374);
            this.bntExportExcel.ToolTipText = StringTable.StringTable.GetString2(-845462935 ^ -845897711);
            this.bntExportExcel.Click += new System.EventHandler(this.bntExportExcel_Click);
            // 
            // btnExportPDF
            // 
            this.btnExportPDF.Image = Properties.Resources.Pdf_16;
            this.btnExportPDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportPDF.Name = StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515623882);
            this.btnExportPDF.Size = new System.Drawing.Size(92, 22);
            this.btnExportPDF.Text = StringTable.StringTable.GetString2(1355716710 ^ 1354908406);
            this.btnExportPDF.ToolTipText = StringTable.StringTable.GetString2(1893170179 ^ 1893443247);
            this.btnExportPDF.Click += new System.EventHandler(this.btnExportPDF_Click);
            // 
            // btnToolStripMin
            // 
            this.btnToolStripMin.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnToolStripMin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToolStripMin.Image = Properties.Resources.up_1_16;
            this.btnToolStripMin.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnToolStripMin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToolStripMin.Name = StringTable.StringTable.GetString2(-1086105283 ^ -1085742255);
            this.btnToolStripMin.Size = new System.Drawing.Size(23, 22);
            this.btnToolStripMin.Click += new System.EventHandler(this.btnToolStripMin_Click);
            // 
            // Panel4
            // 
            this.Panel4.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-1156143494 ^ -1156143620), 9F);
            this.Panel4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripLabel3,
            this.tsComboShowType,
            this.ToolStripLabel12,
            this.tsComBoChartType,
            this.ToolStripLabel7,
            this.tsComBoPeriodType,
            this.ToolStripLabel13,
            this.tsDtpFromDate,
            this.ToolStripLabel8,
            this.tsDtpToDate,
            this.ToolStripLabel5,
            this.tsComboDateInterval});
            this.Panel4.Location = new System.Drawing.Point(0, 25);
            this.Panel4.Name = StringTable.StringTable.GetString2(7287340 ^ 7339088);
            this.Panel4.Size = new System.Drawing.Size(1243, 25);
            this.Panel4.TabIndex = 14;
            this.Panel4.Text = StringTable.StringTable.GetString2(1573173967 ^ 1573156019);
            // 
            // ToolStripLabel3
            // 
            this.ToolStripLabel3.Name = StringTable.StringTable.GetString2(1663592410 ^ 1663323756);
            this.ToolStripLabel3.Size = new System.Drawing.Size(63, 22);
            this.ToolStripLabel3.Text = StringTable.StringTable.GetString2(783123034 ^ 782394154);
            // 
            // tsComboShowType
            // 
            this.tsComboShowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsComboShowType.DropDownWidth = 100;
            this.tsComboShowType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tsComboShowType.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(872718484 ^ 872719122), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsComboShowType.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(-702945589 ^ -704374325),
            StringTable.StringTable.GetString2(-1900315197 ^ -1901690145)});
            this.tsComboShowType.Name = StringTable.StringTable.GetString2(432463967 ^ 433790829);
            this.tsComboShowType.Size = new System.Drawing.Size(100, 25);
            this.tsComboShowType.SelectedIndexChanged += new System.EventHandler(this.tsComboShowType_SelectedIndexChanged);
            // 
            // ToolStripLabel12
            // 
            this.ToolStripLabel12.Name = StringTable.StringTable.GetString2(-715086434 ^ -713205044);
            this.ToolStripLabel12.Size = new System.Drawing.Size(58, 22);
            this.ToolStripLabel12.Text = StringTable.StringTable.GetString2(-1723850880 ^ -1721900826);
            // 
            // tsComBoChartType
            // 
            this.tsComBoChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsComBoChartType.DropDownWidth = 125;
            this.tsComBoChartType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tsComBoChartType.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-566376396 ^ -566375502), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsComBoChartType.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(1139403553 ^ 1140069537),
            StringTable.StringTable.GetString2(~2135269751 ^ -2136497880),
            StringTable.StringTable.GetString2(1084379799 >> 6 ^ 18839282),
            StringTable.StringTable.GetString2(-500968699 ^ -499241769),
            StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1633825171),
            StringTable.StringTable.GetString2(-571520827 ^ -571389737),
            StringTable.StringTable.GetString2(-1747812338 ^ -1748205510)});
            this.tsComBoChartType.Name = StringTable.StringTable.GetString2(1984767224 ^ 1985160350);
            this.tsComBoChartType.Size = new System.Drawing.Size(125, 25);
            // 
            // ToolStripLabel7
            // 
            this.ToolStripLabel7.Name = StringTable.StringTable.GetString2(1243953438 ^ 1244999976);
            this.ToolStripLabel7.Size = new System.Drawing.Size(60, 22);
            this.ToolStripLabel7.Text = StringTable.StringTable.GetString2(53269270 ^ 53662572);
            // 
            // tsComBoPeriodType
            // 
            this.tsComBoPeriodType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsComBoPeriodType.DropDownWidth = 90;
            this.tsComBoPeriodType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tsComBoPeriodType.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123690568), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsComBoPeriodType.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(1065793432 ^ 1066972942),
            StringTable.StringTable.GetString2(1916253098 ^ 1915335436),
            StringTable.StringTable.GetString2(-566376396 ^ -568080254),
            StringTable.StringTable.GetString2(-1239388477 ^ -1237422581)});
            this.tsComBoPeriodType.Name = StringTable.StringTable.GetString2(~1449846254 ^ -1450501431);
            this.tsComBoPeriodType.Size = new System.Drawing.Size(90, 25);
            // 
            // ToolStripLabel13
            // 
            this.ToolStripLabel13.Name = StringTable.StringTable.GetString2(817955613 ^ 818752097);
            this.ToolStripLabel13.Size = new System.Drawing.Size(44, 22);
            this.ToolStripLabel13.Text = StringTable.StringTable.GetString2(-1200658645 ^ -1201447469);
            // 
            // tsDtpFromDate
            // 
            this.tsDtpFromDate.BackColor = System.Drawing.SystemColors.Window;
            this.tsDtpFromDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tsDtpFromDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tsDtpFromDate.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61533993), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsDtpFromDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tsDtpFromDate.Name = StringTable.StringTable.GetString2(-500968699 ^ -500183857);
            this.tsDtpFromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tsDtpFromDate.Size = new System.Drawing.Size(100, 22);
            this.tsDtpFromDate.UsePersianFormat = true;
            // 
            // ToolStripLabel8
            // 
            this.ToolStripLabel8.Name = StringTable.StringTable.GetString2(523185688 ^ 522400176);
            this.ToolStripLabel8.Size = new System.Drawing.Size(44, 22);
            this.ToolStripLabel8.Text = StringTable.StringTable.GetString2(1844724841 ^ 1845002087);
            // 
            // tsDtpToDate
            // 
            this.tsDtpToDate.BackColor = System.Drawing.SystemColors.Window;
            this.tsDtpToDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tsDtpToDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tsDtpToDate.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1984767224 ^ 1984767870), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsDtpToDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tsDtpToDate.Name = StringTable.StringTable.GetString2(650809123 >> 3 ^ 81098772);
            this.tsDtpToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tsDtpToDate.Size = new System.Drawing.Size(100, 22);
            this.tsDtpToDate.UsePersianFormat = true;
            // 
            // ToolStripLabel5
            // 
            this.ToolStripLabel5.Name = StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572402844);
            this.ToolStripLabel5.Size = new System.Drawing.Size(61, 22);
            this.ToolStripLabel5.Text = StringTable.StringTable.GetString2(~1478348767 ^ -1477567964);
            // 
            // tsComboDateInterval
            // 
            this.tsComboDateInterval.AutoSize = false;
            this.tsComboDateInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsComboDateInterval.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tsComboDateInterval.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-1843518062 ^ -1843517932), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsComboDateInterval.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(-970542865 ^ -970286351),
            StringTable.StringTable.GetString2(1485669175 ^ 1484892441),
            StringTable.StringTable.GetString2(1314539880 ^ 1314284330),
            StringTable.StringTable.GetString2(1663592410 ^ 1663323522),
            StringTable.StringTable.GetString2(1684684518 ^ 1684411530),
            StringTable.StringTable.GetString2(-295551850 ^ -294775274),
            StringTable.StringTable.GetString2(-235935394 ^ -236731446),
            StringTable.StringTable.GetString2(-1606249188 ^ -1605451852)});
            this.tsComboDateInterval.Name = StringTable.StringTable.GetString2(1473887095 ^ 1473614263);
            this.tsComboDateInterval.Size = new System.Drawing.Size(80, 22);
            this.tsComboDateInterval.SelectedIndexChanged += new System.EventHandler(this.tsComboDateInterval_SelectedIndexChanged);
            // 
            // FinanceChartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1243, 423);
            this.Controls.Add(this.SplitContainer1);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.Panel4);
            this.Controls.Add(this.ToolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.StringTable.GetString2(228108386 ^ 228068082))));
            this.Name = StringTable.StringTable.GetString2(1942778350 ^ 1942945044);
            this.Text = StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -175037094);
            this.Load += new System.EventHandler(this.FinanceChartForm_Load);
            this.SplitContainer1.Panel2.ResumeLayout(false);
            this.SplitContainer1.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            this.Panel4.ResumeLayout(false);
            this.Panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
