using Texts = StringTable.StringTable;

namespace TelnoVik.Dafater
{
    partial class DaftarMoeenReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaftarMoeenReportForm));
            this.msPageSetup = new System.Windows.Forms.ToolStripButton();
            this.msPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.msPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmbSize = new System.Windows.Forms.ToolStripComboBox();
            this._btnShow = new System.Windows.Forms.ToolStripButton();
            this.msExport = new System.Windows.Forms.ToolStripButton();
            this.msPdf = new System.Windows.Forms.ToolStripButton();
            this._btnShora = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tl11 = new System.Windows.Forms.ToolStrip();
            this.lblMoeenKol = new System.Windows.Forms.ToolStripLabel();
            this._cmbMoeenKol = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblMoeen = new System.Windows.Forms.ToolStripLabel();
            this._cmbMoeen = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblFrom = new System.Windows.Forms.ToolStripLabel();
            this._dtFrom = new ValdaLor.ToolStripEasyDateTime();
            this.lblTo = new System.Windows.Forms.ToolStripLabel();
            this._dtTo = new ValdaLor.ToolStripEasyDateTime();
            this.lblSmallSearches = new System.Windows.Forms.ToolStripLabel();
            this._cmbSmallSearches = new System.Windows.Forms.ToolStripComboBox();
            this.wb = new System.Windows.Forms.WebBrowser();
            this.tl12 = new System.Windows.Forms.ToolStrip();
            this.chbAfterBalance = new ValdaLor.Controls.ToolStripCheckBox();
            this.chbAfterCashBalance = new ValdaLor.Controls.ToolStripCheckBox();
            this.chbShowPayMethodNumberCheq = new ValdaLor.Controls.ToolStripCheckBox();
            this._cmbSortType = new System.Windows.Forms.ToolStripComboBox();
            this.lblSortType = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip1.SuspendLayout();
            this.tl11.SuspendLayout();
            this.tl12.SuspendLayout();
            this.SuspendLayout();
            // 
            // msPageSetup
            // 
            this.msPageSetup.Image = global::TelnoVik.Properties.Resources.PrintSetup_16;
            this.msPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.msPageSetup.Name = Texts.GetString2(-144061167 ^ -144552955);
            this.msPageSetup.Size = new System.Drawing.Size(101, 22);
            this.msPageSetup.Text = Texts.GetString2(1577060571 ^ 1577898647);
            this.msPageSetup.Click += new System.EventHandler(this.msPageSetup_Click);
            // 
            // msPrintPreview
            // 
            this.msPrintPreview.Image = global::TelnoVik.Properties.Resources.PrintPreview_16;
            this.msPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.msPrintPreview.Name = Texts.GetString2(1314539880 ^ 1313982544);
            this.msPrintPreview.Size = new System.Drawing.Size(87, 22);
            this.msPrintPreview.Text = Texts.GetString2(-484252410 ^ -483508472);
            this.msPrintPreview.ToolTipText = Texts.GetString2(unchecked(-1773616239 - 2088887090) ^ 432683643);
            this.msPrintPreview.Click += new System.EventHandler(this.msPrintPreview_Click);
            // 
            // msPrint
            // 
            this.msPrint.Image = global::TelnoVik.Properties.Resources.Print_16;
            this.msPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.msPrint.Name = Texts.GetString2(469257057 ^ 469013123);
            this.msPrint.Size = new System.Drawing.Size(49, 22);
            this.msPrint.Text = Texts.GetString2(-1749757769 ^ -1749522939);
            this.msPrint.ToolTipText = Texts.GetString2(unchecked(2121285757 - -567432351) ^ -1605491808);
            this.msPrint.Click += new System.EventHandler(this.msPrint_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font(Texts.GetString2(-2104748461 ^ -2104748587), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msPrint,
            this.msPrintPreview,
            this.msPageSetup,
            this.toolStripSeparator1,
            this.cmbSize,
            this._btnShow,
            this.msExport,
            this.msPdf,
            this._btnShora});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = Texts.GetString2(1974873054 >> 2 ^ 493697763);
            this.toolStrip1.Size = new System.Drawing.Size(1093, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = Texts.GetString2(unchecked(-1773616239 - 2088887090) ^ 432427083);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = Texts.GetString2(1139403553 ^ 1139132629);
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cmbSize
            // 
            this.cmbSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbSize.Font = new System.Drawing.Font(Texts.GetString2(unchecked(-533574636 - 1722370307) ^ 2039021719), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSize.Items.AddRange(new object[] {
            Texts.GetString2(-1239388477 ^ -1239397643),
            Texts.GetString2(unchecked(-1482147772 - 641397732) ^ -2123537762)});
            this.cmbSize.Name = Texts.GetString2(-1749757769 ^ -1749546273);
            this.cmbSize.Size = new System.Drawing.Size(75, 25);
            // 
            // _btnShow
            // 
            this._btnShow.Image = global::TelnoVik.Properties.Resources.Report_16;
            this._btnShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._btnShow.Name = Texts.GetString2(1257761383 ^ 1258056343);
            this._btnShow.Size = new System.Drawing.Size(60, 22);
            this._btnShow.Text = Texts.GetString2(unchecked(-1970451356 - 279807643) ^ 2043936611);
            this._btnShow.ToolTipText = Texts.GetString2(unchecked(-533574636 - 1722370307) ^ 2038882603);
            this._btnShow.Click += new System.EventHandler(this._btnShow_Click);
            // 
            // msExport
            // 
            this.msExport.Image = global::TelnoVik.Properties.Resources.Excel_16;
            this.msExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.msExport.Name = Texts.GetString2(1163050068 ^ 1163476232);
            this.msExport.Size = new System.Drawing.Size(102, 22);
            this.msExport.Text = Texts.GetString2(102677060 >> 1 ^ 50380664);
            this.msExport.ToolTipText = Texts.GetString2(1844724841 ^ 1845208593);
            this.msExport.Click += new System.EventHandler(this.msExport_Click);
            // 
            // msPdf
            // 
            this.msPdf.Image = global::TelnoVik.Properties.Resources.Pdf_16;
            this.msPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.msPdf.Name = Texts.GetString2(2104703635 ^ 2105063685);
            this.msPdf.Size = new System.Drawing.Size(92, 22);
            this.msPdf.Text = Texts.GetString2(unchecked(1245393705 + 358627757) ^ 1603778118);
            this.msPdf.ToolTipText = Texts.GetString2(-1747812338 ^ -1747035486);
            this.msPdf.Click += new System.EventHandler(this.msPdf_Click);
            // 
            // _btnShora
            // 
            this._btnShora.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this._btnShora.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._btnShora.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this._btnShora.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._btnShora.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._btnShora.Name = Texts.GetString2(unchecked(-533574636 - 1722370307) ^ 2038610301);
            this._btnShora.Size = new System.Drawing.Size(23, 22);
            this._btnShora.Click += new System.EventHandler(this._btnShora_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = Texts.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684399058);
            this.saveFileDialog1.Filter = Texts.GetString2(~1745065628 ^ -1745031141);
            // 
            // tl11
            // 
            this.tl11.Font = new System.Drawing.Font(Texts.GetString2(1409158987 ^ 1409158349), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tl11.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblMoeenKol,
            this._cmbMoeenKol,
            this.lblMoeen,
            this._cmbMoeen,
            this.lblFrom,
            this._dtFrom,
            this.lblTo,
            this._dtTo,
            this.lblSmallSearches,
            this._cmbSmallSearches});
            this.tl11.Location = new System.Drawing.Point(0, 25);
            this.tl11.Name = Texts.GetString2(-157420375 ^ -157465013);
            this.tl11.Size = new System.Drawing.Size(1093, 25);
            this.tl11.TabIndex = 10;
            this.tl11.Text = Texts.GetString2(1080837847 ^ 1080882229);
            // 
            // lblMoeenKol
            // 
            this.lblMoeenKol.Name = Texts.GetString2(unchecked(-255096722 + -1468754158) ^ -1723058634);
            this.lblMoeenKol.Size = new System.Drawing.Size(78, 22);
            this.lblMoeenKol.Text = Texts.GetString2(-668339857 ^ 766590919 ^ -174904760);
            // 
            // _cmbMoeenKol
            // 
            this._cmbMoeenKol.DropDownHeight = 300;
            this._cmbMoeenKol.DropDownWidth = 150;
            this._cmbMoeenKol.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._cmbMoeenKol.Font = new System.Drawing.Font(Texts.GetString2(-58935414 ^ -58936308), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._cmbMoeenKol.HighlightMatches = false;
            this._cmbMoeenKol.IntegralHeight = false;
            this._cmbMoeenKol.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this._cmbMoeenKol.Name = Texts.GetString2(-1749757769 ^ -1749343145);
            this._cmbMoeenKol.Size = new System.Drawing.Size(121, 25);
            this._cmbMoeenKol.SelectedIndexChanged += new System.EventHandler(this._cmbMoeenKol_SelectedIndexChanged);
            // 
            // lblMoeen
            // 
            this.lblMoeen.Name = Texts.GetString2(-715086434 ^ -714308660);
            this.lblMoeen.Size = new System.Drawing.Size(45, 22);
            this.lblMoeen.Text = Texts.GetString2(594645269 >> 2 ^ 147905739);
            // 
            // _cmbMoeen
            // 
            this._cmbMoeen.DropDownHeight = 300;
            this._cmbMoeen.DropDownWidth = 250;
            this._cmbMoeen.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._cmbMoeen.Font = new System.Drawing.Font(Texts.GetString2(1474545509 ^ -936097339 ^ -1613263578), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._cmbMoeen.HighlightMatches = false;
            this._cmbMoeen.IntegralHeight = false;
            this._cmbMoeen.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this._cmbMoeen.Name = Texts.GetString2(~1967697360 ^ -1967396171);
            this._cmbMoeen.Size = new System.Drawing.Size(200, 25);
            // 
            // lblFrom
            // 
            this.lblFrom.Name = Texts.GetString2(1139403553 ^ 1139130973);
            this.lblFrom.Size = new System.Drawing.Size(44, 22);
            this.lblFrom.Text = Texts.GetString2(-101133407 ^ -101389991);
            // 
            // _dtFrom
            // 
            this._dtFrom.BackColor = System.Drawing.SystemColors.Window;
            this._dtFrom.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._dtFrom.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this._dtFrom.Font = new System.Drawing.Font(Texts.GetString2(690454965 << 6 ^ 1239445190), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._dtFrom.ForeColor = System.Drawing.SystemColors.WindowText;
            this._dtFrom.Name = Texts.GetString2(1145022130 ^ 1144240504);
            this._dtFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._dtFrom.Size = new System.Drawing.Size(100, 22);
            this._dtFrom.UsePersianFormat = true;
            // 
            // lblTo
            // 
            this.lblTo.Name = Texts.GetString2(1844724841 ^ 1844992961);
            this.lblTo.Size = new System.Drawing.Size(44, 22);
            this.lblTo.Text = Texts.GetString2(1080837847 ^ 1080065497);
            // 
            // _dtTo
            // 
            this._dtTo.BackColor = System.Drawing.SystemColors.Window;
            this._dtTo.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._dtTo.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this._dtTo.Font = new System.Drawing.Font(Texts.GetString2(unchecked(830306330 - -655362845) ^ 1485668529), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._dtTo.ForeColor = System.Drawing.SystemColors.WindowText;
            this._dtTo.Name = Texts.GetString2(1409158987 ^ 1408378555);
            this._dtTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._dtTo.Size = new System.Drawing.Size(100, 22);
            this._dtTo.UsePersianFormat = true;
            // 
            // lblSmallSearches
            // 
            this.lblSmallSearches.Name = Texts.GetString2(718239629 ^ 717442217);
            this.lblSmallSearches.Size = new System.Drawing.Size(61, 22);
            this.lblSmallSearches.Text = Texts.GetString2(989523572 >> 3 ^ 122910666);
            // 
            // _cmbSmallSearches
            // 
            this._cmbSmallSearches.AutoSize = false;
            this._cmbSmallSearches.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmbSmallSearches.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._cmbSmallSearches.Font = new System.Drawing.Font(Texts.GetString2(unchecked(-533574636 - 1722370307) ^ 2039021719), 9F);
            this._cmbSmallSearches.Items.AddRange(new object[] {
            Texts.GetString2(650809123 >> 3 ^ 81099770),
            Texts.GetString2(341681863 ^ 340888809),
            Texts.GetString2(783123034 ^ 782346264),
            Texts.GetString2(7287340 ^ 6494324),
            Texts.GetString2(523185688 ^ 522388596),
            Texts.GetString2(817955613 ^ 818751901),
            Texts.GetString2(unchecked(1028852686 + 809886998) ^ 1838471792),
            Texts.GetString2(-1617412706 ^ -1617684682)});
            this._cmbSmallSearches.Name = Texts.GetString2(~388814184 ^ -388038569);
            this._cmbSmallSearches.Size = new System.Drawing.Size(80, 22);
            this._cmbSmallSearches.SelectedIndexChanged += new System.EventHandler(this._cmbSmallSearches_SelectedIndexChanged);
            // 
            // wb
            // 
            this.wb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb.Location = new System.Drawing.Point(0, 75);
            this.wb.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb.Name = Texts.GetString2(120645507 >> 3 ^ 15088188);
            this.wb.Size = new System.Drawing.Size(1093, 287);
            this.wb.TabIndex = 11;
            // 
            // tl12
            // 
            this.tl12.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chbAfterBalance,
            this.chbAfterCashBalance,
            this.chbShowPayMethodNumberCheq,
            this.lblSortType,
            this._cmbSortType});
            this.tl12.Location = new System.Drawing.Point(0, 50);
            this.tl12.Name = Texts.GetString2(120645507 >> 3 ^ 15350036);
            this.tl12.Size = new System.Drawing.Size(1093, 25);
            this.tl12.TabIndex = 12;
            this.tl12.Text = Texts.GetString2(1139403553 ^ 1139134149);
            // 
            // chbAfterBalance
            // 
            this.chbAfterBalance.BackColor = System.Drawing.Color.Transparent;
            this.chbAfterBalance.Checked = true;
            this.chbAfterBalance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbAfterBalance.Font = new System.Drawing.Font(Texts.GetString2(-1749757769 ^ -1749757135), 9F);
            this.chbAfterBalance.Name = Texts.GetString2(508958356 << 6 ^ -1785133534);
            this.chbAfterBalance.Size = new System.Drawing.Size(127, 22);
            this.chbAfterBalance.Text = Texts.GetString2(unchecked(-1577891880 - -1941986335) ^ 363790531);
            // 
            // chbAfterCashBalance
            // 
            this.chbAfterCashBalance.BackColor = System.Drawing.Color.Transparent;
            this.chbAfterCashBalance.Checked = false;
            this.chbAfterCashBalance.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chbAfterCashBalance.Font = new System.Drawing.Font(Texts.GetString2(1496851848 ^ 1496851982), 9F);
            this.chbAfterCashBalance.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.chbAfterCashBalance.Name = Texts.GetString2(~1362406075 ^ -1361400802);
            this.chbAfterCashBalance.Size = new System.Drawing.Size(161, 22);
            this.chbAfterCashBalance.Text = Texts.GetString2(~1967697360 ^ -1968788669);
            // 
            // chbShowPayMethodNumberCheq
            // 
            this.chbShowPayMethodNumberCheq.BackColor = System.Drawing.Color.Transparent;
            this.chbShowPayMethodNumberCheq.Checked = true;
            this.chbShowPayMethodNumberCheq.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbShowPayMethodNumberCheq.Font = new System.Drawing.Font(Texts.GetString2(1314539880 ^ 1314540270), 9F);
            this.chbShowPayMethodNumberCheq.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.chbShowPayMethodNumberCheq.Name = Texts.GetString2(unchecked(1087424773 + -1729382709) ^ -643743200);
            this.chbShowPayMethodNumberCheq.Size = new System.Drawing.Size(106, 22);
            this.chbShowPayMethodNumberCheq.Text = Texts.GetString2(-844885141 ^ -843502231);
            // 
            // _cmbSortType
            // 
            this._cmbSortType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmbSortType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._cmbSortType.Font = new System.Drawing.Font(Texts.GetString2(-1105059125 ^ -1105059507), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._cmbSortType.Items.AddRange(new object[] {
            Texts.GetString2(-1900315197 ^ -1901642401),
            Texts.GetString2(960977845 ^ 962272117),
            Texts.GetString2(1985665206 ^ 1984338000)});
            this._cmbSortType.Name = Texts.GetString2(unchecked(-942488866 + -1906898420) ^ 1445429448);
            this._cmbSortType.Size = new System.Drawing.Size(125, 25);
            // 
            // lblSortType
            // 
            this.lblSortType.Name = Texts.GetString2(7287340 ^ 7565892);
            this.lblSortType.Size = new System.Drawing.Size(87, 22);
            this.lblSortType.Text = Texts.GetString2(unchecked(-1960410022 + 1388889195) ^ -571312411);
            // 
            // DaftarMoeenReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1093, 362);
            this.Controls.Add(this.wb);
            this.Controls.Add(this.tl12);
            this.Controls.Add(this.tl11);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(Texts.GetString2(unchecked(1490324054 + -1726259448) ^ -235975730))));
            this.KeyPreview = true;
            this.Name = Texts.GetString2(~1449846254 ^ -1449684525);
            this.Text = Texts.GetString2(1409158987 ^ 1408754977);
            this.Load += new System.EventHandler(this.DaftarMoeenReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NEW_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tl11.ResumeLayout(false);
            this.tl11.PerformLayout();
            this.tl12.ResumeLayout(false);
            this.tl12.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripButton msPageSetup;
        private System.Windows.Forms.ToolStripButton msPrintPreview;
        private System.Windows.Forms.ToolStripButton msPrint;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton _btnShow;
        private System.Windows.Forms.ToolStripComboBox cmbSize;
        private System.Windows.Forms.ToolStripButton msExport;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStrip tl11;
        private System.Windows.Forms.ToolStripLabel lblMoeen;
        private System.Windows.Forms.ToolStripLabel lblFrom;
        private System.Windows.Forms.ToolStripLabel lblTo;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox _cmbMoeen;
        private System.Windows.Forms.WebBrowser wb;
        private System.Windows.Forms.ToolStripButton msPdf;
        private System.Windows.Forms.ToolStripLabel lblSmallSearches;
        private System.Windows.Forms.ToolStripComboBox _cmbSmallSearches;
        private ValdaLor.ToolStripEasyDateTime _dtFrom;
        private ValdaLor.ToolStripEasyDateTime _dtTo;
        private System.Windows.Forms.ToolStripLabel lblMoeenKol;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox _cmbMoeenKol;
        private System.Windows.Forms.ToolStrip tl12;
        private ValdaLor.Controls.ToolStripCheckBox chbAfterBalance;
        private ValdaLor.Controls.ToolStripCheckBox chbAfterCashBalance;
        private System.Windows.Forms.ToolStripButton _btnShora;
        private ValdaLor.Controls.ToolStripCheckBox chbShowPayMethodNumberCheq;
        private System.Windows.Forms.ToolStripComboBox _cmbSortType;
        private System.Windows.Forms.ToolStripLabel lblSortType;
    }
}
