namespace TelnoVik.Dafater
{
    partial class TarazAzmayeshiReportForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TarazAzmayeshiReportForm));
            this.btnPageSetup = new System.Windows.Forms.ToolStripButton();
            this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmbPaperSize = new System.Windows.Forms.ToolStripComboBox();
            this.btnView = new System.Windows.Forms.ToolStripButton();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.btnPdf = new System.Windows.Forms.ToolStripButton();
            this.toolStripbtnHideUnHide = new System.Windows.Forms.ToolStripButton();
            this.saveExcelDialog = new System.Windows.Forms.SaveFileDialog();
            this.tlsExtraItem = new System.Windows.Forms.ToolStrip();
            this.lblGroupBy = new System.Windows.Forms.ToolStripLabel();
            this.cmbGroupBy = new System.Windows.Forms.ToolStripComboBox();
            this.lblFromDate = new System.Windows.Forms.ToolStripLabel();
            this.dftFromDate = new ValdaLor.ToolStripEasyDateTime();
            this.lblToDate = new System.Windows.Forms.ToolStripLabel();
            this.dftToDate = new ValdaLor.ToolStripEasyDateTime();
            this.lblDates = new System.Windows.Forms.ToolStripLabel();
            this.cmbDates = new System.Windows.Forms.ToolStripComboBox();
            this.wbrLedger = new System.Windows.Forms.WebBrowser();
            this.toolStrip1.SuspendLayout();
            this.tlsExtraItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Image = global::TelnoVik.Properties.Resources.PrintSetup_16;
            this.btnPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageSetup.Name = StringTable.StringTable.GetString2(753940);
            this.btnPageSetup.Size = new System.Drawing.Size(101, 22);
            this.btnPageSetup.Text = StringTable.StringTable.GetString2(842316);
            this.btnPageSetup.Click += new System.EventHandler(this.toolStrip1_Setup_Click);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Image = global::TelnoVik.Properties.Resources.PrintPreview_16;
            this.btnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintPreview.Name = StringTable.StringTable.GetString2(753976);
            this.btnPrintPreview.Size = new System.Drawing.Size(87, 22);
            this.btnPrintPreview.Text = StringTable.StringTable.GetString2(842254);
            this.btnPrintPreview.ToolTipText = StringTable.StringTable.GetString2(842276);
            this.btnPrintPreview.Click += new System.EventHandler(this.toolStrip1_Preview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::TelnoVik.Properties.Resources.Print_16;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = StringTable.StringTable.GetString2(842210);
            this.btnPrint.Size = new System.Drawing.Size(49, 22);
            this.btnPrint.Text = StringTable.StringTable.GetString2(833202);
            this.btnPrint.ToolTipText = StringTable.StringTable.GetString2(833212);
            this.btnPrint.Click += new System.EventHandler(this.btnPrintSetup_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(902), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.btnPrintPreview,
            this.btnPageSetup,
            this.toolStripSeparator1,
            this.cmbPaperSize,
            this.btnView,
            this.btnExcel,
            this.btnPdf,
            this.toolStripbtnHideUnHide});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = StringTable.StringTable.GetString2(45076);
            this.toolStrip1.Size = new System.Drawing.Size(1064, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = StringTable.StringTable.GetString2(45076);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = StringTable.StringTable.GetString2(795636);
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cmbPaperSize
            // 
            this.cmbPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPaperSize.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(902), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPaperSize.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(9270),
            StringTable.StringTable.GetString2(9982)});
            this.cmbPaperSize.Name = StringTable.StringTable.GetString2(842344);
            this.cmbPaperSize.Size = new System.Drawing.Size(75, 25);
            // 
            // btnView
            // 
            this.btnView.Image = global::TelnoVik.Properties.Resources.Report_16;
            this.btnView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnView.Name = StringTable.StringTable.GetString2(753904);
            this.btnView.Size = new System.Drawing.Size(60, 22);
            this.btnView.Text = StringTable.StringTable.GetString2(801450);
            this.btnView.ToolTipText = StringTable.StringTable.GetString2(1040954);
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Image = global::TelnoVik.Properties.Resources.Excel_16;
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcel.Name = StringTable.StringTable.GetString2(754012);
            this.btnExcel.Size = new System.Drawing.Size(102, 22);
            this.btnExcel.Text = StringTable.StringTable.GetString2(1040986);
            this.btnExcel.ToolTipText = StringTable.StringTable.GetString2(1041016);
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnPdf
            // 
            this.btnPdf.Image = global::TelnoVik.Properties.Resources.Pdf_16;
            this.btnPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPdf.Name = StringTable.StringTable.GetString2(754582);
            this.btnPdf.Size = new System.Drawing.Size(92, 22);
            this.btnPdf.Text = StringTable.StringTable.GetString2(842384);
            this.btnPdf.ToolTipText = StringTable.StringTable.GetString2(842412);
            this.btnPdf.Click += new System.EventHandler(this.btnPdf_Click);
            // 
            // toolStripbtnHideUnHide
            // 
            this.toolStripbtnHideUnHide.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripbtnHideUnHide.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtnHideUnHide.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.toolStripbtnHideUnHide.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripbtnHideUnHide.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripbtnHideUnHide.Name = StringTable.StringTable.GetString2(768620);
            this.toolStripbtnHideUnHide.Size = new System.Drawing.Size(23, 22);
            this.toolStripbtnHideUnHide.Click += new System.EventHandler(this.toolStripbtnHideUnHide_Click);
            // 
            // saveExcelDialog
            // 
            this.saveExcelDialog.FileName = StringTable.StringTable.GetString2(1039668);
            this.saveExcelDialog.Filter = StringTable.StringTable.GetString2(39288);
            // 
            // tlsExtraItem
            // 
            this.tlsExtraItem.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(902), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlsExtraItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblGroupBy,
            this.cmbGroupBy,
            this.lblFromDate,
            this.dftFromDate,
            this.lblToDate,
            this.dftToDate,
            this.lblDates,
            this.cmbDates});
            this.tlsExtraItem.Location = new System.Drawing.Point(0, 25);
            this.tlsExtraItem.Name = StringTable.StringTable.GetString2(45794);
            this.tlsExtraItem.Size = new System.Drawing.Size(1064, 25);
            this.tlsExtraItem.TabIndex = 10;
            this.tlsExtraItem.Text = StringTable.StringTable.GetString2(45794);
            // 
            // lblGroupBy
            // 
            this.lblGroupBy.Name = StringTable.StringTable.GetString2(796242);
            this.lblGroupBy.Size = new System.Drawing.Size(94, 22);
            this.lblGroupBy.Text = StringTable.StringTable.GetString2(1956170);
            // 
            // cmbGroupBy
            // 
            this.cmbGroupBy.AutoSize = false;
            this.cmbGroupBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupBy.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbGroupBy.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(902), 9F);
            this.cmbGroupBy.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(1956208),
            StringTable.StringTable.GetString2(1956229)});
            this.cmbGroupBy.Name = StringTable.StringTable.GetString2(807202);
            this.cmbGroupBy.Size = new System.Drawing.Size(120, 22);
            // 
            // lblFromDate
            // 
            this.lblFromDate.Name = StringTable.StringTable.GetString2(797052);
            this.lblFromDate.Size = new System.Drawing.Size(44, 22);
            this.lblFromDate.Text = StringTable.StringTable.GetString2(801528);
            // 
            // dftFromDate
            // 
            this.dftFromDate.BackColor = System.Drawing.SystemColors.Window;
            this.dftFromDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dftFromDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dftFromDate.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(902), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dftFromDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dftFromDate.Name = StringTable.StringTable.GetString2(794570);
            this.dftFromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dftFromDate.Size = new System.Drawing.Size(100, 22);
            this.dftFromDate.UsePersianFormat = true;
            // 
            // lblToDate
            // 
            this.lblToDate.Name = StringTable.StringTable.GetString2(794536);
            this.lblToDate.Size = new System.Drawing.Size(44, 22);
            this.lblToDate.Text = StringTable.StringTable.GetString2(801550);
            // 
            // dftToDate
            // 
            this.dftToDate.BackColor = System.Drawing.SystemColors.Window;
            this.dftToDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dftToDate.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dftToDate.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(902), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dftToDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dftToDate.Name = StringTable.StringTable.GetString2(797168);
            this.dftToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dftToDate.Size = new System.Drawing.Size(100, 22);
            this.dftToDate.UsePersianFormat = true;
            // 
            // lblDates
            // 
            this.lblDates.Name = StringTable.StringTable.GetString2(801572);
            this.lblDates.Size = new System.Drawing.Size(61, 22);
            this.lblDates.Text = StringTable.StringTable.GetString2(797188);
            // 
            // cmbDates
            // 
            this.cmbDates.AutoSize = false;
            this.cmbDates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDates.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbDates.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(902), 9F);
            this.cmbDates.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(797214),
            StringTable.StringTable.GetString2(797230),
            StringTable.StringTable.GetString2(797250),
            StringTable.StringTable.GetString2(797272),
            StringTable.StringTable.GetString2(797292),
            StringTable.StringTable.GetString2(797312),
            StringTable.StringTable.GetString2(797332),
            StringTable.StringTable.GetString2(797352)});
            this.cmbDates.Name = StringTable.StringTable.GetString2(797376);
            this.cmbDates.Size = new System.Drawing.Size(80, 22);
            this.cmbDates.SelectedIndexChanged += new System.EventHandler(this.cmbDates_SelectedIndexChanged);
            // 
            // wbrLedger
            // 
            this.wbrLedger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbrLedger.Location = new System.Drawing.Point(0, 50);
            this.wbrLedger.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbrLedger.Name = StringTable.StringTable.GetString2(9932);
            this.wbrLedger.Size = new System.Drawing.Size(1064, 313);
            this.wbrLedger.TabIndex = 11;
            // 
            // TarazAzmayeshiReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1064, 363);
            this.Controls.Add(this.wbrLedger);
            this.Controls.Add(this.tlsExtraItem);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.StringTable.GetString2(41616))));
            this.KeyPreview = true;
            this.Name = StringTable.StringTable.GetString2(167076);
            this.Text = StringTable.StringTable.GetString2(650032);
            this.Load += new System.EventHandler(this.TarazAzmayeshiReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TarazAzmayeshiReportForm_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tlsExtraItem.ResumeLayout(false);
            this.tlsExtraItem.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStripButton btnPageSetup;
        private System.Windows.Forms.ToolStripButton btnPrintPreview;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnView;
        private System.Windows.Forms.ToolStripComboBox cmbPaperSize;
        private System.Windows.Forms.ToolStripButton btnExcel;
        private System.Windows.Forms.SaveFileDialog saveExcelDialog;
        private System.Windows.Forms.ToolStrip tlsExtraItem;
        private System.Windows.Forms.ToolStripLabel lblFromDate;
        private System.Windows.Forms.ToolStripLabel lblToDate;
        private System.Windows.Forms.WebBrowser wbrLedger;
        private System.Windows.Forms.ToolStripButton btnPdf;
        private System.Windows.Forms.ToolStripLabel lblDates;
        private System.Windows.Forms.ToolStripComboBox cmbDates;
        private ValdaLor.ToolStripEasyDateTime dftFromDate;
        private ValdaLor.ToolStripEasyDateTime dftToDate;
        private System.Windows.Forms.ToolStripLabel lblGroupBy;
        private System.Windows.Forms.ToolStripComboBox cmbGroupBy;
        private System.Windows.Forms.ToolStripButton toolStripbtnHideUnHide;
    }
}
