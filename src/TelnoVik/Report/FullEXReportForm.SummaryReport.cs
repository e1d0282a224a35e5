/*
 * Builds a tabular ledger-style report from the filter controls on the form and shows it in the
 * embedded browser. BuildReport turns each combo box selection into SQL fragments and heading
 * text, opens the shared connection, and may run an opening-balance query first. It then runs the
 * main date-bounded query, projecting each row onto the checked columns of columnList while
 * keeping debit, credit and running-balance totals. It resets the form fields checkedColumnNames
 * and rowData on each call, and passes them with the heading and footers to
 * PrintDocumentBuilder.BuildTableWithFooter.
 */
using ValdaLor.Controls;
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using Core.Shared;
using Launcher2;
using PersianDateUtils;

namespace TelnoVik.Report
{
    public partial class FullEXReportForm : global::ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Produces the report for the current filter state; nothing is queried when no column is
        /// checked.
        /// </summary>
        private void BuildReport() {
            // ri is the number of checked columns; later it also decides whether the
            // opening-balance footer is kept, which needs more than two.
            int ri = columnList.CheckedItems.Count;
            if (ri == 0) {
                ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(-1239388477 ^ -1238499183), StringTable.StringTable.GetString2(783123034 ^ 783092604),
                    ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            // Either date may be empty; each bound is only added to the heading and the query when
            // it has a value.
            DateTime? from = fromDatePicker.Value;
            DateTime? to = toDatePicker.Value;
            // Both collections are recreated so a second call does not append to the previous
            // report's columns or rows.
            checkedColumnNames = new System.Collections.Generic.List<string>();
            rowData = new System.Collections.Generic.List<string[]>();
            bool first = true;
            // The flag is true unless the second paper-size entry is chosen, and is passed on as
            // the builder's fifth argument.
            if (paperSizeBox.SelectedIndex == 1) first = false;
            string companyId = "";
            string pgrp = "";
            // Index 0 of each filter combo means "no filter", so fragments are built only for a
            // later entry; an empty string leaves that condition out of the SQL and the heading.
            if (codeFilterBox.SelectedIndex > 0) {
                try {
                    CodeItem oi = (CodeItem)codeFilterBox.SelectedItem;
                    companyId = StringTable.StringTable.GetString2(1051817594 << 4 ^ -350680774) + oi.Code.ToString() + StringTable.StringTable.GetString2(1757446115 ^ 1757537787);
                    pgrp = StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085458467) + oi.Title;
                } catch { }
            }
            string managerCondExData = "";
            string managerCondEx = "";
            // The employee filter follows the same pattern: one fragment for the SQL and one
            // caption for the heading.
            if (employeeBox.SelectedIndex > 0) {
                try {
                    CodeItem w = (CodeItem)employeeBox.SelectedItem;
                    managerCondExData = StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1336104030) + w.Code.ToString() + StringTable.StringTable.GetString2(~1967697360 ^ -1967732681);
                    managerCondEx = StringTable.StringTable.GetString2(867080685 ^ 866186947) + w.Title;
                } catch { }
            }
            string repCondExData = "";
            string repCondEx = "";
            string repCondBonus = "";
            string repCondExtra = "";
            string repCodeCond = "";
            string repCaption = "";
            // The category index is written into five SQL fragments, each matched to a different
            // part of the opening-balance query, plus a caption for the heading.
            if (categoryBox.SelectedIndex > 0) {
                try {
                    ComboOption w = (ComboOption)categoryBox.SelectedItem;
                    repCondExData = StringTable.StringTable.GetString2(-1747812338 ^ -1748768798) + w.Index.ToString() + StringTable.StringTable.GetString2(120645507 >> 3 ^ 15173352);
                    repCondEx = StringTable.StringTable.GetString2(-(1438627681) ^ -1437460671) + w.Index.ToString() + StringTable.StringTable.GetString2(-1513597700 + 357454206 ^ -1156105118);
                    repCondBonus = StringTable.StringTable.GetString2(594645269 >> 2 ^ 147733439) + w.Index.ToString() + StringTable.StringTable.GetString2(-2060120776 ^ -2060151008);
                    repCondExtra = StringTable.StringTable.GetString2(690454965 << 6 ^ 1240599894) + w.Index.ToString() + StringTable.StringTable.GetString2(-844885141 ^ -844789389);
                    repCodeCond = StringTable.StringTable.GetString2(783123034 ^ 784327174) + w.Index.ToString();
                    repCaption = StringTable.StringTable.GetString2(1139403553 ^ 1140359975) + w.Text;
                } catch { }
            }
            string singleCondEx = "";
            string singleCondBonus = "";
            string detailCaption = "";
            // A detail-branch selection takes precedence over the branch itself; both paths fill
            // singleCondEx, but only the plain branch path fills singleCondBonus, and only the
            // detail path fills detailCaption.
            if (branchBox.SelectedIndex > 0) {
                if (detailBranchBox.SelectedIndex > 0) {
                    try {
                        ComboOption w = (ComboOption)detailBranchBox.SelectedItem;
                        singleCondEx = StringTable.StringTable.GetString2(-1707147642 ^ -1708157286) + w.Index.ToString() + StringTable.StringTable.GetString2(890639164 >> 2 ^ 222568151);
                        detailCaption = StringTable.StringTable.GetString2(~1362406075 ^ -1362811104) + w.Text;
                    } catch { }
                } else {
                    try {
                        ComboOption w = (ComboOption)branchBox.SelectedItem;
                        singleCondEx = StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 433555487) + w.Index.ToString() + StringTable.StringTable.GetString2(-(101133407) ^ -101103175);
                        singleCondBonus = StringTable.StringTable.GetString2(7287340 ^ 6373458) + w.Text;
                    } catch { }
                }
            }
            string code = "";
            string cond = "";
            string query = "";
            // customerCodeInt stays 0 when no period entry is chosen, becomes -1 if the selected
            // item cannot be cast, and otherwise holds the entry's Index; any non-zero value
            // enables the opening-balance branch below.
            int customerCodeInt = 0;
            string allOrSingle = "";
            // The grouping choice decides where the single-entry filter comes from: index 0 uses
            // periodBox, index 1 uses periodSubBox, and any other index uses the free-text search
            // box.
            if (groupOrderBox.SelectedIndex == 0) {
                if (periodBox.SelectedIndex > 0) {
                    allOrSingle = StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515882720) + periodBox.Text;
                    try {
                        customerCodeInt = ((ComboOption)periodBox.SelectedItem).Index;
                    } catch { customerCodeInt = -1; }
                    code = StringTable.StringTable.GetString2(1844724841 ^ 1843735553) + customerCodeInt.ToString() + StringTable.StringTable.GetString2(120645507 >> 3 ^ 15173352);
                    cond = StringTable.StringTable.GetString2(1139403553 ^ 1140360009) + customerCodeInt.ToString();
                    query = StringTable.StringTable.GetString2(120645507 >> 3 ^ 16022670) + customerCodeInt.ToString() + StringTable.StringTable.GetString2(-381207570 - -1736924280 ^ 1355743870);
                }
            } else if (groupOrderBox.SelectedIndex == 1) {
                if (periodSubBox.SelectedIndex > 0) {
                    allOrSingle = StringTable.StringTable.GetString2(1614549262 ^ 1613914668) + periodSubBox.Text;
                    try {
                        customerCodeInt = ((ComboOption)periodSubBox.SelectedItem).Index;
                    } catch { customerCodeInt = -1; }
                    code = StringTable.StringTable.GetString2(-(-228108386) ^ 227131402) + customerCodeInt.ToString() + StringTable.StringTable.GetString2(-1513597700 + 357454206 ^ -1156105118);
                    cond = StringTable.StringTable.GetString2(-844885141 ^ -843744509) + customerCodeInt.ToString();
                    query = StringTable.StringTable.GetString2(-566376396 ^ -567302070) + customerCodeInt.ToString() + StringTable.StringTable.GetString2(-2104748461 ^ -2104652725);
                }
            } else if (!string.IsNullOrEmpty(searchTextBox.Text)) {
                allOrSingle = StringTable.StringTable.GetString2(1198918779 - 2044381714 ^ -845860575) + searchTextBox.Text.Trim();
                // Single quotes in the search text are doubled because the text is embedded in a
                // quoted SQL literal rather than passed as a parameter.
                code = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684295056) + searchTextBox.Text.Trim().Replace("'", "''") + StringTable.StringTable.GetString2(-(-1577060571) ^ 1578007417);
            }
            // ewh collects the captions of every active filter in a fixed order and is passed as
            // the report heading; inactive filters add empty strings.
            string ewh = StringTable.StringTable.GetString2(-1707147642 ^ -1707222556) + pgrp + managerCondEx + repCaption + singleCondBonus + detailCaption + allOrSingle;

            if (from.HasValue) {
                ewh = ewh + StringTable.StringTable.GetString2(1028852686 + 809886998 ^ 1838617862) + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(from.Value));
            }
            if (to.HasValue) {
                ewh = ewh + StringTable.StringTable.GetString2(-(1601474887) ^ -1601896155) + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(to.Value));
            }
            // retStrDiscount is the label for the separator footer; it gets a different prefix and
            // the localized start date only when a start date is set.
            string retStrDiscount = StringTable.StringTable.GetString2(102677060 >> 1 ^ 50527444);
            if (from.HasValue) {
                retStrDiscount = StringTable.StringTable.GetString2(1716354657 ^ 1717339307) + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(from.Value));
            }
            // FooterEnda has four slots: a label, then debit total, credit total and final
            // balance; slots 1 to 3 start empty and are filled only for checked columns.
            string[] FooterEnda = { StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1634840917), "", "", "" };
            string[] FooterEndaSep = { retStrDiscount, StringTable.StringTable.GetString2(-1283141262 ^ -1283139960) };
            foreach (var x in columnList.CheckedItems) {
                checkedColumnNames.Add(x.ToString());
            }

            // The connection is opened once here and shared by both queries; it is closed after
            // the main reader finishes.
            ValdaLor.Code.Utils.OpenConnection();

            double startAllBalance = 0;
            double startDebitBalance = 0;
            double startCreditBalance = 0;

            string sqlStr = "";
            OleDbCommand cmd;
            OleDbDataReader reader;
            // The opening balance is computed only for one chosen period entry with no company,
            // employee or branch filter and with customSortCheck ticked; otherwise the separator
            // footer is removed.
            if (customerCodeInt != 0 && companyId == "" && managerCondExData == "" && singleCondEx == "" && customSortCheck.Checked) {
                double previousBalance = 0;
                sqlStr = StringTable.StringTable.GetString2(1542543350 << 1 ^ -1208955100) + cond + repCodeCond + StringTable.StringTable.GetString2(-1749757769 ^ -1750682895);
                // Without a start date the extra fragments are skipped, so the opening-balance
                // query has no date parameter.
                if (from.HasValue) {
                    sqlStr = sqlStr + StringTable.StringTable.GetString2(2104703635 ^ 2103531747) + code + repCondExData
                        + StringTable.StringTable.GetString2(-(1438627681) ^ -1437455189) + code + repCondExData
                        + StringTable.StringTable.GetString2(650809123 >> 3 ^ 80426924) + code + repCondExData
                        + StringTable.StringTable.GetString2(1451830473 << 6 ^ -1571202510) + code + repCondExData
                        + StringTable.StringTable.GetString2(650809123 >> 3 ^ 80427846) + code + repCondEx
                        + StringTable.StringTable.GetString2(650809123 >> 3 ^ 80428268) + code + repCondBonus
                        + StringTable.StringTable.GetString2(1663592410 ^ 1664747650) + code + repCondExData
                        + StringTable.StringTable.GetString2(844478017 << 6 ^ -1786781528) + query + repCondExtra
                        + StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7235771);
                }
                sqlStr += StringTable.StringTable.GetString2(-492266871 >> 3 ^ -62429379);
                cmd = new OleDbCommand(sqlStr, DatabaseHelper.MainConnection);
                // The start date is passed as a parameter with its time part removed by .Date.
                if (from.HasValue) cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-566376396 ^ -566464610), from.Value.Date);
                reader = cmd.ExecuteReader();
                // An empty result leaves previousBalance at 0; otherwise the first row's value is
                // parsed, and a non-numeric value throws here.
                if (reader.HasRows) {
                    reader.Read();
                    previousBalance = double.Parse(reader[StringTable.StringTable.GetString2(-255096722 + -1468754158 ^ -1723746246)].ToString());
                }
                // This reader must be closed before the main query runs on the same connection.
                reader.Close();
                // The opening balance is shown in the separator footer only when the last two
                // columns are checked and more than two columns are checked; otherwise the whole
                // separator footer is dropped.
                if (columnList.GetItemChecked(columnList.Items.Count - 1) && columnList.GetItemChecked(columnList.Items.Count - 2) && ri > 2) FooterEndaSep[1] = ValdaLor.Code.Utils.ToNumberString(previousBalance, false); else FooterEndaSep = null;
                // Seeding the running balance with the opening balance makes every row's balance
                // continue from before the start date; for example, 100 carried in plus a row of
                // 50 and 20 gives 130.
                startAllBalance += previousBalance;
            } else FooterEndaSep = null;

            // The main query joins every active filter fragment and ends with the ordering from
            // BuildSortDescription.
            sqlStr = StringTable.StringTable.GetString2(-1105059125 ^ -1104128481) + companyId + managerCondExData + repCondExData + singleCondEx + code + StringTable.StringTable.GetString2(~1449846254 ^ -1449429535) + BuildSortDescription();
            // For the Inventory setup two fixed fragments are removed from the SQL text; this
            // matches the column skipped for that setup in the row loop.
            if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Inventory) {
                sqlStr = sqlStr.Replace(StringTable.StringTable.GetString2(-715086434 ^ -713839550), "");
                sqlStr = sqlStr.Replace(StringTable.StringTable.GetString2(102677060 >> 1 ^ 52188382), "");
            }
            // GetDateCmd receives both optional bounds and returns the command that is run against
            // the shared connection.
            cmd = ValdaLor.Code.Utils.GetDateCmd(sqlStr, StringTable.StringTable.GetString2(1409158987 ^ 1408202653), from, to);
            reader = cmd.ExecuteReader();
            // lastdatequeal stays true only while every row has the same value in the column read
            // into firstrtr; one differing row makes it false for the rest of the report.
            bool lastdatequeal = true;
            bool firstfirsttime = true;
            string firstrtr = "";
            int firstrtrcount = 0;
            while (reader.Read()) {
                if (firstfirsttime) {
                    firstrtr = reader[StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046095548)].ToString();
                    firstfirsttime = false;
                }
                if (firstrtr != reader[StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514856288)].ToString()) {
                    lastdatequeal = false;
                }
                // firstrtrcount is the one-based row number written into the first column.
                firstrtrcount++;
                int i = 0;
                // arrss holds a value for every column in columnList, so the order of the writes
                // below must match the item order of that list.
                string[] arrss = new string[columnList.Items.Count];
                arrss[i++] = firstrtrcount.ToString();
                arrss[i++] = reader[StringTable.StringTable.GetString2(783123034 ^ 782494828)].ToString();
                arrss[i++] = PersianDateHelper.LocalizeDateTime(DateTime.Parse(reader[StringTable.StringTable.GetString2(-(-1577060571) ^ 1578304201)].ToString()));
                arrss[i++] = reader[StringTable.StringTable.GetString2(1314539880 ^ 1313346608)].ToString();
                arrss[i++] = reader[StringTable.StringTable.GetString2(1065793432 ^ 1066913428)].ToString();
                arrss[i++] = reader[StringTable.StringTable.GetString2(844479089 ^ 843367271)].ToString();
                arrss[i++] = reader[StringTable.StringTable.GetString2(-144061167 ^ -144106539)].ToString();
                arrss[i++] = reader[StringTable.StringTable.GetString2(989523572 >> 3 ^ 123112362)].ToString();
                arrss[i++] = reader[StringTable.StringTable.GetString2(1208235251 ^ 1208439251)].ToString();
                arrss[i++] = PersianDateHelper.LocalizeDate(DateTime.Parse(reader[StringTable.StringTable.GetString2(-566376396 ^ -567496478)].ToString()));
                arrss[i++] = PersianDateHelper.FormatDateString(DateTime.Parse(reader[StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1276758095)].ToString()));
                arrss[i++] = reader[StringTable.StringTable.GetString2(-381207570 - -1736924280 ^ 1356849460)].ToString();

                // For the Inventory setup this column is not written, so each later value moves
                // one slot left.
                if (SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Inventory) {
                    // This value is shown only when the related count column is positive;
                    // otherwise the cell is left empty.
                    if (int.Parse(reader[StringTable.StringTable.GetString2(-1239388477 ^ -1238520709)].ToString()) > 0) {
                        arrss[i++] = reader[StringTable.StringTable.GetString2(1243953438 ^ 1244199846)].ToString();
                    } else {
                        arrss[i++] = "";
                    }
                }
                arrss[i++] = reader[StringTable.StringTable.GetString2(1916253098 ^ 1916495972)].ToString();
                arrss[i++] = reader[StringTable.StringTable.GetString2(53269270 ^ 53252062)].ToString();
                arrss[i++] = reader[StringTable.StringTable.GetString2(-1006833710 ^ -1006849334)].ToString();
                arrss[i++] = reader[StringTable.StringTable.GetString2(-1263446301 ^ -1263465957)].ToString();
                arrss[i++] = reader[StringTable.StringTable.GetString2(1496851848 ^ 1496873302)].ToString();
                arrss[i++] = reader[StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174171696)].ToString();
                // AddHiddenChar is applied to these two values before they go into the table.
                arrss[i++] = ValdaLor.Classes.StringTools.AddHiddenChar(reader[StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580630687)].ToString());
                arrss[i++] = ValdaLor.Classes.StringTools.AddHiddenChar(reader[StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684842818)].ToString());
                arrss[i++] = reader[StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1444967078)].ToString();
                arrss[i++] = reader[StringTable.StringTable.GetString2(~1478348767 ^ -1478333156)].ToString();
                arrss[i++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[StringTable.StringTable.GetString2(~1362406075 ^ -1361551592)].ToString()), false);
                arrss[i++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[StringTable.StringTable.GetString2(1409158987 ^ 1408042303)].ToString()), false);

                // Debit and credit totals are summed from the raw column values, not the formatted
                // strings, so a non-numeric value throws here.
                startDebitBalance += double.Parse(reader[StringTable.StringTable.GetString2(1314539880 ^ 1313424180)].ToString());
                startCreditBalance += double.Parse(reader[StringTable.StringTable.GetString2(-1105059125 ^ -1104074561)].ToString());
                // The running balance adds this row's first value minus its second to the previous
                // balance, so the order of rows from the query decides each row's balance.
                startAllBalance += double.Parse(reader[StringTable.StringTable.GetString2(~1967697360 ^ -1968940941)].ToString()) - double.Parse(reader[StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2040138085)].ToString());

                // The running balance is shown only while all rows so far share the firstrtr
                // value; once they differ, a fixed placeholder string is shown instead.
                if (lastdatequeal) {
                    arrss[i++] = ValdaLor.Code.Utils.ToNumberString(startAllBalance, false);
                } else {
                    arrss[i++] = StringTable.StringTable.GetString2(1451830473 << 6 ^ -1571098402);
                }
                // Only checked positions are copied, keeping their order; with columns 0, 2 and 4
                // checked, arr becomes arrss[0], arrss[2] and arrss[4].
                var j = 0;
                string[] arr = new string[checkedColumnNames.Count];
                for (int s = 0; s < columnList.Items.Count; s++) {
                    if (columnList.GetItemChecked(s)) {
                        arr[j] = arrss[s];
                        j++;
                    }
                }
                rowData.Add(arr);
            }
            // Both the reader and the shared connection are closed before the HTML is built.
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            // The footer totals use the last three columns of columnList as debit, credit and
            // balance, and are shown only when every row shared the firstrtr value.
            if (lastdatequeal) {
                if (columnList.GetItemChecked(columnList.Items.Count - 3)) FooterEnda[1] = ValdaLor.Code.Utils.ToNumberString(startDebitBalance, false);
                if (columnList.GetItemChecked(columnList.Items.Count - 2)) FooterEnda[2] = ValdaLor.Code.Utils.ToNumberString(startCreditBalance, false);
                if (columnList.GetItemChecked(columnList.Items.Count - 1)) FooterEnda[3] = ValdaLor.Code.Utils.ToNumberString(startAllBalance, false);
                // If none of the three total columns is checked, the footer is removed entirely
                // rather than printed with only its label.
                if (FooterEnda[1] == "" && FooterEnda[2] == "" && FooterEnda[3] == "") FooterEnda = null;
            } else FooterEnda = null;
            reportBrowser.Refresh();
            // Setting DocumentText replaces the browser's page with the HTML from the builder; a
            // null footer argument leaves out that footer.
            reportBrowser.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(ewh, checkedColumnNames, rowData, FooterEnda, first, FooterEndaSep);
        }
    }
}
