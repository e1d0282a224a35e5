/*
 * Reads ledger records between two dates, turns the ones whose mode column matches the chosen
 * print mode into rows with a running balance, and renders them as an HTML table in the embedded
 * browser. Load sets the default combo selections and date range. Report fills the shared lists
 * HeaderRow, PrintRow and PrintRow2 and sets the browser document. The print, preview, page-setup,
 * PDF and Excel actions work on that result, so a report must be built before exporting. The print
 * mode, date-preset and residual combos choose what Report includes, and the filter strip can be
 * hidden to give the browser more room.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using System.Data.OleDb;
using ValdaLor.Code;
using System.Collections.Generic;
using PersianDateUtils;
using Core.Shared;
using DailyLedger;
using App.Receipts;
using Launcher2;
using ReportBuilder4;
using Strings = StringTable.StringTable;

namespace TelnoVik.Dafater
{
    public partial class DaftarKolReportForm : LocalForm
    {
        /// <summary>
        /// Column captions, rebuilt by each Report call and null until the first one; the Excel
        /// export reads them again.
        /// </summary>
        List<string> HeaderRow;
        /// <summary>
        /// Full rows for the browser document, eight cells each, in caption order.
        /// </summary>
        List<string[]> PrintRow;
        /// <summary>
        /// The same rows as PrintRow except cell 3, which is cut before its first '-'; these are
        /// the rows sent to Excel.
        /// </summary>
        List<string[]> PrintRow2;

        /// <summary>
        /// Replaces the designer's seventh mode entry with a label built from CompanyType, so the
        /// list still has seven entries whose indices Report maps to mode codes.
        /// </summary>
        public DaftarKolReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);

            this.cmbPrintMode.Items.RemoveAt(6);
            cmbPrintMode.Items.Add(Utils.DisplayData.CompanyType + " با سرفرصل");

           if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance || SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan)
            {
                lblFinancial.Visible = lblFinancial.Enabled = false;
                cmbResidual.Visible = cmbResidual.Enabled = false;
                // Removing index 2 and then index 4 (the original index 5 after the shift) leaves
                // the original entries 0, 1, 3, 4 and the appended one, five in all; Report's
                // switch accounts for this shift.
                cmbPrintMode.Items.RemoveAt(2);
                cmbPrintMode.Items.RemoveAt(4);
            }
        }

        /// <summary>
        /// Setting cboDate to 0 fires cboDate_SelectedIndexChanged, which leaves the dates alone
        /// for index 0; the range is then set to one month back through today.
        /// </summary>
        private void DaftarKolReportForm_Load(object sender, EventArgs e)
        {
            cboDate.SelectedIndex = 0;
            // PaperSize 1 picks cboPrint index 1 and 2 picks index 0; any other value leaves no
            // selection, which Report treats like index 0 with compact rows.
            if (Utils.DisplayData.PaperSize == 1)
            {
                cboPrint.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                cboPrint.SelectedIndex = 0;
            }
            ToolStripEasyDateTime1.Value = DateTime.Today.AddMonths(-1);
            ToolStripEasyDateTime2.Value = DateTime.Today;

            // DateLanguage 1 switches both pickers off the Persian format that the designer turns
            // on.
            if (Utils.DisplayData.DateLanguage == 1)
            {
                ToolStripEasyDateTime1.UsePersianFormat = false;
                ToolStripEasyDateTime2.UsePersianFormat = false;
            }

            cmbPrintMode.SelectedIndex = 0;
            cmbResidual.SelectedIndex = 0;
        }

        /// <summary>
        /// The designer wires the Print button to this handler; it opens the browser's print dialog
        /// for the rendered report.
        /// </summary>
        private void mnuPageSetup_Click(object sender, EventArgs e)
        {
            wbReport.ShowPrintDialog();
        }

        private void tslPreview_Click(object sender, EventArgs e)
        {
            wbReport.ShowPrintPreviewDialog();
        }

        private void tslSetup_Click(object sender, EventArgs e)
        {
            wbReport.ShowPageSetupDialog();
        }

        private void tslBtnVaset_Click(object sender, EventArgs e)
        {
            Report();
        }
    

        /// <summary>
        /// Builds the whole report in one pass over a data reader, then replaces the browser
        /// document; it must run before the Excel export, which reads the lists it fills.
        /// </summary>
        private void Report()
        {
            int mode = 0;
            // Worked example: in a Finance or Loan build the list has five entries, so index 4
            // (the appended CompanyType entry) gives 701, the same code index 6 gives elsewhere;
            // indices 2 and 3 likewise shift to 401 and 501.
            switch (cmbPrintMode.SelectedIndex)
            {
                case 0:
                    mode = 101;
                    break;
                case 1:
                    mode = 201;
                    break;
                case 2:
                    mode = 301;
                    if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance || SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan)
                    {
                        mode = 401;
                    }
                    break;
                case 3:
                    mode = 401;
                    if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance || SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan)
                    {
                        mode = 501;
                    }
                    break;
                case 4:
                    mode = 501;
                    if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance || SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan)
                    {
                        mode = 701;
                    }
                    break;
                case 5:
                    mode = 601;
                    break;
                case 6:
                    mode = 701;
                    break;
            }

            
            // Fresh lists on each run, so rows from an earlier report never carry over into a new
            // one.
            HeaderRow = new List<string>();
            PrintRow = new List<string[]>();
            PrintRow2 = new List<string[]>();

 
            DateTime? dtpor = ToolStripEasyDateTime1.Value;
            DateTime? dtmore = ToolStripEasyDateTime2.Value;
            // whereStr only describes the range and goes to the document builder as its first
            // argument; the query itself is filtered by Utils.GetDateCmd with the same nullable
            // dates.
            string whereStr = " where ";
            if (dtpor.HasValue)
            {
                whereStr += "(daftars.date>=#" + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(dtpor.Value));
            }
            if (dtmore.HasValue)
            {
                whereStr += "and (daftars.date<=#" + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(dtmore.Value));
            }

            string[] TotalString = new string[5] { "جمع گردش از ابتدا", "", "", "", "" };
            bool LessrowsHeight = true;
            // Only cboPrint index 1 turns the compact row height off.
            if (cboPrint.SelectedIndex == 1)
            {
                LessrowsHeight = false;
            }
            Utils.OpenConnection();
            // The reader's command text comes from CreateOrganizationString; the connection opened
            // above is closed after the loop.
            OleDbDataReader DataRows = Utils.GetDateCmd(CreateOrganizationString(), "date", dtpor, dtmore).ExecuteReader();
            // motion0 is the signed running balance, motion1 sums amounts placed in cell 4 and
            // motion2 amounts placed in cell 5; cell 5 amounts raise motion0 and cell 4 amounts
            // lower it.
            double motion0 = 0;
            double motion1 = 0;
            double motion2 = 0;
            // Eight captions, matching the eight cells of each row; the three amount captions
            // carry the currency label.
            HeaderRow.Add("ردیف");
            HeaderRow.Add("تاریخ سند");
            HeaderRow.Add("شماره سند");
            HeaderRow.Add("شرح حساب");
            HeaderRow.Add("بدهکار" + " (" + CurrencyLabel.Currency + ")");
            HeaderRow.Add("بستانکار" + " (" + CurrencyLabel.Currency + ")");
            HeaderRow.Add("حساب");
            HeaderRow.Add("تراز گردش" + " (" + CurrencyLabel.Currency + ")");

           
            int row = 0;
            while (DataRows.Read())
            {
                // This flag, taken from the record's kol code, decides which amount cell gets
                // motion1 and whether that amount raises or lowers the balance.
                bool debtorcreditor = LedgerPosting.GetFlag(int.Parse(DataRows["kol"].ToString()));
                string padding = "";
                // Residual index 0 adds nothing; indices 1 and 2 append text from ReceiptBuilder,
                // built from the record's moein and kol, only for four specific kol values each.
                if (cmbResidual.SelectedIndex == 1)
                {
                    if (DataRows["kol"].ToString() == Strings.GetString2(-381207570 - -1736924280 ^ 1355713076)
                        || DataRows["kol"].ToString() == Strings.GetString2(571327481 + -1657432764 ^ -1086110385)
                        || DataRows["kol"].ToString() == Strings.GetString2(1757446115 ^ 1757438825)
                        || DataRows["kol"].ToString() == Strings.GetString2(~797863334 ^ -797860551))
                    {
                        padding = ReceiptBuilder.QueryReportRows(int.Parse(DataRows["moein"].ToString()), int.Parse(DataRows["kol"].ToString()));
                    }
                }
                else if (cmbResidual.SelectedIndex == 2)
                {
                    if (DataRows["kol"].ToString() == Strings.GetString2(-1747812338 ^ -1747807652)
                        || DataRows["kol"].ToString() == Strings.GetString2(-1283141262 ^ -1283142400)
                        || DataRows["kol"].ToString() == Strings.GetString2(1474374209 ^ 916382754 ^ 1635767017)
                        || DataRows["kol"].ToString() == Strings.GetString2(1483675461 ^ 1483675685))
                    {
                        padding = ReceiptBuilder.BuildReceipt(int.Parse(DataRows["moein"].ToString()), int.Parse(DataRows["kol"].ToString()));
                    }
                }

                // deNSum, d and c are optional parts of the description, each empty when its
                // column is empty; d and c end in " - ".
                string deNSum = ""; if (DataRows["nameKol"].ToString() != "")
                {
                    deNSum = Strings.GetString2(740378338 ^ 742021578) + DataRows["nameKol"].ToString();
                }
                string d = ""; if (DataRows["detail"].ToString() != "")
                {
                    d = "تفصیل " + DataRows["detail"].ToString() + " - ";
                }
                string c = ""; if (DataRows["codeSanad"].ToString() != "")
                {
                    c = "سند شماره " + DataRows["codeSanad"].ToString() + " - ";
                }

                
                // A record is listed only when this column's value equals the mode code as text;
                // both blocks share the row counter, so a record matching both produces two
                // numbered rows.
                if (mode.ToString() == DataRows[Strings.GetString2(-426321768 ^ -427397122)].ToString()) 
                {
                    row++;
                    string[] row_;
                    row_ = new string[8];
                    row_[0] = row.ToString();
                    row_[1] = PersianDateHelper.LocalizeDate(DateTime.Parse(DataRows["date"].ToString()));
                    row_[2] = LedgerPosting.BuildCodeLabel(int.Parse(DataRows["kol"].ToString()), int.Parse(DataRows["moein"].ToString()));
                    row_[3] = PersianDateHelper.LocalizeNumber(String.Concat(DataRows["name"].ToString(), " (", DataRows["moein"].ToString(), deNSum, ") ", DataRows[Strings.GetString2(unchecked(1506261924 + 1588046727) ^ -1199583139)].ToString(), d, c)) + padding;
                    // Example: from a zero balance, a record with a false flag and motion1 100
                    // goes in cell 4, making motion0 -100 and motion1 100, so cell 6 gets the
                    // negative-balance label and cell 7 shows 100.
                    if (debtorcreditor)
                    {
                        row_[4] = Utils.ToNumberString(0, true);
                        row_[5] = Utils.ToNumberString(double.Parse(DataRows["motion1"].ToString()), true);
                        motion0 += double.Parse(DataRows["motion1"].ToString());
                        motion2 += double.Parse(DataRows["motion1"].ToString());
                    }
                    else
                    {
                        row_[4] = Utils.ToNumberString(double.Parse(DataRows["motion1"].ToString()), true);
                        row_[5] = Utils.ToNumberString(0, true);
                        motion0 = motion0 - double.Parse(DataRows["motion1"].ToString());
                        motion1 += double.Parse(DataRows["motion1"].ToString());
                    }
                    // The sign of the running balance picks the label in cell 6, and cell 7 holds
                    // its absolute value; a zero balance gets a blank label and 0.
                    if (motion0 < 0)
                    {
                        row_[6] = "بست";
                        row_[7] = Utils.ToNumberString(motion0 * -1, true);
                    }
                    else if (motion0 > 0)
                    {
                        row_[6] = "بدهکار";
                        row_[7] = Utils.ToNumberString(motion0, true);
                    }
                    else
                    {
                        row_[6] = "    ";
                        row_[7] = Utils.ToNumberString(0, true);
                    }

                    int j = 0;
                    string[] r2 = new string[8];
                    string[] r1 = new string[8];
                    // r1 is a plain copy; r2 differs only in cell 3, where the text from the first
                    // '-' onward is dropped, so when d is present the c part after it never
                    // reaches Excel.
                    for (int i = 0; i < 8; i++)
                    {
                        r1[j] = row_[i];
                        if (i == 3)
                        {
                            int x = row_[i].IndexOf('-');
                            if (x != -1)
                            {
                                r2[j] = row_[i].Remove(x);
                            }
                            else
                            {
                                r2[j] = row_[i];
                            }
                        }
                        else
                        {
                            r2[j] = row_[i];
                        }

                        j++;
                    }
                    PrintRow.Add(r1);
                    PrintRow2.Add(r2);
                }

                // Mirrors the block above for records whose other column matches the mode: the
                // flag's effect is reversed (true puts the amount in cell 4 and lowers the
                // balance), and the description omits d and c.
                if (mode.ToString() == DataRows[Strings.GetString2(1916253098 ^ 1915159614)].ToString()) 
                {
                    row++;
                    string[] row_;
                    row_ = new string[8];
                    row_[0] = row.ToString();
                    row_[1] = PersianDateHelper.LocalizeDate(DateTime.Parse(DataRows["date"].ToString()));
                    row_[2] = LedgerPosting.BuildCodeLabel(int.Parse(DataRows["kol"].ToString()), int.Parse(DataRows["moein"].ToString()));
                    row_[3] = PersianDateHelper.LocalizeNumber(String.Concat(DataRows["name"].ToString(), " (", DataRows["moein"].ToString(), deNSum, ") ", DataRows[Strings.GetString2(-1601474887 ^ -1600399075)].ToString())) + padding;
                    if (debtorcreditor)
                    {
                        row_[4] = Utils.ToNumberString(double.Parse(DataRows["motion1"].ToString()), true);
                        row_[5] = Utils.ToNumberString(0, true);
                        motion0 -= double.Parse(DataRows["motion1"].ToString());
                        motion1 += double.Parse(DataRows["motion1"].ToString());
                    }
                    else
                    {
                        row_[4] = Utils.ToNumberString(0, true);
                        row_[5] = Utils.ToNumberString(double.Parse(DataRows["motion1"].ToString()), true);
                        motion0 += double.Parse(DataRows["motion1"].ToString());
                        motion2 += double.Parse(DataRows["motion1"].ToString());
                    }

                    if (motion0 < 0)
                    {
                        row_[6] = "بست";
                        row_[7] = Utils.ToNumberString(motion0 * -1, true);
                    }
                    else if (motion0 > 0)
                    {
                        row_[6] = "بدهکار";
                        row_[7] = Utils.ToNumberString(motion0, true);
                    }
                    else
                    {
                        row_[6] = "    ";
                        row_[7] = Utils.ToNumberString(0, true);
                    }

                    int j = 0;
                    string[] r2 = new string[8];
                    string[] r1 = new string[8];
                    for (int i = 0; i < 8; i++)
                    {
                        r1[j] = row_[i];
                        if (i == 3)
                        {
                            int x = row_[i].IndexOf('-');
                            if (x != -1)
                            {
                                r2[j] = row_[i].Remove(x);
                            }
                            else
                            {
                                r2[j] = row_[i];
                            }
                        }
                        else
                        {
                            r2[j] = row_[i];
                        }

                        j++;
                    }
                    PrintRow.Add(r1);
                    PrintRow2.Add(r2);
                }
            }
            // The reader and the shared connection are closed before rendering, so the document
            // builder works only on the lists.
            DataRows.Close();
            DatabaseHelper.MainConnection.Close();
            // Totals row: cells 1 and 2 take motion1 and motion2, cell 3 the balance label ("-"
            // when zero) and cell 4 the absolute balance. motion0 equals motion2 minus motion1, so
            // totals of 300 and 500 give the positive label with 200.
            string deon = "-";
            if (motion0 < 0)
            {
                deon = "بست";
                motion0 *= -1;
            }
            else if (motion0 > 0)
            {
                deon = "بدهکار";
            }

            TotalString[1] = Utils.ToNumberString(motion1, true);
            TotalString[2] = Utils.ToNumberString(motion2, true);
            TotalString[3] = deon;
            TotalString[4] = Utils.ToNumberString(motion0, true);

            wbReport.Refresh();
            // Only PrintRow reaches the document; PrintRow2 is kept for the Excel export.
            wbReport.DocumentText = PrintDocumentBuilder.BuildTableWithFooter(whereStr, HeaderRow, PrintRow, TotalString, LessrowsHeight, null);
        }

        /// <summary>
        /// Builds the command text for GetDateCmd from string-table pieces with CompanyType spliced
        /// in. Accounting, AccountingPlus and AS add one piece, Loan and AS another, and AS a
        /// third, so AS gets all three before the common closing piece.
        /// </summary>
        private static string CreateOrganizationString()
        {
            string name = Strings.GetString2(-566376396 ^ -567902636) + Utils.DisplayData.CompanyType + Strings.GetString2(1942778350 ^ 1943508748) + Utils.DisplayData.CompanyType + Strings.GetString2(-1577891880 - -1941986335 ^ 363352001);
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                name += Strings.GetString2(unchecked(-1246454453 - 1363828325) ^ 1685179238);
            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                name += Strings.GetString2(2104703635 ^ 2104434801) + Utils.DisplayData.CompanyType + Strings.GetString2(-130134246 >> 4 ^ -6305097);
            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                name += Strings.GetString2(7287340 ^ 7536766) + Utils.DisplayData.CompanyType + Strings.GetString2(1474545509 ^ -936097339 ^ -1614038216);
            }
            name += Strings.GetString2(-2029386765 ^ -2028882299);
            return name;
        }

        private void tslExcel_Click(object sender, EventArgs e)
        {
            // The guard needs a rendered document and captions; the file gets HeaderRow with
            // PrintRow2, so it has neither the totals row nor the uncut descriptions.
            if (wbReport.DocumentText == "" || HeaderRow.Count == 0)
            {
                MessageBoxFa.Show("گزارشی برای ذخیره وجود ندارد", "ذخیره در اکسل", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (svXls.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(svXls.FileName, HeaderRow, PrintRow2);
            }
        }

        private void tslPdf_Click(object sender, EventArgs e)
        {
            if (wbReport.DocumentText == "")
            {
                MessageBoxFa.Show("گزارشی برای ذخیره وجود ندارد", "ارسال به پی دی اف", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // The exporter is handed the browser control itself, so the PDF is built from the
            // currently rendered document.
            Utils.ExportPdf(wbReport);
        }

        private void cboDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 keeps the dates as they are, so manual picks and Load's defaults survive;
            // other indices let Utils.SetDates replace both dates, each seeded with today.
            if (cboDate.SelectedIndex > 0)
            {
                DateTime? date1 = new DateTime?(DateTime.Today);
                DateTime? date2 = new DateTime?(DateTime.Today);
                Utils.SetDates(cboDate.SelectedIndex, ref date1, ref date2);
                ToolStripEasyDateTime1.Value = date1;
                ToolStripEasyDateTime2.Value = date2;
            }
        }

        /// <summary>
        /// Reaches the form whichever control has focus, since the designer sets KeyPreview. Ctrl+R
        /// builds the report, P prints, Q previews, and X and T run the Excel and PDF handlers
        /// along with their empty-report guards.
        /// </summary>
        private void setting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                Report();
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                wbReport.ShowPrintDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.Q)
            {
                wbReport.ShowPrintPreviewDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.X)
            {
                tslExcel_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.T)
            {
                tslPdf_Click(sender, e);
            }
        }

        /// <summary>
        /// Shows or hides the filter strip and swaps the button between the up and down arrow
        /// images to match; the browser is docked to fill, so it takes up the freed space.
        /// </summary>
        private void btnHide_Click(object sender, EventArgs e)
        {
            if (mnuVisible.Visible)
            {
                mnuVisible.Visible = false;
                btnHide.Image = global::TelnoVik.Properties.Resources.down_1_16;
            }
            else
            {
                mnuVisible.Visible = true;
                btnHide.Image = global::TelnoVik.Properties.Resources.up_1_16;
            }
        }
    }
}
