/*
 * Builds a journal report for a chosen date range and shows it as HTML in an embedded browser.
 * FillHTML runs the query from GetSelectionCommand through the date-filtering helper, turns each
 * returned record into two seven-column rows, and renders them with a totals footer. The same pass
 * fills three form-level lists: headers, HTML rows, and a copy of the rows with markup cut off.
 * The Excel export reads those lists later, so a report must be produced first. Print, preview,
 * page setup and PDF act on whatever the browser currently shows, and Ctrl shortcuts mirror the
 * toolbar buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data.OleDb;

using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.Classes;

using App.Receipts;
using Core.Shared;
using DailyLedger;
using PersianDateUtils;
using ReportBuilder4;

namespace TelnoVik.Dafater
{
    public class DaftarRooznamehReportForm : LocalForm
    {
        /// <summary>
        /// Column headers for the current report; rebuilt on every FillHTML and reused by the Excel
        /// export, which refuses to run while it is empty.
        /// </summary>
        private List<string> nameList;
        /// <summary>
        /// Rows sent to the HTML table builder; column 4 may carry markup appended from the receipt
        /// helpers.
        /// </summary>
        private List<string[]> dataList;
        /// <summary>
        /// Same rows as dataList, except column 4 is cut at its first '&lt;', so the Excel file
        /// gets plain text.
        /// </summary>
        private List<string[]> excelDataList;

        /// <summary>
        /// Container for designer components; its only use here is being disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolStripButton pageSetupButton;
        private ToolStripButton printPreviewButton;
        private ToolStripButton printButton;
        private ToolStrip mainToolStrip;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton reportButton;
        private ToolStripComboBox paperSizeComboBox;
        private ToolStripButton excelButton;
        private SaveFileDialog excelSaveFileDialog;
        private ToolStrip filterToolStrip;
        private ToolStripLabel fromDateLabel;
        private ToolStripLabel toDateLabel;
        private WebBrowser reportBrowser;
        private ToolStripButton pdfButton;
        private ToolStripLabel periodLabel;
        private ToolStripComboBox periodComboBox;
        private ValdaLor.ToolStripEasyDateTime fromDatePicker;
        private ValdaLor.ToolStripEasyDateTime toDatePicker;
        private ToolStripButton toggleFilterButton;
        private ToolStripLabel balanceTypeLabel;
        private ToolStripComboBox balanceTypeComboBox;

        public DaftarRooznamehReportForm()
        {
            InitializeComponent();

            ValdaLor.Classes.ControlTools.SetFormFont(this);

            // Finance and Loan hide the balance-type filter, but Load still sets its index to 0,
            // so for them the extra receipt text in FillHTML is never added.
            if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan)
            {
                balanceTypeLabel.Visible = balanceTypeLabel.Enabled = false;
                balanceTypeComboBox.Visible = balanceTypeComboBox.Enabled = false;
            }
        }

        private void DaftarRooznamehReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 is "Custom", which the period handler ignores, so this does not overwrite
            // the dates set below.
            periodComboBox.SelectedIndex = 0;

            // Stored setting 1 selects index 1 ("Layout 2") and 2 selects index 0; any other value
            // leaves the combo at -1, which FillHTML treats like index 0.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                paperSizeComboBox.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                paperSizeComboBox.SelectedIndex = 0;
            }

            fromDatePicker.Value = DateTime.Today.AddMonths(-1);
            toDatePicker.Value = DateTime.Today;

            // With DateLanguage 1 the pickers switch off Persian display; the values themselves
            // are unchanged.
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                fromDatePicker.UsePersianFormat = false;
                toDatePicker.UsePersianFormat = false;
            }

            balanceTypeComboBox.SelectedIndex = 0;
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            reportBrowser.ShowPrintDialog();
        }

        private void printPreviewButton_Click(object sender, EventArgs e)
        {
            reportBrowser.ShowPrintPreviewDialog();
        }

        private void pageSetupButton_Click(object sender, EventArgs e)
        {
            reportBrowser.ShowPageSetupDialog();
        }

        private void reportButton_Click(object sender, EventArgs e)
        {
            FillHTML();
        }

        /// <summary>
        /// Rebuilds all three lists from scratch, queries the ledger, and replaces the browser
        /// content; the lists stay filled afterwards for the Excel export.
        /// </summary>
        private void FillHTML()
        {
            nameList = new List<string>();
            dataList = new List<string[]>();
            excelDataList = new List<string[]>();

            // Text built from the picker dates and passed as the first argument of the table
            // builder; the query's own date filtering is done by GetDateCmd from the raw picker
            // values.
            string cmb = "(";

            if (fromDatePicker.Value != null)
            {
                cmb += "([f.issueDate] >= #" + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(fromDatePicker.Value.Value));
            }

            if (toDatePicker.Value != null)
            {
                cmb += " and ([f.issueDate] <= #" + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(toDatePicker.Value.Value));
            }

            string[] footerData = new string[] { "", "", "" };

            // Layout index 1 turns this off; index 0 or no selection leaves it on, and it is
            // handed to the table builder.
            bool isCharge = true;

            if (paperSizeComboBox.SelectedIndex == 1)
            {
                isCharge = false;
            }

            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader objRead = ValdaLor.Code.Utils.GetDateCmd(GetSelectionCommand(), "issueDate", fromDatePicker.Value, toDatePicker.Value).ExecuteReader();
            // Running total of the price column, added once per database record rather than once
            // per printed row.
            double jam = 0;

            // Seven headers, one for each cell of the seven-element row arrays built below.
            nameList.Add("ردیف");
            nameList.Add("حسابداری");
            nameList.Add("شرح");
            nameList.Add("مجموع طلبکار");
            nameList.Add("تفصیل");
            nameList.Add("مجموع بستانکار" + CurrencyLabel.Currency + "");
            nameList.Add("مجموع بدهکار" + CurrencyLabel.Currency + "");

            int index = 0;

            while (objRead.Read())
            {
                // The flag decides which of the two amount columns each of the two rows uses. A
                // null specialCode becomes "" and int.Parse throws a FormatException.
                bool isClosingCode = LedgerPosting.GetFlag(int.Parse(objRead["specialCode"].ToString()));

                string overLimit = "";

                // Balance type 1 adds QueryReportRows text only for special codes 0–3, type 2 adds
                // BuildReceipt text only for codes 4–7, and "All" (index 0) adds nothing. The text
                // goes at the end of column 4 in both rows of the record.
                if (balanceTypeComboBox.SelectedIndex == 1)
                {
                    if (objRead["specialCode"].ToString() == "0" || objRead["specialCode"].ToString() == "1" || objRead["specialCode"].ToString() == "2" ||
                        objRead["specialCode"].ToString() == "3")
                    {
                        overLimit = ReceiptBuilder.QueryReportRows(int.Parse(objRead["mainCode"].ToString()), int.Parse(objRead["specialCode"].ToString()));
                    }
                }
                else if (balanceTypeComboBox.SelectedIndex == 2)
                {
                    if (objRead["specialCode"].ToString() == "4" || objRead["specialCode"].ToString() == "5" || objRead["specialCode"].ToString() == "6" ||
                        objRead["specialCode"].ToString() == "7")
                    {
                        overLimit = ReceiptBuilder.BuildReceipt(int.Parse(objRead["mainCode"].ToString()), int.Parse(objRead["specialCode"].ToString()));
                    }
                }

                string personLabel = "";

                if (objRead["personLabel"].ToString() != "")
                {
                    personLabel = " - " + objRead["personLabel"].ToString();
                }

                string notes = "";

                if (objRead["notes"].ToString() != "")
                {
                    notes = "- " + objRead["notes"].ToString() + " - ";
                }

                string activityYear = "";

                if (objRead["activityYear"].ToString() != "")
                {
                    activityYear = "- " + objRead["activityYear"].ToString() + " - ";
                }

                // Index goes up twice per record, so the first record yields rows 1 and 2 and the
                // second yields rows 3 and 4.
                index++;

                string[] data = new string[7];
                data[0] = index.ToString();
                data[1] = PersianDateHelper.LocalizeDate(DateTime.Parse(objRead["issueDate"].ToString()));
                // First row of the pair describes the [f] side: code label from issueNo,
                // transaction code, and the f price.
                data[2] = LedgerPosting.BuildCodeLabel(int.Parse(objRead["issueNo"].ToString()), int.Parse(objRead["mainCode"].ToString()));
                data[3] = objRead["transactionCode"].ToString();
                data[4] = PersianDateHelper.LocalizeNumber(objRead["mainLabel"].ToString() + " - " + objRead["mainCode"].ToString() + personLabel + " - " + objRead["subGroupLabel"].ToString() + notes + activityYear) + overLimit;

                // Flagged records put the price in column 6 with zero in column 5; others do the
                // reverse. The second row below uses the opposite column, so each record shows one
                // amount in each column.
                if (isClosingCode)
                {
                    data[5] = ValdaLor.Code.Utils.ToNumberString(0, true);
                    data[6] = ValdaLor.Code.Utils.ToNumberString(double.Parse(objRead["price"].ToString()), true);
                }
                else
                {
                    data[5] = ValdaLor.Code.Utils.ToNumberString(double.Parse(objRead["price"].ToString()), true);
                    data[6] = ValdaLor.Code.Utils.ToNumberString(0, true);
                }

                // i always equals j here, so both copies keep the same column positions.
                int i = 0;

                string[] data1 = new string[7];
                string[] data2 = new string[7];

                for (int j = 0; j < 7; j++)
                {
                    data1[i] = data[j];

                    if (j == 4)
                    {
                        // Cutting at the first '<' drops the appended markup from the Excel copy;
                        // for example "Cash - 101<br/>note" becomes "Cash - 101". Text with no '<'
                        // is copied whole.
                        int pos = data[j].IndexOf("<");

                        if (pos != -1)
                        {
                            data2[i] = data[j].Remove(pos);
                        }
                        else
                        {
                            data2[i] = data[j];
                        }
                    }
                    else
                    {
                        data2[i] = data[j];
                    }

                    i++;
                }

                dataList.Add(data1);
                excelDataList.Add(data2);

                // Second row of the pair describes the [c] side: code label from specialCode, the
                // charge field, and the sharh text.
                index++;
                data = new string[7];
                data[0] = index.ToString();
                data[1] = PersianDateHelper.LocalizeDate(DateTime.Parse(objRead["issueDate"].ToString()));
                data[2] = LedgerPosting.BuildCodeLabel(int.Parse(objRead["specialCode"].ToString()), int.Parse(objRead["mainCode"].ToString()));
                data[3] = objRead["charge"].ToString();
                data[4] = PersianDateHelper.LocalizeNumber(objRead["mainLabel"].ToString() + " - " + objRead["mainCode"].ToString() + personLabel + " - " + objRead["sharh"].ToString()) + overLimit;

                // bedehkar and bestankar come from the same [c].price, aliased twice in the query.
                // OleDbDataReader name lookup falls back to case-insensitive matching, so these
                // lowercase names find the upper-case aliases.
                if (isClosingCode)
                {
                    data[5] = ValdaLor.Code.Utils.ToNumberString(double.Parse(objRead["bedehkar"].ToString()), true);
                    data[6] = ValdaLor.Code.Utils.ToNumberString(0, true);
                }
                else
                {
                    data[5] = ValdaLor.Code.Utils.ToNumberString(0, true);
                    data[6] = ValdaLor.Code.Utils.ToNumberString(double.Parse(objRead["bestankar"].ToString()), true);
                }

                i = 0;

                data1 = new string[7];
                data2 = new string[7];

                for (int j = 0; j < 7; j++)
                {
                    data1[i] = data[j];

                    if (j == 4)
                    {
                        int pos = data[j].IndexOf("<");

                        if (pos != -1)
                        {
                            data2[i] = data[j].Remove(pos);
                        }
                        else
                        {
                            data2[i] = data[j];
                        }
                    }
                    else
                    {
                        data2[i] = data[j];
                    }

                    i++;
                }

                dataList.Add(data1);
                excelDataList.Add(data2);

                // Example: records priced 100 and 250 give jam = 350, and both footer amount cells
                // then show 350.
                jam += double.Parse(objRead["price"].ToString());
            }
            objRead.Close();
            DatabaseHelper.MainConnection.Close();

            // Footer cell 0 stays empty; both amount columns show the same total.
            footerData[1] = footerData[2] = ValdaLor.Code.Utils.ToNumberString(jam, true);

            reportBrowser.Refresh();
            reportBrowser.DocumentText = PrintDocumentBuilder.BuildTableWithFooter(cmb, nameList, dataList, footerData, isCharge, null);
        }

        /// <summary>
        /// Returns the SELECT passed to GetDateCmd. It reads columns from a chain of inner joins on
        /// mainCode, subGroupCode, activityCode, firstDoc, personCode, warehouseCode, sanadNo and
        /// DLCode, and keeps only rows where stateMent is 0. Software-specific conditions are then
        /// appended before the closing alias.
        /// </summary>
        private static string GetSelectionCommand()
        {
            string cmb = "SELECT [f].issueDate, [f].issueNo, [c].holidayNo, [f].transactionCode, [f].price, [p].mainLabel, " +
                "[p].subGroupLabel, [p].duration, [p].specialCode, [f].stateMent, [f].mainCode, [f].subGroupCode, [f].DLCode, " +
                "[f].activityCode, [f].warehouseCode, [f].personCode, [c].charge, [c].sharh, [c].transactionCode AS CEXP1, " +
                "[c].price AS BEDEHKAR, [c].price AS BESTANKAR, " +
                "[p1].personLabel, [n].notes, [A].codingGroupLabel, [A].activityYear, [f].discountLimitDate, " +
                "[W].warehouseLabel, [D].DLLabel FROM ((((((((((" + ValdaLor.Code.Utils.DisplayData.CompanyType + "" + ValdaLor.Code.Utils.DisplayData.CompanyType +
                "') [f] INNER JOIN (SELECT *, '" + "' + mainCode AS MearlyCode FROM ((" +
                "') [rd] INNER JOIN (SELECT * FROM " +
                "')) [r] ON [rd].groupNumber = [r].groupnumber WHERE " + "=[r].RC OR " + "=[r].RC) [p] ON [f].mainCode = [p].MearlyCode) INNER JOIN (" +
                "SELECT * FROM " +
                "') [s] ON [f].subGroupCode = [s].groupNumber) INNER JOIN (SELECT * FROM ((" +
                "') [ad] INNER JOIN (SELECT * FROM " +
                "')) [a] ON [ad].accountCode = [a].accountCode WHERE " + "=[a].RC) [A] ON [f].activityCode = [A].accountCode) INNER JOIN (SELECT * FROM " +
                "') [c] ON [f].firstDoc = [c].issueNo) INNER JOIN (SELECT * FROM ((" +
                "') [pd] INNER JOIN (SELECT * FROM " +
                "')) [p1] ON [pd].accountCode = [p1].accountCode WHERE " + "=[p1].RC) [P] ON [f].personCode = [P].accountCode) INNER JOIN (SELECT * " +
                "FROM (" +
                "') WHERE accountCode>" + " AND " + "=RC AND backup=0) [W] ON [f].warehouseCode = [W].accountCode)" +
                " INNER JOIN (SELECT * FROM [" +
                "') [n] ON [f].sanadNo = [n].sanadNo) INNER JOIN (SELECT * FROM ((" +
                "') [dld] INNER JOIN (SELECT * FROM " +
                "')) [dl] ON [dld].accountCode = [dl].accountCode WHERE " + "=[dl].RC) [D] ON [f].DLCode = [D].accountCode " +
                "WHERE [f].stateMent=0";

            // Accounting, AccountingPlus and AS drop rows marked isTemp=1. AS also gets both
            // companyType conditions below, so it receives all three extra filters.
            if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting ||
                Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus ||
                Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                cmb += " AND isTemp<>1";
            }

            if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan ||
                Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                cmb = cmb + " AND [c].companyType=" + ValdaLor.Code.Utils.DisplayData.CompanyType.ToString();
            }

            if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                cmb = cmb + " AND [f].companyType=" + ValdaLor.Code.Utils.DisplayData.CompanyType.ToString();
            }

            // Must stay last: every condition is appended before this closing parenthesis and
            // alias.
            cmb = cmb + ") AS [result]";

            return cmb;

        }

        private void excelButton_Click(object sender, EventArgs e)
        {
            // Blocks export until a report exists, because the Excel file is written from the
            // lists FillHTML filled, not from the browser.
            if (reportBrowser.DocumentText == "" || nameList.Count == 0)
            {
                MessageBoxFa.Show("لطفا فاکتور مورد نظر را تهیه نمایید" + (char)13 + "در اولین فرصت از تهیه فایل اکسل مؤسسه حقوقی بین المللی آبادا " +
                    "برای نگهداری این فایل استفاده نمایید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            if (excelSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Writes the stripped copy, so column 4 in the file lacks the appended markup.
                ValdaLor.Code.Utils.ExportExcel(excelSaveFileDialog.FileName, nameList, excelDataList);
            }
        }

        private void pdfButton_Click(object sender, EventArgs e)
        {
            // Only the browser content is checked, because the PDF is made from the rendered page.
            if (reportBrowser.DocumentText == "")
            {
                MessageBoxFa.Show("لطفا فاکتور مورد نظر را تهیه نمایید" + (char)13 + "در اولین فرصت از تهیه فایل پی دی اف مؤسسه حقوقی بین المللی آبادا" +
                    " برای نگهداری این فایل استفاده نمایید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            ValdaLor.Code.Utils.ExportPdf(reportBrowser);
        }

        private void periodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 ("Custom") leaves the pickers as the user set them. Other indexes start both
            // dates at today and let SetDates adjust them by reference.
            if (periodComboBox.SelectedIndex > 0)
            {
                DateTime? dt1 = DateTime.Today;
                DateTime? dt2 = DateTime.Today;

                ValdaLor.Code.Utils.SetDates(periodComboBox.SelectedIndex, ref dt1, ref dt2);

                fromDatePicker.Value = dt1;
                toDatePicker.Value = dt2;
            }
        }

        /// <summary>
        /// Works because KeyPreview is set in InitializeComponent, so the form sees Ctrl shortcuts
        /// before the focused control. Ctrl+R reports, P prints, Q previews, X exports Excel, and T
        /// exports PDF.
        /// </summary>
        private void DaftarRooznamehReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control && e.KeyCode == Keys.R))
            {
                FillHTML();
            }
            else if ((e.Control && e.KeyCode == Keys.P))
            {
                reportBrowser.ShowPrintDialog();
            }
            else if ((e.Control && e.KeyCode == Keys.Q))
            {
                reportBrowser.ShowPrintPreviewDialog();
            }
            else if ((e.Control && e.KeyCode == Keys.X))
            {
                excelButton_Click(sender, e);
            }
            else if ((e.Control && e.KeyCode == Keys.T))
            {
                pdfButton_Click(sender, e);
            }
        }

        private void toggleFilterButton_Click(object sender, EventArgs e)
        {
            // Hiding the filter strip lets the docked browser fill the freed space, and the arrow
            // icon shows which way the next click goes.
            if (filterToolStrip.Visible)
            {
                filterToolStrip.Visible = false;
                toggleFilterButton.Image = Properties.Resources.down_1_16;
            }
            else
            {
                filterToolStrip.Visible = true;
                toggleFilterButton.Image = Properties.Resources.up_1_16;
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
        /// Creates the main toolbar, the filter toolbar and the fill-docked browser, and wires
        /// every button, combo, Load and KeyDown handler used above. The combo item order matters:
        /// FillHTML and the handlers compare SelectedIndex values, not item text.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaftarRooznamehReportForm));
            this.pageSetupButton = new ToolStripButton();
            this.printPreviewButton = new ToolStripButton();
            this.printButton = new ToolStripButton();
            this.mainToolStrip = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.paperSizeComboBox = new ToolStripComboBox();
            this.reportButton = new ToolStripButton();
            this.excelButton = new ToolStripButton();
            this.pdfButton = new ToolStripButton();
            this.toggleFilterButton = new ToolStripButton();
            this.excelSaveFileDialog = new SaveFileDialog();
            this.filterToolStrip = new ToolStrip();
            this.fromDateLabel = new ToolStripLabel();
            this.fromDatePicker = new ValdaLor.ToolStripEasyDateTime();
            this.toDateLabel = new ToolStripLabel();
            this.toDatePicker = new ValdaLor.ToolStripEasyDateTime();
            this.periodLabel = new ToolStripLabel();
            this.periodComboBox = new ToolStripComboBox();
            this.reportBrowser = new WebBrowser();
            this.balanceTypeLabel = new ToolStripLabel();
            this.balanceTypeComboBox = new ToolStripComboBox();
            this.mainToolStrip.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pageSetupButton
            // 
            this.pageSetupButton.Image = Properties.Resources.PrintSetup_16;
            this.pageSetupButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pageSetupButton.Name = "pageSetupButton";
            this.pageSetupButton.Size = new System.Drawing.Size(101, 22);
            this.pageSetupButton.Text = "Page Setup";
            this.pageSetupButton.Click += new EventHandler(this.pageSetupButton_Click);
            // 
            // printPreviewButton
            // 
            this.printPreviewButton.Image = Properties.Resources.PrintPreview_16;
            this.printPreviewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printPreviewButton.Name = "printPreviewButton";
            this.printPreviewButton.Size = new System.Drawing.Size(87, 22);
            this.printPreviewButton.Text = "Preview";
            this.printPreviewButton.ToolTipText = "Preview (Ctrl+Q)";
            this.printPreviewButton.Click += new EventHandler(this.printPreviewButton_Click);
            // 
            // printButton
            // 
            this.printButton.Image = Properties.Resources.Print_16;
            this.printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(49, 22);
            this.printButton.Text = "Print";
            this.printButton.ToolTipText = "Print (Ctrl+P)";
            this.printButton.Click += new EventHandler(this.printButton_Click);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainToolStrip.Items.AddRange(new ToolStripItem[] {
                this.printButton,
                this.printPreviewButton,
                this.pageSetupButton,
                this.toolStripSeparator1,
                this.paperSizeComboBox,
                this.reportButton,
                this.excelButton,
                this.pdfButton,
                this.toggleFilterButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(928, 25);
            this.mainToolStrip.TabIndex = 7;
            this.mainToolStrip.Text = "mainToolStrip";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // paperSizeComboBox
            // 
            this.paperSizeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.paperSizeComboBox.FlatStyle = FlatStyle.Standard;
            this.paperSizeComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paperSizeComboBox.Items.AddRange(new object[] {
                "Layout 1",
                "Layout 2"});
            this.paperSizeComboBox.Name = "paperSizeComboBox";
            this.paperSizeComboBox.Size = new System.Drawing.Size(75, 25);
            // 
            // reportButton
            // 
            this.reportButton.Image = Properties.Resources.Report_16;
            this.reportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reportButton.Name = "reportButton";
            this.reportButton.Size = new System.Drawing.Size(60, 22);
            this.reportButton.Text = "Report";
            this.reportButton.ToolTipText = "Report (Ctrl+R)";
            this.reportButton.Click += new EventHandler(this.reportButton_Click);
            // 
            // excelButton
            // 
            this.excelButton.Image = Properties.Resources.Excel_16;
            this.excelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excelButton.Name = "excelButton";
            this.excelButton.Size = new System.Drawing.Size(102, 22);
            this.excelButton.Text = "Excel";
            this.excelButton.ToolTipText = "Excel (Ctrl+X)";
            this.excelButton.Click += new EventHandler(this.excelButton_Click);
            // 
            // pdfButton
            // 
            this.pdfButton.Image = Properties.Resources.Pdf_16;
            this.pdfButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pdfButton.Name = "pdfButton";
            this.pdfButton.Size = new System.Drawing.Size(92, 22);
            this.pdfButton.Text = "PDF";
            this.pdfButton.ToolTipText = "PDF (Ctrl+T)";
            this.pdfButton.Click += new EventHandler(this.pdfButton_Click);
            // 
            // toggleFilterButton
            // 
            this.toggleFilterButton.Alignment = ToolStripItemAlignment.Right;
            this.toggleFilterButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toggleFilterButton.Image = Properties.Resources.up_1_16;
            this.toggleFilterButton.ImageScaling = ToolStripItemImageScaling.None;
            this.toggleFilterButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toggleFilterButton.Name = "toggleFilterButton";
            this.toggleFilterButton.Size = new System.Drawing.Size(23, 22);
            this.toggleFilterButton.Click += new EventHandler(this.toggleFilterButton_Click);
            // 
            // excelSaveFileDialog
            // 
            this.excelSaveFileDialog.FileName = "";
            this.excelSaveFileDialog.Filter = "Excel files (*.xls)|*.xls";
            // 
            // filterToolStrip
            // 
            this.filterToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterToolStrip.Items.AddRange(new ToolStripItem[] {
                this.balanceTypeLabel,
                this.balanceTypeComboBox,
                this.fromDateLabel,
                this.fromDatePicker,
                this.toDateLabel,
                this.toDatePicker,
                this.periodLabel,
                this.periodComboBox});
            this.filterToolStrip.Location = new System.Drawing.Point(0, 25);
            this.filterToolStrip.Name = "filterToolStrip";
            this.filterToolStrip.Size = new System.Drawing.Size(928, 25);
            this.filterToolStrip.TabIndex = 10;
            this.filterToolStrip.Text = "filterToolStrip";
            // 
            // fromDateLabel
            // 
            this.fromDateLabel.Name = "fromDateLabel";
            this.fromDateLabel.Size = new System.Drawing.Size(44, 22);
            this.fromDateLabel.Text = "From:";
            // 
            // fromDatePicker
            // 
            this.fromDatePicker.BackColor = System.Drawing.SystemColors.Window;
            this.fromDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            this.fromDatePicker.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.fromDatePicker.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fromDatePicker.ForeColor = System.Drawing.SystemColors.WindowText;
            this.fromDatePicker.Name = "fromDatePicker";
            this.fromDatePicker.RightToLeft = RightToLeft.No;
            this.fromDatePicker.Size = new System.Drawing.Size(100, 22);
            this.fromDatePicker.UsePersianFormat = true;
            // 
            // toDateLabel
            // 
            this.toDateLabel.Name = "toDateLabel";
            this.toDateLabel.Size = new System.Drawing.Size(44, 22);
            this.toDateLabel.Text = "To:";
            // 
            // toDatePicker
            // 
            this.toDatePicker.BackColor = System.Drawing.SystemColors.Window;
            this.toDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            this.toDatePicker.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toDatePicker.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toDatePicker.ForeColor = System.Drawing.SystemColors.WindowText;
            this.toDatePicker.Name = "toDatePicker";
            this.toDatePicker.RightToLeft = RightToLeft.No;
            this.toDatePicker.Size = new System.Drawing.Size(100, 22);
            this.toDatePicker.UsePersianFormat = true;
            // 
            // periodLabel
            // 
            this.periodLabel.Name = "periodLabel";
            this.periodLabel.Size = new System.Drawing.Size(61, 22);
            this.periodLabel.Text = "Period:";
            // 
            // periodComboBox
            // 
            this.periodComboBox.AutoSize = false;
            this.periodComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.periodComboBox.FlatStyle = FlatStyle.Standard;
            this.periodComboBox.Font = new System.Drawing.Font("Tahoma", 9F);
            this.periodComboBox.Items.AddRange(new object[] {
                "Custom",
                "Period 1",
                "Period 2",
                "Period 3",
                "Period 4",
                "Period 5",
                "Period 6",
                "Period 7"});
            this.periodComboBox.Name = "periodComboBox";
            this.periodComboBox.Size = new System.Drawing.Size(80, 22);
            this.periodComboBox.SelectedIndexChanged += new EventHandler(this.periodComboBox_SelectedIndexChanged);
            // 
            // reportBrowser
            // 
            this.reportBrowser.Dock = DockStyle.Fill;
            this.reportBrowser.Location = new System.Drawing.Point(0, 50);
            this.reportBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.reportBrowser.Name = "reportBrowser";
            this.reportBrowser.Size = new System.Drawing.Size(928, 361);
            this.reportBrowser.TabIndex = 11;
            // 
            // balanceTypeLabel
            // 
            this.balanceTypeLabel.Name = "balanceTypeLabel";
            this.balanceTypeLabel.Size = new System.Drawing.Size(82, 22);
            this.balanceTypeLabel.Text = "Balance type:";
            // 
            // balanceTypeComboBox
            // 
            this.balanceTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.balanceTypeComboBox.FlatStyle = FlatStyle.Standard;
            this.balanceTypeComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.balanceTypeComboBox.Items.AddRange(new object[] {
                "All",
                "Type 1",
                "Type 2"});
            this.balanceTypeComboBox.Name = "balanceTypeComboBox";
            this.balanceTypeComboBox.Size = new System.Drawing.Size(125, 25);
            // 
            // DaftarRooznamehReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 411);
            this.Controls.Add(this.reportBrowser);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "DaftarRooznamehReportForm";
            this.Text = "Journal Report";
            this.Load += new EventHandler(this.DaftarRooznamehReportForm_Load);
            this.KeyDown += new KeyEventHandler(this.DaftarRooznamehReportForm_KeyDown);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
