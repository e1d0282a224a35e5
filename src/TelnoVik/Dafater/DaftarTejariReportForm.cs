/*
 * Builds a ledger report for a chosen date range, shows it as HTML in the embedded browser, and
 * lets the user print, preview, or export it to Excel or PDF. GenerateReport gets its SQL from
 * GetGroupNames and reads each document. It turns each document into two table rows and keeps the
 * headers and rows in two shared lists. Excel export reuses those lists, so it always reflects the
 * last generated report and needs a report to exist first. Toolbar buttons and Ctrl shortcuts
 * route to the same handlers.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using DailyLedger;
using ValdaLor.Classes;
using static ValdaLor.Classes.Constants;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Launcher2;
using PersianDateUtils;
using ReportBuilder4;

#endregion

namespace TelnoVik.Dafater
{
    /// <summary>
    /// The designer sets KeyPreview to true, so the form's KeyDown handler sees shortcuts even when
    /// a child control has focus.
    /// </summary>
    public class DaftarTejariReportForm:LocalForm
    {
        #region Controls

        private System.ComponentModel.IContainer components;
        private ToolStripButton tsbPrintSetup;
        private ToolStripButton tsbPrintPreview;
        private ToolStripButton tsbPrint;
        private ToolStrip tsMain;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbReport;
        private ToolStripComboBox cmbOrientation;
        private ToolStripButton tsbExcel;
        private SaveFileDialog SaveExcelReport;
        private ToolStrip tssMain;
        private ToolStripLabel tslFrom;
        private ToolStripLabel tslTo;
        private WebBrowser wbsReport;
        private ToolStripButton tsbPdf;
        private ToolStripLabel tslPeriod;
        private ToolStripComboBox cmbPeropid;
        private ValdaLor.ToolStripEasyDateTime dteDataEzafe;
        private ValdaLor.ToolStripEasyDateTime dteDataAqlIsban;
        private ToolStripButton tslPanel;

        #endregion

        #region Constructor

        public DaftarTejariReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
        }
        #endregion

// Buildinet Events

        #region Main Events

        private void DaftarTejariReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 is the placeholder period entry, which DatePeriod_SelectedIndexChanged
            // ignores, so setting it here does not overwrite the dates set below.
            cmbPeropid.SelectedIndex = 0;
            // PaperSize 1 selects the second orientation item and 2 selects the first. Any other
            // value leaves SelectedIndex at -1, which GenerateReport treats like index 0.
            if (Utils.DisplayData.PaperSize == 1)
                cmbOrientation.SelectedIndex = 1;
            else if (Utils.DisplayData.PaperSize == 2)
                cmbOrientation.SelectedIndex = 0;
            // The default range runs from one month ago to today.
            dteDataEzafe.Value = (DateTime.Today.AddMonths(-1));
            dteDataAqlIsban.Value =(DateTime.Today);
            // The designer sets Persian format on both pickers by default. Only DateLanguage 1
            // switches them off.
            if (Utils.DisplayData.DateLanguage == 1)
            {
                dteDataEzafe.UsePersianFormat = false;
                dteDataAqlIsban.UsePersianFormat = false;
            }
        }
 
        #endregion

        #region Print
        private void Print_Click(object sender, EventArgs e)
        {
            wbsReport.ShowPrintDialog();
        }

        private void PrintPreview_Click(object sender, EventArgs e)
        {
            wbsReport.ShowPrintPreviewDialog();
        }

        private void PrintSetup_Click(object sender, EventArgs e)
        {
            wbsReport.ShowPageSetupDialog();
        }
        #endregion

        #region @@ Generage Report @@

        private void Report_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        /// <summary>
        /// These hold the headers and rows of the last generated report, and ExcelExport_Click
        /// reads them. GenerateReport replaces them on every run.
        /// </summary>
        List<string> ExcelColumnsSearch=new List<string>();
        List<string[]> ExcellRowsSearch=new List<string[]>();
        private void GenerateReport()
        {
            // Fresh lists on each run keep rows from an earlier report from piling up.
            ExcelColumnsSearch = new List<string>();
            ExcellRowsSearch = new List<string[]>();
            // A null picker value leaves that bound out of the title and passes null on to the
            // query helpers.
            DateTime? dteEzafeNA = dteDataEzafe.Value;
            DateTime? dteAqlEBa = dteDataAqlIsban.Value;
            string strDate = "گزارش دفتر تجاری";
            if (dteEzafeNA != null)
            {
                strDate += " - از "+PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(dteEzafeNA.Value));
            }
            if (dteAqlEBa != null)
            {
                strDate += " - تا " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(dteAqlEBa.Value));
            }

            // This is passed to BuildTableWithFooter and is false only when the second orientation
            // item is selected.
            bool showDaramad = true;
            if (cmbOrientation.SelectedIndex == 1)
                showDaramad = false;

            Utils.OpenConnection();
            // The full SELECT text, including the date condition and ordering, is built first and
            // then handed to GetDateCmd together with the date column name and both bounds.
            string strInGroups = GetGroupNames(dteEzafeNA, dteAqlEBa);
            OleDbDataReader Reader=Utils.GetDateCmd(strInGroups, "[Date]", dteEzafeNA, dteAqlEBa).ExecuteReader();
            
            // The nine headers are added in the same order as the nine entries written into every
            // row array below.
            ExcelColumnsSearch.Add("ردیف");
            ExcelColumnsSearch.Add("تاریخ");
            ExcelColumnsSearch.Add("شماره سند");
            ExcelColumnsSearch.Add("کد حساب");
            ExcelColumnsSearch.Add("شرح");
            ExcelColumnsSearch.Add("شماره حساب");
            ExcelColumnsSearch.Add("نام حساب");
            ExcelColumnsSearch.Add("بدهکار (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");
            ExcelColumnsSearch.Add("بستانکار (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");



            int i=0;
            // Each document produces two rows. The first uses Code and TafsiliName, and the second
            // uses CreditCode and CreditTafsiliName. The shared counter i rises once per row, so
            // document 1 gives rows 1 and 2 and document 2 gives rows 3 and 4.
            while (Reader.Read())
            {
                // The flag comes from LedgerPosting.GetFlag by document number and decides which
                // of the two rows puts Amount in the last column. int.Parse throws if DocumentNo
                // is not numeric.
                bool daramad = LedgerPosting.GetFlag(int.Parse(Reader["DocumentNo"].ToString()));
                // Each optional suffix gets a hyphen only when its field is non-empty. For
                // example, HesabName "X" becomes "-X-", and an empty KartName adds nothing.
                string NoeTanzimi = "";
                if (Reader["NoeTanzimi"].ToString() != "")
                    NoeTanzimi = "-"+ Reader["NoeTanzimi"].ToString();
                string HesabName = "";
                if (Reader["HesabName"].ToString() != "") HesabName ="-"+ Reader["HesabName"].ToString()+"-";
                string KartName = "";
                if (Reader["KartName"].ToString() != "") KartName ="-"+ Reader["KartName"].ToString()+"-";


                i++;
                int in1 = 0;
                string[] myStrings=new string[9];
                myStrings[in1++] = i.ToString();
                myStrings[in1++] = PersianDateHelper.LocalizeDate(DateTime.Parse(Reader["Date"].ToString()));
                myStrings[in1++] = Reader["Number"].ToString();
              
                myStrings[in1++] = GetDocKind(Reader["Kind"].ToString());

                myStrings[in1++] = Reader["Code"].ToString();
                myStrings[in1++] = Reader["TafsiliName"].ToString();
                // The description joins Description, a space, DocumentType and the three suffixes,
                // then passes the whole string through LocalizeNumber.
                myStrings[in1++] = PersianDateHelper.LocalizeNumber(Reader["Description"].ToString()+" "+Reader["DocumentType"].ToString()+NoeTanzimi+HesabName+KartName);

                // The two rows of a document always carry the amount in opposite columns. For
                // example, with Amount 500 and the flag false, the first row ends 500 | 0 and the
                // second ends 0 | 500.
                if (daramad)
                {
                    myStrings[in1++] =ValdaLor.Code.Utils.ToNumberString(0,true);
                    myStrings[in1++] =ValdaLor.Code.Utils.ToNumberString(double.Parse(Reader["Amount"].ToString()),true);
                }
                else
                {
                    myStrings[in1++] =ValdaLor.Code.Utils.ToNumberString(double.Parse(Reader["Amount"].ToString()),true);
                    myStrings[in1++] = ValdaLor.Code.Utils.ToNumberString(0,true);
                }

                // All nine entries are copied into a new array before it is added to the row list.
                int i1 = 0;
                string[] myStrings2 = new string[9];
                for (int i2 = 0; i2 < 9; i2++)
                {
                    myStrings2[i1] = myStrings[i2];
                    i1++;
                }
                ExcellRowsSearch.Add(myStrings2);
                //---------
                
                i++;
                // The index resets and a new array starts for the second row of the same document.
                in1 = 0;
                myStrings = new string[9];
                
                //---------
                myStrings[in1++] = i.ToString();
                myStrings[in1++] = PersianDateHelper.LocalizeDate(DateTime.Parse(Reader["Date"].ToString()));
                myStrings[in1++] = Reader["Number"].ToString();
                myStrings[in1++] = GetDocKind(Reader["Kind"].ToString());
                myStrings[in1++] = Reader["CreditCode"].ToString();
                myStrings[in1++] = Reader["CreditTafsiliName"].ToString();
                myStrings[in1++] = PersianDateHelper.LocalizeNumber(Reader["Description"].ToString() + " " + Reader["DocumentType"].ToString() + NoeTanzimi + HesabName + KartName);
   
                if (daramad)
                {
                    myStrings[in1++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(Reader["Amount"].ToString()),true);
                    myStrings[in1++] = ValdaLor.Code.Utils.ToNumberString(0,true);
                }
                else
                {
                    myStrings[in1++] = ValdaLor.Code.Utils.ToNumberString(0,true);
                    myStrings[in1++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(Reader["Amount"].ToString()),true);
                }

                i1 = 0;
                myStrings2 = new string[9];
                for (int i2 = 0; i2 < 9; i2++)
                {
                    myStrings2[i1] = myStrings[i2];
                    i1++;
                }
                ExcellRowsSearch.Add(myStrings2);
            }
            // The reader is closed before DatabaseHelper.MainConnection is closed.
            Reader.Close();
            DatabaseHelper.MainConnection.Close();
            wbsReport.Refresh();
            // Assigning DocumentText is what the export handlers test for emptiness before they
            // run.
            wbsReport.DocumentText = PrintDocumentBuilder.BuildTableWithFooter(strDate, ExcelColumnsSearch, ExcellRowsSearch, null, showDaramad, null);
        }

        private static string GetGroupNames(DateTime? date1, DateTime? date2)
        {
            // Opening documents and HesabdariDaramad documents are always excluded. The Nature
            // filter is an OR list that the blocks below extend according to the installed
            // product; AS receives every optional group. The parenthesis opened here is closed
            // only by the ORDER BY line, which also holds the date condition, so additions must
            // stay between the two.
            string strInGroups =string.Concat("SELECT * FROM [DocumentCl] WHERE  ([Kind]<> '" + ValdaLor.Code.Utils.DisplayData.OpenDocumentKind + "' and [Kind]<> '" + DocumentType.HesabdariDaramad.Value + "') and ([Nature]='",
                                               ValdaLor.Code.Utils.DisplayData.CompanyType, "Groups' or [Nature]='", ValdaLor.Code.Utils.DisplayData.CompanyType, "Tafsili'");

            if (SoftwareSetup.SelectedSoftware==ValdaLor.Classes.Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus
                ||SoftwareSetup.SelectedSoftware==ValdaLor.Classes.Constants.Softwares.AS)
            {
                strInGroups +=" or [Nature]='"+ValdaLor.Code.Utils.DisplayData.CompanyType+"KolGroups'";
            }
            // With Loan alone, VamGroups and AzadGroups are added but KolGroups is not. With
            // Accounting alone, only KolGroups is added.
            if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Loan
                || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                strInGroups += " or [Nature]='" + ValdaLor.Code.Utils.DisplayData.CompanyType +
                               "VamGroups' or [Nature]='" + ValdaLor.Code.Utils.DisplayData.CompanyType + "AzadGroups'";
            }
            if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                strInGroups += " or [Nature]='" + ValdaLor.Code.Utils.DisplayData.CompanyType + "KalaGroups'";
            }
            // Ordering by Date and then Number makes the row counter in GenerateReport follow
            // chronological and document-number order.
            strInGroups += ")" + ValdaLor.Code.Utils.AndDateCmd("[Date]", date1, date2) + " ORDER BY Date,Number";
            return strInGroups;
        }

        /// <summary>
        /// Maps stored kind keys to display labels. Any key not listed, including an empty one,
        /// gives an empty string.
        /// </summary>
        private string GetDocKind(string kind)
        {
            switch (kind)
            {
                case "Mosavab":
                    return "مصوب";
                case "Movaqat":
                    return "موقت";
                case "Khedmat":
                    return "خدمات";
                case "HesabdariDaramad":
                    return "حسابداری درامد";
                default:
                    return "";
            }
        }

        #endregion

        #region Export Excel
        private void ExcelExport_Click(object sender, EventArgs e)
        {
            // Excel export needs both rendered text and the column list, because it writes from
            // the shared lists rather than from the browser.
            if (wbsReport.DocumentText==""||ExcelColumnsSearch.Count==0)
            {
                MessageBoxFa.Show("اطلاعاتی برای تهیه گزارش وجود ندارد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // Nothing is written unless the dialog returns OK. The designer's filter offers only
            // .xls.
            if (SaveExcelReport.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(SaveExcelReport.FileName,
                    ExcelColumnsSearch, ExcellRowsSearch);
            }
        }
        #endregion

        #region Export PDF
        private void PDFExport_Click(object sender, EventArgs e)
        {
            // PDF export works from the browser control itself, so only its text is checked.
            if (wbsReport.DocumentText == "")
            {
                MessageBoxFa.Show("اطلاعاتی برای تهیه گزارش وجود ندارد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(wbsReport);
        }
        #endregion

        #region Date Change
        private void DatePeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both dates start as today and Utils.SetDates overwrites them by reference for the
            // chosen period index. Index 0, the placeholder, leaves the pickers unchanged.
            if (cmbPeropid.SelectedIndex > 0)
            {
                DateTime? dte1 = DateTime.Today;
                DateTime? dte2 = DateTime.Today;
                Utils.SetDates(cmbPeropid.SelectedIndex, ref dte1, ref dte2);
                dteDataEzafe.Value = dte1;
                dteDataAqlIsban.Value = dte2;
            }
        }

        #endregion

        #region @@ Key Events @@

        /// <summary>
        /// Ctrl+R rebuilds the report. Ctrl+P and Ctrl+Q call the browser dialogs directly. Ctrl+X
        /// and Ctrl+T reuse the export click handlers, so they run the same empty-report checks.
        /// </summary>
        private void DaftarTejabiReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                GenerateReport();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                wbsReport.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                wbsReport.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                ExcelExport_Click(sender,e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                PDFExport_Click(sender,e);
            }
        }

        #endregion

        /// <summary>
        /// Shows or hides the date toolstrip, and swaps the arrow icon to match the new state.
        /// </summary>
        private void tslPanel_Click(object sender, EventArgs e)
        {
            if (tssMain.Visible)
            {
                tssMain.Visible = false;
                tslPanel.Image = global::TelnoVik.Properties.Resources.down_1_16;
            }
            else
            {
                tssMain.Visible = true;
                tslPanel.Image = global::TelnoVik.Properties.Resources.up_1_16;
            }
        }

        #region Designer

        /// <summary>
        /// Disposes the designer's component container only when called from Dispose, not from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The main toolstrip sits at the top, and the date toolstrip sits below it at y 25. The
        /// browser fills the remaining area. Every button, the period combo, and the form's Load
        /// and KeyDown events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaftarTejariReportForm));
            tsbPrintSetup = new ToolStripButton();
            tsbPrintPreview = new ToolStripButton();
            tsbPrint = new ToolStripButton();
            tsMain = new ToolStrip();
            toolStripSeparator1 = new ToolStripSeparator();
            cmbOrientation = new ToolStripComboBox();
            tsbReport = new ToolStripButton();
            tsbExcel = new ToolStripButton();
            tsbPdf = new ToolStripButton();
            tslPanel = new ToolStripButton();
            SaveExcelReport = new SaveFileDialog();
            tssMain = new ToolStrip();
            tslFrom = new ToolStripLabel();
            dteDataEzafe = new ValdaLor.ToolStripEasyDateTime();
            tslTo = new ToolStripLabel();
            dteDataAqlIsban = new ValdaLor.ToolStripEasyDateTime();
            tslPeriod = new ToolStripLabel();
            cmbPeropid = new ToolStripComboBox();
            wbsReport = new WebBrowser();
            tsMain.SuspendLayout();
            tssMain.SuspendLayout();
            SuspendLayout();
            // 
            // tsbPrintSetup
            // 
            tsbPrintSetup.Image = global::TelnoVik.Properties.Resources.PrintSetup_16;
            tsbPrintSetup.ImageTransparentColor = Color.Magenta;
            tsbPrintSetup.Name = "tsbPrintSetup";
            tsbPrintSetup.Size = new Size(101, 22);
            tsbPrintSetup.Text = "تنظیمات چاپ";
            tsbPrintSetup.Click += new EventHandler(PrintSetup_Click);
            // 
            // tsbPrintPreview
            // 
            tsbPrintPreview.Image = global::TelnoVik.Properties.Resources.PrintPreview_16;
            tsbPrintPreview.ImageTransparentColor = Color.Magenta;
            tsbPrintPreview.Name = "tsbPrintPreview";
            tsbPrintPreview.Size = new Size(87, 22);
            tsbPrintPreview.Text = "پیش نمایش";
            tsbPrintPreview.ToolTipText = "پیش نمایش (Ctrl+Q)";
            tsbPrintPreview.Click += new EventHandler(PrintPreview_Click);
            // 
            // tsbPrint
            // 
            tsbPrint.Image = global::TelnoVik.Properties.Resources.Print_16;
            tsbPrint.ImageTransparentColor = Color.Magenta;
            tsbPrint.Name = "tsbPrint";
            tsbPrint.Size = new Size(49, 22);
            tsbPrint.Text = "چاپ";
            tsbPrint.ToolTipText = "چاپ (Ctrl+P)";
            tsbPrint.Click += new EventHandler(Print_Click);
            // 
            // tsMain
            // 
            tsMain.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            tsMain.Items.AddRange(new ToolStripItem[] {
            tsbPrint,
            tsbPrintPreview,
            tsbPrintSetup,
            toolStripSeparator1,
            cmbOrientation,
            tsbReport,
            tsbExcel,
            tsbPdf,
            tslPanel});
            tsMain.Location = new Point(0, 0);
            tsMain.Name = "tsMain";
            tsMain.Size = new Size(928, 25);
            tsMain.TabIndex = 7;
            tsMain.Text = "tsMain";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // cmbOrientation
            // 
            cmbOrientation.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbOrientation.FlatStyle = FlatStyle.Standard;
            cmbOrientation.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cmbOrientation.Items.AddRange(new object[] {
            "عمودی",
            "افقی"});
            cmbOrientation.Name = "cmbOrientation";
            cmbOrientation.Size = new Size(75, 25);
            // 
            // tsbReport
            // 
            tsbReport.Image = global::TelnoVik.Properties.Resources.Report_16;
            tsbReport.ImageTransparentColor = Color.Magenta;
            tsbReport.Name = "tsbReport";
            tsbReport.Size = new Size(60, 22);
            tsbReport.Text = "گزارش";
            tsbReport.ToolTipText = "گزارش (Ctrl+R)";
            tsbReport.Click += new EventHandler(Report_Click);
            // 
            // tsbExcel
            // 
            tsbExcel.Image = global::TelnoVik.Properties.Resources.Excel_16;
            tsbExcel.ImageTransparentColor = Color.Magenta;
            tsbExcel.Name = "tsbExcel";
            tsbExcel.Size = new Size(102, 22);
            tsbExcel.Text = "خروجی اکسل";
            tsbExcel.ToolTipText = "خروجی اکسل (Ctrl+X)";
            tsbExcel.Click += new EventHandler(ExcelExport_Click);
            // 
            // tsbPdf
            // 
            tsbPdf.Image = global::TelnoVik.Properties.Resources.Pdf_16;
            tsbPdf.ImageTransparentColor = Color.Magenta;
            tsbPdf.Name = "tsbPdf";
            tsbPdf.Size = new Size(92, 22);
            tsbPdf.Text = "خروجی PDF";
            tsbPdf.ToolTipText = "خروجی PDF (Ctrl+T)";
            tsbPdf.Click += new EventHandler(PDFExport_Click);
            // 
            // tslPanel
            // 
            tslPanel.Alignment = ToolStripItemAlignment.Right;
            tslPanel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tslPanel.Image = global::TelnoVik.Properties.Resources.up_1_16;
            tslPanel.ImageScaling = ToolStripItemImageScaling.None;
            tslPanel.ImageTransparentColor = Color.Magenta;
            tslPanel.Name = "tslPanel";
            tslPanel.Size = new Size(23, 22);
            tslPanel.Click += new EventHandler(tslPanel_Click);
            // 
            // SaveExcelReport
            // 
            SaveExcelReport.FileName = "Report";
            SaveExcelReport.Filter = "Excel Files (*.xls)|*.xls";
            // 
            // tssMain
            // 
            tssMain.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            tssMain.Items.AddRange(new ToolStripItem[] {
            tslFrom,
            dteDataEzafe,
            tslTo,
            dteDataAqlIsban,
            tslPeriod,
            cmbPeropid});
            tssMain.Location = new Point(0, 25);
            tssMain.Name = "tssMain";
            tssMain.Size = new Size(928, 25);
            tssMain.TabIndex = 10;
            tssMain.Text = "tssMain";
            // 
            // tslFrom
            // 
            tslFrom.Name = "tslFrom";
            tslFrom.Size = new Size(44, 22);
            tslFrom.Text = "از تاریخ";
            // 
            // dteDataEzafe
            // 
            dteDataEzafe.BackColor = SystemColors.Window;
            dteDataEzafe.CalendarRightToLeft = RightToLeft.Yes;
            dteDataEzafe.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            dteDataEzafe.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dteDataEzafe.ForeColor = SystemColors.WindowText;
            dteDataEzafe.Name = "dteDataEzafe";
            dteDataEzafe.RightToLeft = RightToLeft.No;
            dteDataEzafe.Size = new Size(100, 22);
            dteDataEzafe.UsePersianFormat = true;
            // 
            // tslTo
            // 
            tslTo.Name = "tslTo";
            tslTo.Size = new Size(44, 22);
            tslTo.Text = "تا تاریخ";
            // 
            // dteDataAqlIsban
            // 
            dteDataAqlIsban.BackColor = SystemColors.Window;
            dteDataAqlIsban.CalendarRightToLeft = RightToLeft.Yes;
            dteDataAqlIsban.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            dteDataAqlIsban.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dteDataAqlIsban.ForeColor = SystemColors.WindowText;
            dteDataAqlIsban.Name = "dteDataAqlIsban";
            dteDataAqlIsban.RightToLeft = RightToLeft.No;
            dteDataAqlIsban.Size = new Size(100, 22);
            dteDataAqlIsban.UsePersianFormat = true;
            // 
            // tslPeriod
            // 
            tslPeriod.Name = "tslPeriod";
            tslPeriod.Size = new Size(61, 22);
            tslPeriod.Text = "بازه زمانی";
            // 
            // cmbPeropid
            // 
            cmbPeropid.AutoSize = false;
            cmbPeropid.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPeropid.FlatStyle = FlatStyle.Standard;
            cmbPeropid.Font = new Font("Tahoma", 9F);
            cmbPeropid.Items.AddRange(new object[] {
            "انتخاب دوره",
            "امروز",
            "هفته جاری",
            "ماه جاری",
            "فصل جاری",
            "شش ماه اول",
            "شش ماه دوم",
            "سال جاری"});
            cmbPeropid.Name = "cmbPeropid";
            cmbPeropid.Size = new Size(80, 22);
            cmbPeropid.SelectedIndexChanged += new EventHandler(DatePeriod_SelectedIndexChanged);
            // 
            // wbsReport
            // 
            wbsReport.Dock = DockStyle.Fill;
            wbsReport.Location = new Point(0, 50);
            wbsReport.MinimumSize = new Size(20, 20);
            wbsReport.Name = "wbsReport";
            wbsReport.Size = new Size(928, 361);
            wbsReport.TabIndex = 11;
            // 
            // DaftarTejariReportForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(928, 411);
            Controls.Add(wbsReport);
            Controls.Add(tssMain);
            Controls.Add(tsMain);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Name = "DaftarTejariReportForm";
            Text = "گزارش دفتر تجاری";
            Load += new EventHandler(DaftarTejariReportForm_Load);
            KeyDown += new KeyEventHandler(DaftarTejabiReportForm_KeyDown);
            tsMain.ResumeLayout(false);
            tsMain.PerformLayout();
            tssMain.ResumeLayout(false);
            tssMain.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
