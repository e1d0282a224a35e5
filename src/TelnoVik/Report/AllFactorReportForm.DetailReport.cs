/*
 * Builds a filtered HTML report from database rows and shows it in the form's browser control.
 * BuildReport turns each chosen filter control into a query fragment and a title fragment, then
 * runs a date-bounded query through Utils and maps each record to a FactorReportRow. It then
 * projects each row onto only the checked columns of columnChecklist. While doing so it sums five
 * numeric fields and tests whether all rows share one Tag value, which decides which footer layout
 * goes to PrintDocumentBuilder with the title, headers and rows. ResolveTotalLabel is a separate
 * lookup from a pair of strings to a string-table label.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Forms;
using System.Data.OleDb;
using ValdaLor.Controls;
using ValdaLor.Classes;
using ValdaLor.Code;
using Core.Shared;
using PersianDateUtils;
using ReportBuilder4;
using Strings = StringTable.StringTable;

namespace TelnoVik.Report {
    public partial class AllFactorReportForm : LocalForm {
        /// <summary>
        /// Compares A against four string-table entries in turn and returns the label for the first
        /// match. B matters only for the first entry: either of two B values selects one label, and
        /// any other B selects another. Returns the empty string when A matches none.
        /// </summary>
        string ResolveTotalLabel(string A, string B) {
            if (A == Strings.GetString2(1139403553 ^ 1139403995)) {
                if (B == Strings.GetString2(-702945589 ^ -703567279) || B == Strings.GetString2(650809123 >> 3 ^ 80900662)) {
                    return Strings.GetString2(-970542865 ^ -970407641);
                } else {
                    return Strings.GetString2(unchecked(1087424773 + -1729382709) ^ -642642420);
                }
            } else if (A == Strings.GetString2(-1161429406 >> 1 ^ -580719261)) {
                return Strings.GetString2(-715086434 ^ -714699578);
            } else if (A == Strings.GetString2(172830038 ^ 172831012)) {
                return Strings.GetString2(1076887155 ^ 1076730795);
            } else if (A == Strings.GetString2(1751747483 ^ 1751750417)) {
                return Strings.GetString2(-1263446301 ^ -1263043825);
            }
            return "";
        }

        /// <summary>
        /// Runs the report in one pass: check the column choice, gather filter fragments, query,
        /// map, project, total and render. The order matters because the projection loop reads
        /// CheckedHeaders.Count, and the footer reads totals built in the row loop.
        /// </summary>
        void BuildReport() {
            List<FactorReportRow> DataList = new List<FactorReportRow>();

            int CheckedCount = columnChecklist.CheckedItems.Count;

            // With no checked columns the user gets a message, and the method returns before
            // touching CheckedHeaders, ReportRows or the database.
            if (CheckedCount == 0) {
                MessageBoxFa.Show(Strings.GetString2(650809123 >> 3 ^ 81215414), Strings.GetString2(-395201980 << 6 ^ 476846118), MessageBoxFaButtons.OK,
                    MessageBoxFaIcon.Information);
                return;
            }

            // Either date may be null; a null date adds no text to the title and is handed to
            // GetDateCmd as null.
            DateTime? FromDate = StartDatePicker.Value;
            DateTime? ToDate = EndDatePicker.Value;

            // Fresh lists on each run, so headers and rows from a previous report do not carry
            // over.
            CheckedHeaders = new List<string>();
            ReportRows = new List<string[]>();

            string OSID = "", OSName = "";

            // Index 0 is treated as no choice. Each party filter yields an ID fragment wrapped in
            // string-table text for the query and a name fragment for the title. If the cast
            // fails, the empty catch leaves both empty, so the filter is dropped without notice.
            if (FirstPartyBox.SelectedIndex > 0) {
                try {
                    ComboItem FirstItem = (ComboItem)(FirstPartyBox.SelectedItem);

                    OSID = Strings.GetString2(-426321768 ^ -426199550) + FirstItem.Index.ToString() + Strings.GetString2(-1441687334 << 5 ^ 1110606168);
                    OSName = Strings.GetString2(960977845 ^ 961099093) + FirstItem.Title;
                } catch {
                }
            }

            // Same pattern as the first party box, giving COID for the query and CustomerName for
            // the title.
            string COID = "", CustomerName = "";
            if (SecondPartyBox.SelectedIndex > 0) {
                try {
                    ComboItem SecondItem = (ComboItem)(SecondPartyBox.SelectedItem);

                    COID = Strings.GetString2(1235189090 ^ 1234244510) + SecondItem.Index.ToString() + Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2044616657);
                    CustomerName = Strings.GetString2(-426321768 ^ -426199114) + SecondItem.Title;

                } catch {

                }
            }

            // Same pattern again, giving CCID for the query and CCName for the title.
            string CCID = "", CCName = "";
            if (ThirdPartyBox.SelectedIndex > 0) {
                try {
                    ComboItem ThirdItem = (ComboItem)(ThirdPartyBox.SelectedItem);

                    CCID = Strings.GetString2(1751747483 ^ 1751639259) + ThirdItem.Index.ToString() + Strings.GetString2(-970542865 ^ -970511625);
                    CCName = Strings.GetString2(1243953438 ^ 1244354164) + ThirdItem.Title;

                } catch {

                }
            }

            string CBCID = "", CBName = "", CBCName = "";

            // The account filter is skipped entirely when reportTypeBox is at index 3. In
            // that case the index-3 branch further down sets PID instead.
            if (reportTypeBox.SelectedIndex != 3 && accountComboBox.SelectedIndex > 0) {
                // When a detail item is chosen, CBCID holds the detail item's Id rather than the
                // account's. The query then filters on the detail level, while the title shows
                // both the account label and the detail label. The two try blocks are independent:
                // if only the second cast succeeds, the title gets CBName with no matching query
                // fragment.
                if (detailGroupBox.SelectedIndex > 0) {
                    try {
                        AccountItem DetailItem = (AccountItem)(detailGroupBox.SelectedItem);

                        CBCID = Strings.GetString2(-1890048978 << 1 ^ 515783284) + DetailItem.Id.ToString() + Strings.GetString2(1716354657 ^ 1716315257);
                        CBCName = Strings.GetString2(1133865176 ^ 1134238396) + DetailItem.Label;
                    } catch {

                    }

                    try {
                        AccountItem AccountSelected = (AccountItem)(accountComboBox.SelectedItem);

                        CBName = Strings.GetString2(1297863508 ^ 1297457450) + AccountSelected.Label;
                    } catch {

                    }
                } else {
                    // Without a detail item, CBCID is built from the account's own Id and CBCName
                    // stays empty.
                    try {
                        AccountItem AccountSelected = (AccountItem)(accountComboBox.SelectedItem);

                        CBCID = Strings.GetString2(-699391404 ^ -698462010) + AccountSelected.Id.ToString() + Strings.GetString2(unchecked(1506261924 + 1588046727) ^ -1200685773);
                        CBName = Strings.GetString2(1065793432 ^ 1065928166) + AccountSelected.Label;
                    } catch {

                    }
                }
            }

            string PID = "", PName = "";
            // filterKindBox picks the one control that can supply PID: 0 uses regionBox, 1 uses
            // codeFilterBox, and any other index uses the free text box.
            if (filterKindBox.SelectedIndex == 0) {
                if (regionBox.SelectedIndex > 0) {
                    try {
                        ComboItem RegionItem = (ComboItem)(regionBox.SelectedItem);

                        PID = Strings.GetString2(-970542865 ^ -970407369) + RegionItem.Index.ToString() + Strings.GetString2(1485183426 ^ 1485276122);
                        PName = Strings.GetString2(1314539880 ^ 1314142820) + RegionItem.Title;

                    } catch {

                    }
                }
            } else if (filterKindBox.SelectedIndex == 1) {
                if (codeFilterBox.SelectedIndex > 0) {
                    try {
                        AccountItem CodeItem = (AccountItem)codeFilterBox.SelectedItem;

                        PID = Strings.GetString2(unchecked(-837138938 - 974358897) ^ -1811362227) + CodeItem.Id.ToString() + Strings.GetString2(-699391404 ^ -699287476);
                        PName = Strings.GetString2(-1073899485 ^ -1074533631) + CodeItem.Label;
                    } catch {

                    }
                }
            } else {
                // The text is trimmed for both the title and the query. In the query copy each
                // single quote is doubled so the text stays inside a quoted literal, e.g. O'Neil
                // becomes O''Neil.
                if (!String.IsNullOrEmpty(freeTextBox.Text)) {
                    PName = Strings.GetString2(341681863 ^ 341038479) + freeTextBox.Text.Trim();
                    PID = Strings.GetString2(1065793432 ^ 1065927918) + freeTextBox.Text.Trim().Replace("'", "''") + Strings.GetString2(1942778350 ^ 1942094412);
                }
            }

            // The reportTypeBox defaults apply only when no region, code or text filter set
            // PID. Any chosen filter takes precedence over them.
            if (PID == "") {
                if (reportTypeBox.SelectedIndex == 2) {
                    PID = Strings.GetString2(172830038 ^ 172187362);
                } else if (reportTypeBox.SelectedIndex == 3) {
                    PID = Strings.GetString2(-1617412706 ^ -1617539486);
                }
            }

            // Empty fragments add nothing, so the title grows only with the filters actually in
            // effect, in this fixed order.
            string ReportTitle = GetTitle() + OSName + CustomerName + CBName + CBCName + PName + CCName;

            // Each date is converted to its localized form and then to Persian digits before being
            // appended.
            if (FromDate != null) {
                ReportTitle += Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2043783753) + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(FromDate.Value));
            }

            if (ToDate != null) {
                ReportTitle += Strings.GetString2(-970542865 ^ -970399885) + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(ToDate.Value));
            }

            // ModeBox index 1 turns off the picture flag passed to BuildTableWithFooter; any other
            // index keeps it on.
            bool HavePic = true;

            if (ModeBox.SelectedIndex == 1) {
                HavePic = false;
            }

            // Header text comes from each checked item's ToString, in checklist order, the same
            // order the projection loop below uses.
            foreach (object obj in columnChecklist.CheckedItems) {
                CheckedHeaders.Add(obj.ToString());
            }

            // The connection is opened here and closed after the reader is drained. GetDateCmd
            // receives FromDate and ToDate separately from the concatenated text.
            Utils.OpenConnection();

            // The command text joins string-table pieces, GetFooter(), the five filter fragments
            // in the order OSID, COID, CBCID, PID, CCID, and BuildFilterLabel(). Unselected
            // filters contribute empty strings.
            OleDbDataReader OleDbDataReader = Utils.GetDateCmd(Strings.GetString2(172830038 ^ 172185874) + GetFooter() + Strings.GetString2(-844885141 ^ -844469879) + OSID + COID + CBCID + PID + CCID + Strings.GetString2(-1006833710 ^ -1007517662) + BuildFilterLabel(), Strings.GetString2(-1500320458 ^ -1499692340), FromDate, ToDate).ExecuteReader();

            while (OleDbDataReader.Read()) {
                // Each column is read by name and converted through ToString. The numeric and date
                // fields are then parsed, so their text must be in a form double.Parse and
                // DateTime.Parse accept under the current culture.
                FactorReportRow Row = new FactorReportRow {
                    Region = OleDbDataReader[Strings.GetString2(1145022130 ^ 1145043578)].ToString(),
                    Sector = OleDbDataReader[Strings.GetString2(1163050068 ^ 1163059532)].ToString(),
                    Status = OleDbDataReader[Strings.GetString2(-144061167 ^ -144076311)].ToString(),
                    Owner = OleDbDataReader[Strings.GetString2(-484252410 ^ -484263464)].ToString(),
                    Notes = OleDbDataReader[Strings.GetString2(1297863508 ^ 1297957932)].ToString(),
                    Reference = StringTools.AddHiddenChar(OleDbDataReader[Strings.GetString2(-1239388477 ^ -1238968685)].ToString()),
                    Source = StringTools.AddHiddenChar(OleDbDataReader[Strings.GetString2(508958356 << 6 ^ -1786563932)].ToString()),
                    Tag = OleDbDataReader[Strings.GetString2(-1161429406 >> 1 ^ -580738547)].ToString(),
                    Category = OleDbDataReader[Strings.GetString2(-2104748461 ^ -2104704873)].ToString(),
                    Exposure = double.Parse(OleDbDataReader[Strings.GetString2(unchecked(830306330 - -655362845) ^ 1485045069)].ToString()),
                    Weight = double.Parse(OleDbDataReader[Strings.GetString2(-702945589 ^ -703571895)].ToString()),
                    Alpha = double.Parse(OleDbDataReader[Strings.GetString2(1577060571 ^ 1578006097)].ToString()),
                    SharpeRatio = double.Parse(OleDbDataReader[Strings.GetString2(-1890048978 << 1 ^ 515782388)].ToString()),
                    Volatility = double.Parse(OleDbDataReader[Strings.GetString2(1087003882 ^ -259550990 ^ -1337740588)].ToString()),
                    Beta = double.Parse(OleDbDataReader[Strings.GetString2(-1707147642 ^ -1708097436)].ToString()),
                    Yield = double.Parse(OleDbDataReader[Strings.GetString2(1844724841 ^ 1845115527)].ToString()),
                    Drawdown = double.Parse(OleDbDataReader[Strings.GetString2(-157420375 ^ -158102599)].ToString()),
                    StartDate = DateTime.Parse(OleDbDataReader[Strings.GetString2(1893170179 ^ 1893272587)].ToString()),
                    EndDate = DateTime.Parse(OleDbDataReader[Strings.GetString2(1577060571 ^ 1578006667)].ToString()),
                    PostedDate = DateTime.Parse(OleDbDataReader[Strings.GetString2(-1087557395 ^ -215485804 ^ 1275374979)].ToString()),
                    Code = OleDbDataReader[Strings.GetString2(unchecked(1490324054 + -1726259448) ^ -236873366)].ToString(),
                    Name = OleDbDataReader[Strings.GetString2(-702945589 ^ -703097099)].ToString(),
                    Description = OleDbDataReader[Strings.GetString2(unchecked(-1773616239 - 2088887090) ^ 432375167)].ToString(),
                    Currency = OleDbDataReader[Strings.GetString2(1573173967 ^ 1573571305)].ToString(),
                    Benchmark = OleDbDataReader[Strings.GetString2(unchecked(1490324054 + -1726259448) ^ -236562670)].ToString(),
                    Comment = OleDbDataReader[Strings.GetString2(973781915 ^ 973303295)].ToString(),
                    Footnote = OleDbDataReader[Strings.GetString2(-1073899485 ^ -1074530795)].ToString()
                };

                DataList.Add(Row);
            }

            // Both the reader and the main connection are closed before any formatting, so the
            // loop below works only on DataList in memory.
            OleDbDataReader.Close();
            DatabaseHelper.MainConnection.Close();

            // Going by the row loop, the five running sums are of Exposure, Yield, Volatility,
            // Beta and Drawdown respectively.
            double TotalAmount = 0, TotalTotalVAT = 0, TotalTO = 0, TotalFinalPrice = 0, TotalFinalTO = 0;

            // First captures the Tag of the first row; First2 stays true only while every later
            // row has that same Tag.
            bool First = true, First2 = true;
            string FinalCurency = "";

            for (int i = 0; i < DataList.Count; i++) {
                int j = 0;

                // BodyInfo is sized to the full checklist and filled with 28 values in a fixed
                // order. Checklist item g must therefore describe the g-th value written here for
                // the projection to pick the right data.
                string[] BodyInfo = new string[columnChecklist.Items.Count];

                // Column 0 is a 1-based running number, so the third row shows 3.
                BodyInfo[j++] = (i + 1).ToString();
                BodyInfo[j++] = DataList[i].Footnote;
                BodyInfo[j++] = PersianDateHelper.LocalizeDateTime(DataList[i].StartDate);
                BodyInfo[j++] = DataList[i].Currency;
                BodyInfo[j++] = DataList[i].Code;
                BodyInfo[j++] = DataList[i].Name;
                BodyInfo[j++] = DataList[i].Category;
                BodyInfo[j++] = DataList[i].Comment;
                BodyInfo[j++] = DataList[i].Description;
                BodyInfo[j++] = PersianDateHelper.LocalizeDate(DataList[i].PostedDate);
                BodyInfo[j++] = PersianDateHelper.FormatDateString(DataList[i].EndDate);
                BodyInfo[j++] = DataList[i].Region;
                BodyInfo[j++] = DataList[i].Sector;
                BodyInfo[j++] = DataList[i].Status;
                BodyInfo[j++] = DataList[i].Owner;
                BodyInfo[j++] = DataList[i].Notes;
                BodyInfo[j++] = DataList[i].Reference;
                BodyInfo[j++] = DataList[i].Source;
                BodyInfo[j++] = DataList[i].Benchmark;
                BodyInfo[j++] = Utils.ToNumberString(DataList[i].Exposure, false);
                BodyInfo[j++] = DataList[i].Tag;
                BodyInfo[j++] = Utils.ToNumberString(DataList[i].Weight, true);
                BodyInfo[j++] = Utils.ToNumberString(DataList[i].Alpha, true);
                BodyInfo[j++] = Utils.ToNumberString(DataList[i].SharpeRatio, true);
                BodyInfo[j++] = Utils.ToNumberString(DataList[i].Yield, true);
                BodyInfo[j++] = Utils.ToNumberString(DataList[i].Volatility, true);
                BodyInfo[j++] = Utils.ToNumberString(DataList[i].Beta, true);
                BodyInfo[j++] = Utils.ToNumberString(DataList[i].Drawdown, true);

                // Copies only the values whose checklist item is checked, keeping their order.
                // Example: if items 0, 5 and 19 are checked, ShowBodyInfo is {row number, Name,
                // Exposure}, with length equal to CheckedHeaders.Count.
                int k = 0;
                string[] ShowBodyInfo = new string[CheckedHeaders.Count];
                for (int g = 0; g < columnChecklist.Items.Count; g++) {
                    if (columnChecklist.GetItemChecked(g)) {
                        ShowBodyInfo[k] = BodyInfo[g];
                        k++;
                    }
                }

                ReportRows.Add(ShowBodyInfo);

                TotalAmount += DataList[i].Exposure;
                TotalTotalVAT += DataList[i].Yield;
                TotalTO += DataList[i].Volatility;
                TotalFinalPrice += DataList[i].Beta;
                TotalFinalTO += DataList[i].Drawdown;

                // The Tag of the first row becomes the reference value for the same-tag test.
                if (First) {
                    FinalCurency = DataList[i].Tag;
                    First = false;
                }

                if (FinalCurency != DataList[i].Tag) {
                    First2 = false;
                }
            }

            // The long footer is used only when all rows share one Tag and the Exposure sum is
            // positive; the positive sum also keeps the three divisions below off zero. An empty
            // result keeps First2 true but leaves the sum at 0, so it falls to the short footer.
            if (First2 && TotalAmount > 0) {
                string[] HeaderList = new string[] { Strings.GetString2(7287340 ^ 6376730), "", "", "", "", "", "", "", "", "" };

                // The offsets count back from the end of the checklist. With exactly the 28
                // entries filled above, Count-9 through Count-1 land on Exposure, Tag, Weight,
                // Alpha, SharpeRatio, Yield, Volatility, Beta and Drawdown. Every footer cell also
                // needs more than one checked column.
                if (columnChecklist.GetItemChecked(columnChecklist.Items.Count - 9) && CheckedCount > 1) {
                    HeaderList[1] = Utils.ToNumberString(TotalAmount, false);
                }

                if (columnChecklist.GetItemChecked(columnChecklist.Items.Count - 8) && CheckedCount > 1) {
                    HeaderList[2] = FinalCurency;
                }

                if (columnChecklist.GetItemChecked(columnChecklist.Items.Count - 7) && CheckedCount > 1) {
                    // Ratio of sums: a Yield sum of 50 over an Exposure sum of 200 gives 0.25,
                    // shown under the Weight column.
                    HeaderList[3] = Utils.ToNumberString(TotalTotalVAT / TotalAmount, true);
                }

                if (columnChecklist.GetItemChecked(columnChecklist.Items.Count - 6) && CheckedCount > 1) {
                    // Volatility sum over Exposure sum, shown under the Alpha column.
                    HeaderList[4] = Utils.ToNumberString(TotalTO / TotalAmount, true);
                }

                if (columnChecklist.GetItemChecked(columnChecklist.Items.Count - 5) && CheckedCount > 1) {
                    // Drawdown sum over Exposure sum, shown under the SharpeRatio column.
                    HeaderList[5] = Utils.ToNumberString(TotalFinalTO / TotalAmount, true);
                }

                if (columnChecklist.GetItemChecked(columnChecklist.Items.Count - 4) && CheckedCount > 1) {
                    HeaderList[6] = Utils.ToNumberString(TotalTotalVAT, true);
                }

                if (columnChecklist.GetItemChecked(columnChecklist.Items.Count - 3) && CheckedCount > 1) {
                    HeaderList[7] = Utils.ToNumberString(TotalTO, true);
                }

                if (columnChecklist.GetItemChecked(columnChecklist.Items.Count - 2) && CheckedCount > 1) {
                    HeaderList[8] = Utils.ToNumberString(TotalFinalPrice, true);
                }

                if (columnChecklist.GetItemChecked(columnChecklist.Items.Count - 1) && CheckedCount > 1) {
                    HeaderList[9] = Utils.ToNumberString(TotalFinalTO, true);
                }

                // When none of the plain sum cells is filled, the first cell switches to a
                // different string-table label, even if ratio cells remain.
                if (HeaderList[1] == "" && HeaderList[6] == "" && HeaderList[7] == "" && HeaderList[8] == "" && HeaderList[9] == "") {
                    HeaderList[0] = Strings.GetString2(783123034 ^ 782499100);
                }

                // The tag cell is ignored here, so a footer holding only the tag is dropped and
                // null is passed, meaning no footer row.
                if (HeaderList[1] == "" && HeaderList[3] == "" && HeaderList[4] == "" && HeaderList[5] == "" && HeaderList[6] == "" && HeaderList[7] == "" && HeaderList[8] == "" && HeaderList[9] == "") {
                    HeaderList = null;
                }

                // The report HTML is handed to the browser as a string built from the title,
                // checked headers, projected rows and optional footer.
                reportBrowser.Refresh();
                reportBrowser.DocumentText = PrintDocumentBuilder.BuildTableWithFooter(ReportTitle, CheckedHeaders, ReportRows, HeaderList, HavePic, null);
            } else {
                // Mixed tags, a zero or negative Exposure sum, or no rows leave out the Exposure
                // total, the tag and the ratios. Only the Yield, Volatility, Beta and Drawdown
                // sums can appear.
                string[] HeaderList = new string[] { Strings.GetString2(-1890048978 << 1 ^ 515782506), "", "", "", "" };

                if (columnChecklist.GetItemChecked(columnChecklist.Items.Count - 4) && CheckedCount > 1) {
                    HeaderList[1] = Utils.ToNumberString(TotalTotalVAT, true);
                }

                if (columnChecklist.GetItemChecked(columnChecklist.Items.Count - 3) && CheckedCount > 1) {
                    HeaderList[2] = Utils.ToNumberString(TotalTO, true);
                }

                if (columnChecklist.GetItemChecked(columnChecklist.Items.Count - 2) && CheckedCount > 1) {
                    HeaderList[3] = Utils.ToNumberString(TotalFinalPrice, true);
                }

                if (columnChecklist.GetItemChecked(columnChecklist.Items.Count - 1) && CheckedCount > 1) {
                    HeaderList[4] = Utils.ToNumberString(TotalFinalTO, true);
                }

                // With all four sum cells empty, the footer is passed as null.
                if (HeaderList[1] == "" && HeaderList[2] == "" && HeaderList[3] == "" && HeaderList[4] == "") {
                    HeaderList = null;
                }

                reportBrowser.Refresh();
                reportBrowser.DocumentText = PrintDocumentBuilder.BuildTableWithFooter(ReportTitle, CheckedHeaders, ReportRows, HeaderList, HavePic, null);
            }
        }
    }
}
