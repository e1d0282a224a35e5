using Strings = StringTable.StringTable;

namespace TelnoVik.Dafater
{
    partial class DaftarKolReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaftarKolReportForm));
            this.tslSetup = new System.Windows.Forms.ToolStripButton();
            this.tslPreview = new System.Windows.Forms.ToolStripButton();
            this.tslPrint = new System.Windows.Forms.ToolStripButton();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cboPrint = new System.Windows.Forms.ToolStripComboBox();
            this.tslBtnVaset = new System.Windows.Forms.ToolStripButton();
            this.tslExcel = new System.Windows.Forms.ToolStripButton();
            this.tslPdf = new System.Windows.Forms.ToolStripButton();
            this.btnHide = new System.Windows.Forms.ToolStripButton();
            this.svXls = new System.Windows.Forms.SaveFileDialog();
            this.mnuVisible = new System.Windows.Forms.ToolStrip();
            this.lblPrintMode = new System.Windows.Forms.ToolStripLabel();
            this.cmbPrintMode = new System.Windows.Forms.ToolStripComboBox();
            this.lblFrom = new System.Windows.Forms.ToolStripLabel();
            this.ToolStripEasyDateTime1 = new ValdaLor.ToolStripEasyDateTime();
            this.lblTo = new System.Windows.Forms.ToolStripLabel();
            this.ToolStripEasyDateTime2 = new ValdaLor.ToolStripEasyDateTime();
            this.lblDate = new System.Windows.Forms.ToolStripLabel();
            this.cboDate = new System.Windows.Forms.ToolStripComboBox();
            this.wbReport = new System.Windows.Forms.WebBrowser();
            this.lblFinancial = new System.Windows.Forms.ToolStripLabel();
            this.cmbResidual = new System.Windows.Forms.ToolStripComboBox();
            this.tsMain.SuspendLayout();
            this.mnuVisible.SuspendLayout();
            this.SuspendLayout();
            // 
            // tslSetup
            // 
            this.tslSetup.Image = global::TelnoVik.Properties.Resources.PrintSetup_16;
            this.tslSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tslSetup.Name = "tslSetup";
            this.tslSetup.Size = new System.Drawing.Size(101, 22);
            this.tslSetup.Text = Strings.GetString2(-1006833710 ^ -1007667810);
            this.tslSetup.Click += new System.EventHandler(this.tslSetup_Click);
            // 
            // tslPreview
            // 
            this.tslPreview.Image = global::TelnoVik.Properties.Resources.PrintPreview_16;
            this.tslPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tslPreview.Name = "tslPreview";
            this.tslPreview.Size = new System.Drawing.Size(87, 22);
            this.tslPreview.Text = Strings.GetString2(890639164 >> 2 ^ 222912193);
            this.tslPreview.ToolTipText = Strings.GetString2(-144061167 ^ -144369867);
            this.tslPreview.Click += new System.EventHandler(this.tslPreview_Click);
            // 
            // tslPrint
            // 
            this.tslPrint.Image = global::TelnoVik.Properties.Resources.Print_16;
            this.tslPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tslPrint.Name = "tslPrint";
            this.tslPrint.Size = new System.Drawing.Size(49, 22);
            this.tslPrint.Text = Strings.GetString2(unchecked(2121285757 - -567432351) ^ -1605491794);
            this.tslPrint.ToolTipText = Strings.GetString2(1409158987 ^ 1408416247);
            this.tslPrint.Click += new System.EventHandler(this.mnuPageSetup_Click);
            // 
            // tsMain
            // 
            this.tsMain.Font = new System.Drawing.Font(Strings.GetString2(unchecked(-533574636 - 1722370307) ^ 2039021719), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslPrint,
            this.tslPreview,
            this.tslSetup,
            this.toolStripSeparator1,
            this.cboPrint,
            this.tslBtnVaset,
            this.tslExcel,
            this.tslPdf,
            this.btnHide});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(981, 25);
            this.tsMain.TabIndex = 7;
            this.tsMain.Text = Strings.GetString2(2104703635 ^ 2104724103);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cboPrint
            // 
            this.cboPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboPrint.Font = new System.Drawing.Font(Strings.GetString2(844478017 << 6 ^ -1787980858), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPrint.Items.AddRange(new object[] {
            Strings.GetString2(1716354657 ^ 1716345431),
            Strings.GetString2(~1745065628 ^ -1745072227)});
            this.cboPrint.Name = "cboPrint";
            this.cboPrint.Size = new System.Drawing.Size(75, 25);
            // 
            // tslBtnVaset
            // 
            this.tslBtnVaset.Image = global::TelnoVik.Properties.Resources.Report_16;
            this.tslBtnVaset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tslBtnVaset.Name = "tslBtnVaset";
            this.tslBtnVaset.Size = new System.Drawing.Size(60, 22);
            this.tslBtnVaset.Text = Strings.GetString2(1985665206 ^ 1985405468);
            this.tslBtnVaset.ToolTipText = Strings.GetString2(unchecked(-381207570 - -1736924280) ^ 1354857052);
            this.tslBtnVaset.Click += new System.EventHandler(this.tslBtnVaset_Click);
            // 
            // tslExcel
            // 
            this.tslExcel.Image = global::TelnoVik.Properties.Resources.Excel_16;
            this.tslExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tslExcel.Name = "tslExcel";
            this.tslExcel.Size = new System.Drawing.Size(102, 22);
            this.tslExcel.Text = Strings.GetString2(unchecked(-1773616239 - 2088887090) ^ 432603653);
            this.tslExcel.ToolTipText = Strings.GetString2(-1441687334 << 5 ^ 1111292216);
            this.tslExcel.Click += new System.EventHandler(this.tslExcel_Click);
            // 
            // tslPdf
            // 
            this.tslPdf.Image = global::TelnoVik.Properties.Resources.Pdf_16;
            this.tslPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tslPdf.Name = "tslPdf";
            this.tslPdf.Size = new System.Drawing.Size(92, 22);
            this.tslPdf.Text = Strings.GetString2(1893170179 ^ 1893443219);
            this.tslPdf.ToolTipText = Strings.GetString2(1163050068 ^ 1163814648);
            this.tslPdf.Click += new System.EventHandler(this.tslPdf_Click);
            // 
            // btnHide
            // 
            this.btnHide.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnHide.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnHide.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.btnHide.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnHide.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(23, 22);
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // svXls
            // 
            this.svXls.FileName = Strings.GetString2(-844885141 ^ -844378529);
            this.svXls.Filter = Strings.GetString2(1916253098 ^ 1916218066);
            // 
            // mnuVisible
            // 
            this.mnuVisible.Font = new System.Drawing.Font(Strings.GetString2(unchecked(571327481 + -1657432764) ^ -1086104901), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuVisible.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblPrintMode,
            this.cmbPrintMode,
            this.lblFinancial,
            this.cmbResidual,
            this.lblFrom,
            this.ToolStripEasyDateTime1,
            this.lblTo,
            this.ToolStripEasyDateTime2,
            this.lblDate,
            this.cboDate});
            this.mnuVisible.Location = new System.Drawing.Point(0, 25);
            this.mnuVisible.Name = "mnuVisible";
            this.mnuVisible.Size = new System.Drawing.Size(981, 25);
            this.mnuVisible.TabIndex = 10;
            this.mnuVisible.Text = Strings.GetString2(523185688 ^ 523214074);
            // 
            // lblPrintMode
            // 
            this.lblPrintMode.Name = "lblPrintMode";
            this.lblPrintMode.Size = new System.Drawing.Size(68, 22);
            this.lblPrintMode.Text = Strings.GetString2(-426321768 ^ -427104290);
            // 
            // cmbPrintMode
            // 
            this.cmbPrintMode.AutoSize = false;
            this.cmbPrintMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPrintMode.Font = new System.Drawing.Font(Strings.GetString2(~1967697360 ^ -1967697495), 9F);
            this.cmbPrintMode.Items.AddRange(new object[] {
            Strings.GetString2(523185688 ^ 523440506),
            Strings.GetString2(102677060 >> 1 ^ 51602084),
            Strings.GetString2(unchecked(1506261924 + 1588046727) ^ -1200400243),
            Strings.GetString2(unchecked(-381207570 - -1736924280) ^ 1355982752),
            Strings.GetString2(unchecked(-381207570 - -1736924280) ^ 1355982732),
            Strings.GetString2(~1449846254 ^ -1450616319),
            Strings.GetString2(unchecked(-255096722 + -1468754158) ^ -1721999434)});
            this.cmbPrintMode.Name = "cmbPrintMode";
            this.cmbPrintMode.Size = new System.Drawing.Size(165, 22);
            // 
            // lblFrom
            // 
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(44, 22);
            this.lblFrom.Text = Strings.GetString2(690454965 << 6 ^ 1240225720);
            // 
            // ToolStripEasyDateTime1
            // 
            this.ToolStripEasyDateTime1.BackColor = System.Drawing.SystemColors.Window;
            this.ToolStripEasyDateTime1.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToolStripEasyDateTime1.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ToolStripEasyDateTime1.Font = new System.Drawing.Font(Strings.GetString2(1474374209 ^ 916382754 ^ 1635765733), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolStripEasyDateTime1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ToolStripEasyDateTime1.Name = "ToolStripEasyDateTime1";
            this.ToolStripEasyDateTime1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ToolStripEasyDateTime1.Size = new System.Drawing.Size(100, 22);
            this.ToolStripEasyDateTime1.UsePersianFormat = true;
            // 
            // lblTo
            // 
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(44, 22);
            this.lblTo.Text = Strings.GetString2(960977845 ^ 961241275);
            // 
            // ToolStripEasyDateTime2
            // 
            this.ToolStripEasyDateTime2.BackColor = System.Drawing.SystemColors.Window;
            this.ToolStripEasyDateTime2.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToolStripEasyDateTime2.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ToolStripEasyDateTime2.Font = new System.Drawing.Font(Strings.GetString2(-715086434 ^ -715086312), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolStripEasyDateTime2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ToolStripEasyDateTime2.Name = "ToolStripEasyDateTime2";
            this.ToolStripEasyDateTime2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ToolStripEasyDateTime2.Size = new System.Drawing.Size(100, 22);
            this.ToolStripEasyDateTime2.UsePersianFormat = true;
            // 
            // lblDate
            // 
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(61, 22);
            this.lblDate.Text = Strings.GetString2(443561907 ^ 444341687);
            // 
            // cboDate
            // 
            this.cboDate.AutoSize = false;
            this.cboDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDate.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDate.Font = new System.Drawing.Font(Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2044708431), 9F);
            this.cboDate.Items.AddRange(new object[] {
            Strings.GetString2(817955613 ^ 818751747),
            Strings.GetString2(-715086434 ^ -714305616),
            Strings.GetString2(-715086434 ^ -714305572),
            Strings.GetString2(~2135269751 ^ -2135526192),
            Strings.GetString2(unchecked(-1773616239 - 2088887090) ^ 432720435),
            Strings.GetString2(unchecked(-1577891880 - -1941986335) ^ 364874103),
            Strings.GetString2(1358075176 ^ 1358872508),
            Strings.GetString2(-1601474887 ^ -1601747951)});
            this.cboDate.Name = "cboDate";
            this.cboDate.Size = new System.Drawing.Size(80, 22);
            this.cboDate.SelectedIndexChanged += new System.EventHandler(this.cboDate_SelectedIndexChanged);
            // 
            // wbReport
            // 
            this.wbReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbReport.Location = new System.Drawing.Point(0, 50);
            this.wbReport.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbReport.Name = "wbReport";
            this.wbReport.Size = new System.Drawing.Size(981, 361);
            this.wbReport.TabIndex = 11;
            // 
            // lblFinancial
            // 
            this.lblFinancial.Name = "lblFinancial";
            this.lblFinancial.Size = new System.Drawing.Size(82, 22);
            this.lblFinancial.Text = Strings.GetString2(1483675461 ^ 1483953979);
            // 
            // cmbResidual
            // 
            this.cmbResidual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResidual.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbResidual.Font = new System.Drawing.Font(Strings.GetString2(unchecked(571327481 + -1657432764) ^ -1086104901), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbResidual.Items.AddRange(new object[] {
            Strings.GetString2(960977845 ^ 962272041),
            Strings.GetString2(unchecked(1490324054 + -1726259448) ^ -235689570),
            Strings.GetString2(unchecked(1506261924 + 1588046727) ^ -1200412723)});
            this.cmbResidual.Name = "cmbResidual";
            this.cmbResidual.Size = new System.Drawing.Size(125, 25);
            // 
            // DaftarKolReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 411);
            this.Controls.Add(this.wbReport);
            this.Controls.Add(this.mnuVisible);
            this.Controls.Add(this.tsMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(Strings.GetString2(1542543350 << 1 ^ -1209922180))));
            this.KeyPreview = true;
            this.Name = "DaftarKolReportForm";
            this.Text = Strings.GetString2(-492266871 >> 3 ^ -61015645);
            this.Load += new System.EventHandler(this.DaftarKolReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.setting_KeyDown);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.mnuVisible.ResumeLayout(false);
            this.mnuVisible.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripButton tslSetup;
        private System.Windows.Forms.ToolStripButton tslPreview;
        private System.Windows.Forms.ToolStripButton tslPrint;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tslBtnVaset;
        private System.Windows.Forms.ToolStripComboBox cboPrint;
        private System.Windows.Forms.ToolStripButton tslExcel;
        private System.Windows.Forms.SaveFileDialog svXls;
        private System.Windows.Forms.ToolStrip mnuVisible;
        private System.Windows.Forms.ToolStripLabel lblFrom;
        private System.Windows.Forms.ToolStripLabel lblTo;
        private System.Windows.Forms.WebBrowser wbReport;
        private System.Windows.Forms.ToolStripButton tslPdf;
        private System.Windows.Forms.ToolStripLabel lblDate;
        private System.Windows.Forms.ToolStripComboBox cboDate;
        private ValdaLor.ToolStripEasyDateTime ToolStripEasyDateTime1;
        private ValdaLor.ToolStripEasyDateTime ToolStripEasyDateTime2;
        private System.Windows.Forms.ToolStripLabel lblPrintMode;
        private System.Windows.Forms.ToolStripComboBox cmbPrintMode;
        private System.Windows.Forms.ToolStripButton btnHide;
        private System.Windows.Forms.ToolStripLabel lblFinancial;
        private System.Windows.Forms.ToolStripComboBox cmbResidual;
    }
}
