/*
 * Builds a salary table report from an OLE DB database and renders it as HTML in an embedded
 * browser, which can then be printed or exported to Excel or PDF. On load the form fills the
 * filter combos and a checked list of column titles. The checked list has 22 fixed titles first,
 * then the salary column names read from the database, then six fixed trailing titles. BuildTable
 * reads the filters and the sort choices, runs two queries and builds one text row per person by
 * position in that list. The checked items decide which cells are kept and which footer totals are
 * shown. The sort and the hidden columns can be saved under the form's title and are applied again
 * on the next load.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using PersianDateUtils;

namespace TelnoVik.Report
{
    /// <summary>
    /// Report window; Load must run before BuildTable, because BuildTable indexes lb, columnNames
    /// and defaultColumns by the layout Load creates.
    /// </summary>
    public class SalaryTableReportForm : LocalForm
    {
        /// <summary>
        /// Save dialog used only by the Excel export; the designer presets its file name and its
        /// .xls filter.
        /// </summary>
        private SaveFileDialog sfd;

        /// <summary>
        /// Per-person salary amounts summed by BuildTable's first query; GetAmount reads them while
        /// the rows are built, and each build clears the list first.
        /// </summary>
        private readonly List<SalaryRecord> salaryRecords = new List<SalaryRecord>();

        /// <summary>
        /// Shows the generated HTML; printing, page setup and PDF export all act on its current
        /// document.
        /// </summary>
        private WebBrowser wb;

        /// <summary>
        /// Distinct salary column names in database order, followed by the overtime entry as the
        /// last element; entry k matches lb item 22 + k, and BuildTable sizes its running totals
        /// and footer from this list.
        /// </summary>
        private readonly List<string> columnNames = new List<string>();

        /// <summary>
        /// Checked column titles of the last build, in list order; the Excel export reuses them.
        /// </summary>
        private List<string> headers;

        /// <summary>
        /// Cell texts of the last build, one array per person with one cell per header.
        /// </summary>
        private List<string[]> rows;

        /// <summary>
        /// Set during Load when any salary column name contains the progressive marker; it controls
        /// whether the default selection checks the holiday overtime column.
        /// </summary>
        private bool hasProgressiveColumn;

        /// <summary>
        /// Column names that the default-selection button checks; filled in Load from table F871
        /// plus a fixed set of titles.
        /// </summary>
        private readonly List<string> defaultColumns = new List<string>();

        private System.ComponentModel.IContainer components;

        private ToolStrip ts;

        private ToolStripButton tsbPrint;

        private ToolStripButton tsbPrintPreview;

        private ToolStripButton tsbPageSetup;

        /// <summary>
        /// Column picker: 22 fixed titles, then the columnNames entries, then six trailing titles;
        /// BuildTable relies on this positional layout.
        /// </summary>
        private CheckedListBox lb;

        private ToolStripSeparator toolStripSeparator3;

        private ToolStripButton tsbBuildTable;

        private ToolStripButton tsbExportToExcel;

        /// <summary>
        /// Index 0 fits the page width and index 1 uses A4 width; only index 1 turns off multi_size
        /// in BuildTable.
        /// </summary>
        private ToolStripComboBox tscbPaperSize;

        private SplitContainer sc;

        private ToolStrip ts1;

        private ToolStripLabel toolStripLabel2;

        private ToolStripLabel toolStripLabel3;

        private ToolStripLabel toolStripLabel4;

        private EasyCompletionToolStripComboBox tscbFardCode;

        private ToolStripComboBox tscbMonth;

        private ToolStripComboBox tscbYear;

        private ToolStripButton tsbPdf;

        private ToolStripLabel toolStripLabel1;

        private EasyCompletionToolStripComboBox tscbPelisehCode;

        private ToolStripButton tsbTogglePanel;

        /// <summary>
        /// When checked, negative salary amounts are shown and totalled as positive values, and the
        /// six trailing cells use a different set of fields.
        /// </summary>
        private ToolStripCheckBox tscbChangedNegative;

        private Button btnBuildTable;

        private StatusStrip ss;

        private ToolStripButton tsslbSelectAll;

        private ToolStripButton tsslbDeselectAll;

        private ToolStripButton tsslbSelectDefault;

        private ToolStripButton tsbToggleFilter;

        private ToolStripButton tssbSave;

        private GroupBox gb;

        private TableLayoutPanel tlp1;

        private Button btnAsc2;

        /// <summary>
        /// First-level sort column; its items are lb items 1 to 21 plus the last six, and its text
        /// is mapped to a field by GetColumnField.
        /// </summary>
        private ComboBox cb1;

        private ComboBox cb2;

        private Button btnAsc1;

        private Label lbl2;

        private Label lbl1;

        private ToolTip toolTip;

        private bool levelOneAscending = true;

        private bool levelTwoAscending = true;

        /// <summary>
        /// The setter also swaps the button's arrow icon and tooltip, so it may only run after
        /// InitializeComponent has created btnAsc1 and toolTip.
        /// </summary>
        protected bool LevelOneAscending
        {
            get => levelOneAscending;
            set
            {
                levelOneAscending = value;
                btnAsc1.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip.SetToolTip(btnAsc1, value ? "مرتب سازی صعودی" : "مرتب سازی نزولی");
            }
        }

        /// <summary>
        /// Second-level counterpart of LevelOneAscending, applied to btnAsc2.
        /// </summary>
        protected bool LevelTwoAscending
        {
            get => levelTwoAscending;
            set
            {
                levelTwoAscending = value;
                btnAsc2.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip.SetToolTip(btnAsc2, value ? "مرتب سازی صعودی" : "مرتب سازی نزولی");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Two tool strips sit on top: ts holds the actions and ts1 holds the filters. Below them a
        /// split container puts the column picker and sort settings on the left and the browser on
        /// the right. tscbMonth puts "all months" at index 0 and the months in calendar order after
        /// it, and the index tests in BuildTable depend on that. Both Ctrl shortcuts and KeyPreview
        /// are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(SalaryTableReportForm));
            wb = new WebBrowser();
            ts = new ToolStrip();
            tsbPrint = new ToolStripButton();
            tsbPrintPreview = new ToolStripButton();
            tsbPageSetup = new ToolStripButton();
            toolStripSeparator3 = new ToolStripSeparator();
            tscbPaperSize = new ToolStripComboBox();
            tsbBuildTable = new ToolStripButton();
            tsbExportToExcel = new ToolStripButton();
            tsbPdf = new ToolStripButton();
            tsbToggleFilter = new ToolStripButton();
            lb = new CheckedListBox();
            sc = new SplitContainer();
            gb = new GroupBox();
            tlp1 = new TableLayoutPanel();
            btnAsc2 = new Button();
            cb1 = new ComboBox();
            cb2 = new ComboBox();
            btnAsc1 = new Button();
            lbl2 = new Label();
            lbl1 = new Label();
            ss = new StatusStrip();
            tsslbSelectAll = new ToolStripButton();
            tsslbDeselectAll = new ToolStripButton();
            tsslbSelectDefault = new ToolStripButton();
            tssbSave = new ToolStripButton();
            btnBuildTable = new Button();
            sfd = new SaveFileDialog();
            ts1 = new ToolStrip();
            tsbTogglePanel = new ToolStripButton();
            toolStripLabel1 = new ToolStripLabel();
            tscbPelisehCode = new EasyCompletionToolStripComboBox();
            toolStripLabel2 = new ToolStripLabel();
            tscbFardCode = new EasyCompletionToolStripComboBox();
            toolStripLabel3 = new ToolStripLabel();
            tscbYear = new ToolStripComboBox();
            toolStripLabel4 = new ToolStripLabel();
            tscbMonth = new ToolStripComboBox();
            tscbChangedNegative = new ToolStripCheckBox();
            toolTip = new ToolTip(components);
            ts.SuspendLayout();
            sc.Panel1.SuspendLayout();
            sc.Panel2.SuspendLayout();
            sc.SuspendLayout();
            gb.SuspendLayout();
            tlp1.SuspendLayout();
            ss.SuspendLayout();
            ts1.SuspendLayout();
            SuspendLayout();
            wb.Dock = DockStyle.Fill;
            wb.Location = new Point(0, 0);
            wb.MinimumSize = new Size(20, 20);
            wb.Name = "wb";
            wb.Size = new Size(912, 367);
            wb.TabIndex = 0;
            ts.Font = new Font("B Yekan", 9F,
                                        FontStyle.Regular, GraphicsUnit.Point, 0);
            ts.Items.AddRange(new ToolStripItem[]
                                       {
                                           tsbPrint, tsbPrintPreview, tsbPageSetup, toolStripSeparator3, tscbPaperSize,
                tsbBuildTable, tsbExportToExcel, tsbPdf, tsbToggleFilter
                                       });
            ts.Location = new Point(0, 0);
            ts.Name = "ts";
            ts.Size = new Size(1116, 25);
            ts.TabIndex = 2;
            ts.Text = "toolStrip1";
            tsbPrint.Image = Properties.Resources.Print_16;
            tsbPrint.ImageTransparentColor = Color.Magenta;
            tsbPrint.Name = "tsbPrint";
            tsbPrint.Size = new Size(49, 22);
            tsbPrint.Text = "چاپ";
            tsbPrint.ToolTipText = "چاپ گزارش";
            tsbPrint.Click += tsbPrint_Click;
            tsbPrintPreview.Image = Properties.Resources.PrintPreview_16;
            tsbPrintPreview.ImageTransparentColor = Color.Magenta;
            tsbPrintPreview.Name = "tsbPrintPreview";
            tsbPrintPreview.Size = new Size(87, 22);
            tsbPrintPreview.Text = "پیش نمایش";
            tsbPrintPreview.ToolTipText = "نمایش پیش نمایش چاپ";
            tsbPrintPreview.Click += tsbPrintPreview_Click;
            tsbPageSetup.Image = Properties.Resources.PrintSetup_16;
            tsbPageSetup.ImageTransparentColor = Color.Magenta;
            tsbPageSetup.Name = "tsbPageSetup";
            tsbPageSetup.Size = new Size(101, 22);
            tsbPageSetup.Text = "تنظیمات چاپ";
            tsbPageSetup.Click += tsbPageSetup_Click;
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(6, 25);
            tscbPaperSize.DropDownStyle = ComboBoxStyle.DropDownList;
            tscbPaperSize.FlatStyle = FlatStyle.Flat;
            tscbPaperSize.Font = new Font("B Yekan", 9F,
                                        FontStyle.Regular, GraphicsUnit.Point, 0);
            tscbPaperSize.Items.AddRange(new object[]
                                       {
                                           "عرض پهنای مناسب صفحه",
                "عرض صفحه A4"
                                       });
            tscbPaperSize.Name = "tscbPaperSize";
            tscbPaperSize.Size = new Size(100, 25);
            tsbBuildTable.Image = Properties.Resources.Report_16;
            tsbBuildTable.ImageTransparentColor = Color.Magenta;
            tsbBuildTable.Name = "tsbBuildTable";
            tsbBuildTable.Size = new Size(60, 22);
            tsbBuildTable.Text = "گزارش";
            tsbBuildTable.ToolTipText = "ساخت گزارش";
            tsbBuildTable.Click += tsbBuildTable_Click;
            tsbExportToExcel.Image = Properties.Resources.Excel_16;
            tsbExportToExcel.ImageTransparentColor = Color.Magenta;
            tsbExportToExcel.Name = "tsbExportToExcel";
            tsbExportToExcel.Size = new Size(102, 22);
            tsbExportToExcel.Text = "خروجی Excel";
            tsbExportToExcel.ToolTipText = "ذخیره گزارش به فرمت Excel";
            tsbExportToExcel.Click += tsbExportToExcel_Click;
            tsbPdf.Image = Properties.Resources.Pdf_16;
            tsbPdf.ImageTransparentColor = Color.Magenta;
            tsbPdf.Name = "tsbPdf";
            tsbPdf.Size = new Size(92, 22);
            tsbPdf.Text = "خروجی Pdf";
            tsbPdf.ToolTipText = "ذخیره گزارش به فرمت Pdf";
            tsbPdf.Click += tsbPdf_Click;
            tsbToggleFilter.Alignment = ToolStripItemAlignment.Right;
            tsbToggleFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbToggleFilter.Image = Properties.Resources.up_1_16;
            tsbToggleFilter.ImageScaling = ToolStripItemImageScaling.None;
            tsbToggleFilter.ImageTransparentColor = Color.Magenta;
            tsbToggleFilter.Name = "tsbToggleFilter";
            tsbToggleFilter.Size = new Size(23, 22);
            tsbToggleFilter.Click += tsbToggleFilter_Click;
            lb.Dock = DockStyle.Fill;
            lb.FormattingEnabled = true;
            lb.Items.AddRange(new object[]
                                       {
                                           "سال اصلاحی",
                "ماه اصلاحی",
                "کد پرسنلی",
                "شماره ش. ش",
                "نام و نام خانوادگی",
                "نام واحد سازمانی",
                "نام پست سازمانی",
                "کد شغل",
                "نام شغل",
                "شماره بیمه تامین اجتماعی",
                "تاریخ شروع بکار",
                "تاریخ پایان بکار",
                "سال",
                "ماه",
                "شماره گروه محاسبه حقوق",
                "کد حقوق",
                "توضیحات حقوق",
                "چارچوب حقوق",
                "محل سکونت",
                "میزان مساعدت",
                "نوع استخدام",
                "نوع پرداخت"
                                       });
            lb.Location = new Point(0, 171);
            lb.Name = "lb";
            lb.Size = new Size(200, 174);
            lb.TabIndex = 3;
            sc.Dock = DockStyle.Fill;
            sc.FixedPanel = FixedPanel.Panel1;
            sc.Location = new Point(0, 50);
            sc.Name = "sc";
            sc.Panel1.Controls.Add(lb);
            sc.Panel1.Controls.Add(gb);
            sc.Panel1.Controls.Add(ss);
            sc.Panel1.Controls.Add(btnBuildTable);
            sc.Panel1.RightToLeft = RightToLeft.Yes;
            sc.Panel2.Controls.Add(wb);
            sc.Panel2.RightToLeft = RightToLeft.Yes;
            sc.Size = new Size(1116, 367);
            sc.SplitterDistance = 200;
            sc.TabIndex = 4;
            gb.AutoSize = true;
            gb.Controls.Add(tlp1);
            gb.Dock = DockStyle.Top;
            gb.Location = new Point(0, 60);
            gb.Name = "gb";
            gb.Size = new Size(200, 111);
            gb.TabIndex = 33;
            gb.TabStop = false;
            gb.Text = "شرط";
            tlp1.AutoSize = true;
            tlp1.ColumnCount = 2;
            tlp1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlp1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            tlp1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tlp1.Controls.Add(btnAsc2, 1, 2);
            tlp1.Controls.Add(cb1, 0, 1);
            tlp1.Controls.Add(cb2, 0, 2);
            tlp1.Controls.Add(btnAsc1, 1, 1);
            tlp1.Controls.Add(lbl2, 0, 0);
            tlp1.Controls.Add(lbl1, 1, 0);
            tlp1.Dock = DockStyle.Fill;
            tlp1.Font = new Font("B Yekan", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            tlp1.Location = new Point(3, 17);
            tlp1.Margin = new Padding(1);
            tlp1.Name = "tlp1";
            tlp1.Padding = new Padding(0, 3, 0, 3);
            tlp1.RowCount = 3;
            tlp1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            tlp1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tlp1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tlp1.Size = new Size(194, 91);
            tlp1.TabIndex = 23;
            btnAsc2.Dock = DockStyle.Fill;
            btnAsc2.Image = Properties.Resources.up_1_16;
            btnAsc2.Location = new Point(1, 59);
            btnAsc2.Margin = new Padding(1);
            btnAsc2.Name = "btnAsc2";
            btnAsc2.Size = new Size(48, 28);
            btnAsc2.TabIndex = 32;
            btnAsc2.UseVisualStyleBackColor = true;
            btnAsc2.Click += btnAsc2_Click;
            cb1.Dock = DockStyle.Fill;
            cb1.DropDownHeight = 300;
            cb1.DropDownStyle = ComboBoxStyle.DropDownList;
            cb1.DropDownWidth = 142;
            cb1.FormattingEnabled = true;
            cb1.IntegralHeight = false;
            cb1.Location = new Point(51, 29);
            cb1.Margin = new Padding(1);
            cb1.Name = "cb1";
            cb1.Size = new Size(142, 22);
            cb1.TabIndex = 30;
            cb2.Dock = DockStyle.Fill;
            cb2.DropDownHeight = 300;
            cb2.DropDownStyle = ComboBoxStyle.DropDownList;
            cb2.FormattingEnabled = true;
            cb2.IntegralHeight = false;
            cb2.Location = new Point(51, 59);
            cb2.Margin = new Padding(1);
            cb2.Name = "cb2";
            cb2.Size = new Size(142, 22);
            cb2.TabIndex = 29;
            btnAsc1.Dock = DockStyle.Fill;
            btnAsc1.Image = Properties.Resources.up_1_16;
            btnAsc1.Location = new Point(1, 29);
            btnAsc1.Margin = new Padding(1);
            btnAsc1.Name = "btnAsc1";
            btnAsc1.Size = new Size(48, 28);
            btnAsc1.TabIndex = 31;
            btnAsc1.UseVisualStyleBackColor = true;
            btnAsc1.Click += btnAsc1_Click;
            lbl2.Dock = DockStyle.Fill;
            lbl2.Location = new Point(53, 3);
            lbl2.Name = "lbl2";
            lbl2.Size = new Size(138, 25);
            lbl2.TabIndex = 34;
            lbl2.Text = "مرتب سازی لیست سطر :";
            lbl2.TextAlign = ContentAlignment.MiddleCenter;
            lbl1.AutoSize = true;
            lbl1.Dock = DockStyle.Fill;
            lbl1.Location = new Point(1, 4);
            lbl1.Margin = new Padding(1);
            lbl1.Name = "lbl1";
            lbl1.Size = new Size(48, 23);
            lbl1.TabIndex = 35;
            lbl1.Text = "مرتب سازی لیست ستون:";
            lbl1.TextAlign = ContentAlignment.MiddleCenter;
            ss.Items.AddRange(new ToolStripItem[] {tsslbSelectAll, tsslbDeselectAll, tsslbSelectDefault, tssbSave});
            ss.Location = new Point(0, 345);
            ss.Name = "ss";
            ss.ShowItemToolTips = true;
            ss.Size = new Size(200, 22);
            ss.TabIndex = 29;
            ss.Text = "statusStrip1";
            tsslbSelectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsslbSelectAll.Image = Properties.Resources.SelectAll_16;
            tsslbSelectAll.ImageTransparentColor = Color.Magenta;
            tsslbSelectAll.Name = "tsslbSelectAll";
            tsslbSelectAll.Size = new Size(23, 20);
            tsslbSelectAll.ToolTipText = "انتخاب ستون ها";
            tsslbSelectAll.Click += tsslbSelectAll_Click;
            tsslbDeselectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsslbDeselectAll.Image = Properties.Resources.DeselectAll_16;
            tsslbDeselectAll.ImageTransparentColor = Color.Magenta;
            tsslbDeselectAll.Name = "tsslbDeselectAll";
            tsslbDeselectAll.Size = new Size(23, 20);
            tsslbDeselectAll.ToolTipText = "لغو انتخاب ستون ها";
            tsslbDeselectAll.Click += tsslbDeselectAll_Click;
            tsslbSelectDefault.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsslbSelectDefault.Image = Properties.Resources.SelectDefault_16;
            tsslbSelectDefault.ImageTransparentColor = Color.Magenta;
            tsslbSelectDefault.Name = "tsslbSelectDefault";
            tsslbSelectDefault.Size = new Size(23, 20);
            tsslbSelectDefault.ToolTipText = "انتخاب پیش فرض ستون ها";
            tsslbSelectDefault.Click += tsslbSelectDefault_Click;
            tssbSave.Alignment = ToolStripItemAlignment.Right;
            tssbSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tssbSave.Image = Properties.Resources.Save_16;
            tssbSave.ImageTransparentColor = Color.Magenta;
            tssbSave.Name = "tssbSave";
            tssbSave.Size = new Size(23, 20);
            tssbSave.ToolTipText = "ذخیره مرتب سازی";
            tssbSave.Click += tssbSave_Click;
            btnBuildTable.Dock = DockStyle.Top;
            btnBuildTable.Image = Properties.Resources.Report_48;
            btnBuildTable.ImageAlign = ContentAlignment.MiddleLeft;
            btnBuildTable.Location = new Point(0, 0);
            btnBuildTable.Name = "btnBuildTable";
            btnBuildTable.Size = new Size(200, 60);
            btnBuildTable.TabIndex = 27;
            btnBuildTable.Text = "ساخت گزارش";
            btnBuildTable.UseVisualStyleBackColor = true;
            btnBuildTable.Click += tsbBuildTable_Click;
            sfd.FileName = "ExportToExcel.xls";
            sfd.Filter = "فایل اکسل|*.xls";
            ts1.Font = new Font("B Yekan", 9F,
                                        FontStyle.Regular, GraphicsUnit.Point, 0);
            ts1.Items.AddRange(new ToolStripItem[]
                                       {
                                           tsbTogglePanel, toolStripLabel1, tscbPelisehCode, toolStripLabel2, tscbFardCode, toolStripLabel3,
                tscbYear,
                toolStripLabel4, tscbMonth, tscbChangedNegative
                                       });
            ts1.Location = new Point(0, 25);
            ts1.Name = "ts1";
            ts1.Size = new Size(1116, 25);
            ts1.TabIndex = 5;
            ts1.Text = global::StringTable.StringTable.GetString2(1483675461 ^ 1483711911);
            tsbTogglePanel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbTogglePanel.Image = Properties.Resources.Right_1_16;
            tsbTogglePanel.ImageTransparentColor = Color.Magenta;
            tsbTogglePanel.Name = "tsbTogglePanel";
            tsbTogglePanel.Size = new Size(23, 22);
            tsbTogglePanel.Click += tsbTogglePanel_Click;
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new Size(33, 22);
            toolStripLabel1.Text = "پلیسه :";
            tscbPelisehCode.FlatStyle = FlatStyle.Flat;
            tscbPelisehCode.Font = new Font("B Yekan", 8.25F);
            tscbPelisehCode.HighlightMatches = false;
            tscbPelisehCode.MatchingMethod = StringMatchingMethod.UseRegexs;
            tscbPelisehCode.Name = "tscbPelisehCode";
            tscbPelisehCode.Size = new Size(120, 25);
            tscbPelisehCode.SelectedIndexChanged += tscbPelisehCode_SelectedIndexChanged;
            toolStripLabel2.Name = "toolStripLabel2";
            toolStripLabel2.Size = new Size(45, 22);
            toolStripLabel2.Text = "فرعی : ";
            tscbFardCode.DropDownHeight = 300;
            tscbFardCode.FlatStyle = FlatStyle.Flat;
            tscbFardCode.Font = new Font("B Yekan", 8.25F);
            tscbFardCode.HighlightMatches = false;
            tscbFardCode.IntegralHeight = false;
            tscbFardCode.MatchingMethod = StringMatchingMethod.UseRegexs;
            tscbFardCode.Name = "tscbFardCode";
            tscbFardCode.Size = new Size(200, 25);
            toolStripLabel3.Name = "toolStripLabel3";
            toolStripLabel3.Size = new Size(35, 22);
            toolStripLabel3.Text = "سال : ";
            tscbYear.DropDownHeight = 200;
            tscbYear.DropDownStyle = ComboBoxStyle.DropDownList;
            tscbYear.FlatStyle = FlatStyle.Flat;
            tscbYear.Font = new Font("B Yekan", 9F,
                                        FontStyle.Regular, GraphicsUnit.Point, 0);
            tscbYear.IntegralHeight = false;
            tscbYear.Name = "tscbYear";
            tscbYear.Size = new Size(85, 25);
            toolStripLabel4.Name = "toolStripLabel4";
            toolStripLabel4.Size = new Size(27, 22);
            toolStripLabel4.Text = "ماه : ";
            tscbMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            tscbMonth.FlatStyle = FlatStyle.Flat;
            tscbMonth.Font = new Font("B Yekan", 9F,
                                        FontStyle.Regular, GraphicsUnit.Point, 0);
            tscbMonth.Items.AddRange(new object[]
                                       {
                                           "همه ماه ها",
                "فروردین",
                "اردیبهشت",
                "خرداد",
                "تیر",
                "مرداد",
                "شهریور",
                "مهر",
                "آبان",
                "آذر",
                "دی",
                "بهمن",
                "اسفند"
                                       });
            tscbMonth.Name = "tscbMonth";
            tscbMonth.Size = new Size(85, 25);
            tscbChangedNegative.BackColor = Color.Transparent;
            tscbChangedNegative.Checked = false;
            tscbChangedNegative.CheckState = CheckState.Unchecked;
            tscbChangedNegative.Font = new Font("B Yekan", 9F);
            tscbChangedNegative.Margin = new Padding(0, 1, 5, 2);
            tscbChangedNegative.Name = "tscbChangedNegative";
            tscbChangedNegative.Size = new Size(168, 22);
            tscbChangedNegative.Text = "اعداد منفی به صورت منفی";
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1116, 417);
            Controls.Add(sc);
            Controls.Add(ts1);
            Controls.Add(ts);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "fm";
            Text = "جدول حقوق";
            Load += SalaryTableReportForm_Load;
            KeyDown += SalaryTableReportForm_KeyDown;
            ts.ResumeLayout(false);
            ts.PerformLayout();
            sc.Panel1.ResumeLayout(false);
            sc.Panel1.PerformLayout();
            sc.Panel2.ResumeLayout(false);
            sc.ResumeLayout(false);
            gb.ResumeLayout(false);
            gb.PerformLayout();
            tlp1.ResumeLayout(false);
            tlp1.PerformLayout();
            ss.ResumeLayout(false);
            ss.PerformLayout();
            ts1.ResumeLayout(false);
            ts1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The font is applied after InitializeComponent, so it overrides the designer fonts;
        /// btnBuildTable and tlp1 get their own fonts after the form-wide call.
        /// </summary>
        public SalaryTableReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            btnBuildTable.Font = ControlTools.GetSoftwareFont();
            tlp1.Font = Utils.DisplayData.SoftwareFont;
        }

        /// <summary>
        /// Fills every combo and the column list from the database, then applies the saved sort.
        /// The steps run in order because later index loops depend on the lb layout built here.
        /// </summary>
        private void SalaryTableReportForm_Load(object sender,
                                 EventArgs e)
        {
            // A stored size of 1 selects A4 width and 2 selects page width; any other value leaves
            // no selection, and BuildTable then treats it as page width.
            switch (Utils.DisplayData.PaperSize)
            {
                case 1:
                    tscbPaperSize.SelectedIndex = 1;
                    break;

                case 2:
                    tscbPaperSize.SelectedIndex = 0;
                    break;
            }

            tscbYear.Items.Add("همه سال ها");
            var year = new System.Globalization.PersianCalendar().GetYear(DateTime.Today);
            // Offers 20 years back through 10 ahead in the Persian calendar; for the year 1403 the
            // entries run from 1383 to 1413, after "all years" at index 0.
            for (var i = year - 20; i < year + 11; i++)
            {
                tscbYear.Items.Add(i.ToString());
            }

            tscbPelisehCode.Items.Add("همه پلیسه ها");
            Utils.OpenConnection();

            var reader = new OleDbCommand("select code, name from F4460",
                                          DatabaseHelper.MainConnection).
                ExecuteReader();
            while (reader.Read())
            {
                var l = new PayrollOption
                        {
                            Code = (int)reader[0],
                            Title = reader[1].ToString()
                        };
                tscbPelisehCode.Items.Add(l);
            }

            reader.Close();

            // Each code_g_m value is cut at its first hyphen and trimmed, so "X - Y" becomes "X";
            // a value that starts with a hyphen is kept whole. Duplicates after cutting are
            // skipped, so each name appears once.
            reader = new OleDbCommand("select code_g_m from F4462",
                                      DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                var st = reader[0].ToString();
                if (st.Contains("-"))
                {
                    var i = st.IndexOf("-");
                    if (i > 0)
                    {
                        st = st.Substring(0, i).Trim();
                    }
                }

                if (!columnNames.Contains(st))
                {
                    columnNames.Add(st);
                    lb.Items.Add(st);
                    if (!hasProgressiveColumn &&
                        st.Contains("تصاعدی"))
                    {
                        hasProgressiveColumn = true;
                    }
                }
            }

            reader.Close();
            // Overtime goes last in columnNames; BuildTable adds the summed overtime into the
            // final slot of its totals array on that basis.
            columnNames.Add("اضافه کاری");
            lb.Items.Add("اضافه کاری");
            reader = new OleDbCommand("select code from F871", DatabaseHelper.MainConnection).
                ExecuteReader();
            while (reader.Read())
            {
                defaultColumns.Add(reader[0].ToString());
            }

            reader.Close();
            defaultColumns.Add("کد حقوق");
            defaultColumns.Add("کارکرد به ساعت");
            defaultColumns.Add("مشمول بيمه");
            defaultColumns.Add("توضیحات حقوق");
            defaultColumns.Add("مشمول مالیات");
            defaultColumns.Add("مانده حقوق");
            defaultColumns.Add("حرف حسابداری");
            defaultColumns.Add("شماره ردیف");
            // These six trailing titles must stay last and in this order, because BuildTable and
            // the default selection address them as Count - 6 through Count - 1.
            lb.Items.Add("شماره حساب بانکی");
            lb.Items.Add("شرح بانک محل واریز حقوق");
            lb.Items.Add("شماره شعبه بانکی");
            lb.Items.Add("مانده حقوق");
            lb.Items.Add("حرف حسابداری");
            lb.Items.Add("شماره ردیف");
            // The saved sort and hidden-column settings are keyed by the window title.
            var s = CustomSort.Get(Text);
            var list = CustomShow.GetList(Text);
            DatabaseHelper.MainConnection.Close();
            tscbMonth.SelectedIndex = 0;
            tscbYear.SelectedItem = year.ToString();
            // Every column starts checked; ApplyCustomSort may then uncheck the saved hidden ones.
            for (var i = 0; i < lb.Items.Count; i++)
            {
                lb.SetItemChecked(i, true);
            }

            // The sort combos get lb items 1 to 21, skipping item 0, and then the last six items;
            // the dynamic salary columns are not offered for sorting.
            for (var i = 1; i < 22; i++)
            {
                cb1.Items.Add(lb.Items[i]);
                cb2.Items.Add(lb.Items[i]);
            }

            for (var i = lb.Items.Count - 6; i < lb.Items.Count; i++)
            {
                cb1.Items.Add(lb.Items[i]);
                cb2.Items.Add(lb.Items[i]);
            }

            // Setting index 0 fires tscbPelisehCode_SelectedIndexChanged, which fills
            // tscbFardCode; the next line needs those items to exist.
            tscbPelisehCode.SelectedIndex = 0;
            tscbFardCode.SelectedIndex = 0;
            Utils.EditCheckedListCurrency(ref lb);
            ApplyCustomSort(s, list);
        }

        /// <summary>
        /// Defaults to combo indexes 1 and 2, ascending. A saved sort overrides each level only
        /// when its stored name is still among the combo items. When UseCustomShow is set, each
        /// saved column name found in lb is unchecked.
        /// </summary>
        private void ApplyCustomSort(CustomSort s,
                                 List<CustomShow> list)
        {
            var index1 = 1;
            var index2 = 2;
            var asc1 = true;
            var asc2 = true;
            if (s != null)
            {
                var index = cb1.Items.IndexOf(s.Level1Name);
                if (index >= 0)
                {
                    index1 = index;
                }

                asc1 = s.Level1Asc;
                index = cb2.Items.IndexOf(s.Level2Name);
                if (index >= 0)
                {
                    index2 = index;
                }

                asc2 = s.Level2Asc;
                if (s.UseCustomShow)
                {
                    foreach (var c in list)
                    {
                        index = lb.Items.IndexOf(c.ColumnNameFa);
                        if (index >= 0)
                        {
                            lb.SetItemChecked(index, false);
                        }
                    }
                }
            }

            cb1.SelectedIndex = index1;
            LevelOneAscending = asc1;
            cb2.SelectedIndex = index2;
            LevelTwoAscending = asc2;
        }

        /// <summary>
        /// Builds the ORDER BY clause from both sort combos. A trailing "- تصاعدی" is cut off
        /// together with the character before it, so "X - تصاعدی" becomes "X". Titles that
        /// GetColumnField does not map are dropped. For example, the unit name sorted descending
        /// and the personnel code ascending give " ORDER BY B DESC,code". If neither title maps,
        /// the result is empty.
        /// </summary>
        private string GetOrderBy()
        {
            var st1 = cb1.Text;
            var st2 = cb2.Text;
            var i = st1.IndexOf("- تصاعدی");
            if (i > 0)
            {
                st1 = st1.Substring(0,
                                    i - 1);
            }

            i = st2.IndexOf("- تصاعدی");
            if (i > 0)
            {
                st2 = st2.Substring(0,
                                    i - 1);
            }

            var st1s = GetColumnField(st1);
            var st2s = GetColumnField(st2);
            if (st1s == "" &&
                st2s == "")
            {
                return "";
            }

            var st = " ORDER BY ";
            if (st1s != "")
            {
                st += st1s;
                if (!LevelOneAscending)
                {
                    st += " DESC";
                }
            }

            if (st1s != "" &&
                st2s != "")
            {
                st += ",";
            }

            if (st2s != "")
            {
                st += st2s;
                if (!LevelTwoAscending)
                {
                    st += " DESC";
                }
            }

            return st;
        }

        /// <summary>
        /// Runs the report. It builds one WHERE clause from the filters, sums amounts per person
        /// and column, then reads one row per person and keeps only the checked cells. It adds a
        /// footer of totals and renders the HTML into wb.
        /// </summary>
        private void BuildTable()
        {
            var count = lb.CheckedItems.Count;
            if (count == 0)
            {
                MessageBoxFa.Show("هیچ ستونی انتخاب نشده !",
                                  "پیام",
                                  MessageBoxFaButtons.OK,
                                  MessageBoxFaIcon.Information);
                return;
            }

            headers = new List<string>();
            rows = new List<string[]>();
            var multi_size = true;
            if (tscbPaperSize.SelectedIndex == 1)
            {
                multi_size = false;
            }

            // Each selected filter appends a condition ending in " and ". Index 0 of every combo
            // means no filter.
            var flag_where = false;
            var where_year = "";
            var where1 = "";
            if (tscbYear.SelectedIndex != 0)
            {
                where_year = where_year + " A.YEARR='" + tscbYear.Text +
                             "' and ";
                // where1, where_month, where_code_f and where_code_f2 only feed the report title
                // st8; they are never added to a query.
                where1 = "and A.YEARR=" + Utils.ToNumberString(double.Parse(tscbYear.Text),
                                                               false);
                flag_where = true;
            }

            var where_month = "";
            if (tscbMonth.SelectedIndex != 0)
            {
                // The month is compared as a two-digit string, for example "04" for the fourth
                // month.
                where_year = where_year + " A.MONTHH='" +
                             PersianDateHelper.GetMonthNumberFromName(tscbMonth.Text).
                                 ToString("00") + "' and ";
                where_month = " and A.MONTHH=" + tscbMonth.Text;
                flag_where = true;
            }

            var where_code_f = "";
            if (tscbPelisehCode.SelectedIndex > 0)
            {
                try
                {
                    // A failed cast is swallowed, so the condition is simply left out.
                    var l = (PayrollOption)tscbPelisehCode.SelectedItem;
                    where_year = where_year + " A.code_b=" + l.Code +
                                 " and ";
                    where_code_f = " and B.name='" + l.Title;
                    flag_where = true;
                }
                catch
                {
                }
            }

            string where_code_f2 = "";
            if (tscbFardCode.SelectedIndex > 0)
            {
                try
                {
                    var l = (PayrollOption)tscbFardCode.SelectedItem;
                    where_year = where_year + " A.code_f=" + l.Code +
                                 " and ";
                    where_code_f2 = " and C.name='" + l.Title;
                    flag_where = true;
                }
                catch
                {
                }
            }

            if (flag_where)
            {
                // Removing the last 4 characters of " and " leaves one space, so " A.YEARR='1403'
                // and " becomes " where A.YEARR='1403' ".
                where_year = where_year.Substring(0,
                                                  where_year.Length - 4);
                where_year = " where" + where_year;
            }

            var st8 = "جدول حقوق" + where_code_f + where_code_f2 + where_month + where1;
            Utils.OpenConnection();
            salaryRecords.Clear();
            // Year and month are not part of the merge key, so one person's amounts are summed
            // across every period the filter lets through.
            var reader = new OleDbCommand("select YEARR, MONTHH, code, code_g_m, code_gm, fixed from F4462 A" +
                                          where_year +
                                          " group by YEARR, MONTHH, code, code_g_m, code_gm, fixed",
                                          DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                // The name is cut at its first hyphen the same way Load cuts it, so it matches the
                // lb titles.
                var qj_hesab = reader["code_g_m"].ToString();
                if (qj_hesab.Contains("-"))
                {
                    var i = qj_hesab.IndexOf("-");
                    if (i > 0)
                    {
                        qj_hesab = qj_hesab.Substring(0,
                                                      i).Trim();
                    }
                }

                var flag1 = true;
                for (var i = 0; i < salaryRecords.Count; i++)
                {
                    if (salaryRecords[i].PersonCode == int.Parse(reader["code"].ToString()) &&
                        salaryRecords[i].IsFixed == bool.Parse(reader["fixed"].ToString()) &&
                        salaryRecords[i].ColumnName == qj_hesab)
                    {
                        // SalaryRecord is a struct, so a matching entry is replaced with a new
                        // value; a field cannot be changed through the list indexer.
                        var tuple = new SalaryRecord
                                    {
                                        PersonCode = int.Parse(reader["code"].ToString()),
                                        Amount = salaryRecords[i].Amount +
                                                      double.Parse(reader["code_gm"].ToString()),
                                        IsFixed = bool.Parse(reader["fixed"].ToString()),
                                        ColumnName = qj_hesab
                                    };
                        salaryRecords[i] = tuple;
                        flag1 = false;
                        break;
                    }
                }

                if (flag1)
                {
                    salaryRecords.Add(new SalaryRecord
                                    {
                                        PersonCode = int.Parse(reader["code"].ToString()),
                                        Amount = double.Parse(reader["code_gm"].ToString()),
                                        IsFixed = bool.Parse(reader["fixed"].ToString()),
                                        ColumnName = qj_hesab
                                    });
                }
            }

            reader.Close();

            // The second query shares where_year with the first and adds the chosen sort. Each row
            // it returns becomes one report row.
            reader = new OleDbCommand(global::StringTable.StringTable.GetString2(1208235251 ^ 1209098459) +
                                          where_year + GetOrderBy(),
                                      DatabaseHelper.MainConnection).ExecuteReader();

            foreach (var x in lb.CheckedItems)
            {
                headers.Add(x.ToString());
            }

            var s301 = 0.0;
            var s302 = 0.0;
            var s303 = 0.0;
            var s304 = 0.0;
            var s305 = 0.0;
            var s306 = 0.0;
            // Holds one running total per columnNames entry; the last slot collects the overtime
            // sum s3.
            var ssss = new double[columnNames.Count];
            for (var i = 0; i < columnNames.Count; i++)
            {
                ssss[i] = 0.0;
            }

            var j = 0;
            while (reader.Read())
            {
                j++;
                var arlist = new List<string>();
                // arlist is built in the same positional order as the lb items. It holds 22 fixed
                // cells, then one cell per salary column, then the overtime sum, then six trailing
                // cells, so it has lb.Items.Count entries in all.
                arlist.Add(j.ToString());
                arlist.Add(reader["YEARR"].ToString());
                arlist.Add(PersianDateHelper.TeensWord(reader["MONTHH"].ToString()));
                arlist.Add(reader["code"].ToString());
                arlist.Add(reader["A"].ToString());
                arlist.Add(reader["B"].ToString());
                arlist.Add(reader["C"].ToString());
                arlist.Add(reader["B_"].ToString());
                arlist.Add(reader["E"].ToString());
                arlist.Add(reader["F"].ToString());
                arlist.Add(reader["H"].ToString());
                arlist.Add(reader["F_"].ToString());
                arlist.Add(reader["I"].ToString());
                arlist.Add(reader["J"].ToString());
                arlist.Add(reader["K"].ToString());
                // These four fields are formatted with Zaman.GetTimeH.
                arlist.Add(Zaman.GetTimeH(double.Parse(reader["Q"].ToString())));
                arlist.Add(Zaman.GetTimeH(double.Parse(reader["R"].ToString())));
                arlist.Add(Zaman.GetTimeH(double.Parse(reader["EE_"].ToString())));
                arlist.Add(Zaman.GetTimeH(double.Parse(reader["W"].ToString())));
                arlist.Add(reader["S"].ToString());
                arlist.Add(reader["U"].ToString());
                arlist.Add(reader["V"].ToString());
                var s3 = 0.0;
                // The loop stops before the overtime entry and the six trailing titles. For
                // example, with 3 columnNames entries lb has 31 items, and ii runs only from 22 to
                // 23.
                for (var ii = 22; ii < lb.Items.Count - 7; ii++)
                {
                    var st9 = GetAmount(int.Parse(reader["code"].ToString()),
                                          lb.Items[ii].ToString());
                    if (tscbChangedNegative.Checked &&
                        st9 < 0.0)
                    {
                        arlist.Add(Utils.ToNumberString(st9 * -1.0,
                                                        true));
                    }
                    else
                    {
                        arlist.Add(Utils.ToNumberString(st9,
                                                        true));
                    }

                    var i = GetColumnIndex(lb.Items[ii].ToString());
                    if (i != -1)
                    {
                        if (tscbChangedNegative.Checked &&
                            st9 < 0.0)
                        {
                            ssss[i] += st9 * -1.0;
                        }
                        else
                        {
                            ssss[i] += st9;
                        }
                    }

                    // s3 sums the raw amounts of every column whose name contains the overtime
                    // text, without the sign flip.
                    if (lb.Items[ii].ToString().
                        Contains("اضافه کاری"))
                    {
                        s3 += st9;
                    }
                }

                arlist.Add(Utils.ToNumberString(s3,
                                                true));
                ssss[ssss.Length - 1] += s3;
                // The checkbox also switches which fields and signs make up the six trailing
                // cells.
                if (tscbChangedNegative.Checked)
                {
                    arlist.Add(Utils.ToNumberString(double.Parse(reader["D"].ToString()),
                                                    true));
                    arlist.Add(Utils.ToNumberString(double.Parse(reader["G"].ToString()),
                                                    true));
                    arlist.Add(Utils.ToNumberString(double.Parse(reader["H"].ToString()) +
                                                    double.Parse(reader["E"].ToString()) +
                                                    double.Parse(reader["F"].ToString()),
                                                    true));
                    arlist.Add(Utils.ToNumberString(double.Parse(reader["I"].ToString()),
                                                    true));
                    arlist.Add(Utils.ToNumberString(double.Parse(reader["X"].ToString()) *
                                                    -1.0,
                                                    true));
                    arlist.Add(Utils.ToNumberString(double.Parse(reader["Z"].ToString()),
                                                    true));
                }
                else
                {
                    arlist.Add(Utils.ToNumberString(double.Parse(reader["U"].ToString()) *
                                                    -1.0,
                                                    true));
                    arlist.Add(Utils.ToNumberString(double.Parse(reader["Y"].ToString()) *
                                                    -1.0,
                                                    true));
                    arlist.Add(Utils.ToNumberString((double.Parse(reader["E"].ToString()) +
                                                     double.Parse(reader["Z"].ToString()) +
                                                     double.Parse(reader["H"].ToString())) * -1.0,
                                                    true));
                    arlist.Add(Utils.ToNumberString(double.Parse(reader["I"].ToString()),
                                                    true));
                    arlist.Add(Utils.ToNumberString(double.Parse(reader["U"].ToString()),
                                                    true));
                    arlist.Add(Utils.ToNumberString(double.Parse(reader["B_"].ToString()),
                                                    true));
                }

                // Copies out the arlist entry for each checked lb position; since headers holds
                // the checked titles, the row length equals the header count.
                var index = 0;
                var list = new string[headers.Count];
                for (var ii = 0; ii < lb.Items.Count; ii++)
                {
                    if (lb.GetItemChecked(ii))
                    {
                        list[index] = arlist[ii];
                        index++;
                    }
                }

                rows.Add(list);
                // The six footer totals collect their own field combinations, chosen by the same
                // checkbox.
                if (tscbChangedNegative.Checked)
                {
                    s301 += double.Parse(reader["Q"].ToString());
                    s302 += double.Parse(reader["R"].ToString());
                    s303 += double.Parse(reader["H"].ToString()) + double.Parse(reader["EE_"].ToString()) +
                            double.Parse(reader["W"].ToString());
                    s304 += double.Parse(reader["S"].ToString());
                    s305 += double.Parse(reader["X"].ToString()) * -1.0;
                    s306 += double.Parse(reader["V"].ToString());
                }
                else
                {
                    s301 += double.Parse(reader["S"].ToString()) * -1.0;
                    s302 += double.Parse(reader["T"].ToString()) * -1.0;
                    s303 += (double.Parse(reader["H"].ToString()) + double.Parse(reader["I"].ToString()) +
                             double.Parse(reader["D"].ToString())) * -1.0;
                    s304 += double.Parse(reader["S"].ToString());
                    s305 += double.Parse(reader["T"].ToString());
                    s306 += double.Parse(reader["Y"].ToString());
                }
            }

            reader.Close();
            DatabaseHelper.MainConnection.Close();
            // The footer has the label, one slot per columnNames entry, then six slots for the
            // trailing titles. With 3 entries its length is 10: slot 0 is the label, slots 1 to 3
            // hold column totals and slots 4 to 9 the trailing totals.
            var totals = new string[columnNames.Count + 7];
            totals[0] = "جمع";
            for (var i = 1; i < totals.Length; i++)
            {
                totals[i] = "";
            }

            var flag_total = true;
            // Slot i matches lb item 21 + i, which is columnNames[i - 1]. A total is filled only
            // when its column is checked and more than one column is selected.
            for (var i = 1; i < totals.Length - 6; i++)
            {
                if (lb.GetItemChecked(21 + i))
                {
                    if (count > 1)
                    {
                        totals[i] = Utils.ToNumberString(ssss[i - 1],
                                                         true);
                        flag_total = false;
                    }
                }
            }

            if (lb.GetItemChecked(lb.Items.Count - 6))
            {
                if (count > 1)
                {
                    totals[totals.Length - 6] = Utils.ToNumberString(s301,
                                                                     true);
                    flag_total = false;
                }
            }

            if (lb.GetItemChecked(lb.Items.Count - 5))
            {
                if (count > 1)
                {
                    totals[totals.Length - 5] = Utils.ToNumberString(s302,
                                                                     true);
                    flag_total = false;
                }
            }

            if (lb.GetItemChecked(lb.Items.Count - 4))
            {
                if (count > 1)
                {
                    totals[totals.Length - 4] = Utils.ToNumberString(s303,
                                                                     true);
                    flag_total = false;
                }
            }

            if (lb.GetItemChecked(lb.Items.Count - 3))
            {
                if (count > 1)
                {
                    totals[totals.Length - 3] = Utils.ToNumberString(s304,
                                                                     true);
                    flag_total = false;
                }
            }

            if (lb.GetItemChecked(lb.Items.Count - 2))
            {
                if (count > 1)
                {
                    totals[totals.Length - 2] = Utils.ToNumberString(s305,
                                                                     true);
                    flag_total = false;
                }
            }

            if (lb.GetItemChecked(lb.Items.Count - 1))
            {
                if (count > 1)
                {
                    totals[totals.Length - 1] = Utils.ToNumberString(s306,
                                                                     true);
                    flag_total = false;
                }
            }

            // When no slot got a total, null is passed so the report is built without a footer.
            if (flag_total)
            {
                totals = null;
            }

            wb.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(st8,
                                                                headers,
                                                                rows,
                                                                totals,
                                                                multi_size,
                                                                null);
        }

        /// <summary>
        /// Matches on person and column only, ignoring IsFixed, and takes the first such record.
        /// List.Find returns a default struct when nothing matches, so a missing amount reads as 0.
        /// </summary>
        private double GetAmount(int personCode,
                                   string columnName)
        {
            var record = salaryRecords.Find(n => n.PersonCode == personCode &&
                                                         n.ColumnName == columnName);
            return record.Amount;
        }

        /// <summary>
        /// Linear search by exact name; returns the first match, or -1 when the name is not in
        /// columnNames.
        /// </summary>
        private int GetColumnIndex(string columnName)
        {
            var index = -1;
            for (var i = 0; i < columnNames.Count; i++)
            {
                if (columnNames[i] == columnName)
                {
                    index = i;
                    break;
                }
            }

            return index;
        }

        private void tsbPrint_Click(object sender,
                                 EventArgs e)
        {
            wb.ShowPrintDialog();
        }

        private void tsbPrintPreview_Click(object sender,
                                 EventArgs e)
        {
            wb.ShowPrintPreviewDialog();
        }

        private void tsbPageSetup_Click(object sender,
                                 EventArgs e)
        {
            wb.ShowPageSetupDialog();
        }

        private void tsbBuildTable_Click(object sender,
                                 EventArgs e)
        {
            BuildTable();
        }

        private void tsbExportToExcel_Click(object sender,
                                 EventArgs e)
        {
            // An export needs a built report and at least one header; it writes the headers and
            // rows, not the HTML.
            if (wb.DocumentText == "" ||
                headers.Count == 0)
            {
                MessageBoxFa.Show("گزارش نا معتبر است .",
                                  "پیام",
                                  MessageBoxFaButtons.OK,
                                  MessageBoxFaIcon.Error);
                return;
            }

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(sfd.FileName,
                                  headers,
                                  rows);
            }
        }

        private void tsbPdf_Click(object sender,
                                 EventArgs e)
        {
            if (wb.DocumentText == "")
            {
                MessageBoxFa.Show("گزارش نا معتبر است .",
                                  "پیام",
                                  MessageBoxFaButtons.OK,
                                  MessageBoxFaIcon.Error);
                return;
            }

            Utils.ExportPdf(wb);
        }

        private void tsbTogglePanel_Click(object sender,
                                 EventArgs e)
        {
            // The arrow icon follows the panel state: it points right while the panel is shown and
            // left while it is collapsed.
            if (sc.Panel1Collapsed)
            {
                sc.Panel1Collapsed = false;
                sc.Panel1.Show();
                tsbTogglePanel.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                sc.Panel1Collapsed = true;
                sc.Panel1.Hide();
                tsbTogglePanel.Image = Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Reloads tscbFardCode with the entries of the chosen code_b, or all entries when "all" is
        /// selected, and resets its selection to "all". It opens and closes the connection itself
        /// because Load has already closed it.
        /// </summary>
        private void tscbPelisehCode_SelectedIndexChanged(object sender,
                                 EventArgs e)
        {
            var where_code_b = "";
            if (tscbPelisehCode.SelectedIndex > 0)
            {
                try
                {
                    var l = (PayrollOption)tscbPelisehCode.SelectedItem;
                    where_code_b = " where code_b=" + l.Code;
                }
                catch
                {
                }
            }

            tscbFardCode.Items.Clear();
            tscbFardCode.Items.Add("همه فرعی ها");
            Utils.OpenConnection();

            var reader = new OleDbCommand("select code, name, mobile from F4463" + where_code_b + " order by code",
                                          DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                var l = new PayrollOption
                        {
                            Code = (int)reader[0],
                            Title = reader[1].ToString()
                        };
                // With the display setting 2 and a mobile number present, the number is added to
                // the title, for example "Name - 0912...".
                if (Utils.DisplayData.ShowMobile == 2 &&
                    reader[2].ToString() != "")
                {
                    l.Title = l.Title + " - " + reader[2];
                }

                tscbFardCode.Items.Add(l);
            }

            reader.Close();
            DatabaseHelper.MainConnection.Close();
            tscbFardCode.SelectedIndex = 0;
        }

        /// <summary>
        /// KeyPreview is on, so these Ctrl shortcuts work whichever control has focus: R builds, P
        /// prints, Q previews, X exports to Excel and T exports to PDF.
        /// </summary>
        private void SalaryTableReportForm_KeyDown(object sender,
                                 KeyEventArgs e)
        {
            if (e.Control &&
                e.KeyCode == Keys.R)
            {
                BuildTable();
            }
            else if (
              e.Control &&
              e.KeyCode == Keys.P)
          {
              wb.ShowPrintDialog();
          }
            else if (e.Control &&
                     e.KeyCode == Keys.Q)
            {
                wb.ShowPrintPreviewDialog();
            }
            else if (e.Control &&
                     e.KeyCode == Keys.X)
            {
                tsbExportToExcel_Click(sender,
                             e);
            }
            else if (e.Control &&
                     e.KeyCode == Keys.T)
            {
                tsbPdf_Click(sender,
                             e);
            }
        }

        private void tsbToggleFilter_Click(object sender,
                                 EventArgs e)
        {
            if (ts1.Visible)
            {
                ts1.Visible = false;
                tsbToggleFilter.Image = Properties.Resources.down_1_16;
            }
            else
            {
                ts1.Visible = true;
                tsbToggleFilter.Image = Properties.Resources.up_1_16;
            }
        }

        private void tsslbSelectAll_Click(object sender,
                                 EventArgs e)
        {
            for (var i = 0; i < lb.Items.Count; i++)
            {
                lb.SetItemChecked(i,
                                           true);
            }
        }

        private void tsslbDeselectAll_Click(object sender,
                                 EventArgs e)
        {
            for (var i = 0; i < lb.Items.Count; i++)
            {
                lb.SetItemChecked(i,
                                           false);
            }
        }

        /// <summary>
        /// Checks the first seven fixed columns and the default salary columns. Among overtime
        /// columns it checks only "اضافه کاری تعطیل", and only when a progressive column exists. It
        /// then checks the first trailing title, because the loop bound Count - 5 includes it, and
        /// finally the last five.
        /// </summary>
        private void tsslbSelectDefault_Click(object sender,
                                 EventArgs e)
        {
            for (var i = 0; i < lb.Items.Count; i++)
            {
                lb.SetItemChecked(i,
                                           false);
            }

            for (var i = 0; i < 7; i++)
            {
                lb.SetItemChecked(i,
                                           true);
            }

            for (var i = 22; i < lb.Items.Count - 5; i++)
            {
                if (lb.Items[i].ToString().
                    Contains("اضافه کاری"))
                {
                    if (lb.Items[i].ToString() ==
                        "اضافه کاری تعطیل")
                    {
                        if (hasProgressiveColumn)
                        {
                            lb.SetItemChecked(i,
                                                       true);
                        }
                    }
                }
                else if (defaultColumns.Contains(lb.Items[i].ToString()))
                {
                    lb.SetItemChecked(i,
                                               true);
                }
            }

            lb.SetItemChecked(lb.Items.Count - 5,
                                       true);
            lb.SetItemChecked(lb.Items.Count - 4,
                                       true);
            lb.SetItemChecked(lb.Items.Count - 3,
                                       true);
            lb.SetItemChecked(lb.Items.Count - 2,
                                       true);
            lb.SetItemChecked(lb.Items.Count - 1,
                                       true);
        }

        /// <summary>
        /// Maps a column title to the field alias used in the ORDER BY clause; unknown titles
        /// return "", and GetOrderBy then skips that level.
        /// </summary>
        private string GetColumnField(string columnTitle)
        {
            var st = "";
            switch (columnTitle)
            {
                case "نام واحد سازمانی":
                    st = "B";
                    break;
                case "نام پست سازمانی":
                    st = "C";
                    break;
                case "کد شغل":
                    st = "B_";
                    break;
                case "نام شغل":
                    st = "E";
                    break;
                case "نام و نام خانوادگی":
                    st = "A";
                    break;
                case "شماره ش. ش":
                    st = "C_";
                    break;
                case "شماره بیمه تامین اجتماعی":
                    st = "F_";
                    break;
                case "تاریخ شروع بکار":
                    st = "I";
                    break;
                case "تاریخ پایان بکار":
                    st = "J";
                    break;
                case "شماره گروه محاسبه حقوق":
                    st = "L";
                    break;
                case "کد حقوق":
                    st = "K";
                    break;
                case "توضیحات حقوق":
                    st = "M";
                    break;
                case "چارچوب حقوق":
                    st = "X";
                    break;
                case "محل سکونت":
                    st = "N";
                    break;
                case "میزان مساعدت":
                    st = "O";
                    break;
                case "نوع استخدام":
                    st = "P";
                    break;
                case "نوع پرداخت":
                    st = "D_";
                    break;
                case "بیمه اولیه":
                    st = "Q";
                    break;
                case "بیمه تکمیلی":
                    st = "R";
                    break;
                case "سنوات":
                    st = "EE_";
                    break;
                case "نوبت کار":
                    st = "W";
                    break;
                case "شیوه نشان":
                    st = "S";
                    break;
                case "روزهای کارکرد":
                    st = "U";
                    break;
                case "شماره حساب بانکی":
                    st = "F";
                    break;
                case "شرح بانک محل واریز حقوق":
                    st = "H";
                    break;
                case "شماره شعبه بانکی":
                    st = "I_";
                    break;
                case "کد پرسنلی":
                    st = "code";
                    break;
            }

            return st;
        }

        /// <summary>
        /// Saves the current sort under the window title, updating the stored ID or inserting a new
        /// one. It stores every unchecked column as hidden, and UseCustomShow is always saved as
        /// true.
        /// </summary>
        private void tssbSave_Click(object sender,
                                 EventArgs e)
        {
            var s = CustomSort.Get(Text);
            var cs = new CustomSort(0,
                                    Text)
                     {
                         Level1Name = cb1.Text,
                         Level1Asc = LevelOneAscending,
                         Level2Name = cb2.Text,
                         Level2Asc = LevelTwoAscending,
                         UseCustomShow = true
                     };
            if (s == null)
            {
                cs.ID = CustomSort.Insert(cs);
            }
            else
            {
                cs.ID = s.ID;
                CustomSort.Update(cs);
            }

            var list = new List<CustomShow>();
            for (var i = 0; i < lb.Items.Count; i++)
            {
                if (!lb.GetItemChecked(i))
                {
                    var l = new CustomShow
                            {
                                FormName = Text,
                                ColumnNameFa =
                                    (string)lb.Items[i]
                            };
                    list.Add(l);
                }
            }

            CustomShow.InsertGroup(Text,
                                   list);
            MessageBoxFa.Show("مرتب سازی موفقیت آمیز بود .",
                              "پیام",
                              MessageBoxFaButtons.OK,
                              MessageBoxFaIcon.Information);
        }

        private void btnAsc1_Click(object sender,
                                 EventArgs e)
        {
            LevelOneAscending = !LevelOneAscending;
        }

        private void btnAsc2_Click(object sender,
                                 EventArgs e)
        {
            LevelTwoAscending = !LevelTwoAscending;
        }

        /// <summary>
        /// ToString returns Title, so the combos display the title while Code is used in the
        /// filters.
        /// </summary>
        private struct PayrollOption
        {
            public int Code;

            public string Title;

            public override string ToString()
            {
                return Title;
            }
        }

        /// <summary>
        /// Value type keyed by person, IsFixed and column name, with Amount holding the summed
        /// value; a list entry changes only by replacing the whole element.
        /// </summary>
        private struct SalaryRecord
        {
            public int PersonCode;

            public bool IsFixed;

            public string ColumnName;

            public double Amount;
        }
    }
}
