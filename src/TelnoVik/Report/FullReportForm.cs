/*
 * Builds a summary report of totals read from the main OleDb database and shows it as an HTML
 * table in an embedded browser, where it can be printed, previewed or exported to Excel or PDF. On
 * load the form fills the personnel combo box, and each personnel change reloads the second lookup
 * combo box. Those two selections and the two date pickers feed BuildReport. BuildReport picks
 * which single-value queries to run from SoftwareSetup.SelectedSoftware, then fills
 * excelSheetNames and culumnsAndValues, which both the HTML table and the Excel export read. Every
 * database step opens the shared DatabaseHelper.MainConnection through Utils.OpenConnection and
 * closes it when it is done.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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

namespace TelnoVik.Report
{
    /// <summary>
    /// Holds the filter controls, the browser that displays the result, and the two lists that
    /// BuildReport fills for both display and export.
    /// </summary>
    public class FullReportForm : LocalForm
    {
        /// <summary>
        /// Header texts for the report table, three entries per build; BuildReport assigns a new
        /// list on each call and the Excel export reads it afterwards.
        /// </summary>
        List<string> excelSheetNames;
        /// <summary>
        /// Report rows, each a three-element array of the row number (starting at 1), a label text
        /// and the formatted total; replaced on every BuildReport call and read by the Excel
        /// export.
        /// </summary>
        List<string[]> culumnsAndValues;
        private IContainer components;
        private ToolStripButton toolStripButtonPageSetup;
        private ToolStripButton toolStripButtonPrintPreview;
        private ToolStripButton toolStripButtonPrint;
        private WebBrowser webBrowser1;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButtonReport;
        private ToolStripComboBox comboBoxReportType;
        private ToolStripButton toolStripButtonExcel;
        private SaveFileDialog saveFileDialog1;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripLabel toolStripLabel3;
        private EasyCompletionToolStripComboBox comboBoxFactors;
        private ToolStripButton toolStripButtonPdf;
        private ToolStripLabel toolStripLabel4;
        private ToolStripComboBox comboBoxDateSelect;
        private ToolStripEasyDateTime toolStripEasyDateTimePointDate;
        private ToolStripEasyDateTime toolStripEasyDateTimeStartDate;
        private ToolStripLabel toolStripLabelStartDate;
        private EasyCompletionToolStripComboBox comboBoxPersonels;
        private ToolStripButton toolStripButtonMore;
        List<LookupItem> listF = new List<LookupItem>();

        /// <summary>
        /// The controls are created first so that SetFormFont has the whole control tree to apply
        /// the form font to.
        /// </summary>
        public FullReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
        }

        /// <summary>
        /// Sets the default report type and date range, then loads the personnel list; its final
        /// selection change also triggers the first fill of comboBoxFactors.
        /// </summary>
        private void FullReportForm_Load(object sender, EventArgs e)
        {
            // Setting index 0 raises comboBoxDateSelect_SelectedIndexChanged, but that handler
            // only acts above 0, so the picker values set below are kept.
            comboBoxDateSelect.SelectedIndex = 0;
            // PaperSize 1 selects report type 1 and PaperSize 2 selects type 0; any other value
            // leaves the combo at -1, which BuildReport treats like type 0 because it only checks
            // for index 1.
            if (Utils.DisplayData.PaperSize == 1)
            {
                comboBoxReportType.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                comboBoxReportType.SelectedIndex = 0;
            }
            // The default range is one month back to today; DateTime.AddMonths clamps the day, so
            // 31 March gives the last day of February.
            toolStripEasyDateTimeStartDate.Value = DateTime.Today.AddMonths(-1);
            toolStripEasyDateTimePointDate.Value = DateTime.Today;
            // DateLanguage 1 turns off the Persian format that InitializeComponent enables on both
            // pickers.
            if (Utils.DisplayData.DateLanguage == 1)
            {
                toolStripEasyDateTimeStartDate.UsePersianFormat = false;
                toolStripEasyDateTimePointDate.UsePersianFormat = false;
            }
            // Index 0 is a plain text entry rather than a LookupItem, which is why every handler
            // checks SelectedIndex > 0 before casting the selected item.
            comboBoxPersonels.Items.Add(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275140419));
            Utils.OpenConnection();
            // Each row becomes one LookupItem with an Id and a display Name taken from two result
            // columns.
            OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(1984767224 ^ 1984086464), DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                LookupItem item;
                item = default(LookupItem);
                // The unboxing cast needs the column to arrive as a 32-bit integer; any other type
                // throws InvalidCastException here.
                item.Id = (int)reader[StringTable.StringTable.GetString2(-715086434 ^ -715099912)];
                item.Name = reader[StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493706291)].ToString();
                comboBoxPersonels.Items.Add(item);
            }
            // The reader is closed before the connection so that the connection can be reopened by
            // the next Utils.OpenConnection call.
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            // Selecting index 0 raises comboBoxPersonels_SelectedIndexChanged with no personnel
            // filter, and that call performs the first load of comboBoxFactors.
            comboBoxPersonels.SelectedIndex = 0;
        }

        /// <summary>
        /// Prints whatever HTML BuildReport last placed in the browser; Ctrl+P in
        /// FullReportForm_KeyDown does the same.
        /// </summary>
        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintDialog();
        }

        /// <summary>
        /// Ctrl+Q in FullReportForm_KeyDown opens this same preview.
        /// </summary>
        private void toolStripButtonPrintPreview_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintPreviewDialog();
        }

        private void toolStripButtonPageSetup_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPageSetupDialog();
        }

        /// <summary>
        /// Same action as Ctrl+R in FullReportForm_KeyDown.
        /// </summary>
        private void toolStripButtonReport_Click(object sender, EventArgs e)
        {
            BuildReport();
        }

        /// <summary>
        /// Runs the query groups selected by the current software setting, using the chosen
        /// personnel, the second lookup and the date range, and collects one total per query. It
        /// then lays the totals out as numbered rows under three headers, renders them to HTML in
        /// the browser, and leaves the lists in the fields for the Excel export.
        /// </summary>
        private void BuildReport()
        {
            // Fresh lists mean a new build replaces the previous rows instead of adding to them.
            excelSheetNames = new List<string>();
            culumnsAndValues = new List<string[]>();
            // Either date may be null; a null date is left out of the title and is passed as null
            // to Utils.GetDateCmd.
            DateTime? startDate = toolStripEasyDateTimeStartDate.Value;
            DateTime? pointDate = toolStripEasyDateTimePointDate.Value;
            string personelsFilter = "";
            string personelsPath = "";
            // With the placeholder at index 0 both filter strings stay empty, so the queries run
            // over all personnel; otherwise the filter is a prefix text, the item's Id and a
            // suffix text appended into each query.
            if (comboBoxPersonels.SelectedIndex > 0)
            {
                // If the cast throws, the exception is swallowed and both strings stay empty, so
                // the report runs unfiltered rather than failing.
                try
                {
                    LookupItem selectedItem = (LookupItem)comboBoxPersonels.SelectedItem;
                    personelsFilter = StringTable.StringTable.GetString2(~-642583602 ^ 641941859) + selectedItem.Id.ToString() + StringTable.StringTable.GetString2(-426321768 ^ -426294656);
                    personelsPath = StringTable.StringTable.GetString2(443561907 ^ 444488019) + selectedItem.Name;
                }
                catch
                {
                }
            }
            string factorsFilter = "";
            string factorsPath = "";
            // Same pattern for the second lookup; its filter is appended after the personnel
            // filter in every filtered query.
            if (comboBoxFactors.SelectedIndex > 0)
            {
                try
                {
                    LookupItem selectedItem = (LookupItem)comboBoxFactors.SelectedItem;
                    factorsFilter = StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515778208) + selectedItem.Id.ToString() + StringTable.StringTable.GetString2(-1239388477 ^ -1239288613);
                    factorsPath = StringTable.StringTable.GetString2(-(-1235189090) ^ 1234244172) + selectedItem.Name;
                }
                catch
                {
                }
            }
            // The report title is a fixed prefix followed by the selected names, then each
            // non-null date localized and written in Persian digits.
            string selectedFactorPath = StringTable.StringTable.GetString2(~1449846254 ^ -1450801007) + personelsPath + factorsPath;
            if (startDate != null)
            {
                selectedFactorPath += StringTable.StringTable.GetString2(-(-1235189090) ^ 1234212992) + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(startDate.Value));
            }
            if (pointDate != null)
            {
                selectedFactorPath += StringTable.StringTable.GetString2(973781915 ^ 973394951) + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(pointDate.Value));
            }
            // Report type index 1 passes false to BuildTableWithFooter; index 0 or an unset combo
            // passes true.
            bool reportHaveColumn = true;
            if (comboBoxReportType.SelectedIndex == 1)
            {
                reportHaveColumn = false;
            }
            // Every total starts at 0 and keeps that value when its group is not run for the
            // current software or when its query returns an empty value.
            double factorSum1 = 0;
            double factorSum2 = 0;
            double factorSum3 = 0;
            double factorSum4 = 0;
            double financeSum1 = 0;
            double financeSum2 = 0;
            double financeSum3 = 0;
            double financeSum4 = 0;
            double financeTotal1 = 0;
            double financeTotal2 = 0;
            double financeSum5 = 0;
            double financeSum6 = 0;
            double loanSum1 = 0;
            double loanSum2 = 0;
            double loanSum3 = 0;
            double asSum1 = 0;
            double asSum2 = 0;
            double accountingSum1 = 0;
            double accountingSum2 = 0;
            // One connection is opened for all the queries below and closed only after the last
            // group.
            Utils.OpenConnection();
            OleDbDataReader r1;
            // Accounting, AccountingPlus and AS also appear in the later group conditions, so for
            // AS every group runs, and the rows further down follow the same grouping.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Factor || SoftwareSetup.SelectedSoftware == Constants.Softwares.Asset || SoftwareSetup.SelectedSoftware == Constants.Softwares.Taxpayer || SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                // Every query here follows one pattern: the query text is a prefix plus the two
                // filters plus a suffix, Utils.GetDateCmd also receives a second text and both
                // dates, and only the first row is read. An empty column value (DBNull converts to
                // "") keeps the total at 0; anything else goes through double.Parse, which uses
                // the current culture.
                r1 = Utils.GetDateCmd(StringTable.StringTable.GetString2(1297863508 ^ 1296581070) + personelsFilter + factorsFilter + StringTable.StringTable.GetString2(53269270 ^ 54476944), StringTable.StringTable.GetString2(872718484 ^ 872956836), startDate, pointDate).ExecuteReader();
                r1.Read();
                if (r1[StringTable.StringTable.GetString2(1716354657 ^ 1716482211)].ToString() != "")
                {
                    factorSum1 = double.Parse(r1[StringTable.StringTable.GetString2(523185688 ^ 523051226)].ToString());
                }
                // Each reader is closed before the next command runs on the same shared
                // connection.
                r1.Close();
                r1 = Utils.GetDateCmd(StringTable.StringTable.GetString2(-(-1163050068) ^ 1161899994) + personelsFilter + factorsFilter + StringTable.StringTable.GetString2(-(-228108386) ^ 227228644), StringTable.StringTable.GetString2(1490324054 + -1726259448 ^ -236803162), startDate, pointDate).ExecuteReader();
                r1.Read();
                if (r1[StringTable.StringTable.GetString2(-1960410022 + 1388889195 ^ -571652601)].ToString() != "")
                {
                    factorSum2 = double.Parse(r1[StringTable.StringTable.GetString2(341681863 ^ 341813253)].ToString());
                }
                r1.Close();
                r1 = Utils.GetDateCmd(StringTable.StringTable.GetString2(1473887095 ^ 1472868343) + personelsFilter + factorsFilter + StringTable.StringTable.GetString2(-(-1577060571) ^ 1578343849), StringTable.StringTable.GetString2(-484252410 ^ -484378770), startDate, pointDate).ExecuteReader();
                r1.Read();
                if (r1[StringTable.StringTable.GetString2(1320919480 ^ 1320791930)].ToString() != "")
                {
                    factorSum3 = double.Parse(r1[StringTable.StringTable.GetString2(1257761383 ^ 1257628837)].ToString());
                }
                r1.Close();
                r1 = Utils.GetDateCmd(StringTable.StringTable.GetString2(1614549262 ^ 1613726892) + personelsFilter + factorsFilter + StringTable.StringTable.GetString2(1451830473 << 6 ^ -1571249722), StringTable.StringTable.GetString2(-395201980 << 6 ^ 476167444), startDate, pointDate).ExecuteReader();
                r1.Read();
                if (r1[StringTable.StringTable.GetString2(-1006833710 ^ -1006706416)].ToString() != "")
                {
                    factorSum4 = double.Parse(r1[StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445708328)].ToString());
                }
                r1.Close();
            }
            // Finance totals; the last two queries in this group run only when no filter is set.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance || SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan || SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                r1 = Utils.GetDateCmd(StringTable.StringTable.GetString2(508958356 << 6 ^ -1785318496) + personelsFilter + factorsFilter + StringTable.StringTable.GetString2(-1707147642 ^ -1708299008), StringTable.StringTable.GetString2(-1239388477 ^ -1238107799), startDate, pointDate).ExecuteReader();
                r1.Read();
                if (r1[StringTable.StringTable.GetString2(890639164 >> 2 ^ 222792205)].ToString() != "")
                {
                    financeSum1 = double.Parse(r1[StringTable.StringTable.GetString2(1542543350 << 1 ^ -1210015442)].ToString());
                }
                r1.Close();
                r1 = Utils.GetDateCmd(StringTable.StringTable.GetString2(-1900315197 ^ -1901532667) + personelsFilter + factorsFilter + StringTable.StringTable.GetString2(1451830473 << 6 ^ -1571249722), StringTable.StringTable.GetString2(121189729 ^ 120237477), startDate, pointDate).ExecuteReader();
                r1.Read();
                if (r1[StringTable.StringTable.GetString2(1297863508 ^ 1297735062)].ToString() != "")
                {
                    financeSum2 = double.Parse(r1[StringTable.StringTable.GetString2(-(-1163050068) ^ 1162916502)].ToString());
                }
                r1.Close();
                r1 = Utils.GetDateCmd(StringTable.StringTable.GetString2(~2135269751 ^ -2136357292) + personelsFilter + factorsFilter + StringTable.StringTable.GetString2(1893170179 ^ 1891954565), StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337528540), startDate, pointDate).ExecuteReader();
                r1.Read();
                if (r1[StringTable.StringTable.GetString2(1751747483 ^ 1751876953)].ToString() != "")
                {
                    financeSum3 = double.Parse(r1[StringTable.StringTable.GetString2(-1263446301 ^ -1263314911)].ToString());
                }
                r1.Close();
                r1 = Utils.GetDateCmd(StringTable.StringTable.GetString2(571327481 + -1657432764 ^ -1085226787) + personelsFilter + factorsFilter + StringTable.StringTable.GetString2(-484252410 ^ -483297664), StringTable.StringTable.GetString2(1314539880 ^ 1313958220), startDate, pointDate).ExecuteReader();
                r1.Read();
                if (r1[StringTable.StringTable.GetString2(120645507 >> 3 ^ 14946866)].ToString() != "")
                {
                    financeSum4 = double.Parse(r1[StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275645115)].ToString());
                }
                r1.Close();
                r1 = Utils.GetDateCmd(StringTable.StringTable.GetString2(-381207570 - -1736924280 ^ 1356661418) + personelsFilter + factorsFilter + StringTable.StringTable.GetString2(-58935414 ^ -59825140), StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -579771249), startDate, pointDate).ExecuteReader();
                r1.Read();
                if (r1[StringTable.StringTable.GetString2(1485183426 ^ 1485051648)].ToString() != "")
                {
                    financeSum5 = double.Parse(r1[StringTable.StringTable.GetString2(1358075176 ^ 1357945834)].ToString());
                }
                r1.Close();
                r1 = Utils.GetDateCmd(StringTable.StringTable.GetString2(-699391404 ^ -700204666) + personelsFilter + factorsFilter + StringTable.StringTable.GetString2(1757446115 ^ 1758719077), StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -579771417), startDate, pointDate).ExecuteReader();
                r1.Read();
                if (r1[StringTable.StringTable.GetString2(-426321768 ^ -426453414)].ToString() != "")
                {
                    financeSum6 = double.Parse(r1[StringTable.StringTable.GetString2(1087424773 + -1729382709 ^ -641830638)].ToString());
                }
                r1.Close();
                // These two totals come from queries that take no filter text, so they are read,
                // and later shown, only when both the personnel and lookup selections are at the
                // placeholder.
                if (factorsFilter == "" && personelsFilter == "")
                {
                    r1 = Utils.GetDateCmd(StringTable.StringTable.GetString2(-837138938 - 974358897 ^ -1810554779), StringTable.StringTable.GetString2(-381207570 - -1736924280 ^ 1356812354), startDate, pointDate).ExecuteReader();
                    r1.Read();
                    if (r1[StringTable.StringTable.GetString2(1496851848 ^ 1496984394)].ToString() != "")
                    {
                        financeTotal1 = double.Parse(r1[StringTable.StringTable.GetString2(1893170179 ^ 1893036737)].ToString());
                    }
                    r1.Close();
                    r1 = Utils.GetDateCmd(StringTable.StringTable.GetString2(-702945589 ^ -703956055), StringTable.StringTable.GetString2(1145022130 ^ 1143749486), startDate, pointDate).ExecuteReader();
                    r1.Read();
                    if (r1[StringTable.StringTable.GetString2(1542543350 << 1 ^ -1210015442)].ToString() != "")
                    {
                        financeTotal2 = double.Parse(r1[StringTable.StringTable.GetString2(-(101133407) ^ -100999837)].ToString());
                    }
                    r1.Close();
                }
            }
            // Loan group, run only for Loan and AS; all three of its totals are read here.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                r1 = Utils.GetDateCmd(StringTable.StringTable.GetString2(1257761383 ^ 1256486803) + personelsFilter + factorsFilter + StringTable.StringTable.GetString2(1893170179 ^ 1891954565), StringTable.StringTable.GetString2(-(-817955613) ^ 818960209), startDate, pointDate).ExecuteReader();
                r1.Read();
                if (r1[StringTable.StringTable.GetString2(1984767224 ^ 1984899642)].ToString() != "")
                {
                    loanSum1 = double.Parse(r1[StringTable.StringTable.GetString2(1663592410 ^ 1663723800)].ToString());
                }
                r1.Close();
                r1 = Utils.GetDateCmd(StringTable.StringTable.GetString2(1409158987 ^ 1408077981) + personelsFilter + factorsFilter + StringTable.StringTable.GetString2(~388814184 ^ -390022895), StringTable.StringTable.GetString2(960977845 ^ 961942413), startDate, pointDate).ExecuteReader();
                r1.Read();
                if (r1[StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240771330)].ToString() != "")
                {
                    loanSum2 = double.Parse(r1[StringTable.StringTable.GetString2(-1707147642 ^ -1707282364)].ToString());
                }
                r1.Close();
                r1 = Utils.GetDateCmd(StringTable.StringTable.GetString2(508958356 << 6 ^ -1785329910) + personelsFilter + factorsFilter + StringTable.StringTable.GetString2(1245393705 + 358627757 ^ 1602813776), StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1605116636), startDate, pointDate).ExecuteReader();
                r1.Read();
                if (r1[StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044578571)].ToString() != "")
                {
                    loanSum3 = double.Parse(r1[StringTable.StringTable.GetString2(~-642583602 ^ 642712307)].ToString());
                }
                r1.Close();
            }
            // Run only for the AS software.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                r1 = Utils.GetDateCmd(StringTable.StringTable.GetString2(690454965 << 6 ^ 1240713512) + personelsFilter + factorsFilter + StringTable.StringTable.GetString2(1087424773 + -1729382709 ^ -642782122), StringTable.StringTable.GetString2(1139403553 ^ 1140477505), startDate, pointDate).ExecuteReader();
                r1.Read();
                if (r1[StringTable.StringTable.GetString2(973781915 ^ 973649241)].ToString() != "")
                {
                    asSum1 = double.Parse(r1[StringTable.StringTable.GetString2(1409158987 ^ 1409024393)].ToString());
                }
                r1.Close();
                r1 = Utils.GetDateCmd(StringTable.StringTable.GetString2(-399707475 << 1 ^ -800440286) + personelsFilter + factorsFilter + StringTable.StringTable.GetString2(-1577891880 - -1941986335 ^ 362819697), StringTable.StringTable.GetString2(1916253098 ^ 1916381356), startDate, pointDate).ExecuteReader();
                r1.Read();
                if (r1[StringTable.StringTable.GetString2(~1478348767 ^ -1478476062)].ToString() != "")
                {
                    asSum2 = double.Parse(r1[StringTable.StringTable.GetString2(-(1438627681) ^ -1438497187)].ToString());
                }
                r1.Close();
            }
            // Run for Accounting, AccountingPlus and AS.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                r1 = Utils.GetDateCmd(StringTable.StringTable.GetString2(~-642583602 ^ 643738203) + personelsFilter + factorsFilter + StringTable.StringTable.GetString2(-1263446301 ^ -1264401051), StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1612937264), startDate, pointDate).ExecuteReader();
                r1.Read();
                if (r1[StringTable.StringTable.GetString2(-(2029386765) ^ -2029515471)].ToString() != "")
                {
                    accountingSum1 = double.Parse(r1[StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044578571)].ToString());
                }
                r1.Close();
                r1 = Utils.GetDateCmd(StringTable.StringTable.GetString2(-1513597700 + 357454206 ^ -1157299744) + personelsFilter + factorsFilter + StringTable.StringTable.GetString2(-157420375 ^ -158439633), StringTable.StringTable.GetString2(-1263446301 ^ -1262854253), startDate, pointDate).ExecuteReader();
                r1.Read();
                if (r1[StringTable.StringTable.GetString2(740378338 ^ 740509728)].ToString() != "")
                {
                    accountingSum2 = double.Parse(r1[StringTable.StringTable.GetString2(-295551850 ^ -295685548)].ToString());
                }
                r1.Close();
            }
            // Closes the shared connection after the last query group.
            DatabaseHelper.MainConnection.Close();
            // Three header texts; the third puts CurrencyLabel.Currency between two looked-up
            // strings.
            excelSheetNames.Add(StringTable.StringTable.GetString2(-1960410022 + 1388889195 ^ -571510631));
            excelSheetNames.Add(StringTable.StringTable.GetString2(-(-1577060571) ^ 1577260951));
            excelSheetNames.Add(StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445559244) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(-484252410 ^ -484257118));
            // rowNumbers is post-incremented, so row numbers stay consecutive across groups. For
            // example, Factor alone gives rows 1–4, Finance gives 1–8 unfiltered and 1–6 filtered,
            // and AS gives 1–19 unfiltered.
            int rowNumbers = 1;
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Factor || SoftwareSetup.SelectedSoftware == Constants.Softwares.Asset || SoftwareSetup.SelectedSoftware == Constants.Softwares.Taxpayer || SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                // Rows are listed in the order factorSum1, 3, 4, 2, which is not the order the
                // queries ran.
                culumnsAndValues.Add(new string[] { (rowNumbers++).ToString(), StringTable.StringTable.GetString2(-970542865 ^ -969598943), Utils.ToNumberString(factorSum1, true) });
                culumnsAndValues.Add(new string[] { (rowNumbers++).ToString(), StringTable.StringTable.GetString2(867080685 ^ 868036881), Utils.ToNumberString(factorSum3, true) });
                culumnsAndValues.Add(new string[] { (rowNumbers++).ToString(), StringTable.StringTable.GetString2(523185688 ^ 524060466), Utils.ToNumberString(factorSum4, true) });
                culumnsAndValues.Add(new string[] { (rowNumbers++).ToString(), StringTable.StringTable.GetString2(1087424773 + -1729382709 ^ -642787654), Utils.ToNumberString(factorSum2, true) });
            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance || SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan || SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                // Finance rows appear as sums 3 to 6, then the two unfiltered totals (second one
                // first), then sum 2 and sum 1.
                culumnsAndValues.Add(new string[] { (rowNumbers++).ToString(), StringTable.StringTable.GetString2(-1006833710 ^ -1007729032), Utils.ToNumberString(financeSum3, true) });
                culumnsAndValues.Add(new string[] { (rowNumbers++).ToString(), StringTable.StringTable.GetString2(-566376396 ^ -567385606), Utils.ToNumberString(financeSum4, true) });
                culumnsAndValues.Add(new string[] { (rowNumbers++).ToString(), StringTable.StringTable.GetString2(650809123 >> 3 ^ 80410646), Utils.ToNumberString(financeSum5, true) });
                culumnsAndValues.Add(new string[] { (rowNumbers++).ToString(), StringTable.StringTable.GetString2(1614549262 ^ 1613740824), Utils.ToNumberString(financeSum6, true) });
                if (factorsFilter == "" && personelsFilter == "")
                {
                    culumnsAndValues.Add(new string[] { (rowNumbers++).ToString(), StringTable.StringTable.GetString2(-426321768 ^ -427461982), Utils.ToNumberString(financeTotal2, true) });
                    culumnsAndValues.Add(new string[] { (rowNumbers++).ToString(), StringTable.StringTable.GetString2(-58935414 ^ -59826736), Utils.ToNumberString(financeTotal1, true) });
                }
                culumnsAndValues.Add(new string[] { (rowNumbers++).ToString(), StringTable.StringTable.GetString2(-(-1163050068) ^ 1161893416), Utils.ToNumberString(financeSum2, true) });
                culumnsAndValues.Add(new string[] { (rowNumbers++).ToString(), StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437207310), Utils.ToNumberString(financeSum1, true) });
            }
            // Only the first two loan totals are listed here.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                culumnsAndValues.Add(new string[] { (rowNumbers++).ToString(), StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1605288440), Utils.ToNumberString(loanSum1, true) });
                culumnsAndValues.Add(new string[] { (rowNumbers++).ToString(), StringTable.StringTable.GetString2(867080685 ^ 868037289), Utils.ToNumberString(loanSum2, true) });
            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                // The AS block is the only place a row for loanSum3 is added, so Loan by itself
                // reads that total but never shows it.
                culumnsAndValues.Add(new string[] { (rowNumbers++).ToString(), StringTable.StringTable.GetString2(121189729 ^ 120233489), Utils.ToNumberString(loanSum3, true) });
                culumnsAndValues.Add(new string[] { (rowNumbers++).ToString(), StringTable.StringTable.GetString2(-1960410022 + 1388889195 ^ -570629371), Utils.ToNumberString(asSum1, true) });
                culumnsAndValues.Add(new string[] { (rowNumbers++).ToString(), StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -175413948), Utils.ToNumberString(asSum2, true) });
            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                culumnsAndValues.Add(new string[] { (rowNumbers++).ToString(), StringTable.StringTable.GetString2(-492266871 >> 3 ^ -62472383), Utils.ToNumberString(accountingSum1, true) });
                culumnsAndValues.Add(new string[] { (rowNumbers++).ToString(), StringTable.StringTable.GetString2(-970542865 ^ -969597761), Utils.ToNumberString(accountingSum2, true) });
            }
            // The built HTML string is assigned to DocumentText, which is what the print, preview
            // and PDF actions later use.
            webBrowser1.Refresh();
            // The title, headers, rows and column flag go to the shared table builder; both null
            // arguments are passed exactly as shown.
            webBrowser1.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(selectedFactorPath, excelSheetNames, culumnsAndValues, null, reportHaveColumn, null);
        }

        /// <summary>
        /// Writes the same header and row lists used for the HTML table, so a report must be built
        /// first; otherwise an error message box is shown and the method returns.
        /// </summary>
        private void toolStripButtonExcel_Click(object sender, EventArgs e)
        {
            if (webBrowser1.DocumentText == "" || excelSheetNames.Count == 0)
            {
                MessageBoxFa.Show(StringTable.StringTable.GetString2(1985665206 ^ 1985259502), StringTable.StringTable.GetString2(-699391404 ^ -699356302), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // Cancelling the save dialog exports nothing; otherwise the chosen path goes straight
            // to Utils.ExportExcel.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveFileDialog1.FileName, excelSheetNames, culumnsAndValues);
            }
        }

        /// <summary>
        /// Checks only that the browser has document text, then exports from the browser control
        /// itself; Ctrl+T also leads here.
        /// </summary>
        private void toolStripButtonPdf_Click(object sender, EventArgs e)
        {
            if (webBrowser1.DocumentText == "")
            {
                MessageBoxFa.Show(StringTable.StringTable.GetString2(-1239388477 ^ -1238583365), StringTable.StringTable.GetString2(1320919480 ^ 1320888478), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(webBrowser1);
        }

        /// <summary>
        /// Index 0 leaves the pickers as they are; any other entry starts both dates at today and
        /// lets Utils.SetDates adjust them for that index before they are written to the pickers.
        /// </summary>
        private void comboBoxDateSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxDateSelect.SelectedIndex > 0)
            {
                DateTime? start = DateTime.Today;
                DateTime? end = DateTime.Today;
                Utils.SetDates(comboBoxDateSelect.SelectedIndex, ref start, ref end);
                toolStripEasyDateTimeStartDate.Value = start;
                toolStripEasyDateTimePointDate.Value = end;
            }
        }

        /// <summary>
        /// Rebuilds the second lookup list for the chosen personnel, using its own prefix and
        /// suffix texts around the Id so that the filter fits this query.
        /// </summary>
        private void comboBoxPersonels_SelectedIndexChanged(object sender, EventArgs e)
        {
            string personelsFilter = "";
            if (comboBoxPersonels.SelectedIndex > 0)
            {
                try
                {
                    LookupItem selectedItem = (LookupItem)comboBoxPersonels.SelectedItem;
                    personelsFilter = StringTable.StringTable.GetString2(~830851839 ^ -831139076) + selectedItem.Id.ToString() + StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8225047);
                }
                catch
                {
                }
            }
            // After clearing, a placeholder is put at index 0 again, so BuildReport's
            // SelectedIndex > 0 check still skips it.
            comboBoxFactors.Items.Clear();
            comboBoxFactors.Items.Add(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61227111));
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756851161) + personelsFilter + StringTable.StringTable.GetString2(-(2029386765) ^ -2029652027), DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                LookupItem item;
                item = default(LookupItem);
                item.Id = (int)reader[StringTable.StringTable.GetString2(-844885141 ^ -844758967)];
                item.Name = reader[StringTable.StringTable.GetString2(-(-228108386) ^ 228314434)].ToString();
                // When ShowMobile is 2 and the extra column is not empty, that column's value is
                // appended to Name after a separator text. Because ToString returns Name, the
                // combo shows the longer text, and the same text goes into the report title.
                if (Utils.DisplayData.ShowMobile == 2 && reader[StringTable.StringTable.GetString2(-1073899485 ^ -1073772133)].ToString() != "")
                {
                    item.Name += StringTable.StringTable.GetString2(-1482147772 - 641397732 ^ -2123568462) + reader[StringTable.StringTable.GetString2(960977845 ^ 960842253)].ToString();
                }
                listF.Add(item);
                comboBoxFactors.Items.Add(item);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            // Resetting to the placeholder means changing personnel always drops any earlier
            // selection in the second lookup.
            comboBoxFactors.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows or hides the filter toolbar and swaps the arrow image to match the new state.
        /// </summary>
        private void toolStripButtonMore_Click(object sender, EventArgs e)
        {
            if (toolStrip2.Visible)
            {
                toolStrip2.Visible = false;
                toolStripButtonMore.Image = Properties.Resources.down_1_16;
            }
            else
            {
                toolStrip2.Visible = true;
                toolStripButtonMore.Image = Properties.Resources.up_1_16;
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these shortcuts reach the form even while a
        /// child control has focus. Ctrl+R builds, P prints, Q previews, X exports to Excel and T
        /// exports to PDF.
        /// </summary>
        private void FullReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                BuildReport();
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                webBrowser1.ShowPrintDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.Q)
            {
                webBrowser1.ShowPrintPreviewDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.X)
            {
                toolStripButtonExcel_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.T)
            {
                toolStripButtonPdf_Click(sender, e);
            }
        }
        /// <summary>
        /// Disposes the designer container when present before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and configures both toolbars, the browser, the save dialog and their event
        /// handlers while layout is suspended. The fill-docked browser is added to Controls before
        /// the two toolbars, so WinForms docks the toolbars at the top first and the browser takes
        /// the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FullReportForm));
            toolStripButtonPageSetup = new ToolStripButton();
            toolStripButtonPrintPreview = new ToolStripButton();
            toolStripButtonPrint = new ToolStripButton();
            webBrowser1 = new WebBrowser();
            toolStrip1 = new ToolStrip();
            toolStripSeparator1 = new ToolStripSeparator();
            comboBoxReportType = new ToolStripComboBox();
            toolStripButtonReport = new ToolStripButton();
            toolStripButtonExcel = new ToolStripButton();
            toolStripButtonPdf = new ToolStripButton();
            saveFileDialog1 = new SaveFileDialog();
            toolStrip2 = new ToolStrip();
            toolStripLabel4 = new ToolStripLabel();
            comboBoxPersonels = new EasyCompletionToolStripComboBox();
            toolStripLabel1 = new ToolStripLabel();
            comboBoxFactors = new EasyCompletionToolStripComboBox();
            toolStripLabel2 = new ToolStripLabel();
            toolStripEasyDateTimeStartDate = new ToolStripEasyDateTime();
            toolStripLabel3 = new ToolStripLabel();
            toolStripEasyDateTimePointDate = new ToolStripEasyDateTime();
            toolStripLabelStartDate = new ToolStripLabel();
            comboBoxDateSelect = new ToolStripComboBox();
            toolStripButtonMore = new ToolStripButton();
            toolStrip1.SuspendLayout();
            toolStrip2.SuspendLayout();
            SuspendLayout();
            // 
            // toolStripButtonPageSetup
            // 
            toolStripButtonPageSetup.Image = Properties.Resources.PrintSetup_16;
            toolStripButtonPageSetup.ImageTransparentColor = Color.Magenta;
            toolStripButtonPageSetup.Name = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684127730);
            toolStripButtonPageSetup.Size = new Size(101, 22);
            toolStripButtonPageSetup.Text = StringTable.StringTable.GetString2(-(-1235189090) ^ 1234413358);
            toolStripButtonPageSetup.Click += new EventHandler(toolStripButtonPageSetup_Click);
            // 
            // toolStripButtonPrintPreview
            // 
            toolStripButtonPrintPreview.Image = Properties.Resources.PrintPreview_16;
            toolStripButtonPrintPreview.ImageTransparentColor = Color.Magenta;
            toolStripButtonPrintPreview.Name = StringTable.StringTable.GetString2(-715086434 ^ -714398554);
            toolStripButtonPrintPreview.Size = new Size(87, 22);
            toolStripButtonPrintPreview.Text = StringTable.StringTable.GetString2(~388814184 ^ -387977063);
            toolStripButtonPrintPreview.ToolTipText = StringTable.StringTable.GetString2(844479089 ^ 844718165);
            toolStripButtonPrintPreview.Click += new EventHandler(toolStripButtonPrintPreview_Click);
            // 
            // toolStripButtonPrint
            // 
            toolStripButtonPrint.Image = Properties.Resources.Print_16;
            toolStripButtonPrint.ImageTransparentColor = Color.Magenta;
            toolStripButtonPrint.Name = StringTable.StringTable.GetString2(1409158987 ^ 1408423593);
            toolStripButtonPrint.Size = new Size(49, 22);
            toolStripButtonPrint.Text = StringTable.StringTable.GetString2(~1745065628 ^ -1745821743);
            toolStripButtonPrint.ToolTipText = StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7384499);
            toolStripButtonPrint.Click += new EventHandler(toolStripButtonPrint_Click);
            // 
            // webBrowser1
            // 
            webBrowser1.Dock = DockStyle.Fill;
            webBrowser1.Location = new Point(0, 50);
            webBrowser1.MinimumSize = new Size(20, 20);
            webBrowser1.Name = StringTable.StringTable.GetString2(571327481 + -1657432764 ^ -1086095375);
            webBrowser1.Size = new Size(1094, 346);
            webBrowser1.TabIndex = 8;
            // 
            // toolStrip1
            // 
            toolStrip1.Font = new Font(StringTable.StringTable.GetString2(973781915 ^ 973781021), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButtonPrint, toolStripButtonPrintPreview, toolStripButtonPageSetup, toolStripSeparator1, comboBoxReportType, toolStripButtonReport, toolStripButtonExcel, toolStripButtonPdf, toolStripButtonMore });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = StringTable.StringTable.GetString2(508958356 << 6 ^ -1786440428);
            toolStrip1.Size = new Size(1094, 25);
            toolStrip1.TabIndex = 7;
            toolStrip1.Text = StringTable.StringTable.GetString2(~1745065628 ^ -1745036937);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = StringTable.StringTable.GetString2(1409158987 ^ 1408380095);
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // comboBoxReportType
            // 
            comboBoxReportType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxReportType.FlatStyle = FlatStyle.Standard;
            comboBoxReportType.Font = new Font(StringTable.StringTable.GetString2(1314539880 ^ 1314540270), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            comboBoxReportType.Items.AddRange(new object[] { StringTable.StringTable.GetString2(-(101133407) ^ -101124201), StringTable.StringTable.GetString2(1028852686 + 809886998 ^ 1838732826) });
            comboBoxReportType.Name = StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337911696);
            comboBoxReportType.Size = new Size(75, 25);
            // 
            // toolStripButtonReport
            // 
            toolStripButtonReport.Image = Properties.Resources.Report_16;
            toolStripButtonReport.ImageTransparentColor = Color.Magenta;
            toolStripButtonReport.Name = StringTable.StringTable.GetString2(-1073899485 ^ -1074390829);
            toolStripButtonReport.Size = new Size(60, 22);
            toolStripButtonReport.Text = StringTable.StringTable.GetString2(1893170179 ^ 1893418665);
            toolStripButtonReport.ToolTipText = StringTable.StringTable.GetString2(-1006833710 ^ -1007481368);
            toolStripButtonReport.Click += new EventHandler(toolStripButtonReport_Click);
            // 
            // toolStripButtonExcel
            // 
            toolStripButtonExcel.Image = Properties.Resources.Excel_16;
            toolStripButtonExcel.ImageTransparentColor = Color.Magenta;
            toolStripButtonExcel.Name = StringTable.StringTable.GetString2(1573173967 ^ 1573862291);
            toolStripButtonExcel.Size = new Size(102, 22);
            toolStripButtonExcel.Text = StringTable.StringTable.GetString2(-(1438627681) ^ -1437619515);
            toolStripButtonExcel.ToolTipText = StringTable.StringTable.GetString2(-1513597700 + 357454206 ^ -1155972094);
            toolStripButtonExcel.Click += new EventHandler(toolStripButtonExcel_Click);
            // 
            // toolStripButtonPdf
            // 
            toolStripButtonPdf.Image = Properties.Resources.Pdf_16;
            toolStripButtonPdf.ImageTransparentColor = Color.Magenta;
            toolStripButtonPdf.Name = StringTable.StringTable.GetString2(~2135269751 ^ -2135827170);
            toolStripButtonPdf.Size = new Size(92, 22);
            toolStripButtonPdf.Text = StringTable.StringTable.GetString2(-(101133407) ^ -101447375);
            toolStripButtonPdf.ToolTipText = StringTable.StringTable.GetString2(571327481 + -1657432764 ^ -1085308015);
            toolStripButtonPdf.Click += new EventHandler(toolStripButtonPdf_Click);
            // 
            // saveFileDialog1
            // 
            saveFileDialog1.FileName = StringTable.StringTable.GetString2(-151842137 - 1027628168 ^ -1178768597);
            saveFileDialog1.Filter = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684711326);
            // 
            // toolStrip2
            // 
            toolStrip2.Font = new Font(StringTable.StringTable.GetString2(-(2029386765) ^ -2029387659), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            toolStrip2.Items.AddRange(new ToolStripItem[] { toolStripLabel4, comboBoxPersonels, toolStripLabel1, comboBoxFactors, toolStripLabel2, toolStripEasyDateTimeStartDate, toolStripLabel3, toolStripEasyDateTimePointDate, toolStripLabelStartDate, comboBoxDateSelect });
            toolStrip2.Location = new Point(0, 25);
            toolStrip2.Name = StringTable.StringTable.GetString2(-144061167 ^ -144080909);
            toolStrip2.Size = new Size(1094, 25);
            toolStrip2.TabIndex = 9;
            toolStrip2.Text = StringTable.StringTable.GetString2(523185688 ^ 523214074);
            // 
            // toolStripLabel4
            // 
            toolStripLabel4.Name = StringTable.StringTable.GetString2(-1707147642 ^ -1707944144);
            toolStripLabel4.Size = new Size(78, 22);
            toolStripLabel4.Text = StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445079050);
            // 
            // comboBoxPersonels
            // 
            comboBoxPersonels.DropDownHeight = 300;
            comboBoxPersonels.DropDownWidth = 150;
            comboBoxPersonels.FlatStyle = FlatStyle.Standard;
            comboBoxPersonels.Font = new Font(StringTable.StringTable.GetString2(206248768 ^ 206248134), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            comboBoxPersonels.HighlightMatches = false;
            comboBoxPersonels.IntegralHeight = false;
            comboBoxPersonels.MatchingMethod = StringMatchingMethod.UseRegexs;
            comboBoxPersonels.Name = StringTable.StringTable.GetString2(-566376396 ^ -567132972);
            comboBoxPersonels.Size = new Size(121, 25);
            comboBoxPersonels.SelectedIndexChanged += new EventHandler(comboBoxPersonels_SelectedIndexChanged);
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Name = StringTable.StringTable.GetString2(-1617412706 ^ -1617685278);
            toolStripLabel1.Size = new Size(45, 22);
            toolStripLabel1.Text = StringTable.StringTable.GetString2(-(-228108386) ^ 227807468);
            // 
            // comboBoxFactors
            // 
            comboBoxFactors.DropDownHeight = 300;
            comboBoxFactors.DropDownWidth = 250;
            comboBoxFactors.FlatStyle = FlatStyle.Standard;
            comboBoxFactors.Font = new Font(StringTable.StringTable.GetString2(1358075176 ^ 1358075566), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            comboBoxFactors.HighlightMatches = false;
            comboBoxFactors.IntegralHeight = false;
            comboBoxFactors.MatchingMethod = StringMatchingMethod.UseRegexs;
            comboBoxFactors.Name = StringTable.StringTable.GetString2(1985665206 ^ 1985372204);
            comboBoxFactors.Size = new Size(200, 25);
            // 
            // toolStripLabel2
            // 
            toolStripLabel2.Name = StringTable.StringTable.GetString2(2104703635 ^ 2105484603);
            toolStripLabel2.Size = new Size(44, 22);
            toolStripLabel2.Text = StringTable.StringTable.GetString2(1751747483 ^ 1751495011);
            // 
            // toolStripEasyDateTimeStartDate
            // 
            toolStripEasyDateTimeStartDate.BackColor = SystemColors.Window;
            toolStripEasyDateTimeStartDate.CalendarRightToLeft = RightToLeft.Yes;
            toolStripEasyDateTimeStartDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            toolStripEasyDateTimeStartDate.Font = new Font(StringTable.StringTable.GetString2(718239629 ^ 718238731), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            toolStripEasyDateTimeStartDate.ForeColor = SystemColors.WindowText;
            toolStripEasyDateTimeStartDate.Name = StringTable.StringTable.GetString2(1080837847 ^ 1080056093);
            toolStripEasyDateTimeStartDate.RightToLeft = RightToLeft.No;
            toolStripEasyDateTimeStartDate.Size = new Size(100, 22);
            toolStripEasyDateTimeStartDate.UsePersianFormat = true;
            // 
            // toolStripLabel3
            // 
            toolStripLabel3.Name = StringTable.StringTable.GetString2(-1617412706 ^ -1617683508);
            toolStripLabel3.Size = new Size(44, 22);
            toolStripLabel3.Text = StringTable.StringTable.GetString2(~1362406075 ^ -1362661814);
            // 
            // toolStripEasyDateTimePointDate
            // 
            toolStripEasyDateTimePointDate.BackColor = SystemColors.Window;
            toolStripEasyDateTimePointDate.CalendarRightToLeft = RightToLeft.Yes;
            toolStripEasyDateTimePointDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            toolStripEasyDateTimePointDate.Font = new Font(StringTable.StringTable.GetString2(890639164 >> 2 ^ 222660425), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            toolStripEasyDateTimePointDate.ForeColor = SystemColors.WindowText;
            toolStripEasyDateTimePointDate.Name = StringTable.StringTable.GetString2(~1745065628 ^ -1745862509);
            toolStripEasyDateTimePointDate.RightToLeft = RightToLeft.No;
            toolStripEasyDateTimePointDate.Size = new Size(100, 22);
            toolStripEasyDateTimePointDate.UsePersianFormat = true;
            // 
            // toolStripLabelStartDate
            // 
            toolStripLabelStartDate.Name = StringTable.StringTable.GetString2(1974873054 >> 2 ^ 492941779);
            toolStripLabelStartDate.Size = new Size(61, 22);
            toolStripLabelStartDate.Text = StringTable.StringTable.GetString2(973781915 ^ 973509023);
            // 
            // comboBoxDateSelect
            // 
            comboBoxDateSelect.AutoSize = false;
            comboBoxDateSelect.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDateSelect.FlatStyle = FlatStyle.Standard;
            comboBoxDateSelect.Font = new Font(StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493717873), 9F);
            comboBoxDateSelect.Items.AddRange(new object[] { StringTable.StringTable.GetString2(~388814184 ^ -388038519), StringTable.StringTable.GetString2(-844885141 ^ -844613307), StringTable.StringTable.GetString2(1257761383 ^ 1258012709), StringTable.StringTable.GetString2(1985665206 ^ 1985409774), StringTable.StringTable.GetString2(-1747812338 ^ -1747015070), StringTable.StringTable.GetString2(~-642583602 ^ 641803953), StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038770053), StringTable.StringTable.GetString2(650809123 >> 3 ^ 81099596) });
            comboBoxDateSelect.Name = StringTable.StringTable.GetString2(1257761383 ^ 1258012839);
            comboBoxDateSelect.Size = new Size(80, 22);
            comboBoxDateSelect.SelectedIndexChanged += new EventHandler(comboBoxDateSelect_SelectedIndexChanged);
            // 
            // toolStripButtonMore
            // 
            toolStripButtonMore.Alignment = ToolStripItemAlignment.Right;
            toolStripButtonMore.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButtonMore.Image = Properties.Resources.up_1_16;
            toolStripButtonMore.ImageScaling = ToolStripItemImageScaling.None;
            toolStripButtonMore.ImageTransparentColor = Color.Magenta;
            toolStripButtonMore.Name = StringTable.StringTable.GetString2(-2104748461 ^ -2105037761);
            toolStripButtonMore.Size = new Size(23, 22);
            toolStripButtonMore.Click += new EventHandler(toolStripButtonMore_Click);
            // 
            // FullReportForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1094, 396);
            Controls.Add(webBrowser1);
            Controls.Add(toolStrip2);
            Controls.Add(toolStrip1);
            Icon = ((Icon)(resources.GetObject(StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606273140))));
            KeyPreview = true;
            Name = StringTable.StringTable.GetString2(-144061167 ^ -143963165);
            Text = StringTable.StringTable.GetString2(1358075176 ^ 1358658890);
            Load += new EventHandler(FullReportForm_Load);
            KeyDown += new KeyEventHandler(FullReportForm_KeyDown);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        /// <summary>
        /// Value type used as a combo box item; SelectedItem must be unboxed back to it, and a
        /// non-LookupItem entry makes that cast throw.
        /// </summary>
        private struct LookupItem
        {
            public int Id;
            public string Name;
            /// <summary>
            /// Combo boxes display items through ToString, so the list shows Name while Id stays
            /// available for building query filters.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
    }
}
