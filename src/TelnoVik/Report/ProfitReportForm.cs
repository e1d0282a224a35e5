/*
 * Builds a profit summary for a date range as an HTML table in an embedded browser, which can then
 * be printed, previewed or exported to Excel or PDF. BuildReport runs a series of date-filtered
 * single-value queries, chosen by software edition and check boxes, combines them with signs into
 * a total, and renders labelled rows with a footer holding that total. When inventory is included,
 * ProductPriceSum loads per-group rows into reportRows and then values each stocked product,
 * calling CalculateCost for the quantity-driven algorithms, so loading must come before valuing.
 * The columns and rows fields keep the last built table for the Excel export, and Load builds the
 * first report.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Launcher2;
using PersianDateUtils;
using ReportBuilder4;
using TelnoVik.Help;

namespace TelnoVik.Report
{
    public class ProfitReportForm : LocalForm
    {
        #region Functions ... 

        /// <summary>
        /// Header texts of the last built table. BuildReport replaces this list on every run, and
        /// excelButton_Click exports it as-is.
        /// </summary>
        private List<string> columns;
        /// <summary>
        /// Data rows of the last built table, three cells each: running number, label and formatted
        /// amount.
        /// </summary>
        private List<string[]> rows;
        /// <summary>
        /// Rows loaded by the first query in ProductPriceSum and read by CalculateCost. Each
        /// ProductPriceSum call clears and refills the list, so CalculateCost only sees current
        /// data while it is called from there.
        /// </summary>
        private List<ReportRow> reportRows = new List<ReportRow>();
        #endregion
        #region Constructors ...

        public ProfitReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
        }
        #endregion
        #region Events impelementation ...

        #region  Toolbar ... 

        /// <summary>
        /// Sets defaults and then builds a report at once, so columns and rows are filled before
        /// any export button can be used. Setting periodComboBox to index 0 raises its change
        /// event, but index 0 leaves the dates alone, so the month-back range set below stands.
        /// </summary>
        private void ProfitReportForm_Load(object sender, System.EventArgs e)
        {
            algorithmComboBox.SelectedIndex = 0;
            periodComboBox.SelectedIndex = 0;
            // Paper size setting 1 selects item 1 and setting 2 selects item 0. Any other value
            // leaves the box at -1, which BuildReport treats the same as item 0 because only index
            // 1 turns firstPaperSize off.
            if (Utils.DisplayData.PaperSize == 1)
            {
                paperSizeComboBox.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                paperSizeComboBox.SelectedIndex = 0;
            }

            // Default range: from one month before today through today, e.g. the 15th of one month
            // to the 15th of the next.
            fromDatePicker.Value = DateTime.Today.AddMonths(-1);
            toDatePicker.Value = DateTime.Today;
            if (Utils.DisplayData.DateLanguage == 1)
            {
                fromDatePicker.UsePersianFormat = false;
                toDatePicker.UsePersianFormat = false;
            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance || SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan)
            {
                this.inventoryToolStrip.Visible = false;
            }
            BuildReport();
        }
        private void printButton_Click(object sender, EventArgs e)
        {
            this.webBrowser.ShowPrintDialog();
        }
        private void printPreviewButton_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintPreviewDialog();
        }
        private void pageSetupButton_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPageSetupDialog();
        }
        private void reportButton_Click(object sender, EventArgs e)
        {
            BuildReport();
        }
        /// <summary>
        /// Recomputes every figure from the database and replaces the browser's page. Each block
        /// passes two table strings and the selected range to Utils.GetDateCmd, reads the first
        /// row, and keeps 0 when the column text is empty, as with a database null. A null date
        /// picker value leaves that end of the range off the title.
        /// </summary>
        private void BuildReport()
        {
            columns = new List<string>();
            rows = new List<string[]>();

            DateTime? fromDate = fromDatePicker.Value;
            DateTime? toDate = toDatePicker.Value;
            string title = StringTable.StringTable.GetString2(~1449846254 ^ -1449329169);
            if (fromDate.HasValue)
            {
                title = title + StringTable.StringTable.GetString2(960977845 ^ 961068631) + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(fromDate.Value));
            }
            if (toDate.HasValue)
            {
                title = title + StringTable.StringTable.GetString2(-566376396 ^ -567040088) + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(toDate.Value));
            }
            string[] footer = new string[2] { StringTable.StringTable.GetString2(1984767224 ^ 1985562972), StringTable.StringTable.GetString2(341681863 ^ 341680445) };
            // Only the second paper size item turns this off; index 0 and an unset index -1 both
            // keep the first size.
            bool firstPaperSize = true;
            if (paperSizeComboBox.SelectedIndex == 1)
            {
                firstPaperSize = false;
            }
            // The connection stays open through every query below, including ProductPriceSum, and
            // is closed only once all values are read.
            Utils.OpenConnection();

            OleDbDataReader reader = Utils.GetDateCmd(StringTable.StringTable.GetString2(1320919480 ^ 1320123006), StringTable.StringTable.GetString2(594645269 >> 2 ^ 148326265), fromDate, toDate).ExecuteReader();
            reader.Read();
            double revenueA = 0;
            // An empty column text leaves the value at 0 instead of passing an empty string to
            // double.Parse, which would throw.
            if (reader[StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240771330)].ToString() != "")
            {
                revenueA = double.Parse(reader[StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818089439)].ToString());
            }
            reader.Close();

            reader = Utils.GetDateCmd(StringTable.StringTable.GetString2(-1073899485 ^ -1075231641), StringTable.StringTable.GetString2(-484252410 ^ -483801822), fromDate, toDate).ExecuteReader();
            reader.Read();
            double costA = 0;
            if (reader[StringTable.StringTable.GetString2(1139403553 ^ 1139533283)].ToString() != "")
            {
                costA = double.Parse(reader[StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110513026)].ToString());
            }
            reader.Close();

            double revenueD = 0;
            double costD = 0;
            // The extra pair of queries runs only when this box is checked; otherwise both values
            // stay 0 and their rows are not shown.
            if (this.includeExtraCheckBox.Checked)
            {
                reader = Utils.GetDateCmd(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -846225701), StringTable.StringTable.GetString2(1257761383 ^ 1256485337), fromDate, toDate).ExecuteReader();
                reader.Read();
                if (reader[StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61399661)].ToString() != "")
                {
                    revenueD = double.Parse(reader[StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572258686)].ToString());
                }
                reader.Close();

                reader = Utils.GetDateCmd(StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2122737340), StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -579771417), fromDate, toDate).ExecuteReader();
                reader.Read();
                if (reader[StringTable.StringTable.GetString2(~830851839 ^ -830981182)].ToString() != "")
                {
                    costD = double.Parse(reader[StringTable.StringTable.GetString2(-1500320458 ^ -1500453900)].ToString());
                }
                reader.Close();
            }

            reader = Utils.GetDateCmd(StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1578423673), StringTable.StringTable.GetString2(-58935414 ^ -59932754), fromDate, toDate).ExecuteReader();
            reader.Read();
            double costB = 0;
            if (reader[StringTable.StringTable.GetString2(-1500320458 ^ -1500453900)].ToString() != "")
            {
                costB = double.Parse(reader[StringTable.StringTable.GetString2(443561907 ^ 443693425)].ToString());
            }
            reader.Close();

            reader = Utils.GetDateCmd(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -570714413), StringTable.StringTable.GetString2(1916253098 ^ 1914973814), fromDate, toDate).ExecuteReader();
            reader.Read();
            double revenueB = 0;
            if (reader[StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086236673)].ToString() != "")
            {
                revenueB = double.Parse(reader[StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572258686)].ToString());
            }
            reader.Close();

            double costC = 0;
            double revenueC = 0;
            // These two values are queried only for the Loan and AS editions, matching the rows
            // added for the same editions further down.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                reader = Utils.GetDateCmd(StringTable.StringTable.GetString2(872718484 ^ 873496070), StringTable.StringTable.GetString2(~388814184 ^ -389906725), fromDate, toDate).ExecuteReader();
                reader.Read();
                if (reader[StringTable.StringTable.GetString2(1573173967 ^ 1573303309)].ToString() != "")
                {
                    costC = double.Parse(reader[StringTable.StringTable.GetString2(-295551850 ^ -295685548)].ToString());
                }
                reader.Close();
                reader = Utils.GetDateCmd(StringTable.StringTable.GetString2(~388814184 ^ -389559677), StringTable.StringTable.GetString2(1485183426 ^ 1486311930), fromDate, toDate).ExecuteReader();
                reader.Read();
                if (reader[StringTable.StringTable.GetString2(1751747483 ^ 1751876953)].ToString() != "")
                {
                    revenueC = double.Parse(reader[StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845591381)].ToString());
                }
                reader.Close();
            }

            double costE = 0;
            // This cost is only queried and shown for the AS edition; in other editions it stays 0
            // and has no effect on the total.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                reader = Utils.GetDateCmd(StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1162239230), StringTable.StringTable.GetString2(2104703635 ^ 2105352597), fromDate, toDate).ExecuteReader();
                reader.Read();
                if (reader[StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039156179)].ToString() != "")
                {
                    costE = double.Parse(reader[StringTable.StringTable.GetString2(1893170179 ^ 1893036737)].ToString());
                }
                reader.Close();
            }

            double inventoryValue = 0;
            // GetInventoryQuery returns an empty string for editions without an inventory query,
            // which skips valuation and keeps inventoryValue at 0.
            if (this.includeInventoryCheckBox.Checked && GetInventoryQuery() != "")
            {
                inventoryValue = ProductPriceSum();
            }

            // ProductPriceSum has already run above, because it reads through MainConnection and
            // needs it open.
            DatabaseHelper.MainConnection.Close();
            // Revenues are added, costs subtracted, inventory added. Example: revenueA 1000, costA
            // 600, revenueB 200, costB 50, inventory 300 and the rest 0 give 1000 - 600 + 200 - 50
            // + 300 = 850.
            double total = revenueA - costA + revenueB - costB + revenueC - costC + revenueD - costD - costE + inventoryValue;

            // Post-incremented on each added row, so the number column counts 1, 2, 3… over only
            // the rows this edition and these options show.
            int rowNumber = 1;
            columns.Add(StringTable.StringTable.GetString2(1844724841 ^ 1844739125));
            columns.Add(StringTable.StringTable.GetString2(-625316183 ^ -625380891));
            // The amount header has the current currency name placed between two fixed strings.
            columns.Add(StringTable.StringTable.GetString2(-844885141 ^ -844848051) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringTable.GetString2(890639164 >> 2 ^ 222671723));

            rows.Add(new string[3] { (rowNumber++).ToString(), StringTable.StringTable.GetString2(-970542865 ^ -969598651), Utils.ToNumberString(revenueA, true) });
            rows.Add(new string[3] { (rowNumber++).ToString(), StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1161893274), Utils.ToNumberString(costA, true) });
            rows.Add(new string[3] { (rowNumber++).ToString(), StringTable.StringTable.GetString2(-1843518062 ^ -1844605016), Utils.ToNumberString(revenueB, true) });
            rows.Add(new string[3] { (rowNumber++).ToString(), StringTable.StringTable.GetString2(1051817594 << 4 ^ -352006662), Utils.ToNumberString(costB, true) });
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                rows.Add(new string[3] { (rowNumber++).ToString(), StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1446668286), Utils.ToNumberString(costC, true) });
                rows.Add(new string[3] { (rowNumber++).ToString(), StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756050421), Utils.ToNumberString(revenueC, true) });
            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                rows.Add(new string[3] { (rowNumber++).ToString(), StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -175413948), Utils.ToNumberString(costE, true) });
            }
            // The inventory row is hidden for Check, Finance and Loan, and inventoryValue is added
            // to the total only when the box is checked and the edition has an inventory query.
            // Load hides the inventory strip for Finance
            // and Loan, yet toggleFiltersButton shows it again.
            if (this.includeInventoryCheckBox.Checked && SoftwareSetup.SelectedSoftware != Constants.Softwares.Check && SoftwareSetup.SelectedSoftware != Constants.Softwares.Finance && SoftwareSetup.SelectedSoftware != Constants.Softwares.Loan)
            {
                rows.Add(new string[3] { (rowNumber++).ToString(), StringTable.StringTable.GetString2(1145022130 ^ 1143687086), Utils.ToNumberString(inventoryValue, true) });
            }
            if (includeExtraCheckBox.Checked)
            {
                rows.Add(new string[3] { (rowNumber++).ToString(), StringTable.StringTable.GetString2(1893170179 ^ 1891948017), Utils.ToNumberString(revenueD, true) });
                rows.Add(new string[3] { (rowNumber++).ToString(), StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -235125944), Utils.ToNumberString(costD, true) });
            }

            // The footer's first cell is a fixed label; the second is replaced on every run with
            // the formatted total.
            footer[1] = Utils.ToNumberString(total, true);
            // The new page is assigned through DocumentText, which the export handlers check for
            // emptiness.
            webBrowser.Refresh();
            webBrowser.DocumentText = PrintDocumentBuilder.BuildTableWithFooter(title, columns, rows, footer, firstPaperSize, null);
        }
        /// <summary>
        /// Exports the stored columns and rows, not the browser page. An empty page or header list
        /// shows an error box and no save dialog.
        /// </summary>
        private void excelButton_Click(object sender, EventArgs e)
        {
            if (webBrowser.DocumentText == "" || columns.Count == 0)
            {
                MessageBoxFa.Show(StringTable.StringTable.GetString2(844479089 ^ 844875049), StringTable.StringTable.GetString2(~1449846254 ^ -1449815241), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveFileDialog.FileName, columns, rows);
            }
        }
        /// <summary>
        /// Hands the browser itself to Utils.ExportPdf, so the PDF follows what is currently
        /// rendered; an empty page shows an error instead.
        /// </summary>
        private void pdfButton_Click(object sender, EventArgs e)
        {
            if (webBrowser.DocumentText == "")
            {
                MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234412570), StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613297786), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else
            {
                Utils.ExportPdf(webBrowser);
            }
        }
        /// <summary>
        /// Index 0 changes nothing, leaving the dates as they are. Higher indexes start both dates
        /// at today and let Utils.SetDates move them for that period; the report is not rebuilt
        /// until the user asks.
        /// </summary>
        private void periodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (periodComboBox.SelectedIndex > 0)
            {
                DateTime? from = DateTime.Today;
                DateTime? to = DateTime.Today;
                Utils.SetDates(periodComboBox.SelectedIndex, ref from, ref to);
                fromDatePicker.Value = from;
                toDatePicker.Value = to;
            }
        }
        private void algorithmHelpButton_Click(object sender, EventArgs e)
        {
            AlgorithmHelpForm algorithmHelpForm = new AlgorithmHelpForm();
            algorithmHelpForm.ShowDialog();
        }
        #endregion
        #region functions... 

        /// <summary>
        /// Returns the total inventory value used in BuildReport. First loads every row of the
        /// first query into reportRows, then reads the inventory query for the edition and values
        /// each product. Products with a stock quantity of 0 or below add nothing to the sum.
        /// </summary>
        private double ProductPriceSum()
        {
            // Clearing first keeps rows from an earlier report out of the averages and layers
            // CalculateCost builds from this list.
            reportRows.Clear();
            OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(973781915 ^ 975067871),
                DatabaseHelper.MainConnection).ExecuteReader();
            double sum;
            while (reader.Read())
            {
                // ReportRow is a struct, so each pass fills a fresh value and adds a copy to the
                // list.
                ReportRow row = default(ReportRow);
                row.GroupId = (int)reader[StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577079827)];
                row.Date = DateTime.Parse(reader[StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432669551)].ToString());
                row.Quantity = double.Parse(reader[StringTable.StringTable.GetString2(1257761383 ^ 1258181633)].ToString());
                row.Cost = double.Parse(reader[StringTable.StringTable.GetString2(1145022130 ^ 1144117374)].ToString());
                row.Profit = double.Parse(reader[StringTable.StringTable.GetString2(-1500320458 ^ -1499769932)].ToString());
                row.Revenue = double.Parse(reader[StringTable.StringTable.GetString2(973781915 ^ 973391221)].ToString());
                row.AlternateRevenue = double.Parse(reader[StringTable.StringTable.GetString2(-1283141262 ^ -1282757022)].ToString());
                reportRows.Add(row);
            }
            reader.Close();

            reader = new OleDbCommand(GetInventoryQuery(), DatabaseHelper.MainConnection).ExecuteReader();
            sum = 0;
            while (reader.Read())
            {
                double.Parse(reader[StringTable.StringTable.GetString2(594645269 >> 2 ^ 148747191)].ToString());
                double openingQuantity = double.Parse(reader[StringTable.StringTable.GetString2(-1617412706 ^ -1618159482)].ToString());
                double stockQuantity = double.Parse(reader[StringTable.StringTable.GetString2(867080685 ^ 867126815)].ToString());
                // The quantity passed to CalculateCost is stock minus opening. Example: stock 12
                // and opening 2 give 10, while the opening part is valued separately at
                // openingPrice.
                double remainingQuantity = stockQuantity - openingQuantity;
                double openingPrice = double.Parse(reader[StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1602923878)].ToString());
                double unitPrice = double.Parse(reader[StringTable.StringTable.GetString2(7287340 ^ 8319998)].ToString());
                // With the box checked, both the opening price and the unit price come from the
                // alternate columns, the same choice CalculateCost makes between Revenue and
                // AlternateRevenue.
                if (this.useAlternatePriceCheckBox.Checked)
                {
                    openingPrice = double.Parse(reader[StringTable.StringTable.GetString2(-157420375 ^ -158583481)].ToString());
                    unitPrice = double.Parse(reader[StringTable.StringTable.GetString2(~388814184 ^ -389879675)].ToString());
                }

                // Example: opening quantity 2 at price 5 gives an opening value of 10, added to
                // the CalculateCost result for algorithms 2 to 4.
                double openingValue = openingQuantity * openingPrice;
                double value = 0;
                // Indexes 0 and 1 read a value already held in a column of the inventory row; 2, 3
                // and 4 compute it from reportRows. Any other index leaves value at 0.
                switch (algorithmComboBox.SelectedIndex)
                {
                    case 0:
                        if (useAlternatePriceCheckBox.Checked)
                        {
                            value = double.Parse(reader[StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -102166119)].ToString());
                        }
                        else
                        {
                            value = double.Parse(reader[StringTable.StringTable.GetString2(53269270 ^ 54333760)].ToString());
                        }
                        break;
                    case 1:
                        if (useAlternatePriceCheckBox.Checked)
                        {
                            value = double.Parse(reader[StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -102166063)].ToString());
                        }
                        else
                        {
                            value = double.Parse(reader[StringTable.StringTable.GetString2(718239629 ^ 717262949)].ToString());
                        }
                        break;
                    case 2:
                    case 3:
                    case 4:
                        // CalculateCost runs only for stocked products; the same test below keeps
                        // unstocked products out of the sum.
                        if (stockQuantity > 0)
                        {
                            value = CalculateCost(
                                int.Parse(reader[StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838722092)].ToString()), remainingQuantity,
                                algorithmComboBox.SelectedIndex) + openingValue;
                        }
                        break;
                }

                if (stockQuantity > 0)
                {
                    sum = sum + value;
                }
            }

            return sum;
        }

        /// <summary>
        /// The query depends only on the edition: Accounting gets one query, AccountingPlus and AS
        /// share another, and every other edition gets an empty string, which callers treat as
        /// having no inventory.
        /// </summary>
        private static string GetInventoryQuery()
        {
            string query = "";
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting)
            {
                query = StringTable.StringTable.GetString2(1051817594 << 4 ^ -352091498);
            }
            else if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                query = StringTable.StringTable.GetString2(1409158987 ^ 1407908601);
            }

            return query;
        }

        /// <summary>
        /// Values a quantity of one group from the reportRows entries with that GroupId, using
        /// Revenue or AlternateRevenue as the row amount. Algorithm 2 averages, 3 takes rows in
        /// list order, 4 takes them from the last row back. Any other value returns 0.
        /// </summary>
        private double CalculateCost(int groupId, double quantity, int algorithm)
        {
            double cost = 0;
            double countedQuantity = 0;
            switch (algorithm)
            {
                case 2:
                    // Uses every row of the group whatever the quantity asked for. Example: rows
                    // (10 units, 100) and (5 units, 80) give 180 / 15 = 12 per unit, so 4 units
                    // cost 48.
                    foreach (ReportRow row in reportRows)
                    {
                        if (row.GroupId == groupId)
                        {
                            countedQuantity += row.Quantity;
                            if (useAlternatePriceCheckBox.Checked)
                            {
                                cost += row.AlternateRevenue;
                            }
                            else
                            {
                                cost += row.Revenue;
                            }
                        }
                    }
                    double averagePrice = 0;
                    // A group with no rows or a total quantity of 0 keeps the average at 0 instead
                    // of dividing by zero.
                    if (countedQuantity != 0)
                    {
                        averagePrice = cost / countedQuantity;
                    }

                    cost = averagePrice * quantity;
                    break;
                case 3:
                    // Takes whole rows in the order the first query returned them until the next
                    // would pass the quantity, then a share of that row priced per unit. Example
                    // for 12 units with rows (10, 100) and (5, 80): 100 + 80 / 5 × 2 = 132.
                    foreach (ReportRow row in reportRows)
                    {
                        if (row.GroupId == groupId)
                        {
                            if (countedQuantity + row.Quantity <= quantity)
                            {
                                countedQuantity += row.Quantity;
                                if (useAlternatePriceCheckBox.Checked)
                                {
                                    cost += row.AlternateRevenue;
                                }
                                else
                                {
                                    cost += row.Revenue;
                                }
                            }
                            else
                            {
                                if (useAlternatePriceCheckBox.Checked)
                                {
                                    cost += row.AlternateRevenue / row.Quantity * (quantity - countedQuantity);
                                }
                                else
                                {
                                    cost += row.Revenue / row.Quantity * (quantity - countedQuantity);
                                }
                                break;
                            }

                            // Stops once the quantity is reached exactly; rows that belong to
                            // other groups are skipped without ending the loop.
                            if (countedQuantity >= quantity)
                            {
                                break;
                            }
                        }
                    }
                    break;
                case 4:

                    // Same rule as case 3 but walking from the last row back. Same example for 12
                    // units: 80 for the five-unit row, then 100 / 10 × 7 = 70, giving 150.
                    for (int index = reportRows.Count - 1; index >= 0; index--)
                    {
                        if (reportRows[index].GroupId == groupId)
                        {
                            if (countedQuantity + reportRows[index].Quantity <= quantity)
                            {
                                countedQuantity += reportRows[index].Quantity;
                                if (useAlternatePriceCheckBox.Checked)
                                {
                                    cost += reportRows[index].AlternateRevenue;
                                }
                                else
                                {
                                    cost += reportRows[index].Revenue;
                                }
                            }
                            else
                            {
                                if (useAlternatePriceCheckBox.Checked)
                                {
                                    cost += reportRows[index].AlternateRevenue / reportRows[index].Quantity * (quantity - countedQuantity);
                                }
                                else
                                {
                                    cost += reportRows[index].Revenue / reportRows[index].Quantity * (quantity - countedQuantity);
                                }
                                break;
                            }

                            if (countedQuantity >= quantity)
                            {
                                break;
                            }
                        }
                    }
                    break;
            }

            return cost;
        }

        /// <summary>
        /// The form sets KeyPreview, so these Ctrl shortcuts reach it even while a child control
        /// has focus. Ctrl+X and Ctrl+T call the export handlers directly and get the same
        /// empty-report checks as the buttons.
        /// </summary>
        private void ProfitReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                BuildReport();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                webBrowser.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                webBrowser.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                excelButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                pdfButton_Click(sender, e);
            }
        }
        /// <summary>
        /// Shows or hides the filter and inventory strips together and swaps the arrow icon to
        /// match, so the inventory strip follows the filter strip's state.
        /// </summary>
        private void toggleFiltersButton_Click(object sender, EventArgs e)
        {
            if (filterToolStrip.Visible)
            {
                filterToolStrip.Visible = inventoryToolStrip.Visible = false;
                toggleFiltersButton.Image = TelnoVik.Properties.Resources.down_1_16;
            }
            else
            {
                filterToolStrip.Visible = inventoryToolStrip.Visible = true;
                toggleFiltersButton.Image = TelnoVik.Properties.Resources.up_1_16;
            }
        }
        #endregion
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private ToolStripButton pageSetupButton;
        private ToolStripButton printPreviewButton;
        private ToolStripButton printButton;
        private WebBrowser webBrowser;
        private ToolStrip mainToolStrip;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton reportButton;
        private ToolStripComboBox paperSizeComboBox;
        private ToolStripButton excelButton;
        private SaveFileDialog saveFileDialog;
        private ToolStrip filterToolStrip;
        private ToolStripLabel fromLabel;
        private ToolStripLabel toLabel;
        private ToolStripButton pdfButton;
        private ToolStripLabel periodLabel;
        private ToolStripComboBox periodComboBox;
        private ToolStripEasyDateTime fromDatePicker;
        private ToolStripEasyDateTime toDatePicker;
        private ToolStripCheckBox includeExtraCheckBox;
        private ToolStripLabel separatorLabel1;
        private ToolStrip inventoryToolStrip;
        private ToolStripLabel algorithmLabel;
        private ToolStripComboBox algorithmComboBox;
        private ToolStripLabel separatorLabel2;
        private ToolStripCheckBox useAlternatePriceCheckBox;
        private ToolStripButton algorithmHelpButton;
        private ToolStripCheckBox includeInventoryCheckBox;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toggleFiltersButton;

        /// <summary>
        /// Disposes the designer's component container when one exists, then lets the base form
        /// dispose the rest.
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
        /// Creates three tool strips stacked at the top and a browser filling the rest. It wires
        /// click, load and key handlers and sets KeyPreview for the shortcuts. The alternate price
        /// box starts checked, and the extra and inventory boxes start unchecked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfitReportForm));
            this.pageSetupButton = new ToolStripButton();
            this.printPreviewButton = new ToolStripButton();
            this.printButton = new ToolStripButton();
            this.webBrowser = new WebBrowser();
            this.mainToolStrip = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.paperSizeComboBox = new ToolStripComboBox();
            this.reportButton = new ToolStripButton();
            this.excelButton = new ToolStripButton();
            this.pdfButton = new ToolStripButton();
            this.saveFileDialog = new SaveFileDialog();
            this.filterToolStrip = new ToolStrip();
            this.fromLabel = new ToolStripLabel();
            this.fromDatePicker = new ToolStripEasyDateTime();
            this.toLabel = new ToolStripLabel();
            this.toDatePicker = new ToolStripEasyDateTime();
            this.periodLabel = new ToolStripLabel();
            this.periodComboBox = new ToolStripComboBox();
            this.separatorLabel1 = new ToolStripLabel();
            this.includeExtraCheckBox = new ToolStripCheckBox();
            this.inventoryToolStrip = new ToolStrip();
            this.includeInventoryCheckBox = new ToolStripCheckBox();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.algorithmLabel = new ToolStripLabel();
            this.algorithmComboBox = new ToolStripComboBox();
            this.separatorLabel2 = new ToolStripLabel();
            this.useAlternatePriceCheckBox = new ToolStripCheckBox();
            this.algorithmHelpButton = new ToolStripButton();
            this.toggleFiltersButton = new ToolStripButton();
            this.mainToolStrip.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.inventoryToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pageSetupButton
            // 
            this.pageSetupButton.Image = TelnoVik.Properties.Resources.PrintSetup_16;
            this.pageSetupButton.ImageTransparentColor = Color.Magenta;
            this.pageSetupButton.Name = StringTable.StringTable.GetString2(890639164 >> 2 ^ 223217115);
            this.pageSetupButton.Size = new Size(101, 22);
            this.pageSetupButton.Text = StringTable.StringTable.GetString2(-1500320458 ^ -1499580550);
            this.pageSetupButton.Click += new EventHandler(this.pageSetupButton_Click);
            // 
            // printPreviewButton
            // 
            this.printPreviewButton.Image = TelnoVik.Properties.Resources.PrintPreview_16;
            this.printPreviewButton.ImageTransparentColor = Color.Magenta;
            this.printPreviewButton.Name = StringTable.StringTable.GetString2(508958356 << 6 ^ -1785846728);
            this.printPreviewButton.Size = new Size(87, 22);
            this.printPreviewButton.Text = StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601719113);
            this.printPreviewButton.ToolTipText = StringTable.StringTable.GetString2(-426321768 ^ -426114372);
            this.printPreviewButton.Click += new EventHandler(this.printPreviewButton_Click);
            // 
            // printButton
            // 
            this.printButton.Image = TelnoVik.Properties.Resources.Print_16;
            this.printButton.ImageTransparentColor = Color.Magenta;
            this.printButton.Name = StringTable.StringTable.GetString2(-1105059125 ^ -1104217303);
            this.printButton.Size = new Size(49, 22);
            this.printButton.Text = StringTable.StringTable.GetString2(-399707475 << 1 ^ -799714328);
            this.printButton.ToolTipText = StringTable.StringTable.GetString2(-426321768 ^ -426086876);
            this.printButton.Click += new EventHandler(this.printButton_Click);
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.Location = new Point(0, 75);
            this.webBrowser.MinimumSize = new Size(20, 20);
            this.webBrowser.Name = StringTable.StringTable.GetString2(172830038 ^ 172821402);
            this.webBrowser.Size = new Size(818, 325);
            this.webBrowser.TabIndex = 8;
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Font = new Font(StringTable.StringTable.GetString2(172830038 ^ 172830416), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mainToolStrip.Items.AddRange(new ToolStripItem[] {
            this.printButton,
            this.printPreviewButton,
            this.pageSetupButton,
            this.toolStripSeparator1,
            this.paperSizeComboBox,
            this.reportButton,
            this.excelButton,
            this.pdfButton,
            this.toggleFiltersButton});
            this.mainToolStrip.Location = new Point(0, 0);
            this.mainToolStrip.Name = StringTable.StringTable.GetString2(-970542865 ^ -970587909);
            this.mainToolStrip.Size = new Size(818, 25);
            this.mainToolStrip.TabIndex = 7;
            this.mainToolStrip.Text = StringTable.StringTable.GetString2(53269270 ^ 53240578);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = StringTable.StringTable.GetString2(-1239388477 ^ -1238610633);
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // paperSizeComboBox
            // 
            this.paperSizeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.paperSizeComboBox.FlatStyle = FlatStyle.Standard;
            this.paperSizeComboBox.Font = new Font(StringTable.StringTable.GetString2(890639164 >> 2 ^ 222660425), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.paperSizeComboBox.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(1076887155 ^ 1076877893),
            StringTable.StringTable.GetString2(1485183426 ^ 1485193020)});
            this.paperSizeComboBox.Name = StringTable.StringTable.GetString2(-702945589 ^ -703251293);
            this.paperSizeComboBox.Size = new Size(75, 25);
            // 
            // reportButton
            // 
            this.reportButton.Image = TelnoVik.Properties.Resources.Report_16;
            this.reportButton.ImageTransparentColor = Color.Magenta;
            this.reportButton.Name = StringTable.StringTable.GetString2(-395201980 << 6 ^ 476516848);
            this.reportButton.Size = new Size(60, 22);
            this.reportButton.Text = StringTable.StringTable.GetString2(~388814184 ^ -388034499);
            this.reportButton.ToolTipText = StringTable.StringTable.GetString2(1358075176 ^ 1358788370);
            this.reportButton.Click += new EventHandler(this.reportButton_Click);
            // 
            // excelButton
            // 
            this.excelButton.Image = TelnoVik.Properties.Resources.Excel_16;
            this.excelButton.ImageTransparentColor = Color.Magenta;
            this.excelButton.Name = StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485177451);
            this.excelButton.Size = new Size(102, 22);
            this.excelButton.Text = StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445342896);
            this.excelButton.ToolTipText = StringTable.StringTable.GetString2(-357058059 ^ -357016691);
            this.excelButton.Click += new EventHandler(this.excelButton_Click);
            // 
            // pdfButton
            // 
            this.pdfButton.Image = TelnoVik.Properties.Resources.Pdf_16;
            this.pdfButton.ImageTransparentColor = Color.Magenta;
            this.pdfButton.Name = StringTable.StringTable.GetString2(1076887155 ^ 1076133349);
            this.pdfButton.Size = new Size(92, 22);
            this.pdfButton.Text = StringTable.StringTable.GetString2(2104703635 ^ 2105532419);
            this.pdfButton.ToolTipText = StringTable.StringTable.GetString2(1984767224 ^ 1984036436);
            this.pdfButton.Click += new EventHandler(this.pdfButton_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = StringTable.StringTable.GetString2(-1263446301 ^ -1262580777);
            this.saveFileDialog.Filter = StringTable.StringTable.GetString2(650809123 >> 3 ^ 81381532);
            // 
            // filterToolStrip
            // 
            this.filterToolStrip.Font = new Font(StringTable.StringTable.GetString2(-2060120776 ^ -2060120386), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.filterToolStrip.Items.AddRange(new ToolStripItem[] {
            this.fromLabel,
            this.fromDatePicker,
            this.toLabel,
            this.toDatePicker,
            this.periodLabel,
            this.periodComboBox,
            this.separatorLabel1,
            this.includeExtraCheckBox});
            this.filterToolStrip.Location = new Point(0, 25);
            this.filterToolStrip.Name = StringTable.StringTable.GetString2(102677060 >> 1 ^ 51376064);
            this.filterToolStrip.Size = new Size(818, 25);
            this.filterToolStrip.TabIndex = 9;
            this.filterToolStrip.Text = StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179515651);
            // 
            // fromLabel
            // 
            this.fromLabel.Name = StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1178689693);
            this.fromLabel.Size = new Size(44, 22);
            this.fromLabel.Text = StringTable.StringTable.GetString2(-1283141262 ^ -1282872438);
            // 
            // fromDatePicker
            // 
            this.fromDatePicker.BackColor = SystemColors.Window;
            this.fromDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            this.fromDatePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.fromDatePicker.Font = new Font(StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044708431), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fromDatePicker.ForeColor = SystemColors.WindowText;
            this.fromDatePicker.Name = StringTable.StringTable.GetString2(523185688 ^ 522400210);
            this.fromDatePicker.RightToLeft = RightToLeft.No;
            this.fromDatePicker.Size = new Size(100, 22);
            this.fromDatePicker.UsePersianFormat = true;
            // 
            // toLabel
            // 
            this.toLabel.Name = StringTable.StringTable.GetString2(-970542865 ^ -970281145);
            this.toLabel.Size = new Size(44, 22);
            this.toLabel.Text = StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1612991058);
            // 
            // toDatePicker
            // 
            this.toDatePicker.BackColor = SystemColors.Window;
            this.toDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            this.toDatePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.toDatePicker.Font = new Font(StringTable.StringTable.GetString2(~1362406075 ^ -1362405694), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toDatePicker.ForeColor = SystemColors.WindowText;
            this.toDatePicker.Name = StringTable.StringTable.GetString2(206248768 ^ 205992624);
            this.toDatePicker.RightToLeft = RightToLeft.No;
            this.toDatePicker.Size = new Size(100, 22);
            this.toDatePicker.UsePersianFormat = true;
            // 
            // periodLabel
            // 
            this.periodLabel.Name = StringTable.StringTable.GetString2(-702945589 ^ -703210001);
            this.periodLabel.Size = new Size(61, 22);
            this.periodLabel.Text = StringTable.StringTable.GetString2(~797863334 ^ -797067171);
            // 
            // periodComboBox
            // 
            this.periodComboBox.AutoSize = false;
            this.periodComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.periodComboBox.FlatStyle = FlatStyle.Standard;
            this.periodComboBox.Font = new Font(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355717600), 9F);
            this.periodComboBox.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(-1900315197 ^ -1900587043),
            StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111437678),
            StringTable.StringTable.GetString2(-1073899485 ^ -1074679199),
            StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17736466),
            StringTable.StringTable.GetString2(1076887155 ^ 1076089887),
            StringTable.StringTable.GetString2(-699391404 ^ -698611500),
            StringTable.StringTable.GetString2(594645269 >> 2 ^ 147869393),
            StringTable.StringTable.GetString2(-1843518062 ^ -1844310214)});
            this.periodComboBox.Name = StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201451541);
            this.periodComboBox.Size = new Size(80, 22);
            this.periodComboBox.SelectedIndexChanged += new EventHandler(this.periodComboBox_SelectedIndexChanged);
            // 
            // separatorLabel1
            // 
            this.separatorLabel1.Name = StringTable.StringTable.GetString2(1614549262 ^ 1613772636);
            this.separatorLabel1.Size = new Size(11, 22);
            this.separatorLabel1.Text = StringTable.StringTable.GetString2(341681863 ^ 341675685);
            // 
            // includeExtraCheckBox
            // 
            this.includeExtraCheckBox.BackColor = Color.Transparent;
            this.includeExtraCheckBox.Checked = false;
            this.includeExtraCheckBox.CheckState = CheckState.Unchecked;
            this.includeExtraCheckBox.Font = new Font(StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445580652), 9F);
            this.includeExtraCheckBox.Name = StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1634613049);
            this.includeExtraCheckBox.Size = new Size(161, 22);
            this.includeExtraCheckBox.Text = StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1810414087);
            // 
            // inventoryToolStrip
            // 
            this.inventoryToolStrip.Font = new Font(StringTable.StringTable.GetString2(1076887155 ^ 1076887029), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.inventoryToolStrip.Items.AddRange(new ToolStripItem[] {
            this.includeInventoryCheckBox,
            this.toolStripSeparator2,
            this.algorithmLabel,
            this.algorithmComboBox,
            this.separatorLabel2,
            this.useAlternatePriceCheckBox,
            this.algorithmHelpButton});
            this.inventoryToolStrip.Location = new Point(0, 50);
            this.inventoryToolStrip.Name = StringTable.StringTable.GetString2(~830851839 ^ -831577196);
            this.inventoryToolStrip.Size = new Size(818, 25);
            this.inventoryToolStrip.TabIndex = 15;
            this.inventoryToolStrip.Text = StringTable.StringTable.GetString2(-1617412706 ^ -1617684358);
            // 
            // includeInventoryCheckBox
            // 
            this.includeInventoryCheckBox.BackColor = Color.Transparent;
            this.includeInventoryCheckBox.Checked = false;
            this.includeInventoryCheckBox.CheckState = CheckState.Unchecked;
            this.includeInventoryCheckBox.Font = new Font(StringTable.StringTable.GetString2(-1747812338 ^ -1747811448), 9F);
            this.includeInventoryCheckBox.Name = StringTable.StringTable.GetString2(-844885141 ^ -844036695);
            this.includeInventoryCheckBox.Size = new Size(128, 22);
            this.includeInventoryCheckBox.Text = StringTable.StringTable.GetString2(7287340 ^ 8004854);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = StringTable.StringTable.GetString2(121189729 ^ 120919827);
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // algorithmLabel
            // 
            this.algorithmLabel.Name = StringTable.StringTable.GetString2(-2104748461 ^ -2105538177);
            this.algorithmLabel.Size = new Size(92, 22);
            this.algorithmLabel.Text = StringTable.StringTable.GetString2(-702945589 ^ -704109167);
            // 
            // algorithmComboBox
            // 
            this.algorithmComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.algorithmComboBox.FlatStyle = FlatStyle.Standard;
            this.algorithmComboBox.Font = new Font(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476877446), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.algorithmComboBox.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1810399253),
            StringTable.StringTable.GetString2(1051817594 << 4 ^ -351886326),
            StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -570520813),
            StringTable.StringTable.GetString2(1893170179 ^ 1892071431),
            StringTable.StringTable.GetString2(-2104748461 ^ -2103586191)});
            this.algorithmComboBox.Name = StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1722688576);
            this.algorithmComboBox.Size = new Size(150, 25);
            // 
            // separatorLabel2
            // 
            this.separatorLabel2.Name = StringTable.StringTable.GetString2(1208235251 ^ 1208735467);
            this.separatorLabel2.Size = new Size(11, 22);
            this.separatorLabel2.Text = StringTable.StringTable.GetString2(-1263446301 ^ -1263436159);
            // 
            // useAlternatePriceCheckBox
            // 
            this.useAlternatePriceCheckBox.BackColor = Color.Transparent;
            this.useAlternatePriceCheckBox.Checked = true;
            this.useAlternatePriceCheckBox.CheckState = CheckState.Checked;
            this.useAlternatePriceCheckBox.Font = new Font(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684684128), 9F);
            this.useAlternatePriceCheckBox.Name = StringTable.StringTable.GetString2(-699391404 ^ -700324344);
            this.useAlternatePriceCheckBox.Size = new Size(83, 22);
            this.useAlternatePriceCheckBox.Text = StringTable.StringTable.GetString2(1496851848 ^ 1495917054);
            // 
            // algorithmHelpButton
            // 
            this.algorithmHelpButton.Alignment = ToolStripItemAlignment.Right;
            this.algorithmHelpButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.algorithmHelpButton.Image = TelnoVik.Properties.Resources.info_16;
            this.algorithmHelpButton.ImageTransparentColor = Color.Magenta;
            this.algorithmHelpButton.Name = StringTable.StringTable.GetString2(~2135269751 ^ -2135539350);
            this.algorithmHelpButton.Size = new Size(23, 22);
            this.algorithmHelpButton.Text = StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1722688752);
            this.algorithmHelpButton.Click += new EventHandler(this.algorithmHelpButton_Click);
            // 
            // toggleFiltersButton
            // 
            this.toggleFiltersButton.Alignment = ToolStripItemAlignment.Right;
            this.toggleFiltersButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toggleFiltersButton.Image = TelnoVik.Properties.Resources.up_1_16;
            this.toggleFiltersButton.ImageScaling = ToolStripItemImageScaling.None;
            this.toggleFiltersButton.ImageTransparentColor = Color.Magenta;
            this.toggleFiltersButton.Name = StringTable.StringTable.GetString2(890639164 >> 2 ^ 223231651);
            this.toggleFiltersButton.Size = new Size(23, 22);
            this.toggleFiltersButton.Click += new EventHandler(this.toggleFiltersButton_Click);
            // 
            // ProfitReportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(818, 400);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.inventoryToolStrip);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Icon = ((Icon)(resources.GetObject(StringTable.StringTable.GetString2(~-642583602 ^ 642625185))));
            this.KeyPreview = true;
            this.Name = StringTable.StringTable.GetString2(-1617412706 ^ -1617249948);
            this.Text = StringTable.StringTable.GetString2(2104703635 ^ 2105204077);
            this.Load += new EventHandler(this.ProfitReportForm_Load);
            this.KeyDown += new KeyEventHandler(this.ProfitReportForm_KeyDown);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.inventoryToolStrip.ResumeLayout(false);
            this.inventoryToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// One row of the first query in ProductPriceSum. CalculateCost reads GroupId, Quantity,
        /// Revenue and AlternateRevenue; Date, Cost and Profit are filled but not read here.
        /// </summary>
        private struct ReportRow
        {
            /// <summary>
            /// Matched against the group id read from each inventory row to pick the rows that
            /// value that product.
            /// </summary>
            public int GroupId;
            public DateTime Date;
            /// <summary>
            /// The per-unit amount in CalculateCost's partial-row step is Revenue or
            /// AlternateRevenue divided by this quantity.
            /// </summary>
            public double Quantity;
            public double Profit;
            public double Cost;
            public double Revenue;
            public double AlternateRevenue;
        }
    }
}
